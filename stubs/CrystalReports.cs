// Stand-in for SAP Crystal Reports (CrystalDecisions.*, a report renderer not available here): the report keeps its data tables and parameter values, and the viewer shows them plainly.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CrystalDecisions.Shared
{
    /// <summary>A report parameter: its name and the value last set.</summary>
    public class ParameterField
    {
        public string Name { get; set; }
        public object CurrentValue { get; set; }
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    using CrystalDecisions.Shared;

    /// <summary>A report: a layout file name (never read), data tables and parameters.</summary>
    public class ReportDocument : Component
    {
        readonly List<ParameterField> parameters = new List<ParameterField>();
        bool fixedParameters;

        public string FileName { get; set; } = "";
        public DataSet Data { get; private set; } = new DataSet();
        public IList<ParameterField> ParameterFields { get { return parameters; } }

        /// <summary>
        /// Remembers the layout file. A missing file is missing art: the plain viewer never reads
        /// the layout, so this does not fail.
        /// </summary>
        public virtual void Load(string filename)
        {
            FileName = filename ?? "";
        }

        public void SetDataSource(DataSet dataSet)
        {
            Data = dataSet ?? new DataSet();
        }

        public void SetDataSource(DataTable dataTable)
        {
            Data = new DataSet();
            if (dataTable != null)
            {
                Data.Tables.Add(dataTable.Copy());
            }
        }

        public void SetDataSource(object source)
        {
            if (source is DataSet ds) { SetDataSource(ds); return; }
            if (source is DataTable table) { SetDataSource(table); return; }
            DataTable list = new DataTable("Data");
            list.Columns.Add("Value");
            if (source is IEnumerable items)
            {
                foreach (object item in items)
                {
                    list.Rows.Add(Convert.ToString(item));
                }
            }
            SetDataSource(list);
        }

        /// <summary>Reports that declare their parameters refuse an unknown name, as the real engine does.</summary>
        protected void DeclareParameters(params string[] names)
        {
            foreach (string name in names)
            {
                parameters.Add(new ParameterField { Name = name });
            }
            fixedParameters = true;
        }

        public void SetParameterValue(string name, object val)
        {
            ParameterField field = parameters.Find(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
            if (field == null)
            {
                if (fixedParameters)
                {
                    throw new ArgumentException("Invalid parameter name: " + name);
                }
                field = new ParameterField { Name = name };
                parameters.Add(field);
            }
            field.CurrentValue = val;
        }

        public void Close()
        {
        }
    }

    /// <summary>Base of the report classes compiled into the program (one per layout).</summary>
    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get { return GetType().Name + ".rpt"; } }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>Shows the report's parameters as text and each of its data tables in a grid.</summary>
    public class CrystalReportViewer : UserControl
    {
        readonly TextBox txtParameters = new TextBox();
        readonly TabControl tabTables = new TabControl();
        object reportSource;

        public CrystalReportViewer()
        {
            txtParameters.Multiline = true;
            txtParameters.ReadOnly = true;
            txtParameters.ScrollBars = ScrollBars.Vertical;
            txtParameters.Dock = DockStyle.Top;
            txtParameters.Height = 140;
            tabTables.Dock = DockStyle.Fill;
            Controls.Add(tabTables);
            Controls.Add(txtParameters);
        }

        public int ActiveViewIndex { get; set; }

        public object ReportSource
        {
            get { return reportSource; }
            set { reportSource = value; ShowReport(); }
        }

        public override void Refresh()
        {
            ShowReport();
            base.Refresh();
        }

        void ShowReport()
        {
            tabTables.TabPages.Clear();
            StringBuilder text = new StringBuilder();
            if (reportSource is ReportDocument report)
            {
                string name = report is ReportClass rc ? rc.ResourceName : Path.GetFileName(report.FileName);
                text.Append("Report: ").Append(name);
                if (report.FileName != "" && !File.Exists(report.FileName))
                {
                    text.Append(" (layout file not found)");
                }
                text.AppendLine();
                foreach (CrystalDecisions.Shared.ParameterField p in report.ParameterFields)
                {
                    text.Append(p.Name).Append(": ").AppendLine(Convert.ToString(p.CurrentValue));
                }
                foreach (DataTable table in report.Data.Tables)
                {
                    TabPage page = new TabPage(table.TableName);
                    DataGridView grid = new DataGridView
                    {
                        Dock = DockStyle.Fill,
                        ReadOnly = true,
                        AllowUserToAddRows = false,
                        DataSource = table
                    };
                    page.Controls.Add(grid);
                    tabTables.TabPages.Add(page);
                }
            }
            else if (reportSource != null)
            {
                text.AppendLine(reportSource.ToString());
            }
            txtParameters.Text = text.ToString();
        }
    }
}
