namespace HTTPAReader
{
    partial class frmArchive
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmArchive));
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("Page", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("Entry", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup3 = new System.Windows.Forms.ListViewGroup("Global", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup4 = new System.Windows.Forms.ListViewGroup("Headers", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup5 = new System.Windows.Forms.ListViewGroup("Cookies", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup6 = new System.Windows.Forms.ListViewGroup("Query Strings", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup7 = new System.Windows.Forms.ListViewGroup("Post Data", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup8 = new System.Windows.Forms.ListViewGroup("Global", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup9 = new System.Windows.Forms.ListViewGroup("Headers", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup10 = new System.Windows.Forms.ListViewGroup("Cookies", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup11 = new System.Windows.Forms.ListViewGroup("Content", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup12 = new System.Windows.Forms.ListViewGroup("Pre-Request", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup13 = new System.Windows.Forms.ListViewGroup("Post-Response", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup14 = new System.Windows.Forms.ListViewGroup("General Stats", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup15 = new System.Windows.Forms.ListViewGroup("JavaScript", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup16 = new System.Windows.Forms.ListViewGroup("W3C", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup17 = new System.Windows.Forms.ListViewGroup("Accessibility", System.Windows.Forms.HorizontalAlignment.Left);
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tcData = new System.Windows.Forms.TabControl();
            this.tpSeq = new System.Windows.Forms.TabPage();
            this.lvContent = new System.Windows.Forms.ListView();
            this.colContent = new System.Windows.Forms.ColumnHeader();
            this.colStatus = new System.Windows.Forms.ColumnHeader();
            this.ColDLSize = new System.Windows.Forms.ColumnHeader();
            this.colTime = new System.Windows.Forms.ColumnHeader();
            this.ColChart = new System.Windows.Forms.ColumnHeader();
            this.mnuLVMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopyAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopyAllCSV = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopyAllText = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopyAllHTML = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopyAllTable = new System.Windows.Forms.ToolStripMenuItem();
            this.imgListSeq = new System.Windows.Forms.ImageList(this.components);
            this.cmdToggleContent = new System.Windows.Forms.Button();
            this.timeline = new HTTPAReader.Timeline();
            this.pnlDetail = new System.Windows.Forms.Panel();
            this.tcDetail = new System.Windows.Forms.TabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.lvGeneral = new System.Windows.Forms.ListView();
            this.colGenItem = new System.Windows.Forms.ColumnHeader();
            this.colGenValue = new System.Windows.Forms.ColumnHeader();
            this.tpTimings = new System.Windows.Forms.TabPage();
            this.lvTimings = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.tpReq = new System.Windows.Forms.TabPage();
            this.lvRequest = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.tpResp = new System.Windows.Forms.TabPage();
            this.lvResponse = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.tpCache = new System.Windows.Forms.TabPage();
            this.lvCache = new System.Windows.Forms.ListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.imglForm = new System.Windows.Forms.ImageList(this.components);
            this.pnlSelected = new System.Windows.Forms.Panel();
            this.pbIcon = new System.Windows.Forms.PictureBox();
            this.tpDOTChart = new System.Windows.Forms.TabPage();
            this.zgDOT = new ZedGraph.ZedGraphControl();
            this.tpSizeChart = new System.Windows.Forms.TabPage();
            this.zgSize = new ZedGraph.ZedGraphControl();
            this.tpTimeLongest = new System.Windows.Forms.TabPage();
            this.zgLongest = new ZedGraph.ZedGraphControl();
            this.tpSlowest = new System.Windows.Forms.TabPage();
            this.zgSlowest = new ZedGraph.ZedGraphControl();
            this.tpCheck = new System.Windows.Forms.TabPage();
            this.lvChecks = new System.Windows.Forms.ListView();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.imlChecks = new System.Windows.Forms.ImageList(this.components);
            this.gboxFilter = new System.Windows.Forms.GroupBox();
            this.cbAccess = new System.Windows.Forms.CheckBox();
            this.cbW3C = new System.Windows.Forms.CheckBox();
            this.cbJavaScript = new System.Windows.Forms.CheckBox();
            this.tsCheck = new System.Windows.Forms.ToolStrip();
            this.lblCheck = new System.Windows.Forms.ToolStripLabel();
            this.cmdCheck = new System.Windows.Forms.ToolStripButton();
            this.pbCheck = new System.Windows.Forms.ToolStripProgressBar();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.cmdErrors = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmdViewErrors = new System.Windows.Forms.ToolStripMenuItem();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.mnuCopy2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuCopyImage = new System.Windows.Forms.ToolStripMenuItem();
            this.tcData.SuspendLayout();
            this.tpSeq.SuspendLayout();
            this.mnuLVMain.SuspendLayout();
            this.pnlDetail.SuspendLayout();
            this.tcDetail.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.tpTimings.SuspendLayout();
            this.tpReq.SuspendLayout();
            this.tpResp.SuspendLayout();
            this.tpCache.SuspendLayout();
            this.pnlSelected.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            this.tpDOTChart.SuspendLayout();
            this.tpSizeChart.SuspendLayout();
            this.tpTimeLongest.SuspendLayout();
            this.tpSlowest.SuspendLayout();
            this.tpCheck.SuspendLayout();
            this.gboxFilter.SuspendLayout();
            this.tsCheck.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.mnuCopy2.SuspendLayout();
            this.SuspendLayout();

            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(231, 43);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "tabPage1";
            this.tabPage3.UseVisualStyleBackColor = true;

            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(231, 43);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "tabPage2";
            this.tabPage4.UseVisualStyleBackColor = true;

            this.tcData.Controls.Add(this.tpSeq);
            this.tcData.Controls.Add(this.tpDOTChart);
            this.tcData.Controls.Add(this.tpSizeChart);
            this.tcData.Controls.Add(this.tpTimeLongest);
            this.tcData.Controls.Add(this.tpSlowest);
            this.tcData.Controls.Add(this.tpCheck);
            this.tcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcData.ImageList = this.imglForm;
            this.tcData.Location = new System.Drawing.Point(0, 0);
            this.tcData.MinimumSize = new System.Drawing.Size(640, 100);
            this.tcData.Name = "tcData";
            this.tcData.SelectedIndex = 0;
            this.tcData.Size = new System.Drawing.Size(731, 339);
            this.tcData.TabIndex = 2;

            this.tpSeq.Controls.Add(this.lvContent);
            this.tpSeq.Controls.Add(this.cmdToggleContent);
            this.tpSeq.Controls.Add(this.timeline);
            this.tpSeq.Controls.Add(this.pnlDetail);
            this.tpSeq.ImageIndex = 9;
            this.tpSeq.Location = new System.Drawing.Point(4, 23);
            this.tpSeq.Name = "tpSeq";
            this.tpSeq.Padding = new System.Windows.Forms.Padding(3);
            this.tpSeq.Size = new System.Drawing.Size(723, 312);
            this.tpSeq.TabIndex = 0;
            this.tpSeq.Text = "Sequence";
            this.tpSeq.UseVisualStyleBackColor = true;

            this.lvContent.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvContent.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colContent,
            this.colStatus,
            this.ColDLSize,
            this.colTime,
            this.ColChart});
            this.lvContent.ContextMenuStrip = this.mnuLVMain;
            this.lvContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvContent.FullRowSelect = true;
            this.lvContent.GridLines = true;
            this.lvContent.Location = new System.Drawing.Point(3, 3);
            this.lvContent.MultiSelect = false;
            this.lvContent.Name = "lvContent";
            this.lvContent.OwnerDraw = true;
            this.lvContent.ShowItemToolTips = true;
            this.lvContent.Size = new System.Drawing.Size(717, 53);
            this.lvContent.SmallImageList = this.imgListSeq;
            this.lvContent.TabIndex = 0;
            this.lvContent.UseCompatibleStateImageBehavior = false;
            this.lvContent.View = System.Windows.Forms.View.Details;
            this.lvContent.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.lvContent_DrawColumnHeader);
            this.lvContent.SelectedIndexChanged += new System.EventHandler(this.lvContent_SelectedIndexChanged);
            this.lvContent.DoubleClick += new System.EventHandler(this.lvContent_DoubleClick);
            this.lvContent.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.lvContent_DrawSubItem);

            this.colContent.Text = "Content";
            this.colContent.Width = 159;

            this.colStatus.DisplayIndex = 2;
            this.colStatus.Text = "Status";

            this.ColDLSize.DisplayIndex = 1;
            this.ColDLSize.Text = "Size";

            this.colTime.Text = "Time";

            this.ColChart.Text = "TimeLine";
            this.ColChart.Width = 298;

            this.mnuLVMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCopy,
            this.mnuCopyAll});
            this.mnuLVMain.Name = "mnuLVMain";
            this.mnuLVMain.Size = new System.Drawing.Size(120, 48);

            this.mnuCopy.Image = global::HTTPAReader.Properties.Resources.page_copy;
            this.mnuCopy.Name = "mnuCopy";
            this.mnuCopy.Size = new System.Drawing.Size(119, 22);
            this.mnuCopy.Text = "Copy";
            this.mnuCopy.Click += new System.EventHandler(this.mnuCopy_Click);

            this.mnuCopyAll.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCopyAllCSV,
            this.mnuCopyAllText,
            this.mnuCopyAllHTML,
            this.mnuCopyAllTable});
            this.mnuCopyAll.Name = "mnuCopyAll";
            this.mnuCopyAll.Size = new System.Drawing.Size(119, 22);
            this.mnuCopyAll.Text = "Copy All";
            this.mnuCopyAll.Click += new System.EventHandler(this.mnuCopyAll_Click);

            this.mnuCopyAllCSV.Image = global::HTTPAReader.Properties.Resources.page_white_excel;
            this.mnuCopyAllCSV.Name = "mnuCopyAllCSV";
            this.mnuCopyAllCSV.Size = new System.Drawing.Size(162, 22);
            this.mnuCopyAllCSV.Text = "As CSV";
            this.mnuCopyAllCSV.Click += new System.EventHandler(this.mnuCopyAllCSV_Click);

            this.mnuCopyAllText.Image = global::HTTPAReader.Properties.Resources.page;
            this.mnuCopyAllText.Name = "mnuCopyAllText";
            this.mnuCopyAllText.Size = new System.Drawing.Size(162, 22);
            this.mnuCopyAllText.Text = "As Text";
            this.mnuCopyAllText.Click += new System.EventHandler(this.mnuCopyAllText_Click);

            this.mnuCopyAllHTML.Image = global::HTTPAReader.Properties.Resources.page_code;
            this.mnuCopyAllHTML.Name = "mnuCopyAllHTML";
            this.mnuCopyAllHTML.Size = new System.Drawing.Size(162, 22);
            this.mnuCopyAllHTML.Text = "As HTML";
            this.mnuCopyAllHTML.Click += new System.EventHandler(this.mnuCopyAllHTML_Click);

            this.mnuCopyAllTable.Image = global::HTTPAReader.Properties.Resources.table;
            this.mnuCopyAllTable.Name = "mnuCopyAllTable";
            this.mnuCopyAllTable.Size = new System.Drawing.Size(162, 22);
            this.mnuCopyAllTable.Text = "As Tabbed Table";
            this.mnuCopyAllTable.Click += new System.EventHandler(this.mnuCopyAllTable_Click);

            this.imgListSeq.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListSeq.ImageStream")));
            this.imgListSeq.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListSeq.Images.SetKeyName(0, "folder_page.gif");
            this.imgListSeq.Images.SetKeyName(1, "page.gif");
            this.imgListSeq.Images.SetKeyName(2, "page_html.gif");
            this.imgListSeq.Images.SetKeyName(3, "page_java.gif");
            this.imgListSeq.Images.SetKeyName(4, "page_code.gif");
            this.imgListSeq.Images.SetKeyName(5, "page_tag_blue.gif");
            this.imgListSeq.Images.SetKeyName(6, "page_flash.gif");
            this.imgListSeq.Images.SetKeyName(7, "page_video.gif");
            this.imgListSeq.Images.SetKeyName(8, "image.gif");
            this.imgListSeq.Images.SetKeyName(9, "page_package.gif");
            this.imgListSeq.Images.SetKeyName(10, "page_sound.gif");
            this.imgListSeq.Images.SetKeyName(11, "page_text.gif");
            this.imgListSeq.Images.SetKeyName(12, "file_acrobat.gif");

            this.cmdToggleContent.BackColor = System.Drawing.Color.Transparent;
            this.cmdToggleContent.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cmdToggleContent.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdToggleContent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdToggleContent.Location = new System.Drawing.Point(3, 56);
            this.cmdToggleContent.Name = "cmdToggleContent";
            this.cmdToggleContent.Size = new System.Drawing.Size(717, 14);
            this.cmdToggleContent.TabIndex = 6;
            this.cmdToggleContent.Text = "ˆ";
            this.cmdToggleContent.UseVisualStyleBackColor = false;
            this.cmdToggleContent.Click += new System.EventHandler(this.cmdToggleContent_Click);

            this.timeline.BackColor = System.Drawing.Color.Azure;
            this.timeline.ContextMenuStrip = this.mnuCopy2;
            this.timeline.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.timeline.Location = new System.Drawing.Point(3, 70);
            this.timeline.Name = "timeline";
            this.timeline.Size = new System.Drawing.Size(717, 29);
            this.timeline.TabIndex = 5;

            this.pnlDetail.BackColor = System.Drawing.Color.MintCream;
            this.pnlDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDetail.Controls.Add(this.tcDetail);
            this.pnlDetail.Controls.Add(this.pnlSelected);
            this.pnlDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDetail.Location = new System.Drawing.Point(3, 99);
            this.pnlDetail.MinimumSize = new System.Drawing.Size(642, 210);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Padding = new System.Windows.Forms.Padding(5);
            this.pnlDetail.Size = new System.Drawing.Size(717, 210);
            this.pnlDetail.TabIndex = 4;

            this.tcDetail.ContextMenuStrip = this.mnuLVMain;
            this.tcDetail.Controls.Add(this.tpGeneral);
            this.tcDetail.Controls.Add(this.tpTimings);
            this.tcDetail.Controls.Add(this.tpReq);
            this.tcDetail.Controls.Add(this.tpResp);
            this.tcDetail.Controls.Add(this.tpCache);
            this.tcDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcDetail.ImageList = this.imglForm;
            this.tcDetail.Location = new System.Drawing.Point(51, 5);
            this.tcDetail.MinimumSize = new System.Drawing.Size(630, 190);
            this.tcDetail.Name = "tcDetail";
            this.tcDetail.SelectedIndex = 0;
            this.tcDetail.Size = new System.Drawing.Size(659, 198);
            this.tcDetail.TabIndex = 0;
            this.tcDetail.SelectedIndexChanged += new System.EventHandler(this.tcDetail_SelectedIndexChanged);

            this.tpGeneral.Controls.Add(this.lvGeneral);
            this.tpGeneral.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tpGeneral.ImageIndex = 5;
            this.tpGeneral.Location = new System.Drawing.Point(4, 23);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tpGeneral.Size = new System.Drawing.Size(651, 171);
            this.tpGeneral.TabIndex = 3;
            this.tpGeneral.Text = "General";
            this.tpGeneral.UseVisualStyleBackColor = true;

            this.lvGeneral.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colGenItem,
            this.colGenValue});
            this.lvGeneral.ContextMenuStrip = this.mnuLVMain;
            this.lvGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvGeneral.FullRowSelect = true;
            this.lvGeneral.GridLines = true;
            listViewGroup1.Header = "Page";
            listViewGroup1.Name = "grpGenPage";
            listViewGroup2.Header = "Entry";
            listViewGroup2.Name = "grpGenEntry";
            this.lvGeneral.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2});
            this.lvGeneral.Location = new System.Drawing.Point(3, 3);
            this.lvGeneral.MultiSelect = false;
            this.lvGeneral.Name = "lvGeneral";
            this.lvGeneral.Size = new System.Drawing.Size(645, 165);
            this.lvGeneral.TabIndex = 0;
            this.lvGeneral.UseCompatibleStateImageBehavior = false;
            this.lvGeneral.View = System.Windows.Forms.View.Details;
            this.lvGeneral.DoubleClick += new System.EventHandler(this.lvGeneric_DoubleClick);

            this.colGenItem.Text = "Item";
            this.colGenItem.Width = 103;

            this.colGenValue.Text = "Value";
            this.colGenValue.Width = 405;

            this.tpTimings.Controls.Add(this.lvTimings);
            this.tpTimings.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tpTimings.ImageIndex = 4;
            this.tpTimings.Location = new System.Drawing.Point(4, 23);
            this.tpTimings.Name = "tpTimings";
            this.tpTimings.Size = new System.Drawing.Size(651, 171);
            this.tpTimings.TabIndex = 4;
            this.tpTimings.Text = "Timings";
            this.tpTimings.UseVisualStyleBackColor = true;

            this.lvTimings.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6});
            this.lvTimings.ContextMenuStrip = this.mnuLVMain;
            this.lvTimings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTimings.FullRowSelect = true;
            this.lvTimings.GridLines = true;
            this.lvTimings.Location = new System.Drawing.Point(0, 0);
            this.lvTimings.MultiSelect = false;
            this.lvTimings.Name = "lvTimings";
            this.lvTimings.Size = new System.Drawing.Size(651, 171);
            this.lvTimings.TabIndex = 2;
            this.lvTimings.UseCompatibleStateImageBehavior = false;
            this.lvTimings.View = System.Windows.Forms.View.Details;
            this.lvTimings.DoubleClick += new System.EventHandler(this.lvGeneric_DoubleClick);

            this.columnHeader5.Text = "Item";
            this.columnHeader5.Width = 103;

            this.columnHeader6.Text = "Value";
            this.columnHeader6.Width = 405;

            this.tpReq.Controls.Add(this.lvRequest);
            this.tpReq.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tpReq.ImageIndex = 1;
            this.tpReq.Location = new System.Drawing.Point(4, 23);
            this.tpReq.Name = "tpReq";
            this.tpReq.Padding = new System.Windows.Forms.Padding(3);
            this.tpReq.Size = new System.Drawing.Size(651, 171);
            this.tpReq.TabIndex = 1;
            this.tpReq.Text = "Request";
            this.tpReq.UseVisualStyleBackColor = true;

            this.lvRequest.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvRequest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvRequest.FullRowSelect = true;
            this.lvRequest.GridLines = true;
            listViewGroup3.Header = "Global";
            listViewGroup3.Name = "grp1";
            listViewGroup4.Header = "Headers";
            listViewGroup4.Name = "grp2";
            listViewGroup5.Header = "Cookies";
            listViewGroup5.Name = "listViewGroup1";
            listViewGroup6.Header = "Query Strings";
            listViewGroup6.Name = "listViewGroup2";
            listViewGroup7.Header = "Post Data";
            listViewGroup7.Name = "listViewGroup3";
            this.lvRequest.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup3,
            listViewGroup4,
            listViewGroup5,
            listViewGroup6,
            listViewGroup7});
            this.lvRequest.Location = new System.Drawing.Point(3, 3);
            this.lvRequest.MultiSelect = false;
            this.lvRequest.Name = "lvRequest";
            this.lvRequest.Size = new System.Drawing.Size(645, 165);
            this.lvRequest.TabIndex = 1;
            this.lvRequest.UseCompatibleStateImageBehavior = false;
            this.lvRequest.View = System.Windows.Forms.View.Details;
            this.lvRequest.DoubleClick += new System.EventHandler(this.lvGeneric_DoubleClick);

            this.columnHeader1.Text = "Item";
            this.columnHeader1.Width = 103;

            this.columnHeader2.Text = "Value";
            this.columnHeader2.Width = 405;

            this.tpResp.Controls.Add(this.lvResponse);
            this.tpResp.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tpResp.ImageIndex = 2;
            this.tpResp.Location = new System.Drawing.Point(4, 23);
            this.tpResp.Name = "tpResp";
            this.tpResp.Padding = new System.Windows.Forms.Padding(3);
            this.tpResp.Size = new System.Drawing.Size(651, 171);
            this.tpResp.TabIndex = 2;
            this.tpResp.Text = "Response";
            this.tpResp.UseVisualStyleBackColor = true;

            this.lvResponse.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.lvResponse.ContextMenuStrip = this.mnuLVMain;
            this.lvResponse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvResponse.FullRowSelect = true;
            this.lvResponse.GridLines = true;
            listViewGroup8.Header = "Global";
            listViewGroup8.Name = "grp1";
            listViewGroup9.Header = "Headers";
            listViewGroup9.Name = "grp2";
            listViewGroup10.Header = "Cookies";
            listViewGroup10.Name = "listViewGroup1";
            listViewGroup11.Header = "Content";
            listViewGroup11.Name = "listViewGroup2";
            this.lvResponse.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup8,
            listViewGroup9,
            listViewGroup10,
            listViewGroup11});
            this.lvResponse.Location = new System.Drawing.Point(3, 3);
            this.lvResponse.MultiSelect = false;
            this.lvResponse.Name = "lvResponse";
            this.lvResponse.Size = new System.Drawing.Size(645, 165);
            this.lvResponse.TabIndex = 2;
            this.lvResponse.UseCompatibleStateImageBehavior = false;
            this.lvResponse.View = System.Windows.Forms.View.Details;
            this.lvResponse.DoubleClick += new System.EventHandler(this.lvGeneric_DoubleClick);

            this.columnHeader3.Text = "Item";
            this.columnHeader3.Width = 103;

            this.columnHeader4.Text = "Value";
            this.columnHeader4.Width = 405;

            this.tpCache.Controls.Add(this.lvCache);
            this.tpCache.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tpCache.ImageIndex = 6;
            this.tpCache.Location = new System.Drawing.Point(4, 23);
            this.tpCache.Name = "tpCache";
            this.tpCache.Padding = new System.Windows.Forms.Padding(3);
            this.tpCache.Size = new System.Drawing.Size(651, 171);
            this.tpCache.TabIndex = 0;
            this.tpCache.Text = "Cache";
            this.tpCache.UseVisualStyleBackColor = true;

            this.lvCache.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8});
            this.lvCache.ContextMenuStrip = this.mnuLVMain;
            this.lvCache.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvCache.FullRowSelect = true;
            this.lvCache.GridLines = true;
            listViewGroup12.Header = "Pre-Request";
            listViewGroup12.Name = "grp1";
            listViewGroup13.Header = "Post-Response";
            listViewGroup13.Name = "grp2";
            this.lvCache.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup12,
            listViewGroup13});
            this.lvCache.Location = new System.Drawing.Point(3, 3);
            this.lvCache.MultiSelect = false;
            this.lvCache.Name = "lvCache";
            this.lvCache.Size = new System.Drawing.Size(645, 165);
            this.lvCache.TabIndex = 3;
            this.lvCache.UseCompatibleStateImageBehavior = false;
            this.lvCache.View = System.Windows.Forms.View.Details;
            this.lvCache.DoubleClick += new System.EventHandler(this.lvGeneric_DoubleClick);

            this.columnHeader7.Text = "Item";
            this.columnHeader7.Width = 103;

            this.columnHeader8.Text = "Value";
            this.columnHeader8.Width = 405;

            this.imglForm.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglForm.ImageStream")));
            this.imglForm.TransparentColor = System.Drawing.Color.Transparent;
            this.imglForm.Images.SetKeyName(0, "page_script.gif");
            this.imglForm.Images.SetKeyName(1, "page_up.gif");
            this.imglForm.Images.SetKeyName(2, "page_down.gif");
            this.imglForm.Images.SetKeyName(3, "page_tag_red.gif");
            this.imglForm.Images.SetKeyName(4, "icon_clock.gif");
            this.imglForm.Images.SetKeyName(5, "icon_package.gif");
            this.imglForm.Images.SetKeyName(6, "action_save.gif");
            this.imglForm.Images.SetKeyName(7, "server_chart.png");
            this.imglForm.Images.SetKeyName(8, "chart_pie.png");
            this.imglForm.Images.SetKeyName(9, "chart_organisation.png");
            this.imglForm.Images.SetKeyName(10, "chart_line.png");
            this.imglForm.Images.SetKeyName(11, "chart_curve.png");
            this.imglForm.Images.SetKeyName(12, "chart_bar.png");
            this.imglForm.Images.SetKeyName(13, "tick.png");

            this.pnlSelected.BackColor = System.Drawing.Color.LemonChiffon;
            this.pnlSelected.Controls.Add(this.pbIcon);
            this.pnlSelected.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSelected.Location = new System.Drawing.Point(5, 5);
            this.pnlSelected.Name = "pnlSelected";
            this.pnlSelected.Size = new System.Drawing.Size(46, 198);
            this.pnlSelected.TabIndex = 1;

            this.pbIcon.Dock = System.Windows.Forms.DockStyle.Top;
            this.pbIcon.Location = new System.Drawing.Point(0, 0);
            this.pbIcon.Name = "pbIcon";
            this.pbIcon.Size = new System.Drawing.Size(46, 27);
            this.pbIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbIcon.TabIndex = 0;
            this.pbIcon.TabStop = false;

            this.tpDOTChart.Controls.Add(this.zgDOT);
            this.tpDOTChart.ImageIndex = 10;
            this.tpDOTChart.Location = new System.Drawing.Point(4, 23);
            this.tpDOTChart.Name = "tpDOTChart";
            this.tpDOTChart.Padding = new System.Windows.Forms.Padding(3);
            this.tpDOTChart.Size = new System.Drawing.Size(723, 312);
            this.tpDOTChart.TabIndex = 1;
            this.tpDOTChart.Text = "Data Throughput";
            this.tpDOTChart.UseVisualStyleBackColor = true;

            this.zgDOT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgDOT.Location = new System.Drawing.Point(3, 3);
            this.zgDOT.Name = "zgDOT";
            this.zgDOT.ScrollGrace = 0D;
            this.zgDOT.ScrollMaxX = 0D;
            this.zgDOT.ScrollMaxY = 0D;
            this.zgDOT.ScrollMaxY2 = 0D;
            this.zgDOT.ScrollMinX = 0D;
            this.zgDOT.ScrollMinY = 0D;
            this.zgDOT.ScrollMinY2 = 0D;
            this.zgDOT.Size = new System.Drawing.Size(717, 306);
            this.zgDOT.TabIndex = 0;

            this.tpSizeChart.Controls.Add(this.zgSize);
            this.tpSizeChart.ImageIndex = 8;
            this.tpSizeChart.Location = new System.Drawing.Point(4, 23);
            this.tpSizeChart.Name = "tpSizeChart";
            this.tpSizeChart.Size = new System.Drawing.Size(723, 312);
            this.tpSizeChart.TabIndex = 2;
            this.tpSizeChart.Text = "Size";
            this.tpSizeChart.UseVisualStyleBackColor = true;

            this.zgSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgSize.Location = new System.Drawing.Point(0, 0);
            this.zgSize.Name = "zgSize";
            this.zgSize.ScrollGrace = 0D;
            this.zgSize.ScrollMaxX = 0D;
            this.zgSize.ScrollMaxY = 0D;
            this.zgSize.ScrollMaxY2 = 0D;
            this.zgSize.ScrollMinX = 0D;
            this.zgSize.ScrollMinY = 0D;
            this.zgSize.ScrollMinY2 = 0D;
            this.zgSize.Size = new System.Drawing.Size(723, 312);
            this.zgSize.TabIndex = 0;

            this.tpTimeLongest.Controls.Add(this.zgLongest);
            this.tpTimeLongest.ImageIndex = 12;
            this.tpTimeLongest.Location = new System.Drawing.Point(4, 23);
            this.tpTimeLongest.Name = "tpTimeLongest";
            this.tpTimeLongest.Size = new System.Drawing.Size(723, 312);
            this.tpTimeLongest.TabIndex = 3;
            this.tpTimeLongest.Text = "Longest";
            this.tpTimeLongest.UseVisualStyleBackColor = true;

            this.zgLongest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgLongest.Location = new System.Drawing.Point(0, 0);
            this.zgLongest.Name = "zgLongest";
            this.zgLongest.ScrollGrace = 0D;
            this.zgLongest.ScrollMaxX = 0D;
            this.zgLongest.ScrollMaxY = 0D;
            this.zgLongest.ScrollMaxY2 = 0D;
            this.zgLongest.ScrollMinX = 0D;
            this.zgLongest.ScrollMinY = 0D;
            this.zgLongest.ScrollMinY2 = 0D;
            this.zgLongest.Size = new System.Drawing.Size(723, 312);
            this.zgLongest.TabIndex = 0;

            this.tpSlowest.Controls.Add(this.zgSlowest);
            this.tpSlowest.ImageIndex = 12;
            this.tpSlowest.Location = new System.Drawing.Point(4, 23);
            this.tpSlowest.Name = "tpSlowest";
            this.tpSlowest.Size = new System.Drawing.Size(723, 312);
            this.tpSlowest.TabIndex = 4;
            this.tpSlowest.Text = "Slowest";
            this.tpSlowest.UseVisualStyleBackColor = true;

            this.zgSlowest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgSlowest.Location = new System.Drawing.Point(0, 0);
            this.zgSlowest.Name = "zgSlowest";
            this.zgSlowest.ScrollGrace = 0D;
            this.zgSlowest.ScrollMaxX = 0D;
            this.zgSlowest.ScrollMaxY = 0D;
            this.zgSlowest.ScrollMaxY2 = 0D;
            this.zgSlowest.ScrollMinX = 0D;
            this.zgSlowest.ScrollMinY = 0D;
            this.zgSlowest.ScrollMinY2 = 0D;
            this.zgSlowest.Size = new System.Drawing.Size(723, 312);
            this.zgSlowest.TabIndex = 0;

            this.tpCheck.Controls.Add(this.lvChecks);
            this.tpCheck.Controls.Add(this.gboxFilter);
            this.tpCheck.Controls.Add(this.tsCheck);
            this.tpCheck.ImageIndex = 13;
            this.tpCheck.Location = new System.Drawing.Point(4, 23);
            this.tpCheck.Name = "tpCheck";
            this.tpCheck.Size = new System.Drawing.Size(723, 312);
            this.tpCheck.TabIndex = 5;
            this.tpCheck.Text = "Analyze";
            this.tpCheck.UseVisualStyleBackColor = true;

            this.lvChecks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9,
            this.columnHeader10});
            this.lvChecks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvChecks.FullRowSelect = true;
            listViewGroup14.Header = "General Stats";
            listViewGroup14.Name = "General";
            listViewGroup15.Header = "JavaScript";
            listViewGroup15.Name = "JavaScript";
            listViewGroup16.Header = "W3C";
            listViewGroup16.Name = "W3C";
            listViewGroup17.Header = "Accessibility";
            listViewGroup17.Name = "Accessibility";
            this.lvChecks.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup14,
            listViewGroup15,
            listViewGroup16,
            listViewGroup17});
            this.lvChecks.Location = new System.Drawing.Point(0, 25);
            this.lvChecks.MultiSelect = false;
            this.lvChecks.Name = "lvChecks";
            this.lvChecks.Size = new System.Drawing.Size(723, 242);
            this.lvChecks.SmallImageList = this.imlChecks;
            this.lvChecks.TabIndex = 1;
            this.lvChecks.UseCompatibleStateImageBehavior = false;
            this.lvChecks.View = System.Windows.Forms.View.Details;
            this.lvChecks.DoubleClick += new System.EventHandler(this.lvChecks_DoubleClick);

            this.columnHeader9.Text = "Source";
            this.columnHeader9.Width = 183;

            this.columnHeader10.Text = "Message";
            this.columnHeader10.Width = 511;

            this.imlChecks.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlChecks.ImageStream")));
            this.imlChecks.TransparentColor = System.Drawing.Color.Transparent;
            this.imlChecks.Images.SetKeyName(0, "tick.png");
            this.imlChecks.Images.SetKeyName(1, "cross.png");
            this.imlChecks.Images.SetKeyName(2, "flag_yellow.png");
            this.imlChecks.Images.SetKeyName(3, "flag_pink.png");
            this.imlChecks.Images.SetKeyName(4, "flag_purple.png");
            this.imlChecks.Images.SetKeyName(5, "flag_red.png");
            this.imlChecks.Images.SetKeyName(6, "flag_blue.png");
            this.imlChecks.Images.SetKeyName(7, "flag_green.png");
            this.imlChecks.Images.SetKeyName(8, "flag_orange.png");
            this.imlChecks.Images.SetKeyName(9, "bullet_error.png");
            this.imlChecks.Images.SetKeyName(10, "information.png");
            this.imlChecks.Images.SetKeyName(11, "cancel.png");
            this.imlChecks.Images.SetKeyName(12, "delete.png");
            this.imlChecks.Images.SetKeyName(13, "cog_delete.png");
            this.imlChecks.Images.SetKeyName(14, "page_white_delete.png");
            this.imlChecks.Images.SetKeyName(15, "plugin_delete.png");
            this.imlChecks.Images.SetKeyName(16, "user_delete.png");

            this.gboxFilter.Controls.Add(this.cbAccess);
            this.gboxFilter.Controls.Add(this.cbW3C);
            this.gboxFilter.Controls.Add(this.cbJavaScript);
            this.gboxFilter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gboxFilter.Location = new System.Drawing.Point(0, 267);
            this.gboxFilter.Name = "gboxFilter";
            this.gboxFilter.Size = new System.Drawing.Size(723, 45);
            this.gboxFilter.TabIndex = 2;
            this.gboxFilter.TabStop = false;
            this.gboxFilter.Text = "Filters";

            this.cbAccess.AutoSize = true;
            this.cbAccess.Checked = true;
            this.cbAccess.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAccess.Location = new System.Drawing.Point(292, 19);
            this.cbAccess.Name = "cbAccess";
            this.cbAccess.Size = new System.Drawing.Size(113, 17);
            this.cbAccess.TabIndex = 2;
            this.cbAccess.Text = "Show Accessibility";
            this.cbAccess.UseVisualStyleBackColor = true;
            this.cbAccess.CheckedChanged += new System.EventHandler(this.cbAccess_CheckedChanged);

            this.cbW3C.AutoSize = true;
            this.cbW3C.Checked = true;
            this.cbW3C.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbW3C.Location = new System.Drawing.Point(164, 19);
            this.cbW3C.Name = "cbW3C";
            this.cbW3C.Size = new System.Drawing.Size(80, 17);
            this.cbW3C.TabIndex = 1;
            this.cbW3C.Text = "Show W3C";
            this.cbW3C.UseVisualStyleBackColor = true;
            this.cbW3C.CheckedChanged += new System.EventHandler(this.cbW3C_CheckedChanged);

            this.cbJavaScript.AutoSize = true;
            this.cbJavaScript.Checked = true;
            this.cbJavaScript.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbJavaScript.Location = new System.Drawing.Point(9, 19);
            this.cbJavaScript.Name = "cbJavaScript";
            this.cbJavaScript.Size = new System.Drawing.Size(106, 17);
            this.cbJavaScript.TabIndex = 0;
            this.cbJavaScript.Text = "Show JavaScript";
            this.cbJavaScript.UseVisualStyleBackColor = true;
            this.cbJavaScript.CheckedChanged += new System.EventHandler(this.cbJavaScript_CheckedChanged);

            this.tsCheck.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblCheck,
            this.cmdCheck,
            this.pbCheck});
            this.tsCheck.Location = new System.Drawing.Point(0, 0);
            this.tsCheck.Name = "tsCheck";
            this.tsCheck.Size = new System.Drawing.Size(723, 25);
            this.tsCheck.TabIndex = 0;
            this.tsCheck.Text = "toolStrip1";

            this.lblCheck.AutoSize = false;
            this.lblCheck.Name = "lblCheck";
            this.lblCheck.Size = new System.Drawing.Size(250, 22);
            this.lblCheck.Text = "Press Start to analyse...";
            this.lblCheck.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.cmdCheck.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.cmdCheck.Image = global::HTTPAReader.Properties.Resources.control_play_blue;
            this.cmdCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdCheck.Name = "cmdCheck";
            this.cmdCheck.Size = new System.Drawing.Size(51, 22);
            this.cmdCheck.Text = "Start";
            this.cmdCheck.Click += new System.EventHandler(this.cmdCheck_Click);

            this.pbCheck.AutoSize = false;
            this.pbCheck.Name = "pbCheck";
            this.pbCheck.Size = new System.Drawing.Size(300, 22);
            this.pbCheck.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pbCheck.Visible = false;

            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdErrors,
            this.lblStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 339);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(731, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";

            this.cmdErrors.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdViewErrors});
            this.cmdErrors.Image = global::HTTPAReader.Properties.Resources.application_delete;
            this.cmdErrors.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdErrors.Name = "cmdErrors";
            this.cmdErrors.Size = new System.Drawing.Size(87, 20);
            this.cmdErrors.Text = "101 Errors";
            this.cmdErrors.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmdErrors_DropDownItemClicked);

            this.cmdViewErrors.Name = "cmdViewErrors";
            this.cmdViewErrors.Size = new System.Drawing.Size(141, 22);
            this.cmdViewErrors.Text = "View Errors...";

            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 17);

            this.mnuCopy2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCopyImage});
            this.mnuCopy2.Name = "mnuCopy2";
            this.mnuCopy2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.mnuCopy2.Size = new System.Drawing.Size(103, 26);

            this.mnuCopyImage.Image = global::HTTPAReader.Properties.Resources.page_copy;
            this.mnuCopyImage.Name = "mnuCopyImage";
            this.mnuCopyImage.Size = new System.Drawing.Size(102, 22);
            this.mnuCopyImage.Text = "Copy";
            this.mnuCopyImage.Click += new System.EventHandler(this.mnuCopyImage_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(731, 361);
            this.Controls.Add(this.tcData);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmArchive";
            this.ShowInTaskbar = false;
            this.Text = "frmArchive";
            this.Load += new System.EventHandler(this.frmArchive_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmArchive_FormClosing);
            this.tcData.ResumeLayout(false);
            this.tpSeq.ResumeLayout(false);
            this.mnuLVMain.ResumeLayout(false);
            this.pnlDetail.ResumeLayout(false);
            this.tcDetail.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.tpTimings.ResumeLayout(false);
            this.tpReq.ResumeLayout(false);
            this.tpResp.ResumeLayout(false);
            this.tpCache.ResumeLayout(false);
            this.pnlSelected.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            this.tpDOTChart.ResumeLayout(false);
            this.tpSizeChart.ResumeLayout(false);
            this.tpTimeLongest.ResumeLayout(false);
            this.tpSlowest.ResumeLayout(false);
            this.tpCheck.ResumeLayout(false);
            this.tpCheck.PerformLayout();
            this.gboxFilter.ResumeLayout(false);
            this.gboxFilter.PerformLayout();
            this.tsCheck.ResumeLayout(false);
            this.tsCheck.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.mnuCopy2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabControl tcData;
        private System.Windows.Forms.TabPage tpSeq;
        private System.Windows.Forms.TabPage tpDOTChart;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripDropDownButton cmdErrors;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private System.Windows.Forms.ToolStripMenuItem cmdViewErrors;
        private System.Windows.Forms.ListView lvContent;
        private System.Windows.Forms.ColumnHeader colContent;
        private System.Windows.Forms.ColumnHeader ColDLSize;
        private System.Windows.Forms.ColumnHeader colStatus;
        private System.Windows.Forms.ColumnHeader ColChart;
        private System.Windows.Forms.ImageList imgListSeq;
        private System.Windows.Forms.ColumnHeader colTime;
        private Timeline timeline;
        private System.Windows.Forms.Panel pnlDetail;
        private System.Windows.Forms.ImageList imglForm;
        private System.Windows.Forms.Panel pnlSelected;
        private System.Windows.Forms.PictureBox pbIcon;
        private System.Windows.Forms.TabControl tcDetail;
        private System.Windows.Forms.TabPage tpGeneral;
        private System.Windows.Forms.ListView lvGeneral;
        private System.Windows.Forms.ColumnHeader colGenItem;
        private System.Windows.Forms.TabPage tpCache;
        private System.Windows.Forms.TabPage tpReq;
        private System.Windows.Forms.TabPage tpResp;
        private System.Windows.Forms.TabPage tpTimings;
        private System.Windows.Forms.ColumnHeader colGenValue;
        private System.Windows.Forms.ContextMenuStrip mnuLVMain;
        private System.Windows.Forms.ToolStripMenuItem mnuCopy;
        private System.Windows.Forms.ToolStripMenuItem mnuCopyAll;
        private System.Windows.Forms.Button cmdToggleContent;
        private System.Windows.Forms.ListView lvRequest;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ListView lvResponse;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ListView lvTimings;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ListView lvCache;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ToolStripMenuItem mnuCopyAllCSV;
        private System.Windows.Forms.ToolStripMenuItem mnuCopyAllText;
        private System.Windows.Forms.ToolStripMenuItem mnuCopyAllHTML;
        private System.Windows.Forms.ToolStripMenuItem mnuCopyAllTable;
        private System.Windows.Forms.ContextMenuStrip mnuCopy2;
        private System.Windows.Forms.ToolStripMenuItem mnuCopyImage;
        private ZedGraph.ZedGraphControl zgDOT;
        private System.Windows.Forms.TabPage tpSizeChart;
        private ZedGraph.ZedGraphControl zgSize;
        private System.Windows.Forms.TabPage tpTimeLongest;
        private ZedGraph.ZedGraphControl zgLongest;
        private System.Windows.Forms.TabPage tpSlowest;
        private ZedGraph.ZedGraphControl zgSlowest;
        private System.Windows.Forms.TabPage tpCheck;
        private System.Windows.Forms.ToolStrip tsCheck;
        private System.Windows.Forms.ToolStripLabel lblCheck;
        private System.Windows.Forms.ToolStripProgressBar pbCheck;
        private System.Windows.Forms.ToolStripButton cmdCheck;
        private System.Windows.Forms.ListView lvChecks;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ImageList imlChecks;
        private System.Windows.Forms.GroupBox gboxFilter;
        private System.Windows.Forms.CheckBox cbJavaScript;
        private System.Windows.Forms.CheckBox cbAccess;
        private System.Windows.Forms.CheckBox cbW3C;
    }
}
