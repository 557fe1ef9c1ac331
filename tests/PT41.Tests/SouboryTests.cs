/*
 * Checks the three settings files by writing them from the program and reading them back into
 * fresh objects. The zone list goes through Form1, the programs through Programy, and port, Wi-Fi,
 * language and constants through GlobNast. Each test first points GlobNast at a new empty folder.
 * The files are then read or edited there directly to check their line layout and how a malformed
 * line is handled.
 */
using System;
using System.IO;
using Xunit;

namespace PT41.Tests
{
    /// <summary>
    /// The layouts of PT41.txt (zones), PT41-PRG.txt (programs) and PT41.set (settings).
    /// </summary>
    public class SouboryTests
    {
        [Fact]
        public void ZonesFileKeepsEveryFieldAndSkipsAShortLine()
        {
            string slozka = Pomoc.NovaSlozka();
            using (var okno = new Form1())
            {
                Cidlo c = Pomoc.Get<Cidlo[]>(okno, "cidla")[5];
                c.Nazev = "Obývací pokoj dlouhý název";
                c.Stav = 2;
                c.Pozadovana = 23.5f;
                c.Prioritni = false;
                c.Kontakt = true;
                c.Cislo_programu = 7;
                Pomoc.Call(okno, "UlozDoSouboru");
            }
            string[] radky = File.ReadAllLines(slozka + "PT41.txt");
            Assert.Equal(32, radky.Length);
            // Zone 5 is at line index 4. Its name is cut to 20 characters, followed by the
            // program, state, setpoint and flag letters.
            Assert.Equal("5 Obývací pokoj dlouhý7 223.5 FTHT", radky[4]);

            // a short line (zone 6) is skipped and leaves that zone as a fresh start has it
            radky[5] = "6 Krátký";
            File.WriteAllLines(slozka + "PT41.txt", radky);
            using (var okno = new Form1())
            {
                Cidlo[] cidla = Pomoc.Get<Cidlo[]>(okno, "cidla");
                Assert.Equal("Obývací pokoj dlouhý", cidla[5].Nazev);
                Assert.Equal(2, cidla[5].Stav);
                Assert.Equal(23.5f, cidla[5].Pozadovana);
                Assert.False(cidla[5].Prioritni);
                Assert.True(cidla[5].Kontakt);
                Assert.Equal(7, cidla[5].Cislo_programu);
                // Zone 6 keeps the fresh-start values: an empty name and its own number as
                // program.
                Assert.Equal("", cidla[6].Nazev);
                Assert.Equal(6, cidla[6].Cislo_programu);
            }
        }

        [Fact]
        public void MissingFilesGiveTheDefaults()
        {
            Pomoc.NovaSlozka();
            using (var okno = new Form1())
            {
                Cidlo[] cidla = Pomoc.Get<Cidlo[]>(okno, "cidla");
                // With no files each zone gets 22 °C and the program of its own number, so zone 1
                // has 1 and zone 32 has 32.
                Assert.Equal(22f, cidla[1].Pozadovana);
                Assert.Equal(1, cidla[1].Cislo_programu);
                Assert.Equal(32, cidla[32].Cislo_programu);
                Programy p = Pomoc.Get<Programy>(okno, "programy");
                Assert.Equal(22f, p.prg[3].Useky[0, 0].Teplota);
                Assert.Equal(GlobNast.Jazyk, "cs");
            }
        }

        [Fact]
        public void ProgramsFileKeepsTimesTemperaturesAndNames()
        {
            string slozka = Pomoc.NovaSlozka();
            var p = new Programy();
            p.prg[3].Nazev = "Ložnice";
            // Only the time of day is compared after reading back, so the date here is arbitrary.
            p.prg[3].Useky[2, 1].Cas_od = new DateTime(2007, 1, 1, 6, 30, 0);
            p.prg[3].Useky[2, 1].Teplota = 21.5f;
            p.UlozDoSouboru();

            var q = new Programy();
            q.NactiZeSouboru();
            Assert.Equal("Ložnice", q.prg[3].Nazev.Trim());
            Assert.Equal(new TimeSpan(6, 30, 0), q.prg[3].Useky[2, 1].Cas_od.TimeOfDay);
            Assert.Equal(21.5f, q.prg[3].Useky[2, 1].Teplota);
            // A segment left alone reads back at the default 22 °C.
            Assert.Equal(22f, q.prg[3].Useky[2, 2].Teplota);

            // the reader cuts fixed widths: a short line stops the load
            File.AppendAllText(slozka + "PT41-PRG.txt", "01" + Environment.NewLine);
            Assert.Throws<ArgumentOutOfRangeException>(() => new Programy().NactiZeSouboru());
        }

        [Fact]
        public void SettingsFileKeepsPortWifiLanguageAndConstants()
        {
            string slozka = Pomoc.NovaSlozka();
            var k = new Konstanta[GlobNast.Pocet_konstant];
            // Tags run KA, KB and so on. The byte cast is unchecked, so i * 15 is exactly 255 at i
            // = 17 and wraps above that.
            for (int i = 0; i < k.Length; i++) k[i] = new Konstanta { oznaceni = "K" + (char)('A' + i), hodnota = (byte)(i * 15) };
            GlobNast.Port = "COM7";
            GlobNast.IPadresaWifi = "127.0.0.1";
            GlobNast.PortWifi = "5000";
            GlobNast.Jazyk = "pl";
            GlobNast.UlozNastaveni(k);
            // Each constant is written as its tag followed by its value in two hex digits, so KB
            // with 15 gives KB0F.
            Assert.Contains("KB0F", File.ReadAllLines(slozka + "PT41.set"));

            Pomoc.NovaSlozka();
            // The second NovaSlozka resets every GlobNast setting. Pointing the path back at the
            // first folder makes the load below the only source of the checked values.
            GlobNast.CestaNastaveni = slozka;
            foreach (Konstanta x in k) x.hodnota = 0;
            GlobNast.NactiNastaveni(k);
            Assert.Equal("COM7", GlobNast.Port);
            Assert.Equal("127.0.0.1", GlobNast.IPadresaWifi);
            Assert.Equal("5000", GlobNast.PortWifi);
            Assert.Equal("pl", GlobNast.Jazyk);
            Assert.Equal(15, k[1].hodnota);
            Assert.Equal(255, k[17].hodnota);

            // a line shorter than its three-letter tag stops the load
            File.AppendAllText(slozka + "PT41.set", "X" + Environment.NewLine);
            Assert.Throws<ArgumentOutOfRangeException>(() => GlobNast.NactiNastaveni(k));
        }
    }
}
