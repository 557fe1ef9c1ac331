namespace PT41
{
    partial class OAplikaci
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OAplikaci));
            this.lNazev = new System.Windows.Forms.Label();
            this.lVerze = new System.Windows.Forms.Label();
            this.btOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // lNazev
            //
            resources.ApplyResources(this.lNazev, "lNazev");
            this.lNazev.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lNazev.Name = "lNazev";
            //
            // lVerze
            //
            resources.ApplyResources(this.lVerze, "lVerze");
            this.lVerze.Name = "lVerze";
            //
            // btOK
            //
            resources.ApplyResources(this.btOK, "btOK");
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Name = "btOK";
            this.btOK.UseVisualStyleBackColor = true;
            //
            // OAplikaci
            //
            this.AcceptButton = this.btOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.lVerze);
            this.Controls.Add(this.lNazev);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OAplikaci";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lNazev;
        public System.Windows.Forms.Label lVerze;
        public System.Windows.Forms.Button btOK;
    }
}
