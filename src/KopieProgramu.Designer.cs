namespace PT41
{
    partial class KopieProgramu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KopieProgramu));
            this.label1 = new System.Windows.Forms.Label();
            this.lbProgramy = new System.Windows.Forms.ListBox();
            this.btOK = new System.Windows.Forms.Button();
            this.btStorno = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // label1
            //
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            //
            // lbProgramy
            //
            resources.ApplyResources(this.lbProgramy, "lbProgramy");
            this.lbProgramy.Name = "lbProgramy";
            this.lbProgramy.DoubleClick += new System.EventHandler(this.btOK_Click);
            //
            // btOK
            //
            resources.ApplyResources(this.btOK, "btOK");
            this.btOK.Name = "btOK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            //
            // btStorno
            //
            resources.ApplyResources(this.btStorno, "btStorno");
            this.btStorno.Name = "btStorno";
            this.btStorno.UseVisualStyleBackColor = true;
            this.btStorno.Click += new System.EventHandler(this.btStorno_Click);
            //
            // KopieProgramu
            //
            this.AcceptButton = this.btOK;
            this.CancelButton = this.btStorno;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.lbProgramy);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KopieProgramu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.KopieProgramu_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ListBox lbProgramy;
        public System.Windows.Forms.Button btOK;
        public System.Windows.Forms.Button btStorno;
    }
}
