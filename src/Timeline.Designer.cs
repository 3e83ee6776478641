namespace HTTPAReader
{
    partial class Timeline
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolTip toolTip;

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
            this.components = new System.ComponentModel.Container();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // toolTip
            // 
            this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip.ToolTipTitle = "Timeline";
            // 
            // Timeline
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Timeline";
            this.Size = new System.Drawing.Size(405, 29);
            this.Load += new System.EventHandler(this.Timeline_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Timeline_Paint);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Timeline_MouseMove);
            this.Resize += new System.EventHandler(this.Timeline_Resize);
            this.MouseHover += new System.EventHandler(this.Timeline_MouseHover);
            this.ResumeLayout(false);
        }
    }
}
