namespace CS.ZalmeTo.ILTEditor
{
    partial class ChooseOneForm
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
            this.uxResultsListView = new System.Windows.Forms.ListView();
            this.uxNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.uxSidColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.uxOkButton = new System.Windows.Forms.Button();
            this.uxCancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // uxResultsListView
            // 
            this.uxResultsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uxResultsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.uxNameColumnHeader,
            this.uxSidColumnHeader});
            this.uxResultsListView.FullRowSelect = true;
            this.uxResultsListView.HideSelection = false;
            this.uxResultsListView.Location = new System.Drawing.Point(12, 12);
            this.uxResultsListView.MultiSelect = false;
            this.uxResultsListView.Name = "uxResultsListView";
            this.uxResultsListView.Size = new System.Drawing.Size(560, 208);
            this.uxResultsListView.TabIndex = 0;
            this.uxResultsListView.View = System.Windows.Forms.View.Details;
            // 
            // uxNameColumnHeader
            // 
            this.uxNameColumnHeader.Text = "Name";
            this.uxNameColumnHeader.Width = 300;
            // 
            // uxSidColumnHeader
            // 
            this.uxSidColumnHeader.Text = "SID";
            this.uxSidColumnHeader.Width = 250;
            // 
            // uxOkButton
            // 
            this.uxOkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxOkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uxOkButton.Location = new System.Drawing.Point(416, 226);
            this.uxOkButton.Name = "uxOkButton";
            this.uxOkButton.Size = new System.Drawing.Size(75, 23);
            this.uxOkButton.TabIndex = 1;
            this.uxOkButton.Text = "OK";
            // 
            // uxCancelButton
            // 
            this.uxCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uxCancelButton.Location = new System.Drawing.Point(497, 226);
            this.uxCancelButton.Name = "uxCancelButton";
            this.uxCancelButton.Size = new System.Drawing.Size(75, 23);
            this.uxCancelButton.TabIndex = 2;
            this.uxCancelButton.Text = "Cancel";
            // 
            // ChooseOneForm
            // 
            this.AcceptButton = this.uxOkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uxCancelButton;
            this.ClientSize = new System.Drawing.Size(584, 261);
            this.Controls.Add(this.uxResultsListView);
            this.Controls.Add(this.uxOkButton);
            this.Controls.Add(this.uxCancelButton);
            this.Name = "ChooseOneForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Choose one";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView uxResultsListView;
        private System.Windows.Forms.ColumnHeader uxNameColumnHeader;
        private System.Windows.Forms.ColumnHeader uxSidColumnHeader;
        private System.Windows.Forms.Button uxOkButton;
        private System.Windows.Forms.Button uxCancelButton;
    }
}
