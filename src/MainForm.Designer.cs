namespace CS.ZalmeTo.ILTEditor
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.uxFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uxOpenDirectoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uxFillUpSidsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uxSaveNewSIDsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.uxQuitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uxQMarkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uxInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uxDataGridView = new System.Windows.Forms.DataGridView();
            this.uxCopyPasteContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.uxCopyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uxPasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uxMainToolStrip = new System.Windows.Forms.ToolStrip();
            this.uxOpenToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.uxFillUpSidsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.uxSaveNewSidsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.uxXmlSearchingToolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.uxServerToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.uxDomainToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.uxLdapConnectionStringToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uxDataGridView)).BeginInit();
            this.uxCopyPasteContextMenuStrip.SuspendLayout();
            this.uxMainToolStrip.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uxFileToolStripMenuItem,
            this.uxQMarkToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1010, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // uxFileToolStripMenuItem
            // 
            this.uxFileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uxOpenDirectoryToolStripMenuItem,
            this.uxFillUpSidsToolStripMenuItem,
            this.uxSaveNewSIDsToolStripMenuItem,
            this.toolStripSeparator1,
            this.uxQuitToolStripMenuItem});
            this.uxFileToolStripMenuItem.Name = "uxFileToolStripMenuItem";
            this.uxFileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.uxFileToolStripMenuItem.Text = "&File";
            // 
            // uxOpenDirectoryToolStripMenuItem
            // 
            this.uxOpenDirectoryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("uxOpenDirectoryToolStripMenuItem.Image")));
            this.uxOpenDirectoryToolStripMenuItem.Name = "uxOpenDirectoryToolStripMenuItem";
            this.uxOpenDirectoryToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.uxOpenDirectoryToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.uxOpenDirectoryToolStripMenuItem.Text = "&Open directory...";
            this.uxOpenDirectoryToolStripMenuItem.Click += new System.EventHandler(this.uxOpenDirectoryToolStripMenuItem_Click);
            // 
            // uxFillUpSidsToolStripMenuItem
            // 
            this.uxFillUpSidsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("uxFillUpSidsToolStripMenuItem.Image")));
            this.uxFillUpSidsToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.uxFillUpSidsToolStripMenuItem.Name = "uxFillUpSidsToolStripMenuItem";
            this.uxFillUpSidsToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.uxFillUpSidsToolStripMenuItem.Text = "Fill up SIDs";
            this.uxFillUpSidsToolStripMenuItem.Click += new System.EventHandler(this.uxFillSidsToolStripButton_Click);
            // 
            // uxSaveNewSIDsToolStripMenuItem
            // 
            this.uxSaveNewSIDsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("uxSaveNewSIDsToolStripMenuItem.Image")));
            this.uxSaveNewSIDsToolStripMenuItem.Name = "uxSaveNewSIDsToolStripMenuItem";
            this.uxSaveNewSIDsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.uxSaveNewSIDsToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.uxSaveNewSIDsToolStripMenuItem.Text = "Save new SIDs";
            this.uxSaveNewSIDsToolStripMenuItem.Click += new System.EventHandler(this.uxSaveToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(209, 6);
            // 
            // uxQuitToolStripMenuItem
            // 
            this.uxQuitToolStripMenuItem.Name = "uxQuitToolStripMenuItem";
            this.uxQuitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.uxQuitToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.uxQuitToolStripMenuItem.Text = "&Quit";
            this.uxQuitToolStripMenuItem.Click += new System.EventHandler(this.uxQuitToolStripMenuItem_Click);
            // 
            // uxQMarkToolStripMenuItem
            // 
            this.uxQMarkToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem,
            this.uxInfoToolStripMenuItem});
            this.uxQMarkToolStripMenuItem.Name = "uxQMarkToolStripMenuItem";
            this.uxQMarkToolStripMenuItem.Size = new System.Drawing.Size(24, 20);
            this.uxQMarkToolStripMenuItem.Text = "&?";
            // 
            // uxInfoToolStripMenuItem
            // 
            this.uxInfoToolStripMenuItem.Name = "uxInfoToolStripMenuItem";
            this.uxInfoToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.uxInfoToolStripMenuItem.Text = "&Info";
            this.uxInfoToolStripMenuItem.Click += new System.EventHandler(this.uxInfoToolStripMenuItem_Click);
            // 
            // uxDataGridView
            // 
            this.uxDataGridView.AllowUserToAddRows = false;
            this.uxDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.uxDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.uxDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uxDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.uxDataGridView.ContextMenuStrip = this.uxCopyPasteContextMenuStrip;
            this.uxDataGridView.Location = new System.Drawing.Point(0, 77);
            this.uxDataGridView.Name = "uxDataGridView";
            this.uxDataGridView.Size = new System.Drawing.Size(1010, 572);
            this.uxDataGridView.TabIndex = 1;
            this.uxDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.uxDataGridView_CellValueChanged);
            this.uxDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uxDataGridView_KeyDown);
            // 
            // uxCopyPasteContextMenuStrip
            // 
            this.uxCopyPasteContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uxCopyToolStripMenuItem,
            this.uxPasteToolStripMenuItem});
            this.uxCopyPasteContextMenuStrip.Name = "contextMenuStrip1";
            this.uxCopyPasteContextMenuStrip.Size = new System.Drawing.Size(154, 48);
            this.uxCopyPasteContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.uxCopyPasteContextMenuStrip_Opening);
            // 
            // uxCopyToolStripMenuItem
            // 
            this.uxCopyToolStripMenuItem.Name = "uxCopyToolStripMenuItem";
            this.uxCopyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.uxCopyToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.uxCopyToolStripMenuItem.Text = "&Copy";
            this.uxCopyToolStripMenuItem.Click += new System.EventHandler(this.uxCopyToolStripMenuItem_Click);
            // 
            // uxPasteToolStripMenuItem
            // 
            this.uxPasteToolStripMenuItem.Name = "uxPasteToolStripMenuItem";
            this.uxPasteToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.uxPasteToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.uxPasteToolStripMenuItem.Text = "&Paste";
            this.uxPasteToolStripMenuItem.Click += new System.EventHandler(this.uxPasteToolStripMenuItem_Click);
            // 
            // uxMainToolStrip
            // 
            this.uxMainToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.uxMainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uxOpenToolStripButton,
            this.toolStripSeparator4,
            this.uxFillUpSidsToolStripButton,
            this.toolStripSeparator3,
            this.uxSaveNewSidsToolStripButton,
            this.uxXmlSearchingToolStripProgressBar,
            this.toolStripSeparator2});
            this.uxMainToolStrip.Location = new System.Drawing.Point(0, 24);
            this.uxMainToolStrip.Name = "uxMainToolStrip";
            this.uxMainToolStrip.Size = new System.Drawing.Size(1010, 25);
            this.uxMainToolStrip.TabIndex = 2;
            this.uxMainToolStrip.Text = "toolStrip1";
            // 
            // uxOpenToolStripButton
            // 
            this.uxOpenToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uxOpenToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("uxOpenToolStripButton.Image")));
            this.uxOpenToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uxOpenToolStripButton.Name = "uxOpenToolStripButton";
            this.uxOpenToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.uxOpenToolStripButton.Text = "Ö&ffnen";
            this.uxOpenToolStripButton.Click += new System.EventHandler(this.uxOpenDirectoryToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // uxFillUpSidsToolStripButton
            // 
            this.uxFillUpSidsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uxFillUpSidsToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("uxFillUpSidsToolStripButton.Image")));
            this.uxFillUpSidsToolStripButton.ImageTransparentColor = System.Drawing.Color.White;
            this.uxFillUpSidsToolStripButton.Name = "uxFillUpSidsToolStripButton";
            this.uxFillUpSidsToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.uxFillUpSidsToolStripButton.Text = "Save";
            this.uxFillUpSidsToolStripButton.ToolTipText = "Fill up SIDs";
            this.uxFillUpSidsToolStripButton.Click += new System.EventHandler(this.uxFillSidsToolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // uxSaveNewSidsToolStripButton
            // 
            this.uxSaveNewSidsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uxSaveNewSidsToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("uxSaveNewSidsToolStripButton.Image")));
            this.uxSaveNewSidsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uxSaveNewSidsToolStripButton.Name = "uxSaveNewSidsToolStripButton";
            this.uxSaveNewSidsToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.uxSaveNewSidsToolStripButton.Text = "toolStripButton1";
            this.uxSaveNewSidsToolStripButton.ToolTipText = "Save";
            this.uxSaveNewSidsToolStripButton.Click += new System.EventHandler(this.uxSaveToolStripButton_Click);
            // 
            // uxXmlSearchingToolStripProgressBar
            // 
            this.uxXmlSearchingToolStripProgressBar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.uxXmlSearchingToolStripProgressBar.Name = "uxXmlSearchingToolStripProgressBar";
            this.uxXmlSearchingToolStripProgressBar.Size = new System.Drawing.Size(250, 22);
            this.uxXmlSearchingToolStripProgressBar.Step = 1;
            this.uxXmlSearchingToolStripProgressBar.Visible = false;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel4,
            this.uxServerToolStripTextBox,
            this.toolStripLabel5,
            this.uxDomainToolStripTextBox,
            this.toolStripLabel6,
            this.uxLdapConnectionStringToolStripTextBox});
            this.toolStrip1.Location = new System.Drawing.Point(0, 49);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1010, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(43, 22);
            this.toolStripLabel4.Text = "Server:";
            // 
            // uxServerToolStripTextBox
            // 
            this.uxServerToolStripTextBox.BackColor = System.Drawing.Color.White;
            this.uxServerToolStripTextBox.Name = "uxServerToolStripTextBox";
            this.uxServerToolStripTextBox.Size = new System.Drawing.Size(220, 25);
            this.uxServerToolStripTextBox.TextChanged += new System.EventHandler(this.uxServerToolStripTextBox_TextChanged);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(46, 22);
            this.toolStripLabel5.Text = "Domain:";
            // 
            // uxDomainToolStripTextBox
            // 
            this.uxDomainToolStripTextBox.BackColor = System.Drawing.Color.White;
            this.uxDomainToolStripTextBox.Name = "uxDomainToolStripTextBox";
            this.uxDomainToolStripTextBox.Size = new System.Drawing.Size(220, 25);
            this.uxDomainToolStripTextBox.TextChanged += new System.EventHandler(this.uxDomainToolStripTextBox_TextChanged);
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(36, 22);
            this.toolStripLabel6.Text = "LDAP:";
            // 
            // uxLdapConnectionStringToolStripTextBox
            // 
            this.uxLdapConnectionStringToolStripTextBox.Name = "uxLdapConnectionStringToolStripTextBox";
            this.uxLdapConnectionStringToolStripTextBox.Size = new System.Drawing.Size(280, 25);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.helpToolStripMenuItem.Text = "&Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 649);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.uxMainToolStrip);
            this.Controls.Add(this.uxDataGridView);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "ILTEditor";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uxDataGridView)).EndInit();
            this.uxCopyPasteContextMenuStrip.ResumeLayout(false);
            this.uxMainToolStrip.ResumeLayout(false);
            this.uxMainToolStrip.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem uxFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uxOpenDirectoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem uxQuitToolStripMenuItem;
        private System.Windows.Forms.DataGridView uxDataGridView;
        private System.Windows.Forms.ToolStrip uxMainToolStrip;
        private System.Windows.Forms.ToolStripButton uxFillUpSidsToolStripButton;
        private System.Windows.Forms.ToolStripButton uxSaveNewSidsToolStripButton;
        private System.Windows.Forms.ToolStripMenuItem uxQMarkToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uxInfoToolStripMenuItem;
        private System.Windows.Forms.ToolStripProgressBar uxXmlSearchingToolStripProgressBar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton uxOpenToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem uxSaveNewSIDsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uxFillUpSidsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripTextBox uxServerToolStripTextBox;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripTextBox uxDomainToolStripTextBox;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        private System.Windows.Forms.ToolStripTextBox uxLdapConnectionStringToolStripTextBox;
        private System.Windows.Forms.ContextMenuStrip uxCopyPasteContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem uxCopyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uxPasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
    }
}
