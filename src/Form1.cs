/*
 * Holds the controls and the shared state of the main window of a program that configures and
 * reads a control unit. The window has a sensor grid, a settings tree with tab pages of unit
 * constants, a weekly-program editor, report viewers for charts and tables, and a communication
 * log. The unit is reached through a serial port, an FTDI device object or a socket. Private
 * fields track an exchange of requests and replies with the unit: flags for what to send or
 * request, the kind of the last query, and a byte buffer for the reply. Dispose releases the
 * component container when the form is disposed.
 */
using System.Net.Sockets;
using System.Windows.Forms;
using System.IO.Ports;
using System.Resources;



namespace PT41
{
    /// <summary>
    /// Třída, slouží jako ovládač pro hlavní okno.
    /// Obsluhuje tlačítka, pole a menu v hlavním okně.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Layout of the window: a menu strip, then nested split containers and panels that hold
        /// the sensor grid, the tab controls and the settings tree.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Grid of sensors; its columns are the cislo, nazev, dataGridViewTextBoxColumn25 to 29,
        /// Column1 and Column2 fields declared below.
        /// </summary>
        private System.Windows.Forms.DataGridView tabulkaCidel;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Tab control of the settings; the NodeK pages below are its pages, and stromNastaveni is
        /// a tree view next to them.
        /// </summary>
        private System.Windows.Forms.TabControl tcNastaveni;
        private System.Windows.Forms.TabPage zakladniNastaveni;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox tB_kod;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboBox1;
        /// <summary>
        /// The NodeK pages group the constants of the unit, one group of controls per page.
        /// </summary>
        private System.Windows.Forms.TabPage NodeK1;
        private System.Windows.Forms.TabPage NodeK2;
        private System.Windows.Forms.TabPage NodeK3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox konstHysterez;
        private System.Windows.Forms.Label lHyst1;
        private System.Windows.Forms.Label lPI1;
        private System.Windows.Forms.Label lPI2;
        private System.Windows.Forms.Label lHyst2;
        /// <summary>
        /// NumericUpDown controls limit each constant to the control's own Minimum, Maximum and
        /// Increment, so a value outside that range can't be typed in.
        /// </summary>
        private System.Windows.Forms.NumericUpDown konstMinimalniDobaZapnutiPI;
        private System.Windows.Forms.NumericUpDown konstMinimalniDobaZapnutiHys;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown konstPasmoProporcionality;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown konstCasovyUsekPI;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// The two radio buttons pick between the hysteresis settings and the PI settings, each
        /// with its own labels and fields.
        /// </summary>
        private System.Windows.Forms.RadioButton rbKonstPI;
        private System.Windows.Forms.RadioButton rbKonstHystereze;
        private System.Windows.Forms.TabPage NodeK4;
        private System.Windows.Forms.TabPage NodeK41;
        private System.Windows.Forms.Label dobaProvozuKotle;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.NumericUpDown konst12PoziceHlavice;
        private System.Windows.Forms.NumericUpDown konst11TeplotaCidla;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TabPage NodeK5;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label45;
        /// <summary>
        /// Masked text boxes accept only input that fits their masks, here for a phone number and a
        /// PIN.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox konstTelefonniCislo;
        private System.Windows.Forms.MaskedTextBox konstPINkod;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox konstOvladaniGSM;
        private System.Windows.Forms.TabPage NodeK6;
        private System.Windows.Forms.Label konstVerzeFirmware;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TabPage tpProgramy;
        /// <summary>
        /// Tree view of the settings, shown next to the tcNastaveni pages.
        /// </summary>
        private System.Windows.Forms.TreeView stromNastaveni;
        private System.Windows.Forms.ToolStripMenuItem souborToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem konecToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oAplikaciToolStripMenuItem;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Button button6;
        /// <summary>
        /// Serial port used to talk to the unit; the connection is also possible through the FTDI
        /// device and the socket declared further down.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort1;
        /// <summary>
        /// Status bar labels for the send state and for the time left on the connection.
        /// </summary>
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tslPoslano;
        private System.Windows.Forms.ToolStripStatusLabel tslZbyvaPripojeni;
        /// <summary>
        /// The form holds eleven WinForms timers; each raises Tick on the UI thread, so its
        /// handlers may touch the controls directly.
        /// </summary>
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer4;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        /// <summary>
        /// Context menus of the program editor: cmTeplota holds the temperature entries (change,
        /// add, copy to next day, undo copy, copy whole week), and cmDelitko holds the delete entry
        /// for a divider.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmTeplota;
        private System.Windows.Forms.ToolStripMenuItem změnaTeplotyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem přidatZměnuTeplotyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kopieNaNásledujícíDenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zpětKopieDneToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip cmDelitko;
        private System.Windows.Forms.ToolStripMenuItem smazatZměnuTeplotyToolStripMenuItem;
        /// <summary>
        /// Separate tooltips for temperatures, sensor images and dividers.
        /// </summary>
        private System.Windows.Forms.ToolTip ttTeplota;
        private System.Windows.Forms.ToolTip ttObrazuCidla;
        private System.Windows.Forms.ToolTip ttDelitko;
        private System.Windows.Forms.Timer timer5;
        private System.Windows.Forms.Timer timer6;
        private System.Windows.Forms.Timer timer7;
        private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// Binding source over the dsGraf1 data set, feeding the report viewers.
        /// </summary>
        private System.Windows.Forms.BindingSource DataTable1BindingSource;
        private PT41.dsGraf1 dsGraf1;
        /// <summary>
        /// Two report viewers, matching the rbGraf and rbTabulka choice; the sensor, from-date and
        /// to-date for them come from cbCidloProGraf and the two date pickers.
        /// </summary>
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbCidloProGraf;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbTabulka;
        private System.Windows.Forms.RadioButton rbGraf;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer2;
        private System.Windows.Forms.Timer timer8;
        private System.Windows.Forms.Timer timer9;
        /// <summary>
        /// Image lists of pictures for the sensor grid and the program editor.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ImageList imageList3;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.NumericUpDown konstKorekceTeploty;
        private System.Windows.Forms.NumericUpDown konstHystSepnuti;
        private System.Windows.Forms.NumericUpDown konstMinTeplota;
        private System.Windows.Forms.NumericUpDown konstMaxTeplota;
        private System.Windows.Forms.ComboBox konst03Rezim;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStripMenuItem kopieCeléhoTýdenníhoProgramuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        /// <summary>
        /// Folder picker dialog.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog fbVyberAdresar;
        private System.Windows.Forms.TabPage NodeK51;
        private System.Windows.Forms.Timer timer10;
        private System.Windows.Forms.Timer timer11;
        private System.Windows.Forms.Button btZmenaHesla;
        /// <summary>
        /// IP address and port text boxes, the password box and the wifi check box for the network
        /// connection.
        /// </summary>
        private System.Windows.Forms.TextBox tbIPadresa;
        private System.Windows.Forms.TextBox tbPort;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox tb_heslo;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.CheckBox cb_wifi;
        private System.Windows.Forms.CheckBox cb_konstNR;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolStripMenuItem možnostiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetJednotkyPT41ToolStripMenuItem;
        private System.Windows.Forms.ToolStripComboBox tsJazyk;
        /// <summary>
        /// Columns of tabulkaCidel; dataGridViewTextBoxColumn29 is an image column despite its
        /// name, and Column1 and Column2 are check box columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn cislo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nazev;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewTextBoxColumn29;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column2;
        private System.Windows.Forms.Button btSmazatKomunikaci;
        /// <summary>
        /// Text box showing the log of the communication, with btSmazatKomunikaci next to it.
        /// </summary>
        private System.Windows.Forms.TextBox tbVypisKomunikace;
        private System.Windows.Forms.Button button7;

        /// <summary>
        /// Network socket for the unit; it is null until a connection is made.
        /// </summary>
        private Socket client_sock;

        /// <summary>
        /// Uchovává ID právě aktuálního čídla.
        /// </summary>
        public int akt_cidlo;

        /// <summary>
        /// Uchovává ID čídla připojeného k hlavici.
        /// </summary>
        public int akt_cidlo_hlavice;

        /// <summary>
        /// Uchovává informace o přijetí dat.
        /// </summary>
        public bool prijemWifi;

        /// <summary>
        /// Last line read, null until set.
        /// </summary>
        public string nacteny_radek;

        /// <summary>
        /// Uchovává informace o celkovém počtu čidel.
        /// </summary>
        public int pocet_cidel;

        /// <summary>
        /// Container of the designer components; Dispose releases everything added to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Čidla (zóny) 1..Max_pocet_cidel, index 0 se nepoužívá.
        /// </summary>
        private Cidlo[] cidla = new Cidlo[GlobNast.Max_pocet_cidel + 1];

        /// <summary>
        /// Konstanty jednotky, pořadí dává InicializaceKonstant.
        /// </summary>
        private Konstanta[] konstanty = new Konstanta[GlobNast.Pocet_konstant];

        /// <summary>
        /// Týdenní programy 1..Pocet_programu a jejich soubor PT41-PRG.txt.
        /// </summary>
        private Programy programy = new Programy();

        /// <summary>
        /// Panely editoru programu: teploty a dělítka pro každý den týdne.
        /// </summary>
        private SeznamPanelu[] prgTeplota1 = new SeznamPanelu[7];
        /// <summary>
        /// Seven entries each, one per day of the week, for temperature panels and for divider
        /// panels.
        /// </summary>
        private SeznamPanelu[] prgDelitko1 = new SeznamPanelu[7];

        /// <summary>
        /// Rozměry editoru programu v pixelech: levý okraj řádků dnů, horní okraj prvního dne,
        /// šířka dne (24 hodin), výška dne a šířka dělítka.
        /// </summary>
        private int prgLeft = 70;
        private int prgTop = 60;
        /// <summary>
        /// A day of 24 hours spans 468 pixels, so one hour is 468 / 24 = 19.5 pixels and one minute
        /// is 0.325 pixels.
        /// </summary>
        private int prgSirkaDne = 468;
        private int prgVyskaDne = 25;
        private int prgSirkaDelitka = 6;

        /// <summary>
        /// Barvy teplot v editoru programu; používají se indexy 4, 2, 17, 16, 15, 13 a 11 od
        /// nejchladnější po nejteplejší.
        /// </summary>
        private System.Drawing.Color[] barva = new System.Drawing.Color[] {
            System.Drawing.Color.White, System.Drawing.Color.LightGray, System.Drawing.Color.LightSkyBlue,
            System.Drawing.Color.Gray, System.Drawing.Color.RoyalBlue, System.Drawing.Color.Silver,
            System.Drawing.Color.DarkGray, System.Drawing.Color.Gainsboro, System.Drawing.Color.WhiteSmoke,
            System.Drawing.Color.LightSteelBlue, System.Drawing.Color.SteelBlue, System.Drawing.Color.Red,
            System.Drawing.Color.Tomato, System.Drawing.Color.OrangeRed, System.Drawing.Color.Coral,
            System.Drawing.Color.Orange, System.Drawing.Color.Gold, System.Drawing.Color.PaleGreen };

        /// <summary>
        /// Právě se táhne dělítko.
        /// </summary>
        private bool posun = false;

        /// <summary>
        /// Den přepsaný poslední kopií dne a jeho původní úseky (pro zpět), -1 když není co vrátit.
        /// </summary>
        private int prepsanyDen = -1;
        /// <summary>
        /// Sized Pocet_useku so it can hold every segment of the overwritten day.
        /// </summary>
        private Usek[] prepsaneUseky = new Usek[GlobNast.Pocet_useku];

        /// <summary>
        /// Nastavení se čte z jednotky místo posílání.
        /// </summary>
        private bool vycitaniCJ = false;

        /// <summary>
        /// Druh právě poslaného dotazu, podle něj se čeká na délku odpovědi (KolikCekamBytu).
        /// </summary>
        private string coPosilam = "";

        /// <summary>
        /// Řádky 0–2 k poslání do jednotky a k přečtení z jednotky.
        /// </summary>
        private bool[] poslatByte = new bool[3];
        /// <summary>
        /// Three entries each, one flag per row 0 to 2.
        /// </summary>
        private bool[] pozadovatByte = new bool[3];

        /// <summary>
        /// Further flags of things to send; konek and data start set, the password, reset and time
        /// flags start cleared.
        /// </summary>
        private bool poslatKonek = true;
        private bool poslatData = true;
        private bool poslatHeslo = false;
        private bool poslatReset = false;
        private bool posli_cas = false;

        /// <summary>
        /// Co bylo naposledy posláno: řádek / program / konstanta a den programu.
        /// </summary>
        private int poslane_cidlo = -1;
        /// <summary>
        /// Both start at -1, so nothing counts as sent yet.
        /// </summary>
        private int poslany_den = -1;

        /// <summary>
        /// Držené tlačítko '+' nebo '-' pro opakování.
        /// </summary>
        private char stisknuteTlacitko = ' ';

        /// <summary>
        /// Mode flags of the form: nenastavujZmenuKonstanty starts cleared, startuji starts set,
        /// and vyzadatRestart starts cleared.
        /// </summary>
        private bool nenastavujZmenuKonstanty = false;
        private bool startuji = true;
        private bool vyzadatRestart = false;

        /// <summary>
        /// FTDI device object from the FTD2XX_NET library, created with the form.
        /// </summary>
        private FTD2XX_NET.FTDI myFtdiDevice = new FTD2XX_NET.FTDI();
        /// <summary>
        /// Name of the port for the FTDI device, kept as text.
        /// </summary>
        private string nazevPortuFTDI = "";

        /// <summary>
        /// Texty stavů čidla 0–4 (AUTO, AUTO se změnou teploty, MANU, vypnuto z AUTO, vypnuto z MANU).
        /// </summary>
        private string[] stavy = new string[] { "AUTO", "AUTO*", "MANU", "OFF", "OFF" };

        /// <summary>
        /// Number format of en-US fixed at creation, so numbers use a point as decimal separator
        /// whatever the system culture is, e.g. 21.5 is written as "21.5" and not "21,5".
        /// </summary>
        private System.Globalization.NumberFormatInfo format = new System.Globalization.CultureInfo("en-US", false).NumberFormat;

        /// <summary>
        /// Bajty odpovědi ze sériového portu, dokud nepřijde celá.
        /// </summary>
        private System.Collections.Generic.List<byte> prijataData = new System.Collections.Generic.List<byte>();

        /// <summary>
        /// Releases the component container only on explicit disposal (disposing true) and only
        /// when it exists; a finalizer call with disposing false leaves managed objects alone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called in every case so the Form releases its own window handle and resources.
            base.Dispose(disposing);
        }
    }
}
