/*
 * Fixed dialog that shows numbered usage steps for the editor's menu jobs.
 */
using System.Windows.Forms;

namespace CS.ZalmeTo.ILTEditor
{
    public partial class HelpForm : Form
    {
        public HelpForm()
        {
            InitializeComponent();
        }
    }
}
