/*
 * Drives the weekly program editor on a shown window through its context menus, divider mouse
 * handlers and click handlers, then saves and checks the segment table in Programy. Every test
 * starts from a fresh settings folder with program 3 set to 6:00 21 °C and 22:00 18 °C on all
 * seven days. That program is selected in the settings tree so its page is drawn. Edits are
 * checked in programy.prg[3].Useky, indexed by day from Monday and then by segment. The last test
 * calls the schedule lookups directly with a day, a time in seconds, a zone and the segment table.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PT41.Tests
{
    /// <summary>
    /// The weekly program editor and the schedule.
    /// </summary>
    public class ProgramyTests : IDisposable
    {
        readonly Form1 okno;
        readonly Programy programy;

        public ProgramyTests()
        {
            Pomoc.NovaSlozka();
            okno = new Form1();
            okno.Show();
            programy = Pomoc.Get<Programy>(okno, "programy");
            // program 3: 6:00 21 °C and 22:00 18 °C every day
            for (int d = 0; d < 7; d++)
                for (int u = 0; u < 6; u++)
                {
                    // Segment 0 starts at 6:00 and segments 1 to 5 all start at 22:00, so each day
                    // shows two changes.
                    programy.prg[3].Useky[d, u].Cas_od = DateTime.Today.AddHours(u == 0 ? 6 : 22);
                    programy.prg[3].Useky[d, u].Teplota = u == 0 ? 21 : 18;
                }
            GlobNast.Aktualni_program = 3;
            // Selecting the node draws program 3's page, which the per-day panel arrays used below
            // depend on.
            Pomoc.Get<TreeView>(okno, "stromNastaveni").SelectedNode = Pomoc.Get<TreeView>(okno, "stromNastaveni").Nodes.Find("program3", true)[0];
        }

        public void Dispose() { okno.Close(); okno.Dispose(); }

        /// <summary>
        /// Returns the panel list of one day (0 is Monday) from the named per-day array field.
        /// </summary>
        Form1.SeznamPanelu Den(string pole, int den) { return Pomoc.Get<Form1.SeznamPanelu[]>(okno, pole)[den]; }

        /// <summary>
        /// Picks a context menu item on a panel, as a right click and a click do (Mono keeps the
        /// clicked control in source_control).
        /// </summary>
        void Menu(string menu, string polozka, Panel panel)
        {
            var cm = Pomoc.Get<ContextMenuStrip>(okno, menu);
            cm.Show(panel, new Point(2, 2));
            Pomoc.Set(cm, "source_control", panel);
            // The item's handler finds the clicked panel through the menu's source control, so it
            // must be set before the click.
            Pomoc.Get<ToolStripMenuItem>(okno, polozka).PerformClick();
        }

        [Fact]
        public void EditedProgramIsSavedAndShowsAgainAfterARestart()
        {
            Panel den = Den("prgTeplota1", 0).Panely[1];               // Monday from 6:00
            // The dialog is answered from Pomoc.Dialog's timer while the menu handler waits on it;
            // its upper limit is 39 °C.
            Pomoc.Dialog<ZmenaTeplotyForm>(() => Menu("cmTeplota", "změnaTeplotyToolStripMenuItem", den),
                d => { Assert.Equal(39m, d.teplota.Maximum); d.teplota.Value = 23.5m; d.btOK.PerformClick(); });

            // drag the 22:00 divider of Monday to 20:00 (10-minute steps)
            Panel delitko = Den("prgDelitko1", 0).Panely[1];
            int prgLeft = Pomoc.Get<int>(okno, "prgLeft"), sirka = Pomoc.Get<int>(okno, "prgSirkaDne");
            Pomoc.Call(okno, "delitko_MouseDown", delitko, new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
            // X is the 20:00 point of the day strip plus one pixel, in the divider's own
            // coordinates. That point is prgLeft plus 20/24 of the day width; a width of 480 gives
            // 400 pixels.
            Pomoc.Call(okno, "delitko_MouseMove", delitko, new MouseEventArgs(MouseButtons.Left, 0, prgLeft + sirka * 20 / 24 + 1 - delitko.Left, 2, 0));
            Pomoc.Call(okno, "delitko_MouseUp", delitko, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

            // add a change on Tuesday after 6:00 (halfway to 22:00), then delete Wednesday's 22:00
            Menu("cmTeplota", "přidatZměnuTeplotyToolStripMenuItem", Den("prgTeplota1", 1).Panely[1]);
            // The new change lands halfway between its neighbours, 14:00 between 6:00 and 22:00,
            // as checked after saving.
            Assert.Equal(3, Den("prgDelitko1", 1).Panely.Count);
            Menu("cmDelitko", "smazatZměnuTeplotyToolStripMenuItem", Den("prgDelitko1", 2).Panely[1]);
            Assert.Single(Den("prgDelitko1", 2).Panely);

            // a 22 °C interval from 3:00 to half an hour before Wednesday's 6:00, opened at 3:00
            var cm = Pomoc.Get<ContextMenuStrip>(okno, "cmTeplota");
            cm.Show(Den("prgTeplota1", 2).Panely[0], new Point(2, 2));
            Pomoc.Set(cm, "source_control", Den("prgTeplota1", 2).Panely[0]);
            // Left is moved to the screen X of Wednesday's 3:00 point. It is the sum of the
            // window, split panel, tab control and page offsets plus prgLeft, 10 pixels and 3/24
            // of the day width.
            cm.Left = okno.Left + Pomoc.Get<SplitContainer>(okno, "splitContainer1").Panel2.Left + Pomoc.Get<TabControl>(okno, "tcNastaveni").Left
                + Pomoc.Get<TabPage>(okno, "tpProgramy").Left + prgLeft + 10 + sirka * 3 / 24;
            Pomoc.Call(okno, "toolStripMenuItem7_Click", Pomoc.Get<ToolStripMenuItem>(okno, "přidatZměnuTeplotyToolStripMenuItem"), EventArgs.Empty);
            cm.Close();

            // rename the program on its page: tree, zone table and zone follow
            Pomoc.Get<TabPage>(okno, "tpProgramy").Controls.OfType<TextBox>().Single().Text = "Obývák";
            // The node text is the program number padded to two places, a space, then the name.
            Assert.Equal(" 3 Obývák", Pomoc.Get<TreeView>(okno, "stromNastaveni").Nodes.Find("program3", true)[0].Text);
            Assert.Equal("Obývák", Pomoc.Get<Cidlo[]>(okno, "cidla")[3].Nazev);

            Pomoc.Call(okno, "btUlozit_Click", null, EventArgs.Empty);
            Usek[,] u = programy.prg[3].Useky;
            Assert.Equal(23.5f, u[0, 0].Teplota);
            Assert.Equal(new TimeSpan(20, 0, 0), u[0, 1].Cas_od.TimeOfDay);
            Assert.Equal(new TimeSpan(14, 0, 0), u[1, 1].Cas_od.TimeOfDay);
            Assert.Equal(new TimeSpan(22, 0, 0), u[1, 2].Cas_od.TimeOfDay);
            // Wednesday now starts 3:00 at 22 °C, then 5:30 at 18 °C (the temperature in force
            // before), then 6:00 at 21 °C.
            Assert.Equal(new[] { 3, 5.5, 6 }, Enumerable.Range(0, 3).Select(i => u[2, i].Cas_od.TimeOfDay.TotalHours));
            Assert.Equal(new[] { 22f, 18f, 21f }, Enumerable.Range(0, 3).Select(i => u[2, i].Teplota));
            Assert.Equal(new TimeSpan(6, 0, 0), u[2, 5].Cas_od.TimeOfDay);   // one change left: repeated
            Assert.Equal(21f, u[2, 5].Teplota);

            // After Konec closes the window, a new Form1 built on the same settings folder must
            // show the moved divider and the new name.
            Pomoc.Get<ToolStripMenuItem>(okno, "konecToolStripMenuItem").PerformClick();
            using (var znovu = new Form1())
            {
                Assert.Equal(new TimeSpan(20, 0, 0), Pomoc.Get<Programy>(znovu, "programy").prg[3].Useky[0, 1].Cas_od.TimeOfDay);
                Assert.Equal("Obývák", Pomoc.Get<Programy>(znovu, "programy").prg[3].Nazev.Trim());
            }
        }

        [Fact]
        public void DayCopiedToTheNextDayCanBeUndone()
        {
            Pomoc.Call(okno, "ZmenaTeploty", Den("prgTeplota1", 4).Panely[1], 25f);   // Friday 25 °C
            // The copy overwrites Saturday with Friday and keeps what it replaced. The undo
            // therefore restores Saturday's 21 °C and resets prepsanyDen to -1.
            Menu("cmTeplota", "kopieNaNásledujícíDenToolStripMenuItem", Den("prgTeplota1", 4).Panely[1]);
            Assert.Equal(25f, programy.prg[3].Useky[5, 0].Teplota);
            Assert.Equal(25f, programy.prg[3].Useky[4, 0].Teplota);
            Menu("cmTeplota", "zpětKopieDneToolStripMenuItem", Den("prgTeplota1", 4).Panely[1]);
            Assert.Equal(21f, programy.prg[3].Useky[5, 0].Teplota);
            Assert.Equal(-1, Pomoc.Get<int>(okno, "prepsanyDen"));
        }

        [Fact]
        public void WholeWeekIsCopiedToTheChosenProgram()
        {
            Pomoc.Dialog<KopieProgramu>(() => Menu("cmTeplota", "kopieCeléhoTýdenníhoProgramuToolStripMenuItem", Den("prgTeplota1", 0).Panely[1]),
                d => { Assert.Equal(32, d.lbProgramy.Items.Count); d.lbProgramy.SelectedIndex = 8; d.btOK.PerformClick(); });
            Assert.Equal(new TimeSpan(22, 0, 0), programy.prg[9].Useky[6, 1].Cas_od.TimeOfDay);
            Assert.Equal(18f, programy.prg[9].Useky[6, 1].Teplota);
            // The copy marks the target's days as changed; Sunday's mark is checked here.
            Assert.True(programy.prg[9].JeZmenaDne(6));
        }

        [Fact]
        public void ScheduleTakesTheTemperatureInForceAtTheTimeOfDay()
        {
            Cidlo[] cidla = Pomoc.Get<Cidlo[]>(okno, "cidla");
            Usek[,] u = programy.prg[3].Useky;
            u[1, 0].Teplota = 20;                                                    // Tuesday 6:00 20 °C
            // Tuesday 7:30 falls in the 6:00 segment, so the setpoint is that segment's 20 °C.
            Pomoc.Call(okno, "NajdiTeplotuStart", 1, 7.5f * 3600, 3, u);
            Assert.Equal(20f, cidla[3].Pozadovana);
            Pomoc.Call(okno, "NajdiTeplotuStart", 1, 5f * 3600, 3, u);               // before 6:00: Monday's last
            Assert.Equal(18f, cidla[3].Nastavena);
            // Day 0 before its first change wraps to day 6 and takes Sunday's 22:00 temperature.
            Pomoc.Call(okno, "NajdiTeplotuStart", 0, 5f * 3600, 3, u);               // Monday early: Sunday's last
            Assert.Equal(18f, cidla[3].Pozadovana);
            Pomoc.Call(okno, "NajdiTeplotuStart", 1, 23f * 3600, 3, u);
            Assert.Equal(18f, cidla[3].Pozadovana);

            cidla[3].Stav = 2;                                                       // MANU keeps its setpoint
            cidla[3].Pozadovana = 24;
            // In state 2 only Nastavena follows the program, and the hand setpoint of 24 stays.
            Pomoc.Call(okno, "NajdiTeplotuStart", 1, 12f * 3600, 3, u);
            Assert.Equal(20f, cidla[3].Nastavena);
            Assert.Equal(24f, cidla[3].Pozadovana);
            cidla[3].Stav = 1;                                                       // changed by hand to the program's value
            cidla[3].Pozadovana = 18;
            Pomoc.Call(okno, "NajdiTeplotuStart", 1, 23f * 3600, 3, u);
            // In state 1, a hand setpoint equal to the program value at that time (18 °C at 23:00)
            // returns the zone to state 0.
            Assert.Equal(0, cidla[3].Stav);

            // the 10-minute tick takes a change only at its start
            cidla[3].Stav = 0;
            // 6:00 plus 5 s counts as the start of the change, so 20 °C is taken; at 7:00 the
            // value is expected to stay 20 °C.
            Pomoc.Call(okno, "NajdiTeplotu", 1, 6f * 3600 + 5, 3, u);
            Assert.Equal(20f, cidla[3].Pozadovana);
            Pomoc.Call(okno, "NajdiTeplotu", 1, 7f * 3600, 3, u);
            Assert.Equal(20f, cidla[3].Pozadovana);
        }
    }
}
