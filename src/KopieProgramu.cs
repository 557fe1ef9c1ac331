/*
 * Fills the list from programy when the dialog loads and leaves the chosen number in
 * VybranyProgram: list index 0 is program 1, so OK with no selection (index -1 gives 0) and Storno
 * both leave -1.
 */
using System;
using System.Windows.Forms;

namespace PT41
{
    /// <summary>
    /// Výběr programu, do kterého se zkopíruje celý týden. VybranyProgram je číslo vybraného
    /// programu, po Storno -1.
    /// </summary>
    public partial class KopieProgramu : Form
    {
        /// <summary>
        /// Must be set before the dialog is shown, because the Load handler reads programy.prg.
        /// </summary>
        public Programy programy;
        public int VybranyProgram = -1;

        public KopieProgramu()
        {
            InitializeComponent();
        }

        private void KopieProgramu_Load(object sender, EventArgs e)
        {
            lbProgramy.Items.Clear();
            for (int i = 1; i <= GlobNast.Pocet_programu; i++)
                lbProgramy.Items.Add(i.ToString().PadLeft(2, ' ') + " " + programy.prg[i].Nazev.Trim());
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            VybranyProgram = lbProgramy.SelectedIndex + 1;
            if (VybranyProgram == 0) VybranyProgram = -1;
            this.Close();
        }

        private void btStorno_Click(object sender, EventArgs e)
        {
            VybranyProgram = -1;
            this.Close();
        }
    }
}
