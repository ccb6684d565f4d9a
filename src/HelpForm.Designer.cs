namespace CS.ZalmeTo.ILTEditor
{
    partial class HelpForm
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
            this.uxHelpTextBox = new System.Windows.Forms.TextBox();
            this.uxCloseButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // uxHelpTextBox
            // 
            this.uxHelpTextBox.Location = new System.Drawing.Point(12, 12);
            this.uxHelpTextBox.Multiline = true;
            this.uxHelpTextBox.Name = "uxHelpTextBox";
            this.uxHelpTextBox.ReadOnly = true;
            this.uxHelpTextBox.Size = new System.Drawing.Size(460, 150);
            this.uxHelpTextBox.TabIndex = 0;
            this.uxHelpTextBox.Text = "1. File > Open directory... (Ctrl+O) lists the FilterGroups of every .xml file in the folder tree.\r\n" +
                "2. Check Server, Domain and LDAP, then File > Fill up SIDs looks up the destination groups in the directory.\r\n" +
                "3. Edit a destination name in the grid, or paste names with Ctrl+V; the NetBIOS name is put in front.\r\n" +
                "4. File > Save new SIDs (Ctrl+S) writes the destination names and SIDs into the files.";
            // 
            // uxCloseButton
            // 
            this.uxCloseButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uxCloseButton.Location = new System.Drawing.Point(397, 168);
            this.uxCloseButton.Name = "uxCloseButton";
            this.uxCloseButton.Size = new System.Drawing.Size(75, 23);
            this.uxCloseButton.TabIndex = 1;
            this.uxCloseButton.Text = "Close";
            // 
            // HelpForm
            // 
            this.AcceptButton = this.uxCloseButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uxCloseButton;
            this.ClientSize = new System.Drawing.Size(484, 203);
            this.Controls.Add(this.uxHelpTextBox);
            this.Controls.Add(this.uxCloseButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HelpForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Help";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox uxHelpTextBox;
        private System.Windows.Forms.Button uxCloseButton;
    }
}
