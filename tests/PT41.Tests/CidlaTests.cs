/*
 * Each test builds a fresh Form1 in a new folder from Pomoc.NovaSlozka, shows it, and reaches its
 * private zone array and zone table by name. Button presses are made by calling the form's
 * MouseDown and MouseUp handlers directly, and cell edits by calling its grid handlers. Dispose
 * closes the form after every test. The constructor selects row 3, so the current zone is
 * cidla[4], and row 3 of the table shows that zone.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace PT41.Tests
{
    /// <summary>
    /// The zone buttons and the zone table, and the rules of states and setpoints.
    /// </summary>
    public class CidlaTests : IDisposable
    {
        readonly Form1 okno;
        readonly Cidlo[] cidla;
        readonly DataGridView tabulka;

        public CidlaTests()
        {
            Pomoc.NovaSlozka();
            okno = new Form1();
            okno.Show();
            cidla = Pomoc.Get<Cidlo[]>(okno, "cidla");
            tabulka = Pomoc.Get<DataGridView>(okno, "tabulkaCidel");
            // Every test relies on this selection; akt_cidlo then reads 4, and the plus, minus,
            // AUTO and on/off buttons act on cidla[4].
            tabulka.CurrentCell = tabulka.Rows[3].Cells[0];          // zone 4 selected
        }

        public void Dispose() { okno.Close(); okno.Dispose(); }

        /// <summary>
        /// Press and release come straight after each other, so one call is one step of half a
        /// degree.
        /// </summary>
        void Stisk(string tlacitko)
        {
            var b = Pomoc.Get<Button>(okno, tlacitko);
            var e = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            Pomoc.Call(okno, tlacitko + "_MouseDown", b, e);
            Pomoc.Call(okno, tlacitko + "_MouseUp", b, e);
        }

        /// <summary>
        /// Traced: 22 → 22.5 after one plus; 38.5 plus two steps would be 39.5 but stops at 39; 2.5
        /// minus two steps would be 1.5 but stops at 2. The press also sets Stav to 1 and flags
        /// poslatByte[0].
        /// </summary>
        [Fact]
        public void PlusAndMinusStepHalfADegreeWithinMinAndMax()
        {
            Assert.Equal(4, Pomoc.Get<int>(okno, "akt_cidlo"));
            Stisk("button3");
            Assert.Equal(22.5f, cidla[4].Pozadovana);
            Assert.Equal(1, cidla[4].Stav);
            Assert.Equal("22.5°C", tabulka.Rows[3].Cells[3].Value);
            Assert.True(Pomoc.Get<bool[]>(okno, "poslatByte")[0]);
            cidla[4].Pozadovana = 38.5f;
            Stisk("button3"); Stisk("button3");
            Assert.Equal(39f, cidla[4].Pozadovana);                  // MX 78 = 39 °C
            cidla[4].Pozadovana = 2.5f;
            Stisk("button4"); Stisk("button4");
            Assert.Equal(2f, cidla[4].Pozadovana);                   // MI 4 = 2 °C
        }

        /// <summary>
        /// The button is held without a release until the setpoint reaches 23.5, which from 22
        /// takes three steps and so needs the repeat. After the release the test waits 600 ms and
        /// expects no further step.
        /// </summary>
        [Fact]
        public void HeldButtonRepeats()
        {
            var b = Pomoc.Get<Button>(okno, "button3");
            Pomoc.Call(okno, "button3_MouseDown", b, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.True(Pomoc.Cekej(() => cidla[4].Pozadovana >= 23.5f, 4000));
            Pomoc.Call(okno, "button3_MouseUp", b, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            float drzeno = cidla[4].Pozadovana;
            Pomoc.Cekej(() => false, 600);
            Assert.Equal(drzeno, cidla[4].Pozadovana);
        }

        /// <summary>
        /// The states seen are 0 AUTO, 2 MANU, 3 off from AUTO and 4 off from MANU. On/off returns
        /// to the state it came from, and AUTO does nothing while the zone is off.
        /// </summary>
        [Fact]
        public void AutoAndOnOffFollowTheStates()
        {
            var auto = Pomoc.Get<Button>(okno, "button5");
            var zapVyp = Pomoc.Get<Button>(okno, "button6");
            auto.PerformClick();
            Assert.Equal(2, cidla[4].Stav);                          // AUTO to MANU
            Assert.Equal("MANU", tabulka.Rows[3].Cells[2].Value);
            zapVyp.PerformClick();
            Assert.Equal(4, cidla[4].Stav);                          // MANU to OFF
            Assert.False(Pomoc.Get<Button>(okno, "button3").Enabled);
            Assert.True(zapVyp.Enabled);
            zapVyp.PerformClick();
            Assert.Equal(2, cidla[4].Stav);
            auto.PerformClick();
            Assert.Equal(0, cidla[4].Stav);                          // back to AUTO
            zapVyp.PerformClick();
            Assert.Equal(3, cidla[4].Stav);                          // AUTO to OFF
            auto.PerformClick();
            Assert.Equal(3, cidla[4].Stav);                          // refused while off
            zapVyp.PerformClick();
            Assert.Equal(0, cidla[4].Stav);
        }

        /// <summary>
        /// The event args have no public constructor, so reflection builds them for column 1 (the
        /// name), row 3, with nazev as the typed value.
        /// </summary>
        static DataGridViewCellValidatingEventArgs Overeni(string nazev)
        {
            return (DataGridViewCellValidatingEventArgs)Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs),
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new object[] { 1, 3, nazev }, null);
        }

        /// <summary>
        /// cidla[2] is given the name first, so typing "Hala" into zone 4's name clashes with
        /// another zone and is cancelled with a message, while "Sklep" passes.
        /// </summary>
        [Fact]
        public void RenameToAnExistingNameIsRefused()
        {
            cidla[2].Nazev = "Hala";
            var e = Overeni("Hala");
            string zprava = Pomoc.MessageBox(() => Pomoc.Call(okno, "tabulkaCidel_CellValidating", tabulka, e));
            Assert.True(e.Cancel);
            Assert.Contains("Název již existuje!", zprava);
            var jiny = Overeni("Sklep");
            Pomoc.Call(okno, "tabulkaCidel_CellValidating", tabulka, jiny);
            Assert.False(jiny.Cancel);

            // the first typed letter (the cell turns dirty) leaves the name in editing
            tabulka.CurrentCell = tabulka.Rows[3].Cells[1];
            tabulka.BeginEdit(true);
            Pomoc.Call(okno, "tabulkaCidel_CurrentCellDirtyStateChanged", tabulka, EventArgs.Empty);
            Assert.True(tabulka.IsCurrentCellInEditMode);
        }

        [Fact]
        public void ContactZoneDisablesItsButtonsAndIsSent()
        {
            // The flag is cleared first, so the later assertion proves that the contact edit sets
            // it.
            Pomoc.Get<bool[]>(okno, "poslatByte")[2] = false;
            tabulka.Rows[3].Cells[8].Value = true;
            Pomoc.Call(okno, "tabulkaCidel_CellEndEdit", tabulka, new DataGridViewCellEventArgs(8, 3));
            Assert.True(cidla[4].Kontakt);
            Assert.True(Pomoc.Get<bool[]>(okno, "poslatByte")[2]);
            foreach (string b in new[] { "button3", "button4", "button5", "button6" })
                Assert.False(Pomoc.Get<Button>(okno, b).Enabled);
            Pomoc.Call(okno, "AktualizujRadek", cidla[4], false);
            Assert.Equal("", tabulka.Rows[3].Cells[3].Value);
        }

        /// <summary>
        /// A value outside 2–70 is ignored, and the setpoint keeps its 22 °C. The private field is
        /// set to 0 by reflection, because only from 0 does writing 1 give 30 °C.
        /// </summary>
        [Fact]
        public void SetpointAcceptsTwoToSeventyAndOneFromZeroMeansThirty()
        {
            var c = new Cidlo();
            c.Pozadovana = 71; Assert.Equal(22f, c.Pozadovana);
            c.Pozadovana = 1.5f; Assert.Equal(22f, c.Pozadovana);
            c.Pozadovana = 70; Assert.Equal(70f, c.Pozadovana);
            c.Pozadovana = 2; Assert.Equal(2f, c.Pozadovana);
            var nula = new Cidlo();
            typeof(Cidlo).GetField("pozadovana", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(nula, 0f);
            nula.Pozadovana = 1;
            Assert.Equal(30f, nula.Pozadovana);
        }
    }
}
