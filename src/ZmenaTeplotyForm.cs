using System;
using System.Windows.Forms;

namespace PT41
{
    /// <summary>
    /// Změna teploty úseku programu: teplota1 je hodnota na vstupu a po OK i na výstupu,
    /// Storno ji nechá beze změny. Meze pole teplota nastavuje volající.
    /// </summary>
    public partial class ZmenaTeplotyForm : Form
    {
        public float teplota1;

        public ZmenaTeplotyForm()
        {
            InitializeComponent();
        }

        private void ZmenaTeplotyForm_Load(object sender, EventArgs e)
        {
            teplota.Value = Math.Max(teplota.Minimum, Math.Min(teplota.Maximum, Convert.ToDecimal(teplota1)));
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            teplota1 = Convert.ToSingle(teplota.Value);
            this.Close();
        }

        private void btStorno_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
