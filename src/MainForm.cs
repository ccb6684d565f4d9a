/*
 * Reads the FilterGroup entries of every XML file in a chosen folder tree into an editable grid,
 * looks up a destination group in Active Directory over LDAP for each entry to get its SID, and
 * writes the new group names and SIDs back into the same files. Opening a folder runs
 * FillListOfGroupNamesAndSids, which recurses into FillBindingListWithGroupPolicyObjects; each
 * FilterGroup becomes one GroupPolicyObject in _bindingList, the list the grid is bound to.
 * Filling SIDs runs FillUpSids, which calls GetObjectDistinguishedName and ConvertByteToStringSid
 * and asks the user through ChooseOneForm when several groups match. Saving calls WriteInXML for
 * each entry that has a destination SID. The fill and save commands stay disabled until a folder
 * has been opened and _bindingList filled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using CS.ZalmeTo.ILTEditor.Properties;
using System.DirectoryServices;

namespace CS.ZalmeTo.ILTEditor
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Defaults the server, the DNS domain and the NetBIOS domain from the environment of the
        /// logged-on user. The fill and save commands start disabled because both walk _bindingList
        /// and the grid columns, which only exist after a folder is opened.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();

            _bindingList = new BindingList<GroupPolicyObject>();
            _allADEntries = new List<string>();

            // LogonServer holds the server name behind two leading backslashes, so removing two
            // characters leaves the bare name, e.g. "\\DC01" gives "DC01". Setting Text raises
            // TextChanged, which rebuilds the LDAP string.
            uxServerToolStripTextBox.Text = Environment.GetEnvironmentVariable("LogonServer").Remove(0, 2);
            uxDomainToolStripTextBox.Text = Environment.GetEnvironmentVariable("UserDNSDomain");
            // The NetBIOS domain becomes the "DOMAIN\" prefix of every destination group name
            // written to the grid and the files.
            _netBIOSName = Environment.GetEnvironmentVariable("UserDomain");

            uxSaveNewSidsToolStripButton.Enabled = false;
            uxSaveNewSIDsToolStripMenuItem.Enabled = false;

            uxFillUpSidsToolStripButton.Enabled = false;
            uxFillUpSidsToolStripMenuItem.Enabled = false;

            // Set once more after both text boxes are filled, so the LDAP box holds the string
            // built from the server and the domain together.
            uxLdapConnectionStringToolStripTextBox.Text = GetLdapConnectionString();
        }
        /// <summary>
        /// Picks the objectClass clause of the LDAP filter built in GetObjectDistinguishedName.
        /// </summary>
        public enum ObjectClass
        {
            user,
            group,
            computer
        }

        /// <summary>
        /// GetObjectDistinguishedName only adds results for ObjectSID; the other values give an
        /// empty list.
        /// </summary>
        public enum ReturnType
        {
            distinguishedName,
            ObjectGUID,
            ObjectSID
        }

        /// <summary>
        /// Exposes the application's default settings instance.
        /// </summary>
        public Properties.Settings MySettings
        {
            get
            {
                return Properties.Settings.Default;
            }
        }

        /// <summary>
        /// Prefix for destination names, e.g. "DOM" turns "Sales" into "DOM\Sales".
        /// </summary>
        private string _netBIOSName = "";
        /// <summary>
        /// Holds the last DisplayName CDATA read; it lives in a field, so it carries over from one
        /// FilterGroup to the next and from one file to the next until a new DisplayName is read.
        /// </summary>
        string _displayName = "";

        private List<string> _allADEntries;
        /// <summary>
        /// Shared by the grid, the fill and the save: each entry is one FilterGroup element of one
        /// file, and its row index in the grid matches its index here.
        /// </summary>
        private BindingList<GroupPolicyObject> _bindingList;

        private void uxOpenDirectoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog browseFolder = new FolderBrowserDialog())
            {
                if (browseFolder.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    uxXmlSearchingToolStripProgressBar.Visible = true;

                    // Cleared first so opening a second folder replaces the rows instead of adding
                    // to them.
                    _bindingList.Clear();

                    FillListOfGroupNamesAndSids(browseFolder.SelectedPath);

                    // The DataSource is set after the list is filled so the grid generates its
                    // columns from GroupPolicyObject's properties, which EditDataGridColumnLayout
                    // then looks up by name.
                    uxDataGridView.DataSource = _bindingList;

                    // Has to run after the DataSource is set, because the named columns only exist
                    // once binding has generated them.
                    EditDataGridColumnLayout();
                    _bindingList.ResetBindings();

                    uxSaveNewSidsToolStripButton.Enabled = true;
                    uxSaveNewSIDsToolStripMenuItem.Enabled = true;

                    uxFillUpSidsToolStripButton.Enabled = true;
                    uxFillUpSidsToolStripMenuItem.Enabled = true;

                    uxXmlSearchingToolStripProgressBar.Visible = false;
                }
            }
        }

        private void uxQuitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Overwrites the source files in place, so it asks for confirmation first; Cancel leaves
        /// every file untouched.
        /// </summary>
        private void uxSaveToolStripButton_Click(object sender, EventArgs e)
        {
            var dr = MessageBox.Show("ILTEditor will write directly into source!\nOriginal files will be overwritten!", "Warning!", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

            if (dr == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            uxXmlSearchingToolStripProgressBar.Visible = true;

            // Entries without a destination SID are skipped, so rows the fill did not resolve keep
            // their original name and SID in the file.
            foreach (GroupPolicyObject item in _bindingList)
            {
                if (!String.IsNullOrEmpty(item.DestinationSidOfGroup))
                {
                    WriteInXML(item);

                    uxXmlSearchingToolStripProgressBar.PerformStep();
                }
            }

            uxXmlSearchingToolStripProgressBar.Visible = false;

            MessageBox.Show("Done!", "ITLEditor", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The server, domain and LDAP boxes must all be non-empty before the directory is queried;
        /// the first empty one gets the focus.
        /// </summary>
        private void uxFillSidsToolStripButton_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(uxServerToolStripTextBox.Text))
            {
                MessageBox.Show("Please enter a server!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                uxServerToolStripTextBox.Focus();
                return;
            }

            if (String.IsNullOrEmpty(uxDomainToolStripTextBox.Text))
            {
                MessageBox.Show("Please enter a domain!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                uxDomainToolStripTextBox.Focus();
                return;
            }

            if (String.IsNullOrEmpty(uxLdapConnectionStringToolStripTextBox.Text))
            {
                MessageBox.Show("Please enter an LDAP-Connection string!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                uxLdapConnectionStringToolStripTextBox.Focus();
                return;
            }

            FillUpSids();
        }

        private void uxInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (InfoForm form = new InfoForm())
            {
                form.ShowDialog();
            }
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (HelpForm form = new HelpForm())
            {
                form.ShowDialog();
            }
        }

        #region Columns methods

        /// <summary>
        /// Runs for each selected cell that has a value and is writable, not only the changed one,
        /// so a multi-cell edit prefixes the NetBIOS name on all of them. Setting the value inside
        /// AddNetBiosNameToCellValue raises this event again, and that method's equality check ends
        /// the loop.
        /// </summary>
        private void uxDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (uxDataGridView.SelectedCells.Count > 0)
            {
                foreach (DataGridViewCell c in uxDataGridView.SelectedCells)
                {
                    if (c.Value != null && !c.ReadOnly)
                    {
                        AddNetBiosNameToCellValue(c);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the LDAP string in step with the server; an empty server or domain clears it.
        /// </summary>
        private void uxServerToolStripTextBox_TextChanged(object sender, EventArgs e)
        {
            uxLdapConnectionStringToolStripTextBox.Text = GetLdapConnectionString();
        }

        private void uxDomainToolStripTextBox_TextChanged(object sender, EventArgs e)
        {
            uxLdapConnectionStringToolStripTextBox.Text = GetLdapConnectionString();
        }

        #endregion Columns methods

        #region Clipboard methods

        private void uxCopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CopyClipboard();
        }

        private void uxPasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PasteClipboard();
        }

        /// <summary>
        /// Ctrl/Shift+Delete copy and Ctrl/Shift+Insert paste, next to the Ctrl+C and Ctrl+V
        /// shortcuts of the context menu.
        /// </summary>
        private void uxDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && (e.KeyCode == Keys.Delete) ||
                  (e.Shift && (e.KeyCode == Keys.Delete)))
            {
                CopyClipboard();
            }

            if (e.Control && (e.KeyCode == Keys.Insert) ||
                (e.Shift && (e.KeyCode == Keys.Insert)))
            {
                PasteClipboard();
            }
        }

        /// <summary>
        /// Copy and paste are enabled only once the grid has columns, i.e. after a folder was
        /// loaded.
        /// </summary>
        private void uxCopyPasteContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            uxCopyToolStripMenuItem.Enabled = uxDataGridView.Columns.Count > 0;
            uxPasteToolStripMenuItem.Enabled = uxCopyToolStripMenuItem.Enabled;
        }

        #endregion Clipboard methods

        #region Private methods

        /// <summary>
        /// Depth-first: the XML files of a folder are read before any of its subfolders.
        /// </summary>
        private void FillListOfGroupNamesAndSids(string path)
        {
            // Each recursive call sets the maximum to the file count of its own folder, counting
            // files of every extension.
            uxXmlSearchingToolStripProgressBar.Maximum = Directory.GetFiles(path).Count();

            FileInfo fileInfo;

            foreach (string file in Directory.GetFiles(path))
            {
                fileInfo = new FileInfo(file);

                // The comparison is exact, so only the lowercase ".xml" extension is read.
                if (fileInfo.Extension == ".xml")
                {
                    FillBindingListWithGroupPolicyObjects(file);
                }
            }

            foreach (string subDirectory in Directory.GetDirectories(path))
            {
                FillListOfGroupNamesAndSids(subDirectory);
            }
        }

        /// <summary>
        /// Streams one file and adds one GroupPolicyObject for every FilterGroup element that has
        /// attributes, tagged with this file's path and the current display name.
        /// </summary>
        private void FillBindingListWithGroupPolicyObjects(string path)
        {
            using (XmlTextReader xmlReader = new XmlTextReader(path))
            {
                // With no resolver, external DTDs and entities are not fetched while reading.
                xmlReader.XmlResolver = null;

                while (xmlReader.Read())
                {
                    switch (xmlReader.NodeType)
                    {
                        case XmlNodeType.Element:
                            {
                                // Reads forward to the first CDATA node and takes its text as the
                                // display name for the FilterGroups that follow.
                                if (xmlReader.Name == "DisplayName")
                                {
                                    while (xmlReader.Read())
                                    {
                                        if (xmlReader.NodeType == XmlNodeType.CDATA)
                                        {
                                            _displayName = xmlReader.Value;
                                            break;
                                        }
                                    }
                                }
                                // The reader is then on the CDATA node after a DisplayName, so
                                // this test only matches when the current element itself is a
                                // FilterGroup.
                                if (xmlReader.Name == "FilterGroup" && xmlReader.HasAttributes)
                                {
                                    GroupPolicyObject foundItem = new GroupPolicyObject();
                                    foundItem.FilePath = path;
                                    // Starts as "DOM\" with no group name; the user types the name
                                    // into this column, and FillUpSids searches by it.
                                    foundItem.DestinationNameOfGroup = _netBIOSName + "\\";
                                    foundItem.DisplayName = _displayName;

                                    // get all attributes
                                    for (int i = 0; i < xmlReader.AttributeCount; i++)
                                    {
                                        // move the reader to the attribute
                                        xmlReader.MoveToAttribute(i);

                                        // fill in current attribute name and value
                                        if (xmlReader.Name == "name" && !String.IsNullOrEmpty(xmlReader.Value))
                                        {
                                            foundItem.SourceNameOfGroup = xmlReader.Value;
                                        }

                                        if (xmlReader.Name == "sid" && !String.IsNullOrEmpty(xmlReader.Value))
                                        {
                                            foundItem.SourceSidOfGroup = xmlReader.Value;
                                        }
                                    }

                                    // Added even when the name attribute is missing;
                                    // EditDataGridColumnLayout drops such entries afterwards.
                                    _bindingList.Add(foundItem);
                                }
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// For each entry, builds a wildcard search from its destination name, queries AD for
        /// matching groups and stores the SID and "DOM\name" of the chosen one. No match leaves the
        /// entry unchanged; several matches open ChooseOneForm.
        /// </summary>
        private void FillUpSids()
        {
            string ldapConnectionString = uxLdapConnectionStringToolStripTextBox.Text;
            string destinationNameOfGroup = "";
            List<ChooseOneObject> objectDistinguishedNameList = new List<ChooseOneObject>();
            // Follows the list index so the row being looked up is scrolled into view and
            // selected.
            int selectedRowIndex = 0;

            if (!String.IsNullOrEmpty(ldapConnectionString))
            {
                uxXmlSearchingToolStripProgressBar.Visible = true;

                foreach (GroupPolicyObject item in _bindingList)
                {
                    // focus and mark the current datarow
                    uxDataGridView.FirstDisplayedScrollingRowIndex = selectedRowIndex;
                    uxDataGridView.Rows[selectedRowIndex].Selected = true;

                    selectedRowIndex++;

                    #region set the proper textstrings

                    // Drops the domain prefix and appends a wildcard if none is given: "DOM\Sales"
                    // becomes "Sales*", and the untouched "DOM\" becomes "*", which matches every
                    // group.
                    destinationNameOfGroup = item.DestinationNameOfGroup;

                    if (destinationNameOfGroup.Contains('\\'))
                    {
                        destinationNameOfGroup = destinationNameOfGroup.Split('\\')[1];
                    }

                    if (!destinationNameOfGroup.Contains('*'))
                    {
                        destinationNameOfGroup += "*";
                    }

                    #endregion set the proper textstrings

                    try
                    {
                        objectDistinguishedNameList = GetObjectDistinguishedName(ObjectClass.group, ReturnType.ObjectSID, destinationNameOfGroup, ldapConnectionString);
                    }
                    catch (NullReferenceException)
                    {
                        // the search failed and its message was shown, so the fill stops here
                        break;
                    }

                    // With several matches, OK with a choice stores it and goes on; OK without a
                    // choice leaves the entry unchanged.
                    if (objectDistinguishedNameList.Count > 1)
                    {
                        using (ChooseOneForm cOneForm = new ChooseOneForm())
                        {
                            cOneForm.SetResults(objectDistinguishedNameList);

                            // wait and evaluate the dialog results
                            DialogResult dr = cOneForm.ShowDialog();

                            if (dr == System.Windows.Forms.DialogResult.OK)
                            {
                                if (cOneForm.ChoosedObject != null)
                                {
                                    item.DestinationSidOfGroup = cOneForm.ChoosedObject.Sid;
                                    item.DestinationNameOfGroup = GetChoosenName(cOneForm.ChoosedObject.Name);
                                }
                            }
                            else if (dr == DialogResult.Cancel)
                            {
                                if (cOneForm.ChoosedObject != null)
                                {
                                    item.DestinationSidOfGroup = cOneForm.ChoosedObject.Sid;
                                    item.DestinationNameOfGroup = GetChoosenName(cOneForm.ChoosedObject.Name);
                                }

                                // Cancel stores any choice made and then ends the whole fill, so
                                // later entries are not looked up.
                                break;
                            }
                        }
                    }

                    // A single match is taken without asking.
                    if (objectDistinguishedNameList.Count == 1)
                    {
                        item.DestinationSidOfGroup = objectDistinguishedNameList[0].Sid;
                        item.DestinationNameOfGroup = GetChoosenName(objectDistinguishedNameList[0].Name);
                    }

                    uxXmlSearchingToolStripProgressBar.PerformStep();
                }

                // Makes the grid show the SIDs and names written into the entries.
                _bindingList.ResetBindings();

                uxXmlSearchingToolStripProgressBar.Visible = false;
            }
        }

        #region AD methods

        /// <summary>
        /// Builds "server/DC=part,..." from the dotted domain, e.g. "dc01" and "corp.local" give
        /// "dc01/DC=corp,DC=local". Either box empty gives "".
        /// </summary>
        private string GetLdapConnectionString()
        {
            if (String.IsNullOrEmpty(uxDomainToolStripTextBox.Text))
            {
                return "";
            }

            if (String.IsNullOrEmpty(uxServerToolStripTextBox.Text))
            {
                return "";
            }

            string ldapConnectionString = uxServerToolStripTextBox.Text + "/";

            // A domain without a dot adds no DC parts, leaving just "dc01/".
            if (uxDomainToolStripTextBox.Text.Contains('.'))
            {
                foreach (string item in uxDomainToolStripTextBox.Text.Split('.'))
                {
                    ldapConnectionString += "DC=" + item + ",";
                }

                // removes the last comma
                ldapConnectionString = ldapConnectionString.Remove(ldapConnectionString.Length - 1, 1);
            }

            return ldapConnectionString;
        }

        /// <summary>
        /// Get the object sid
        /// </summary>
        public List<ChooseOneObject> GetObjectDistinguishedName(ObjectClass objectCls, ReturnType returnValue, string objectName, string LdapDomain)
        {
            //Get a DirectorySearcher object.
            string LdapProvider = "LDAP://";
            string LdapDomainFull = LdapProvider + LdapDomain; // Pfad zu meiner Domäne

            DirectoryEntry directoryEntry = new DirectoryEntry(LdapDomainFull);
            DirectorySearcher search = new DirectorySearcher(directoryEntry);

            List<ChooseOneObject> list = new List<ChooseOneObject>();

            // Escaped before it goes into the filter so parentheses or backslashes in a typed name
            // cannot change the filter's structure.
            string filterValue = EscapeLdapFilterValue(objectName);

            //Query for the server.
            search.ServerTimeLimit = new TimeSpan(0, 0, 120);

            // For a group search on "Sales*" the filter is
            // "(&(objectClass=group)(|(cn=Sales*)(dn=Sales*)))"; the search waits up to 120
            // seconds on the server.
            switch (objectCls)
            {
                case ObjectClass.user:
                    search.Filter = "(&(objectClass=user)(|(cn=" + filterValue + ")(sAMAccountName=" + filterValue + ")))";
                    break;

                case ObjectClass.group:
                    search.Filter = "(&(objectClass=group)(|(cn=" + filterValue + ")(dn=" + filterValue + ")))";
                    break;

                case ObjectClass.computer:
                    search.Filter = "(&(objectClass=computer)(|(cn=" + filterValue + ")(dn=" + filterValue + ")))";
                    break;
            }

            // Search errors are shown in a message box first. A null result then becomes the
            // exception below, on which FillUpSids stops the fill.
            SearchResultCollection result = null;

            try
            {
                result = search.FindAll();
            }
            catch (System.InvalidOperationException e)
            {
                MessageBox.Show(e.ToString(), "InvalidOperationException");
            }
            catch (System.NotSupportedException e)
            {
                MessageBox.Show(e.ToString(), "NotSupportedException");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), "Exception");
            }

            if (result == null)
            {
                throw new NullReferenceException("unable to locate the distinguishedName for the object " + objectName + " in the " + LdapDomain + " domain");
            }

            //Return value.
            foreach (SearchResult sr in result)
            {
                DirectoryEntry de = sr.GetDirectoryEntry();

                // Each result yields one ChooseOneObject of distinguished name and SID string;
                // results whose SID is missing or fails to convert are left out.
                if (returnValue.Equals(ReturnType.ObjectSID))
                {
                    if (!String.IsNullOrEmpty(de.Properties["distinguishedName"].Value.ToString()))
                    {
                        object sid = de.Properties["ObjectSid"].Value;
                        string stringSid = "";

                        if (sid != null)
                        {
                            // objectSid comes back as the binary SID, turned into its "S-..." text
                            // form here.
                            stringSid = ConvertByteToStringSid((byte[])sid);
                        }

                        if (!String.IsNullOrEmpty(stringSid))
                        {
                            ChooseOneObject aobj = new ChooseOneObject(de.Properties["distinguishedName"].Value.ToString(), stringSid);
                            list.Add(aobj);
                        }
                    }

                }

                // Each entry is disposed inside the loop, as are the result collection, the root
                // entry and the searcher afterwards.
                de.Dispose();
            }

            result.Dispose();

            directoryEntry.Close();
            directoryEntry.Dispose();

            search.Dispose();

            return list;
        }

        /// <summary>
        /// Escapes backslash, parentheses and NUL as hex pairs, e.g. "A(B)*" becomes "A\28B\29*".
        /// Null or empty input comes back as it is.
        /// </summary>
        private static string EscapeLdapFilterValue(string value)
        {
            if (String.IsNullOrEmpty(value))
            {
                return value;
            }

            // the wildcard '*' stays, the search relies on it
            StringBuilder escaped = new StringBuilder();

            foreach (char c in value)
            {
                switch (c)
                {
                    case '\\':
                        escaped.Append("\\5c");
                        break;
                    case '(':
                        escaped.Append("\\28");
                        break;
                    case ')':
                        escaped.Append("\\29");
                        break;
                    case '\0':
                        escaped.Append("\\00");
                        break;
                    default:
                        escaped.Append(c);
                        break;
                }
            }

            return escaped.ToString();
        }

        /// <summary>
        /// Turns a distinguished name into "DOM\name" from its first part, e.g. "CN=Sales
        /// Team,OU=Groups,DC=corp,DC=local" gives "DOM\Sales Team".
        /// </summary>
        private string GetChoosenName(string choosenString)
        {
            string[] arrChoosenString = choosenString.Split(',');


            if (arrChoosenString[0].Contains("cn=") || arrChoosenString[0].Contains("CN="))
            {
                // removes the first 3 chars and insert the _NetBIOSName
                return String.Format("{0}\\{1}", _netBIOSName, arrChoosenString[0].Remove(0, 3));
            }

            // A first part without "cn=" or "CN=" gives "", which then becomes the entry's
            // destination name.
            return "";
        }

        #endregion AD methods

        /// <summary>
        /// Rewrites one file for one entry: in every FilterGroup element, a name attribute equal to
        /// the source name gets the destination name and a sid attribute equal to the source SID
        /// gets the destination SID.
        /// </summary>
        private void WriteInXML(GroupPolicyObject item)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;

            // The file is loaded again for each entry, so several entries from the same file build
            // on the changes saved by the earlier ones.
            doc.Load(item.FilePath);

            if (doc == null)
            {
                return;
            }

            //Retrieve all elements inside doc (using * selects them all)
            XmlNodeList elemList = doc.DocumentElement.SelectNodes("//*");

            // Every element is checked, so all FilterGroups in the file that carry the source name
            // or SID are changed, not only the one the entry came from.
            if (elemList != null)
            {
                foreach (XmlNode node in elemList)
                {
                    //getting the startpoint for the changes
                    if (node.Name == "FilterGroup")
                    {
                        foreach (XmlAttribute attribute in node.Attributes)
                        {
                            // Name and SID are matched separately, so either one is replaced when
                            // only it matches.
                            if (attribute.Name == "name" && attribute.Value == item.SourceNameOfGroup)
                            {
                                attribute.Value = item.DestinationNameOfGroup;
                            }
                            else if (attribute.Name == "sid" && attribute.Value == item.SourceSidOfGroup)
                            {
                                attribute.Value = item.DestinationSidOfGroup;
                            }
                        }
                    }
                }
            }


            // Saves over the source file.
            doc.Save(item.FilePath);
        }

        #region Sid methods

        /// <summary>
        /// The SID is read by byte offset: 0 is the revision, 1 the subauthority count, 2 to 7 the
        /// big-endian authority, and each subauthority is 4 little-endian bytes from offset 8. Any
        /// read error shows a message and returns "".
        /// </summary>
        private string ConvertByteToStringSid(Byte[] sidBytes)
        {
            // E.g. bytes 01 02 00 00 00 00 00 05, then 20 00 00 00 and 20 02 00 00, give
            // "S-1-5-32-544": revision 1, authority 5, subauthorities 32 and 544.
            StringBuilder strSid = new StringBuilder();
            strSid.Append("S-");

            try
            {
                // Add SID revision.
                strSid.Append(sidBytes[0].ToString());

                // Bytes 2 to 7 are the SID authority value.
                if (sidBytes[2] != 0 || sidBytes[3] != 0)
                {
                    // When byte 2 or 3 is non-zero the authority is written as hex, e.g.
                    // "0x0000000000ff".
                    string strAuthority = "0x"
                                                + string.Format("{0:x2}", sidBytes[2])
                                                + string.Format("{0:x2}", sidBytes[3])
                                                + string.Format("{0:x2}", sidBytes[4])
                                                + string.Format("{0:x2}", sidBytes[5])
                                                + string.Format("{0:x2}", sidBytes[6])
                                                + string.Format("{0:x2}", sidBytes[7]);

                    strSid.Append("-");
                    strSid.Append(strAuthority);
                }

                else
                {
                    // Add SID authority value.
                    Int64 iVal = sidBytes[7] +
                                 (sidBytes[6] << 8) +
                                 (sidBytes[5] << 16) +
                                 (sidBytes[4] << 24);
                    strSid.Append("-");
                    strSid.Append(iVal.ToString());
                }

                // Get number of domain subauthorities.
                int iSubAuth = sidBytes[1];
                int iIndex = 0;

                // Loop through subauthorities.
                for (int i = 0; i < iSubAuth; i++)
                {
                    iIndex = 8 + (i * 4);

                    // Only the start offset is checked; fewer than four remaining bytes make
                    // BitConverter throw, and the catch returns "".
                    if (iIndex < sidBytes.Length)
                    {
                        UInt32 iVal = BitConverter.ToUInt32(sidBytes, iIndex);

                        strSid.Append("-");
                        strSid.Append(iVal.ToString());
                    }
                }

            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return "";
            }

            return strSid.ToString();
        }

        #endregion Sid methods

        #region Helping methods

        /// <summary>
        /// Sets headers, widths and editability of the generated columns by property name; a name
        /// without a matching column makes the lookup return null. Only DestinationNameOfGroup is
        /// editable among the visible columns.
        /// </summary>
        private void EditDataGridColumnLayout()
        {
            // arrange rich user interface
            uxDataGridView.Columns["DisplayName"].HeaderText = "DisplayName";
            uxDataGridView.Columns["DisplayName"].Width = 150;
            uxDataGridView.Columns["DisplayName"].ReadOnly = true;

            uxDataGridView.Columns["SourceNameOfGroup"].HeaderText = "Name of group (Source)";
            uxDataGridView.Columns["SourceNameOfGroup"].Width = 150;
            uxDataGridView.Columns["SourceNameOfGroup"].ReadOnly = true;

            uxDataGridView.Columns["DestinationNameOfGroup"].HeaderText = "Name of group (Destination)";
            uxDataGridView.Columns["DestinationNameOfGroup"].Width = 250;
            uxDataGridView.Columns["DestinationNameOfGroup"].ReadOnly = false;


            uxDataGridView.Columns["DestinationSidOfGroup"].HeaderText = "SID (Destination)";
            uxDataGridView.Columns["DestinationSidOfGroup"].Width = 250;
            uxDataGridView.Columns["DestinationSidOfGroup"].ReadOnly = true;

            // Path and FromPath are writable but hidden, so they are not edited in the grid.
            uxDataGridView.Columns["Path"].ReadOnly = false;
            uxDataGridView.Columns["Path"].Visible = false;

            uxDataGridView.Columns["FromPath"].HeaderText = "From path";
            uxDataGridView.Columns["FromPath"].ReadOnly = false;
            uxDataGridView.Columns["FromPath"].Visible = false;

            uxDataGridView.Columns["FilePath"].HeaderText = "Path to file";
            uxDataGridView.Columns["FilePath"].Width = 300;
            uxDataGridView.Columns["FilePath"].ReadOnly = true;

            uxDataGridView.Columns["ShortFilePath"].Visible = false;

            uxDataGridView.Columns["SourceSidOfGroup"].Visible = false;

            // remove all entries without a source name
            for (int i = _bindingList.Count - 1; i > -1; i--)
            {
                // The list is walked backwards so removing an entry does not shift the ones still
                // to be checked.
                if (String.IsNullOrEmpty(_bindingList[i].SourceNameOfGroup))
                {
                    _bindingList.Remove(_bindingList[i]);
                }
            }
        }

        /// <summary>
        /// Copies the selected cells in the grid's own clipboard formats, tab-separated in the text
        /// format; nothing is copied when no cell is selected.
        /// </summary>
        private void CopyClipboard()
        {
            DataObject dataObj = uxDataGridView.GetClipboardContent();

            if (dataObj != null)
            {
                // store the selected cells to clipboard
                Clipboard.SetDataObject(dataObj);
            }
        }

        /// <summary>
        /// Writes clipboard text into the grid starting at the current cell, one line per row and
        /// one tab-separated value per column. E.g. "a\tb\r\nc\td\r\n" at row 2, column 1 sets
        /// (2,1)=a, (2,2)=b, (3,1)=c, (3,2)=d.
        /// </summary>
        private void PasteClipboard()
        {
            try
            {
                string s = Clipboard.GetText();

                // Splitting on '\n' leaves a '\r' on lines ending in CRLF, trimmed after
                // conversion, and an empty last line after a final newline.
                string[] lines = s.Split('\n');
                int cCount = 0;

                int iRow = uxDataGridView.CurrentCell.RowIndex;
                int iCol = uxDataGridView.CurrentCell.ColumnIndex;

                foreach (string line in lines)
                {
                    // to end of all rows
                    if (iRow >= uxDataGridView.RowCount || line.Length < 1)
                    {
                        // Pasting stops at the last grid row or at the first empty line.
                        break;
                    }

                    string[] sCells = line.Split('\t');

                    for (int i = 0; i < sCells.GetLength(0); i++) // each cell
                    {
                        // to end of all cells
                        if (iCol + i >= uxDataGridView.ColumnCount)
                        {
                            break;
                        }

                        // the pasted cell
                        DataGridViewCell dgvCell = uxDataGridView[iCol + i, iRow];

                        // if not read only, update the value
                        if (!dgvCell.ReadOnly)
                        {
                            // if the value changed update the value
                            if (dgvCell.Value.ToString() != sCells[i])
                            {
                                // The text is converted to the column's value type; text that does
                                // not fit raises the FormatException caught below.
                                dgvCell.Value = Convert.ChangeType(sCells[i], dgvCell.ValueType);

                                // remove all trailing \r chars
                                if (dgvCell.Value.ToString().Contains('\r'))
                                {
                                    dgvCell.Value = dgvCell.Value.ToString().TrimEnd('\r');
                                }

                                // Pasted values get the NetBIOS prefix just as typed ones do.
                                AddNetBiosNameToCellValue(dgvCell);
                            }

                            // value same
                            else
                            {
                                // Counts writable cells whose value already equals the pasted
                                // text; the count runs across all lines.
                                cCount++;
                            }
                        }
                    }
                    iRow++; // to next dataRow

                    // Checked after every line, so once non-zero the message shows again for each
                    // later line.
                    if (cCount > 0)
                    {
                        MessageBox.Show(String.Format("{0} updates failed due to read only column setting", cCount));
                    }
                }
            }
            catch (FormatException)
            {
                MessageBox.Show("The data you pasted is in the wrong format for the cell");
            }
        }

        /// <summary>
        /// Keeps only the part after the last backslash and prefixes the NetBIOS name, e.g.
        /// "OTHER\Sales" or "a\b\Sales" become "DOM\Sales", and "Sales" becomes "DOM\Sales".
        /// </summary>
        private void AddNetBiosNameToCellValue(DataGridViewCell cell)
        {
            string value = cell.Value.ToString();

            if (value.Contains("\\"))
            {
                int count = value.Split('\\').Count();

                value = value.Split('\\')[count - 1];
            }

            value = _netBIOSName + "\\" + value;

            // Mono raises CellValueChanged again for an equal value, which would recurse forever.
            if (!value.Equals(cell.Value))
            {
                cell.Value = value;
            }
        }

        #endregion Helping methods

        #endregion Private methods
    }
}
