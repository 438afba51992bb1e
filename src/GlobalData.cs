namespace SyviRen
{
    /// <summary>
    /// Values one screen hands to the next one it opens (for example the day book's chosen entry).
    /// </summary>
    public static class GlobalData
    {
        public static string ledgerValue = "";
        public static string ledgerRefValue = "";
        public static string transactionReportType = "";
    }
}
