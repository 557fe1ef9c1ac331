/*
 * The tests check the temperature history files under data/ in a fresh folder from
 * Pomoc.NovaSlozka: one file per zone and day, named with the zone number in two digits and
 * yyyyMMdd, holding a header line and then time, setpoint, measured and on/off separated by
 * semicolons. They cover how naplnDataProGraf fills dsGraf1 from those files for the picked zone
 * and time range, how the chart dialog shows it, and how the backup writes the three settings
 * files into a chosen folder.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PT41.Tests
{
    /// <summary>
    /// The temperature history in data/, the chart dialog, and the backup of the settings.
    /// </summary>
    public class HistorieTests
    {
        /// <summary>
        /// Gives the date part of a history file name, such as 20240131 for 31 January 2024.
        /// </summary>
        static string Den(DateTime d) { return d.ToString("yyyyMMdd"); }

        /// <summary>
        /// Picker index 1 is zone 2, which reads file 02_ and cidla[2]. Zone 5 has no files, so the
        /// chart button stays disabled.
        /// </summary>
        [Fact]
        public void LoggedHistoryOfTwoDaysShowsInTheChartDialog()
        {
            string slozka = Pomoc.NovaSlozka();
            using (var okno = new Form1())
            {
                okno.Show();
                Pomoc.Get<TabControl>(okno, "tabControl2").SelectedIndex = 1;
                var cidla = Pomoc.Get<ComboBox>(okno, "cbCidloProGraf");
                var tlacitko = Pomoc.Get<Button>(okno, "button2");
                cidla.SelectedIndex = 4;                           // zone 5, no files yet
                Assert.False(tlacitko.Enabled);

                Pomoc.Get<Cidlo[]>(okno, "cidla")[2].Skutecna = 19.5f;
                Pomoc.Call(okno, "ZapisCidlaDoSouboru");           // one line per zone for today
                File.WriteAllLines(slozka + "data/02_" + Den(DateTime.Today.AddDays(-1)) + ".csv",
                    new[] { "Čas;Požadovaná;Skutečná;Zapnuto", "08:00:00;21,0;20,5;True", "20:00:00;18,0;19,0;False" });
                cidla.SelectedIndex = 1;                           // zone 2
                Assert.True(tlacitko.Enabled);
                // With the pickers covering only today, just the line written a moment ago is
                // read, so one row.
                Pomoc.Call(okno, "naplnDataProGraf");              // the pickers as set: all of today
                Assert.Equal(1, Pomoc.Get<dsGraf1>(okno, "dsGraf1").Tables[0].Rows.Count);
                Assert.True(Pomoc.Get<DateTimePicker>(okno, "dateTimePicker1").Enabled);
                Pomoc.Get<DateTimePicker>(okno, "dateTimePicker1").Value = DateTime.Today.AddDays(-1);
                Pomoc.Get<DateTimePicker>(okno, "dateTimePicker2").Value = DateTime.Today.AddDays(1);

                DataTable radky = null;
                string chyba = "";
                // With the range widened from yesterday to tomorrow, the dialog shows three rows:
                // yesterday's two, oldest first, then today's with the measured 19.5. A null Error
                // means the dialog's embedded report was found.
                Pomoc.Dialog<Graf>(() => tlacitko.PerformClick(), g => { radky = g.reportViewer2.Data; chyba = g.reportViewer2.Error; });
                Assert.Null(chyba);
                Assert.Equal(3, radky.Rows.Count);
                Assert.Equal(DateTime.Today.AddDays(-1).AddHours(8), radky.Rows[0]["datum"]);
                Assert.Equal(19.5, (double)radky.Rows[2]["ST"], 1);
                Assert.Null(Pomoc.Get<Microsoft.Reporting.WinForms.ReportViewer>(okno, "reportViewer2").Error);
            }
        }

        /// <summary>
        /// The range is 6:00 to 7:00 yesterday, and the file from four days back lies outside it.
        /// The expected minutes are 360, 362, 365 and 420. The cast truncates, so 06:00:10 counts
        /// as 360. 06:01:00 is dropped because it is only 50 s after the kept 06:00:10. 07:00 is
        /// kept because the end is inclusive.
        /// </summary>
        [Fact]
        public void ChartDataKeepsTheRangeThinsToAMinuteAndBlanksBadReadings()
        {
            string slozka = Pomoc.NovaSlozka();
            Directory.CreateDirectory(slozka + "data");
            DateTime vcera = DateTime.Today.AddDays(-1);
            File.WriteAllLines(slozka + "data/03_" + Den(vcera) + ".csv", new[] { "Čas;Požadovaná;Skutečná;Zapnuto",
                "05:59:00;20,0;20,0;True",     // before the range
                "06:00:10;20,0;20,0;True",
                "06:00:40;20,0;20,0;True",     // same minute
                "06:01:00;20,0;20,0;False",    // one minute later: not more than a minute
                "06:02:00;21,0;-9,5;False",    // no reading low: shown as on, 0 / 0
                "06:05:00;21,0;99,0;True",     // no reading high: shown as off, 0 / 0
                "07:00:00;21,0;20,0;True",     // the range's end itself
                "07:01:00;21,0;20,0;True" });  // after the range
            File.WriteAllLines(slozka + "data/03_" + Den(vcera.AddDays(-3)) + ".csv", new[] { "Čas;Požadovaná;Skutečná;Zapnuto", "06:30:00;20,0;20,0;True" });
            using (var okno = new Form1())
            {
                Pomoc.Get<ComboBox>(okno, "cbCidloProGraf").SelectedIndex = 2;
                Pomoc.Get<DateTimePicker>(okno, "dateTimePicker1").Value = vcera.AddHours(6);
                Pomoc.Get<DateTimePicker>(okno, "dateTimePicker2").Value = vcera.AddHours(7);
                Pomoc.Call(okno, "naplnDataProGraf");
                DataRow[] r = Pomoc.Get<dsGraf1>(okno, "dsGraf1").Tables[0].Select();
                Assert.Equal(new[] { 6 * 60, 6 * 60 + 2, 6 * 60 + 5, 7 * 60 }, r.Select(x => (int)((DateTime)x["datum"] - vcera).TotalMinutes));
                // A True reading shows as 11 in the chart column and 'A' in the table column.
                Assert.Equal(11, r[0]["zapnuto"]);
                Assert.Equal('A', r[0]["zapnuto_tabulka"]);
                Assert.Equal(0.0, r[1]["ST"]);
                Assert.Equal(0.0, r[1]["PT"]);
                Assert.Equal('A', r[1]["zapnuto_tabulka"]);
                Assert.Equal(0.0, r[2]["PT"]);
                Assert.Equal('N', r[2]["zapnuto_tabulka"]);
                Assert.Equal(0, r[2]["zapnuto"]);
                Assert.Equal(21.0, r[3]["PT"]);
            }
        }

        /// <summary>
        /// The folder dialog's path is set beforehand, and the first window other than Form1 that
        /// opens is confirmed with its OK button. PT41.txt must hold the zone name changed just
        /// before.
        /// </summary>
        [Fact]
        public void BackupCopiesTheThreeSettingsFiles()
        {
            string slozka = Pomoc.NovaSlozka();
            string zaloha = Path.Combine(slozka, "zaloha");
            Directory.CreateDirectory(zaloha);
            using (var okno = new Form1())
            {
                Pomoc.Get<Cidlo[]>(okno, "cidla")[4].Nazev = "Dílna";
                Pomoc.Get<FolderBrowserDialog>(okno, "fbVyberAdresar").SelectedPath = zaloha;
                Pomoc.Dialog<Form>(() => Pomoc.Get<ToolStripMenuItem>(okno, "toolStripMenuItem2").PerformClick(),
                    f => f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick(),
                    f => !(f is Form1));
            }
            Assert.True(File.Exists(Path.Combine(zaloha, "PT41.set")));
            Assert.True(File.Exists(Path.Combine(zaloha, "PT41-PRG.txt")));
            Assert.Contains("Dílna", File.ReadAllText(Path.Combine(zaloha, "PT41.txt")));
        }
    }
}
