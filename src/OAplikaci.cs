using System.Windows.Forms;

namespace PT41
{
    /// <summary>
    /// O aplikaci: název programu a jeho verze.
    /// </summary>
    public partial class OAplikaci : Form
    {
        public OAplikaci()
        {
            InitializeComponent();
            lVerze.Text += " " + Application.ProductVersion;
        }
    }
}
