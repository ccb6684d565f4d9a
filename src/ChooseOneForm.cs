/*
 * Shows candidates by name and SID in a single-select list and returns the user's pick: SetResults
 * stores each object in its row's Tag, and ChoosedObject hands back that same object from the
 * selected row.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace CS.ZalmeTo.ILTEditor
{
    public partial class ChooseOneForm : Form
    {
        public ChooseOneForm()
        {
            InitializeComponent();
        }

        public ChooseOneObject ChoosedObject
        {
            get
            {
                // No selected row gives null.
                if (uxResultsListView.SelectedItems.Count == 0)
                {
                    return null;
                }

                return (ChooseOneObject)uxResultsListView.SelectedItems[0].Tag;
            }
        }

        public void SetResults(List<ChooseOneObject> results)
        {
            // Repeated calls replace earlier results.
            uxResultsListView.Items.Clear();

            foreach (ChooseOneObject result in results)
            {
                ListViewItem item = new ListViewItem(new string[] { result.Name, result.Sid });
                item.Tag = result;
                uxResultsListView.Items.Add(item);
            }
        }
    }
}
