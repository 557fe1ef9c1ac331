namespace PT41
{
    partial class VyberSmerKom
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VyberSmerKom));
            this.label1 = new System.Windows.Forms.Label();
            this.btPoslat = new System.Windows.Forms.Button();
            this.btVycist = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // label1
            //
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            //
            // btPoslat
            //
            resources.ApplyResources(this.btPoslat, "btPoslat");
            this.btPoslat.Name = "btPoslat";
            this.btPoslat.UseVisualStyleBackColor = true;
            this.btPoslat.Click += new System.EventHandler(this.btPoslat_Click);
            //
            // btVycist
            //
            resources.ApplyResources(this.btVycist, "btVycist");
            this.btVycist.Name = "btVycist";
            this.btVycist.UseVisualStyleBackColor = true;
            this.btVycist.Click += new System.EventHandler(this.btVycist_Click);
            //
            // VyberSmerKom
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btVycist);
            this.Controls.Add(this.btPoslat);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VyberSmerKom";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button btPoslat;
        public System.Windows.Forms.Button btVycist;
    }
}
