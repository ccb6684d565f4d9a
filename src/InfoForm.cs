/*
 * Dialog whose labels show the name and version of the assembly holding this code, read once in
 * the constructor.
 */
using System.Reflection;
using System.Windows.Forms;

namespace CS.ZalmeTo.ILTEditor
{
    public partial class InfoForm : Form
    {
        public InfoForm()
        {
            InitializeComponent();

            AssemblyName assemblyName = Assembly.GetExecutingAssembly().GetName();
            uxProductLabel.Text = assemblyName.Name;
            uxVersionLabel.Text = "Version " + assemblyName.Version;
        }
    }
}
