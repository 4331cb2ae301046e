using System.Windows.Forms;

namespace DalnoTra
{
    /// <summary>
    /// Plain window telling the user to wait while a form loads.
    /// </summary>
    public partial class LoadingWindow : Form
    {
        public LoadingWindow()
        {
            InitializeComponent();
        }
    }
}
