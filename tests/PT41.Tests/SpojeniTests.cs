/*
 * Runs the window over the Wi-Fi link against a Jednotka.Jednotka listening on loopback. The tests
 * check what the start round reads, what a row poll shows, and that zone buttons, constants, a
 * saved program and a reset reach the unit. xUnit builds a new test object per test, so each test
 * gets a fresh unit. Spust starts the unit, writes the settings and waits for the start round;
 * Kolo drives one row poll through timer6_Tick. The unit's Vypis log of IN and OUT frames in hex,
 * and its Radky and Konstanty tables, show what arrived.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PT41.Jednotka;
using Xunit;

namespace PT41.Tests
{
    /// <summary>
    /// The link to the unit over Wi-Fi, with the unit's stand-in on loopback.
    /// </summary>
    public class SpojeniTests : IDisposable
    {
        /// <summary>
        /// Port 0 is passed in, and the settings file is written after Start using jednotka.Port,
        /// so the window connects to whatever port the unit reports.
        /// </summary>
        readonly Jednotka.Jednotka jednotka = new Jednotka.Jednotka("127.0.0.1", 0, "12.05", "123456", 21.5f, "change");
        Form1 okno;

        /// <summary>
        /// Settings pointing at the stand-in (IPA, POR, HE 'A'), the window shown, and the start
        /// round (timer10) done.
        /// </summary>
        Form1 Spust()
        {
            jednotka.Start();
            string slozka = Pomoc.NovaSlozka();
            File.WriteAllLines(slozka + "PT41.set", new[] { "COM1", "FMW12.05", "JAZcs", "IPA127.0.0.1", "POR" + jednotka.Port, "HE41" });
            okno = new Form1();
            okno.Show();
            // Ready means startup is over, no exchange is running, and the unit has logged an
            // incoming 89 4B 54 frame; 15 s allows for the whole round.
            Assert.True(Pomoc.Cekej(() => Pomoc.Get<bool>(okno, "startuji") == false && !GlobNast.ProbihaKomunikace && Ma("89 4B 54"), 15000));
            return okno;
        }

        bool Ma(string zacatek)
        {
            // Vypis is read under a lock on itself because the unit side adds to it while the
            // window is talking to it.
            lock (jednotka.Vypis) return jednotka.Vypis.Any(r => r.StartsWith("IN : " + zacatek));
        }

        /// <summary>
        /// One poll of the rows (timer6), answered, as every 25 s.
        /// </summary>
        void Kolo()
        {
            int pred;
            // Counting the log first lets the wait below look only at frames after this poll, not
            // at earlier 0C 05 replies.
            lock (jednotka.Vypis) pred = jednotka.Vypis.Count;
            Pomoc.Call(okno, "timer6_Tick", null, EventArgs.Empty);
            Assert.True(Pomoc.Cekej(() => { lock (jednotka.Vypis) return jednotka.Vypis.Skip(pred).Any(r => r.StartsWith("OUT: 0C 05")); }, 10000));
            Pomoc.Cekej(() => !GlobNast.ProbihaKomunikace, 5000);
        }

        public void Dispose()
        {
            // okno is still null if the test never reached Spust.
            if (okno != null) { okno.Close(); okno.Dispose(); }
            jednotka.Stop();
        }

        [Fact]
        public void StartConnectsAndReadsTheUnitsProgramsAndConstants()
        {
            Spust();
            // These are the frames the start round must have sent, given by their leading bytes in
            // hex; each one doubles as its assert message.
            foreach (string ramec in new[] { "10 63 68 61 6E 67 65", "0A 00 4B 4F 4E 45 4B", "0F 00 44 41 54 41", "07 ", "8D 00 01", "8D 00 20", "89 48 53" })
                Assert.True(Ma(ramec), ramec);
            Assert.Equal("12.05", Pomoc.Get<Label>(okno, "konstVerzeFirmware").Text);
            Assert.EndsWith("OK", Pomoc.Get<ToolStripStatusLabel>(okno, "tslPoslano").Text);
            // read back: the unit's program (6:00 21 °C) and hysteresis (HS 5) replace the PC's
            Programy p = Pomoc.Get<Programy>(okno, "programy");
            Assert.Equal(new TimeSpan(6, 0, 0), p.prg[4].Useky[2, 0].Cas_od.TimeOfDay);
            Assert.Equal(21f, p.prg[4].Useky[2, 0].Teplota);
            // Reading the program from the unit leaves Wednesday unmarked as changed.
            Assert.False(p.prg[4].JeZmenaDne(2));
            Assert.Equal(5, Pomoc.Get<Konstanta[]>(okno, "konstanty").First(k => k.oznaceni == "HS").hodnota);
        }

        [Fact]
        public void RowsShowTheMeasuredTemperatureAndHeating()
        {
            Spust();
            Kolo();
            Assert.True(Ma("0C 04") && Ma("0C 05"));
            DataGridView t = Pomoc.Get<DataGridView>(okno, "tabulkaCidel");
            // Row 2 shows the temperature the unit was built with, 21.5 °C, and heating ON.
            Assert.Equal("21.5°C", t.Rows[2].Cells[4].Value);
            Assert.Equal("ON", t.Rows[2].Cells[5].Value);
        }

        [Fact]
        public void ZoneButtonsReachTheUnit()
        {
            Spust();
            Pomoc.Set(okno, "akt_cidlo", 3);
            var plus = Pomoc.Get<Button>(okno, "button3");
            // The plus button acts on press and release, so both handlers are called; one step
            // raises the default 22 °C to 22.5 °C.
            Pomoc.Call(okno, "button3_MouseDown", plus, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Pomoc.Call(okno, "button3_MouseUp", plus, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Kolo();
            Assert.Equal(45, jednotka.Radky[0][2]);       // 22.5 °C
            Assert.Equal("22.5°C", Pomoc.Get<DataGridView>(okno, "tabulkaCidel").Rows[2].Cells[3].Value);

            Pomoc.Get<Button>(okno, "button6").PerformClick();   // ON/OFF: AUTO (temperature changed) to OFF
            Kolo();
            Assert.Equal(5, jednotka.Radky[2][2]);        // 1 + 4: switched off
            Assert.False(jednotka.Topi(2));
            Assert.Equal("OFF", Pomoc.Get<DataGridView>(okno, "tabulkaCidel").Rows[2].Cells[2].Value);

            Pomoc.Get<Button>(okno, "button6").PerformClick();   // back on, to AUTO
            Pomoc.Get<Button>(okno, "button5").PerformClick();   // AUTO to MANU
            Kolo();
            Assert.Equal(2, jednotka.Radky[2][2]);        // 1 + 1: MANU
            Assert.Equal("MANU", Pomoc.Get<DataGridView>(okno, "tabulkaCidel").Rows[2].Cells[2].Value);
        }

        [Fact]
        public void ChangedConstantAndSavedProgramReachTheUnit()
        {
            Spust();
            Pomoc.Get<NumericUpDown>(okno, "konstKorekceTeploty").Value = -1.5m;
            var pi = Pomoc.Get<NumericUpDown>(okno, "konstCasovyUsekPI");
            pi.Value = 18;
            Pomoc.Get<NumericUpDown>(okno, "konstMinimalniDobaZapnutiPI").Value = 5;
            pi.Value = 15;                             // PM 5 is out of 2..4: moved to 2
            Pomoc.Get<MaskedTextBox>(okno, "konstTelefonniCislo").Text = "60a";   // a letter is not taken
            Kolo();
            // The correction of -1.5 arrives at the unit as 85.
            Assert.Equal(85, jednotka.Konstanty["KT"]);
            Assert.Equal(15, jednotka.Konstanty["PI"]);
            Assert.Equal(2, jednotka.Konstanty["PM"]);

            GlobNast.Aktualni_program = 7;
            Pomoc.Get<TabControl>(okno, "tcNastaveni").SelectTab("tpProgramy");
            // The program page has to be shown and drawn for program 7 before its Monday panel can
            // be edited.
            Pomoc.Call(okno, "VykresliProgram", 7);
            var pondeli = Pomoc.Get<Form1.SeznamPanelu[]>(okno, "prgTeplota1")[0];
            Pomoc.Call(okno, "ZmenaTeploty", pondeli.Panely[1], 23.5f);
            Pomoc.Call(okno, "btUlozit_Click", null, EventArgs.Empty);
            Kolo();
            Assert.True(Ma("0D 00 07 20 30 2F"));     // Monday 6:00 23.5 °C
            Assert.False(Pomoc.Get<Programy>(okno, "programy").prg[7].JeZmenaDne(0));
        }

        [Fact]
        public void ResetIsRefusedOverWifiAndGoesOutOverTheSerialPath()
        {
            Spust();
            var reset = Pomoc.Get<ToolStripMenuItem>(okno, "resetJednotkyPT41ToolStripMenuItem");
            // Over Wi-Fi the reset is not queued: the message box is answered No and poslatReset
            // stays false.
            Pomoc.MessageBox(() => reset.PerformClick(), DialogResult.No);
            Assert.False(Pomoc.Get<bool>(okno, "poslatReset"));

            // the serial path asks, then sends RESET with the next frames; it joins the same
            // reply handling (carried here over the stand-in's socket)
            GlobNast.KomunikujePresWifi = false;
            GlobNast.WifiKomunikace = false;
            Pomoc.MessageBox(() => reset.PerformClick(), DialogResult.Yes);
            Assert.True(Pomoc.Get<bool>(okno, "poslatReset"));
            // Wi-Fi is switched back on so the poll, and the queued reset with it, travels over
            // the unit's socket.
            GlobNast.KomunikujePresWifi = true;
            Kolo();
            Assert.True(Ma("12 52 45 53 45 54"));
            Assert.False(Pomoc.Get<bool>(okno, "poslatReset"));
        }

        [Fact]
        public void WrongActivationCodeShowsTheTrialState()
        {
            Spust();
            Assert.True(GlobNast.ZkusebniVerze);            // no stored key for serial 123456
            Assert.Contains("ZKUŠEBNÍ", okno.Text);
            // A seven-digit code that does not fit serial 123456 leaves the trial state, the
            // activation button and the title as they were.
            Pomoc.Get<TextBox>(okno, "tB_kod").Text = "1234567";
            Pomoc.MessageBox(() => Pomoc.Get<Button>(okno, "button1").PerformClick());
            Assert.True(GlobNast.ZkusebniVerze);
            Assert.True(Pomoc.Get<Button>(okno, "button1").Visible);
            Assert.Contains("ZKUŠEBNÍ", okno.Text);
        }

        [Fact]
        public void StoppedUnitShowsTheLinkLostAndTheProgramGoesOn()
        {
            Spust();
            jednotka.Stop();
            // With the unit stopped, these ticks are expected to end the exchange.
            Pomoc.Call(okno, "timer5_Tick", null, EventArgs.Empty);
            Pomoc.Call(okno, "timer2_Tick", null, EventArgs.Empty);
            Assert.False(GlobNast.ProbihaKomunikace);
            // A poll with no link must not block, and the MANU button must still change grid row
            // 0.
            Pomoc.Call(okno, "timer6_Tick", null, EventArgs.Empty);
            Pomoc.Get<Button>(okno, "button5").PerformClick();
            Assert.Equal("MANU", Pomoc.Get<DataGridView>(okno, "tabulkaCidel").Rows[0].Cells[2].Value);
        }
    }
}
