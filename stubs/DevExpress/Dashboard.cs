// Stands in for the DevExpress dashboard model and viewer (DashboardCommon, DashboardWin, DataAccess).
//
// Dashboard file read by Dashboard.LoadFromXml, the plainest XML:
//   <Dashboard Title="Quick Summary">
//     <Item Name="Sales this month"/>
//     <Item Name="Receipts this month"/>
//   </Dashboard>
// The viewer shows the title and the item names, one a line.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.DashboardCommon;
using DevExpress.DataAccess.ConnectionParameters;

namespace DevExpress.DataAccess.ConnectionParameters
{
    public class DataConnectionParametersBase { }
    public class CustomStringConnectionParameters : DataConnectionParametersBase
    {
        public CustomStringConnectionParameters() { }
        public CustomStringConnectionParameters(string connectionString) { ConnectionString = connectionString; }
        public string ConnectionString { get; set; }
    }
}

namespace DevExpress.DashboardCommon
{
    public class Dashboard : IDisposable
    {
        public string Title { get; set; }
        public List<string> Items { get; } = new List<string>();
        /// <summary>
        /// Only the Title attribute and the Name of each Item element are read here; the real
        /// Dashboard.LoadFromXml reads the whole layout, its items, data sources and parameters.
        /// </summary>
        public void LoadFromXml(string path)
        {
            XElement x; using (var s = System.IO.File.OpenRead(path)) x = XElement.Load(s);
            Title = (string)x.Attribute("Title");
            Items.Clear();
            Items.AddRange(x.Elements("Item").Select(i => (string)i.Attribute("Name")));
        }
        /// <summary>
        /// Dispose does nothing in this stub, whereas the real Dashboard releases the items and
        /// data sources it holds.
        /// </summary>
        public void Dispose() { }
    }

    public class DashboardConfigureDataConnectionEventArgs : EventArgs
    {
        public DashboardConfigureDataConnectionEventArgs(string connectionName) { ConnectionName = connectionName; }
        public string ConnectionName { get; private set; }
        public DataConnectionParametersBase ConnectionParameters { get; set; }
    }
    public delegate void DashboardConfigureDataConnectionEventHandler(object sender, DashboardConfigureDataConnectionEventArgs e);
}

namespace DevExpress.DashboardWin
{
    // Edits a dashboard file: its title above, its item names one a row below; what else the file holds is kept.
    public class DashboardDesigner : Panel
    {
        XElement xml;
        readonly TextBox title = new TextBox { Dock = DockStyle.Top };
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, BackgroundColor = SystemColors.Window, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        public DashboardDesigner() { grid.Columns.Add("Name", "Item"); Controls.Add(grid); Controls.Add(title); }

        public void LoadDashboard(string filePath)
        {
            using (var s = System.IO.File.OpenRead(filePath)) xml = XElement.Load(s);
            title.Text = (string)xml.Attribute("Title");
            grid.Rows.Clear();
            foreach (var i in xml.Elements("Item")) grid.Rows.Add((string)i.Attribute("Name"));
        }

        public void SaveDashboard(string filePath)
        {
            grid.EndEdit();
            xml.SetAttributeValue("Title", title.Text);
            xml.Elements("Item").Remove();
            foreach (DataGridViewRow r in grid.Rows)
                if (!r.IsNewRow && r.Cells[0].Value != null) xml.Add(new XElement("Item", new XAttribute("Name", r.Cells[0].Value)));
            using (var s = System.IO.File.Create(filePath)) xml.Save(s);
        }
    }

    public class DashboardViewer : Control, ISupportInitialize
    {
        DashboardCommon.Dashboard dashboard; List<string> lines = new List<string>();
        public DashboardViewer() { BackColor = Color.White; SetStyle(ControlStyles.ResizeRedraw, true); }
        public DashboardViewer(IContainer container) : this() { container.Add(this); }

        // The viewer copies what it shows at once (the code disposes the dashboard right after) and asks for its data connection.
        public DashboardCommon.Dashboard Dashboard
        {
            get { return dashboard; }
            set
            {
                dashboard = value;
                lines = value == null ? new List<string>() : new[] { value.Title }.Concat(value.Items).ToList();
                Invalidate();
                ReloadData();
            }
        }
        public DataConnectionParametersBase ConnectionParameters { get; private set; }
        public event DashboardConfigureDataConnectionEventHandler ConfigureDataConnection;
        public void ReloadData()
        {
            if (dashboard == null) return;
            // One event is raised with the fixed name "Data Source 1"; the real viewer raises
            // ConfigureDataConnection once for each SQL data source, passing that source's own
            // connection name.
            var e = new DashboardConfigureDataConnectionEventArgs("Data Source 1");
            if (ConfigureDataConnection != null) ConfigureDataConnection(this, e);
            ConnectionParameters = e.ConnectionParameters;
        }
        public override string Text { get { return string.Join(Environment.NewLine, lines); } set { } }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float y = 10;
            for (int i = 0; i < lines.Count; i++)
                using (var f = new Font(Font.FontFamily, i == 0 ? 14 : 10, i == 0 ? FontStyle.Bold : FontStyle.Regular))
                {
                    e.Graphics.DrawString(lines[i], f, Brushes.Black, 10, y);
                    y += f.GetHeight(e.Graphics) + 6;
                }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
