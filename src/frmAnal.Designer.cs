namespace HTTPAReader
{
    partial class frmAnal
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

        private void InitializeComponent()
        {
            this.panelTop = new System.Windows.Forms.Panel();
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblSource = new System.Windows.Forms.Label();
            this.pbIcon = new System.Windows.Forms.PictureBox();
            this.txtDetails = new System.Windows.Forms.TextBox();
            this.txtSource = new System.Windows.Forms.TextBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            this.SuspendLayout();

            this.panelTop.Controls.Add(this.lblMessage);
            this.panelTop.Controls.Add(this.lblSource);
            this.panelTop.Controls.Add(this.pbIcon);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Padding = new System.Windows.Forms.Padding(5);
            this.panelTop.Size = new System.Drawing.Size(634, 52);
            this.panelTop.TabIndex = 0;

            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMessage.Location = new System.Drawing.Point(47, 25);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(582, 22);
            this.lblMessage.TabIndex = 2;

            this.lblSource.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSource.Location = new System.Drawing.Point(47, 5);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(582, 20);
            this.lblSource.TabIndex = 1;

            this.pbIcon.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbIcon.Location = new System.Drawing.Point(5, 5);
            this.pbIcon.Name = "pbIcon";
            this.pbIcon.Size = new System.Drawing.Size(42, 42);
            this.pbIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbIcon.TabIndex = 0;
            this.pbIcon.TabStop = false;

            this.txtDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDetails.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.txtDetails.Location = new System.Drawing.Point(0, 52);
            this.txtDetails.Multiline = true;
            this.txtDetails.Name = "txtDetails";
            this.txtDetails.ReadOnly = true;
            this.txtDetails.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDetails.Size = new System.Drawing.Size(634, 156);
            this.txtDetails.TabIndex = 1;
            this.txtDetails.WordWrap = false;

            this.txtSource.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtSource.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.txtSource.Location = new System.Drawing.Point(0, 208);
            this.txtSource.Multiline = true;
            this.txtSource.Name = "txtSource";
            this.txtSource.ReadOnly = true;
            this.txtSource.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSource.Size = new System.Drawing.Size(634, 130);
            this.txtSource.TabIndex = 2;
            this.txtSource.WordWrap = false;

            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cmdOK.Location = new System.Drawing.Point(0, 338);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(634, 23);
            this.cmdOK.TabIndex = 3;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;

            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdOK;
            this.ClientSize = new System.Drawing.Size(634, 361);
            this.Controls.Add(this.txtDetails);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.txtSource);
            this.Controls.Add(this.cmdOK);
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.Name = "frmAnal";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Analysis Result";
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.PictureBox pbIcon;
        private System.Windows.Forms.TextBox txtDetails;
        private System.Windows.Forms.TextBox txtSource;
        private System.Windows.Forms.Button cmdOK;
    }
}
