/*
 * Builds one outgoing frame per call to a controller and sends it over a serial port or a TCP
 * socket. It also keeps the sensor grid and its four control buttons in step with state changes
 * the user makes. PosliData picks the single most urgent pending item, from flags such as
 * poslatByte, pozadovatByte and the change marks on programs and constants, and frames it for
 * PosliNaPort. ZmenCidlo and tabulkaCidel_CellEndEdit set poslatByte, which PosliData reads but
 * does not clear here. akt_cidlo, set by tabulkaCidel_RowEnter, is the sensor that the buttons,
 * the hold-to-repeat timers and ZmenaStavu act on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;

using System.Windows.Forms;
using System.Resources;


using System.Net.Sockets;

using FTD2XX_NET;

namespace PT41


{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Each call sends at most one frame, chosen in this order: KONEK, a changed HE constant,
        /// password, reset, DATA, then outside demo mode the clock, a flagged sensor row, a field
        /// request, a changed program day and a changed constant. Every frame ends with the same
        /// four-byte trailer, and timer5 is restarted after each send. When nothing is pending, the
        /// idle path re-enables polling instead.
        /// </summary>
        private void PosliData()
        {
            // If the port is not open nothing happens at all: timer6 keeps its state and no LED
            // change is made.
            if (JePortOtevren())
            {
                // The firmware string becomes a number (see CisloVerzeFW). Values at or below
                // 12001 suppress the HE and reset frames and filter out the H0 to H5 and NR
                // constants further down.
                double fw = CisloVerzeFW();
                // timer6 stays off while a frame is outstanding. Only the idle branch at the end
                // of this method turns it back on.
                timer6.Enabled = false;

                // The fixed 100-byte buffer must hold the payload plus the 4-byte trailer. Every
                // frame built below has to stay within 96 bytes, or an index exception is thrown.
                Byte[] bufBytes = new Byte[100];
                int pocet_bytu_na_port = 0;
                // These keep -1 unless a sensor row, field request, program or constant is chosen.
                // At the end they are copied into poslane_cidlo and poslany_den, so their meaning
                // depends on which frame was sent.
                int denProgramu = -1;
                int radek = -1;
                int radekPoslanDat = 0;

                if (poslatKonek)
                {
                    // Command byte 10, a zero byte, then the literal text KONEK. coPosilam records
                    // the kind of frame that was sent.
                    bufBytes[pocet_bytu_na_port++] = Convert.ToByte(10);
                    bufBytes[pocet_bytu_na_port++] = Convert.ToByte(0);
                    bufBytes[pocet_bytu_na_port++] = Convert.ToByte('K');
                    bufBytes[pocet_bytu_na_port++] = Convert.ToByte('O');
                    bufBytes[pocet_bytu_na_port++] = Convert.ToByte('N');
                    bufBytes[pocet_bytu_na_port++] = Convert.ToByte('E');
                    bufBytes[pocet_bytu_na_port++] = Convert.ToByte('K');
                    ZobrazPoslano(GlobNast.LocRM.GetString("msg47"), false, false);
                    coPosilam = "KONEK";
                }
                else
                {
                    int cislo_konst = NajdiCisloKonstanty("HE");
                    // On firmware 12001 or lower the HE change mark is cleared. The HE frame is
                    // therefore never sent to such firmware, and the constant is also not picked
                    // up later by the constant loop.
                    if (fw <= 12001) konstanty[cislo_konst].zmena = false;
                    if (konstanty[cislo_konst].zmena)
                    {
                        // Command 9, the two letters, the one-byte value, then three space pads.
                        // The constant-update frame further down has the same seven-byte shape.
                        bufBytes[pocet_bytu_na_port++] = Convert.ToByte(9);
                        bufBytes[pocet_bytu_na_port++] = Convert.ToByte('H');
                        bufBytes[pocet_bytu_na_port++] = Convert.ToByte('E');
                        bufBytes[pocet_bytu_na_port++] = konstanty[cislo_konst].hodnota;
                        bufBytes[pocet_bytu_na_port++] = Convert.ToByte(' ');
                        bufBytes[pocet_bytu_na_port++] = Convert.ToByte(' ');
                        bufBytes[pocet_bytu_na_port++] = Convert.ToByte(' ');
                        ZobrazPoslano(GlobNast.LocRM.GetString("msg07") + " HE", false, false);
                    }
                    else if (poslatHeslo)
                    {
                        // Command 16 followed by the six password bytes read from constants H0 to
                        // H5, in that order.
                        bufBytes[pocet_bytu_na_port++] = Convert.ToByte(16);
                        bufBytes[pocet_bytu_na_port++] = PrectiKonstantu("H0");
                        bufBytes[pocet_bytu_na_port++] = PrectiKonstantu("H1");
                        bufBytes[pocet_bytu_na_port++] = PrectiKonstantu("H2");
                        bufBytes[pocet_bytu_na_port++] = PrectiKonstantu("H3");
                        bufBytes[pocet_bytu_na_port++] = PrectiKonstantu("H4");
                        bufBytes[pocet_bytu_na_port++] = PrectiKonstantu("H5");
                        ZobrazPoslano(GlobNast.LocRM.GetString("msg47"), false, false);
                        coPosilam = "HESLO";
                    }
                    else if (poslatReset && fw > 12001)
                    {
                        
                        // Reset is also gated on firmware above 12001. On older firmware a pending
                        // poslatReset falls through to the DATA and later checks.
                        bufBytes[pocet_bytu_na_port++] = Convert.ToByte(18);
                        bufBytes[pocet_bytu_na_port++] = Convert.ToByte('R');
                        bufBytes[pocet_bytu_na_port++] = Convert.ToByte('E');
                        bufBytes[pocet_bytu_na_port++] = Convert.ToByte('S');
                        bufBytes[pocet_bytu_na_port++] = Convert.ToByte('E');
                        bufBytes[pocet_bytu_na_port++] = Convert.ToByte('T');
                        bufBytes[pocet_bytu_na_port++] = Convert.ToByte(' ');
                        ZobrazPoslano(GlobNast.LocRM.GetString("msg62"), false, false);
                    }
                    else if (poslatData)
                    {
                        // Command 15, a zero byte and the text DATA followed by one space pad.
                        bufBytes[pocet_bytu_na_port++] = Convert.ToByte(15);
                        bufBytes[pocet_bytu_na_port++] = Convert.ToByte(0);
                        bufBytes[pocet_bytu_na_port++] = Convert.ToByte('D');
                        bufBytes[pocet_bytu_na_port++] = Convert.ToByte('A');
                        bufBytes[pocet_bytu_na_port++] = Convert.ToByte('T');
                        bufBytes[pocet_bytu_na_port++] = Convert.ToByte('A');
                        bufBytes[pocet_bytu_na_port++] = Convert.ToByte(' ');
                        ZobrazPoslano(GlobNast.LocRM.GetString("msg48"), false, false);
                    }
                    else if (!GlobNast.Demo)
                    {
                        // In demo mode everything below is skipped, so only the KONEK, HE,
                        // password, reset and DATA frames are ever sent.
                        if (posli_cas)
                        {
                            DateTime aktDatum = DateTime.Now;
                            bufBytes[pocet_bytu_na_port++] = Convert.ToByte(7);
                            // The year is sent as an offset from 2000, for example 2031 becomes
                            // 31. Each of the six fields must fit in a byte or Convert.ToByte
                            // throws.
                            bufBytes[pocet_bytu_na_port++] = Convert.ToByte(aktDatum.Year - 2000);
                            bufBytes[pocet_bytu_na_port++] = Convert.ToByte(aktDatum.Month);
                            bufBytes[pocet_bytu_na_port++] = Convert.ToByte(aktDatum.Day);
                            bufBytes[pocet_bytu_na_port++] = Convert.ToByte(aktDatum.Hour);
                            bufBytes[pocet_bytu_na_port++] = Convert.ToByte(aktDatum.Minute);
                            bufBytes[pocet_bytu_na_port++] = Convert.ToByte(aktDatum.Second);
                            ZobrazPoslano(GlobNast.LocRM.GetString("msg05"), false, false);
                        }
                        else
                        {
                            radekPoslanDat = 0;
                            // While reading back (vycitaniCJ) the sensor-row flags are ignored,
                            // radek stays -1 and control goes to the request branch.
                            if (!vycitaniCJ)
                            {
                                // Takes the lowest flagged row among 0, 1 and 2. After the loop
                                // radekPoslanDat is one past the found index.
                                while (radek < 0 && radekPoslanDat < 3)
                                {
                                    if (poslatByte[radekPoslanDat]) radek = radekPoslanDat;
                                    radekPoslanDat++;
                                }
                            }

                            int hodnota = 0;

                            if (radek >= 0 && !vycitaniCJ)
                            {
                                // Row frame: command 11, the row number, a zero byte, then one
                                // byte per sensor. The buffer limit means Max_pocet_cidel may be
                                // at most 93 (3 header + 93 + 4 trailer = 100).
                                bufBytes[pocet_bytu_na_port++] = Convert.ToByte(11);
                                bufBytes[pocet_bytu_na_port++] = Convert.ToByte(radek);
                                bufBytes[pocet_bytu_na_port++] = Convert.ToByte(0);
                                // Sensors are numbered from 1, so cidla must hold indices 1
                                // through Max_pocet_cidel inclusive.
                                for (int cislo = 1; cislo <= GlobNast.Max_pocet_cidel; cislo++)
                                {
                                    switch (radek)
                                    {
                                        case 0:
                                            // Temperatures are sent doubled to keep half degrees,
                                            // for example 22.5 becomes 45. In state 1 the
                                            // Pozadovana value is sent, otherwise Nastavena. The
                                            // result must stay within 0 to 255 or Convert.ToByte
                                            // throws.
                                            if (cidla[cislo].Stav == 1) hodnota = Convert.ToInt16(cidla[cislo].Pozadovana * 2); else hodnota = Convert.ToInt16(cidla[cislo].Nastavena * 2);
                                            bufBytes[pocet_bytu_na_port++] = Convert.ToByte(hodnota);
                                            break;
                                        case 1:
                                            bufBytes[pocet_bytu_na_port++] = Convert.ToByte(cidla[cislo].Pozadovana * 2);
                                            break;
                                        case 2:
                                            // Packs the state and two flags into one byte. Base 1,
                                            // plus 1 for state 2 or 4, plus 4 for states above 2,
                                            // plus 16 when not priority, plus 32 for a contact.
                                            // Example: state 4, not priority, no contact gives
                                            // 1+1+4+16 = 22.
                                            hodnota = 1;
                                            if (cidla[cislo].Stav == 2 || cidla[cislo].Stav == 4) hodnota++;
                                            if (cidla[cislo].Stav > 2) hodnota += 4;
                                            if (cidla[cislo].Prioritni == false) hodnota += 16;
                                            if (cidla[cislo].Kontakt) hodnota += 32;
                                            bufBytes[pocet_bytu_na_port++] = Convert.ToByte(hodnota);
                                            break;
                                        case 3:
                                            bufBytes[pocet_bytu_na_port++] = Convert.ToByte(0);
                                            break;
                                    }
                                }
                                ZobrazPoslano(GlobNast.LocRM.GetString("msg06") + " " + Convert.ToString(radek), false, false);
                            }
                            else
                            {
                                // Finds the lowest flagged request among 0, 1 and 2. radek is -1
                                // on entry here, because this branch runs only when no row was
                                // chosen or while reading back.
                                radekPoslanDat = 0;
                                while (radek < 0 && radekPoslanDat < 3)
                                {
                                    if (pozadovatByte[radekPoslanDat]) radek = radekPoslanDat;
                                    radekPoslanDat++;
                                }
                                if (!vycitaniCJ && radek == 2)  //z displeje nejde cist uhel
                                    radek = -1;

                                if (radek >= 0)
                                {
                                    bufBytes[pocet_bytu_na_port++] = Convert.ToByte(12);
                                    // radekPoslanDat is 3 only when index 2 was the one found,
                                    // which can remain here only while reading back. Index 2 is
                                    // then sent as -2+4 = 2, while indices 0 and 1 are sent as 4
                                    // and 5.
                                    if (radekPoslanDat == 3) radek = -2;
                                    bufBytes[pocet_bytu_na_port++] = Convert.ToByte(radek + 4);
                                    bufBytes[pocet_bytu_na_port++] = Convert.ToByte(0);
                                    bufBytes[pocet_bytu_na_port++] = Convert.ToByte(' ');
                                    bufBytes[pocet_bytu_na_port++] = Convert.ToByte(' ');
                                    bufBytes[pocet_bytu_na_port++] = Convert.ToByte(' ');
                                    bufBytes[pocet_bytu_na_port++] = Convert.ToByte(' ');
                                    ZobrazPoslano(GlobNast.LocRM.GetString("msg06") + "-" + Convert.ToString(radek), false, false);
                                    coPosilam = "POLE";
                                }
                                else
                                {
                                    // Scans programs 1 through Pocet_programu and, inside each,
                                    // days 0 to 6. It stops at the first program and day with a
                                    // change mark. Null program slots are skipped.
                                    radekPoslanDat = 1;
                                    while (radek < 0 && radekPoslanDat <= GlobNast.Pocet_programu)
                                    {
                                        int den = 0;
                                        if (programy.prg[radekPoslanDat] != null)
                                        {
                                            while (radek < 0 && den < 7)
                                            {

                                                if (programy.prg[radekPoslanDat].JeZmenaDne(den))
                                                {
                                                    radek = radekPoslanDat;
                                                    denProgramu = den;
                                                }
                                                den++;
                                            }

                                        }
                                        radekPoslanDat++;
                                    }

                                    // Programs are numbered from 1, so a hit always gives radek >
                                    // 0 and a miss leaves -1.
                                    if (radek > 0)
                                    {
                                        if (vycitaniCJ)
                                        {
                                            // While reading back, command 141 asks for program
                                            // radek with four space pads instead of sending its
                                            // contents.
                                            bufBytes[pocet_bytu_na_port++] = Convert.ToByte(141);
                                            bufBytes[pocet_bytu_na_port++] = Convert.ToByte(0);
                                            bufBytes[pocet_bytu_na_port++] = Convert.ToByte(radek);
                                            bufBytes[pocet_bytu_na_port++] = Convert.ToByte(' ');
                                            bufBytes[pocet_bytu_na_port++] = Convert.ToByte(' ');
                                            bufBytes[pocet_bytu_na_port++] = Convert.ToByte(' ');
                                            bufBytes[pocet_bytu_na_port++] = Convert.ToByte(' ');
                                            coPosilam = "ZADPRG";
                                        }
                                        else
                                        {
                                            // Program frame: command 13, a zero byte, the program
                                            // number, a pad, then two bytes per segment for all
                                            // seven days. With the 4-byte trailer this fits the
                                            // buffer only while Pocet_useku is at most 6 (4 +
                                            // 7*6*2 + 4 = 96).
                                            bufBytes[pocet_bytu_na_port++] = Convert.ToByte(13);
                                            bufBytes[pocet_bytu_na_port++] = Convert.ToByte(0);
                                            bufBytes[pocet_bytu_na_port++] = Convert.ToByte(radek); //cislo_programu
                                            bufBytes[pocet_bytu_na_port++] = Convert.ToByte(' ');

                                            for (int d = 0; d < 7; d++)
                                            {
                                                for (int u = 0; u < GlobNast.Pocet_useku; u++)
                                                {
                                                    // A start time is packed as hour*8 plus whole tens
                                                    // of minutes, for example 06:30 gives 48+3 = 51 and
                                                    // 23:50 gives 184+5 = 189. Minutes inside a
                                                    // ten-minute step are dropped.
                                                    bufBytes[pocet_bytu_na_port++] = Convert.ToByte(programy.prg[radek].Useky[d, u].Cas_od.Hour * 8 + programy.prg[radek].Useky[d, u].Cas_od.Minute / 10);
                                                    // The segment temperature is doubled like the sensor
                                                    // values, for example 21.5 becomes 43.
                                                    bufBytes[pocet_bytu_na_port++] = Convert.ToByte(programy.prg[radek].Useky[d, u].Teplota * 2);
                                                }
                                            }
                                        }
                                        ZobrazPoslano("Program " + Convert.ToString(radek), false, false);
                                    }
                                    else
                                    {
                                        radek = -1;
                                        radekPoslanDat = 0;
                                        // Takes the first changed constant in index order. MI and
                                        // MX are never sent by this path. On firmware 12001 or
                                        // lower, H0 to H5 and NR are skipped too, and their change
                                        // marks stay set.
                                        while (radek < 0 && radekPoslanDat < GlobNast.Pocet_konstant)
                                        {
                                            if (konstanty[radekPoslanDat] != null)
                                            {
                                                if (konstanty[radekPoslanDat].zmena == true &&
                                                     konstanty[radekPoslanDat].oznaceni != "MI" &&
                                                     konstanty[radekPoslanDat].oznaceni != "MX" &&
                                                    (fw > 12001 ||
                                                     (konstanty[radekPoslanDat].oznaceni != "H0" &&
                                                     konstanty[radekPoslanDat].oznaceni != "H1" &&
                                                     konstanty[radekPoslanDat].oznaceni != "H2" &&
                                                     konstanty[radekPoslanDat].oznaceni != "H3" &&
                                                     konstanty[radekPoslanDat].oznaceni != "H4" &&
                                                     konstanty[radekPoslanDat].oznaceni != "H5" &&
                                                     konstanty[radekPoslanDat].oznaceni != "NR")))
                                                    radek = radekPoslanDat;
                                            }
                                            radekPoslanDat++;
                                        }

                                        if (PrectiKonstantu("GS") == 78)  //v poznámce ke změnám je uvedeno, že číslo verze je 078 ---> nejsou programy
                                            if (radek > 13 && radek < 30)
                                                if (konstanty[radek].zmena == true)
                                                {
                                                    // The change mark is cleared and radek reset, so
                                                    // indices 14 to 29 are dropped for good and this
                                                    // call sends nothing rather than moving on to the
                                                    // next constant.
                                                    konstanty[radek].zmena = false;
                                                    radek = -1;
                                                }

                                        if (radek >= 0)
                                        {
                                            // With HS equal to 0 a pending HM change is discarded
                                            // in the same way, and nothing is sent on this call.
                                            if (PrectiKonstantu("HS") == 0 && konstanty[radek].oznaceni == "HM")
                                            {
                                                konstanty[radek].zmena = false;
                                                radek = -1;
                                            }
                                        }

                                        if (radek >= 0)
                                        {
                                            string hlpOzn = konstanty[radek].oznaceni;
                                            // The second designation character is sent as is when
                                            // it is a letter. When it is a digit, the two
                                            // characters after the first are read as a number and
                                            // sent as that character code.
                                            char c = Convert.ToChar(hlpOzn.Substring(1, 1));

                                            if (c >= '0' && c <= '9')  //kvuli starým verzím
                                            {
                                                // PadRight lets one-digit designations parse: "T5"
                                                // becomes "T5 ", then "5 ", which parses as 5
                                                // because trailing white space is allowed. "A12"
                                                // gives code 12.
                                                int hod = Convert.ToInt16(hlpOzn.PadRight(3, ' ').Substring(1, 2));
                                                c = Convert.ToChar(hod);
                                            }

                                            // While reading back, command 137 requests the
                                            // constant. Otherwise command 9 writes it. Both frames
                                            // carry the same letter, code and value bytes.
                                            if (vycitaniCJ)
                                            {
                                                bufBytes[pocet_bytu_na_port++] = Convert.ToByte(137);
                                                coPosilam = "ZADKONST";
                                            }
                                            else
                                                bufBytes[pocet_bytu_na_port++] = Convert.ToByte(9);

                                            bufBytes[pocet_bytu_na_port++] = Convert.ToByte(Convert.ToChar(konstanty[radek].oznaceni.Substring(0, 1)));
                                            bufBytes[pocet_bytu_na_port++] = Convert.ToByte(c);
                                            bufBytes[pocet_bytu_na_port++] = konstanty[radek].hodnota;
                                            bufBytes[pocet_bytu_na_port++] = Convert.ToByte(' ');
                                            bufBytes[pocet_bytu_na_port++] = Convert.ToByte(' ');
                                            bufBytes[pocet_bytu_na_port++] = Convert.ToByte(' ');
                                            ZobrazPoslano(GlobNast.LocRM.GetString("msg07") + " " + hlpOzn, false, false);
                                        }            
                                    }                                
                                }
                            }
                        }
                    }
                }
                // Every frame gets the same trailer: bytes 253 and 254, then carriage return and
                // line feed.
                if (pocet_bytu_na_port > 0)
                {
                    bufBytes[pocet_bytu_na_port++] = 253;
                    bufBytes[pocet_bytu_na_port++] = 254;
                    bufBytes[pocet_bytu_na_port++] = 13;
                    bufBytes[pocet_bytu_na_port++] = 10;
                    PosliNaPort(bufBytes, pocet_bytu_na_port);
                    // Whatever was chosen is recorded here for the code that handles the reply.
                    // For frames with no row, program or constant, -1 is stored.
                    poslane_cidlo = radek;
                    poslany_den = denProgramu;
                    // Switching the timer off and on restarts its interval from zero, so the wait
                    // for the reply is measured from this send.
                    timer5.Enabled = false;
                    timer5.Enabled = true; //po uplynuti casu se musi znovu poslat
                    NastavDiodu(3);
                }
                else
                {
                    // Nothing is pending, so read-back mode and the busy flag are cleared, polling
                    // through timer6 resumes and the LED shows the connected image.
                    vycitaniCJ = false;
                    GlobNast.ProbihaKomunikace = false;
                    timer6.Enabled = true;
                    NastavDiodu(1);
                }
            }
        }
        /// <summary>
        /// Logs the outgoing bytes first, then writes them to the socket when in WiFi mode or to
        /// the serial port otherwise. When the chosen link is down the bytes are logged but not
        /// sent. Any exception from the write is discarded, and only the first pocet bytes of the
        /// buffer go out.
        /// </summary>
        private void PosliNaPort(byte[] posli, int pocet)
        {
            ZobrazKomunikaci(posli, false);
            if (GlobNast.KomunikujePresWifi)
            {
                if (client_sock.Connected)
                {
                    try
                    {
                        // The send is asynchronous with no completion callback, so this returns
                        // before the bytes leave and the caller's buffer must not be reused
                        // meanwhile.
                        client_sock.BeginSend(posli, 0, pocet, SocketFlags.None, null, client_sock);
                    }
                    catch { }
                }
            }
            else
            {
                if (serialPort1.IsOpen)
                {
                    try
                    {
                        // Stale input is discarded before writing, so bytes received earlier are
                        // not read as the answer to this frame.
                        serialPort1.DiscardInBuffer();
                        serialPort1.Write(posli, 0, pocet);
                    }
                    catch { }
                }
            }
        }
        /// <summary>
        /// Updates the status-strip text of the last sent item. With ok set, " OK" is appended to
        /// the current text. Otherwise the text is replaced. pouzePripojeni skips the text and
        /// refreshes only the remaining-connections label.
        /// </summary>
        private void ZobrazPoslano(string zobraz, Boolean ok, Boolean pouzePripojeni)
        {
            if (!pouzePripojeni)
            {
                if (ok)
                    tslPoslano.Text += " OK";
                else
                    tslPoslano.Text = zobraz.Trim();
            }
            if (GlobNast.ZkusebniVerze)
            {
                // In the trial version the label shows how many connections are left, for example
                // a maximum of 20 with 7 used shows 13.
                tslZbyvaPripojeni.Text = GlobNast.LocRM.GetString("msg09") + " " + Convert.ToString(GlobNast.Max_povoleny_pocet_pripojeni - GlobNast.Pocet_pripojeni);
            }
            else
            {
                tslZbyvaPripojeni.Text = "";
            }
        }
        /// <summary>
        /// Sets the connection image in the first status-strip item. Demo mode always shows image
        /// 0. Values other than 0 to 3 leave the image unchanged.
        /// </summary>
        private void NastavDiodu(int barva)
        {
            if (GlobNast.Demo) barva = 0;
            switch (barva)
            {
                case 0: statusStrip1.Items[0].Image = Properties.Resources.spojeni_chyba; break;
                case 1: statusStrip1.Items[0].Image = Properties.Resources.spojeni_ok; break;
                // Each call with 2 swaps between two images and flips GlobNast.Blikani, so
                // repeated calls make the indicator blink.
                case 2: if (GlobNast.Blikani) statusStrip1.Items[0].Image = Properties.Resources.spojeni_ok; else statusStrip1.Items[0].Image = Properties.Resources.spojeni_na;
                    GlobNast.Blikani = !GlobNast.Blikani; break;
                case 3: statusStrip1.Items[0].Image = Properties.Resources.spojeni_na; break;
            }
        }
        /// <summary>
        /// Looks for the adapter by its fixed device description.
        /// </summary>
        private Boolean ftinit()
        {
            return najdiFTDI("QUAMEMEX_USB_RS232");
        }
        /**
        * Searches for a FTDI device with the given description.
        * @return true if the device is found, otherwise false
        */
        private bool najdiFTDI(string nazev)
        {
            bool nasel = false;
            // The device is opened only to learn which COM port it maps to. On success the port
            // name goes into nazevPortuFTDI, and the device is closed again either way.
            FTDI.FT_STATUS ftStatus = myFtdiDevice.OpenByDescription(nazev);
            if (ftStatus == FTDI.FT_STATUS.FT_OK)
            {
                nasel = true;
                myFtdiDevice.GetCOMPort(out nazevPortuFTDI);
            }
            else
            {
                nasel = false;
            }
            // close the port
            if (myFtdiDevice.IsOpen) myFtdiDevice.Close();
            return nasel;
        }
        /// <summary>
        /// Turns the firmware version string into a number for the comparisons in PosliData. Every
        /// 'A' becomes '1' and every '.' becomes '0', so "A1.05" gives 11005. Any string that still
        /// fails to parse gives 0.
        /// </summary>
        private double CisloVerzeFW()
        {
            string cislo = GlobNast.VerzeFirmware;
            cislo = cislo.Replace('A', '1');
            cislo = cislo.Replace('.', '0');
            double verze=0;
            try
            {
                verze = Convert.ToDouble(cislo);
            }
            catch (Exception)
            {
            }
            return verze;
        }
        private Boolean ZmenaStavu(string stav)
        {
            // Always acts on the sensor selected in the grid, not on a sensor passed in.
            int cidlo = akt_cidlo;
            switch (stav)
            {
                case "AUTO/MANU":
                    switch (cidla[cidlo].Stav)
                    {
                        case 0: ZmenCidlo(cidlo, "T2"); break; //OFF to AUTO
                        case 1: ZmenCidlo(cidlo, "T2"); break; //ON to AUTO
                        case 2: ZmenCidlo(cidlo, "T0"); NastavTeplotuStart(cidlo); break; //AUTO to MANU
                        case 3: return false; //CAS to MANU MAZANO HESLEM
                        case 4: return false; //TEPLOTA to MANU MAZANO HESLEM
                        default: break; //nemelo by se stat, ale pro kazdy pripad
                    }                  
                    break;
               case "ON/OFF":
                   switch (cidla[cidlo].Stav)
                   {
                       case 0: ZmenCidlo(cidlo, "T3"); break; //OFF to ON
                       case 1: ZmenCidlo(cidlo, "T3"); break; //ON to OFF
                       case 2: ZmenCidlo(cidlo, "T4"); break; //AUTO to OFF
                       case 3: ZmenCidlo(cidlo, "T0"); NastavTeplotuStart(cidlo); break; //CAS to MANU
                       case 4: ZmenCidlo(cidlo, "T2"); break; //TEPLOTA to OFF;
                       default: break; //nemelo by se stat, ale pro kazdy pripad
                   }
                   break;
               case "TEPLOTA":
                   switch (cidla[cidlo].Stav)
                   {
                       case 0: ZmenCidlo(cidlo, "T1"); break; //OFF to TEP
                       // In state 1, pressing TEPLOTA returns to state 0 when the requested value
                       // equals Nastavena, and otherwise stays in state 1.
                       case 1:
                           if (cidla[cidlo].Pozadovana == cidla[cidlo].Nastavena)
                               ZmenCidlo(cidlo, "T0");
                           else
                               ZmenCidlo(cidlo, "T1"); break; //ON to TEP
                       case 2: ZmenCidlo(cidlo, "T2"); break; //AUTO to TEP
                       case 3: return false; //CAS to TEP MAZANO HESLEM
                       case 4: return false; //TEPLOTA to TEP MAZANO HESLEM
                       default: break; //nemelo by se stat, ale pro kazdy pripad
                   }
                   break;
               case "CAS":
                   switch (cidla[cidlo].Stav)
                   {
                       case 0: ZmenCidlo(cidlo, "T0"); break; //OFF to CAS
                       case 1: ZmenCidlo(cidlo, "T0"); break; //ON to CAS
                       case 2: return false; //AUTO to CAS
                       case 3: return false; //CAS to CAS nic se nemeni
                       case 4: return false; //TEPLOTA to CAS nic se nemeni
                       default: break; //nemelo by se stat, ale pro kazdy pripad
                   }
                   break;
               default: break;
            }
            return true;
        }
        /// <summary>
        /// Applies one coded change to sensor cislo. "T" plus a number sets the state, "P" plus a
        /// signed step moves the requested temperature, and "S" plus a value sets the measured one.
        /// Every call then flags all three sensor rows for sending and refreshes the grid row.
        /// </summary>
        private void ZmenCidlo(int cislo, string hodnota)
        {
            if (hodnota.Substring(0, 1) == "T")
                cidla[cislo].Stav = Convert.ToInt16(hodnota.Remove(0, 1));
            else if (hodnota.Substring(0, 1) == "P")
            {
                // ZmenaStavu acts on akt_cidlo and itself calls back into ZmenCidlo with a T code.
                // If the current state forbids a temperature change, the step is ignored.
                if (ZmenaStavu("TEPLOTA"))
                {
                    // The step text is produced with the current culture's float format by the
                    // callers and parsed back with the same culture, for example "P0.5" or "P-1".
                    Single hlp = cidla[cislo].Pozadovana + Convert.ToSingle(hodnota.Remove(0, 1));
                    // MI and MX are stored doubled, so they are halved before clamping. For
                    // example, with MX = 60 the ceiling is 30.0, and 29.5 + 1 is clamped to 30.0.
                    if (hlp < Convert.ToSingle(PrectiKonstantu("MI"))/2) hlp = Convert.ToSingle(PrectiKonstantu("MI"))/2;
                    if (hlp > Convert.ToSingle(PrectiKonstantu("MX"))/2) hlp = Convert.ToSingle(PrectiKonstantu("MX"))/2;
                    cidla[cislo].Pozadovana = hlp;
                    // The second call re-checks the state against the new value. In state 1 a
                    // value that now equals Nastavena drops the sensor back to state 0.
                    ZmenaStavu("TEPLOTA");
                }
            }
            else if (hodnota.Substring(0, 1) == "S")
                cidla[cislo].Skutecna = Convert.ToSingle(hodnota.Remove(0, 1));

            // All three row flags are raised, so PosliData sends rows 0, 1 and 2 in turn on the
            // following calls.
            for(int i=0;i<3;i++)
            {
                poslatByte[i] = true;
            }
            AktualizujRadek(cidla[cislo], false);
            // Button images depend on the selected sensor only, so they are redrawn only when that
            // sensor changed.
            if (cislo == akt_cidlo)
            {
                NastavObrazkyTlacitek();
            }
        }
        /// <summary>
        /// First restores all four buttons to their enabled default images, then disables or
        /// reskins them for the selected sensor. Every call therefore starts from the same
        /// baseline.
        /// </summary>
        private void NastavObrazkyTlacitek()
        {
            button4.BackgroundImage = imageList3.Images[0];
            button3.BackgroundImage = imageList3.Images[1];
            button5.BackgroundImage = imageList2.Images[0];
            button6.BackgroundImage = imageList2.Images[2];
            button3.Enabled = true;
            button4.Enabled = true;
            button5.Enabled = true;
            button6.Enabled = true;
            // An inactive or contact sensor gets all four buttons disabled.
            if (!cidla[akt_cidlo].Aktivni || cidla[akt_cidlo].Kontakt)
            {
                button3.Enabled = false;
                button3.BackgroundImage = imageList3.Images[3];
                button4.Enabled = false;
                button4.BackgroundImage = imageList3.Images[2];
                button5.Enabled = false;
                button5.BackgroundImage = imageList2.Images[4];
                button6.Enabled = false;
                button6.BackgroundImage = imageList2.Images[6];
            }
            else
            {
                if (cidla[akt_cidlo].Stav == 2) button5.BackgroundImage = imageList2.Images[1];
                // In states 3 and 4 the step buttons and button5 are disabled, but button6 stays
                // enabled with its own image.
                if (cidla[akt_cidlo].Stav == 3 || cidla[akt_cidlo].Stav == 4)
                {
                    button3.Enabled = false;
                    button3.BackgroundImage = imageList3.Images[3];
                    button4.Enabled = false;
                    button4.BackgroundImage = imageList3.Images[2];
                    button5.Enabled = false;
                    if (cidla[akt_cidlo].Stav == 3)
                        button5.BackgroundImage = imageList2.Images[4];
                    else
                        button5.BackgroundImage = imageList2.Images[5];
                    button6.BackgroundImage = imageList2.Images[3];
                }
            }
        }
        /// <summary>
        /// Null-safe wrapper, so callers can pass an empty slot.
        /// </summary>
        private void AktualizujRadek(Cidlo cidlo, Boolean smazat)
        {
            if (cidlo != null)
            {
                AktualizujTabulku(cidlo, smazat);
            }
        }
        /// <summary>
        /// Writes one sensor into grid row Cislo-1, or removes that row when smazat is set. Sensors
        /// with Cislo of 0 or less are ignored.
        /// </summary>
        private void AktualizujTabulku(Cidlo cidlo, Boolean smazat)
        {
            if (cidlo != null)
            {
                if (cidlo.Cislo > 0)
                {
                    int radek = cidlo.Cislo - 1;
                    if (smazat)
                    {
                        if (radek >= 0) tabulkaCidel.Rows.RemoveAt(radek);
                    }
                    else
                    {
                        string stav="";
                        // At most one row is added, so rows have to be filled in number order. For
                        // example, Cislo 5 needs rows 0 to 3 to exist already.
                        if (radek >= tabulkaCidel.RowCount)
                        {
                            tabulkaCidel.Rows.Add(1);
                        }
                        // Rows alternate in bands of eight: 0 to 7 grey, 8 to 15 white, 16 to 23
                        // grey, and so on.
                        if ((radek / 8) % 2 == 0)
                            tabulkaCidel.Rows[radek].DefaultCellStyle.BackColor = Color.Gainsboro;
                        else
                            tabulkaCidel.Rows[radek].DefaultCellStyle.BackColor = Color.White;
                        tabulkaCidel.Rows[radek].Cells[0].Value = cidlo.Cislo.ToString().PadLeft(2, ' ');
                        // An empty name leaves whatever text the cell already had.
                        if (cidlo.Nazev != "") tabulkaCidel.Rows[radek].Cells[1].Value = cidlo.Nazev.TrimEnd(' ');
                        // stavy is indexed directly by the state number, so it needs an entry for
                        // every state value used.
                        tabulkaCidel.Rows[radek].Cells[2].Value = stavy[cidlo.Stav];
                        tabulkaCidel.Rows[radek].Cells[3].Value = cidlo.Pozadovana.ToString("N1", format) + "°C";
                        tabulkaCidel.Rows[radek].Cells[7].Value = cidlo.Prioritni;
                        tabulkaCidel.Rows[radek].Cells[7].ReadOnly = false;
                        tabulkaCidel.Rows[radek].Cells[8].Value = cidlo.Kontakt;
                        tabulkaCidel.Rows[radek].Cells[8].ReadOnly = false;

                        // Only a reading newer than Pocet_minut_platnosti_stavu_cidla minutes
                        // shows values. Older readings fall to the "?" branch below.
                        if (cidlo.Datum_precteni > DateTime.Now.AddMinutes(-GlobNast.Pocet_minut_platnosti_stavu_cidla))
                        {
                            // Measured values at or beyond the -9.8 and 99.8 limits are shown as
                            // the words ON and OFF instead of a temperature.
                            if (cidlo.Skutecna <= -9.8)
                                tabulkaCidel.Rows[radek].Cells[4].Value = "ON";
                            else if (cidlo.Skutecna >= 99.8)
                                tabulkaCidel.Rows[radek].Cells[4].Value = "OFF";
                            else
                                tabulkaCidel.Rows[radek].Cells[4].Value = cidlo.Skutecna.ToString("N1", format) + "°C";
                            // Column 5 is red OFF unless the sensor reports Zapnuto, in which case
                            // it is blue ON.
                            Color barva_stavu = Color.Red;
                            stav = "OFF";
                            if (cidlo.Zapnuto)
                            {
                                barva_stavu = Color.Blue;
                                stav = "ON";
                            }

                            tabulkaCidel.Rows[radek].Cells[5].Style.ForeColor = barva_stavu;
                            tabulkaCidel.Rows[radek].Cells[5].Value = stav;
                            if (!cidlo.Aktivni)
                            {
                                // Only the seventh and eighth rows of each group of eight get the
                                // special texts and lock their checkboxes, for example rows 6 and
                                // 7, then 14 and 15. Other inactive rows just blank the value
                                // columns.
                                if (((radek + 1) % 8) == 7)
                                {
                                    tabulkaCidel.Rows[radek].Cells[2].Value = GlobNast.LocRM.GetString("msg66");
                                    tabulkaCidel.Rows[radek].DefaultCellStyle.BackColor = Color.LightCyan;
                                    tabulkaCidel.Rows[radek].Cells[7].Value = false;
                                    tabulkaCidel.Rows[radek].Cells[7].ReadOnly = true;
                                    tabulkaCidel.Rows[radek].Cells[8].Value = false;
                                    tabulkaCidel.Rows[radek].Cells[8].ReadOnly = true;
                                }
                                else if (((radek + 1) % 8) == 0)
                                {
                                    tabulkaCidel.Rows[radek].Cells[2].Value = GlobNast.LocRM.GetString("msg67");
                                    tabulkaCidel.Rows[radek].DefaultCellStyle.BackColor = Color.LightCyan;
                                    tabulkaCidel.Rows[radek].Cells[7].Value = false;
                                    tabulkaCidel.Rows[radek].Cells[7].ReadOnly = true;
                                    tabulkaCidel.Rows[radek].Cells[8].Value = false;
                                    tabulkaCidel.Rows[radek].Cells[8].ReadOnly = true;
                                }
                                tabulkaCidel.Rows[radek].Cells[3].Value = "";
                                tabulkaCidel.Rows[radek].Cells[4].Value = "";
                                tabulkaCidel.Rows[radek].Cells[6].Value = Properties.Resources.master;
                            }
                            else
                            {
                                // A communication error replaces the state and value columns with
                                // "?" and shows the error icon.
                                if (cidlo.Chyba_komunikace)
                                {
                                    tabulkaCidel.Rows[radek].Cells[2].Value = "?";
                                    tabulkaCidel.Rows[radek].Cells[3].Value = "?";
                                    tabulkaCidel.Rows[radek].Cells[4].Value = "?";
                                    tabulkaCidel.Rows[radek].Cells[5].Value = "?";
                                    tabulkaCidel.Rows[radek].Cells[6].Value = Properties.Resources.chyba;
                                }
                                else
                                    tabulkaCidel.Rows[radek].Cells[6].Value = Properties.Resources.ok;
                            }
                        }
                        else
                        {
                            // A stale reading hides the measured value and relay state, but the
                            // set-point column keeps its value.
                            tabulkaCidel.Rows[radek].Cells[4].Value = "?";
                            tabulkaCidel.Rows[radek].Cells[5].Value = "?";

                            if (!cidlo.Aktivni)
                            {
                                if (((radek + 1) % 8) == 7)
                                {
                                    tabulkaCidel.Rows[radek].Cells[2].Value = GlobNast.LocRM.GetString("msg66");
                                    tabulkaCidel.Rows[radek].DefaultCellStyle.BackColor = Color.LightCyan;
                                    tabulkaCidel.Rows[radek].Cells[7].Value = false;
                                    tabulkaCidel.Rows[radek].Cells[7].ReadOnly = true;
                                    tabulkaCidel.Rows[radek].Cells[8].Value = false;
                                    tabulkaCidel.Rows[radek].Cells[8].ReadOnly = true;
                                }
                                else if (((radek + 1) % 8) == 0)
                                {
                                    tabulkaCidel.Rows[radek].Cells[2].Value = GlobNast.LocRM.GetString("msg67");
                                    tabulkaCidel.Rows[radek].DefaultCellStyle.BackColor = Color.LightCyan;
                                    tabulkaCidel.Rows[radek].Cells[7].Value = false;
                                    tabulkaCidel.Rows[radek].Cells[7].ReadOnly = true;
                                    tabulkaCidel.Rows[radek].Cells[8].Value = false;
                                    tabulkaCidel.Rows[radek].Cells[8].ReadOnly = true;
                                }
                                tabulkaCidel.Rows[radek].Cells[3].Value = "";
                                tabulkaCidel.Rows[radek].Cells[4].Value = "";
                                tabulkaCidel.Rows[radek].Cells[6].Value = Properties.Resources.master;
                            }
                            else
                            {
                                if (cidlo.Chyba_komunikace)
                                    tabulkaCidel.Rows[radek].Cells[6].Value = Properties.Resources.chyba;
                                else
                                    tabulkaCidel.Rows[radek].Cells[6].Value = Properties.Resources.na;
                            }
                        }
                        // Applied last, so a contact sensor has its state and set point blanked in
                        // every branch above.
                        if (cidlo.Kontakt)
                        {
                            tabulkaCidel.Rows[radek].Cells[2].Value = "";
                            tabulkaCidel.Rows[radek].Cells[3].Value = "";
                        }
                        // Over WiFi the contact checkbox is always locked, undoing the unlock done
                        // earlier in this method.
                        if (GlobNast.KomunikujePresWifi) tabulkaCidel.Rows[radek].Cells[8].ReadOnly = true;
                    }
                }
            }
        }
        private void tabulkaCidel_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Only the name column is checked, and empty names never clash. Setting i to the limit
            // ends the loop after the first match, so only one message is shown.
            for (int i = 1; i <= GlobNast.Max_pocet_cidel; i++)
            {
                if (e.ColumnIndex == 1 && i != e.RowIndex + 1 && cidla[i].Nazev.TrimEnd() != "" &&
                   Convert.ToString(e.FormattedValue) == cidla[i].Nazev.TrimEnd())
                {
                    MessageBox.Show("Název již existuje!");
                    e.Cancel = true;
                    i = GlobNast.Max_pocet_cidel;
                }
            }
        }
        private void tabulkaCidel_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Grid rows are zero-based and sensors one-based. The name is copied back on every
            // edit, including checkbox edits.
            int cislo = e.RowIndex + 1;
            cidla[cislo].Nazev = Convert.ToString(tabulkaCidel.Rows[e.RowIndex].Cells[1].Value);
            // The program with the same number shares the sensor's name.
            programy.prg[cislo].Nazev = cidla[cislo].Nazev;
            // The tree node "program" + number must exist, or indexing [0] throws. Its text
            // becomes a two-character padded number, a space and the name, for example " 5 Hall".
            stromNastaveni.Nodes.Find("program" + Convert.ToString(cislo), true)[0].Text = cislo.ToString("N0").PadLeft(2, ' ') + " " + cidla[cislo].Nazev;
            if (cislo == GlobNast.Aktualni_program) VykresliProgram(GlobNast.Aktualni_program);
            naplnSeznamCidelProGraf();
            // Only a real change to the priority or contact checkbox flags the three sensor rows
            // for resending.
            if (cidla[cislo].Prioritni != Convert.ToBoolean(tabulkaCidel.Rows[e.RowIndex].Cells[7].Value))
            {
                cidla[cislo].Prioritni = Convert.ToBoolean(tabulkaCidel.Rows[e.RowIndex].Cells[7].Value);
                for (int i = 0; i < 3; i++)
                {
                    poslatByte[i] = true;
                }
            }
            if (cidla[cislo].Kontakt != Convert.ToBoolean(tabulkaCidel.Rows[e.RowIndex].Cells[8].Value))
            {
                cidla[cislo].Kontakt = Convert.ToBoolean(tabulkaCidel.Rows[e.RowIndex].Cells[8].Value);
                for (int i = 0; i < 3; i++)
                {
                    poslatByte[i] = true;
                }
                // The contact flag decides whether the buttons are usable, so they are redrawn.
                NastavObrazkyTlacitek();
            }
        }
        private void tabulkaCidel_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits checkbox clicks at once, so CellEndEdit runs on the click instead of when
            // the cell loses focus. A typed name is committed only when its cell is left.
            if (tabulkaCidel.CurrentCell is DataGridViewCheckBoxCell) tabulkaCidel.EndEdit();
        }
        /// <summary>
        /// Marks every existing sensor from min_index to max_index inclusive as changed. Empty
        /// slots are skipped.
        /// </summary>
        private void NastavZmenuVsechCidel(int min_index, int max_index)
        {
            for (int i = min_index; i <= max_index; i++)
            {
                if (cidla[i] != null) cidla[i].NastavSiZmenu();
            }
        }
        private void NastavTitulekOkna()
        {
            // Suffixes are appended in a fixed order: WIFI, DEMO, then the localized trial text.
            this.Text = "PT41";
            if (GlobNast.KomunikujePresWifi) this.Text += " WIFI";
            if (GlobNast.Demo) this.Text += " DEMO";
            if (GlobNast.ZkusebniVerze) this.Text += GlobNast.LocRM.GetString("msg10");
        }
        private void tabulkaCidel_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Entering a row selects that sensor for the buttons, the repeat timers and
            // ZmenaStavu.
            akt_cidlo = e.RowIndex + 1;
            NastavObrazkyTlacitek();
        }
        /// <summary>
        /// A press applies one step at once and starts timer8 as a hold delay. Only when timer8
        /// fires does auto-repeat through timer9 begin. Sensors of type 'U' step by 1, all others
        /// by 0.5.
        /// </summary>
        private void button3_MouseDown(object sender, MouseEventArgs e)
        {
            stisknuteTlacitko = '+';
            timer8.Enabled = true;
            if (akt_cidlo >= 0)
            {
                Single krok = 0.5f;
                if (cidla[akt_cidlo].Typ == 'U') krok = 1;
                ZmenCidlo(akt_cidlo, "P" + krok);
            }
        }
        /// <summary>
        /// Releasing the button stops both timers, so a short click yields exactly one step.
        /// </summary>
        private void button3_MouseUp(object sender, MouseEventArgs e)
        {
            timer8.Enabled = false;
            timer9.Enabled = false;
        }
        private void button4_MouseDown(object sender, MouseEventArgs e)
        {
            stisknuteTlacitko = '-';
            timer8.Enabled = true;
            if (akt_cidlo >= 0)
            {
                Single krok = 0.5f;
                if (cidla[akt_cidlo].Typ == 'U') krok = 1;
                ZmenCidlo(akt_cidlo, "P-" + krok);
            }
        }
        private void button4_MouseUp(object sender, MouseEventArgs e)
        {
            timer8.Enabled = false;
            timer9.Enabled = false;
        }
        /// <summary>
        /// Each tick shortens the next interval by 50 ms, so holding speeds up: 500, 450, ... 100,
        /// 50, then 5 ms for good.
        /// </summary>
        private void timer9_Tick(object sender, EventArgs e)
        {
            if (timer9.Interval > 50) timer9.Interval = timer9.Interval - 50; else timer9.Interval = 5;
            if (stisknuteTlacitko == '+')
            {
                if (akt_cidlo >= 0)
                {
                    Single krok = 0.5f;
                    if (cidla[akt_cidlo].Typ == 'U') krok = 1;
                    ZmenCidlo(akt_cidlo, "P" + krok);
                }
            }
            else if (stisknuteTlacitko == '-')
            {
                if (akt_cidlo >= 0)
                {
                    Single krok = 0.5f;
                    if (cidla[akt_cidlo].Typ == 'U') krok = 1;
                    ZmenCidlo(akt_cidlo, "P-" + krok);
                }
            }
        }
        /// <summary>
        /// One-shot hold delay: it resets timer9 to 500 ms so every new hold starts slow, starts
        /// the repeat and stops itself.
        /// </summary>
        private void timer8_Tick(object sender, EventArgs e)
        {
            timer9.Interval = 500;
            timer9.Enabled = true;
            timer8.Enabled = false;
        }
    }
}
