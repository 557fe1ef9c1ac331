using PT41.Properties;

namespace PT41
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource4 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tabulkaCidel = new System.Windows.Forms.DataGridView();
            this.cislo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.button6 = new System.Windows.Forms.Button();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.label62 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.DataTable1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsGraf1 = new PT41.dsGraf1();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tcNastaveni = new System.Windows.Forms.TabControl();
            this.zakladniNastaveni = new System.Windows.Forms.TabPage();
            this.button7 = new System.Windows.Forms.Button();
            this.btSmazatKomunikaci = new System.Windows.Forms.Button();
            this.tbVypisKomunikace = new System.Windows.Forms.TextBox();
            this.btZmenaHesla = new System.Windows.Forms.Button();
            this.tbIPadresa = new System.Windows.Forms.TextBox();
            this.tbPort = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.tb_heslo = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.cb_wifi = new System.Windows.Forms.CheckBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.tB_kod = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.NodeK1 = new System.Windows.Forms.TabPage();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.konstMaxTeplota = new System.Windows.Forms.NumericUpDown();
            this.konstMinTeplota = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.NodeK2 = new System.Windows.Forms.TabPage();
            this.label15 = new System.Windows.Forms.Label();
            this.konst03Rezim = new System.Windows.Forms.ComboBox();
            this.NodeK3 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.konstHysterez = new System.Windows.Forms.ComboBox();
            this.lHyst1 = new System.Windows.Forms.Label();
            this.lPI1 = new System.Windows.Forms.Label();
            this.lPI2 = new System.Windows.Forms.Label();
            this.lHyst2 = new System.Windows.Forms.Label();
            this.konstMinimalniDobaZapnutiPI = new System.Windows.Forms.NumericUpDown();
            this.konstMinimalniDobaZapnutiHys = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.konstPasmoProporcionality = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.konstCasovyUsekPI = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.rbKonstPI = new System.Windows.Forms.RadioButton();
            this.rbKonstHystereze = new System.Windows.Forms.RadioButton();
            this.NodeK4 = new System.Windows.Forms.TabPage();
            this.NodeK41 = new System.Windows.Forms.TabPage();
            this.dobaProvozuKotle = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.konst12PoziceHlavice = new System.Windows.Forms.NumericUpDown();
            this.konst11TeplotaCidla = new System.Windows.Forms.NumericUpDown();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.NodeK5 = new System.Windows.Forms.TabPage();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.konstTelefonniCislo = new System.Windows.Forms.MaskedTextBox();
            this.konstPINkod = new System.Windows.Forms.MaskedTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.konstOvladaniGSM = new System.Windows.Forms.CheckBox();
            this.NodeK51 = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cb_konstNR = new System.Windows.Forms.CheckBox();
            this.konstKorekceTeploty = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.konstHystSepnuti = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.NodeK6 = new System.Windows.Forms.TabPage();
            this.konstVerzeFirmware = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.tpProgramy = new System.Windows.Forms.TabPage();
            this.stromNastaveni = new System.Windows.Forms.TreeView();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.reportViewer2 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbTabulka = new System.Windows.Forms.RadioButton();
            this.rbGraf = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.cbCidloProGraf = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslPoslano = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslZbyvaPripojeni = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.souborToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.konecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oAplikaciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.možnostiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetJednotkyPT41ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsJazyk = new System.Windows.Forms.ToolStripComboBox();
            this.imageList3 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.cmTeplota = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.změnaTeplotyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.přidatZměnuTeplotyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kopieNaNásledujícíDenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zpětKopieDneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kopieCeléhoTýdenníhoProgramuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmDelitko = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.smazatZměnuTeplotyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ttTeplota = new System.Windows.Forms.ToolTip(this.components);
            this.ttObrazuCidla = new System.Windows.Forms.ToolTip(this.components);
            this.ttDelitko = new System.Windows.Forms.ToolTip(this.components);
            this.timer5 = new System.Windows.Forms.Timer(this.components);
            this.timer6 = new System.Windows.Forms.Timer(this.components);
            this.timer7 = new System.Windows.Forms.Timer(this.components);
            this.timer8 = new System.Windows.Forms.Timer(this.components);
            this.timer9 = new System.Windows.Forms.Timer(this.components);
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.fbVyberAdresar = new System.Windows.Forms.FolderBrowserDialog();
            this.timer10 = new System.Windows.Forms.Timer(this.components);
            this.timer11 = new System.Windows.Forms.Timer(this.components);
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabulkaCidel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataTable1BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGraf1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tcNastaveni.SuspendLayout();
            this.zakladniNastaveni.SuspendLayout();
            this.NodeK1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.konstMaxTeplota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.konstMinTeplota)).BeginInit();
            this.NodeK2.SuspendLayout();
            this.NodeK3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.konstMinimalniDobaZapnutiPI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.konstMinimalniDobaZapnutiHys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.konstPasmoProporcionality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.konstCasovyUsekPI)).BeginInit();
            this.NodeK41.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.konst12PoziceHlavice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.konst11TeplotaCidla)).BeginInit();
            this.NodeK5.SuspendLayout();
            this.NodeK51.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.konstKorekceTeploty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.konstHystSepnuti)).BeginInit();
            this.NodeK6.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.cmTeplota.SuspendLayout();
            this.cmDelitko.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.AccessibleDescription = null;
            this.splitContainer2.AccessibleName = null;
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.BackgroundImage = null;
            this.splitContainer2.Font = null;
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.AccessibleDescription = null;
            this.splitContainer2.Panel1.AccessibleName = null;
            resources.ApplyResources(this.splitContainer2.Panel1, "splitContainer2.Panel1");
            this.splitContainer2.Panel1.BackgroundImage = null;
            this.splitContainer2.Panel1.Controls.Add(this.tabulkaCidel);
            this.splitContainer2.Panel1.Font = null;
            this.ttDelitko.SetToolTip(this.splitContainer2.Panel1, resources.GetString("splitContainer2.Panel1.ToolTip"));
            this.ttTeplota.SetToolTip(this.splitContainer2.Panel1, resources.GetString("splitContainer2.Panel1.ToolTip1"));
            this.ttObrazuCidla.SetToolTip(this.splitContainer2.Panel1, resources.GetString("splitContainer2.Panel1.ToolTip2"));
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.AccessibleDescription = null;
            this.splitContainer2.Panel2.AccessibleName = null;
            resources.ApplyResources(this.splitContainer2.Panel2, "splitContainer2.Panel2");
            this.splitContainer2.Panel2.BackgroundImage = null;
            this.splitContainer2.Panel2.Controls.Add(this.button6);
            this.splitContainer2.Panel2.Controls.Add(this.label62);
            this.splitContainer2.Panel2.Controls.Add(this.label61);
            this.splitContainer2.Panel2.Controls.Add(this.button5);
            this.splitContainer2.Panel2.Controls.Add(this.button4);
            this.splitContainer2.Panel2.Controls.Add(this.button3);
            this.splitContainer2.Panel2.Font = null;
            this.ttDelitko.SetToolTip(this.splitContainer2.Panel2, resources.GetString("splitContainer2.Panel2.ToolTip"));
            this.ttTeplota.SetToolTip(this.splitContainer2.Panel2, resources.GetString("splitContainer2.Panel2.ToolTip1"));
            this.ttObrazuCidla.SetToolTip(this.splitContainer2.Panel2, resources.GetString("splitContainer2.Panel2.ToolTip2"));
            this.ttObrazuCidla.SetToolTip(this.splitContainer2, resources.GetString("splitContainer2.ToolTip"));
            this.ttTeplota.SetToolTip(this.splitContainer2, resources.GetString("splitContainer2.ToolTip1"));
            this.ttDelitko.SetToolTip(this.splitContainer2, resources.GetString("splitContainer2.ToolTip2"));
            // 
            // tabulkaCidel
            // 
            this.tabulkaCidel.AccessibleDescription = null;
            this.tabulkaCidel.AccessibleName = null;
            this.tabulkaCidel.AllowUserToAddRows = false;
            this.tabulkaCidel.AllowUserToDeleteRows = false;
            this.tabulkaCidel.AllowUserToResizeRows = false;
            resources.ApplyResources(this.tabulkaCidel, "tabulkaCidel");
            this.tabulkaCidel.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tabulkaCidel.BackgroundImage = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tabulkaCidel.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.tabulkaCidel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tabulkaCidel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cislo,
            this.nazev,
            this.dataGridViewTextBoxColumn25,
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewTextBoxColumn27,
            this.dataGridViewTextBoxColumn28,
            this.dataGridViewTextBoxColumn29,
            this.Column1,
            this.Column2});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tabulkaCidel.DefaultCellStyle = dataGridViewCellStyle2;
            this.tabulkaCidel.Font = null;
            this.tabulkaCidel.MultiSelect = false;
            this.tabulkaCidel.Name = "tabulkaCidel";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tabulkaCidel.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.tabulkaCidel.RowHeadersVisible = false;
            this.tabulkaCidel.RowTemplate.Height = 18;
            this.tabulkaCidel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ttTeplota.SetToolTip(this.tabulkaCidel, resources.GetString("tabulkaCidel.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.tabulkaCidel, resources.GetString("tabulkaCidel.ToolTip1"));
            this.ttDelitko.SetToolTip(this.tabulkaCidel, resources.GetString("tabulkaCidel.ToolTip2"));
            this.tabulkaCidel.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.tabulkaCidel_RowEnter);
            this.tabulkaCidel.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.tabulkaCidel_CellValidating);
            this.tabulkaCidel.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.tabulkaCidel_CellEndEdit);
            this.tabulkaCidel.CurrentCellDirtyStateChanged += new System.EventHandler(this.tabulkaCidel_CurrentCellDirtyStateChanged);
            // 
            // cislo
            // 
            this.cislo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.cislo.FillWeight = 151.3995F;
            this.cislo.Frozen = true;
            resources.ApplyResources(this.cislo, "cislo");
            this.cislo.Name = "cislo";
            this.cislo.ReadOnly = true;
            this.cislo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // nazev
            // 
            this.nazev.FillWeight = 92.57851F;
            resources.ApplyResources(this.nazev, "nazev");
            this.nazev.Name = "nazev";
            this.nazev.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.FillWeight = 55.69088F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn25, "dataGridViewTextBoxColumn25");
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            this.dataGridViewTextBoxColumn25.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.FillWeight = 87.12725F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn26, "dataGridViewTextBoxColumn26");
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.ReadOnly = true;
            this.dataGridViewTextBoxColumn26.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.FillWeight = 88.28891F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn27, "dataGridViewTextBoxColumn27");
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.ReadOnly = true;
            this.dataGridViewTextBoxColumn27.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn28
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.dataGridViewTextBoxColumn28.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn28.FillWeight = 74.63886F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn28, "dataGridViewTextBoxColumn28");
            this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            this.dataGridViewTextBoxColumn28.ReadOnly = true;
            this.dataGridViewTextBoxColumn28.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn29
            // 
            this.dataGridViewTextBoxColumn29.FillWeight = 61.34089F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn29, "dataGridViewTextBoxColumn29");
            this.dataGridViewTextBoxColumn29.Image = ((System.Drawing.Image) resources.GetObject("dataGridViewTextBoxColumn29.Image"));
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.ReadOnly = true;
            this.dataGridViewTextBoxColumn29.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column1
            // 
            this.Column1.FillWeight = 103.269F;
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column2
            // 
            this.Column2.FillWeight = 82.18019F;
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // button6
            // 
            this.button6.AccessibleDescription = null;
            this.button6.AccessibleName = null;
            resources.ApplyResources(this.button6, "button6");
            this.button6.BackgroundImage = null;
            this.button6.Font = null;
            this.button6.ImageList = this.imageList2;
            this.button6.Name = "button6";
            this.ttDelitko.SetToolTip(this.button6, resources.GetString("button6.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.button6, resources.GetString("button6.ToolTip1"));
            this.ttTeplota.SetToolTip(this.button6, resources.GetString("button6.ToolTip2"));
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "pt41_auto.gif");
            this.imageList2.Images.SetKeyName(1, "pt41_manu.gif");
            this.imageList2.Images.SetKeyName(2, "pt41_on.gif");
            this.imageList2.Images.SetKeyName(3, "pt41_off.gif");
            this.imageList2.Images.SetKeyName(4, "pt41_auto_seda.gif");
            this.imageList2.Images.SetKeyName(5, "pt41_manu_seda.gif");
            this.imageList2.Images.SetKeyName(6, "pt41_on_seda.gif");
            this.imageList2.Images.SetKeyName(7, "pt41_off_seda.gif");
            // 
            // label62
            // 
            this.label62.AccessibleDescription = null;
            this.label62.AccessibleName = null;
            resources.ApplyResources(this.label62, "label62");
            this.label62.Font = null;
            this.label62.Name = "label62";
            this.ttDelitko.SetToolTip(this.label62, resources.GetString("label62.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.label62, resources.GetString("label62.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label62, resources.GetString("label62.ToolTip2"));
            // 
            // label61
            // 
            this.label61.AccessibleDescription = null;
            this.label61.AccessibleName = null;
            resources.ApplyResources(this.label61, "label61");
            this.label61.Font = null;
            this.label61.Name = "label61";
            this.ttDelitko.SetToolTip(this.label61, resources.GetString("label61.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.label61, resources.GetString("label61.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label61, resources.GetString("label61.ToolTip2"));
            // 
            // button5
            // 
            this.button5.AccessibleDescription = null;
            this.button5.AccessibleName = null;
            resources.ApplyResources(this.button5, "button5");
            this.button5.BackgroundImage = null;
            this.button5.Font = null;
            this.button5.ImageList = this.imageList2;
            this.button5.Name = "button5";
            this.ttDelitko.SetToolTip(this.button5, resources.GetString("button5.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.button5, resources.GetString("button5.ToolTip1"));
            this.ttTeplota.SetToolTip(this.button5, resources.GetString("button5.ToolTip2"));
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button4
            // 
            this.button4.AccessibleDescription = null;
            this.button4.AccessibleName = null;
            resources.ApplyResources(this.button4, "button4");
            this.button4.BackgroundImage = null;
            this.button4.Name = "button4";
            this.ttDelitko.SetToolTip(this.button4, resources.GetString("button4.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.button4, resources.GetString("button4.ToolTip1"));
            this.ttTeplota.SetToolTip(this.button4, resources.GetString("button4.ToolTip2"));
            this.button4.UseVisualStyleBackColor = true;
            this.button4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button4_MouseDown);
            this.button4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button4_MouseUp);
            // 
            // button3
            // 
            this.button3.AccessibleDescription = null;
            this.button3.AccessibleName = null;
            resources.ApplyResources(this.button3, "button3");
            this.button3.BackgroundImage = null;
            this.button3.Name = "button3";
            this.ttDelitko.SetToolTip(this.button3, resources.GetString("button3.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.button3, resources.GetString("button3.ToolTip1"));
            this.ttTeplota.SetToolTip(this.button3, resources.GetString("button3.ToolTip2"));
            this.button3.UseVisualStyleBackColor = true;
            this.button3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button3_MouseDown);
            this.button3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button3_MouseUp);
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
            // splitContainer1
            // 
            this.splitContainer1.AccessibleDescription = null;
            this.splitContainer1.AccessibleName = null;
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.BackgroundImage = null;
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Font = null;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AccessibleDescription = null;
            this.splitContainer1.Panel1.AccessibleName = null;
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.BackgroundImage = null;
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel1.Font = null;
            this.ttDelitko.SetToolTip(this.splitContainer1.Panel1, resources.GetString("splitContainer1.Panel1.ToolTip"));
            this.ttTeplota.SetToolTip(this.splitContainer1.Panel1, resources.GetString("splitContainer1.Panel1.ToolTip1"));
            this.ttObrazuCidla.SetToolTip(this.splitContainer1.Panel1, resources.GetString("splitContainer1.Panel1.ToolTip2"));
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AccessibleDescription = null;
            this.splitContainer1.Panel2.AccessibleName = null;
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.BackgroundImage = null;
            this.splitContainer1.Panel2.Controls.Add(this.tabControl2);
            this.splitContainer1.Panel2.Controls.Add(this.statusStrip1);
            this.splitContainer1.Panel2.Font = null;
            this.ttDelitko.SetToolTip(this.splitContainer1.Panel2, resources.GetString("splitContainer1.Panel2.ToolTip"));
            this.ttTeplota.SetToolTip(this.splitContainer1.Panel2, resources.GetString("splitContainer1.Panel2.ToolTip1"));
            this.ttObrazuCidla.SetToolTip(this.splitContainer1.Panel2, resources.GetString("splitContainer1.Panel2.ToolTip2"));
            this.ttObrazuCidla.SetToolTip(this.splitContainer1, resources.GetString("splitContainer1.ToolTip"));
            this.ttTeplota.SetToolTip(this.splitContainer1, resources.GetString("splitContainer1.ToolTip1"));
            this.ttDelitko.SetToolTip(this.splitContainer1, resources.GetString("splitContainer1.ToolTip2"));
            // 
            // tabControl2
            // 
            this.tabControl2.AccessibleDescription = null;
            this.tabControl2.AccessibleName = null;
            resources.ApplyResources(this.tabControl2, "tabControl2");
            this.tabControl2.BackgroundImage = null;
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Controls.Add(this.tabPage1);
            this.tabControl2.Font = null;
            this.tabControl2.ImageList = this.imageList1;
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.ttDelitko.SetToolTip(this.tabControl2, resources.GetString("tabControl2.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.tabControl2, resources.GetString("tabControl2.ToolTip1"));
            this.ttTeplota.SetToolTip(this.tabControl2, resources.GetString("tabControl2.ToolTip2"));
            // 
            // tabPage7
            // 
            this.tabPage7.AccessibleDescription = null;
            this.tabPage7.AccessibleName = null;
            resources.ApplyResources(this.tabPage7, "tabPage7");
            this.tabPage7.BackColor = System.Drawing.Color.Transparent;
            this.tabPage7.BackgroundImage = null;
            this.tabPage7.Controls.Add(this.panel2);
            this.tabPage7.Controls.Add(this.tcNastaveni);
            this.tabPage7.Controls.Add(this.stromNastaveni);
            this.tabPage7.Font = null;
            this.tabPage7.Name = "tabPage7";
            this.ttObrazuCidla.SetToolTip(this.tabPage7, resources.GetString("tabPage7.ToolTip"));
            this.ttDelitko.SetToolTip(this.tabPage7, resources.GetString("tabPage7.ToolTip1"));
            this.ttTeplota.SetToolTip(this.tabPage7, resources.GetString("tabPage7.ToolTip2"));
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.AccessibleDescription = null;
            this.panel2.AccessibleName = null;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackgroundImage = null;
            this.panel2.Font = null;
            this.panel2.Name = "panel2";
            this.ttObrazuCidla.SetToolTip(this.panel2, resources.GetString("panel2.ToolTip"));
            this.ttTeplota.SetToolTip(this.panel2, resources.GetString("panel2.ToolTip1"));
            this.ttDelitko.SetToolTip(this.panel2, resources.GetString("panel2.ToolTip2"));
            // 
            // tcNastaveni
            // 
            this.tcNastaveni.AccessibleDescription = null;
            this.tcNastaveni.AccessibleName = null;
            resources.ApplyResources(this.tcNastaveni, "tcNastaveni");
            this.tcNastaveni.BackgroundImage = null;
            this.tcNastaveni.Controls.Add(this.zakladniNastaveni);
            this.tcNastaveni.Controls.Add(this.NodeK1);
            this.tcNastaveni.Controls.Add(this.NodeK2);
            this.tcNastaveni.Controls.Add(this.NodeK3);
            this.tcNastaveni.Controls.Add(this.NodeK4);
            this.tcNastaveni.Controls.Add(this.NodeK41);
            this.tcNastaveni.Controls.Add(this.NodeK5);
            this.tcNastaveni.Controls.Add(this.NodeK51);
            this.tcNastaveni.Controls.Add(this.NodeK6);
            this.tcNastaveni.Controls.Add(this.tpProgramy);
            this.tcNastaveni.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tcNastaveni.Font = null;
            this.tcNastaveni.Name = "tcNastaveni";
            this.tcNastaveni.SelectedIndex = 0;
            this.ttDelitko.SetToolTip(this.tcNastaveni, resources.GetString("tcNastaveni.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.tcNastaveni, resources.GetString("tcNastaveni.ToolTip1"));
            this.ttTeplota.SetToolTip(this.tcNastaveni, resources.GetString("tcNastaveni.ToolTip2"));
            this.tcNastaveni.SelectedIndexChanged += new System.EventHandler(this.tcNastaveni_SelectedIndexChanged);
            // 
            // zakladniNastaveni
            // 
            this.zakladniNastaveni.AccessibleDescription = null;
            this.zakladniNastaveni.AccessibleName = null;
            resources.ApplyResources(this.zakladniNastaveni, "zakladniNastaveni");
            this.zakladniNastaveni.BackgroundImage = null;
            this.zakladniNastaveni.Controls.Add(this.button7);
            this.zakladniNastaveni.Controls.Add(this.btSmazatKomunikaci);
            this.zakladniNastaveni.Controls.Add(this.tbVypisKomunikace);
            this.zakladniNastaveni.Controls.Add(this.btZmenaHesla);
            this.zakladniNastaveni.Controls.Add(this.tbIPadresa);
            this.zakladniNastaveni.Controls.Add(this.tbPort);
            this.zakladniNastaveni.Controls.Add(this.label70);
            this.zakladniNastaveni.Controls.Add(this.label69);
            this.zakladniNastaveni.Controls.Add(this.tb_heslo);
            this.zakladniNastaveni.Controls.Add(this.label66);
            this.zakladniNastaveni.Controls.Add(this.cb_wifi);
            this.zakladniNastaveni.Controls.Add(this.label37);
            this.zakladniNastaveni.Controls.Add(this.label12);
            this.zakladniNastaveni.Controls.Add(this.label9);
            this.zakladniNastaveni.Controls.Add(this.button1);
            this.zakladniNastaveni.Controls.Add(this.tB_kod);
            this.zakladniNastaveni.Controls.Add(this.label10);
            this.zakladniNastaveni.Controls.Add(this.label11);
            this.zakladniNastaveni.Controls.Add(this.comboBox1);
            this.zakladniNastaveni.Font = null;
            this.zakladniNastaveni.Name = "zakladniNastaveni";
            this.ttObrazuCidla.SetToolTip(this.zakladniNastaveni, resources.GetString("zakladniNastaveni.ToolTip"));
            this.ttDelitko.SetToolTip(this.zakladniNastaveni, resources.GetString("zakladniNastaveni.ToolTip1"));
            this.ttTeplota.SetToolTip(this.zakladniNastaveni, resources.GetString("zakladniNastaveni.ToolTip2"));
            this.zakladniNastaveni.UseVisualStyleBackColor = true;
            // 
            // button7
            // 
            this.button7.AccessibleDescription = null;
            this.button7.AccessibleName = null;
            resources.ApplyResources(this.button7, "button7");
            this.button7.BackgroundImage = null;
            this.button7.Font = null;
            this.button7.Name = "button7";
            this.ttDelitko.SetToolTip(this.button7, resources.GetString("button7.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.button7, resources.GetString("button7.ToolTip1"));
            this.ttTeplota.SetToolTip(this.button7, resources.GetString("button7.ToolTip2"));
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // btSmazatKomunikaci
            // 
            this.btSmazatKomunikaci.AccessibleDescription = null;
            this.btSmazatKomunikaci.AccessibleName = null;
            resources.ApplyResources(this.btSmazatKomunikaci, "btSmazatKomunikaci");
            this.btSmazatKomunikaci.BackgroundImage = null;
            this.btSmazatKomunikaci.Font = null;
            this.btSmazatKomunikaci.Name = "btSmazatKomunikaci";
            this.ttDelitko.SetToolTip(this.btSmazatKomunikaci, resources.GetString("btSmazatKomunikaci.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.btSmazatKomunikaci, resources.GetString("btSmazatKomunikaci.ToolTip1"));
            this.ttTeplota.SetToolTip(this.btSmazatKomunikaci, resources.GetString("btSmazatKomunikaci.ToolTip2"));
            this.btSmazatKomunikaci.UseVisualStyleBackColor = true;
            this.btSmazatKomunikaci.Click += new System.EventHandler(this.btSmazatKomunikaci_Click);
            // 
            // tbVypisKomunikace
            // 
            this.tbVypisKomunikace.AcceptsReturn = true;
            this.tbVypisKomunikace.AccessibleDescription = null;
            this.tbVypisKomunikace.AccessibleName = null;
            resources.ApplyResources(this.tbVypisKomunikace, "tbVypisKomunikace");
            this.tbVypisKomunikace.BackgroundImage = null;
            this.tbVypisKomunikace.Name = "tbVypisKomunikace";
            this.ttObrazuCidla.SetToolTip(this.tbVypisKomunikace, resources.GetString("tbVypisKomunikace.ToolTip"));
            this.ttDelitko.SetToolTip(this.tbVypisKomunikace, resources.GetString("tbVypisKomunikace.ToolTip1"));
            this.ttTeplota.SetToolTip(this.tbVypisKomunikace, resources.GetString("tbVypisKomunikace.ToolTip2"));
            // 
            // btZmenaHesla
            // 
            this.btZmenaHesla.AccessibleDescription = null;
            this.btZmenaHesla.AccessibleName = null;
            resources.ApplyResources(this.btZmenaHesla, "btZmenaHesla");
            this.btZmenaHesla.BackgroundImage = null;
            this.btZmenaHesla.Font = null;
            this.btZmenaHesla.Name = "btZmenaHesla";
            this.ttDelitko.SetToolTip(this.btZmenaHesla, resources.GetString("btZmenaHesla.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.btZmenaHesla, resources.GetString("btZmenaHesla.ToolTip1"));
            this.ttTeplota.SetToolTip(this.btZmenaHesla, resources.GetString("btZmenaHesla.ToolTip2"));
            this.btZmenaHesla.UseVisualStyleBackColor = true;
            this.btZmenaHesla.Click += new System.EventHandler(this.btZmenaHesla_Click);
            // 
            // tbIPadresa
            // 
            this.tbIPadresa.AccessibleDescription = null;
            this.tbIPadresa.AccessibleName = null;
            resources.ApplyResources(this.tbIPadresa, "tbIPadresa");
            this.tbIPadresa.BackgroundImage = null;
            this.tbIPadresa.Font = null;
            this.tbIPadresa.Name = "tbIPadresa";
            this.ttObrazuCidla.SetToolTip(this.tbIPadresa, resources.GetString("tbIPadresa.ToolTip"));
            this.ttDelitko.SetToolTip(this.tbIPadresa, resources.GetString("tbIPadresa.ToolTip1"));
            this.ttTeplota.SetToolTip(this.tbIPadresa, resources.GetString("tbIPadresa.ToolTip2"));
            this.tbIPadresa.Validated += new System.EventHandler(this.tbIPadresa_Validated);
            this.tbIPadresa.Validating += new System.ComponentModel.CancelEventHandler(this.tbIPadresa_Validating);
            // 
            // tbPort
            // 
            this.tbPort.AccessibleDescription = null;
            this.tbPort.AccessibleName = null;
            resources.ApplyResources(this.tbPort, "tbPort");
            this.tbPort.BackgroundImage = null;
            this.tbPort.Font = null;
            this.tbPort.Name = "tbPort";
            this.ttObrazuCidla.SetToolTip(this.tbPort, resources.GetString("tbPort.ToolTip"));
            this.ttDelitko.SetToolTip(this.tbPort, resources.GetString("tbPort.ToolTip1"));
            this.ttTeplota.SetToolTip(this.tbPort, resources.GetString("tbPort.ToolTip2"));
            this.tbPort.TextChanged += new System.EventHandler(this.tbPort_TextChanged);
            // 
            // label70
            // 
            this.label70.AccessibleDescription = null;
            this.label70.AccessibleName = null;
            resources.ApplyResources(this.label70, "label70");
            this.label70.Font = null;
            this.label70.Name = "label70";
            this.ttDelitko.SetToolTip(this.label70, resources.GetString("label70.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.label70, resources.GetString("label70.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label70, resources.GetString("label70.ToolTip2"));
            // 
            // label69
            // 
            this.label69.AccessibleDescription = null;
            this.label69.AccessibleName = null;
            resources.ApplyResources(this.label69, "label69");
            this.label69.Font = null;
            this.label69.Name = "label69";
            this.ttDelitko.SetToolTip(this.label69, resources.GetString("label69.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.label69, resources.GetString("label69.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label69, resources.GetString("label69.ToolTip2"));
            // 
            // tb_heslo
            // 
            this.tb_heslo.AccessibleDescription = null;
            this.tb_heslo.AccessibleName = null;
            resources.ApplyResources(this.tb_heslo, "tb_heslo");
            this.tb_heslo.BackgroundImage = null;
            this.tb_heslo.Font = null;
            this.tb_heslo.Name = "tb_heslo";
            this.ttObrazuCidla.SetToolTip(this.tb_heslo, resources.GetString("tb_heslo.ToolTip"));
            this.ttDelitko.SetToolTip(this.tb_heslo, resources.GetString("tb_heslo.ToolTip1"));
            this.ttTeplota.SetToolTip(this.tb_heslo, resources.GetString("tb_heslo.ToolTip2"));
            this.tb_heslo.Validated += new System.EventHandler(this.tb_heslo_Validated);
            this.tb_heslo.Validating += new System.ComponentModel.CancelEventHandler(this.tb_heslo_Validating);
            // 
            // label66
            // 
            this.label66.AccessibleDescription = null;
            this.label66.AccessibleName = null;
            resources.ApplyResources(this.label66, "label66");
            this.label66.Font = null;
            this.label66.Name = "label66";
            this.ttDelitko.SetToolTip(this.label66, resources.GetString("label66.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.label66, resources.GetString("label66.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label66, resources.GetString("label66.ToolTip2"));
            // 
            // cb_wifi
            // 
            this.cb_wifi.AccessibleDescription = null;
            this.cb_wifi.AccessibleName = null;
            resources.ApplyResources(this.cb_wifi, "cb_wifi");
            this.cb_wifi.BackgroundImage = null;
            this.cb_wifi.Font = null;
            this.cb_wifi.Name = "cb_wifi";
            this.ttDelitko.SetToolTip(this.cb_wifi, resources.GetString("cb_wifi.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.cb_wifi, resources.GetString("cb_wifi.ToolTip1"));
            this.ttTeplota.SetToolTip(this.cb_wifi, resources.GetString("cb_wifi.ToolTip2"));
            this.cb_wifi.UseVisualStyleBackColor = true;
            this.cb_wifi.CheckedChanged += new System.EventHandler(this.cb_wifi_CheckedChanged);
            // 
            // label37
            // 
            this.label37.AccessibleDescription = null;
            this.label37.AccessibleName = null;
            resources.ApplyResources(this.label37, "label37");
            this.label37.Font = null;
            this.label37.Name = "label37";
            this.ttDelitko.SetToolTip(this.label37, resources.GetString("label37.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.label37, resources.GetString("label37.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label37, resources.GetString("label37.ToolTip2"));
            // 
            // label12
            // 
            this.label12.AccessibleDescription = null;
            this.label12.AccessibleName = null;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Font = null;
            this.label12.Name = "label12";
            this.ttDelitko.SetToolTip(this.label12, resources.GetString("label12.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.label12, resources.GetString("label12.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label12, resources.GetString("label12.ToolTip2"));
            // 
            // label9
            // 
            this.label9.AccessibleDescription = null;
            this.label9.AccessibleName = null;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Font = null;
            this.label9.Name = "label9";
            this.ttDelitko.SetToolTip(this.label9, resources.GetString("label9.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.label9, resources.GetString("label9.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label9, resources.GetString("label9.ToolTip2"));
            // 
            // button1
            // 
            this.button1.AccessibleDescription = null;
            this.button1.AccessibleName = null;
            resources.ApplyResources(this.button1, "button1");
            this.button1.BackgroundImage = null;
            this.button1.Font = null;
            this.button1.Name = "button1";
            this.ttDelitko.SetToolTip(this.button1, resources.GetString("button1.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.button1, resources.GetString("button1.ToolTip1"));
            this.ttTeplota.SetToolTip(this.button1, resources.GetString("button1.ToolTip2"));
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tB_kod
            // 
            this.tB_kod.AccessibleDescription = null;
            this.tB_kod.AccessibleName = null;
            resources.ApplyResources(this.tB_kod, "tB_kod");
            this.tB_kod.BackgroundImage = null;
            this.tB_kod.Font = null;
            this.tB_kod.Name = "tB_kod";
            this.ttObrazuCidla.SetToolTip(this.tB_kod, resources.GetString("tB_kod.ToolTip"));
            this.ttDelitko.SetToolTip(this.tB_kod, resources.GetString("tB_kod.ToolTip1"));
            this.ttTeplota.SetToolTip(this.tB_kod, resources.GetString("tB_kod.ToolTip2"));
            // 
            // label10
            // 
            this.label10.AccessibleDescription = null;
            this.label10.AccessibleName = null;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Font = null;
            this.label10.Name = "label10";
            this.ttDelitko.SetToolTip(this.label10, resources.GetString("label10.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.label10, resources.GetString("label10.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label10, resources.GetString("label10.ToolTip2"));
            // 
            // label11
            // 
            this.label11.AccessibleDescription = null;
            this.label11.AccessibleName = null;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Font = null;
            this.label11.Name = "label11";
            this.ttDelitko.SetToolTip(this.label11, resources.GetString("label11.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.label11, resources.GetString("label11.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label11, resources.GetString("label11.ToolTip2"));
            // 
            // comboBox1
            // 
            this.comboBox1.AccessibleDescription = null;
            this.comboBox1.AccessibleName = null;
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.BackgroundImage = null;
            this.comboBox1.Font = null;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1"),
            resources.GetString("comboBox1.Items2"),
            resources.GetString("comboBox1.Items3"),
            resources.GetString("comboBox1.Items4"),
            resources.GetString("comboBox1.Items5"),
            resources.GetString("comboBox1.Items6"),
            resources.GetString("comboBox1.Items7"),
            resources.GetString("comboBox1.Items8"),
            resources.GetString("comboBox1.Items9"),
            resources.GetString("comboBox1.Items10"),
            resources.GetString("comboBox1.Items11"),
            resources.GetString("comboBox1.Items12"),
            resources.GetString("comboBox1.Items13"),
            resources.GetString("comboBox1.Items14"),
            resources.GetString("comboBox1.Items15"),
            resources.GetString("comboBox1.Items16"),
            resources.GetString("comboBox1.Items17"),
            resources.GetString("comboBox1.Items18"),
            resources.GetString("comboBox1.Items19")});
            this.comboBox1.Name = "comboBox1";
            this.ttDelitko.SetToolTip(this.comboBox1, resources.GetString("comboBox1.ToolTip"));
            this.ttTeplota.SetToolTip(this.comboBox1, resources.GetString("comboBox1.ToolTip1"));
            this.ttObrazuCidla.SetToolTip(this.comboBox1, resources.GetString("comboBox1.ToolTip2"));
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // NodeK1
            // 
            this.NodeK1.AccessibleDescription = null;
            this.NodeK1.AccessibleName = null;
            resources.ApplyResources(this.NodeK1, "NodeK1");
            this.NodeK1.BackgroundImage = null;
            this.NodeK1.Controls.Add(this.label52);
            this.NodeK1.Controls.Add(this.label51);
            this.NodeK1.Controls.Add(this.konstMaxTeplota);
            this.NodeK1.Controls.Add(this.konstMinTeplota);
            this.NodeK1.Controls.Add(this.label14);
            this.NodeK1.Controls.Add(this.label13);
            this.NodeK1.Font = null;
            this.NodeK1.Name = "NodeK1";
            this.ttObrazuCidla.SetToolTip(this.NodeK1, resources.GetString("NodeK1.ToolTip"));
            this.ttDelitko.SetToolTip(this.NodeK1, resources.GetString("NodeK1.ToolTip1"));
            this.ttTeplota.SetToolTip(this.NodeK1, resources.GetString("NodeK1.ToolTip2"));
            this.NodeK1.UseVisualStyleBackColor = true;
            // 
            // label52
            // 
            this.label52.AccessibleDescription = null;
            this.label52.AccessibleName = null;
            resources.ApplyResources(this.label52, "label52");
            this.label52.Font = null;
            this.label52.Name = "label52";
            this.ttDelitko.SetToolTip(this.label52, resources.GetString("label52.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.label52, resources.GetString("label52.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label52, resources.GetString("label52.ToolTip2"));
            // 
            // label51
            // 
            this.label51.AccessibleDescription = null;
            this.label51.AccessibleName = null;
            resources.ApplyResources(this.label51, "label51");
            this.label51.Font = null;
            this.label51.Name = "label51";
            this.ttDelitko.SetToolTip(this.label51, resources.GetString("label51.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.label51, resources.GetString("label51.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label51, resources.GetString("label51.ToolTip2"));
            // 
            // konstMaxTeplota
            // 
            this.konstMaxTeplota.AccessibleDescription = null;
            this.konstMaxTeplota.AccessibleName = null;
            resources.ApplyResources(this.konstMaxTeplota, "konstMaxTeplota");
            this.konstMaxTeplota.DecimalPlaces = 1;
            this.konstMaxTeplota.Font = null;
            this.konstMaxTeplota.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.konstMaxTeplota.Maximum = new decimal(new int[] {
            995,
            0,
            0,
            65536});
            this.konstMaxTeplota.Minimum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.konstMaxTeplota.Name = "konstMaxTeplota";
            this.ttDelitko.SetToolTip(this.konstMaxTeplota, resources.GetString("konstMaxTeplota.ToolTip"));
            this.ttTeplota.SetToolTip(this.konstMaxTeplota, resources.GetString("konstMaxTeplota.ToolTip1"));
            this.ttObrazuCidla.SetToolTip(this.konstMaxTeplota, resources.GetString("konstMaxTeplota.ToolTip2"));
            this.konstMaxTeplota.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.konstMaxTeplota.ValueChanged += new System.EventHandler(this.konstMaxTeplota_ValueChanged);
            // 
            // konstMinTeplota
            // 
            this.konstMinTeplota.AccessibleDescription = null;
            this.konstMinTeplota.AccessibleName = null;
            resources.ApplyResources(this.konstMinTeplota, "konstMinTeplota");
            this.konstMinTeplota.DecimalPlaces = 1;
            this.konstMinTeplota.Font = null;
            this.konstMinTeplota.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.konstMinTeplota.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.konstMinTeplota.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.konstMinTeplota.Name = "konstMinTeplota";
            this.ttDelitko.SetToolTip(this.konstMinTeplota, resources.GetString("konstMinTeplota.ToolTip"));
            this.ttTeplota.SetToolTip(this.konstMinTeplota, resources.GetString("konstMinTeplota.ToolTip1"));
            this.ttObrazuCidla.SetToolTip(this.konstMinTeplota, resources.GetString("konstMinTeplota.ToolTip2"));
            this.konstMinTeplota.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.konstMinTeplota.ValueChanged += new System.EventHandler(this.konstMinTeplota_ValueChanged);
            // 
            // label14
            // 
            this.label14.AccessibleDescription = null;
            this.label14.AccessibleName = null;
            resources.ApplyResources(this.label14, "label14");
            this.label14.Font = null;
            this.label14.Name = "label14";
            this.ttObrazuCidla.SetToolTip(this.label14, resources.GetString("label14.ToolTip"));
            this.ttTeplota.SetToolTip(this.label14, resources.GetString("label14.ToolTip1"));
            this.ttDelitko.SetToolTip(this.label14, resources.GetString("label14.ToolTip2"));
            // 
            // label13
            // 
            this.label13.AccessibleDescription = null;
            this.label13.AccessibleName = null;
            resources.ApplyResources(this.label13, "label13");
            this.label13.Font = null;
            this.label13.Name = "label13";
            this.ttDelitko.SetToolTip(this.label13, resources.GetString("label13.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.label13, resources.GetString("label13.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label13, resources.GetString("label13.ToolTip2"));
            // 
            // NodeK2
            // 
            this.NodeK2.AccessibleDescription = null;
            this.NodeK2.AccessibleName = null;
            resources.ApplyResources(this.NodeK2, "NodeK2");
            this.NodeK2.BackgroundImage = null;
            this.NodeK2.Controls.Add(this.label15);
            this.NodeK2.Controls.Add(this.konst03Rezim);
            this.NodeK2.Font = null;
            this.NodeK2.Name = "NodeK2";
            this.ttObrazuCidla.SetToolTip(this.NodeK2, resources.GetString("NodeK2.ToolTip"));
            this.ttDelitko.SetToolTip(this.NodeK2, resources.GetString("NodeK2.ToolTip1"));
            this.ttTeplota.SetToolTip(this.NodeK2, resources.GetString("NodeK2.ToolTip2"));
            this.NodeK2.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AccessibleDescription = null;
            this.label15.AccessibleName = null;
            resources.ApplyResources(this.label15, "label15");
            this.label15.Font = null;
            this.label15.Name = "label15";
            this.ttDelitko.SetToolTip(this.label15, resources.GetString("label15.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.label15, resources.GetString("label15.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label15, resources.GetString("label15.ToolTip2"));
            // 
            // konst03Rezim
            // 
            this.konst03Rezim.AccessibleDescription = null;
            this.konst03Rezim.AccessibleName = null;
            resources.ApplyResources(this.konst03Rezim, "konst03Rezim");
            this.konst03Rezim.BackgroundImage = null;
            this.konst03Rezim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.konst03Rezim.Font = null;
            this.konst03Rezim.FormattingEnabled = true;
            this.konst03Rezim.Items.AddRange(new object[] {
            resources.GetString("konst03Rezim.Items"),
            resources.GetString("konst03Rezim.Items1")});
            this.konst03Rezim.Name = "konst03Rezim";
            this.ttDelitko.SetToolTip(this.konst03Rezim, resources.GetString("konst03Rezim.ToolTip"));
            this.ttTeplota.SetToolTip(this.konst03Rezim, resources.GetString("konst03Rezim.ToolTip1"));
            this.ttObrazuCidla.SetToolTip(this.konst03Rezim, resources.GetString("konst03Rezim.ToolTip2"));
            this.konst03Rezim.SelectedIndexChanged += new System.EventHandler(this.konst03Rezim_SelectedIndexChanged);
            // 
            // NodeK3
            // 
            this.NodeK3.AccessibleDescription = null;
            this.NodeK3.AccessibleName = null;
            resources.ApplyResources(this.NodeK3, "NodeK3");
            this.NodeK3.BackgroundImage = null;
            this.NodeK3.Controls.Add(this.groupBox1);
            this.NodeK3.Font = null;
            this.NodeK3.Name = "NodeK3";
            this.ttObrazuCidla.SetToolTip(this.NodeK3, resources.GetString("NodeK3.ToolTip"));
            this.ttDelitko.SetToolTip(this.NodeK3, resources.GetString("NodeK3.ToolTip1"));
            this.ttTeplota.SetToolTip(this.NodeK3, resources.GetString("NodeK3.ToolTip2"));
            this.NodeK3.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = null;
            this.groupBox1.AccessibleName = null;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.konstHysterez);
            this.groupBox1.Controls.Add(this.lHyst1);
            this.groupBox1.Controls.Add(this.lPI1);
            this.groupBox1.Controls.Add(this.lPI2);
            this.groupBox1.Controls.Add(this.lHyst2);
            this.groupBox1.Controls.Add(this.konstMinimalniDobaZapnutiPI);
            this.groupBox1.Controls.Add(this.konstMinimalniDobaZapnutiHys);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.konstPasmoProporcionality);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.konstCasovyUsekPI);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.rbKonstPI);
            this.groupBox1.Controls.Add(this.rbKonstHystereze);
            this.groupBox1.Font = null;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.ttObrazuCidla.SetToolTip(this.groupBox1, resources.GetString("groupBox1.ToolTip"));
            this.ttTeplota.SetToolTip(this.groupBox1, resources.GetString("groupBox1.ToolTip1"));
            this.ttDelitko.SetToolTip(this.groupBox1, resources.GetString("groupBox1.ToolTip2"));
            // 
            // konstHysterez
            // 
            this.konstHysterez.AccessibleDescription = null;
            this.konstHysterez.AccessibleName = null;
            resources.ApplyResources(this.konstHysterez, "konstHysterez");
            this.konstHysterez.AutoCompleteCustomSource.AddRange(new string[] {
            resources.GetString("konstHysterez.AutoCompleteCustomSource"),
            resources.GetString("konstHysterez.AutoCompleteCustomSource1"),
            resources.GetString("konstHysterez.AutoCompleteCustomSource2"),
            resources.GetString("konstHysterez.AutoCompleteCustomSource3"),
            resources.GetString("konstHysterez.AutoCompleteCustomSource4"),
            resources.GetString("konstHysterez.AutoCompleteCustomSource5"),
            resources.GetString("konstHysterez.AutoCompleteCustomSource6")});
            this.konstHysterez.BackgroundImage = null;
            this.konstHysterez.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.konstHysterez.Font = null;
            this.konstHysterez.FormattingEnabled = true;
            this.konstHysterez.Items.AddRange(new object[] {
            resources.GetString("konstHysterez.Items"),
            resources.GetString("konstHysterez.Items1"),
            resources.GetString("konstHysterez.Items2"),
            resources.GetString("konstHysterez.Items3"),
            resources.GetString("konstHysterez.Items4"),
            resources.GetString("konstHysterez.Items5"),
            resources.GetString("konstHysterez.Items6"),
            resources.GetString("konstHysterez.Items7")});
            this.konstHysterez.Name = "konstHysterez";
            this.ttDelitko.SetToolTip(this.konstHysterez, resources.GetString("konstHysterez.ToolTip"));
            this.ttTeplota.SetToolTip(this.konstHysterez, resources.GetString("konstHysterez.ToolTip1"));
            this.ttObrazuCidla.SetToolTip(this.konstHysterez, resources.GetString("konstHysterez.ToolTip2"));
            this.konstHysterez.SelectedIndexChanged += new System.EventHandler(this.konstHysterez_SelectedIndexChanged);
            // 
            // lHyst1
            // 
            this.lHyst1.AccessibleDescription = null;
            this.lHyst1.AccessibleName = null;
            resources.ApplyResources(this.lHyst1, "lHyst1");
            this.lHyst1.Font = null;
            this.lHyst1.Name = "lHyst1";
            this.ttTeplota.SetToolTip(this.lHyst1, resources.GetString("lHyst1.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.lHyst1, resources.GetString("lHyst1.ToolTip1"));
            this.ttDelitko.SetToolTip(this.lHyst1, resources.GetString("lHyst1.ToolTip2"));
            // 
            // lPI1
            // 
            this.lPI1.AccessibleDescription = null;
            this.lPI1.AccessibleName = null;
            resources.ApplyResources(this.lPI1, "lPI1");
            this.lPI1.Font = null;
            this.lPI1.Name = "lPI1";
            this.ttDelitko.SetToolTip(this.lPI1, resources.GetString("lPI1.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.lPI1, resources.GetString("lPI1.ToolTip1"));
            this.ttTeplota.SetToolTip(this.lPI1, resources.GetString("lPI1.ToolTip2"));
            // 
            // lPI2
            // 
            this.lPI2.AccessibleDescription = null;
            this.lPI2.AccessibleName = null;
            resources.ApplyResources(this.lPI2, "lPI2");
            this.lPI2.Font = null;
            this.lPI2.Name = "lPI2";
            this.ttDelitko.SetToolTip(this.lPI2, resources.GetString("lPI2.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.lPI2, resources.GetString("lPI2.ToolTip1"));
            this.ttTeplota.SetToolTip(this.lPI2, resources.GetString("lPI2.ToolTip2"));
            // 
            // lHyst2
            // 
            this.lHyst2.AccessibleDescription = null;
            this.lHyst2.AccessibleName = null;
            resources.ApplyResources(this.lHyst2, "lHyst2");
            this.lHyst2.Font = null;
            this.lHyst2.Name = "lHyst2";
            this.ttDelitko.SetToolTip(this.lHyst2, resources.GetString("lHyst2.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.lHyst2, resources.GetString("lHyst2.ToolTip1"));
            this.ttTeplota.SetToolTip(this.lHyst2, resources.GetString("lHyst2.ToolTip2"));
            // 
            // konstMinimalniDobaZapnutiPI
            // 
            this.konstMinimalniDobaZapnutiPI.AccessibleDescription = null;
            this.konstMinimalniDobaZapnutiPI.AccessibleName = null;
            resources.ApplyResources(this.konstMinimalniDobaZapnutiPI, "konstMinimalniDobaZapnutiPI");
            this.konstMinimalniDobaZapnutiPI.Font = null;
            this.konstMinimalniDobaZapnutiPI.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.konstMinimalniDobaZapnutiPI.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.konstMinimalniDobaZapnutiPI.Name = "konstMinimalniDobaZapnutiPI";
            this.ttDelitko.SetToolTip(this.konstMinimalniDobaZapnutiPI, resources.GetString("konstMinimalniDobaZapnutiPI.ToolTip"));
            this.ttTeplota.SetToolTip(this.konstMinimalniDobaZapnutiPI, resources.GetString("konstMinimalniDobaZapnutiPI.ToolTip1"));
            this.ttObrazuCidla.SetToolTip(this.konstMinimalniDobaZapnutiPI, resources.GetString("konstMinimalniDobaZapnutiPI.ToolTip2"));
            this.konstMinimalniDobaZapnutiPI.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.konstMinimalniDobaZapnutiPI.ValueChanged += new System.EventHandler(this.konstMinimalniDobaZapnutiP_ValueChanged);
            // 
            // konstMinimalniDobaZapnutiHys
            // 
            this.konstMinimalniDobaZapnutiHys.AccessibleDescription = null;
            this.konstMinimalniDobaZapnutiHys.AccessibleName = null;
            resources.ApplyResources(this.konstMinimalniDobaZapnutiHys, "konstMinimalniDobaZapnutiHys");
            this.konstMinimalniDobaZapnutiHys.Font = null;
            this.konstMinimalniDobaZapnutiHys.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.konstMinimalniDobaZapnutiHys.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.konstMinimalniDobaZapnutiHys.Name = "konstMinimalniDobaZapnutiHys";
            this.ttDelitko.SetToolTip(this.konstMinimalniDobaZapnutiHys, resources.GetString("konstMinimalniDobaZapnutiHys.ToolTip"));
            this.ttTeplota.SetToolTip(this.konstMinimalniDobaZapnutiHys, resources.GetString("konstMinimalniDobaZapnutiHys.ToolTip1"));
            this.ttObrazuCidla.SetToolTip(this.konstMinimalniDobaZapnutiHys, resources.GetString("konstMinimalniDobaZapnutiHys.ToolTip2"));
            this.konstMinimalniDobaZapnutiHys.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.konstMinimalniDobaZapnutiHys.ValueChanged += new System.EventHandler(this.konstMinimalniDobaZapnutiHys_ValueChanged);
            // 
            // label19
            // 
            this.label19.AccessibleDescription = null;
            this.label19.AccessibleName = null;
            resources.ApplyResources(this.label19, "label19");
            this.label19.Font = null;
            this.label19.Name = "label19";
            this.ttDelitko.SetToolTip(this.label19, resources.GetString("label19.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.label19, resources.GetString("label19.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label19, resources.GetString("label19.ToolTip2"));
            // 
            // label16
            // 
            this.label16.AccessibleDescription = null;
            this.label16.AccessibleName = null;
            resources.ApplyResources(this.label16, "label16");
            this.label16.Font = null;
            this.label16.Name = "label16";
            this.ttDelitko.SetToolTip(this.label16, resources.GetString("label16.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.label16, resources.GetString("label16.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label16, resources.GetString("label16.ToolTip2"));
            // 
            // konstPasmoProporcionality
            // 
            this.konstPasmoProporcionality.AccessibleDescription = null;
            this.konstPasmoProporcionality.AccessibleName = null;
            resources.ApplyResources(this.konstPasmoProporcionality, "konstPasmoProporcionality");
            this.konstPasmoProporcionality.DecimalPlaces = 1;
            this.konstPasmoProporcionality.Font = null;
            this.konstPasmoProporcionality.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.konstPasmoProporcionality.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.konstPasmoProporcionality.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.konstPasmoProporcionality.Name = "konstPasmoProporcionality";
            this.ttDelitko.SetToolTip(this.konstPasmoProporcionality, resources.GetString("konstPasmoProporcionality.ToolTip"));
            this.ttTeplota.SetToolTip(this.konstPasmoProporcionality, resources.GetString("konstPasmoProporcionality.ToolTip1"));
            this.ttObrazuCidla.SetToolTip(this.konstPasmoProporcionality, resources.GetString("konstPasmoProporcionality.ToolTip2"));
            this.konstPasmoProporcionality.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.konstPasmoProporcionality.ValueChanged += new System.EventHandler(this.konstPasmoProporcionality_ValueChanged);
            // 
            // label20
            // 
            this.label20.AccessibleDescription = null;
            this.label20.AccessibleName = null;
            resources.ApplyResources(this.label20, "label20");
            this.label20.Font = null;
            this.label20.Name = "label20";
            this.ttDelitko.SetToolTip(this.label20, resources.GetString("label20.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.label20, resources.GetString("label20.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label20, resources.GetString("label20.ToolTip2"));
            // 
            // konstCasovyUsekPI
            // 
            this.konstCasovyUsekPI.AccessibleDescription = null;
            this.konstCasovyUsekPI.AccessibleName = null;
            resources.ApplyResources(this.konstCasovyUsekPI, "konstCasovyUsekPI");
            this.konstCasovyUsekPI.Font = null;
            this.konstCasovyUsekPI.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.konstCasovyUsekPI.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.konstCasovyUsekPI.Name = "konstCasovyUsekPI";
            this.ttDelitko.SetToolTip(this.konstCasovyUsekPI, resources.GetString("konstCasovyUsekPI.ToolTip"));
            this.ttTeplota.SetToolTip(this.konstCasovyUsekPI, resources.GetString("konstCasovyUsekPI.ToolTip1"));
            this.ttObrazuCidla.SetToolTip(this.konstCasovyUsekPI, resources.GetString("konstCasovyUsekPI.ToolTip2"));
            this.konstCasovyUsekPI.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.konstCasovyUsekPI.ValueChanged += new System.EventHandler(this.konstCasovyUsekPI_ValueChanged);
            // 
            // label18
            // 
            this.label18.AccessibleDescription = null;
            this.label18.AccessibleName = null;
            resources.ApplyResources(this.label18, "label18");
            this.label18.Font = null;
            this.label18.Name = "label18";
            this.ttDelitko.SetToolTip(this.label18, resources.GetString("label18.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.label18, resources.GetString("label18.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label18, resources.GetString("label18.ToolTip2"));
            // 
            // label17
            // 
            this.label17.AccessibleDescription = null;
            this.label17.AccessibleName = null;
            resources.ApplyResources(this.label17, "label17");
            this.label17.Font = null;
            this.label17.Name = "label17";
            this.ttDelitko.SetToolTip(this.label17, resources.GetString("label17.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.label17, resources.GetString("label17.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label17, resources.GetString("label17.ToolTip2"));
            // 
            // rbKonstPI
            // 
            this.rbKonstPI.AccessibleDescription = null;
            this.rbKonstPI.AccessibleName = null;
            resources.ApplyResources(this.rbKonstPI, "rbKonstPI");
            this.rbKonstPI.BackgroundImage = null;
            this.rbKonstPI.Font = null;
            this.rbKonstPI.Name = "rbKonstPI";
            this.ttObrazuCidla.SetToolTip(this.rbKonstPI, resources.GetString("rbKonstPI.ToolTip"));
            this.ttDelitko.SetToolTip(this.rbKonstPI, resources.GetString("rbKonstPI.ToolTip1"));
            this.ttTeplota.SetToolTip(this.rbKonstPI, resources.GetString("rbKonstPI.ToolTip2"));
            this.rbKonstPI.UseVisualStyleBackColor = true;
            // 
            // rbKonstHystereze
            // 
            this.rbKonstHystereze.AccessibleDescription = null;
            this.rbKonstHystereze.AccessibleName = null;
            resources.ApplyResources(this.rbKonstHystereze, "rbKonstHystereze");
            this.rbKonstHystereze.BackgroundImage = null;
            this.rbKonstHystereze.Checked = true;
            this.rbKonstHystereze.Font = null;
            this.rbKonstHystereze.Name = "rbKonstHystereze";
            this.rbKonstHystereze.TabStop = true;
            this.ttObrazuCidla.SetToolTip(this.rbKonstHystereze, resources.GetString("rbKonstHystereze.ToolTip"));
            this.ttDelitko.SetToolTip(this.rbKonstHystereze, resources.GetString("rbKonstHystereze.ToolTip1"));
            this.ttTeplota.SetToolTip(this.rbKonstHystereze, resources.GetString("rbKonstHystereze.ToolTip2"));
            this.rbKonstHystereze.UseVisualStyleBackColor = true;
            this.rbKonstHystereze.CheckedChanged += new System.EventHandler(this.rbKonstHystereze_CheckedChanged);
            // 
            // NodeK4
            // 
            this.NodeK4.AccessibleDescription = null;
            this.NodeK4.AccessibleName = null;
            resources.ApplyResources(this.NodeK4, "NodeK4");
            this.NodeK4.BackgroundImage = null;
            this.NodeK4.Font = null;
            this.NodeK4.Name = "NodeK4";
            this.ttObrazuCidla.SetToolTip(this.NodeK4, resources.GetString("NodeK4.ToolTip"));
            this.ttDelitko.SetToolTip(this.NodeK4, resources.GetString("NodeK4.ToolTip1"));
            this.ttTeplota.SetToolTip(this.NodeK4, resources.GetString("NodeK4.ToolTip2"));
            this.NodeK4.UseVisualStyleBackColor = true;
            // 
            // NodeK41
            // 
            this.NodeK41.AccessibleDescription = null;
            this.NodeK41.AccessibleName = null;
            resources.ApplyResources(this.NodeK41, "NodeK41");
            this.NodeK41.BackgroundImage = null;
            this.NodeK41.Controls.Add(this.dobaProvozuKotle);
            this.NodeK41.Controls.Add(this.label47);
            this.NodeK41.Controls.Add(this.label50);
            this.NodeK41.Controls.Add(this.label49);
            this.NodeK41.Controls.Add(this.konst12PoziceHlavice);
            this.NodeK41.Controls.Add(this.konst11TeplotaCidla);
            this.NodeK41.Controls.Add(this.label43);
            this.NodeK41.Controls.Add(this.label44);
            this.NodeK41.Font = null;
            this.NodeK41.Name = "NodeK41";
            this.ttObrazuCidla.SetToolTip(this.NodeK41, resources.GetString("NodeK41.ToolTip"));
            this.ttTeplota.SetToolTip(this.NodeK41, resources.GetString("NodeK41.ToolTip1"));
            this.ttDelitko.SetToolTip(this.NodeK41, resources.GetString("NodeK41.ToolTip2"));
            this.NodeK41.UseVisualStyleBackColor = true;
            // 
            // dobaProvozuKotle
            // 
            this.dobaProvozuKotle.AccessibleDescription = null;
            this.dobaProvozuKotle.AccessibleName = null;
            resources.ApplyResources(this.dobaProvozuKotle, "dobaProvozuKotle");
            this.dobaProvozuKotle.Font = null;
            this.dobaProvozuKotle.Name = "dobaProvozuKotle";
            this.ttDelitko.SetToolTip(this.dobaProvozuKotle, resources.GetString("dobaProvozuKotle.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.dobaProvozuKotle, resources.GetString("dobaProvozuKotle.ToolTip1"));
            this.ttTeplota.SetToolTip(this.dobaProvozuKotle, resources.GetString("dobaProvozuKotle.ToolTip2"));
            // 
            // label47
            // 
            this.label47.AccessibleDescription = null;
            this.label47.AccessibleName = null;
            resources.ApplyResources(this.label47, "label47");
            this.label47.Font = null;
            this.label47.Name = "label47";
            this.ttDelitko.SetToolTip(this.label47, resources.GetString("label47.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.label47, resources.GetString("label47.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label47, resources.GetString("label47.ToolTip2"));
            // 
            // label50
            // 
            this.label50.AccessibleDescription = null;
            this.label50.AccessibleName = null;
            resources.ApplyResources(this.label50, "label50");
            this.label50.Font = null;
            this.label50.Name = "label50";
            this.ttDelitko.SetToolTip(this.label50, resources.GetString("label50.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.label50, resources.GetString("label50.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label50, resources.GetString("label50.ToolTip2"));
            // 
            // label49
            // 
            this.label49.AccessibleDescription = null;
            this.label49.AccessibleName = null;
            resources.ApplyResources(this.label49, "label49");
            this.label49.Font = null;
            this.label49.Name = "label49";
            this.ttDelitko.SetToolTip(this.label49, resources.GetString("label49.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.label49, resources.GetString("label49.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label49, resources.GetString("label49.ToolTip2"));
            // 
            // konst12PoziceHlavice
            // 
            this.konst12PoziceHlavice.AccessibleDescription = null;
            this.konst12PoziceHlavice.AccessibleName = null;
            resources.ApplyResources(this.konst12PoziceHlavice, "konst12PoziceHlavice");
            this.konst12PoziceHlavice.Font = null;
            this.konst12PoziceHlavice.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.konst12PoziceHlavice.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.konst12PoziceHlavice.Name = "konst12PoziceHlavice";
            this.ttDelitko.SetToolTip(this.konst12PoziceHlavice, resources.GetString("konst12PoziceHlavice.ToolTip"));
            this.ttTeplota.SetToolTip(this.konst12PoziceHlavice, resources.GetString("konst12PoziceHlavice.ToolTip1"));
            this.ttObrazuCidla.SetToolTip(this.konst12PoziceHlavice, resources.GetString("konst12PoziceHlavice.ToolTip2"));
            this.konst12PoziceHlavice.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // konst11TeplotaCidla
            // 
            this.konst11TeplotaCidla.AccessibleDescription = null;
            this.konst11TeplotaCidla.AccessibleName = null;
            resources.ApplyResources(this.konst11TeplotaCidla, "konst11TeplotaCidla");
            this.konst11TeplotaCidla.DecimalPlaces = 1;
            this.konst11TeplotaCidla.Font = null;
            this.konst11TeplotaCidla.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.konst11TeplotaCidla.Maximum = new decimal(new int[] {
            995,
            0,
            0,
            65536});
            this.konst11TeplotaCidla.Minimum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.konst11TeplotaCidla.Name = "konst11TeplotaCidla";
            this.ttDelitko.SetToolTip(this.konst11TeplotaCidla, resources.GetString("konst11TeplotaCidla.ToolTip"));
            this.ttTeplota.SetToolTip(this.konst11TeplotaCidla, resources.GetString("konst11TeplotaCidla.ToolTip1"));
            this.ttObrazuCidla.SetToolTip(this.konst11TeplotaCidla, resources.GetString("konst11TeplotaCidla.ToolTip2"));
            this.konst11TeplotaCidla.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label43
            // 
            this.label43.AccessibleDescription = null;
            this.label43.AccessibleName = null;
            resources.ApplyResources(this.label43, "label43");
            this.label43.Font = null;
            this.label43.Name = "label43";
            this.ttDelitko.SetToolTip(this.label43, resources.GetString("label43.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.label43, resources.GetString("label43.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label43, resources.GetString("label43.ToolTip2"));
            // 
            // label44
            // 
            this.label44.AccessibleDescription = null;
            this.label44.AccessibleName = null;
            resources.ApplyResources(this.label44, "label44");
            this.label44.Font = null;
            this.label44.Name = "label44";
            this.ttDelitko.SetToolTip(this.label44, resources.GetString("label44.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.label44, resources.GetString("label44.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label44, resources.GetString("label44.ToolTip2"));
            // 
            // NodeK5
            // 
            this.NodeK5.AccessibleDescription = null;
            this.NodeK5.AccessibleName = null;
            resources.ApplyResources(this.NodeK5, "NodeK5");
            this.NodeK5.BackgroundImage = null;
            this.NodeK5.Controls.Add(this.label46);
            this.NodeK5.Controls.Add(this.label45);
            this.NodeK5.Controls.Add(this.konstTelefonniCislo);
            this.NodeK5.Controls.Add(this.konstPINkod);
            this.NodeK5.Controls.Add(this.label23);
            this.NodeK5.Controls.Add(this.label22);
            this.NodeK5.Controls.Add(this.konstOvladaniGSM);
            this.NodeK5.Font = null;
            this.NodeK5.Name = "NodeK5";
            this.ttObrazuCidla.SetToolTip(this.NodeK5, resources.GetString("NodeK5.ToolTip"));
            this.ttDelitko.SetToolTip(this.NodeK5, resources.GetString("NodeK5.ToolTip1"));
            this.ttTeplota.SetToolTip(this.NodeK5, resources.GetString("NodeK5.ToolTip2"));
            this.NodeK5.UseVisualStyleBackColor = true;
            // 
            // label46
            // 
            this.label46.AccessibleDescription = null;
            this.label46.AccessibleName = null;
            resources.ApplyResources(this.label46, "label46");
            this.label46.Font = null;
            this.label46.Name = "label46";
            this.ttDelitko.SetToolTip(this.label46, resources.GetString("label46.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.label46, resources.GetString("label46.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label46, resources.GetString("label46.ToolTip2"));
            // 
            // label45
            // 
            this.label45.AccessibleDescription = null;
            this.label45.AccessibleName = null;
            resources.ApplyResources(this.label45, "label45");
            this.label45.Font = null;
            this.label45.Name = "label45";
            this.ttDelitko.SetToolTip(this.label45, resources.GetString("label45.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.label45, resources.GetString("label45.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label45, resources.GetString("label45.ToolTip2"));
            // 
            // konstTelefonniCislo
            // 
            this.konstTelefonniCislo.AccessibleDescription = null;
            this.konstTelefonniCislo.AccessibleName = null;
            resources.ApplyResources(this.konstTelefonniCislo, "konstTelefonniCislo");
            this.konstTelefonniCislo.BackgroundImage = null;
            this.konstTelefonniCislo.Font = null;
            this.konstTelefonniCislo.Name = "konstTelefonniCislo";
            this.ttDelitko.SetToolTip(this.konstTelefonniCislo, resources.GetString("konstTelefonniCislo.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.konstTelefonniCislo, resources.GetString("konstTelefonniCislo.ToolTip1"));
            this.ttTeplota.SetToolTip(this.konstTelefonniCislo, resources.GetString("konstTelefonniCislo.ToolTip2"));
            this.konstTelefonniCislo.TextChanged += new System.EventHandler(this.konstTelefonniCislo_TextChanged);
            // 
            // konstPINkod
            // 
            this.konstPINkod.AccessibleDescription = null;
            this.konstPINkod.AccessibleName = null;
            resources.ApplyResources(this.konstPINkod, "konstPINkod");
            this.konstPINkod.BackgroundImage = null;
            this.konstPINkod.Font = null;
            this.konstPINkod.Name = "konstPINkod";
            this.ttDelitko.SetToolTip(this.konstPINkod, resources.GetString("konstPINkod.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.konstPINkod, resources.GetString("konstPINkod.ToolTip1"));
            this.ttTeplota.SetToolTip(this.konstPINkod, resources.GetString("konstPINkod.ToolTip2"));
            this.konstPINkod.TextChanged += new System.EventHandler(this.konstPINkod_TextChanged);
            // 
            // label23
            // 
            this.label23.AccessibleDescription = null;
            this.label23.AccessibleName = null;
            resources.ApplyResources(this.label23, "label23");
            this.label23.Font = null;
            this.label23.Name = "label23";
            this.ttDelitko.SetToolTip(this.label23, resources.GetString("label23.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.label23, resources.GetString("label23.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label23, resources.GetString("label23.ToolTip2"));
            // 
            // label22
            // 
            this.label22.AccessibleDescription = null;
            this.label22.AccessibleName = null;
            resources.ApplyResources(this.label22, "label22");
            this.label22.Font = null;
            this.label22.Name = "label22";
            this.ttDelitko.SetToolTip(this.label22, resources.GetString("label22.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.label22, resources.GetString("label22.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label22, resources.GetString("label22.ToolTip2"));
            // 
            // konstOvladaniGSM
            // 
            this.konstOvladaniGSM.AccessibleDescription = null;
            this.konstOvladaniGSM.AccessibleName = null;
            resources.ApplyResources(this.konstOvladaniGSM, "konstOvladaniGSM");
            this.konstOvladaniGSM.BackgroundImage = null;
            this.konstOvladaniGSM.Checked = true;
            this.konstOvladaniGSM.CheckState = System.Windows.Forms.CheckState.Checked;
            this.konstOvladaniGSM.Font = null;
            this.konstOvladaniGSM.Name = "konstOvladaniGSM";
            this.ttDelitko.SetToolTip(this.konstOvladaniGSM, resources.GetString("konstOvladaniGSM.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.konstOvladaniGSM, resources.GetString("konstOvladaniGSM.ToolTip1"));
            this.ttTeplota.SetToolTip(this.konstOvladaniGSM, resources.GetString("konstOvladaniGSM.ToolTip2"));
            this.konstOvladaniGSM.UseVisualStyleBackColor = true;
            this.konstOvladaniGSM.CheckedChanged += new System.EventHandler(this.konstOvladaniGSM_CheckedChanged);
            // 
            // NodeK51
            // 
            this.NodeK51.AccessibleDescription = null;
            this.NodeK51.AccessibleName = null;
            resources.ApplyResources(this.NodeK51, "NodeK51");
            this.NodeK51.BackgroundImage = null;
            this.NodeK51.Controls.Add(this.label7);
            this.NodeK51.Controls.Add(this.label6);
            this.NodeK51.Controls.Add(this.cb_konstNR);
            this.NodeK51.Controls.Add(this.konstKorekceTeploty);
            this.NodeK51.Controls.Add(this.label5);
            this.NodeK51.Controls.Add(this.konstHystSepnuti);
            this.NodeK51.Controls.Add(this.label4);
            this.NodeK51.Font = null;
            this.NodeK51.Name = "NodeK51";
            this.ttObrazuCidla.SetToolTip(this.NodeK51, resources.GetString("NodeK51.ToolTip"));
            this.ttDelitko.SetToolTip(this.NodeK51, resources.GetString("NodeK51.ToolTip1"));
            this.ttTeplota.SetToolTip(this.NodeK51, resources.GetString("NodeK51.ToolTip2"));
            this.NodeK51.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AccessibleDescription = null;
            this.label7.AccessibleName = null;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Font = null;
            this.label7.Name = "label7";
            this.ttDelitko.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.label7, resources.GetString("label7.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label7, resources.GetString("label7.ToolTip2"));
            // 
            // label6
            // 
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Font = null;
            this.label6.Name = "label6";
            this.ttDelitko.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.label6, resources.GetString("label6.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label6, resources.GetString("label6.ToolTip2"));
            // 
            // cb_konstNR
            // 
            this.cb_konstNR.AccessibleDescription = null;
            this.cb_konstNR.AccessibleName = null;
            resources.ApplyResources(this.cb_konstNR, "cb_konstNR");
            this.cb_konstNR.BackgroundImage = null;
            this.cb_konstNR.Font = null;
            this.cb_konstNR.Name = "cb_konstNR";
            this.ttDelitko.SetToolTip(this.cb_konstNR, resources.GetString("cb_konstNR.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.cb_konstNR, resources.GetString("cb_konstNR.ToolTip1"));
            this.ttTeplota.SetToolTip(this.cb_konstNR, resources.GetString("cb_konstNR.ToolTip2"));
            this.cb_konstNR.UseVisualStyleBackColor = true;
            this.cb_konstNR.CheckedChanged += new System.EventHandler(this.cb_konstNR_CheckedChanged);
            // 
            // konstKorekceTeploty
            // 
            this.konstKorekceTeploty.AccessibleDescription = null;
            this.konstKorekceTeploty.AccessibleName = null;
            resources.ApplyResources(this.konstKorekceTeploty, "konstKorekceTeploty");
            this.konstKorekceTeploty.DecimalPlaces = 1;
            this.konstKorekceTeploty.Font = null;
            this.konstKorekceTeploty.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.konstKorekceTeploty.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.konstKorekceTeploty.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            -2147483648});
            this.konstKorekceTeploty.Name = "konstKorekceTeploty";
            this.ttDelitko.SetToolTip(this.konstKorekceTeploty, resources.GetString("konstKorekceTeploty.ToolTip"));
            this.ttTeplota.SetToolTip(this.konstKorekceTeploty, resources.GetString("konstKorekceTeploty.ToolTip1"));
            this.ttObrazuCidla.SetToolTip(this.konstKorekceTeploty, resources.GetString("konstKorekceTeploty.ToolTip2"));
            this.konstKorekceTeploty.ValueChanged += new System.EventHandler(this.konstKorekceTeploty_ValueChanged);
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = null;
            this.label5.Name = "label5";
            this.ttDelitko.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.label5, resources.GetString("label5.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label5, resources.GetString("label5.ToolTip2"));
            // 
            // konstHystSepnuti
            // 
            this.konstHystSepnuti.AccessibleDescription = null;
            this.konstHystSepnuti.AccessibleName = null;
            resources.ApplyResources(this.konstHystSepnuti, "konstHystSepnuti");
            this.konstHystSepnuti.DecimalPlaces = 1;
            this.konstHystSepnuti.Font = null;
            this.konstHystSepnuti.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.konstHystSepnuti.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.konstHystSepnuti.Name = "konstHystSepnuti";
            this.ttDelitko.SetToolTip(this.konstHystSepnuti, resources.GetString("konstHystSepnuti.ToolTip"));
            this.ttTeplota.SetToolTip(this.konstHystSepnuti, resources.GetString("konstHystSepnuti.ToolTip1"));
            this.ttObrazuCidla.SetToolTip(this.konstHystSepnuti, resources.GetString("konstHystSepnuti.ToolTip2"));
            this.konstHystSepnuti.ValueChanged += new System.EventHandler(this.konstHystSepnuti_ValueChanged);
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Font = null;
            this.label4.Name = "label4";
            this.ttObrazuCidla.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            this.ttDelitko.SetToolTip(this.label4, resources.GetString("label4.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label4, resources.GetString("label4.ToolTip2"));
            // 
            // NodeK6
            // 
            this.NodeK6.AccessibleDescription = null;
            this.NodeK6.AccessibleName = null;
            resources.ApplyResources(this.NodeK6, "NodeK6");
            this.NodeK6.BackgroundImage = null;
            this.NodeK6.Controls.Add(this.konstVerzeFirmware);
            this.NodeK6.Controls.Add(this.label24);
            this.NodeK6.Font = null;
            this.NodeK6.Name = "NodeK6";
            this.ttObrazuCidla.SetToolTip(this.NodeK6, resources.GetString("NodeK6.ToolTip"));
            this.ttTeplota.SetToolTip(this.NodeK6, resources.GetString("NodeK6.ToolTip1"));
            this.ttDelitko.SetToolTip(this.NodeK6, resources.GetString("NodeK6.ToolTip2"));
            this.NodeK6.UseVisualStyleBackColor = true;
            // 
            // konstVerzeFirmware
            // 
            this.konstVerzeFirmware.AccessibleDescription = null;
            this.konstVerzeFirmware.AccessibleName = null;
            resources.ApplyResources(this.konstVerzeFirmware, "konstVerzeFirmware");
            this.konstVerzeFirmware.Font = null;
            this.konstVerzeFirmware.Name = "konstVerzeFirmware";
            this.ttDelitko.SetToolTip(this.konstVerzeFirmware, resources.GetString("konstVerzeFirmware.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.konstVerzeFirmware, resources.GetString("konstVerzeFirmware.ToolTip1"));
            this.ttTeplota.SetToolTip(this.konstVerzeFirmware, resources.GetString("konstVerzeFirmware.ToolTip2"));
            this.konstVerzeFirmware.TextChanged += new System.EventHandler(this.konstVerzeFirmwaru_TextChanged);
            // 
            // label24
            // 
            this.label24.AccessibleDescription = null;
            this.label24.AccessibleName = null;
            resources.ApplyResources(this.label24, "label24");
            this.label24.Font = null;
            this.label24.Name = "label24";
            this.ttDelitko.SetToolTip(this.label24, resources.GetString("label24.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.label24, resources.GetString("label24.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label24, resources.GetString("label24.ToolTip2"));
            // 
            // tpProgramy
            // 
            this.tpProgramy.AccessibleDescription = null;
            this.tpProgramy.AccessibleName = null;
            resources.ApplyResources(this.tpProgramy, "tpProgramy");
            this.tpProgramy.BackgroundImage = null;
            this.tpProgramy.Font = null;
            this.tpProgramy.Name = "tpProgramy";
            this.ttObrazuCidla.SetToolTip(this.tpProgramy, resources.GetString("tpProgramy.ToolTip"));
            this.ttDelitko.SetToolTip(this.tpProgramy, resources.GetString("tpProgramy.ToolTip1"));
            this.ttTeplota.SetToolTip(this.tpProgramy, resources.GetString("tpProgramy.ToolTip2"));
            this.tpProgramy.UseVisualStyleBackColor = true;
            this.tpProgramy.Paint += new System.Windows.Forms.PaintEventHandler(this.tpProgramy_Paint);
            // 
            // stromNastaveni
            // 
            this.stromNastaveni.AccessibleDescription = null;
            this.stromNastaveni.AccessibleName = null;
            resources.ApplyResources(this.stromNastaveni, "stromNastaveni");
            this.stromNastaveni.BackgroundImage = null;
            this.stromNastaveni.Font = null;
            this.stromNastaveni.HideSelection = false;
            this.stromNastaveni.Name = "stromNastaveni";
            this.stromNastaveni.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode) (resources.GetObject("stromNastaveni.Nodes"))),
            ((System.Windows.Forms.TreeNode) (resources.GetObject("stromNastaveni.Nodes1"))),
            ((System.Windows.Forms.TreeNode) (resources.GetObject("stromNastaveni.Nodes2")))});
            this.ttTeplota.SetToolTip(this.stromNastaveni, resources.GetString("stromNastaveni.ToolTip"));
            this.ttDelitko.SetToolTip(this.stromNastaveni, resources.GetString("stromNastaveni.ToolTip1"));
            this.ttObrazuCidla.SetToolTip(this.stromNastaveni, resources.GetString("stromNastaveni.ToolTip2"));
            this.stromNastaveni.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.stromNastaveni_AfterSelect);
            // 
            // tabPage1
            // 
            this.tabPage1.AccessibleDescription = null;
            this.tabPage1.AccessibleName = null;
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.BackgroundImage = null;
            this.tabPage1.Controls.Add(this.reportViewer2);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.dateTimePicker2);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.dateTimePicker1);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.cbCidloProGraf);
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Controls.Add(this.reportViewer1);
            this.tabPage1.Font = null;
            this.tabPage1.Name = "tabPage1";
            this.ttObrazuCidla.SetToolTip(this.tabPage1, resources.GetString("tabPage1.ToolTip"));
            this.ttTeplota.SetToolTip(this.tabPage1, resources.GetString("tabPage1.ToolTip1"));
            this.ttDelitko.SetToolTip(this.tabPage1, resources.GetString("tabPage1.ToolTip2"));
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // reportViewer2
            // 
            this.reportViewer2.AccessibleDescription = null;
            this.reportViewer2.AccessibleName = null;
            resources.ApplyResources(this.reportViewer2, "reportViewer2");
            this.reportViewer2.BackgroundImage = null;
            this.reportViewer2.Font = null;
            reportDataSource3.Name = "dsGraf1_DataTable1";
            reportDataSource3.Value = this.DataTable1BindingSource;
            this.reportViewer2.LocalReport.DataSources.Add(reportDataSource3);
            this.reportViewer2.LocalReport.DisplayName = "PrubehTeploty";
            this.reportViewer2.LocalReport.ReportEmbeddedResource = "PT41.Report2.rdlc";
            this.reportViewer2.Name = "reportViewer2";
            this.reportViewer2.ShowBackButton = false;
            this.reportViewer2.ShowDocumentMapButton = false;
            this.reportViewer2.ShowFindControls = false;
            this.ttTeplota.SetToolTip(this.reportViewer2, resources.GetString("reportViewer2.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.reportViewer2, resources.GetString("reportViewer2.ToolTip1"));
            this.ttDelitko.SetToolTip(this.reportViewer2, resources.GetString("reportViewer2.ToolTip2"));
            this.reportViewer2.Load += new System.EventHandler(this.reportViewer2_Load);
            // 
            // groupBox2
            // 
            this.groupBox2.AccessibleDescription = null;
            this.groupBox2.AccessibleName = null;
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.BackgroundImage = null;
            this.groupBox2.Controls.Add(this.rbTabulka);
            this.groupBox2.Controls.Add(this.rbGraf);
            this.groupBox2.Font = null;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            this.ttObrazuCidla.SetToolTip(this.groupBox2, resources.GetString("groupBox2.ToolTip"));
            this.ttTeplota.SetToolTip(this.groupBox2, resources.GetString("groupBox2.ToolTip1"));
            this.ttDelitko.SetToolTip(this.groupBox2, resources.GetString("groupBox2.ToolTip2"));
            // 
            // rbTabulka
            // 
            this.rbTabulka.AccessibleDescription = null;
            this.rbTabulka.AccessibleName = null;
            resources.ApplyResources(this.rbTabulka, "rbTabulka");
            this.rbTabulka.BackgroundImage = null;
            this.rbTabulka.Font = null;
            this.rbTabulka.Name = "rbTabulka";
            this.ttObrazuCidla.SetToolTip(this.rbTabulka, resources.GetString("rbTabulka.ToolTip"));
            this.ttDelitko.SetToolTip(this.rbTabulka, resources.GetString("rbTabulka.ToolTip1"));
            this.ttTeplota.SetToolTip(this.rbTabulka, resources.GetString("rbTabulka.ToolTip2"));
            this.rbTabulka.UseVisualStyleBackColor = true;
            // 
            // rbGraf
            // 
            this.rbGraf.AccessibleDescription = null;
            this.rbGraf.AccessibleName = null;
            resources.ApplyResources(this.rbGraf, "rbGraf");
            this.rbGraf.BackgroundImage = null;
            this.rbGraf.Checked = true;
            this.rbGraf.Font = null;
            this.rbGraf.Name = "rbGraf";
            this.rbGraf.TabStop = true;
            this.ttObrazuCidla.SetToolTip(this.rbGraf, resources.GetString("rbGraf.ToolTip"));
            this.ttDelitko.SetToolTip(this.rbGraf, resources.GetString("rbGraf.ToolTip1"));
            this.ttTeplota.SetToolTip(this.rbGraf, resources.GetString("rbGraf.ToolTip2"));
            this.rbGraf.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.label3.Name = "label3";
            this.ttDelitko.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.label3, resources.GetString("label3.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label3, resources.GetString("label3.ToolTip2"));
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.AccessibleDescription = null;
            this.dateTimePicker2.AccessibleName = null;
            resources.ApplyResources(this.dateTimePicker2, "dateTimePicker2");
            this.dateTimePicker2.BackgroundImage = null;
            this.dateTimePicker2.CalendarFont = null;
            this.dateTimePicker2.Font = null;
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.ttTeplota.SetToolTip(this.dateTimePicker2, resources.GetString("dateTimePicker2.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.dateTimePicker2, resources.GetString("dateTimePicker2.ToolTip1"));
            this.ttDelitko.SetToolTip(this.dateTimePicker2, resources.GetString("dateTimePicker2.ToolTip2"));
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            this.ttDelitko.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            this.ttTeplota.SetToolTip(this.label2, resources.GetString("label2.ToolTip1"));
            this.ttObrazuCidla.SetToolTip(this.label2, resources.GetString("label2.ToolTip2"));
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.AccessibleDescription = null;
            this.dateTimePicker1.AccessibleName = null;
            resources.ApplyResources(this.dateTimePicker1, "dateTimePicker1");
            this.dateTimePicker1.BackgroundImage = null;
            this.dateTimePicker1.CalendarFont = null;
            this.dateTimePicker1.Font = null;
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.ttTeplota.SetToolTip(this.dateTimePicker1, resources.GetString("dateTimePicker1.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.dateTimePicker1, resources.GetString("dateTimePicker1.ToolTip1"));
            this.ttDelitko.SetToolTip(this.dateTimePicker1, resources.GetString("dateTimePicker1.ToolTip2"));
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            this.ttDelitko.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.label1, resources.GetString("label1.ToolTip1"));
            this.ttTeplota.SetToolTip(this.label1, resources.GetString("label1.ToolTip2"));
            // 
            // cbCidloProGraf
            // 
            this.cbCidloProGraf.AccessibleDescription = null;
            this.cbCidloProGraf.AccessibleName = null;
            resources.ApplyResources(this.cbCidloProGraf, "cbCidloProGraf");
            this.cbCidloProGraf.BackgroundImage = null;
            this.cbCidloProGraf.Font = null;
            this.cbCidloProGraf.FormattingEnabled = true;
            this.cbCidloProGraf.Items.AddRange(new object[] {
            resources.GetString("cbCidloProGraf.Items"),
            resources.GetString("cbCidloProGraf.Items1"),
            resources.GetString("cbCidloProGraf.Items2"),
            resources.GetString("cbCidloProGraf.Items3"),
            resources.GetString("cbCidloProGraf.Items4"),
            resources.GetString("cbCidloProGraf.Items5"),
            resources.GetString("cbCidloProGraf.Items6"),
            resources.GetString("cbCidloProGraf.Items7"),
            resources.GetString("cbCidloProGraf.Items8"),
            resources.GetString("cbCidloProGraf.Items9"),
            resources.GetString("cbCidloProGraf.Items10"),
            resources.GetString("cbCidloProGraf.Items11"),
            resources.GetString("cbCidloProGraf.Items12"),
            resources.GetString("cbCidloProGraf.Items13"),
            resources.GetString("cbCidloProGraf.Items14"),
            resources.GetString("cbCidloProGraf.Items15")});
            this.cbCidloProGraf.Name = "cbCidloProGraf";
            this.ttDelitko.SetToolTip(this.cbCidloProGraf, resources.GetString("cbCidloProGraf.ToolTip"));
            this.ttTeplota.SetToolTip(this.cbCidloProGraf, resources.GetString("cbCidloProGraf.ToolTip1"));
            this.ttObrazuCidla.SetToolTip(this.cbCidloProGraf, resources.GetString("cbCidloProGraf.ToolTip2"));
            this.cbCidloProGraf.SelectedIndexChanged += new System.EventHandler(this.cbCidloProGraf_SelectedIndexChanged);
            // 
            // button2
            // 
            this.button2.AccessibleDescription = null;
            this.button2.AccessibleName = null;
            resources.ApplyResources(this.button2, "button2");
            this.button2.BackgroundImage = null;
            this.button2.Font = null;
            this.button2.Name = "button2";
            this.ttDelitko.SetToolTip(this.button2, resources.GetString("button2.ToolTip"));
            this.ttObrazuCidla.SetToolTip(this.button2, resources.GetString("button2.ToolTip1"));
            this.ttTeplota.SetToolTip(this.button2, resources.GetString("button2.ToolTip2"));
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // reportViewer1
            // 
            this.reportViewer1.AccessibleDescription = null;
            this.reportViewer1.AccessibleName = null;
            resources.ApplyResources(this.reportViewer1, "reportViewer1");
            this.reportViewer1.BackgroundImage = null;
            this.reportViewer1.Font = null;
            reportDataSource4.Name = "dsGraf1_DataTable1";
            reportDataSource4.Value = this.DataTable1BindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource4);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "PT41.Report1.rdlc";
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ShowBackButton = false;
            this.reportViewer1.ShowDocumentMapButton = false;
            this.reportViewer1.ShowFindControls = false;
            this.reportViewer1.ShowPageNavigationControls = false;
            this.ttTeplota.SetToolTip(this.reportViewer1, resources.GetString("reportViewer1.ToolTip"));
            this.ttDelitko.SetToolTip(this.reportViewer1, resources.GetString("reportViewer1.ToolTip1"));
            this.ttObrazuCidla.SetToolTip(this.reportViewer1, resources.GetString("reportViewer1.ToolTip2"));
            this.reportViewer1.Load += new System.EventHandler(this.reportViewer1_Load);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "nastaveni.png");
            this.imageList1.Images.SetKeyName(1, "Going down two bars 32.png");
            // 
            // statusStrip1
            // 
            this.statusStrip1.AccessibleDescription = null;
            this.statusStrip1.AccessibleName = null;
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.BackgroundImage = null;
            this.statusStrip1.Font = null;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tslPoslano,
            this.tslZbyvaPripojeni});
            this.statusStrip1.Name = "statusStrip1";
            this.ttObrazuCidla.SetToolTip(this.statusStrip1, resources.GetString("statusStrip1.ToolTip"));
            this.ttTeplota.SetToolTip(this.statusStrip1, resources.GetString("statusStrip1.ToolTip1"));
            this.ttDelitko.SetToolTip(this.statusStrip1, resources.GetString("statusStrip1.ToolTip2"));
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AccessibleDescription = null;
            this.toolStripStatusLabel1.AccessibleName = null;
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            this.toolStripStatusLabel1.BackgroundImage = null;
            this.toolStripStatusLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            // 
            // tslPoslano
            // 
            this.tslPoslano.AccessibleDescription = null;
            this.tslPoslano.AccessibleName = null;
            resources.ApplyResources(this.tslPoslano, "tslPoslano");
            this.tslPoslano.BackgroundImage = null;
            this.tslPoslano.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tslPoslano.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tslPoslano.Name = "tslPoslano";
            // 
            // tslZbyvaPripojeni
            // 
            this.tslZbyvaPripojeni.AccessibleDescription = null;
            this.tslZbyvaPripojeni.AccessibleName = null;
            resources.ApplyResources(this.tslZbyvaPripojeni, "tslZbyvaPripojeni");
            this.tslZbyvaPripojeni.BackgroundImage = null;
            this.tslZbyvaPripojeni.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tslZbyvaPripojeni.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tslZbyvaPripojeni.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tslZbyvaPripojeni.Name = "tslZbyvaPripojeni";
            this.tslZbyvaPripojeni.Spring = true;
            // 
            // menuStrip1
            // 
            this.menuStrip1.AccessibleDescription = null;
            this.menuStrip1.AccessibleName = null;
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.BackgroundImage = null;
            this.menuStrip1.Font = null;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.souborToolStripMenuItem,
            this.oAplikaciToolStripMenuItem,
            this.možnostiToolStripMenuItem,
            this.tsJazyk});
            this.menuStrip1.Name = "menuStrip1";
            this.ttTeplota.SetToolTip(this.menuStrip1, resources.GetString("menuStrip1.ToolTip"));
            this.ttDelitko.SetToolTip(this.menuStrip1, resources.GetString("menuStrip1.ToolTip1"));
            this.ttObrazuCidla.SetToolTip(this.menuStrip1, resources.GetString("menuStrip1.ToolTip2"));
            // 
            // souborToolStripMenuItem
            // 
            this.souborToolStripMenuItem.AccessibleDescription = null;
            this.souborToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.souborToolStripMenuItem, "souborToolStripMenuItem");
            this.souborToolStripMenuItem.BackgroundImage = null;
            this.souborToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem1,
            this.konecToolStripMenuItem});
            this.souborToolStripMenuItem.Name = "souborToolStripMenuItem";
            this.souborToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.AccessibleDescription = null;
            this.toolStripMenuItem2.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.BackgroundImage = null;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.ShortcutKeyDisplayString = null;
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.AccessibleDescription = null;
            this.toolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.BackgroundImage = null;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // konecToolStripMenuItem
            // 
            this.konecToolStripMenuItem.AccessibleDescription = null;
            this.konecToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.konecToolStripMenuItem, "konecToolStripMenuItem");
            this.konecToolStripMenuItem.BackgroundImage = null;
            this.konecToolStripMenuItem.Name = "konecToolStripMenuItem";
            this.konecToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.konecToolStripMenuItem.Click += new System.EventHandler(this.konecToolStripMenuItem_Click);
            // 
            // oAplikaciToolStripMenuItem
            // 
            this.oAplikaciToolStripMenuItem.AccessibleDescription = null;
            this.oAplikaciToolStripMenuItem.AccessibleName = null;
            this.oAplikaciToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.oAplikaciToolStripMenuItem, "oAplikaciToolStripMenuItem");
            this.oAplikaciToolStripMenuItem.BackgroundImage = null;
            this.oAplikaciToolStripMenuItem.Name = "oAplikaciToolStripMenuItem";
            this.oAplikaciToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.oAplikaciToolStripMenuItem.Click += new System.EventHandler(this.oAplikaciToolStripMenuItem_Click);
            // 
            // možnostiToolStripMenuItem
            // 
            this.možnostiToolStripMenuItem.AccessibleDescription = null;
            this.možnostiToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.možnostiToolStripMenuItem, "možnostiToolStripMenuItem");
            this.možnostiToolStripMenuItem.BackgroundImage = null;
            this.možnostiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resetJednotkyPT41ToolStripMenuItem});
            this.možnostiToolStripMenuItem.Name = "možnostiToolStripMenuItem";
            this.možnostiToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // resetJednotkyPT41ToolStripMenuItem
            // 
            this.resetJednotkyPT41ToolStripMenuItem.AccessibleDescription = null;
            this.resetJednotkyPT41ToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.resetJednotkyPT41ToolStripMenuItem, "resetJednotkyPT41ToolStripMenuItem");
            this.resetJednotkyPT41ToolStripMenuItem.BackgroundImage = null;
            this.resetJednotkyPT41ToolStripMenuItem.Name = "resetJednotkyPT41ToolStripMenuItem";
            this.resetJednotkyPT41ToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.resetJednotkyPT41ToolStripMenuItem.Click += new System.EventHandler(this.resetJednotkyPT41ToolStripMenuItem_Click);
            // 
            // tsJazyk
            // 
            this.tsJazyk.AccessibleDescription = null;
            this.tsJazyk.AccessibleName = null;
            this.tsJazyk.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.tsJazyk, "tsJazyk");
            this.tsJazyk.Items.AddRange(new object[] {
            resources.GetString("tsJazyk.Items"),
            resources.GetString("tsJazyk.Items1"),
            resources.GetString("tsJazyk.Items2")});
            this.tsJazyk.Name = "tsJazyk";
            this.tsJazyk.SelectedIndexChanged += new System.EventHandler(this.tsJazyk_SelectedIndexChanged);
            // 
            // imageList3
            // 
            this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
            this.imageList3.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList3.Images.SetKeyName(0, "pt41_minus.gif");
            this.imageList3.Images.SetKeyName(1, "pt41_plus.gif");
            this.imageList3.Images.SetKeyName(2, "pt41_minus_seda.gif");
            this.imageList3.Images.SetKeyName(3, "pt41_plus_seda.gif");
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            this.ttObrazuCidla.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            this.ttTeplota.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip1"));
            this.ttDelitko.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip2"));
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 30000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 1000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer4
            // 
            this.timer4.Enabled = true;
            this.timer4.Interval = 150000;
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
            // 
            // cmTeplota
            // 
            this.cmTeplota.AccessibleDescription = null;
            this.cmTeplota.AccessibleName = null;
            resources.ApplyResources(this.cmTeplota, "cmTeplota");
            this.cmTeplota.BackgroundImage = null;
            this.cmTeplota.Font = null;
            this.cmTeplota.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.změnaTeplotyToolStripMenuItem,
            this.přidatZměnuTeplotyToolStripMenuItem,
            this.kopieNaNásledujícíDenToolStripMenuItem,
            this.zpětKopieDneToolStripMenuItem,
            this.kopieCeléhoTýdenníhoProgramuToolStripMenuItem});
            this.cmTeplota.Name = "cmTeplota";
            this.ttObrazuCidla.SetToolTip(this.cmTeplota, resources.GetString("cmTeplota.ToolTip"));
            this.ttTeplota.SetToolTip(this.cmTeplota, resources.GetString("cmTeplota.ToolTip1"));
            this.ttDelitko.SetToolTip(this.cmTeplota, resources.GetString("cmTeplota.ToolTip2"));
            // 
            // změnaTeplotyToolStripMenuItem
            // 
            this.změnaTeplotyToolStripMenuItem.AccessibleDescription = null;
            this.změnaTeplotyToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.změnaTeplotyToolStripMenuItem, "změnaTeplotyToolStripMenuItem");
            this.změnaTeplotyToolStripMenuItem.BackgroundImage = null;
            this.změnaTeplotyToolStripMenuItem.Name = "změnaTeplotyToolStripMenuItem";
            this.změnaTeplotyToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.změnaTeplotyToolStripMenuItem.Click += new System.EventHandler(this.změnaTeplotyToolStripMenuItem_Click);
            // 
            // přidatZměnuTeplotyToolStripMenuItem
            // 
            this.přidatZměnuTeplotyToolStripMenuItem.AccessibleDescription = null;
            this.přidatZměnuTeplotyToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.přidatZměnuTeplotyToolStripMenuItem, "přidatZměnuTeplotyToolStripMenuItem");
            this.přidatZměnuTeplotyToolStripMenuItem.BackgroundImage = null;
            this.přidatZměnuTeplotyToolStripMenuItem.Name = "přidatZměnuTeplotyToolStripMenuItem";
            this.přidatZměnuTeplotyToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.přidatZměnuTeplotyToolStripMenuItem.Click += new System.EventHandler(this.přidatZměnuTeplotyToolStripMenuItem_Click);
            // 
            // kopieNaNásledujícíDenToolStripMenuItem
            // 
            this.kopieNaNásledujícíDenToolStripMenuItem.AccessibleDescription = null;
            this.kopieNaNásledujícíDenToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.kopieNaNásledujícíDenToolStripMenuItem, "kopieNaNásledujícíDenToolStripMenuItem");
            this.kopieNaNásledujícíDenToolStripMenuItem.BackgroundImage = null;
            this.kopieNaNásledujícíDenToolStripMenuItem.Name = "kopieNaNásledujícíDenToolStripMenuItem";
            this.kopieNaNásledujícíDenToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.kopieNaNásledujícíDenToolStripMenuItem.Click += new System.EventHandler(this.kopieNaNásledujícíDenToolStripMenuItem_Click);
            // 
            // zpětKopieDneToolStripMenuItem
            // 
            this.zpětKopieDneToolStripMenuItem.AccessibleDescription = null;
            this.zpětKopieDneToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.zpětKopieDneToolStripMenuItem, "zpětKopieDneToolStripMenuItem");
            this.zpětKopieDneToolStripMenuItem.BackgroundImage = null;
            this.zpětKopieDneToolStripMenuItem.Name = "zpětKopieDneToolStripMenuItem";
            this.zpětKopieDneToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.zpětKopieDneToolStripMenuItem.Click += new System.EventHandler(this.zpětKopieDneToolStripMenuItem_Click);
            // 
            // kopieCeléhoTýdenníhoProgramuToolStripMenuItem
            // 
            this.kopieCeléhoTýdenníhoProgramuToolStripMenuItem.AccessibleDescription = null;
            this.kopieCeléhoTýdenníhoProgramuToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.kopieCeléhoTýdenníhoProgramuToolStripMenuItem, "kopieCeléhoTýdenníhoProgramuToolStripMenuItem");
            this.kopieCeléhoTýdenníhoProgramuToolStripMenuItem.BackgroundImage = null;
            this.kopieCeléhoTýdenníhoProgramuToolStripMenuItem.Name = "kopieCeléhoTýdenníhoProgramuToolStripMenuItem";
            this.kopieCeléhoTýdenníhoProgramuToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.kopieCeléhoTýdenníhoProgramuToolStripMenuItem.Click += new System.EventHandler(this.kopieCeléhoTýdenníhoProgramuToolStripMenuItem_Click);
            // 
            // cmDelitko
            // 
            this.cmDelitko.AccessibleDescription = null;
            this.cmDelitko.AccessibleName = null;
            resources.ApplyResources(this.cmDelitko, "cmDelitko");
            this.cmDelitko.BackgroundImage = null;
            this.cmDelitko.Font = null;
            this.cmDelitko.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smazatZměnuTeplotyToolStripMenuItem});
            this.cmDelitko.Name = "cmDelitko";
            this.ttObrazuCidla.SetToolTip(this.cmDelitko, resources.GetString("cmDelitko.ToolTip"));
            this.ttTeplota.SetToolTip(this.cmDelitko, resources.GetString("cmDelitko.ToolTip1"));
            this.ttDelitko.SetToolTip(this.cmDelitko, resources.GetString("cmDelitko.ToolTip2"));
            // 
            // smazatZměnuTeplotyToolStripMenuItem
            // 
            this.smazatZměnuTeplotyToolStripMenuItem.AccessibleDescription = null;
            this.smazatZměnuTeplotyToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.smazatZměnuTeplotyToolStripMenuItem, "smazatZměnuTeplotyToolStripMenuItem");
            this.smazatZměnuTeplotyToolStripMenuItem.BackgroundImage = null;
            this.smazatZměnuTeplotyToolStripMenuItem.Name = "smazatZměnuTeplotyToolStripMenuItem";
            this.smazatZměnuTeplotyToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.smazatZměnuTeplotyToolStripMenuItem.Click += new System.EventHandler(this.smazatZměnuTeplotyToolStripMenuItem_Click);
            // 
            // ttTeplota
            // 
            this.ttTeplota.AutoPopDelay = 5000;
            this.ttTeplota.InitialDelay = 100;
            this.ttTeplota.IsBalloon = true;
            this.ttTeplota.ReshowDelay = 100;
            // 
            // ttObrazuCidla
            // 
            this.ttObrazuCidla.AutoPopDelay = 5000;
            this.ttObrazuCidla.InitialDelay = 100;
            this.ttObrazuCidla.ReshowDelay = 100;
            // 
            // ttDelitko
            // 
            this.ttDelitko.AutoPopDelay = 5000;
            this.ttDelitko.InitialDelay = 100;
            this.ttDelitko.ReshowDelay = 100;
            // 
            // timer5
            // 
            this.timer5.Interval = 8000;
            this.timer5.Tick += new System.EventHandler(this.timer5_Tick);
            // 
            // timer6
            // 
            this.timer6.Enabled = true;
            this.timer6.Interval = 25000;
            this.timer6.Tick += new System.EventHandler(this.timer6_Tick);
            // 
            // timer7
            // 
            this.timer7.Enabled = true;
            this.timer7.Interval = 20000;
            this.timer7.Tick += new System.EventHandler(this.timer7_Tick);
            // 
            // timer8
            // 
            this.timer8.Interval = 400;
            this.timer8.Tick += new System.EventHandler(this.timer8_Tick);
            // 
            // timer9
            // 
            this.timer9.Interval = 200;
            this.timer9.Tick += new System.EventHandler(this.timer9_Tick);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.FillWeight = 66.25823F;
            resources.ApplyResources(this.dataGridViewImageColumn1, "dataGridViewImageColumn1");
            this.dataGridViewImageColumn1.Image = ((System.Drawing.Image) resources.GetObject("dataGridViewImageColumn1.Image"));
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // fbVyberAdresar
            // 
            resources.ApplyResources(this.fbVyberAdresar, "fbVyberAdresar");
            // 
            // timer10
            // 
            this.timer10.Interval = 200;
            this.timer10.Tick += new System.EventHandler(this.timer10_Tick);
            // 
            // timer11
            // 
            this.timer11.Interval = 20;
            this.timer11.Tick += new System.EventHandler(this.timer11_Tick);
            // 
            // Form1
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.menuStrip1);
            this.Font = null;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.ttTeplota.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.ttDelitko.SetToolTip(this, resources.GetString("$this.ToolTip1"));
            this.ttObrazuCidla.SetToolTip(this, resources.GetString("$this.ToolTip2"));
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabulkaCidel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataTable1BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGraf1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tcNastaveni.ResumeLayout(false);
            this.zakladniNastaveni.ResumeLayout(false);
            this.zakladniNastaveni.PerformLayout();
            this.NodeK1.ResumeLayout(false);
            this.NodeK1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.konstMaxTeplota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.konstMinTeplota)).EndInit();
            this.NodeK2.ResumeLayout(false);
            this.NodeK2.PerformLayout();
            this.NodeK3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.konstMinimalniDobaZapnutiPI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.konstMinimalniDobaZapnutiHys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.konstPasmoProporcionality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.konstCasovyUsekPI)).EndInit();
            this.NodeK41.ResumeLayout(false);
            this.NodeK41.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.konst12PoziceHlavice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.konst11TeplotaCidla)).EndInit();
            this.NodeK5.ResumeLayout(false);
            this.NodeK5.PerformLayout();
            this.NodeK51.ResumeLayout(false);
            this.NodeK51.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.konstKorekceTeploty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.konstHystSepnuti)).EndInit();
            this.NodeK6.ResumeLayout(false);
            this.NodeK6.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.cmTeplota.ResumeLayout(false);
            this.cmDelitko.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
