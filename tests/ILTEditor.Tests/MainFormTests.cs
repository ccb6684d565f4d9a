/*
 * xUnit tests that drive MainForm by reading its fields and invoking its methods by name through
 * reflection, plus direct checks of the smaller dialogs. Each test gets a fresh temporary folder
 * and a shown MainForm, built after the logon environment variables are set, and Dispose removes
 * both. Helpers write small FilterGroup XML files into that folder and replay the
 * directory-opening steps. Tests then edit the bound rows, press keys, click menus or call the XML
 * writer, and read the results back from the rows, the clipboard or the file.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CS.ZalmeTo.ILTEditor.Tests
{
    /// <summary>
    /// Parallelization is turned off for the assembly, so tests never share the process-wide
    /// environment variables and the clipboard at the same time.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// Lets reflection find a member of any access, instance or static.
        /// </summary>
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Minimal backup section whose CDATA DisplayName the directory scan picks up for the
        /// FilterGroups that follow.
        /// </summary>
        private const string Backup = "<GroupPolicyBackupScheme><GroupPolicyCoreSettings><DisplayName><![CDATA[Sales drives]]></DisplayName></GroupPolicyCoreSettings></GroupPolicyBackupScheme>";

        /// <summary>
        /// Unique folder per test instance, so files written by one test never show up in another
        /// test's scan.
        /// </summary>
        private readonly string _root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private readonly MainForm _form;

        /// <summary>
        /// The variables are set before MainForm is created because the start-up test expects the
        /// server, domain and NetBIOS fields to come from them.
        /// </summary>
        public MainFormTests()
        {
            // The start-up test expects the leading backslashes to be dropped, leaving
            // localhost:10389 in the server box.
            Environment.SetEnvironmentVariable("LogonServer", "\\\\localhost:10389");
            Environment.SetEnvironmentVariable("UserDNSDomain", "example.com");
            Environment.SetEnvironmentVariable("UserDomain", "EXAMPLE");
            Directory.CreateDirectory(_root);

            _form = new MainForm();
            _form.Show();
        }

        /// <summary>
        /// Runs after every test; the recursive delete also removes subfolders such as a.
        /// </summary>
        public void Dispose()
        {
            _form.Dispose();
            Directory.Delete(_root, true);
        }

        #region Helping methods

        /// <summary>
        /// GetField returns null for an unknown name, so a mistyped field name fails with
        /// NullReferenceException.
        /// </summary>
        private T Field<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, Members).GetValue(_form);
        }

        /// <summary>
        /// Exceptions thrown by the invoked method arrive wrapped in TargetInvocationException, and
        /// an overloaded name makes GetMethod throw AmbiguousMatchException.
        /// </summary>
        private object Call(string name, params object[] args)
        {
            return typeof(MainForm).GetMethod(name, Members).Invoke(_form, args);
        }

        /// <summary>
        /// Puts the given FilterGroup elements inside one S: drive's Filters element; with no
        /// arguments Filters is empty.
        /// </summary>
        private static string Drives(params string[] filterGroups)
        {
            return "<Drives><Drive name=\"S:\"><Filters>" + String.Join("", filterGroups) + "</Filters></Drive></Drives>";
        }

        /// <summary>
        /// Values are inserted unescaped, so they must not contain quotes, ampersands or angle
        /// brackets.
        /// </summary>
        private static string FilterGroup(string name, string sid)
        {
            return String.Format("<FilterGroup bool=\"AND\" not=\"0\" name=\"{0}\" sid=\"{1}\" userContext=\"1\" />", name, sid);
        }

        /// <summary>
        /// Creates missing parent folders and returns the full path that tests compare with
        /// FilePath.
        /// </summary>
        private string WriteFile(string relativePath, string content)
        {
            string path = Path.Combine(_root, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, content);
            return path;
        }

        // the steps of uxOpenDirectoryToolStripMenuItem_Click after its folder picker
        private BindingList<GroupPolicyObject> OpenDirectory()
        {
            // The form's own list; the fill call below adds its rows to this same instance.
            BindingList<GroupPolicyObject> rows = Field<BindingList<GroupPolicyObject>>("_bindingList");
            Call("FillListOfGroupNamesAndSids", _root);
            // Binding comes before the layout call so the grid has its columns, named after
            // GroupPolicyObject properties, for that call to relabel, hide or unlock.
            Grid.DataSource = rows;
            Call("EditDataGridColumnLayout");
            // Raises a list reset so the grid shows every row with its current values.
            rows.ResetBindings();
            return rows;
        }

        private DataGridView Grid
        {
            get
            {
                return Field<DataGridView>("uxDataGridView");
            }
        }

        /// <summary>
        /// The DestinationNameOfGroup column is the one the tests edit.
        /// </summary>
        private DataGridViewCell DestinationCell(int row)
        {
            return Grid["DestinationNameOfGroup", row];
        }

        #endregion Helping methods

        /// <summary>
        /// Expected start state: the server without its backslashes, the LDAP path as
        /// server/DC=example,DC=com built from example.com, the NetBIOS name from UserDomain, and
        /// Fill and Save disabled in both toolbar and menu.
        /// </summary>
        [Fact]
        public void Start_FillsServerDomainAndLdapFromEnvironmentAndDisablesFillAndSave()
        {
            Assert.Equal("localhost:10389", Field<ToolStripTextBox>("uxServerToolStripTextBox").Text);
            Assert.Equal("example.com", Field<ToolStripTextBox>("uxDomainToolStripTextBox").Text);
            Assert.Equal("localhost:10389/DC=example,DC=com", Field<ToolStripTextBox>("uxLdapConnectionStringToolStripTextBox").Text);
            Assert.Equal("EXAMPLE", Field<string>("_netBIOSName"));
            Assert.False(Field<ToolStripButton>("uxFillUpSidsToolStripButton").Enabled);
            Assert.False(Field<ToolStripMenuItem>("uxFillUpSidsToolStripMenuItem").Enabled);
            Assert.False(Field<ToolStripButton>("uxSaveNewSidsToolStripButton").Enabled);
            Assert.False(Field<ToolStripMenuItem>("uxSaveNewSIDsToolStripMenuItem").Enabled);
        }

        /// <summary>
        /// Each edit rebuilds the path: dc1 with corp.example.com gives
        /// dc1/DC=corp,DC=example,DC=com, the domain corp gives only dc1/, and an empty server
        /// empties it.
        /// </summary>
        [Fact]
        public void LdapPath_IsRecomputedWhenServerOrDomainIsEdited()
        {
            ToolStripTextBox ldap = Field<ToolStripTextBox>("uxLdapConnectionStringToolStripTextBox");
            Field<ToolStripTextBox>("uxServerToolStripTextBox").Text = "dc1";
            Field<ToolStripTextBox>("uxDomainToolStripTextBox").Text = "corp.example.com";
            Assert.Equal("dc1/DC=corp,DC=example,DC=com", ldap.Text);

            Field<ToolStripTextBox>("uxDomainToolStripTextBox").Text = "corp";
            Assert.Equal("dc1/", ldap.Text);

            Field<ToolStripTextBox>("uxServerToolStripTextBox").Text = "";
            Assert.Equal("", ldap.Text);
        }

        /// <summary>
        /// z.xml in the root is read before a/Drives.xml even though it sorts later, and its
        /// DisplayName carries over to the subfolder file, which has none; each new destination
        /// name starts as the NetBIOS name and a backslash.
        /// </summary>
        [Fact]
        public void OpenDirectory_ListsFilterGroupsWithTheLastDisplayNameFolderFilesFirst()
        {
            string subFile = WriteFile(Path.Combine("a", "Drives.xml"), Drives(FilterGroup("OLD\\Accounting", "S-1-5-21-1-2-3-1002")));
            // A shared root element keeps the backup and drives sections in one well-formed
            // document.
            string rootFile = WriteFile("z.xml", "<Root>" + Backup + Drives(FilterGroup("OLD\\Sales", "S-1-5-21-1-2-3-1001")) + "</Root>");

            BindingList<GroupPolicyObject> rows = OpenDirectory();

            Assert.Equal(2, rows.Count);
            Assert.Equal(new[] { "Sales drives", "OLD\\Sales", "S-1-5-21-1-2-3-1001", "EXAMPLE\\", rootFile },
                new[] { rows[0].DisplayName, rows[0].SourceNameOfGroup, rows[0].SourceSidOfGroup, rows[0].DestinationNameOfGroup, rows[0].FilePath });
            Assert.Equal(new[] { "Sales drives", "OLD\\Accounting", subFile },
                new[] { rows[1].DisplayName, rows[1].SourceNameOfGroup, rows[1].FilePath });
            // The layout call relabels the source name header, hides the source SID and leaves the
            // destination name editable.
            Assert.Equal("Name of group (Source)", Grid.Columns["SourceNameOfGroup"].HeaderText);
            Assert.False(Grid.Columns["SourceSidOfGroup"].Visible);
            Assert.False(Grid.Columns["DestinationNameOfGroup"].ReadOnly);
        }

        /// <summary>
        /// Upper.XML is skipped, and of the three FilterGroups only the one with a name attribute
        /// becomes a row, even though another has a sid.
        /// </summary>
        [Fact]
        public void OpenDirectory_PassesOverUpperCaseXmlAndDropsFilterGroupsWithoutName()
        {
            WriteFile("Upper.XML", Drives(FilterGroup("OLD\\Upper", "S-1-5-21-1-2-3-1003")));
            WriteFile("Drives.xml", Drives("<FilterGroup sid=\"S-1-5-21-1-2-3-1004\" />", "<FilterGroup />", FilterGroup("OLD\\Kept", "S-1-5-21-1-2-3-1005")));

            BindingList<GroupPolicyObject> rows = OpenDirectory();

            Assert.Single(rows);
            Assert.Equal("OLD\\Kept", rows[0].SourceNameOfGroup);
        }

        [Fact]
        public void FillUpSids_FromTheMenuSearchesTheDirectoryAndLeavesAnUnmatchedRow()
        {
            WriteFile("Drives.xml", Drives(FilterGroup("OLD\\Sales", "S-1-5-21-1-2-3-1001")));
            BindingList<GroupPolicyObject> rows = OpenDirectory();
            rows[0].DestinationNameOfGroup = "EXAMPLE\\Nobody";
            ToolStripMenuItem menuItem = Field<ToolStripMenuItem>("uxFillUpSidsToolStripMenuItem");
            // The item starts disabled, so it is enabled by hand before the click.
            menuItem.Enabled = true;

            menuItem.PerformClick();

            // Progress reaches 1 for the single row; a name with no directory match stays as typed
            // and gets no SID.
            Assert.Equal(1, Field<ToolStripProgressBar>("uxXmlSearchingToolStripProgressBar").Value);
            Assert.Equal("EXAMPLE\\Nobody", rows[0].DestinationNameOfGroup);
            Assert.Null(rows[0].DestinationSidOfGroup);
        }

        [Fact]
        public void FillUpSids_ConvertsSidBytesAndDistinguishedNamesAndEscapesTheFilter()
        {
            byte[] domainSid = Convert.FromBase64String("AQUAAAAAAAUVAAAA3PTcO4M9K0aCi6YoUQQAAA==");
            byte[] builtinSid = { 1, 2, 0, 0, 0, 0, 0, 5, 32, 0, 0, 0, 32, 2, 0, 0 };
            // The two byte arrays must convert to exactly the asserted S- strings.
            Assert.Equal("S-1-5-21-1004336348-1177238915-682003330-1105", Call("ConvertByteToStringSid", domainSid));
            Assert.Equal("S-1-5-32-544", Call("ConvertByteToStringSid", builtinSid));

            // The CN value follows the NetBIOS name, a lowercase cn works too, and OU=Groups,...
            // with no CN yields an empty string.
            Assert.Equal("EXAMPLE\\Sales Users", Call("GetChoosenName", "CN=Sales Users,DC=example,DC=com"));
            Assert.Equal("EXAMPLE\\Accounting", Call("GetChoosenName", "cn=Accounting,dc=example,dc=com"));
            Assert.Equal("", Call("GetChoosenName", "OU=Groups,DC=example,DC=com"));

            // Backslash, parentheses and NUL become \5c, \28, \29 and \00, while the asterisk is
            // kept as is.
            Assert.Equal("a\\5cb\\28c\\29\\00*", Call("EscapeLdapFilterValue", "a\\b(c)\0*"));
        }

        [Fact]
        public void ChooseOneForm_ChoosedObjectIsTheSelectedResult()
        {
            ChooseOneObject managers = new ChooseOneObject("CN=Sales Managers,DC=example,DC=com", "S-1-5-21-1004336348-1177238915-682003330-1106");

            using (ChooseOneForm form = new ChooseOneForm())
            {
                form.SetResults(new System.Collections.Generic.List<ChooseOneObject> { new ChooseOneObject("CN=Sales Users,DC=example,DC=com", "S-1-5-21-1004336348-1177238915-682003330-1105"), managers });
                form.Show();
                // SetResults selects nothing, so ChoosedObject starts out null.
                Assert.Null(form.ChoosedObject);

                ListView list = (ListView)typeof(ChooseOneForm).GetField("uxResultsListView", Members).GetValue(form);
                list.Items[1].Selected = true;
                // The same instance comes back, because the row's Tag holds the object passed in.
                Assert.Same(managers, form.ChoosedObject);
            }
        }

        [Fact]
        public void EditDestinationName_ReplacesTheTypedDomainWithTheNetBiosNameInTheSelectedEditableCells()
        {
            WriteFile("Drives.xml", Drives(FilterGroup("OLD\\Sales", "S-1-5-21-1-2-3-1001")));
            BindingList<GroupPolicyObject> rows = OpenDirectory();

            // The destination cell is current and the read-only source cell is selected too.
            Grid.CurrentCell = DestinationCell(0);
            Grid["SourceNameOfGroup", 0].Selected = true;
            DestinationCell(0).Value = "OTHER\\Sales";

            // OTHER\Sales is stored as EXAMPLE\Sales, its domain replaced by the NetBIOS name,
            // while the selected source cell keeps its value.
            Assert.Equal("EXAMPLE\\Sales", rows[0].DestinationNameOfGroup);
            Assert.Equal("OLD\\Sales", rows[0].SourceNameOfGroup);
        }

        [Fact]
        public void CopyAndPaste_ByKeysCopyTheCellAndPasteLinesWithTheNetBiosName()
        {
            WriteFile("Drives.xml", Drives(FilterGroup("OLD\\Sales", "S-1-5-21-1-2-3-1001"), FilterGroup("OLD\\Accounting", "S-1-5-21-1-2-3-1002")));
            BindingList<GroupPolicyObject> rows = OpenDirectory();
            Grid.CurrentCell = DestinationCell(0);

            // Pasting writes one line per row from the current cell down; the empty text after the
            // last line break adds nothing.
            Clipboard.SetText("OTHER\\Sales Users\r\nAccounting\r\n");
            // Calls the key handler directly with the grid as sender instead of sending real
            // keystrokes.
            Call("uxDataGridView_KeyDown", Grid, new KeyEventArgs(Keys.Shift | Keys.Insert));
            Assert.Equal("EXAMPLE\\Sales Users", rows[0].DestinationNameOfGroup);
            // Accounting had no domain, so it just gets EXAMPLE\ in front.
            Assert.Equal("EXAMPLE\\Accounting", rows[1].DestinationNameOfGroup);

            // Clearing first makes sure the text read back was put there by Ctrl+Delete copying
            // the current cell.
            Clipboard.Clear();
            Call("uxDataGridView_KeyDown", Grid, new KeyEventArgs(Keys.Control | Keys.Delete));
            Assert.Equal("EXAMPLE\\Sales Users", Clipboard.GetText());
        }

        [Fact]
        public void SaveNewSids_RewritesEveryFilterGroupCarryingTheSourceNameOrSid()
        {
            string file = WriteFile("Drives.xml", Drives(
                FilterGroup("OLD\\Sales", "S-1-5-21-1-2-3-1001"),
                FilterGroup("OLD\\Sales", "S-1-5-21-9-9-9-9"),
                FilterGroup("OLD\\Other", "S-1-5-21-1-2-3-1001"),
                FilterGroup("OLD\\Keep", "S-1-5-21-1-2-3-1009")));
            // Row 0 is the first FilterGroup, OLD\Sales with SID ...1001; its destination values
            // are set by hand.
            GroupPolicyObject row = OpenDirectory()[0];
            row.DestinationNameOfGroup = "EXAMPLE\\Sales Users";
            row.DestinationSidOfGroup = "S-1-5-21-1004336348-1177238915-682003330-1105";

            // Name and SID are matched separately: the first group changes both, the second only
            // its name, the third only its sid, and the fourth stays as it was.
            Call("WriteInXML", row);

            // Reloading from disk checks what was actually written to the file.
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            XmlNodeList groups = doc.GetElementsByTagName("FilterGroup");
            string[] expected = { "EXAMPLE\\Sales Users|S-1-5-21-1004336348-1177238915-682003330-1105", "EXAMPLE\\Sales Users|S-1-5-21-9-9-9-9", "OLD\\Other|S-1-5-21-1004336348-1177238915-682003330-1105", "OLD\\Keep|S-1-5-21-1-2-3-1009" };
            for (int i = 0; i < expected.Length; i++)
            {
                Assert.Equal(expected[i], groups[i].Attributes["name"].Value + "|" + groups[i].Attributes["sid"].Value);
            }
        }

        /// <summary>
        /// Checks only that the help text names the Fill up SIDs step.
        /// </summary>
        [Fact]
        public void Help_ShowsHowTheJobsAreUsed()
        {
            using (HelpForm form = new HelpForm())
            {
                form.Show();
                TextBox text = (TextBox)typeof(HelpForm).GetField("uxHelpTextBox", Members).GetValue(form);
                Assert.Contains("Fill up SIDs", text.Text);
            }
        }

        /// <summary>
        /// The expected values come from the assembly holding MainForm, so this holds only while
        /// InfoForm is built into that same assembly.
        /// </summary>
        [Fact]
        public void Info_ShowsTheProgramNameAndVersion()
        {
            using (InfoForm form = new InfoForm())
            {
                form.Show();
                AssemblyName program = typeof(MainForm).Assembly.GetName();
                Assert.Equal(program.Name, ((Label)typeof(InfoForm).GetField("uxProductLabel", Members).GetValue(form)).Text);
                Assert.Equal("Version " + program.Version, ((Label)typeof(InfoForm).GetField("uxVersionLabel", Members).GetValue(form)).Text);
            }
        }

        [Fact]
        public void Quit_ClosesTheMainWindow()
        {
            // The handler is called directly with the form as sender; closing a shown modeless
            // form disposes it.
            Call("uxQuitToolStripMenuItem_Click", _form, EventArgs.Empty);
            Assert.True(_form.IsDisposed);
        }
    }
}
