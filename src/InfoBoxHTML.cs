using System.Windows.Forms;

namespace DalnoTra
{
    /// <summary>
    /// Shows an HTML text, e.g. the agitator speed table.
    /// </summary>
    public partial class InfoBoxHTML : Form
    {
        public InfoBoxHTML()
        {
            InitializeComponent();
        }

        public string HTMLText
        {
            get { return hpText.Text; }
            set { hpText.Text = value; }
        }
    }
}
