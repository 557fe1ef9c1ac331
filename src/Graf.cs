using System.Windows.Forms;

namespace PT41
{
    /// <summary>
    /// Velké okno s průběhem teploty čidla: reportViewer2 zobrazuje report Report1big nad
    /// tabulkou 0 z dsGraf1.
    /// </summary>
    public partial class Graf : Form
    {
        public Graf()
        {
            InitializeComponent();
        }
    }
}
