/*
 * Turns each sensor's weekly program into its set and required temperatures. It keeps a table of
 * labeled byte constants that the settings controls edit, and runs the timers that recalculate
 * temperatures, refresh rows and exchange data with the controller over a serial port or a WiFi
 * socket. Schedule times are compared as seconds since midnight taken five seconds in the past,
 * with days indexed Monday 0 to Sunday 6. Settings handlers write constants through
 * NastavKonstantu, which flags them as changed, while KonstantyNaForm loads constants into the
 * controls with that flagging switched off. The one-shot timer10 does startup: it opens the link,
 * applies the schedules, flags everything, calls PosliData and starts the ten-minute timer1
 * recalculation.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;
using System.Net;
using FTD2XX_NET;
using Microsoft.Reporting.WinForms;

namespace PT41
{
    public partial class Form1 : Form
    {
        // funkce tlačítka AUTO
        private void button5_Click(object sender, EventArgs e)
        {
            // A negative akt_cidlo skips the state change.
            if (akt_cidlo >= 0)
            {
                ZmenaStavu("AUTO/MANU");
            }
        }


        // funkce tlačítka ON
        private void button6_Click(object sender, EventArgs e)
        {
            if (akt_cidlo >= 0)
            {
                ZmenaStavu("ON/OFF");
            }
        }

        /// <summary>
        /// Applies the schedule in effect now to one sensor or, with a negative cislo, to every
        /// sensor from 1 to pocet_cidel. Sensors that are null or have a program number of 0 or
        /// less are skipped. A cislo of 0 matches no sensor, since the loop starts at 1 and then
        /// requires i to equal cislo.
        /// </summary>
        private void NastavTeplotuStart(int cislo)
        {
            // DayOfWeek counts Sunday as 0; this remaps it so Monday is 0 and Sunday 6, the first
            // index of the Useky table. Sunday 0 becomes 6, Wednesday 3 becomes 2.
            int den = Convert.ToInt16(DateTime.Now.DayOfWeek);
            if (den == 0)
                den = 6;
            else
                den--;
            // Seconds since midnight, taken five seconds back: at 14:30:05 this gives 14*3600 +
            // 30*60 + 0 = 52200.
            DateTime datum_od = DateTime.Now.AddSeconds(-5);
            int teraz = datum_od.Hour * 3600 + datum_od.Minute * 60 + datum_od.Second;

            int i = 1;
            if (cislo >= 1)
                i = cislo;

            // With cislo 4 the loop starts at 4 and runs once; with cislo -1 it starts at 1 and
            // visits every index up to pocet_cidel.
            while (i <= pocet_cidel && (cislo < 0 || (cislo >= 0 && cislo == i)))
            {
                if (cidla[i] != null)
                    if (cidla[i].Cislo_programu > 0)
                    {
                        NajdiTeplotuStart(den, teraz, i, programy.prg[cidla[i].Cislo_programu].Useky);
                    }
                i++;
            }
        }

        /// <summary>
        /// Finds the temperature in effect at ted by walking the whole week in order, days 0 to 6
        /// and segments 0 to 5, while nalezena_teplota_min remembers the temperature of the segment
        /// visited just before. On day den, the first segment whose start is at or after ted means
        /// the previous segment is still running, so that previous temperature is used. If no
        /// segment on that day starts later, the day's last segment applies. Afterward the first
        /// three poslatByte entries are set.
        /// </summary>
        private void NajdiTeplotuStart(int den, float ted, int cislo_cidla, Usek[,] useky)
        {
            // Seeded with Sunday's last segment so that, before Monday's first segment starts,
            // Sunday's evening temperature carries over the week boundary.
            float nalezena_teplota_min = useky[6, 5].Teplota;
            int d = 0;
            int u;

            while (d <= 6)
            {
                u = 0;
                while (u <= 5)
                {
                    if (den == d)
                    {
                        // Example: today's segments start at 06:00, 08:00 and 16:00 and ted is
                        // 10:00. Segments 0 and 1 start earlier, so the walk goes on. Segment 2
                        // starts later, so the temperature kept from segment 1 is applied. A
                        // segment starting exactly at ted also counts as not yet started.
                        if (ted <= useky[d, u].Cas_od.Hour * 3600 + useky[d, u].Cas_od.Minute * 60 + useky[d, u].Cas_od.Second)
                        {
                            cidla[cislo_cidla].Nastavena = nalezena_teplota_min;
                            // The new set temperature becomes the required one only when Stav is
                            // 0, or when Stav is 1 and the required value already equals it; Stav
                            // then returns to 0. Any other state keeps its required temperature,
                            // and only Nastavena changes.
                            if (cidla[cislo_cidla].Stav == 0 || (cidla[cislo_cidla].Stav == 1 && cidla[cislo_cidla].Pozadovana == cidla[cislo_cidla].Nastavena))
                            {
                                cidla[cislo_cidla].Pozadovana = nalezena_teplota_min;
                                cidla[cislo_cidla].Stav = 0;
                            }
                            AktualizujRadek(cidla[cislo_cidla], false);
                            // Pushing u and d to their last values makes both loops end after
                            // their increments, so the search stops at the first match.
                            u = 5;
                            d = 6;
                        }
                        else if (u == 5)
                        {
                            // No segment of today starts after ted, so the last segment of the day
                            // is the one running.
                            cidla[cislo_cidla].Nastavena = useky[d, u].Teplota;
                            if (cidla[cislo_cidla].Stav == 0 || (cidla[cislo_cidla].Stav == 1 && cidla[cislo_cidla].Pozadovana == cidla[cislo_cidla].Nastavena))
                            {
                                cidla[cislo_cidla].Pozadovana = useky[d, u].Teplota;
                                cidla[cislo_cidla].Stav = 0;
                            }
                            AktualizujRadek(cidla[cislo_cidla], false);
                            d = 6;
                        }
                    }
                    // Updated after the checks, so on the next segment it still holds the
                    // temperature of the one before.
                    nalezena_teplota_min = useky[d, u].Teplota;
                    u++;
                }
                d++;
            }
            // Raises the first three poslatByte entries after each sensor, whether or not its
            // values changed.
            for (int i = 0; i < 3; i++)
            {
                poslatByte[i] = true;
            }
        }

        /// <summary>
        /// Variant that looks for the segment of day den whose start and end enclose ted, both ends
        /// inclusive. When none encloses ted the temperature is 0. Set and required temperatures
        /// are both overwritten and Stav is reset to 0 whatever the current state. The poslatByte
        /// entries are left alone.
        /// </summary>
        private void NajdiTeplotuStart(int den, float ted, int cislo_cidla, Usek[,] useky, Boolean tuv)
        {
            float nalezena_teplota = 0;

            for (int i = 0; i <= 5; i++)
            {
                if (ted >= useky[den, i].Cas_od.Hour * 3600 + useky[den, i].Cas_od.Minute * 60 + useky[den, i].Cas_od.Second && ted <= useky[den, i].Cas_do.Hour * 3600 + useky[den, i].Cas_do.Minute * 60 + useky[den, i].Cas_do.Second)
                {
                    nalezena_teplota = useky[den, i].Teplota;
                    // Setting i to 5 ends the loop after this pass, so an earlier matching segment
                    // wins over a later overlapping one.
                    i = 5;
                }
            }
            cidla[cislo_cidla].Nastavena = nalezena_teplota;
            cidla[cislo_cidla].Pozadovana = nalezena_teplota;
            cidla[cislo_cidla].Stav = 0;
            AktualizujRadek(cidla[cislo_cidla], false);
        }

        /// <summary>
        /// Periodic recalculation called from timer1. It uses the same day and time mapping as
        /// NastavTeplotuStart, then lets NajdiTeplotu apply, to every non-null sensor, only those
        /// segments that start around now.
        /// </summary>
        private void NastavTeplotu()
        {
            int den = Convert.ToInt16(DateTime.Now.DayOfWeek);
            // akt_cidlo is saved here, set to each sensor in turn while NajdiTeplotu runs for it,
            // and restored afterward, so the user's selection is the same after the pass.
            int nactene_c = akt_cidlo;
            if (den == 0)
                den = 6;
            else
                den--;
            DateTime T_ted = DateTime.Now.AddSeconds(-5);
            int teraz = T_ted.Hour * 3600 + T_ted.Minute * 60 + T_ted.Second;

            int i = 1;
            while (i <= pocet_cidel)
            {
                if (cidla[i] != null)
                {
                    akt_cidlo = i;
                    NajdiTeplotu(den, teraz, i, programy.prg[cidla[i].Cislo_programu].Useky);
                }
                i++;
            }
            // Aktualizuj aktualni_cidlo
            akt_cidlo = nactene_c;
        }

        /// <summary>
        /// Applies a segment only when its start lies within 10 seconds of ted, on either side.
        /// Example: timer1 fires at 16:00:00, so ted is 15:59:55. A segment starting at 16:00:00
        /// differs by 5 seconds and is applied; one starting at 16:05:00 differs by 295 and is not.
        /// Nastavena always follows the segment; Pozadovana and Stav change only when
        /// ZmenaStavu("CAS") returns true.
        /// </summary>
        private void NajdiTeplotu(int den, float ted, int cislo_cidla, Usek[,] useky)
        {
            for (int i = 0; i <= 5; i++)
            {
                if (Math.Abs(ted - (useky[den, i].Cas_od.Hour * 3600 + useky[den, i].Cas_od.Minute * 60 + useky[den, i].Cas_od.Second)) < 10)
                {
                    cidla[cislo_cidla].Nastavena = useky[den, i].Teplota;
                    if (ZmenaStavu("CAS") == true)
                    {
                        cidla[cislo_cidla].Pozadovana = useky[den, i].Teplota;
                        cidla[cislo_cidla].Stav = 0;
                    }
                    AktualizujRadek(cidla[cislo_cidla], false);
                }
            }
        }

        /// <summary>
        /// Variant that takes the segment of day den enclosing ted, both ends inclusive. The loop
        /// does not stop early, so the last enclosing segment wins, and 0 is used when none
        /// encloses ted. Only Nastavena changes while the found value already equals Pozadovana.
        /// Otherwise ZmenaStavu("CAS") decides whether Pozadovana is taken over and Stav reset, and
        /// the row is redrawn either way.
        /// </summary>
        private void NajdiTeplotu(int den, float ted, int cislo_cidla, Usek[,] useky, Boolean tuv)
        {
            float nalezena_teplota = 0;

            for (int i = 0; i <= 5; i++)
            {
                if (ted >= useky[den, i].Cas_od.Hour * 3600 + useky[den, i].Cas_od.Minute * 60 + useky[den, i].Cas_od.Second && ted <= useky[den, i].Cas_do.Hour * 3600 + useky[den, i].Cas_do.Minute * 60 + useky[den, i].Cas_do.Second)
                {
                    nalezena_teplota = useky[den, i].Teplota;
                }
            }

            cidla[cislo_cidla].Nastavena = nalezena_teplota;

            if (nalezena_teplota != cidla[cislo_cidla].Pozadovana)
            {
                if (ZmenaStavu("CAS") == true)
                {
                    cidla[cislo_cidla].Pozadovana = nalezena_teplota;
                    cidla[cislo_cidla].Stav = 0;
                }
                AktualizujRadek(cidla[cislo_cidla], false);
            }

        }

        /// <summary>
        /// Creates all Pocet_konstant entries and gives the first eighteen slots their labels and
        /// default bytes, each with zmena false so nothing counts as changed yet. Defaults use the
        /// same scaling as the settings handlers. HS 10 is a hysteresis of 1.0 and PP 20 a band of
        /// 2.0. MI 4 and MX 78 mean a minimum of 2.0 and a maximum of 39.0, and KT 100 is a
        /// correction of 0.0.
        /// </summary>
        private void InicializaceKonstant()
        {
            int j = 0;

            // Every slot gets an object before any label is set, so the search in
            // NajdiCisloKonstanty can read oznaceni in any slot.
            for (int i = 0; i < GlobNast.Pocet_konstant; i++)
            {
                konstanty[i] = new Konstanta();
            }

            // H0 to H5 are the six password characters that tb_heslo_Validated fills, stored as
            // character codes.
            konstanty[j].oznaceni = "H0";
            konstanty[j].hodnota = Convert.ToByte('c');
            konstanty[j++].zmena = false;
            konstanty[j].oznaceni = "H1";
            konstanty[j].hodnota = Convert.ToByte('h');
            konstanty[j++].zmena = false;
            konstanty[j].oznaceni = "H2";
            konstanty[j].hodnota = Convert.ToByte('a');
            konstanty[j++].zmena = false;
            konstanty[j].oznaceni = "H3";
            konstanty[j].hodnota = Convert.ToByte('n');
            konstanty[j++].zmena = false;
            konstanty[j].oznaceni = "H4";
            konstanty[j].hodnota = Convert.ToByte('g');
            konstanty[j++].zmena = false;
            konstanty[j].oznaceni = "H5";
            konstanty[j].hodnota = Convert.ToByte('e');
            konstanty[j++].zmena = false;

            // HE and NR hold the character 'A' when the matching checkbox is checked and 'N' when
            // it is not.
            konstanty[j].oznaceni = "HE";
            konstanty[j].hodnota = Convert.ToByte('N');
            konstanty[j++].zmena = false;
            konstanty[j].oznaceni = "NR";
            konstanty[j].hodnota = Convert.ToByte('N');
            konstanty[j++].zmena = false;
            konstanty[j].oznaceni = "HM";
            konstanty[j].hodnota = Convert.ToByte(1);
            konstanty[j++].zmena = false;
            konstanty[j].oznaceni = "HS";
            konstanty[j].hodnota = Convert.ToByte(10);
            konstanty[j++].zmena = false;
            konstanty[j].oznaceni = "PI";
            konstanty[j].hodnota = Convert.ToByte(5);
            konstanty[j++].zmena = false;
            konstanty[j].oznaceni = "PM";
            konstanty[j].hodnota = Convert.ToByte(1);
            konstanty[j++].zmena = false;
            konstanty[j].oznaceni = "PP";
            konstanty[j].hodnota = Convert.ToByte(20);
            konstanty[j++].zmena = false;

            konstanty[j].oznaceni = "MI";
            konstanty[j].hodnota = Convert.ToByte(4);
            konstanty[j++].zmena = false;
            konstanty[j].oznaceni = "MX";
            konstanty[j].hodnota = Convert.ToByte(78);
            konstanty[j++].zmena = false;

            konstanty[j].oznaceni = "PZ";
            konstanty[j].hodnota = Convert.ToByte(0);
            konstanty[j++].zmena = false;
            konstanty[j].oznaceni = "HV";
            konstanty[j].hodnota = Convert.ToByte(0);
            konstanty[j++].zmena = false;
            konstanty[j].oznaceni = "KT";
            konstanty[j].hodnota = Convert.ToByte(100);
            konstanty[j++].zmena = false;
        }

        /// <summary>
        /// Stores a byte under a label and flags it as changed. It does nothing while
        /// nenastavujZmenuKonstanty is set, which KonstantyNaForm uses so that filling the controls
        /// doesn't mark constants as changed. It also does nothing for a label not in the table.
        /// </summary>
        private void NastavKonstantu(string oznaceni, byte hodnota)
        {
            if (!nenastavujZmenuKonstanty)
            {
                int cislo_konstanty = NajdiCisloKonstanty(oznaceni);
                if (cislo_konstanty >= 0)
                {
                    konstanty[cislo_konstanty].hodnota = hodnota;
                    konstanty[cislo_konstanty].zmena = true;
                }
            }
        }

        /// <summary>
        /// Returns the byte stored under a label, or 32, the code of a space, when the label isn't
        /// found.
        /// </summary>
        private byte PrectiKonstantu(string oznaceni)
        {
            byte hodnota = Convert.ToByte(' ');
            int cislo_konstanty = NajdiCisloKonstanty(oznaceni);
            if (cislo_konstanty >= 0)
                hodnota = konstanty[cislo_konstanty].hodnota;
            return hodnota;
        }

        /// <summary>
        /// Linear search from slot 0. Returns the index of the first slot with that label, or -1
        /// when none matches, so a duplicate label always resolves to its first slot.
        /// </summary>
        private int NajdiCisloKonstanty(string oznaceni)
        {
            int cislo = -1;
            int i = 0;

            while (i < GlobNast.Pocet_konstant && cislo < 0)
            {
                if (konstanty[i].oznaceni == oznaceni)
                    cislo = i;
                i++;
            }
            return cislo;
        }

        /// <summary>
        /// Flags every constant as changed without touching their values.
        /// </summary>
        private void NastavZmenuVsechKonstant()
        {
            for (int i = 0; i < GlobNast.Pocet_konstant; i++)
            {
                konstanty[i].zmena = true;
            }
        }

        /// <summary>
        /// Switches the form between the hysteresis controls and the PI controls: checked enables
        /// the hysteresis group and disables the PI group, unchecked does the reverse.
        /// </summary>
        private void rbKonstHystereze_CheckedChanged(object sender, EventArgs e)
        {
            label16.Enabled = rbKonstHystereze.Checked;
            konstHysterez.Enabled = rbKonstHystereze.Checked;
            label17.Enabled = rbKonstHystereze.Checked;
            konstMinimalniDobaZapnutiHys.Enabled = rbKonstHystereze.Checked;
            lHyst1.Enabled = rbKonstHystereze.Checked;
            lHyst2.Enabled = rbKonstHystereze.Checked;

            label18.Enabled = !rbKonstHystereze.Checked;
            konstCasovyUsekPI.Enabled = !rbKonstHystereze.Checked;
            label19.Enabled = !rbKonstHystereze.Checked;
            konstMinimalniDobaZapnutiPI.Enabled = !rbKonstHystereze.Checked;
            label20.Enabled = !rbKonstHystereze.Checked;
            konstPasmoProporcionality.Enabled = !rbKonstHystereze.Checked;
            lPI1.Enabled = !rbKonstHystereze.Checked;
            lPI2.Enabled = !rbKonstHystereze.Checked;

            // Leaving hysteresis mode selects the PI button and sets the hysteresis to "0", which
            // stores HS as 0. A hysteresis of 0 is how PI mode is kept in the constants, and
            // konstHysterez_SelectedIndexChanged keeps the two in step.
            if (!rbKonstHystereze.Checked)
            {
                rbKonstPI.Checked = true;
                konstHysterez.SelectedItem = "0";
                NastavKonstantu("HS", Convert.ToByte(0));
            }
        }

        /// <summary>
        /// Stores the selected hysteresis times ten, so an item meaning 1.5 stores 15, and derives
        /// the mode from it: the item "0" clears rbKonstHystereze, any other item sets it.
        /// </summary>
        private void konstHysterez_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The items are written with a decimal comma, which is why KonstantyNaForm looks them
            // up after replacing '.' with ','.
            float hodnota = Convert.ToSingle(konstHysterez.SelectedItem);
            NastavKonstantu("HS", Convert.ToByte(hodnota * 10));

            if (Convert.ToString(konstHysterez.SelectedItem) == "0")
            {
                rbKonstHystereze.Checked = false;
            }
            else
            {
                rbKonstHystereze.Checked = true;
            }
        }

        private void konstCasovyUsekPI_ValueChanged(object sender, EventArgs e)
        {
            NastavKonstantu("PI", Convert.ToByte(konstCasovyUsekPI.Value));

            // The PI slot sets the allowed range of the PM spinner. Above 17 it is 3..5, above 12
            // it is 2..4, above 7 it is 1..3, otherwise it is fixed at 1. An out-of-range value is
            // moved to the range minimum. The range is first widened to all of them, so the value
            // can move before the range narrows.
            konstMinimalniDobaZapnutiPI.Minimum = 1;
            konstMinimalniDobaZapnutiPI.Maximum = 5;
            // Example: PI is 15 and PM is 5. The first test fails and the second applies. 5 is
            // outside 2..4, so PM becomes 2 and its range becomes 2..4. Each change of PM's Value
            // also runs its own handler, which stores PM.
            if (konstCasovyUsekPI.Value > 17)
            {
                if (konstMinimalniDobaZapnutiPI.Value < 3 || konstMinimalniDobaZapnutiPI.Value > 5)
                    konstMinimalniDobaZapnutiPI.Value = 3;
                konstMinimalniDobaZapnutiPI.Minimum = 3;
                konstMinimalniDobaZapnutiPI.Maximum = 5;
            }
            else if (konstCasovyUsekPI.Value > 12)
            {
                if (konstMinimalniDobaZapnutiPI.Value < 2 || konstMinimalniDobaZapnutiPI.Value > 4)
                    konstMinimalniDobaZapnutiPI.Value = 2;
                konstMinimalniDobaZapnutiPI.Minimum = 2;
                konstMinimalniDobaZapnutiPI.Maximum = 4;
            }
            else if (konstCasovyUsekPI.Value > 7)
            {
                if (konstMinimalniDobaZapnutiPI.Value < 1 || konstMinimalniDobaZapnutiPI.Value > 3)
                    konstMinimalniDobaZapnutiPI.Value = 1;
                konstMinimalniDobaZapnutiPI.Minimum = 1;
                konstMinimalniDobaZapnutiPI.Maximum = 3;
            }
            else
            {
                // With PI of 7 or below, PM is fixed at 1.
                konstMinimalniDobaZapnutiPI.Minimum = 1;
                konstMinimalniDobaZapnutiPI.Maximum = 1;
                konstMinimalniDobaZapnutiPI.Value = 1;
            }
        }

        private void konstMinimalniDobaZapnutiHys_ValueChanged(object sender, EventArgs e)
        {
            // HM is stored as entered, without scaling.
            NastavKonstantu("HM", Convert.ToByte(konstMinimalniDobaZapnutiHys.Value));
        }

        private void konstMinimalniDobaZapnutiP_ValueChanged(object sender, EventArgs e)
        {
            NastavKonstantu("PM", Convert.ToByte(konstMinimalniDobaZapnutiPI.Value));
        }

        private void konstPasmoProporcionality_ValueChanged(object sender, EventArgs e)
        {
            // PP is stored times ten, so a band of 2.5 becomes 25.
            NastavKonstantu("PP", Convert.ToByte(konstPasmoProporcionality.Value * 10));
        }

        /// <summary>
        /// GSM control enables the phone number and PIN fields and stores GS as 'A' or 'N'.
        /// </summary>
        private void konstOvladaniGSM_CheckedChanged(object sender, EventArgs e)
        {
            label22.Enabled = konstOvladaniGSM.Checked;
            konstTelefonniCislo.Enabled = konstOvladaniGSM.Checked;
            label23.Enabled = konstOvladaniGSM.Checked;
            konstPINkod.Enabled = konstOvladaniGSM.Checked;

            if (konstOvladaniGSM.Checked)
                NastavKonstantu("GS", Convert.ToByte('A'));
            else
                NastavKonstantu("GS", Convert.ToByte('N'));
        }

        private void konstTelefonniCislo_TextChanged(object sender, EventArgs e)
        {
            // Each digit is parsed as a number, not as a character code, so "5" stores 5. A text
            // holding a non-digit is not stored. The text is padded with '0' and cut to 12
            // characters. "12345" stores 1,2,3,4,5,0,0,0,0,0,0,0 and reads back as "123450000000".
            if (System.Text.RegularExpressions.Regex.IsMatch(konstTelefonniCislo.Text, "[^0-9]")) return;
            NastavKonstantu("T0", Convert.ToByte(konstTelefonniCislo.Text.PadRight(12, '0').Substring(0, 1)));
            NastavKonstantu("T1", Convert.ToByte(konstTelefonniCislo.Text.PadRight(12, '0').Substring(1, 1)));
            NastavKonstantu("T2", Convert.ToByte(konstTelefonniCislo.Text.PadRight(12, '0').Substring(2, 1)));
            NastavKonstantu("T3", Convert.ToByte(konstTelefonniCislo.Text.PadRight(12, '0').Substring(3, 1)));
            NastavKonstantu("T4", Convert.ToByte(konstTelefonniCislo.Text.PadRight(12, '0').Substring(4, 1)));
            NastavKonstantu("T5", Convert.ToByte(konstTelefonniCislo.Text.PadRight(12, '0').Substring(5, 1)));
            NastavKonstantu("T6", Convert.ToByte(konstTelefonniCislo.Text.PadRight(12, '0').Substring(6, 1)));
            NastavKonstantu("T7", Convert.ToByte(konstTelefonniCislo.Text.PadRight(12, '0').Substring(7, 1)));
            NastavKonstantu("T8", Convert.ToByte(konstTelefonniCislo.Text.PadRight(12, '0').Substring(8, 1)));
            NastavKonstantu("T9", Convert.ToByte(konstTelefonniCislo.Text.PadRight(12, '0').Substring(9, 1)));
            NastavKonstantu("T10", Convert.ToByte(konstTelefonniCislo.Text.PadRight(12, '0').Substring(10, 1)));
            NastavKonstantu("T11", Convert.ToByte(konstTelefonniCislo.Text.PadRight(12, '0').Substring(11, 1)));
        }

        private void konstPINkod_TextChanged(object sender, EventArgs e)
        {
            // Same scheme as the phone number, with four digits. Any non-digit leaves the PIN
            // unchanged, and "12" stores 1, 2, 0, 0, which KonstantyNaForm reads back as "1200".
            if (System.Text.RegularExpressions.Regex.IsMatch(konstPINkod.Text, "[^0-9]")) return;
            NastavKonstantu("P0", Convert.ToByte(konstPINkod.Text.PadRight(4, '0').Substring(0, 1)));
            NastavKonstantu("P1", Convert.ToByte(konstPINkod.Text.PadRight(4, '0').Substring(1, 1)));
            NastavKonstantu("P2", Convert.ToByte(konstPINkod.Text.PadRight(4, '0').Substring(2, 1)));
            NastavKonstantu("P3", Convert.ToByte(konstPINkod.Text.PadRight(4, '0').Substring(3, 1)));
        }

        /// <summary>
        /// Only updates GlobNast.VerzeFirmware; no constant is touched.
        /// </summary>
        private void konstVerzeFirmwaru_TextChanged(object sender, EventArgs e)
        {
            GlobNast.VerzeFirmware = konstVerzeFirmware.Text;
        }

        private void konstMinTeplota_ValueChanged(object sender, EventArgs e)
        {
            // Temperatures are stored in half steps, so 19.5 becomes 39 and KonstantyNaForm halves
            // it back. MX and HV use the same doubling.
            NastavKonstantu("MI", Convert.ToByte(konstMinTeplota.Value * 2));
        }

        private void konstMaxTeplota_ValueChanged(object sender, EventArgs e)
        {
            NastavKonstantu("MX", Convert.ToByte(konstMaxTeplota.Value * 2));
        }

        private void konst03Rezim_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the selected index doubled, so index 0, 1, 2 gives 0, 2, 4; KonstantyNaForm
            // divides by two to get the index back.
            NastavKonstantu("PZ", Convert.ToByte(konst03Rezim.SelectedIndex * 2));
        }

        private void konstHystSepnuti_ValueChanged(object sender, EventArgs e)
        {
            NastavKonstantu("HV", Convert.ToByte(konstHystSepnuti.Value * 2));
        }

        private void konstKorekceTeploty_ValueChanged(object sender, EventArgs e)
        {
            // Correction is stored times ten with an offset of 100, so negative values fit a byte:
            // -2.5 gives 75 and +3.0 gives 130. A result outside 0..255 makes Convert.ToByte throw
            // OverflowException.
            NastavKonstantu("KT", Convert.ToByte((konstKorekceTeploty.Value * 10) + 100));
        }

        private void cb_konstNR_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_konstNR.Checked)
                NastavKonstantu("NR", Convert.ToByte('A'));
            else
                NastavKonstantu("NR", Convert.ToByte('N'));
        }

        private void cb_wifi_CheckedChanged(object sender, EventArgs e)
        {
            // pokud už nejsem propojen na wifi a chci se přepojit, musím daty zadaní heslo a ip adresa a port 
            if (!GlobNast.WifiKomunikace && cb_wifi.Checked && (tbIPadresa.Text == "" || tbPort.Text == "" || tb_heslo.Text == ""))
            {
                MessageBox.Show(GlobNast.LocRM.GetString("msg52"), GlobNast.LocRM.GetString("msg53"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Unchecking the box here runs this handler again with Checked false, which takes
                // the else branch and records WiFi as off.
                cb_wifi.Checked = false;
            }
            else
            {
                // WifiKomunikace is the chosen mode and KomunikujePresWifi the mode the link uses;
                // a difference means a restart is pending. When the current link is not up,
                // zahlasitRestart is called at once. For WiFi that means a missing or disconnected
                // socket; for serial, a closed port.
                GlobNast.WifiKomunikace = cb_wifi.Checked;

                if (GlobNast.KomunikujePresWifi != GlobNast.WifiKomunikace)
                {
                    vyzadatRestart = true;

                    if (GlobNast.KomunikujePresWifi)
                    {
                        if (client_sock != null)
                        {
                            if (client_sock.Connected == false)
                                zahlasitRestart();
                        }
                        else
                            zahlasitRestart();
                    }
                    else
                    {
                        if (!serialPort1.IsOpen)
                            zahlasitRestart();
                    }
                }
            }

            // In WiFi mode the COM port selector is hidden and the password change button is
            // disabled. HE records the mode as 'A' or 'N'.
            label12.Visible = !cb_wifi.Checked;
            comboBox1.Visible = !cb_wifi.Checked;

            if (cb_wifi.Checked)
                NastavKonstantu("HE", Convert.ToByte('A'));
            else
                NastavKonstantu("HE", Convert.ToByte('N'));

            btZmenaHesla.Enabled = !cb_wifi.Checked;
        }

        /// <summary>
        /// Announces a pending mode change only after startup, while vyzadatRestart is set and the
        /// chosen mode differs from the one in use. It then adopts the chosen mode as the mode in
        /// use and clears ProbihaKomunikace. vyzadatRestart is cleared in every case, so a request
        /// made during startup is dropped.
        /// </summary>
        private void zahlasitRestart()
        {
            if (!startuji && vyzadatRestart && (GlobNast.KomunikujePresWifi != GlobNast.WifiKomunikace))
            {
                MessageBox.Show(GlobNast.LocRM.GetString("msg54"), GlobNast.LocRM.GetString("msg53"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                GlobNast.KomunikujePresWifi = GlobNast.WifiKomunikace;
                GlobNast.ProbihaKomunikace = false;
            }
            vyzadatRestart = false;
        }

        /// <summary>
        /// A password longer than six characters keeps focus in the box. When a password is already
        /// stored, the user must confirm replacing it. Any answer but Yes, with No as the default,
        /// puts the stored password back before Validated runs.
        /// </summary>
        private void tb_heslo_Validating(object sender, CancelEventArgs e)
        {
            if (tb_heslo.TextLength > 6)
                e.Cancel = true;
            else
            {
                // zeptej se , jestli ho chci měnit
                if (GlobNast.HesloWifi != "")
                {
                    if (DialogResult.Yes != MessageBox.Show(GlobNast.LocRM.GetString("msg56"), GlobNast.LocRM.GetString("msg55"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                    {
                        tb_heslo.Text = GlobNast.HesloWifi;
                    }
                }
            }
        }

        /// <summary>
        /// Stores the password and writes its six characters into H0 to H5 as character codes,
        /// padded with spaces: "abc" stores 'a', 'b', 'c' and three spaces. A character above code
        /// 255 makes Convert.ToByte throw OverflowException. The box is then disabled and
        /// btZmenaHesla shown.
        /// </summary>
        private void tb_heslo_Validated(object sender, EventArgs e)
        {
            GlobNast.HesloWifi = tb_heslo.Text;

            NastavKonstantu("H0", Convert.ToByte(Convert.ToChar(tb_heslo.Text.PadRight(6, ' ').Substring(0, 1))));
            NastavKonstantu("H1", Convert.ToByte(Convert.ToChar(tb_heslo.Text.PadRight(6, ' ').Substring(1, 1))));
            NastavKonstantu("H2", Convert.ToByte(Convert.ToChar(tb_heslo.Text.PadRight(6, ' ').Substring(2, 1))));
            NastavKonstantu("H3", Convert.ToByte(Convert.ToChar(tb_heslo.Text.PadRight(6, ' ').Substring(3, 1))));
            NastavKonstantu("H4", Convert.ToByte(Convert.ToChar(tb_heslo.Text.PadRight(6, ' ').Substring(4, 1))));
            NastavKonstantu("H5", Convert.ToByte(Convert.ToChar(tb_heslo.Text.PadRight(6, ' ').Substring(5, 1))));

            tb_heslo.Enabled = false;
            btZmenaHesla.Visible = true;
        }

        private void tbPort_TextChanged(object sender, EventArgs e)
        {
            // The port text is stored as typed, without validation.
            GlobNast.PortWifi = tbPort.Text;
        }

        /// <summary>
        /// An empty address passes. Anything else must parse with IPAddress.TryParse, which accepts
        /// IPv4 and IPv6 forms, or focus stays in the box.
        /// </summary>
        private void tbIPadresa_Validating(object sender, CancelEventArgs e)
        {
            if (tbIPadresa.Text != "")
            {
                IPAddress adresa;
                e.Cancel = !IPAddress.TryParse(tbIPadresa.Text, out adresa);
            }
        }

        private void tbIPadresa_Validated(object sender, EventArgs e)
        {
            GlobNast.IPadresaWifi = tbIPadresa.Text;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The first interval is set by timer10 to reach the next ten-minute mark; from then on
            // every tick is 600000 ms, ten minutes.
            timer1.Interval = 600000;
            NastavTeplotu();
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            NastavDiodu(0);
            timer3.Enabled = false;
            GlobNast.ProbihaKomunikace = false;
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Redraws the row of every non-null sensor without recalculating its temperatures.
        /// </summary>
        private void timer4_Tick(object sender, EventArgs e)
        {
            int i = 1;
            while (i <= pocet_cidel)
            {
                if (cidla[i] != null)
                {
                    AktualizujRadek(cidla[i], false);
                }
                i++;
            }
        }

        private void timer5_Tick(object sender, EventArgs e)
        {
            // One-shot: the timer disables itself before raising both send flags and calling
            // PosliData.
            timer5.Enabled = false;
            poslatKonek = true;
            poslatData = true;
            PosliData();
        }

        private void timer6_Tick(object sender, EventArgs e)
        {
            // Saves the sensors to file, sets the first three pozadovatByte entries and calls
            // PosliData.
            ZapisCidlaDoSouboru();
            for (int i = 0; i < 3; i++)
            {
                pozadovatByte[i] = true;
            }
            PosliData();
        }

        private void timer7_Tick(object sender, EventArgs e)
        {
            // pokud neceká na odpověd od PT-41
            if (!vycitaniCJ)
            {
                poslatKonek = true;
                poslatData = true;
            }
        }

        /// <summary>
        /// One-shot startup step, and the order matters. First the firmware version decides how CJ
        /// is read. Then the link is opened, schedules are applied to all sensors, every setting is
        /// flagged and sent, and timer1 is aligned. startuji is cleared last, so zahlasitRestart
        /// ignores mode changes until startup ends.
        /// </summary>
        private void timer10_Tick(object sender, EventArgs e)
        {
            timer10.Enabled = false;

            // skryj nové funkce pro starší verze firmwaru
            schovatNoveFce();

            // u novějších verzí firmwaru zobraz dialog pro výběr metody čtení CJ
            VyberSmerKom pokraciForm;
            // Firmware numbered 12001 or lower gets ZvolilVycitaniCJ false. Newer firmware on
            // serial shows the VyberSmerKom dialog modally; on WiFi the value is set to true.
            if (CisloVerzeFW() <= 12001)
            {
                GlobNast.ZvolilVycitaniCJ = false;
            }
            else
            {
                if (!GlobNast.KomunikujePresWifi) // pokud nejde o WiFi, zobraz formulář pro výběr metody čtení 
                {
                    pokraciForm = new VyberSmerKom();
                    pokraciForm.ShowDialog();

                    pokraciForm.Dispose();
                }
                else // pokud jde o WiFi komunikaci nech nastaveni ze Setup.ini
                    GlobNast.ZvolilVycitaniCJ = true;
            }

            // Read after the dialog closes, so it takes whatever value GlobNast.ZvolilVycitaniCJ
            // holds by then.
            vycitaniCJ = GlobNast.ZvolilVycitaniCJ;

            // POČÁTEK automatické komunikace

            if (!GlobNast.KomunikujePresWifi)
            {
                comboBox1.Items.Clear();
                string[] ports = SerialPort.GetPortNames();
                foreach (string port_jmeno in ports)
                {
                    comboBox1.Items.Add(port_jmeno);
                }

                // When ftinit succeeds and the FTDI port name is longer than three characters,
                // that name replaces GlobNast.Port before OtevriPort runs.
                if (ftinit())
                {
                    if (nazevPortuFTDI.Length > 3)
                        GlobNast.Port = nazevPortuFTDI;
                }

                OtevriPort();
            }
            else // otevření portu pro WiFi
            {
                ZobrazPoslano(GlobNast.LocRM.GetString("msg57"), false, false);
                Cursor puvodni_kurzor = this.Cursor;
                // The wait cursor is shown while OtevriPort connects, and the previous cursor is
                // restored afterward.
                this.Cursor = Cursors.WaitCursor;
                OtevriPort();
                this.Cursor = puvodni_kurzor;

                timer11.Enabled = true; // spusť timer11 na přijímání surových dat z WiFi
                // A receive timeout of 10 ms bounds how long a Receive call on this socket can
                // block.
                client_sock.ReceiveTimeout = 10;
            }
            // KONEC automatické komunikace

            NastavTeplotuStart(-1);
            NastavZmenuVseho();
            // odešli i do kontroleru.
            PosliData();

            NastavDiodu(0);
            // Delay to the next ten-minute mark. At 14:23:40 it is (600 - (3*60 + 40)) * 1000 =
            // 380000 ms, so the first tick falls at 14:30:00. The result always lies between 1000
            // and 600000 ms.
            timer1.Interval = (600 - ((DateTime.Now.Minute % 10) * 60 + DateTime.Now.Second)) * 1000;
            timer1.Enabled = true;
            startuji = false;
        }

        /// <summary>
        /// Polls the WiFi socket. Once more than one byte is waiting, the timer is disabled while
        /// the reply is read. The loop spins until the count expected from KolikCekamBytu has
        /// arrived, 500 ms have passed, the socket drops or Available throws. A reply of exactly 11
        /// bytes or of the expected size goes to ZpetneVolaniZpracuj. Any other amount is read and
        /// dropped and coPosilam is cleared. The timer is restarted afterward.
        /// </summary>
        private void timer11_Tick(object sender, EventArgs e)
        {
            if ((client_sock.Connected == true))
            {
                if (client_sock.Available > 1)
                {
                    timer11.Enabled = false;
                    // Receive reads at most 200 bytes into this buffer per call.
                    byte[] odpoved = new byte[200];

                    // kolik bytů mi má přijít
                    int zbyva_cekani = KolikCekamBytu();
                    DateTime cas_timeout = DateTime.Now;

                    bool odpovedej = true;
                    while (odpovedej)
                    {
                        if ((client_sock.Connected == true))
                        {
                            try
                            {
                                // Example: KolikCekamBytu returns 20 and 8 bytes are waiting. The
                                // loop keeps spinning until 20 arrive or 500 ms pass from the
                                // moment data was first noticed.
                                if ((client_sock.Available >= zbyva_cekani) || cas_timeout.AddMilliseconds(500) <= DateTime.Now)
                                    odpovedej = false;
                            }
                            catch (Exception)
                            {
                                odpovedej = false;
                            }
                        }
                        else
                            odpovedej = false;
                    }

                    if ((client_sock.Connected == true))
                    {
                        int kolik = client_sock.Available;
                        // Exactly 11 bytes is accepted as a reply even when a different count was
                        // expected.
                        if (kolik == 11 || kolik == zbyva_cekani)
                        {
                            client_sock.Receive(odpoved);

                            ZpetneVolaniZpracuj(odpoved, true);
                        }
                        else
                        {
                            client_sock.Receive(odpoved);
                            coPosilam = "";
                        }
                    }

                    timer11.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Tree nodes are named after tab pages, so selecting one opens the tab of the same name.
        /// Nodes named tpProgramy and konstanty do nothing here. A name starting with prog carries
        /// the program number from its eighth character on: a node named program3 selects program
        /// 3, opens the programs tab and draws it.
        /// </summary>
        private void stromNastaveni_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if ((stromNastaveni.SelectedNode.Name != "tpProgramy") && (stromNastaveni.SelectedNode.Name != "konstanty"))
            {
                if (stromNastaveni.SelectedNode.Name.Substring(0, 4) == "prog")
                {
                    GlobNast.Aktualni_program = Convert.ToInt16(stromNastaveni.SelectedNode.Name.Substring(7));
                    tcNastaveni.SelectTab("tpProgramy");
                    VykresliProgram(GlobNast.Aktualni_program);
                }
                else
                    tcNastaveni.SelectTab(stromNastaveni.SelectedNode.Name);
            }
        }

        private void tcNastaveni_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every tab change reloads the controls of the newly selected tab from the constants.
            KonstantyNaForm();
        }

        /// <summary>
        /// Fills the controls of the selected tab from the stored constants, undoing the scaling
        /// the handlers apply. Setting a control raises its change handler. With
        /// nenastavujZmenuKonstanty set for the whole method, those handlers leave the constants
        /// untouched, while their other effects, such as enabling controls or narrowing the PM
        /// range, still happen. Each stored value must lie within its control's range, since
        /// NumericUpDown throws for a Value outside Minimum..Maximum.
        /// </summary>
        private void KonstantyNaForm()
        {
            nenastavujZmenuKonstanty = true;
            decimal hodnota;
            char hodnota_char;
            switch (tcNastaveni.SelectedTab.Name)
            {
                case "zakladniNastaveni":
                    NaplnZakladniNastaveni();
                    break;
                case "NodeK1":
                    hodnota = Convert.ToDecimal(PrectiKonstantu("MI"));
                    // Halving undoes the doubling on save, so a stored 39 shows as 19.5.
                    hodnota = hodnota / 2;
                    konstMinTeplota.Value = hodnota;

                    hodnota = Convert.ToDecimal(PrectiKonstantu("MX"));
                    hodnota = hodnota / 2;
                    konstMaxTeplota.Value = hodnota;
                    break;
                case "NodeK2":
                    // Integer division, so a stored 4 selects index 2.
                    konst03Rezim.SelectedIndex = Convert.ToInt16(PrectiKonstantu("PZ")) / 2;
                    break;
                case "NodeK3":
                    groupBox1.Enabled = true;

                    hodnota = Convert.ToDecimal(PrectiKonstantu("HS"));
                    hodnota = hodnota / 10;
                    // A stored 15 gives 1.5, whose text is turned into "1,5" to match the items. A
                    // value with no matching item gives IndexOf -1 and clears the selection.
                    konstHysterez.SelectedIndex = konstHysterez.Items.IndexOf(Convert.ToString(hodnota).Replace('.', ','));

                    if (Convert.ToString(konstHysterez.SelectedItem) == "0")
                    {
                        rbKonstHystereze.Checked = false;
                    }
                    else
                    {
                        rbKonstHystereze.Checked = true;
                    }

                    // HM is shown unscaled.
                    konstMinimalniDobaZapnutiHys.Value = Convert.ToInt16(PrectiKonstantu("HM"));

                    // Set before PM, so its handler first gives the PM spinner the range of the
                    // stored PI. With the flag set, the PM constant stays as stored.
                    konstCasovyUsekPI.Value = Convert.ToInt16(PrectiKonstantu("PI"));

                    konstMinimalniDobaZapnutiPI.Value = Convert.ToInt16(PrectiKonstantu("PM"));

                    hodnota = Convert.ToDecimal(PrectiKonstantu("PP"));
                    hodnota = hodnota / 10;
                    konstPasmoProporcionality.Value = hodnota;


                    break;
                case "NodeK4":
                    break;
                case "NodeK41":
                    break;
                case "NodeK5":
                    // Flags come back as characters: 'A' checks the box, and anything else
                    // unchecks it, including the 32 returned for a missing label.
                    hodnota_char = Convert.ToChar(PrectiKonstantu("GS"));
                    if (hodnota_char == 'A')
                        konstOvladaniGSM.Checked = true;
                    else
                        konstOvladaniGSM.Checked = false;

                    // Each byte is turned into its decimal text and joined in order T0 to T11.
                    // Setting Text runs the TextChanged handler, which stores nothing while the
                    // flag is set.
                    konstTelefonniCislo.Text = Convert.ToString(PrectiKonstantu("T0")) + Convert.ToString(PrectiKonstantu("T1")) + Convert.ToString(PrectiKonstantu("T2")) + Convert.ToString(PrectiKonstantu("T3")) + Convert.ToString(PrectiKonstantu("T4")) + Convert.ToString(PrectiKonstantu("T5")) + Convert.ToString(PrectiKonstantu("T6")) + Convert.ToString(PrectiKonstantu("T7")) + Convert.ToString(PrectiKonstantu("T8")) + Convert.ToString(PrectiKonstantu("T9")) + Convert.ToString(PrectiKonstantu("T10")) + Convert.ToString(PrectiKonstantu("T11"));
                    konstPINkod.Text = Convert.ToString(PrectiKonstantu("P0")) + Convert.ToString(PrectiKonstantu("P1")) + Convert.ToString(PrectiKonstantu("P2")) + Convert.ToString(PrectiKonstantu("P3"));
                    break;
                case "NodeK51":
                    hodnota = Convert.ToDecimal(PrectiKonstantu("HV"));
                    hodnota = hodnota / 2;
                    konstHystSepnuti.Value = hodnota;

                    // Undoes the offset and scaling, so a stored 75 shows as (75 - 100) / 10 =
                    // -2.5.
                    hodnota = Convert.ToDecimal(Convert.ToInt16(PrectiKonstantu("KT")) - 100) / 10;
                    konstKorekceTeploty.Value = hodnota;

                    hodnota_char = Convert.ToChar(PrectiKonstantu("NR"));
                    if (hodnota_char == 'A')
                        cb_konstNR.Checked = true;
                    else
                        cb_konstNR.Checked = false;
                    break;
                case "NodeK6":
                    konstVerzeFirmware.Text = GlobNast.VerzeFirmware;
                    break;
                case "tpProgramy":
                    InicializujEditaciProgramu();
                    break;
            }
            // Cleared only at the end, so handlers triggered by the assignments above never record
            // a change.
            nenastavujZmenuKonstanty = false;
        }
    }
}
