namespace PT41
{
    partial class Graf
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Graf));
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.DataTable1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsGraf1 = new PT41.dsGraf1();
            this.reportViewer2 = new Microsoft.Reporting.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.DataTable1BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGraf1)).BeginInit();
            this.SuspendLayout();
            //
            // DataTable1BindingSource
            //
            this.DataTable1BindingSource.DataMember = "DataTable1";
            this.DataTable1BindingSource.DataSource = this.dsGraf1;
            //
            // dsGraf1
            //
            this.dsGraf1.DataSetName = "dsGraf1";
            this.dsGraf1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            //
            // reportViewer2
            //
            this.reportViewer2.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "dsGraf1_DataTable1";
            reportDataSource1.Value = this.DataTable1BindingSource;
            this.reportViewer2.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer2.LocalReport.DisplayName = "PrubehTeploty";
            this.reportViewer2.LocalReport.ReportEmbeddedResource = "PT41.Report1big.rdlc";
            this.reportViewer2.Name = "reportViewer2";
            this.reportViewer2.ShowBackButton = false;
            this.reportViewer2.ShowDocumentMapButton = false;
            this.reportViewer2.ShowFindControls = false;
            //
            // Graf
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportViewer2);
            this.Name = "Graf";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.DataTable1BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGraf1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource DataTable1BindingSource;
        public PT41.dsGraf1 dsGraf1;
        public Microsoft.Reporting.WinForms.ReportViewer reportViewer2;
    }
}
