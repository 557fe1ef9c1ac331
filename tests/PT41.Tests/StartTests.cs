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
                Assert.Equal(new[] { "zakladniNastaveni", "konstanty", "tpProgramy" }, strom.Nodes.Cast<TreeNode>().Select(n => n.Name));
                Assert.Equal(32, strom.Nodes["tpProgramy"].Nodes.Count);

                // rename zone 2 as the table does it
                tabulka.Rows[1].Cells[1].Value = "Kuchyň";
                Pomoc.Call(okno, "tabulkaCidel_CellEndEdit", tabulka, new DataGridViewCellEventArgs(1, 1));
                Assert.Equal(" 2 Kuchyň", strom.Nodes.Find("program2", true)[0].Text);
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
                Assert.Contains("1.0.0", verze);
            }
        }
    }
}
