/*
 * Checks the language choice end to end. Picking a language in the toolbar combo box shows a
 * restart notice and sets GlobNast.Jazyk. A window built afterwards shows its menu, resource
 * strings and dialog buttons in that language. A second test requires that every string table has
 * every msg key the code reads.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Xunit;

namespace PT41.Tests
{
    public class JazykTests
    {
        [Fact]
        public void LanguageChosenInTheMenuShowsAtTheNextStart()
        {
            Pomoc.NovaSlozka();
            // The order en, pl, cs starts away from the fresh default cs at index 0. Setting
            // SelectedIndex to the index already shown raises no change event, so no message box
            // would appear and zprava would be null.
            foreach (var jazyk in new[] { new { Index = 2, Kod = "en", Soubor = "File", Pondeli = "Monday" },
                                          new { Index = 1, Kod = "pl", Soubor = "Plik", Pondeli = "Poniedziałek" },
                                          new { Index = 0, Kod = "cs", Soubor = "Soubor", Pondeli = "Pondělí" } })
            {
                using (var okno = new Form1())
                {
                    okno.Show();
                    Assert.True(Pomoc.Cekej(() => !Pomoc.Get<bool>(okno, "startuji")));
                    string zprava = Pomoc.MessageBox(() => Pomoc.Get<ToolStripComboBox>(okno, "tsJazyk").SelectedIndex = jazyk.Index);
                    // The Polish and Czech notices word the restart differently, so both are
                    // folded to "restart" and one Contains covers all three languages.
                    Assert.Contains("restart", zprava.Replace("ponownym uruchomieniu", "restart").Replace("restartu", "restart"));
                    Assert.Equal(jazyk.Kod, GlobNast.Jazyk);
                    okno.Close();
                }
                using (var okno = new Form1())
                {
                    Assert.Equal(jazyk.Soubor, Pomoc.Get<ToolStripMenuItem>(okno, "souborToolStripMenuItem").Text);
                    Assert.Equal(jazyk.Index, Pomoc.Get<ToolStripComboBox>(okno, "tsJazyk").SelectedIndex);
                    Assert.Equal(jazyk.Pondeli, GlobNast.LocRM.GetString("msg40"));
                    using (var d = new ZmenaTeplotyForm())
                        Assert.Equal(jazyk.Kod == "cs" ? "Storno" : jazyk.Kod == "pl" ? "Anuluj" : "Cancel", d.btStorno.Text);
                }
            }
        }

        [Fact]
        public void EveryStringTableHoldsEveryKeyTheCodeReads()
        {
            string[] klice = typeof(Retezce).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.Name.StartsWith("msg")).Select(p => p.Name).Concat(new[] { "msg14c" }).ToArray();
            // The count includes the added msg14c, so adding or removing a key fails this assert
            // until the number is updated.
            Assert.Equal(53, klice.Length);
            var rm = new ResourceManager("PT41.Retezce", typeof(Form1).Assembly);
            foreach (string kultura in new[] { "", "pl", "en" })
            {
                // tryParents is false, so each culture must have its own table instead of falling
                // back to the neutral one, which is the empty culture name.
                ResourceSet sada = rm.GetResourceSet(new CultureInfo(kultura), true, false);
                Assert.NotNull(sada);
                foreach (string k in klice)
                    Assert.False(string.IsNullOrEmpty(sada.GetString(k)), kultura + " " + k);
            }
        }
    }
}
