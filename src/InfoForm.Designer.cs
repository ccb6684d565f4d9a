namespace CS.ZalmeTo.ILTEditor
{
    partial class InfoForm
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
            this.uxProductLabel = new System.Windows.Forms.Label();
            this.uxVersionLabel = new System.Windows.Forms.Label();
            this.uxCloseButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // uxProductLabel
            // 
            this.uxProductLabel.AutoSize = true;
            this.uxProductLabel.Location = new System.Drawing.Point(12, 12);
            this.uxProductLabel.Name = "uxProductLabel";
            this.uxProductLabel.TabIndex = 0;
            // 
            // uxVersionLabel
            // 
            this.uxVersionLabel.AutoSize = true;
            this.uxVersionLabel.Location = new System.Drawing.Point(12, 36);
            this.uxVersionLabel.Name = "uxVersionLabel";
            this.uxVersionLabel.TabIndex = 1;
            // 
            // uxCloseButton
            // 
            this.uxCloseButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uxCloseButton.Location = new System.Drawing.Point(197, 66);
            this.uxCloseButton.Name = "uxCloseButton";
            this.uxCloseButton.Size = new System.Drawing.Size(75, 23);
            this.uxCloseButton.TabIndex = 2;
            this.uxCloseButton.Text = "Close";
            // 
            // InfoForm
            // 
            this.AcceptButton = this.uxCloseButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uxCloseButton;
            this.ClientSize = new System.Drawing.Size(284, 101);
            this.Controls.Add(this.uxProductLabel);
            this.Controls.Add(this.uxVersionLabel);
            this.Controls.Add(this.uxCloseButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InfoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Info";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label uxProductLabel;
        private System.Windows.Forms.Label uxVersionLabel;
        private System.Windows.Forms.Button uxCloseButton;
    }
}
