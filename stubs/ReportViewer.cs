// Stand-in for Microsoft.Reporting.WinForms, the report renderer, which no registry serves here.
// It renders no report layout: RefreshReport checks that the embedded report definition is in
// the program, as the real viewer does, and then shows the rows of the first data source in a
// grid, so that a person can read the report's data. Only the members the program calls are here.
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class LocalReport
    {
        private readonly Collection<ReportDataSource> dataSources = new Collection<ReportDataSource>();

        public Collection<ReportDataSource> DataSources
        {
            get { return dataSources; }
        }

        public string DisplayName { get; set; }
        public string ReportEmbeddedResource { get; set; }
    }

    public class ReportViewer : UserControl
    {
        private readonly LocalReport localReport = new LocalReport();
        private readonly DataGridView mrizka = new DataGridView();
        private readonly Label chyba = new Label();
        private string chybaText;

        public ReportViewer()
        {
            mrizka.Dock = DockStyle.Fill;
            mrizka.ReadOnly = true;
            mrizka.AllowUserToAddRows = false;
            mrizka.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            chyba.Dock = DockStyle.Fill;
            chyba.Visible = false;
            Controls.Add(mrizka);
            Controls.Add(chyba);
        }

        public LocalReport LocalReport
        {
            get { return localReport; }
        }

        public bool ShowBackButton { get; set; }
        public bool ShowDocumentMapButton { get; set; }
        public bool ShowFindControls { get; set; }
        public bool ShowPageNavigationControls { get; set; }

        /// <summary>
        /// The table the report shows: the first data source, a binding source resolved to its
        /// data set's table as it stands now.
        /// </summary>
        public DataTable Data
        {
            get
            {
                if (localReport.DataSources.Count == 0) return null;
                object zdroj = localReport.DataSources[0].Value;
                BindingSource bs = zdroj as BindingSource;
                if (bs != null)
                {
                    DataSet ds = bs.DataSource as DataSet;
                    if (ds != null)
                        return ds.Tables.Contains(bs.DataMember) ? ds.Tables[bs.DataMember] : null;
                    zdroj = bs.DataSource;
                }
                return zdroj as DataTable;
            }
        }

        /// <summary>
        /// The error text shown instead of the report, or null when the report shows.
        /// </summary>
        public string Error
        {
            get { return chybaText; }
        }

        public void RefreshReport()
        {
            string nazev = localReport.ReportEmbeddedResource;
            if (string.IsNullOrEmpty(nazev) || typeof(ReportViewer).Assembly.GetManifestResourceInfo(nazev) == null)
            {
                chybaText = chyba.Text = "The program holds no embedded report named '" + nazev + "'.";
                chyba.Visible = true;
                mrizka.Visible = false;
                mrizka.DataSource = null;
                return;
            }
            chybaText = null;
            chyba.Visible = false;
            mrizka.Visible = true;
            mrizka.DataSource = Data;
        }
    }
}
