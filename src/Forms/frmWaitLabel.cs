using System.Windows.Forms;

namespace AlmeZa
{
    /// <summary>
    /// Progress window for the long BackUpFileManager jobs; the caller writes into lblMessage.
    /// </summary>
    public partial class frmWaitLabel : Form
    {
        public frmWaitLabel()
        {
            InitializeComponent();
        }
    }
}
