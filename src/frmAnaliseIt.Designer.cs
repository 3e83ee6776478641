namespace HTTPAReader
{
    partial class frmAnaliseIt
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
            this.lblMessage = new System.Windows.Forms.Label();
            this.lvErrors = new System.Windows.Forms.ListView();
            this.colLevel = new System.Windows.Forms.ColumnHeader();
            this.colCode = new System.Windows.Forms.ColumnHeader();
            this.colMessage = new System.Windows.Forms.ColumnHeader();
            this.colException = new System.Windows.Forms.ColumnHeader();
            this.cmdOK = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMessage.Location = new System.Drawing.Point(0, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Padding = new System.Windows.Forms.Padding(5);
            this.lblMessage.Size = new System.Drawing.Size(684, 36);
            this.lblMessage.TabIndex = 0;

            this.lvErrors.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colLevel,
            this.colCode,
            this.colMessage,
            this.colException});
            this.lvErrors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvErrors.FullRowSelect = true;
            this.lvErrors.GridLines = true;
            this.lvErrors.Location = new System.Drawing.Point(0, 36);
            this.lvErrors.MultiSelect = false;
            this.lvErrors.Name = "lvErrors";
            this.lvErrors.Size = new System.Drawing.Size(684, 302);
            this.lvErrors.TabIndex = 1;
            this.lvErrors.UseCompatibleStateImageBehavior = false;
            this.lvErrors.View = System.Windows.Forms.View.Details;

            this.colLevel.Text = "Level";
            this.colLevel.Width = 70;

            this.colCode.Text = "Code";
            this.colCode.Width = 50;

            this.colMessage.Text = "Message";
            this.colMessage.Width = 350;

            this.colException.Text = "Exception";
            this.colException.Width = 200;

            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cmdOK.Location = new System.Drawing.Point(0, 338);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(684, 23);
            this.cmdOK.TabIndex = 2;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;

            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdOK;
            this.ClientSize = new System.Drawing.Size(684, 361);
            this.Controls.Add(this.lvErrors);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.cmdOK);
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.Name = "frmAnaliseIt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import Errors";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.ListView lvErrors;
        private System.Windows.Forms.ColumnHeader colLevel;
        private System.Windows.Forms.ColumnHeader colCode;
        private System.Windows.Forms.ColumnHeader colMessage;
        private System.Windows.Forms.ColumnHeader colException;
        private System.Windows.Forms.Button cmdOK;
    }
}
