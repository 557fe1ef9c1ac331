using System;
using System.Windows.Forms;

namespace PT41
{
    /// <summary>
    /// Dialog při startu (firmware nad 12001): poslat nastavení z PC do jednotky, nebo je
    /// z jednotky načíst. Volba je v GlobNast.ZvolilVycitaniCJ.
    /// </summary>
    public partial class VyberSmerKom : Form
    {
        public VyberSmerKom()
        {
            InitializeComponent();
        }

        private void btPoslat_Click(object sender, EventArgs e)
        {
            GlobNast.ZvolilVycitaniCJ = false;
            this.Close();
        }

        private void btVycist_Click(object sender, EventArgs e)
        {
            GlobNast.ZvolilVycitaniCJ = true;
            this.Close();
        }
    }
}
