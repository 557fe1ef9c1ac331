/*
 * Feeds hand-built reply frames straight into the window's ZpetneVolaniZpracuj and checks what
 * each reply type sets: firmware version, password and reset flags, serial number, zone rows,
 * program days and constants. Each test gets a new settings folder and a Form1 that is never
 * shown, so the private fields it reads and sets by reflection change only through these calls.
 * The last test also checks KolikCekamBytu, which gives the expected reply length for the frame
 * named in coPosilam.
 */
using System;
using System.Linq;
using System.Text;
using Xunit;

namespace PT41.Tests
{
    /// <summary>
    /// The reply rules of ZpetneVolaniZpracuj, fed straight to the window.
    /// </summary>
    public class OdpovediTests : IDisposable
    {
        readonly Form1 okno;

        public OdpovediTests()
        {
            Pomoc.NovaSlozka();
            okno = new Form1();
        }

        public void Dispose() { okno.Dispose(); }

        /// <summary>
        /// Packs the parts into a zeroed 200-byte buffer and then adds the fixed four-byte trailer.
        /// Strings go in as ASCII, byte arrays as they are, and anything else through
        /// Convert.ToByte, which throws above 255. Parts totalling more than 196 bytes overrun the
        /// array, and the unused tail stays zero.
        /// </summary>
        void Prijmi(params object[] casti)
        {
            var b = new byte[200];
            int i = 0;
            foreach (object c in casti)
                foreach (byte x in c is string ? Encoding.ASCII.GetBytes((string)c) : c is byte[] ? (byte[])c : new[] { Convert.ToByte(c) })
                    b[i++] = x;
            foreach (byte x in new byte[] { 253, 254, 13, 10 }) b[i++] = x;
            Pomoc.Call(okno, "ZpetneVolaniZpracuj", b, true);
        }

        [Fact]
        public void ConnectPasswordSerialResetAndTimeRepliesClearTheirFlags()
        {
            // The first byte picks the reply type; the padded text after it is expected to come
            // back trimmed as 12.07.
            Prijmi(10, "12.07 ");
            Assert.Equal("12.07", GlobNast.VerzeFirmware);
            Assert.False(Pomoc.Get<bool>(okno, "poslatKonek"));

            Pomoc.Set(okno, "poslatHeslo", true);
            // A refused password keeps poslatHeslo set and shows the refusal in the status bar;
            // only the OK reply clears the flag.
            Prijmi(16, "NO    ");
            Assert.True(Pomoc.Get<bool>(okno, "poslatHeslo"));
            Assert.Equal("Jednotka odmítla heslo", Pomoc.Get<System.Windows.Forms.ToolStripStatusLabel>(okno, "tslPoslano").Text);
            Prijmi(16, "OK    ");
            Assert.False(Pomoc.Get<bool>(okno, "poslatHeslo"));

            Prijmi(15, "654321");
            Assert.Equal("654321", GlobNast.Seriove_cislo);
            Assert.False(Pomoc.Get<bool>(okno, "poslatData"));
            Assert.True(GlobNast.ZkusebniVerze);

            Pomoc.Set(okno, "poslatReset", true);
            Prijmi(18, "OK    ");
            Assert.False(Pomoc.Get<bool>(okno, "poslatReset"));
            Pomoc.Set(okno, "posli_cas", true);
            Prijmi(7, 26, 12, 14, 10, 0, 0);
            Assert.False(Pomoc.Get<bool>(okno, "posli_cas"));
        }

        [Fact]
        public void RowRepliesSetTemperatureStateAndPosition()
        {
            Cidlo[] cidla = Pomoc.Get<Cidlo[]>(okno, "cidla");
            bool[] pozadovat = Pomoc.Get<bool[]>(okno, "pozadovatByte");
            pozadovat[0] = pozadovat[1] = pozadovat[2] = true;
            byte[] teploty = Enumerable.Repeat((byte)63, 32).ToArray();
            teploty[1] = 0; teploty[2] = 220;
            // Reply type 12 with sub-type 4 carries 32 temperature bytes. The asserts expect byte
            // 63 to read 21.5 °C for zone 1 and byte 0 to read -10 °C for zone 2, with their grid
            // rows showing ON and OFF.
            Prijmi(12, 4, 0, teploty);
            Assert.Equal(21.5f, cidla[1].Skutecna);
            Assert.Equal(-10f, cidla[2].Skutecna);
            var t = Pomoc.Get<System.Windows.Forms.DataGridView>(okno, "tabulkaCidel");
            Assert.Equal("ON", t.Rows[1].Cells[4].Value);
            Assert.Equal("OFF", t.Rows[2].Cells[4].Value);
            Assert.False(pozadovat[0]);

            byte[] stavy = new byte[32];
            stavy[0] = 1; stavy[1] = 2; stavy[2] = 4; stavy[3] = 8;
            // Sub-type 5 carries one state byte per zone. The asserts tie 1, 2, 4 and 8 to on,
            // link error, battery error and inactive, and 0 to active but off.
            Prijmi(12, 5, 0, stavy);
            Assert.True(cidla[1].Zapnuto);
            Assert.True(cidla[2].Chyba_komunikace);
            Assert.True(cidla[3].Chyba_baterie);
            Assert.False(cidla[4].Aktivni);
            Assert.True(cidla[5].Aktivni && !cidla[5].Zapnuto);
            Assert.False(pozadovat[1]);

            // Sub-type 2 carries positions. The three replies together clear all three
            // pozadovatByte flags and stamp the read time.
            Prijmi(12, 2, 0, Enumerable.Repeat((byte)40, 32).ToArray());
            Assert.Equal(40, cidla[7].Pozice);
            Assert.False(pozadovat[2]);
            Assert.True(cidla[1].Datum_precteni > DateTime.Now.AddMinutes(-1));
        }

        [Fact]
        public void ProgramAndConstantRepliesTakeTheUnitsValues()
        {
            Programy p = Pomoc.Get<Programy>(okno, "programy");
            p.prg[5].NastavSiZmenuDne();
            byte[] useky = new byte[84];
            // Each of the 42 segments (7 days by 6) gets bytes 59 and 39, which the asserts read
            // back as 7:30 and 19.5 °C.
            for (int u = 0; u < 42; u++) { useky[u * 2] = 7 * 8 + 3; useky[u * 2 + 1] = 39; }
            Prijmi(141, 0, 5, " ", useky);
            Assert.Equal(new TimeSpan(7, 30, 0), p.prg[5].Useky[3, 4].Cas_od.TimeOfDay);
            Assert.Equal(19.5f, p.prg[5].Useky[3, 4].Teplota);
            // Taking the unit's program clears the day marks that NastavSiZmenuDne set.
            Assert.False(p.prg[5].JeZmenaDne(6));

            p.prg[6].NastavSiZmenuDne();
            // Reply 13 with OK confirms the write of program 6 and clears its day marks.
            Prijmi(13, 0, 6, "OK  ");
            Assert.False(p.prg[6].JeZmenaDne(0));

            Konstanta[] k = Pomoc.Get<Konstanta[]>(okno, "konstanty");
            Konstanta hs = k.First(x => x.oznaceni == "HS"), h3 = k.First(x => x.oznaceni == "H3");
            hs.zmena = h3.zmena = true;
            Prijmi(137, "HS", 15, "   ");
            Assert.Equal(15, hs.hodnota);
            Assert.False(hs.zmena);
            Prijmi(9, "H", 3, 120, "   ");        // H3 travels as 'H' and byte 3
            Assert.False(h3.zmena);
            Assert.Equal((byte)'n', h3.hodnota);   // a write reply leaves the value as sent

            // the page shows the unit's PI and PM, whatever range the PI shown before left
            Pomoc.Get<System.Windows.Forms.NumericUpDown>(okno, "konstCasovyUsekPI").Value = 6;   // PM fixed at 1
            Prijmi(137, "PI", 18, "   ");
            Prijmi(137, "PM", 4, "   ");
            Pomoc.Get<System.Windows.Forms.TabControl>(okno, "tcNastaveni").SelectTab("NodeK3");
            Pomoc.Call(okno, "KonstantyNaForm");
            Assert.Equal(4, Pomoc.Get<System.Windows.Forms.NumericUpDown>(okno, "konstMinimalniDobaZapnutiPI").Value);
        }

        [Fact]
        public void UnknownReplyIsIgnoredAndSendsNothing()
        {
            Pomoc.Set(okno, "poslatKonek", true);
            Pomoc.Set(okno, "coPosilam", "POLE");
            Prijmi(99, "xxxxxx");
            Assert.True(Pomoc.Get<bool>(okno, "poslatKonek"));
            Assert.Equal("", Pomoc.Get<string>(okno, "coPosilam"));
            // After the unknown reply has emptied coPosilam the expected length is 11; 39 and 92
            // are the lengths for POLE and ZADPRG.
            Assert.Equal(11, Pomoc.Call(okno, "KolikCekamBytu"));
            Pomoc.Set(okno, "coPosilam", "POLE");
            Assert.Equal(39, Pomoc.Call(okno, "KolikCekamBytu"));
            Pomoc.Set(okno, "coPosilam", "ZADPRG");
            Assert.Equal(92, Pomoc.Call(okno, "KolikCekamBytu"));
        }
    }
}
