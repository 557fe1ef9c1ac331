/*
 * Handles the main form's weekly-program context menu, per-sensor CSV logging and charting,
 * settings export and import, language choice and a hex log of device traffic. Program editing
 * works on programy.prg[GlobNast.Aktualni_program].Useky, a grid of 7 day rows by Pocet_useku
 * sections. The copy handlers first call UlozitEditovanyProgram so the grid holds what is on
 * screen, then change the grid, and VykresliProgram redraws it. The one-day copy keeps the
 * overwritten day in prepsanyDen and prepsaneUseky. The undo item reads that backup, and
 * cmTeplota_Opening uses it to enable the item. ZapisCidlaDoSouboru writes semicolon-separated
 * daily files, which zjistiDatumOdDo and naplnDataProGraf later find and parse for the chart.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;


namespace PT41
{
    /// <summary>
    /// Hlavní formulář
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Wraps a list of panels; the row collections prgTeplota1 and prgDelitko1 are read below
        /// through such a Panely list per row.
        /// </summary>
        public class SeznamPanelu
        {
            public List<Panel> Panely = new List<Panel>();
        }

        /// <summary>
        /// Its parameters match ZobrazKomunikaci (the bytes and a direction flag), so that method
        /// fits wherever this delegate type is needed.
        /// </summary>
        private delegate void ZpetneVolani(byte[] text, bool dioda);

        //#########################################################################################
        private void zrušitÚsekTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The clicked item's parent is the context menu, and its SourceControl is the
            // temperature panel the menu was opened on.
            ToolStripMenuItem tsmi = ((ToolStripMenuItem)(sender));
            ContextMenuStrip tssi = ((ContextMenuStrip)(tsmi.GetCurrentParent()));
            Panel pnl1 = ((Panel)(tssi.SourceControl));
            // The row (day) index is the first ten characters of the panel's Tag parsed as a
            // number, so the Tag must be at least ten characters long and that part must fit an
            // Int16.
            int radek = Convert.ToInt16(Convert.ToString(pnl1.Tag).Substring(0, 10));
            // A row always keeps at least one section, so deleting the last one is refused with an
            // error box.
            if (prgTeplota1[radek].Panely.Count == 1)
                MessageBox.Show(GlobNast.LocRM.GetString("msg15"), GlobNast.LocRM.GetString("msg09"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                // IndexOf gives -1 for a panel that is not in the list, and then nothing is
                // removed.
                int UsekNumber = prgTeplota1[radek].Panely.IndexOf(pnl1);
                if (UsekNumber >= 0)
                {
                    // Each section n owns two divider panels, at indices 2n and 2n+1. After the
                    // first RemoveAt the second slides down to 2n, so disposing and removing at 2n
                    // twice takes both. For section 2 the dividers at 4 and 5 go.
                    prgDelitko1[radek].Panely[UsekNumber * 2].Dispose();
                    prgDelitko1[radek].Panely.RemoveAt(UsekNumber * 2);
                    prgDelitko1[radek].Panely[UsekNumber * 2].Dispose();
                    prgDelitko1[radek].Panely.RemoveAt(UsekNumber * 2);
                    prgTeplota1[radek].Panely[UsekNumber].Dispose();
                    prgTeplota1[radek].Panely.RemoveAt(UsekNumber);
                    // Called only after both lists are shortened, so the row is redrawn from the
                    // removed position with consistent indices.
                    PremalujInterval(radek, UsekNumber);
                }
            }
        }

        private void kopieNaNásledujícíDenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = ((ToolStripMenuItem)(sender));
            ContextMenuStrip tssi = ((ContextMenuStrip)(tsmi.GetCurrentParent()));
            Panel pnl1 = ((Panel)(tssi.SourceControl));
            DateTime t1, t2;
            float g1;
            // Same Tag rule as in the delete handler: the first ten characters give the day row.
            int radek = Convert.ToInt16(Convert.ToString(pnl1.Tag).Substring(0, 10));
            // Rows are days 0 to 6, and the last day has no following day, so the command does
            // nothing on row 6.
            if (radek < 6)
            {
                // Stores the on-screen edit into programy first, so the copy reads current values.
                UlozitEditovanyProgram(GlobNast.Aktualni_program);
                for (int usek = 0; usek < GlobNast.Pocet_useku; usek++)
                {
                    t1 = programy.prg[GlobNast.Aktualni_program].Useky[radek + 1, usek].Cas_od; //zkopiruju co je na dalsi den
                    t2 = programy.prg[GlobNast.Aktualni_program].Useky[radek + 1, usek].Cas_do;
                    g1 = programy.prg[GlobNast.Aktualni_program].Useky[radek + 1, usek].Teplota;
                    // Only one day is kept for undo, so each copy replaces the previous backup.
                    prepsanyDen = radek + 1; //zapamatuju si den
                    // The backup gets new Usek objects filled with values, so later edits to the
                    // program grid do not change it.
                    prepsaneUseky[usek] = new Usek();
                    prepsaneUseky[usek].Cas_od = t1;
                    prepsaneUseky[usek].Cas_do = t2;
                    prepsaneUseky[usek].Teplota = g1;
                    t1 = programy.prg[GlobNast.Aktualni_program].Useky[radek, usek].Cas_od; //a prepisu z dnesniho dne
                    t2 = programy.prg[GlobNast.Aktualni_program].Useky[radek, usek].Cas_do;
                    g1 = programy.prg[GlobNast.Aktualni_program].Useky[radek, usek].Teplota;
                    programy.prg[GlobNast.Aktualni_program].Useky[radek + 1, usek].Cas_od = t1;
                    programy.prg[GlobNast.Aktualni_program].Useky[radek + 1, usek].Cas_do = t2;
                    programy.prg[GlobNast.Aktualni_program].Useky[radek + 1, usek].Teplota = g1;
                }
                // Redraws the current program so the overwritten next day appears.
                VykresliProgram(GlobNast.Aktualni_program);
            }
        }

        private void kopieCeléhoTýdenníhoProgramuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int cisloProgramu = -1;
            ToolStripMenuItem tsmi = ((ToolStripMenuItem)(sender));
            ContextMenuStrip tssi = ((ContextMenuStrip)(tsmi.GetCurrentParent()));
            // The dialog opens at the context menu's position and gets the same programy object to
            // choose from; VybranyProgram is read after the dialog closes.
            KopieProgramu NovyForm = new KopieProgramu();
            NovyForm.Left = tssi.Left;
            NovyForm.Top = tssi.Top;
            NovyForm.programy = programy;
            NovyForm.ShowDialog();
            cisloProgramu = NovyForm.VybranyProgram;
            NovyForm.Dispose();
            // Only a positive program number starts the copy, so 0 and the initial -1 copy
            // nothing.
            if (cisloProgramu > 0) //když budu něco kopírovat na sebe, tak to může dopadnout blbě :-(
            {
                UlozitEditovanyProgram(GlobNast.Aktualni_program);
                // All 7 days and every section are copied field by field into the target program's
                // own Usek objects; nothing is redrawn afterwards.
                for (int radek = 0; radek < 7; radek++)
                    for (int usek = 0; usek < GlobNast.Pocet_useku; usek++)
                    {
                        programy.prg[cisloProgramu].Useky[radek, usek].Cas_od = programy.prg[GlobNast.Aktualni_program].Useky[radek, usek].Cas_od;
                        programy.prg[cisloProgramu].Useky[radek, usek].Cas_do = programy.prg[GlobNast.Aktualni_program].Useky[radek, usek].Cas_do;
                        programy.prg[cisloProgramu].Useky[radek, usek].Teplota = programy.prg[GlobNast.Aktualni_program].Useky[radek, usek].Teplota;
                    }
            }
        }

        private void cmTeplota_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Opening the menu over the temperature area shows the add item and hides delete. Undo
            // is enabled only while a day backup exists, since prepsanyDen goes back to -1 after
            // an undo.
            cmTeplota.Items["přidatZměnuTeplotyToolStripMenuItem"].Visible = true;
            cmTeplota.Items["zrušitÚsekTToolStripMenuItem"].Visible = false;
            cmTeplota.Items["zpětKopieDneToolStripMenuItem"].Enabled = (prepsanyDen >= 0);
        }

        private void zpětKopieDneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (prepsanyDen >= 0)
            {
                DateTime t1, t2;
                float g1;
                for (int usek = 0; usek < GlobNast.Pocet_useku; usek++)
                {
                    t1 = prepsaneUseky[usek].Cas_od;
                    t2 = prepsaneUseky[usek].Cas_do;
                    g1 = prepsaneUseky[usek].Teplota;
                    programy.prg[GlobNast.Aktualni_program].Useky[prepsanyDen, usek].Cas_od = t1;
                    programy.prg[GlobNast.Aktualni_program].Useky[prepsanyDen, usek].Cas_do = t2;
                    programy.prg[GlobNast.Aktualni_program].Useky[prepsanyDen, usek].Teplota = g1;
                }
                // Clearing the day makes undo one-shot and disables its menu item the next time
                // the menu opens.
                prepsanyDen = -1;
                VykresliProgram(GlobNast.Aktualni_program);
            }
        }

        private void tpProgramy_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every repaint of the tab page, not only when the page is first shown.
            InicializujEditaciProgramu();
        }

        private void ZapisCidlaDoSouboru()
        {
            // The folder name is appended directly to CestaNastaveni; naplnDataProGraf relies on
            // this same path layout when it cuts the date out of file names.
            string cestaData = GlobNast.CestaNastaveni + "data";
            if (!Directory.Exists(cestaData))
                Directory.CreateDirectory(cestaData);
            // cidla is used 1-based here, from 1 to pocet_cidel.
            for (int kolikate = 1; kolikate <= pocet_cidel; kolikate++)
            {
                string cestaSoubor;
                // One file per sensor per day, named from the two-digit sensor number and today's
                // date; for example, sensor 3 gives 03_yyyyMMdd.csv. A new day starts a new file.
                cestaSoubor = cestaData + "/" + cidla[kolikate].Cislo.ToString().PadLeft(2, '0') + "_" + DateTime.Today.ToString("yyyyMMdd") + ".csv";
                // The row layout is time;requested;actual;on, with temperatures to one decimal in
                // the current culture; naplnDataProGraf reads the fields in this order.
                string radek = DateTime.Now.ToString("HH:mm:ss") + ";" + cidla[kolikate].Pozadovana.ToString("f1") + ";" + cidla[kolikate].Skutecna.ToString("f1") + ";" + cidla[kolikate].Zapnuto.ToString();
                // The header is written only when the file is created, so the reader skips exactly
                // one line per file.
                if (!File.Exists(cestaSoubor))
                {
                    StreamWriter logSoubor = File.CreateText(cestaSoubor);
                    using (logSoubor)
                    {
                        logSoubor.WriteLine("Čas;Požadovaná;Skutečná;Zapnuto");
                        logSoubor.WriteLine(radek);
                    }
                }
                else
                {
                    StreamWriter logSoubor = File.AppendText(cestaSoubor);
                    using (logSoubor)
                    {
                        logSoubor.WriteLine(radek);
                    }
                }
            }
        }

        private void reportViewer1_Load(object sender, EventArgs e)
        {

        }
        private void reportViewer2_Load(object sender, EventArgs e)
        {

        }
        private void zjistiDatumOdDo()
        {
            bool ulozeneDatum = false;
            string cestaData = GlobNast.CestaNastaveni + "data";
            if (Directory.Exists(cestaData))
            {
                string[] soubory;
                // Files for the chart's sensor are matched by its number (combo index + 1) padded
                // to two digits.
                soubory = Directory.GetFiles(cestaData, (cbCidloProGraf.SelectedIndex + 1).ToString().PadLeft(2, '0') + "_*.csv");
                // The range is widened before Value is set, so assigning today cannot fall outside
                // an older Min/MaxDate. The end is the next midnight, so the range holds all of
                // today.
                dateTimePicker1.MinDate = Convert.ToDateTime("1.1.1900");
                dateTimePicker1.MaxDate = DateTime.Today.AddDays(1);
                dateTimePicker2.MinDate = Convert.ToDateTime("1.1.1900");
                dateTimePicker2.MaxDate = DateTime.Today.AddDays(1);
                dateTimePicker1.Value = DateTime.Today;
                dateTimePicker2.Value = DateTime.Today.AddDays(1);
                // The loop only tests whether at least one data file exists; the pickers and the
                // chart button are enabled only in that case.
                foreach (string soub in soubory)
                    ulozeneDatum = true;
            }
            // With no data folder the flag stays false, so all three controls are disabled.
            dateTimePicker1.Enabled = ulozeneDatum;
            dateTimePicker2.Enabled = ulozeneDatum;
            button2.Enabled = ulozeneDatum;
        }
        private void naplnDataProGraf()
        {
            // The chart table is emptied first, so each call holds only the chosen range.
            dsGraf1.Tables[0].Clear();
            string cestaData = GlobNast.CestaNastaveni + "data";
            DateTime casZaznamu = DateTime.Now;
            string[] soubory;
            soubory = Directory.GetFiles(cestaData, (cbCidloProGraf.SelectedIndex + 1).ToString().PadLeft(2, '0') + "_*.csv");
            string nazevSoub;
            string hodnota;
            DateTime skutDatum;
            StreamReader streamToReadFrom;
            string radek;
            int prvni;
            DateTime skut;
            foreach (string soub in soubory)
            {
                nazevSoub = soub;
                // GetFiles returns full paths. The word data, a separator and the NN_ prefix make
                // 8 characters after CestaNastaveni, so the next 8 are yyyyMMdd. With a
                // 10-character settings path the date starts at index 18.
                hodnota = nazevSoub.Substring(8 + GlobNast.CestaNastaveni.Length, 8);
                skutDatum = new DateTime(Convert.ToInt16(hodnota.Substring(0, 4)), Convert.ToInt16(hodnota.Substring(4, 2)), Convert.ToInt16(hodnota.Substring(6, 2)));
                // Files are taken from the day before the start picker through the end picker, and
                // each row is filtered again by its own time below.
                if ((skutDatum >= dateTimePicker1.Value.AddDays(-1)) && (skutDatum <= dateTimePicker2.Value))
                {
                    prvni = 0;
                    if (File.Exists(nazevSoub))
                    {
                        streamToReadFrom = File.OpenText(nazevSoub);
                        using (streamToReadFrom)
                        {
                            while (streamToReadFrom.Peek() >= 0)
                            {
                                radek = streamToReadFrom.ReadLine();
                                if (prvni > 0) //neberu nadpis soubroru
                                {
                                    // For a line such as 14:05:30;21.5;20.8;True, odkud is 8, so
                                    // the hours are characters 0-1 (14) and the minutes are
                                    // characters 3-4 (05); the seconds are dropped.
                                    int odkud = radek.IndexOf(';');
                                    skut = skutDatum.AddHours(Convert.ToDouble(radek.Substring(0, odkud - 6)));
                                    skut = skut.AddMinutes(Convert.ToDouble(radek.Substring(odkud - 5, 2)));
                                    // The first data row of each file sets the last-kept time one
                                    // hour earlier, so that row always passes the gap test.
                                    if (prvni == 1) casZaznamu = skut.AddHours(-1);
                                    if ((skut >= dateTimePicker1.Value) && (skut <= dateTimePicker2.Value))
                                    {
                                        // Times are whole minutes, so a row is kept only if it
                                        // comes at least two minutes after the previously kept
                                        // row, which thins the series.
                                        if (skut - casZaznamu > TimeSpan.FromMinutes(1))
                                        {
                                            DataRow row1 = dsGraf1.Tables[0].NewRow();
                                            row1["datum"] = skut;
                                            // Fields are peeled off left to right: requested (PT),
                                            // then actual (ST), leaving only the on/off text in
                                            // radek.
                                            radek = radek.Substring(odkud + 1);
                                            odkud = radek.IndexOf(';');
                                            row1["PT"] = Convert.ToDouble(radek.Substring(0, odkud));
                                            radek = radek.Substring(odkud + 1);
                                            odkud = radek.IndexOf(';');
                                            row1["ST"] = Convert.ToDouble(radek.Substring(0, odkud));
                                            radek = radek.Substring(odkud + 1);
                                            if ((double)row1["ST"] <= -9) //když je tam nějaký hnus, tak to nebudu zobrazovat :-)
                                            {
                                                radek = "True";
                                                row1["ST"] = 0;
                                                row1["PT"] = 0;
                                            }
                                            // A reading of 99 or more is also drawn as zero but
                                            // forced to off, while the branch above forces -9 or
                                            // less to on.
                                            if ((double)row1["ST"] >= 99)
                                            {
                                                radek = "False";
                                                row1["ST"] = 0;
                                                row1["PT"] = 0;
                                            }
                                            // Only the exact text True counts as on. The chart
                                            // column then gets 11 and the table column 'A';
                                            // otherwise they get 0 and 'N'.
                                            if (radek == "True")
                                            {
                                                row1["zapnuto"] = 11;
                                                row1["zapnuto_tabulka"] = 'A';
                                            }
                                            else
                                            {
                                                row1["zapnuto"] = 0;
                                                row1["zapnuto_tabulka"] = 'N';
                                            }
                                            dsGraf1.Tables[0].Rows.Add(row1);
                                            // Kept rows become the reference point for the next
                                            // gap check.
                                            casZaznamu = skut;
                                        }
                                    }
                                }
                                prvni++;
                            }
                        }
                    }
                }
            }
        }

        private void naplnSeznamCidelProGraf()
        {
            // Item i stands for sensor i+1. Configured sensors show their name, and the rest, up
            // to Max_pocet_cidel, show only a number, so the indices stay aligned with cidla.
            cbCidloProGraf.Items.Clear();
            for (int cidlo = 1; cidlo <= pocet_cidel; cidlo++)
            {
                cbCidloProGraf.Items.Add(Convert.ToString(cidlo) + " " + cidla[cidlo].Nazev);
            }
            for (int cidlo = pocet_cidel+1; cidlo <= GlobNast.Max_pocet_cidel; cidlo++)
            {
                cbCidloProGraf.Items.Add(Convert.ToString(cidlo));
            }
        }
        private void cbCidloProGraf_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chart is blocked for an inactive sensor whose number mod 8 is 7 or 0, for
            // example 7, 8, 15 or 16. cidla must have an entry for every listed sensor.
            if ((!cidla[cbCidloProGraf.SelectedIndex + 1].Aktivni)&& (((cbCidloProGraf.SelectedIndex + 1) % 8 == 7)||((cbCidloProGraf.SelectedIndex + 1)%8==0)))
                button2.Enabled = false;
            else
                button2.Enabled = true;
            // graf jen pro čidlo, které má uložená data
            if (button2.Enabled) zjistiDatumOdDo();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Graf ReportF;
            // Only Polish switches to a Polish report definition; other languages keep the one
            // already set on the viewer.
            switch (GlobNast.Jazyk)
            {
                case "pl":
                    reportViewer2.LocalReport.ReportEmbeddedResource = "PT41.Report2-PL.rdlc";
                    break;
            }
            reportViewer2.Visible = true;
            // Data is loaded before the refresh, so the embedded viewer renders the new rows.
            naplnDataProGraf();
            reportViewer2.RefreshReport();
            ReportF = new Graf();
            // The dialog's dataset is cleared and given a copy of the table, so it holds exactly
            // one table and a later refill of dsGraf1 does not change it.
            ReportF.dsGraf1.Tables.Clear();
            ReportF.dsGraf1.Tables.Add(dsGraf1.Tables[0].Copy());

            switch (GlobNast.Jazyk)
            {
                case "pl":
                    ReportF.reportViewer2.LocalReport.ReportEmbeddedResource = "PT41.Report1big-PL.rdlc";
                    break;
            }
            ReportF.reportViewer2.Visible = true;
            ReportF.reportViewer2.RefreshReport();
            ReportF.ShowDialog();
            ReportF.Dispose();

        }

        private void oAplikaciToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OAplikaci NovyForm = new OAplikaci();
            NovyForm.ShowDialog();
            NovyForm.Dispose();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Saves the current settings to disk first, so the exported files are up to date.
            UlozDoSouboru();
            fbVyberAdresar.Description = GlobNast.LocRM.GetString("msg68");
            fbVyberAdresar.ShowNewFolderButton = true;
            DialogResult result = fbVyberAdresar.ShowDialog();
            if (result == DialogResult.OK) //zkopíruj soubory nastavení do vybraného adresáře
            {
                string destPath = fbVyberAdresar.SelectedPath;
                if (destPath.Length > 0)
                {
                    if (!Directory.Exists(destPath))
                        Directory.CreateDirectory(destPath);
                    // The three settings files are copied, overwriting files of the same name in
                    // the chosen folder.
                    File.Copy(GlobNast.CestaNastaveni + "PT41.set", destPath + "/PT41.set", true);
                    File.Copy(GlobNast.CestaNastaveni + "PT41.txt", destPath + "/PT41.txt", true);
                    File.Copy(GlobNast.CestaNastaveni + "PT41-PRG.txt", destPath + "/PT41-PRG.txt", true);
                }
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            fbVyberAdresar.Description = GlobNast.LocRM.GetString("msg69");
            fbVyberAdresar.ShowNewFolderButton = false;
            DialogResult result = fbVyberAdresar.ShowDialog();
            if (result == DialogResult.OK) //načti soubory nastavení z vybraného adresáře
            {
                string destPath = fbVyberAdresar.SelectedPath;
                if (destPath.Length > 0)
                {
                    // Only files present in the chosen folder replace local ones; a file that is
                    // absent keeps its current local copy.
                    if (File.Exists(destPath + "/PT41.set"))
                        File.Copy(destPath + "/PT41.set", GlobNast.CestaNastaveni + "PT41.set", true);
                    if (File.Exists(destPath + "/PT41.txt"))
                        File.Copy(destPath + "/PT41.txt", GlobNast.CestaNastaveni + "PT41.txt", true);
                    if (File.Exists(destPath + "/PT41-PRG.txt"))
                        File.Copy(destPath + "/PT41-PRG.txt", GlobNast.CestaNastaveni + "PT41-PRG.txt", true);
                    // After loading, the application restarts so it runs entirely on the imported
                    // settings.
                    NactiZeSouboru();
                    Application.Restart();
                }
            }            
        }

        private void resetJednotkyPT41ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With neither Wi-Fi flag set, a confirmed reset only sets poslatReset; Button2 makes
            // No the default answer.
            if ((!GlobNast.KomunikujePresWifi) && (!GlobNast.WifiKomunikace))
            {
                if (DialogResult.Yes == (MessageBox.Show(GlobNast.LocRM.GetString("msg63"), GlobNast.LocRM.GetString("msg04"), MessageBoxButtons.YesNo,MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)))
                {
                    poslatReset = true;
                }
            }
            else
            {
                // Over Wi-Fi no reset flag is set; confirming instead unchecks cb_wifi.
                if (DialogResult.Yes == (MessageBox.Show(GlobNast.LocRM.GetString("msg61") + " " + GlobNast.LocRM.GetString("msg64") , GlobNast.LocRM.GetString("msg04"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)))
                {
                    cb_wifi.Checked = false;
                }
            }
        }

        #region Jazyk
        private void tsJazyk_SelectedIndexChanged(object sender, EventArgs e)
        {
            // No notice is shown while startuji is true.
            if (!startuji)
                MessageBox.Show(GlobNast.LocRM.GetString("msg60"), GlobNast.LocRM.GetString("msg09a"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            // Indices 0 to 2 map to cs, pl and en; any other index keeps the previous Jazyk.
            switch (tsJazyk.SelectedIndex)
            {
                case 0:
                    GlobNast.Jazyk = "cs";
                    break;
                case 1:
                    GlobNast.Jazyk = "pl";
                    break;
                case 2:
                    GlobNast.Jazyk = "en";
                    break;
            }
            // Only the current thread's UI culture is changed.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(GlobNast.Jazyk);
        }
        #endregion Jazyk

        private void ZobrazKomunikaci(byte[] text, bool prijem)
        {
            // Logging runs only while button7 reads Stop, which is after Start has been pressed.
            if (button7.Text == "Stop")
            {
                string kom = "";
                // At most 20 bytes are shown, or fewer once the sequence FD FE 0D 0A has been
                // reached; text must hold 20 bytes unless that sequence comes earlier.
                int max = 20, i = 0; bool konec = false;
                while (i < max && !konec)
                {
                    // {0:X} gives no leading zero, so PadLeft restores two digits; for example,
                    // 0x0A becomes 0A.
                    kom += " " + (string.Format("{0:X}", text[i])).PadLeft(2, '0');
                    if(kom.Contains("FD FE 0D 0A"))  konec = true;
                    i++;
                }
                if (prijem) kom = "IN :" + kom;
                else kom = "OUT:" + kom;
                // New lines go on top, so the newest traffic is shown first.
                tbVypisKomunikace.Text = kom + Environment.NewLine + tbVypisKomunikace.Text;
            }
        }


        private void btSmazatKomunikaci_Click(object sender, EventArgs e)
        {
            tbVypisKomunikace.Text = "";
        }

        private void button7_Click(object sender, EventArgs e)
        {
            // Toggles the caption that ZobrazKomunikaci checks before logging.
            if (button7.Text == "Start") button7.Text = "Stop"; else button7.Text = "Start";
        }
     }
}
