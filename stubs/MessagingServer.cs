// Stand-in for the messaging (WhatsApp send) API server, which can't be had: takes the send-message GET on 127.0.0.1, checks the token and records the message.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace SyviRen
{
    /// <summary>
    /// Answers GET {prefix}...?number=..&amp;type=text&amp;message=..&amp;instance_id=..&amp;access_token=..
    /// as a send API does: a wrong access token gets 401 and an error JSON; otherwise the number and
    /// the message are appended to the log file (one line, tab-separated) and a success JSON is returned.
    /// </summary>
    public static class MessagingServer
    {
        static HttpListener listener;
        static string token;
        public static string LogFile;

        /// <summary>Starts listening on prefix (e.g. "http://127.0.0.1:8765/"); a second call only changes token and log file.</summary>
        public static void Start(string prefix, string accessToken, string logFile)
        {
            token = accessToken;
            LogFile = logFile;
            if (listener != null)
            {
                return;
            }
            listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        static void Serve()
        {
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                var query = context.Request.QueryString;
                string reply;
                if (query["access_token"] != token)
                {
                    context.Response.StatusCode = 401;
                    reply = "{\"status\":\"error\",\"message\":\"Invalid access token\"}";
                }
                else
                {
                    lock (listener)
                    {
                        File.AppendAllText(LogFile, query["number"] + "\t" + (query["message"] ?? "").Replace("\n", "\\n") + Environment.NewLine);
                    }
                    reply = "{\"status\":\"success\",\"message\":\"Message sent\"}";
                }
                byte[] body = Encoding.UTF8.GetBytes(reply);
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
    }
}
