// Stand-in for the Crystal Reports runtime (CrystalDecisions.*), which no package registry serves:
// a report document keeps the data given to it and the viewer shows that data as a read-only table
// under the report title. No report layout (.rpt) is rendered.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private object dataSource;
        private string title;

        /// <summary>Title shown above the data; the class name unless set.</summary>
        public virtual string Title
        {
            get { return title ?? GetType().Name; }
            set { title = value; }
        }

        /// <summary>Keeps a DataTable, a DataSet (its first table) or a list of objects as the report data.</summary>
        public void SetDataSource(object dataSource)
        {
            this.dataSource = dataSource;
        }

        /// <summary>The report data as a table (one column per public property for a list of objects).</summary>
        public DataTable GetDataTable()
        {
            DataTable table = dataSource as DataTable;
            if (table != null)
            {
                return table;
            }
            DataSet set = dataSource as DataSet;
            if (set != null)
            {
                return set.Tables.Count > 0 ? set.Tables[0] : new DataTable();
            }
            table = new DataTable();
            IEnumerable rows = dataSource as IEnumerable;
            if (rows == null)
            {
                return table;
            }
            List<object> items = new List<object>();
            foreach (object row in rows)
            {
                items.Add(row);
            }
            Type rowType = null;
            foreach (Type face in rows.GetType().GetInterfaces())
            {
                if (face.IsGenericType && face.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                {
                    rowType = face.GetGenericArguments()[0];
                }
            }
            if (rowType == null && items.Count > 0)
            {
                rowType = items[0].GetType();
            }
            if (rowType == null)
            {
                return table;
            }
            List<PropertyInfo> columns = new List<PropertyInfo>();
            foreach (PropertyInfo property in rowType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.CanRead && property.GetIndexParameters().Length == 0)
                {
                    columns.Add(property);
                    Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    table.Columns.Add(property.Name, type);
                }
            }
            foreach (object item in items)
            {
                DataRow row = table.NewRow();
                foreach (PropertyInfo property in columns)
                {
                    row[property.Name] = property.GetValue(item, null) ?? DBNull.Value;
                }
                table.Rows.Add(row);
            }
            return table;
        }
    }
}

namespace CrystalDecisions.Shared
{
    public class ExportOptions
    {
    }
}

namespace CrystalDecisions.ReportSource
{
    /// <summary>What a report engine asks of a cached report wrapper.</summary>
    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }

    /// <summary>The request a cached report is built for.</summary>
    public class RequestContext
    {
    }
}

namespace CrystalDecisions.Windows.Forms
{
    /// <summary>Shows a ReportDocument's data as a read-only table with the report title above it.</summary>
    public class CrystalReportViewer : UserControl
    {
        private readonly Label lblTitle = new Label();
        private readonly DataGridView grid = new DataGridView();
        private object reportSource;

        public CrystalReportViewer()
        {
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.BackgroundColor = SystemColors.Window;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            lblTitle.Dock = DockStyle.Top;
            lblTitle.Height = 32;
            lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            lblTitle.Font = new Font(Font.FontFamily, 12F, FontStyle.Bold);
            Controls.Add(grid);
            Controls.Add(lblTitle);
        }

        /// <summary>The ReportDocument to show.</summary>
        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                RefreshReport();
            }
        }

        /// <summary>Shows the report's current data again (e.g. after SetDataSource).</summary>
        public void RefreshReport()
        {
            ReportDocument report = reportSource as ReportDocument;
            lblTitle.Text = report != null ? report.Title : "";
            grid.DataSource = report != null ? report.GetDataTable() : null;
        }
    }
}
