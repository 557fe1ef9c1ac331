/*
 * Loads basic settings from stored constants, handles the choice of serial port and the activation
 * key, and implements the graphical weekly program editor on the tpProgramy tab. VykresliProgram
 * turns a program's sections into one row of panels per day: coloured temperature panels kept in
 * prgTeplota1 and draggable divider panels kept in prgDelitko1. Context-menu and mouse handlers
 * edit those panels, and UlozitEditovanyProgram copies them back into programy.prg. Each panel
 * stores its data in Tag as 10-character fields: day, temperature and start hour for a temperature
 * panel, or day and start hour for a divider. Every reader parses those fields with Substring. In
 * each day's lists, temperature panel k+1 starts at divider k, and panel 0 carries the previous
 * day's last temperature from 0:00.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Resources;
using System.Security.Principal;
using System.Net.Sockets;

namespace PT41
{
    public partial class Form1 : Form
    {
        #region " KONSTRUKTOR + INICIALIZACE NA ZÁKLADĚ XML + INICIALIZACE DALŠÍHO NASTAVENÍ"
        /// <summary>
        /// Builds the Wi-Fi password shown in tb_heslo from the six constants H0 to H5, turning
        /// each into one character. It then mirrors the password and the Wi-Fi switch into
        /// GlobNast.
        /// </summary>
        private void NaplnZakladniNastaveni()
        {
            tb_heslo.Text = Convert.ToString(Convert.ToChar(PrectiKonstantu("H0"))) +
            Convert.ToString(Convert.ToChar(PrectiKonstantu("H1"))) +
            Convert.ToString(Convert.ToChar(PrectiKonstantu("H2"))) +
            Convert.ToString(Convert.ToChar(PrectiKonstantu("H3"))) +
            Convert.ToString(Convert.ToChar(PrectiKonstantu("H4"))) +
            Convert.ToString(Convert.ToChar(PrectiKonstantu("H5")));

            GlobNast.HesloWifi = tb_heslo.Text;

            // Only the character 'A' in constant HE turns Wi-Fi communication on; any other value
            // leaves it off.
            char stav = Convert.ToChar(PrectiKonstantu("HE"));
            if (stav == 'A')
                cb_wifi.Checked = true;
            else
                cb_wifi.Checked = false;

            GlobNast.WifiKomunikace = cb_wifi.Checked;
        }
        /// <summary>
        /// Stores the chosen port name and reopens the serial port at once, except while the form
        /// is still starting up or when communication runs over Wi-Fi.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobNast.Port = comboBox1.Text;

            if (!this.startuji && !GlobNast.KomunikujePresWifi)
                OtevriPort();
        }

        /// <summary>
        /// Accepts the entered key when it equals GlobNast.UniverzalniKlic as typed, or when
        /// GlobNast.Rozkoduj turns it into the serial number.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Cleared first, so a rejected key is never left stored.
            GlobNast.Zakodovany_aktivacni_klic = "";
            string r = tB_kod.Text;
            r = GlobNast.Rozkoduj(r);

            // Rejection switches the program to the trial version.
            if (tB_kod.Text != GlobNast.UniverzalniKlic && r != GlobNast.Seriove_cislo)
            {
                GlobNast.Zakodovany_aktivacni_klic = "";
                GlobNast.Demo = false;
                GlobNast.ZkusebniVerze = true;
                MessageBox.Show(GlobNast.LocRM.GetString("msg16") + " " + GlobNast.LocRM.GetString("msg17"));
            }
            else
            {
                // The raw entered text is stored, not its decoded form. The key box and its button
                // are hidden after acceptance.
                GlobNast.Zakodovany_aktivacni_klic = tB_kod.Text;
                tB_kod.Visible = false;
                button1.Visible = false;
                GlobNast.Demo = false;
                GlobNast.ZkusebniVerze = false;
                ZobrazPoslano("", false, false);
                MessageBox.Show(GlobNast.LocRM.GetString("msg18"));
            }

            // Settings are saved and then read back from the same konstanty object before the
            // window title is refreshed.
            GlobNast.UlozNastaveni(this.konstanty);
            GlobNast.NactiNastaveni(this.konstanty);
            NastavTitulekOkna();
        }

        /// <summary>
        /// Unlocks the password box for editing. The button hides itself until schovatNoveFce sets
        /// its visibility again.
        /// </summary>
        private void btZmenaHesla_Click(object sender, EventArgs e)
        {
            tb_heslo.Enabled = true;
            btZmenaHesla.Visible = false;
            tb_heslo.Focus();
        }

        /// <summary>
        /// Shows the reset menu item, sensor-table columns 7 and 8, and the Wi-Fi controls only
        /// when CisloVerzeFW returns more than 12001. At 12001 or lower they are hidden.
        /// </summary>
        private void schovatNoveFce()
        {
            bool schovat = true;
            if (CisloVerzeFW() > 12001d) schovat = false;

            resetJednotkyPT41ToolStripMenuItem.Enabled = !schovat;
            tabulkaCidel.Columns[7].Visible = !schovat;
            tabulkaCidel.Columns[8].Visible = !schovat;
            cb_wifi.Visible = !schovat;
            label66.Visible = !schovat;
            label69.Visible = !schovat;
            label70.Visible = !schovat;
            tb_heslo.Visible = !schovat;
            btZmenaHesla.Visible = !schovat;
            tbIPadresa.Visible = !schovat;
            tbPort.Visible = !schovat;
            cb_konstNR.Visible = !schovat;
        }
        #endregion

        #region " TAB PROGRAMY "

        #region " INICIALIZACE "

        /// <summary>
        /// Adds the save button and paints the hour grid and the colour legend directly onto
        /// tpProgramy through CreateGraphics.
        /// </summary>
        private void InicializujEditaciProgramu()
        {
            Button btUlozitProgram = new Button();
            btUlozitProgram.Width = 100;
            btUlozitProgram.Height = 30;
            // The button's right edge lines up with the right edge of the day rows.
            btUlozitProgram.Left = prgLeft + prgSirkaDne - btUlozitProgram.Width;
            btUlozitProgram.Top = 8;
            btUlozitProgram.Text = GlobNast.LocRM.GetString("msg11");
            btUlozitProgram.Click += new System.EventHandler(this.btUlozit_Click);
            // The button is disabled when the current entry in cidla has its Kontakt flag set.
            btUlozitProgram.Enabled = !cidla[GlobNast.Aktualni_program].Kontakt;
            tpProgramy.Controls.Add(btUlozitProgram);

            // The grid starts 5 px above the first row and is eight row heights plus 14 px tall.
            int prgTopTemp = prgTop - 5;
            int prgVyskaDneTemp = prgVyskaDne * 8 + 14;

            Graphics G = tpProgramy.CreateGraphics();

            //vykreslení vertikálních linek oddělujících hodiny
            Pen P = new Pen(Color.Black);
            P.DashStyle = DashStyle.Solid;

            int pocetHodin = 24;
            // Draws 23 inner lines, one per hour; with prgSirkaDne 480 they fall every 20 px.
            // Convert.ToInt16 rounds any fractional pixel positions.
            for (int i = 1; i < pocetHodin; i++)
                G.DrawLine(P, Convert.ToInt16(prgLeft + (prgSirkaDne / Convert.ToSingle(pocetHodin)) * i), prgTopTemp, Convert.ToInt16(prgLeft + (prgSirkaDne / Convert.ToSingle(pocetHodin)) * i), prgTopTemp + prgVyskaDneTemp);

            P.Dispose();

            //vykreslení popisků hodin
            SolidBrush myBrush = new SolidBrush(System.Drawing.Color.Black);
            Font F = new Font(FontFamily.GenericSerif, 8, FontStyle.Regular);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            // Draws the labels 2, 4 and so on up to 22, each centred in a 40 px box above its
            // even-hour line. The x position uses integer math, i * prgSirkaDne / 24.
            for (int i = 2; i < 24; i = i + 2)
                G.DrawString(Convert.ToString(i), F, myBrush, new Rectangle(prgLeft + i * prgSirkaDne / 24 - 20, prgTopTemp - 22, 40, 22), sf);

            sf.Dispose();

            //vykreslení jednotky teploty
            int TeplPopisek = 20;
            // The legend sits eight and a half row heights below prgTop, beneath the seven day
            // rows.
            int shoraDole = Convert.ToInt16(prgVyskaDne * 8.5);
            StringFormat sf1 = new StringFormat();
            sf1.Alignment = StringAlignment.Center;
            sf1.LineAlignment = StringAlignment.Center;
            float teplota = 0;
            int index_barvy = 0;

            G.DrawString("°C", F, myBrush, new Rectangle(prgLeft - TeplPopisek, prgTop + shoraDole, TeplPopisek, TeplPopisek), sf1);

            // Each threshold and colour index here matches the bands in VytvorTeplotu and
            // ZmenaTeploty. For example, "<21" uses barva[17], which is the colour for 19 up to
            // just under 21 degrees.
            for (int i = 0; i < 7; i++)
            {
                switch (i)
                {
                    case 0:
                        teplota = 15; index_barvy = 4;
                        break;
                    case 1:
                        teplota = 19; index_barvy = 2;
                        break;
                    case 2:
                        teplota = 21; index_barvy = 17;
                        break;
                    case 3:
                        teplota = 23; index_barvy = 16;
                        break;
                    case 4:
                        teplota = 25; index_barvy = 15;
                        break;
                    case 5:
                        teplota = 30; index_barvy = 13;
                        break;
                    case 6:
                        teplota = 50; index_barvy = 11;
                        break;
                }
                G.DrawString("<" + Convert.ToString(teplota), F, myBrush, new Rectangle(prgLeft + i * prgSirkaDne / 7, prgTop + shoraDole, TeplPopisek * 2, TeplPopisek), sf1);
                SolidBrush myBrush1 = new SolidBrush(barva[index_barvy]);
                // Each swatch is half a label high and sits 1.5 label widths to the right of its
                // legend entry's left edge.
                G.FillRectangle(myBrush1, new Rectangle(Convert.ToInt16(prgLeft + i * prgSirkaDne / 7 + TeplPopisek * 1.5), Convert.ToInt16(prgTop + shoraDole + TeplPopisek / 4), Convert.ToInt16(TeplPopisek / 2), Convert.ToInt16(TeplPopisek / 2)));
                myBrush1.Dispose();
            }
            myBrush.Dispose();
            F.Dispose();
            sf1.Dispose();

            G.Dispose();
        }

        private void btUlozit_Click(object sender, EventArgs e)
        {
            // Does nothing when Aktualni_program is negative.
            if (GlobNast.Aktualni_program < 0) return;

            UlozitEditovanyProgram(GlobNast.Aktualni_program);
        }
        #endregion

        #region " VYKRESLETÍ PROGRAMU"
        /// <summary>
        /// Rebuilds the tab for program cislo. Each section's start time becomes a divider plus a
        /// temperature panel running to 24 h, and the previous panel is then trimmed to end at that
        /// divider. A section whose start equals the previous section's start ends the day. This
        /// matches the repeated trailing sections written by UlozitEditovanyProgram.
        /// </summary>
        private void VykresliProgram(int cislo)
        {
            //odstranit předchozí grafiku
            while (tpProgramy.Controls.Count > 0) tpProgramy.Controls[0].Dispose();
            // Dispose removes each control from the collection, so the loop above ends once it is
            // empty.
            tpProgramy.Controls.Clear();

            //vložit label
            Label label = new Label();
            label.Text = "Program " + Convert.ToString(GlobNast.Aktualni_program);
            label.AutoSize = true;
            label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label.Location = new System.Drawing.Point(prgLeft, 10);
            label.Size = new System.Drawing.Size(44, 16);
            tpProgramy.Controls.Add(label);

            //vložit textBox pro název programu
            TextBox textbox = new TextBox();
            textbox.Location = new System.Drawing.Point(prgLeft + 120, 9);
            textbox.Size = new System.Drawing.Size(225, 20);
            textbox.TabIndex = 0;
            // The name comes from programy.prg at index Aktualni_program, not at index cislo.
            textbox.Text = programy.prg[GlobNast.Aktualni_program].Nazev.Trim();
            textbox.TextChanged += new System.EventHandler(zmenaNazvuProgramu);
            // TextChanged writes every keystroke through at once. Validating can cancel leaving
            // the box when the name is already used.
            textbox.Validating += new System.ComponentModel.CancelEventHandler(kontrolaUnikatnostiNazvuProgramu);
            tpProgramy.Controls.Add(textbox);

            Usek usek;
            float cas_hodiny = 0;
            bool konec = false;
            // Keeps the first start time read (day 0, section 0); after the loop it ends day 0's
            // leading panel.
            float cas_hodiny_max = -1;
            // Z-order index passed to SetChildIndex; it grows with every panel created.
            int indexPrvku = 1;
            int poradi = 0;
            float poslCasHod = -1;
            float teplota = 0;

            for (int i = 0; i < 7; i++)
            {
                // The per-day panel lists are recreated on every draw.
                prgTeplota1[i] = new SeznamPanelu();
                prgDelitko1[i] = new SeznamPanelu();
            }
            for (int i = 0; i < 7; i++)
            {
                Label label_den = null;
                switch (i)
                {
                    case 0:
                        label_den = new Label(); label_den.Text = GlobNast.LocRM.GetString("msg40"); break;
                    case 1:
                        label_den = new Label(); label_den.Text = GlobNast.LocRM.GetString("msg41"); break;
                    case 2:
                        label_den = new Label(); label_den.Text = GlobNast.LocRM.GetString("msg42"); break;
                    case 3:
                        label_den = new Label(); label_den.Text = GlobNast.LocRM.GetString("msg43"); break;
                    case 4:
                        label_den = new Label(); label_den.Text = GlobNast.LocRM.GetString("msg44"); break;
                    case 5:
                        label_den = new Label(); label_den.Text = GlobNast.LocRM.GetString("msg45"); break;
                    case 6:
                        label_den = new Label(); label_den.Text = GlobNast.LocRM.GetString("msg46"); break;
                }

                label_den.AutoSize = true;
                label_den.Left = 0;
                // Rows are prgVyskaDne high with 5 px gaps; day labels sit 5 px below each row's
                // top.
                label_den.Top = prgTop + 5 + i * (prgVyskaDne + 5);
                tpProgramy.Controls.Add(label_den);

                konec = false;
                poradi = 0;
                int j = 0;
                while (!konec && j < GlobNast.Pocet_useku)
                {
                    usek = programy.prg[cislo].Useky[i, j];
                    // For example, 6:30 gives 390 minutes, which is 6.5 h.
                    cas_hodiny = Convert.ToSingle(usek.Cas_od.TimeOfDay.TotalMinutes / 60d); //převod času na desetinné číslo

                    // A repeated start time ends the day. Unless this is day 6, the next day gets
                    // its leading panel from 0 to 24 h with the last temperature, inserted at
                    // index 0.
                    if (j > 0 && cas_hodiny == poslCasHod)
                    {
                        //poslední usek - ukončíme cyklus                        
                        konec = true;

                        if (i < 6) //vyplnit další den
                        {
                            VytvorTeplotu(i + 1, 0, 0, 24, teplota, indexPrvku++);
                            poslCasHod = 0;
                            poradi = 0;
                        }
                    }
                    if (!konec)
                    {
                        if (cas_hodiny_max < 0) cas_hodiny_max = cas_hodiny;

                        // Trims the previous panel to end at this divider, minus the divider
                        // width. Day 0 has no leading panel yet, because it is inserted after the
                        // loop, so its previous panel is at poradi - 1. Other days already hold
                        // their leading panel at index 0, so their previous panel is at poradi.
                        if ((i > 0 && poradi >= 0) || poradi > 0)
                            if (i == 0)
                                prgTeplota1[i].Panely[poradi - 1].Width = Convert.ToInt16(Convert.ToSingle(prgSirkaDne) / 24f * (cas_hodiny - poslCasHod) - prgSirkaDelitka);
                            else
                                prgTeplota1[i].Panely[poradi].Width = Convert.ToInt16(Convert.ToSingle(prgSirkaDne) / 24f * (cas_hodiny - poslCasHod) - prgSirkaDelitka);

                        // Passing 101 (anything over 100) appends both new panels to the day's
                        // lists.
                        VytvorDelitko(i, 101, cas_hodiny, indexPrvku++); //vytvořit záchytný bod / dělítko
                        teplota = usek.Teplota;
                        VytvorTeplotu(i, 101, cas_hodiny, 24, teplota, indexPrvku++);

                        poslCasHod = cas_hodiny;
                        poradi++;

                        // After the last allowed section, the next day's leading panel is created
                        // the same way.
                        if (j == GlobNast.Pocet_useku - 1 && i < 6) //vyplnit další den
                        {
                            VytvorTeplotu(i + 1, 0, 0, 24, teplota, indexPrvku++);
                            poslCasHod = 0;
                            poradi = 1;
                        }
                    }
                    j++;
                }
            }
            //vyplnit první
            VytvorTeplotu(0, 0, 0, cas_hodiny_max, teplota, indexPrvku++);
        }

        /// <summary>
        /// Section i of a day takes divider i's time and temperature panel i + 1's temperature.
        /// Sections past the last divider repeat the last values, which VykresliProgram reads as
        /// the end of the day. A day without dividers gets 0:00 and 22 in every section. Panel 0 is
        /// not saved, because it repeats the previous day.
        /// </summary>
        private void UlozitEditovanyProgram(int cisloProgramu)
        {
            prepsanyDen = -1;
            float casHod = 0;
            DateTime dtCas_od;
            DateTime dtCas_do;
            float teplota = 0;

            for (int den = 0; den < 7; den++)
            {
                dtCas_od = Convert.ToDateTime("0:00");
                dtCas_do = Convert.ToDateTime("0:00");
                teplota = 22;
                for (int i = 0; i < GlobNast.Pocet_useku; i++)
                {
                    if (i < prgDelitko1[den].Panely.Count)
                    {
                        casHod = Convert.ToSingle(Convert.ToString(prgDelitko1[den].Panely[i].Tag).Substring(10, 10));
                        // Turns an hour fraction into H:mm text; for example, 6.5 gives "6" + ":"
                        // + "30".
                        dtCas_od = Convert.ToDateTime(Convert.ToString(Math.Truncate(casHod)) + ":" + Convert.ToString(Convert.ToInt16((casHod - Math.Truncate(casHod)) * 60)).PadLeft(2, '0'));
                        teplota = Convert.ToSingle(Convert.ToString(prgTeplota1[den].Panely[i + 1].Tag).Substring(10, 10));
                    }
                    programy.prg[cisloProgramu].Useky[den, i].Teplota = teplota;
                    programy.prg[cisloProgramu].Useky[den, i].Cas_od = dtCas_od;
                }
            }
            NastavTeplotuStart(-1);
        }

        /// <summary>
        /// Cancels validation when another index from 1 to Max_pocet_cidel already has the typed
        /// name in cidla; blank names are skipped. Setting i to the maximum ends the loop after the
        /// first match.
        /// </summary>
        private void kontrolaUnikatnostiNazvuProgramu(object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            for (int i = 1; i <= GlobNast.Max_pocet_cidel; i++)
            {
                if (i != GlobNast.Aktualni_program
                    && cidla[i].Nazev.TrimEnd() != ""
                    && textBox.Text == cidla[i].Nazev.TrimEnd())
                {
                    MessageBox.Show("Název již existuje!");
                    e.Cancel = true;
                    i = GlobNast.Max_pocet_cidel;
                }
            }
        }

        /// <summary>
        /// Passes a name edit on to programy.prg, to the tree node keyed "program" plus the number,
        /// to tabulkaCidel and to cidla.
        /// </summary>
        private void zmenaNazvuProgramu(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            programy.prg[GlobNast.Aktualni_program].Nazev = textBox.Text;
            // The tree node keeps its first three characters before the new name. The node must
            // exist, or indexing [0] throws.
            stromNastaveni.Nodes.Find("program" + Convert.ToString(GlobNast.Aktualni_program), true)[0].Text = stromNastaveni.Nodes.Find("program" + Convert.ToString(GlobNast.Aktualni_program), true)[0].Text.Substring(0, 3) + textBox.Text;
            // Programs are numbered from 1 while table rows start at 0, hence the row index
            // Aktualni_program - 1.
            if (GlobNast.Aktualni_program <= tabulkaCidel.Rows.Count)
            {
                tabulkaCidel.Rows[GlobNast.Aktualni_program - 1].Cells[1].Value = textBox.Text;
                cidla[GlobNast.Aktualni_program].Nazev = textBox.Text;
            }
        }
        #endregion

        #region " TEPLOTY A VÁŽÍTKA "
        /// <summary>
        /// Creates a temperature panel on row den from hour zacatek to hour konec. With prgSirkaDne
        /// 480 (20 px per hour) and prgSirkaDelitka 6, zacatek 6 and konec 24 give Left = prgLeft +
        /// 123 and Width = 357. A poradi above 100 appends to the day's list; otherwise the panel
        /// is inserted at that index.
        /// </summary>
        private void VytvorTeplotu(int den, int poradi, float zacatek, float konec, float teplota, int indexPrvku)
        {
            Panel panel = new Panel();
            panel.Height = prgVyskaDne;
            panel.Top = prgTop + den * (prgVyskaDne + 5);
            panel.Left = Convert.ToInt16(prgLeft + Convert.ToSingle(prgSirkaDne) / 24f * zacatek + prgSirkaDelitka / 2);
            panel.Width = Convert.ToInt16(Convert.ToSingle(prgSirkaDne) / 24f * (konec - zacatek) - prgSirkaDelitka / 2);

            int cislo_barvy = 4;
            // Colour bands are: under 15, 15–19, 19–21, 21–23, 23–25, 25–30, and 30 or more. For
            // example, 20.5 falls into barva[17].
            if (teplota < 15) cislo_barvy = 4;
            else if (teplota < 19) cislo_barvy = 2;
            else if (teplota < 21) cislo_barvy = 17;
            else if (teplota < 23) cislo_barvy = 16;
            else if (teplota < 25) cislo_barvy = 15;
            else if (teplota < 30) cislo_barvy = 13;
            else cislo_barvy = 11;

            panel.BackColor = barva[cislo_barvy];
            panel.ContextMenuStrip = cmTeplota;
            panel.BringToFront();
            // The three fields are read at offsets 0, 10 and 20, so each value has to print in at
            // most 10 characters.
            panel.Tag = Convert.ToString(den).PadRight(10, ' ') + Convert.ToString(teplota).PadRight(10, ' ') + Convert.ToString(zacatek).PadRight(10, ' ');
            VytvorToolTipProTeplotu(panel);
            if (poradi > 100)
                prgTeplota1[den].Panely.Add(panel);
            else
                prgTeplota1[den].Panely.Insert(poradi, panel);

            tpProgramy.Controls.Add(panel);
            tpProgramy.Controls.SetChildIndex(panel, indexPrvku);
        }

        private void VytvorToolTipProTeplotu(Panel panel)
        {
            // Reads the temperature field of the Tag, characters 10 to 19.
            float teplota = Convert.ToSingle(Convert.ToString(panel.Tag).Substring(10, 10));
            ttTeplota.SetToolTip(panel, Convert.ToString(teplota) + "°C");
        }

        /// <summary>
        /// Creates a divider prgSirkaDelitka wide and centred on hour zacatek. Its Tag holds only
        /// the day and the start hour, so the hour is at offset 10.
        /// </summary>
        private void VytvorDelitko(int den, int poradi, float zacatek, int indexPrvku)
        {
            Panel panel = new Panel();
            panel.Height = prgVyskaDne;
            panel.Top = prgTop + den * (prgVyskaDne + 5);
            panel.Left = Convert.ToInt16(prgLeft + Convert.ToSingle(prgSirkaDne) / 24f * zacatek - prgSirkaDelitka / 2);
            panel.Width = prgSirkaDelitka;
            panel.BackColor = Color.Lime;
            panel.BorderStyle = BorderStyle.FixedSingle;
            panel.MouseEnter += new System.EventHandler(this.delitko_MouseEnter);
            panel.MouseLeave += new System.EventHandler(this.delitko_MouseLeave);
            panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.delitko_MouseDown);
            panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.delitko_MouseUp);
            panel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.delitko_MouseMove);
            panel.ContextMenuStrip = cmDelitko;
            panel.Tag = Convert.ToString(den).PadRight(10, ' ') + Convert.ToString(zacatek).PadRight(10, ' ');
            VytvorToolTipProDelitko(panel);

            if (poradi > 100)
                prgDelitko1[den].Panely.Add(panel);
            else
                prgDelitko1[den].Panely.Insert(poradi, panel);

            tpProgramy.Controls.Add(panel);
            tpProgramy.Controls.SetChildIndex(panel, indexPrvku);
        }

        private void VytvorToolTipProDelitko(Panel delitko)
        {
            // For example, 6.25 gives "6:15".
            float cas = Convert.ToSingle(Convert.ToString(delitko.Tag).Substring(10, 10));
            ttDelitko.SetToolTip(delitko, Convert.ToString(Math.Truncate(cas)) + ":" + Convert.ToString(Convert.ToInt16((cas - Math.Truncate(cas)) * 60)).PadLeft(2, '0'));
        }

        private void delitko_MouseEnter(object sender, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.VSplit;
        }

        private void delitko_MouseLeave(object sender, System.EventArgs e)
        {
            // While a drag is in progress, the split cursor stays on even if the mouse leaves the
            // narrow panel.
            if (!posun)
                this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void delitko_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            posun = true;
            this.Cursor = System.Windows.Forms.Cursors.VSplit;
        }

        private void delitko_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            posun = false;
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// While posun is set, moves the divider in 10-minute steps and keeps it between its
        /// neighbours.
        /// </summary>
        private void delitko_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Panel panel = (Panel)sender;
            //vyhledat pozici
            int den = -1;
            int cisloPanelu = -1;
            // Finds the day and the index of the dragged divider by a linear search through all
            // seven days.
            for (int i = 0; i < 7 && den == -1; i++)
                for (int y = 0; y < prgDelitko1[i].Panely.Count && den == -1; y++)
                    if (prgDelitko1[i].Panely[y] == panel)
                    {
                        den = i;
                        cisloPanelu = y;
                    }

            int pravyKraj = prgLeft + prgSirkaDne;
            int levyKraj = prgLeft;
            if (cisloPanelu >= 0)
            {
                // The left limit is the start of the interval before this divider (the temperature
                // panel with the same index), which is just right of the previous divider.
                if (cisloPanelu > 0) //nastavit dolní hranici pohybu delítka
                    levyKraj = prgTeplota1[den].Panely[cisloPanelu].Left;

                // The right limit is the start of the interval after the next divider (temperature
                // panel index + 2), minus one divider width.
                if (cisloPanelu < prgDelitko1[den].Panely.Count - 1)  //nastavit horní hranici pohybu delítka
                    pravyKraj = prgTeplota1[den].Panely[cisloPanelu + 2].Left - prgSirkaDelitka;

                if (posun)
                    if (e.X + panel.Left + prgSirkaDelitka <= 2 + pravyKraj && e.X + panel.Left > levyKraj)
                    {
                        // e.X is relative to the panel, so adding panel.Left gives the position on
                        // the tab. For example, 130 px into a 480 px day gives 130 / 480 × 144 =
                        // 39 sixths, which is 6.5 h; then 39 × 480 / 24 / 6 gives back 130 px.
                        int t = Convert.ToInt16(Convert.ToSingle(e.X + panel.Left - prgLeft) / prgSirkaDne * 24 * 6); //pozice v 1/6 hodiny !!!
                        panel.Tag = Convert.ToString(panel.Tag).Substring(0, 10) + Convert.ToString(Convert.ToSingle(t) / 6).PadRight(10, ' ');                        
                        t = t * prgSirkaDne / 24 / 6;
                        panel.Left = t + prgLeft - prgSirkaDelitka / 2;
                        VytvorToolTipProDelitko(panel);
                        // Resizes the interval before the divider and moves the start of the
                        // interval after it.
                        PremalujInterval(den, cisloPanelu);
                    }
            }
        }

        /// <summary>
        /// Fits interval cisloUseku to the divider after it. A day's last interval stretches to the
        /// row's right edge. Otherwise it ends at divider cisloUseku, and the next interval's start
        /// moves to that divider's centre; a centre 130 px into a 480 px day gives 6.5 h.
        /// </summary>
        private void PremalujInterval(int den, int cisloUseku)
        {
            if (cisloUseku >= prgTeplota1[den].Panely.Count - 1)
                prgTeplota1[den].Panely[cisloUseku].Width = prgLeft + prgSirkaDne - prgTeplota1[den].Panely[cisloUseku].Left;
            else
            {
                prgTeplota1[den].Panely[cisloUseku].Width = prgDelitko1[den].Panely[cisloUseku].Left - prgTeplota1[den].Panely[cisloUseku].Left;
                OpravZacatekTeploty(prgTeplota1[den].Panely[cisloUseku + 1], (prgDelitko1[den].Panely[cisloUseku].Left + prgSirkaDelitka / 2 - prgLeft) * (24) / Convert.ToSingle(prgSirkaDne));
            }
        }
        #endregion

        #region " CONTEXT MENU TEPLOTA"
        /// <summary>
        /// Opens ZmenaTeplotyForm at the menu's position for the clicked interval, limits the value
        /// to half of constants MI and MX, and applies the result.
        /// </summary>
        private void změnaTeplotyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem toolStripMenu = (ToolStripMenuItem)sender;
            ContextMenuStrip contextMenuStrip = (ContextMenuStrip)toolStripMenu.GetCurrentParent();
            Panel panel = (Panel)contextMenuStrip.SourceControl;

            int den = Convert.ToInt16(Convert.ToString(panel.Tag).Substring(0, 10));
            float teplota = Convert.ToSingle(Convert.ToString(panel.Tag).Substring(10, 10));
            int cisloUseku = prgTeplota1[den].Panely.IndexOf(panel);

            ZmenaTeplotyForm z = new ZmenaTeplotyForm();
            z.Left = contextMenuStrip.Left;
            z.Top = contextMenuStrip.Top;
            z.teplota1 = teplota;
            // A wide range is set first. Then the starting value is clamped into half of MI and MX
            // before those halves become the limits.
            z.teplota.Minimum = -100;
            z.teplota.Maximum = 1000;
            if (Convert.ToDecimal(z.teplota1) < (Convert.ToDecimal(PrectiKonstantu("MI"))) / 2) z.teplota1 = Convert.ToSingle(PrectiKonstantu("MI")) / 2;
            z.teplota.Minimum = (Convert.ToDecimal(PrectiKonstantu("MI"))) / 2;
            if (Convert.ToDecimal(z.teplota1) > Convert.ToDecimal(PrectiKonstantu("MX")) / 2) z.teplota1 = Convert.ToSingle(PrectiKonstantu("MX")) / 2;
            z.teplota.Maximum = Convert.ToDecimal(PrectiKonstantu("MX")) / 2;
            z.ShowDialog();
            teplota = z.teplota1;
            z.Dispose();

            //změnit aktuální
            ZmenaTeploty(panel, teplota);

            //změnit sousední
            if (den < 6 && cisloUseku == prgTeplota1[den].Panely.Count - 1)
                ZmenaTeploty(prgTeplota1[den + 1].Panely[0], teplota);
            // A day's first interval continues the previous day's last one, so the two are
            // recoloured together.
            if (den > 0 && cisloUseku == 0)
                ZmenaTeploty(prgTeplota1[den - 1].Panely[prgTeplota1[den - 1].Panely.Count - 1], teplota);

            //změnit sousední dny (pondělí - neděle)
            if (den == 6 && cisloUseku == prgTeplota1[den].Panely.Count - 1)
                ZmenaTeploty(prgTeplota1[0].Panely[0], teplota);
            // Day 0 and day 6 are linked the same way, which closes the week.
            if (den == 0 && cisloUseku == 0)
                ZmenaTeploty(prgTeplota1[6].Panely[prgTeplota1[6].Panely.Count - 1], teplota);
        }

        /// <summary>
        /// Moves a temperature panel's start to hour zacatek and keeps its right edge in place: the
        /// width grows by as much as Left shrinks.
        /// </summary>
        private void OpravZacatekTeploty(Panel panel, float zacatek)
        {
            panel.Tag = Convert.ToString(panel.Tag).Substring(0, 20) + Convert.ToString(zacatek).PadRight(10, ' ');
            panel.Width = panel.Width + panel.Left - prgLeft - Convert.ToInt16(Convert.ToSingle(prgSirkaDne) / 24 * zacatek + prgSirkaDelitka / 2);
            panel.Left = prgLeft + Convert.ToInt16(Convert.ToSingle(prgSirkaDne) / 24 * zacatek + prgSirkaDelitka / 2);
        }

        /// <summary>
        /// Updates a temperature panel's colour, tooltip and Tag temperature field, keeping its day
        /// and start hour. It needs the three-field Tag that only temperature panels carry.
        /// </summary>
        private void ZmenaTeploty(Panel panel, float teplota)
        {
            int cislo_barvy = 4;
            if (teplota < 15) cislo_barvy = 4;
            else if (teplota < 19) cislo_barvy = 2;
            else if (teplota < 21) cislo_barvy = 17;
            else if (teplota < 23) cislo_barvy = 16;
            else if (teplota < 25) cislo_barvy = 15;
            else if (teplota < 30) cislo_barvy = 13;
            else cislo_barvy = 11;

            ttTeplota.SetToolTip(panel, Convert.ToString(teplota) + "°C");
            panel.BackColor = barva[cislo_barvy];
            panel.Tag = Convert.ToString(panel.Tag).Substring(0, 10) + Convert.ToString(teplota).PadRight(10, ' ') + Convert.ToString(panel.Tag).Substring(20, 10);
        }

        /// <summary>
        /// Splits the clicked interval at its midpoint, and both halves keep its temperature; an
        /// interval from 6 to 10 h gets a new divider at 8 h. Nothing is added when the interval is
        /// 40 minutes or shorter.
        /// </summary>
        private void přidatZměnuTeplotyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem toolStripMenu = (ToolStripMenuItem)sender;
            ContextMenuStrip contextMenuStrip = (ContextMenuStrip)toolStripMenu.GetCurrentParent();
            Panel panel = (Panel)contextMenuStrip.SourceControl;

            int den = Convert.ToInt16(Convert.ToString(panel.Tag).Substring(0, 10));
            float teplota = Convert.ToSingle(Convert.ToString(panel.Tag).Substring(10, 10));
            float zacatek = Convert.ToSingle(Convert.ToString(panel.Tag).Substring(20, 10));
            float konec = 24;
            int indexPanelu = prgTeplota1[den].Panely.IndexOf(panel);

            if (indexPanelu >= 0)
            {
                if (indexPanelu < prgTeplota1[den].Panely.Count - 1)
                    konec = Convert.ToSingle(Convert.ToString(prgTeplota1[den].Panely[indexPanelu + 1].Tag).Substring(20, 10));
                zacatek = zacatek + (konec - zacatek) / 2;

                // Refuses with an error when the day already has more intervals than Pocet_useku.
                if (prgTeplota1[den].Panely.Count > GlobNast.Pocet_useku)
                    MessageBox.Show(GlobNast.LocRM.GetString("msg14a") + " " + Convert.ToString(GlobNast.Pocet_useku) + GlobNast.LocRM.GetString("msg14b"), GlobNast.LocRM.GetString("msg09a"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                {
                    if ((konec - zacatek) * 60 > 20)
                    {
                        // Divider indexPanelu directly follows interval indexPanelu, and the new
                        // interval goes right after it, keeping one more interval than dividers.
                        VytvorDelitko(den, indexPanelu, zacatek, 100);
                        VytvorTeplotu(den, indexPanelu + 1, zacatek, konec, teplota, 100);
                        PremalujInterval(den, indexPanelu);
                    }
                }
            }
        }

        /// <summary>
        /// Inserts a 22 °C interval at the whole hour nearest the menu's position. It ends half an
        /// hour before the next change (or at 23:30) and is followed by a half-hour interval
        /// restoring the earlier temperature. With dividers at 6 and 22 h and the menu at 10 h,
        /// pozice is 1, and the result is intervals of 22 °C (10–21.5 h) and the old 6 h
        /// temperature (21.5–22 h).
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem toolStripMenu = (ToolStripMenuItem)sender;
            ContextMenuStrip contextMenuStrip = (ContextMenuStrip)toolStripMenu.GetCurrentParent();
            Panel panel = (Panel)contextMenuStrip.SourceControl;
            int den = Convert.ToInt16(Convert.ToString(panel.Tag).Substring(0, 10));
            // Turns the menu's screen x into an offset inside the day row by subtracting the form
            // and container offsets, prgLeft and 10. It then converts that offset to hours, and
            // Convert.ToInt16 rounds it to a whole hour.
            int poz = contextMenuStrip.Left - this.Left - splitContainer1.Panel2.Left - tcNastaveni.Left - tpProgramy.Left - prgLeft - 10;
            poz = Convert.ToInt16(Convert.ToSingle(poz) / Convert.ToSingle(prgSirkaDne) * 24);
            int index = 0;
            float cas = 0;
            float konecCasu = -1;
            // 101 means no later interval was found. Both dividers are then appended, and pozice
            // is moved to 203 so the new intervals are appended too. Otherwise pozice is the index
            // of the divider that ends the interval holding poz.
            int pozice = 101;
            while (pozice == 101 && index < prgTeplota1[den].Panely.Count)
            {
                cas = Convert.ToSingle(Convert.ToString(prgTeplota1[den].Panely[index].Tag).Substring(20, 10));
                if (cas >= poz)
                {
                    konecCasu = cas;
                    pozice = index - 1;
                }
                index++;
            }

            if (konecCasu == -1) konecCasu = 24;
            // The new interval ends half an hour before the next change, leaving room for the
            // restoring interval.
            konecCasu -= 0.5f;

            // Refuses when the day already has half of Pocet_useku intervals or more, because this
            // adds two at once.
            if (prgTeplota1[den].Panely.Count >= GlobNast.Pocet_useku / 2)
            {
                MessageBox.Show(GlobNast.LocRM.GetString("msg14a") + " " + Convert.ToString(GlobNast.Pocet_useku / 2) + GlobNast.LocRM.GetString("msg14c"), GlobNast.LocRM.GetString("msg09"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Only proceeds when more than half an hour lies between poz and the shortened end.
            if (konecCasu - poz > 0.5)
            {
                int indexPrvku = 1;
                // The interval holding poz is cut at poz, and its temperature comes back after the
                // added interval, so the day keeps one interval more than it has dividers.
                int usek = Math.Min(pozice, prgDelitko1[den].Panely.Count);
                float teplota = Convert.ToSingle(Convert.ToString(prgTeplota1[den].Panely[usek].Tag).Substring(10, 10));
                //vložit mezi dvě dělítka
                VytvorDelitko(den, pozice++, poz, indexPrvku++);
                VytvorDelitko(den, pozice++, konecCasu, indexPrvku++);

                //když se vložilo mezi první dvě dělítka, chceme aby poslední dělítko bylo až na konci
                if (pozice > 101) pozice = 203;
                VytvorTeplotu(den, pozice - 1, poz, konecCasu, 22, indexPrvku++);
                VytvorTeplotu(den, pozice, konecCasu, konecCasu + 0.5f, teplota, indexPrvku++);
                // Trims the cut interval so it ends at poz.
                PremalujInterval(den, usek);
            }
        }

        /// <summary>
        /// Deletes the clicked divider together with the interval after it, then stretches the
        /// interval before it to the next divider or to the day's end. A day's only divider is
        /// refused with an error.
        /// </summary>
        private void smazatZměnuTeplotyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem toolStripMenu = (ToolStripMenuItem)sender;
            ContextMenuStrip contextMenuStrip = (ContextMenuStrip)toolStripMenu.GetCurrentParent();
            Panel panel = (Panel)contextMenuStrip.SourceControl;

            int den = Convert.ToInt16(Convert.ToString(panel.Tag).Substring(0, 10));
            if (prgDelitko1[den].Panely.Count == 1)
                MessageBox.Show(GlobNast.LocRM.GetString("msg15"), GlobNast.LocRM.GetString("msg09a"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                int cisloPanelu = prgDelitko1[den].Panely.IndexOf(panel);
                if (cisloPanelu >= 0)
                {
                    //smazat vážení
                    prgDelitko1[den].Panely[cisloPanelu].Dispose();
                    prgDelitko1[den].Panely.RemoveAt(cisloPanelu);
                    //smazat teplotu za vážením
                    prgTeplota1[den].Panely[cisloPanelu + 1].Dispose();
                    // Interval cisloPanelu + 1 is the one that began at the removed divider.
                    prgTeplota1[den].Panely.RemoveAt(cisloPanelu + 1);                    
                    //přemalovat interval
                    PremalujInterval(den, cisloPanelu);
                }
            }
        }

        #endregion
        #endregion
    }
}
