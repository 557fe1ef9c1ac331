using System;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace PT41
{
    public partial class Form1 : Form
    {
        #region " KONSTRUKTOR, START A KONEC "
        public Form1()
        {
            // čidla, konstanty a programy se načtou ze souborů ještě před oknem, jazyk okna je
            // v PT41.set
            pocet_cidel = GlobNast.Max_pocet_cidel;
            for (int i = 1; i <= GlobNast.Max_pocet_cidel; i++)
            {
                cidla[i] = new Cidlo();
                cidla[i].Cislo = i;
                cidla[i].Cislo_programu = i;
            }
            InicializaceKonstant();
            NactiZeSouboru();
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(GlobNast.Jazyk);
            // Mono má v české kultuře prázdný symbol NaN, prázdný text (neznámá verze firmwaru)
            // by se pak převedl na NaN místo chyby
            if (CultureInfo.CurrentCulture.NumberFormat.NaNSymbol == "")
            {
                CultureInfo kultura = (CultureInfo)CultureInfo.CurrentCulture.Clone();
                kultura.NumberFormat.NaNSymbol = "NaN";
                Thread.CurrentThread.CurrentCulture = kultura;
            }

            InitializeComponent();

            // Mono nenačte z resx jména uzlů stromu: doplní se podle stránek, které uzly vybírají
            string[] jmenaUzlu = { "zakladniNastaveni", "konstanty", "tpProgramy" };
            string[] jmenaKonstant = { "NodeK1", "NodeK2", "NodeK3", "NodeK51", "NodeK6" };
            for (int i = 0; i < jmenaUzlu.Length; i++)
                stromNastaveni.Nodes[i].Name = jmenaUzlu[i];
            for (int i = 0; i < stromNastaveni.Nodes[1].Nodes.Count; i++)
                stromNastaveni.Nodes[1].Nodes[i].Name = jmenaKonstant[i];
            for (int i = 1; i <= GlobNast.Pocet_programu; i++)
                stromNastaveni.Nodes[2].Nodes.Add("program" + Convert.ToString(i), i.ToString("N0").PadLeft(2, ' ') + " " + programy.prg[i].Nazev.Trim());

            // nastavení z PT41.set do okna
            comboBox1.Text = GlobNast.Port;
            tbIPadresa.Text = GlobNast.IPadresaWifi;
            tbPort.Text = GlobNast.PortWifi;
            KonstantyNaForm();
            GlobNast.KomunikujePresWifi = GlobNast.WifiKomunikace;
            tsJazyk.SelectedIndex = Math.Max(0, Array.IndexOf(new string[] { "cs", "pl", "en" }, GlobNast.Jazyk));

            for (int i = 1; i <= pocet_cidel; i++)
                AktualizujRadek(cidla[i], false);
            naplnSeznamCidelProGraf();
            NastavTitulekOkna();
            ZobrazPoslano("", false, false);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // komunikace a programy se rozběhnou až po zobrazení okna (timer10)
            timer10.Enabled = true;
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            UlozDoSouboru();
        }

        private void konecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ukládá Form1_FormClosing
            this.Close();
        }

        // Mono při zavírání okna validuje všechny prvky, i zakázané (.NET jen aktivní prvek):
        // zamčené pole hesla by se pak při každém zavření ptalo na změnu hesla
        public override bool ValidateChildren()
        {
            return ValidateChildren(ValidationConstraints.Enabled | ValidationConstraints.Selectable);
        }
        #endregion

        #region " SOUBORY PT41.set, PT41.txt, PT41-PRG.txt "
        /// <summary>
        /// Načte nastavení (PT41.set), čidla (PT41.txt) a programy (PT41-PRG.txt) ze složky
        /// nastavení. Chybějící soubor nechá výchozí hodnoty.
        /// </summary>
        private void NactiZeSouboru()
        {
            GlobNast.NactiNastaveni(konstanty);

            if (File.Exists("PT41.txt") && !File.Exists(GlobNast.CestaNastaveni + "PT41.txt"))
                File.Copy("PT41.txt", GlobNast.CestaNastaveni + "PT41.txt", true);
            string nazev_souboru = GlobNast.CestaNastaveni + "PT41.txt";
            if (File.Exists(nazev_souboru))
            {
                using (StreamReader sr = File.OpenText(nazev_souboru))
                {
                    while (sr.Peek() >= 0)
                    {
                        nacteny_radek = sr.ReadLine();
                        // řádek kratší než celý záznam se přeskočí, čidlo zůstane výchozí
                        if (nacteny_radek.Length < 34)
                            continue;
                        int cislo = Convert.ToInt16(cti(2));
                        if (cislo < 1 || cislo > GlobNast.Max_pocet_cidel)
                            continue;
                        Cidlo cidlo = cidla[cislo];
                        cidlo.Nazev = cti(20).TrimEnd(' ');
                        cidlo.Cislo_programu = Convert.ToInt16(cti(2));
                        cidlo.Stav = Convert.ToInt16(cti(1));
                        cidlo.Pozadovana = Convert.ToSingle(cti(5), format);
                        cidlo.Prioritni = cti(1) == "T";
                        cidlo.Kontakt = cti(1) == "T";
                        cidlo.Typ = Convert.ToChar(cti(1));
                        cidlo.Aktivni = cti(1) == "T";
                    }
                }
            }

            programy.NactiZeSouboru();
        }

        /// <summary>
        /// Uloží nastavení, čidla a programy. PT41.txt má na řádku jedno čidlo s pevnými šířkami:
        /// číslo 2, název 20, program 2, stav 1, požadovaná teplota 5, prioritní, kontakt (T/F),
        /// typ, aktivní (T/F).
        /// </summary>
        private void UlozDoSouboru()
        {
            GlobNast.UlozNastaveni(konstanty);

            using (StreamWriter sw = File.CreateText(GlobNast.CestaNastaveni + "PT41.txt"))
            {
                for (int i = 1; i <= pocet_cidel; i++)
                {
                    string radek = Convert.ToString(cidla[i].Cislo).PadRight(2);
                    radek += cidla[i].Nazev.Trim().PadRight(20).Substring(0, 20);
                    radek += Convert.ToString(cidla[i].Cislo_programu).PadRight(2);
                    radek += Convert.ToString(cidla[i].Stav);
                    radek += Convert.ToString(cidla[i].Pozadovana, format).PadRight(5);
                    radek += Convert.ToString(cidla[i].Prioritni).Substring(0, 1);
                    radek += Convert.ToString(cidla[i].Kontakt).Substring(0, 1);
                    radek += cidla[i].Typ;
                    radek += Convert.ToString(cidla[i].Aktivni).Substring(0, 1);
                    sw.WriteLine(radek);
                }
            }

            programy.UlozDoSouboru();
        }

        /// <summary>
        /// Odřízne ze začátku nacteny_radek pozice znaků a vrátí je.
        /// </summary>
        private string cti(int pozice)
        {
            string vysledek = nacteny_radek.Substring(0, pozice);
            nacteny_radek = nacteny_radek.Remove(0, pozice);
            return vysledek;
        }
        #endregion

        #region " KOMUNIKACE S JEDNOTKOU "
        /// <summary>
        /// Otevře spojení s jednotkou: přes Wi-Fi socket na IP adresu a port z nastavení a po
        /// něm heslo, jinak sériový port GlobNast.Port. Když se otevřít nedá, řekne to stavový
        /// řádek a dioda a program běží dál.
        /// </summary>
        private void OtevriPort()
        {
            if (GlobNast.KomunikujePresWifi)
            {
                if (client_sock != null) client_sock.Close();
                client_sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                try
                {
                    client_sock.Connect(IPAddress.Parse(GlobNast.IPadresaWifi), Convert.ToInt32(GlobNast.PortWifi));
                    poslatHeslo = true;
                    ZobrazPoslano(GlobNast.LocRM.GetString("msg02") + " " + GlobNast.IPadresaWifi + ":" + GlobNast.PortWifi, false, false);
                }
                catch (Exception)
                {
                    ZobrazPoslano(GlobNast.LocRM.GetString("msg59") + " " + GlobNast.IPadresaWifi + ":" + GlobNast.PortWifi, false, false);
                    NastavDiodu(0);
                }
            }
            else
            {
                try
                {
                    if (serialPort1.IsOpen) serialPort1.Close();
                    serialPort1.PortName = GlobNast.Port;
                    serialPort1.Open();
                    ZobrazPoslano(GlobNast.LocRM.GetString("msg02") + " " + GlobNast.Port, false, false);
                }
                catch (Exception)
                {
                    ZobrazPoslano(GlobNast.LocRM.GetString("msg58") + " " + GlobNast.Port, false, false);
                    NastavDiodu(0);
                }
            }
        }

        private bool JePortOtevren()
        {
            if (GlobNast.KomunikujePresWifi)
                return client_sock != null && client_sock.Connected;
            return serialPort1.IsOpen;
        }

        /// <summary>
        /// Délka odpovědi na právě poslaný dotaz: řádek čidel, program, jinak 11 bajtů.
        /// </summary>
        private int KolikCekamBytu()
        {
            switch (coPosilam)
            {
                case "POLE": return 3 + GlobNast.Max_pocet_cidel + 4;
                case "ZADPRG": return 92;
                default: return 11;
            }
        }

        /// <summary>
        /// Sbírá bajty ze sériového portu (vlákno portu), celou odpověď předá vláknu okna.
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                byte[] prijato = new byte[serialPort1.BytesToRead];
                int kolik = serialPort1.Read(prijato, 0, prijato.Length);
                for (int i = 0; i < kolik; i++)
                    prijataData.Add(prijato[i]);
            }
            catch (Exception)
            {
                return;
            }
            int pocet = prijataData.Count;
            bool konec = pocet >= 4 && prijataData[pocet - 4] == 253 && prijataData[pocet - 3] == 254
                && prijataData[pocet - 2] == 13 && prijataData[pocet - 1] == 10;
            if (pocet >= KolikCekamBytu() || (pocet == 11 && konec))
            {
                // stejně jako u Wi-Fi dostane zpracování buffer doplněný nulami
                byte[] odpoved = new byte[200];
                prijataData.CopyTo(0, odpoved, 0, Math.Min(pocet, odpoved.Length));
                prijataData.Clear();
                this.BeginInvoke(new ZpetneVolani(ZpetneVolaniZpracuj), new object[] { odpoved, true });
            }
        }

        /// <summary>
        /// Zpracuje odpověď jednotky (první bajt opakuje příkaz), obnoví hlídání spojení, diodu
        /// a stavový řádek a pošle další data. Odmítnuté heslo a neznámá odpověď nic dalšího
        /// nepošlou, znovu se posílá po timer5.
        /// </summary>
        private void ZpetneVolaniZpracuj(byte[] odpoved, bool dioda)
        {
            ZobrazKomunikaci(odpoved, true);
            bool pokracovat = true;
            int cislo;
            switch (odpoved[0])
            {
                case 10:    // KONEK: verze firmwaru
                    GlobNast.VerzeFirmware = Encoding.ASCII.GetString(odpoved, 1, 5).Trim();
                    konstVerzeFirmware.Text = GlobNast.VerzeFirmware;
                    poslatKonek = false;
                    break;
                case 16:    // heslo
                    if (odpoved[1] == 'O' && odpoved[2] == 'K')
                        poslatHeslo = false;
                    else
                    {
                        ZobrazPoslano(GlobNast.LocRM.GetString("msg08"), false, false);
                        pokracovat = false;
                    }
                    break;
                case 15:    // DATA: výrobní číslo jednotky
                    GlobNast.Seriove_cislo = Encoding.ASCII.GetString(odpoved, 1, 6).Trim();
                    poslatData = false;
                    ZkontrolujAktivacniKlic();
                    break;
                case 18:
                    poslatReset = false;
                    break;
                case 7:
                    posli_cas = false;
                    break;
                case 11:    // zapsaný řádek čidel
                    if (odpoved[1] < 3) poslatByte[odpoved[1]] = false;
                    break;
                case 12:    // přečtený řádek čidel, kód 4 = řádek 0, 5 = řádek 1, 2 = řádek 2
                    int radek = odpoved[1] == 4 ? 0 : (odpoved[1] == 5 ? 1 : 2);
                    for (int i = 1; i <= GlobNast.Max_pocet_cidel; i++)
                    {
                        byte hodnota = odpoved[2 + i];
                        switch (radek)
                        {
                            case 0:
                                cidla[i].Skutecna = hodnota / 2f - 10;
                                break;
                            case 1:
                                cidla[i].Zapnuto = (hodnota & 1) != 0;
                                cidla[i].Chyba_komunikace = (hodnota & 2) != 0;
                                cidla[i].Chyba_baterie = (hodnota & 4) != 0;
                                cidla[i].Aktivni = (hodnota & 8) == 0;
                                break;
                            case 2:
                                cidla[i].Pozice = hodnota;
                                break;
                        }
                        cidla[i].Datum_precteni = DateTime.Now;
                        AktualizujRadek(cidla[i], false);
                    }
                    pozadovatByte[radek] = false;
                    break;
                case 13:    // zapsaný program
                    cislo = odpoved[2];
                    if (cislo >= 1 && cislo <= GlobNast.Pocet_programu)
                        for (int d = 0; d < 7; d++)
                            programy.prg[cislo].ZrusSiZmenuDne(d);
                    break;
                case 141:   // přečtený program: začátek úseku hodina * 8 + desítky minut, teplota * 2
                    cislo = odpoved[2];
                    if (cislo >= 1 && cislo <= GlobNast.Pocet_programu)
                    {
                        for (int d = 0; d < 7; d++)
                        {
                            for (int u = 0; u < GlobNast.Pocet_useku; u++)
                            {
                                byte cas = odpoved[4 + (d * GlobNast.Pocet_useku + u) * 2];
                                programy.prg[cislo].Useky[d, u].Cas_od = DateTime.Today.AddHours(cas / 8).AddMinutes(cas % 8 * 10);
                                programy.prg[cislo].Useky[d, u].Teplota = odpoved[5 + (d * GlobNast.Pocet_useku + u) * 2] / 2f;
                            }
                            programy.prg[cislo].ZrusSiZmenuDne(d);
                        }
                        if (cislo == GlobNast.Aktualni_program && tcNastaveni.SelectedTab == tpProgramy)
                            VykresliProgram(cislo);
                    }
                    break;
                case 9:     // zapsaná konstanta
                case 137:   // přečtená konstanta
                    cislo = NajdiKonstantuOdpovedi(odpoved[1], odpoved[2]);
                    if (cislo >= 0)
                    {
                        if (odpoved[0] == 137) konstanty[cislo].hodnota = odpoved[3];
                        konstanty[cislo].zmena = false;
                    }
                    break;
                default:
                    pokracovat = false;
                    break;
            }
            coPosilam = "";
            if (pokracovat)
            {
                timer5.Enabled = false;
                timer2.Enabled = false;
                timer2.Enabled = true;
                GlobNast.ProbihaKomunikace = true;
                NastavDiodu(dioda ? 2 : 1);
                ZobrazPoslano("", true, false);
                PosliData();
            }
        }

        /// <summary>
        /// Konstanta podle prvních dvou bajtů rámce, jak je skládá PosliData: písmeno a druhý
        /// znak, nebo číslo za písmenem u označení jako "T10".
        /// </summary>
        private int NajdiKonstantuOdpovedi(byte pismeno, byte znak)
        {
            for (int i = 0; i < GlobNast.Pocet_konstant; i++)
            {
                string ozn = konstanty[i].oznaceni;
                if (ozn == null || ozn.Length < 2 || ozn[0] != pismeno) continue;
                char c = ozn[1];
                if (c >= '0' && c <= '9')
                    c = Convert.ToChar(Convert.ToInt16(ozn.PadRight(3, ' ').Substring(1, 2)));
                if (c == znak) return i;
            }
            return -1;
        }

        /// <summary>
        /// Uložený aktivační klíč se porovná s výrobním číslem jednotky stejně jako zadaný klíč
        /// v button1_Click; bez shody běží zkušební verze.
        /// </summary>
        private void ZkontrolujAktivacniKlic()
        {
            bool platny = GlobNast.Zakodovany_aktivacni_klic == GlobNast.UniverzalniKlic || GlobNast.Aktivacni_klic == GlobNast.Seriove_cislo;
            GlobNast.ZkusebniVerze = !platny;
            tB_kod.Visible = !platny;
            button1.Visible = !platny;
            if (platny) tB_kod.Text = GlobNast.Zakodovany_aktivacni_klic;
            NastavTitulekOkna();
            ZobrazPoslano("", true, true);
        }

        /// <summary>
        /// Označí k poslání všechna čidla, programy a konstanty, tři řádky čidel a čas.
        /// </summary>
        private void NastavZmenuVseho()
        {
            NastavZmenuVsechCidel(1, GlobNast.Max_pocet_cidel);
            for (int i = 1; i <= GlobNast.Pocet_programu; i++)
                programy.prg[i].NastavSiZmenuDne();
            NastavZmenuVsechKonstant();
            for (int i = 0; i < 3; i++)
                poslatByte[i] = true;
            posli_cas = true;
        }
        #endregion
    }
}
