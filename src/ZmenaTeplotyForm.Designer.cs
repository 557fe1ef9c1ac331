namespace PT41
{
    partial class ZmenaTeplotyForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZmenaTeplotyForm));
            this.label1 = new System.Windows.Forms.Label();
            this.teplota = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.btOK = new System.Windows.Forms.Button();
            this.btStorno = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.teplota)).BeginInit();
            this.SuspendLayout();
            //
            // label1
            //
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            //
            // teplota
            //
            resources.ApplyResources(this.teplota, "teplota");
            this.teplota.DecimalPlaces = 1;
            this.teplota.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.teplota.Name = "teplota";
            //
            // label2
            //
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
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
            // ZmenaTeplotyForm
            //
            this.AcceptButton = this.btOK;
            this.CancelButton = this.btStorno;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.teplota);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ZmenaTeplotyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.ZmenaTeplotyForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.teplota)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.NumericUpDown teplota;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Button btOK;
        public System.Windows.Forms.Button btStorno;
    }
}
