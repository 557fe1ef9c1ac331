/*
 * Drives the main form through its startup, menu, password and serial-port paths, writing into a
 * fresh folder from Pomoc.NovaSlozka and checking the files that appear there. Private members are
 * read or invoked through Pomoc by name, and modal dialogs are handled by callbacks passed to
 * Pomoc.Dialog and Pomoc.MessageBox. The first test closes one form and opens a second one in the
 * same folder, so what the first saves is what the second loads. The serial test also checks
 * static GlobNast state as well as form fields.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PT41.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsZonesAndTreeAndClosingSavesAllThreeFiles()
        {
            string slozka = Pomoc.NovaSlozka();
            using (var okno = new Form1())
            {
                var tabulka = Pomoc.Get<DataGridView>(okno, "tabulkaCidel");
                var strom = Pomoc.Get<TreeView>(okno, "stromNastaveni");
                Assert.Equal(32, tabulka.Rows.Count);
                // The tree's top level holds exactly these three nodes in this order.
                Assert.Equal(new[] { "zakladniNastaveni", "konstanty", "tpProgramy" }, strom.Nodes.Cast<TreeNode>().Select(n => n.Name));
                Assert.Equal(32, strom.Nodes["tpProgramy"].Nodes.Count);

                // rename zone 2 as the table does it
                tabulka.Rows[1].Cells[1].Value = "Kuchyň";
                // Setting the cell value alone does not fire the grid event, so the handler is
                // invoked with column 1 and row 1, the cell just changed.
                Pomoc.Call(okno, "tabulkaCidel_CellEndEdit", tabulka, new DataGridViewCellEventArgs(1, 1));
                // Row index 1 is zone 2, so node program2 gets the number, padded with a leading
                // space, before the name.
                Assert.Equal(" 2 Kuchyň", strom.Nodes.Find("program2", true)[0].Text);
                // Close is called on a shown form, and the three files are asserted only after
                // closing.
                okno.Show();
                okno.Close();
            }
            Assert.True(File.Exists(slozka + "PT41.set"));
            Assert.True(File.Exists(slozka + "PT41-PRG.txt"));
            Assert.Contains("Kuchyň", File.ReadAllText(slozka + "PT41.txt"));

            using (var okno = new Form1())
            {
                var tabulka = Pomoc.Get<DataGridView>(okno, "tabulkaCidel");
                Assert.Equal("Kuchyň", tabulka.Rows[1].Cells[1].Value);
                // The grid row is zero-based but prg is indexed by zone number, so zone 2 is
                // prg[2]. Trim drops any padding kept in the stored name.
                Assert.Equal("Kuchyň", Pomoc.Get<Programy>(okno, "programy").prg[2].Nazev.Trim());
            }
        }

        [Fact]
        public void AboutOpensFromTheMenu()
        {
            Pomoc.NovaSlozka();
            using (var okno = new Form1())
            {
                string verze = null;
                string titulek = Pomoc.Dialog<OAplikaci>(
                    () => Pomoc.Get<ToolStripMenuItem>(okno, "oAplikaciToolStripMenuItem").PerformClick(),
                    d => verze = d.lVerze.Text);
                Assert.Equal("O aplikaci", titulek);
                Assert.Equal("Verze 1.0.0", verze);
            }
        }

        [Fact]
        public void PasswordChangeAsksOnLeavingTheBoxAndClosingAsksNothing()
        {
            string slozka = Pomoc.NovaSlozka();
            // The form reads these lines from the settings file at start.
            File.WriteAllLines(slozka + "PT41.set", new[] { "COM9", "FMW12.05", "JAZcs", "HE4E" });
            using (var okno = new Form1())
            {
                // Showing the form brings up the direction dialog, and waiting until timer10 is
                // disabled keeps the test from starting early.
                Pomoc.Dialog<VyberSmerKom>(() => { okno.Show(); Pomoc.Cekej(() => !Pomoc.Get<Timer>(okno, "timer10").Enabled); },
                    d => d.btPoslat.PerformClick());
                var heslo = Pomoc.Get<TextBox>(okno, "tb_heslo");
                Pomoc.Get<Button>(okno, "btZmenaHesla").PerformClick();
                Assert.True(heslo.Focused);
                heslo.Text = "pass42";
                // Moving focus away from the password box asks for confirmation, and answering Yes
                // leaves the box disabled.
                string otazka = Pomoc.MessageBox(() => Pomoc.Get<TextBox>(okno, "tbPort").Focus(), DialogResult.Yes);
                Assert.Equal("Opravdu chcete změnit heslo jednotky?", otazka);
                Assert.False(heslo.Enabled);
                // Null means closing raised no message box.
                Assert.Null(Pomoc.MessageBox(() => okno.Close()));
            }
            Assert.Equal(new[] { "H070", "H161", "H273", "H373", "H434", "H532" },
                File.ReadAllLines(slozka + "PT41.set").Where(r => r.Length == 4 && r[0] == 'H' && char.IsDigit(r[1])));
        }
    
        [Fact]
        public void SerialStartAsksTheDirectionAndReportsAPortThatDoesNotOpen()
        {
            string slozka = Pomoc.NovaSlozka();
            File.WriteAllLines(slozka + "PT41.set", new[] { "COM9", "FMW12.05", "JAZcs" });
            using (var okno = new Form1())
            {
                string titulek = Pomoc.Dialog<VyberSmerKom>(
                    () => Pomoc.Call(okno, "timer10_Tick", null, System.EventArgs.Empty),
                    d => d.btVycist.PerformClick());
                Assert.Equal("Směr komunikace", titulek);
                Assert.True(GlobNast.ZvolilVycitaniCJ);
                Assert.True(Pomoc.Get<bool>(okno, "vycitaniCJ"));
                var stav = Pomoc.Get<ToolStripStatusLabel>(okno, "tslPoslano");
                Assert.Equal("Port nelze otevřít: COM9", stav.Text);

                var porty = Pomoc.Get<ComboBox>(okno, "comboBox1");
                // Items.Add returns the new index, so this selects COM3. The selection updates
                // GlobNast.Port and retries opening.
                porty.SelectedIndex = porty.Items.Add("COM3");
                Assert.Equal("COM3", GlobNast.Port);
                Assert.Equal("Port nelze otevřít: COM3", stav.Text);
            }
        }
    }
}
