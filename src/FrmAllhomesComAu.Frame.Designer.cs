namespace Obsalin
{
    partial class FrmAllhomesComAu
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeFrame()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAllhomesComAu));
            this.BtnActions = new Sunny.UI.UIButton();
            this.timerSaveSetting = new System.Timers.Timer();
            this.BtnProses = new Sunny.UI.UIButton();
            this.Waiting = new Sunny.UI.UIProgressIndicator();
            this.treeTargetColumn = new System.Windows.Forms.TreeView();
            this.uiPanel4 = new Sunny.UI.UIPanel();
            this.Log = new Obsalin.AxLog();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.imgListLeadingPage = new System.Windows.Forms.ImageList(this.components);
            this.pnlMainPage = new System.Windows.Forms.Panel();
            this.Html = new System.Windows.Forms.RichTextBox();
            this.uiPanel7 = new Sunny.UI.UIPanel();
            this.Progres = new Sunny.UI.UIProcessBar();
            this.uiPanel9 = new Sunny.UI.UIPanel();
            this.lblMaklumat = new Sunny.UI.UILine();
            this.uiPanel3 = new Sunny.UI.UIPanel();
            this.uiTooltip1 = new Sunny.UI.UITooltip(this.components);
            this.BtnClearUser = new Sunny.UI.UISymbolButton();
            this.TimerWaiting = new System.Windows.Forms.Timer(this.components);
            this.BtnResetProses = new Sunny.UI.UIButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.uiTab1 = new Sunny.UI.UITabControl();
            this.Setting = new System.Windows.Forms.TabPage();
            this.MenuStripMain = new Sunny.UI.UIMenuStrip();
            this.menuNav = new System.Windows.Forms.ToolStripMenuItem();
            this.btnInfoTimeline = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenInfo = new System.Windows.Forms.OpenFileDialog();
            this.uiPanel4.SuspendLayout();
            this.pnlMainPage.SuspendLayout();
            this.uiPanel7.SuspendLayout();
            this.panel1.SuspendLayout();
            this.uiTab1.SuspendLayout();
            this.MenuStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnActions
            // 
            this.BtnActions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnActions.Image = ((System.Drawing.Image)(resources.GetObject("BtnActions.Image")));
            this.BtnActions.Location = new System.Drawing.Point(187, 3);
            this.BtnActions.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnActions.Name = "BtnActions";
            this.BtnActions.Size = new System.Drawing.Size(135, 40);
            this.BtnActions.Style = Sunny.UI.UIStyle.Blue;
            this.BtnActions.TabIndex = 269;
            this.BtnActions.Text = "📥 Simpan ke Excel";
            this.BtnActions.Click += new System.EventHandler(this.BtnActions_Click);
            // 
            // timerSaveSetting
            // 
            this.timerSaveSetting.Enabled = true;
            this.timerSaveSetting.Interval = 2000;
            // 
            // BtnProses
            // 
            this.BtnProses.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnProses.Image = ((System.Drawing.Image)(resources.GetObject("BtnProses.Image")));
            this.BtnProses.Location = new System.Drawing.Point(3, 3);
            this.BtnProses.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnProses.Name = "BtnProses";
            this.BtnProses.Size = new System.Drawing.Size(180, 40);
            this.BtnProses.Style = Sunny.UI.UIStyle.Blue;
            this.BtnProses.TabIndex = 268;
            this.BtnProses.Text = "🔎 Mulai Proses";
            this.BtnProses.Click += new System.EventHandler(this.BtnProses_Click);
            // 
            // Waiting
            // 
            this.Waiting.ActiveColor = System.Drawing.Color.Blue;
            this.Waiting.DotCount = 5;
            this.Waiting.DotSize = 6;
            this.Waiting.Font = new System.Drawing.Font("Falcon", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Waiting.GradientAngle = 10;
            this.Waiting.InactiveColor = System.Drawing.Color.Gray;
            this.Waiting.Location = new System.Drawing.Point(2, 37);
            this.Waiting.MinimumSize = new System.Drawing.Size(1, 1);
            this.Waiting.Name = "Waiting";
            this.Waiting.Size = new System.Drawing.Size(146, 31);
            this.Waiting.TabIndex = 269;
            this.Waiting.Text = "uiProgressIndicator1";
            this.Waiting.TextDisplayStyle = Obsalin.StringTimeStyle.HHDiMMDiSS;
            this.Waiting.Timer = true;
            this.Waiting.TimerDisplayStyle = Obsalin.StringTimeStyle.HHDiMMDiSS;
            this.Waiting.TimerTickPerInterval = 1;
            this.Waiting.Visible = false;
            // 
            // treeTargetColumn
            // 
            this.treeTargetColumn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeTargetColumn.CheckBoxes = true;
            this.treeTargetColumn.Font = new System.Drawing.Font("Falcon", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeTargetColumn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.treeTargetColumn.FullRowSelect = true;
            this.treeTargetColumn.ItemHeight = 26;
            this.treeTargetColumn.Location = new System.Drawing.Point(0, 70);
            this.treeTargetColumn.Margin = new System.Windows.Forms.Padding(0);
            this.treeTargetColumn.Name = "treeTargetColumn";
            this.treeTargetColumn.ShowLines = false;
            this.treeTargetColumn.Size = new System.Drawing.Size(339, 552);
            this.treeTargetColumn.TabIndex = 270;
            this.treeTargetColumn.DoubleClick += new System.EventHandler(this.treeTargetColumn_DoubleClick);
            // 
            // uiPanel4
            // 
            this.uiPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)
            | System.Windows.Forms.AnchorStyles.Top)));
            this.uiPanel4.Controls.Add(this.Log);
            this.uiPanel4.Location = new System.Drawing.Point(649, 68);
            this.uiPanel4.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel4.Name = "uiPanel4";
            this.uiPanel4.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(243)))), ((int)(((byte)(245)))));
            this.uiPanel4.Size = new System.Drawing.Size(1190, 506);
            this.uiPanel4.TabIndex = 274;
            this.uiPanel4.Text = null;
            this.uiPanel4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Log
            // 
            this.Log.AdaPerubahan = false;
            this.Log.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)
            | System.Windows.Forms.AnchorStyles.Top)));
            this.Log.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.Log.CausesValidation = false;
            this.Log.DasboardTotalDownload = ((long)(0));
            this.Log.DashboardUsageBandwidth = ((long)(0));
            this.Log.Datas = null;
            this.Log.Location = new System.Drawing.Point(0, 0);
            this.Log.Name = "Log";
            this.Log.Size = new System.Drawing.Size(1190, 506);
            this.Log.TabIndex = 1;
            this.Log.LoadTable += new System.EventHandler(this.AxLogs_LoadTable);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "logo-no-process.png");
            this.imgList.Images.SetKeyName(1, "logo.png");
            this.imgList.Images.SetKeyName(2, "proses.jpg");
            this.imgList.Images.SetKeyName(3, "sekkkeles-img.jpeg");
            this.imgList.Images.SetKeyName(4, "proses-logo-img.jpeg");
            this.imgList.Images.SetKeyName(5, "ui-add-tab.png");
            this.imgList.Images.SetKeyName(6, "member.png");
            this.imgList.Images.SetKeyName(7, "backup.png");
            this.imgList.Images.SetKeyName(8, "web.png");
            this.imgList.Images.SetKeyName(9, "target.png");
            this.imgList.Images.SetKeyName(10, "monster.png");

            // 
            // imgListLeadingPage
            // 
            this.imgListLeadingPage.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListLeadingPage.ImageStream")));
            this.imgListLeadingPage.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListLeadingPage.Images.SetKeyName(0, "HomeAusprime.png");
            this.imgListLeadingPage.Images.SetKeyName(1, "HomePhonly.png");
            this.imgListLeadingPage.Images.SetKeyName(2, "HomeScrapeHouse.png");
            // 
            // pnlMainPage
            // 
            this.pnlMainPage.Controls.Add(this.Html);
            this.pnlMainPage.Controls.Add(this.uiPanel4);
            this.pnlMainPage.Controls.Add(this.treeTargetColumn);
            this.pnlMainPage.Controls.Add(this.uiPanel7);
            this.pnlMainPage.Location = new System.Drawing.Point(0, 148);
            this.pnlMainPage.Name = "pnlMainPage";
            this.pnlMainPage.Size = new System.Drawing.Size(1840, 619);
            this.pnlMainPage.TabIndex = 276;
            // 
            // Html
            // 
            this.Html.AcceptsTab = true;
            this.Html.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.Html.BackColor = System.Drawing.Color.White;
            this.Html.BulletIndent = 1;
            this.Html.Font = new System.Drawing.Font("Falcon", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Html.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Html.Location = new System.Drawing.Point(349, 70);
            this.Html.Name = "Html";
            this.Html.Size = new System.Drawing.Size(910, 552);
            this.Html.TabIndex = 274;
            this.Html.TabStop = false;
            this.Html.Text = "";
            this.Html.Visible = false;
            // 
            // uiPanel7
            // 
            this.uiPanel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiPanel7.Controls.Add(this.Progres);
            this.uiPanel7.Controls.Add(this.uiPanel9);
            this.uiPanel7.Location = new System.Drawing.Point(0, 579);
            this.uiPanel7.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel7.Name = "uiPanel7";
            this.uiPanel7.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(243)))), ((int)(((byte)(245)))));
            this.uiPanel7.Size = new System.Drawing.Size(1840, 42);
            this.uiPanel7.TabIndex = 272;
            this.uiPanel7.Text = null;
            this.uiPanel7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Progres
            // 
            this.Progres.FillColor = System.Drawing.Color.White;
            this.Progres.FillColor2 = System.Drawing.Color.White;
            this.Progres.Location = new System.Drawing.Point(95, 8);
            this.Progres.MinimumSize = new System.Drawing.Size(1, 1);
            this.Progres.Name = "Progres";
            this.Progres.Size = new System.Drawing.Size(1300, 25);
            this.Progres.Style = Sunny.UI.UIStyle.Blue;
            this.Progres.StyleCustomMode = true;
            this.Progres.TabIndex = 271;
            this.Progres.Text = "uiProcessBar1";
            this.Progres.Visible = false;
            // 
            // uiPanel9
            // 
            this.uiPanel9.Controls.Add(this.lblMaklumat);
            this.uiPanel9.Location = new System.Drawing.Point(0, 0);
            this.uiPanel9.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel9.Name = "uiPanel9";
            this.uiPanel9.RectColor = System.Drawing.Color.White;
            this.uiPanel9.Size = new System.Drawing.Size(1840, 42);
            this.uiPanel9.TabIndex = 269;
            this.uiPanel9.Text = null;
            this.uiPanel9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMaklumat
            // 
            this.lblMaklumat.BackColor = System.Drawing.Color.White;
            this.lblMaklumat.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMaklumat.Font = new System.Drawing.Font("Falcon", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaklumat.ForeColor = System.Drawing.Color.Black;
            this.lblMaklumat.LineAlignment = Sunny.UI.Alignment.Left;
            this.lblMaklumat.LineText = "Maklumat";
            this.lblMaklumat.LineTextAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.lblMaklumat.Location = new System.Drawing.Point(0, 0);
            this.lblMaklumat.Name = "lblMaklumat";
            this.lblMaklumat.Size = new System.Drawing.Size(1840, 27);
            this.lblMaklumat.TabIndex = 267;
            this.lblMaklumat.Text = "uiLine32";
            // 
            // uiPanel3
            // 
            this.uiPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Left)));
            this.uiPanel3.Location = new System.Drawing.Point(2, 120);
            this.uiPanel3.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel3.Name = "uiPanel3";
            this.uiPanel3.RectColor = System.Drawing.Color.White;
            this.uiPanel3.Size = new System.Drawing.Size(1840, 28);
            this.uiPanel3.TabIndex = 272;
            this.uiPanel3.Text = null;
            this.uiPanel3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiTooltip1
            // 
            this.uiTooltip1.AutoSize = false;
            this.uiTooltip1.Font = new System.Drawing.Font("Falcon", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // BtnClearUser
            // 
            this.BtnClearUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.BtnClearUser.FillColor = System.Drawing.Color.White;
            this.BtnClearUser.FillHoverColor = System.Drawing.Color.White;
            this.BtnClearUser.FillPressColor = System.Drawing.Color.White;
            this.BtnClearUser.Font = new System.Drawing.Font("Falcon", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnClearUser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BtnClearUser.Location = new System.Drawing.Point(1585, 44);
            this.BtnClearUser.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnClearUser.Name = "BtnClearUser";
            this.BtnClearUser.Size = new System.Drawing.Size(171, 22);
            this.BtnClearUser.Style = Sunny.UI.UIStyle.Blue;
            this.BtnClearUser.SymbolSize = 22;
            this.BtnClearUser.TabIndex = 367;
            this.BtnClearUser.Text = "Logout";
            this.BtnClearUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnClearUser.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnClearUser.Click += new System.EventHandler(this.BtnClearUser_Click);
            // 
            // TimerWaiting
            // 
            this.TimerWaiting.Tick += new System.EventHandler(this.clock_tick);
            // 
            // BtnResetProses
            // 
            this.BtnResetProses.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnResetProses.Location = new System.Drawing.Point(497, 118);
            this.BtnResetProses.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnResetProses.Name = "BtnResetProses";
            this.BtnResetProses.Size = new System.Drawing.Size(162, 23);
            this.BtnResetProses.Style = Sunny.UI.UIStyle.Blue;
            this.BtnResetProses.TabIndex = 268;
            this.BtnResetProses.Text = "Reset Proses";
            this.BtnResetProses.Click += new System.EventHandler(this.BtnResetProses_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.uiTab1);
            this.panel1.Location = new System.Drawing.Point(2, 150);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1838, 619);
            this.panel1.TabIndex = 275;
            // 
            // uiTab1
            // 
            this.uiTab1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiTab1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.uiTab1.Controls.Add(this.Setting);
            this.uiTab1.Down = true;
            this.uiTab1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.uiTab1.ImageList = this.imgList;
            this.uiTab1.Location = new System.Drawing.Point(0, 0);
            this.uiTab1.MainPage = "";
            this.uiTab1.Margin = new System.Windows.Forms.Padding(0);
            this.uiTab1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiTab1.Name = "uiTab1";
            this.uiTab1.SelectedIndex = 0;
            this.uiTab1.Size = new System.Drawing.Size(1840, 619);
            this.uiTab1.Style = Sunny.UI.UIStyle.Blue;
            this.uiTab1.TabBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.uiTab1.TabIndex = 25;
            this.uiTab1.TabUnSelectedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
// 
// Setting
// 
this.Setting.Location = new System.Drawing.Point(0, 27);
this.Setting.Name = "Setting";
this.Setting.Size = new System.Drawing.Size(1840, 592);
this.Setting.Text = "Lead Details";
this.Setting.ImageIndex = 2;
            this.Setting.ToolTipText = "";
            // 
            // MenuStripMain
            // 
            this.MenuStripMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.MenuStripMain.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(110)))), ((int)(((byte)(252)))));
            this.MenuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuNav,
            this.btnInfoTimeline,
            this.btnSettings});
            this.MenuStripMain.Location = new System.Drawing.Point(0, 35);
            this.MenuStripMain.MenuStyle = Sunny.UI.UIMenuStyle.Blue;
            this.MenuStripMain.Name = "MenuStripMain";
            this.MenuStripMain.Padding = new System.Windows.Forms.Padding(4, 2, 0, 2);
            this.MenuStripMain.Size = new System.Drawing.Size(1853, 32);
            this.MenuStripMain.SizeToFit = true;
            this.MenuStripMain.TabIndex = 365;
            this.MenuStripMain.Text = "uiMenuStrip1";
            // 
            // menuNav
            // 
            this.menuNav.Name = "menuNav";
            this.menuNav.Size = new System.Drawing.Size(189, 28);
            this.menuNav.Text = "Oops. kok kosong ?";
            // 
            // btnInfoTimeline
            // 
            this.btnInfoTimeline.AutoToolTip = true;
            this.btnInfoTimeline.Name = "btnInfoTimeline";
            this.btnInfoTimeline.Size = new System.Drawing.Size(79, 28);
            this.btnInfoTimeline.Text = "🔠";
            this.btnInfoTimeline.ToolTipText = "Proses aktif sudah berjalan berapa lama?";
            this.btnInfoTimeline.Click += new System.EventHandler(this.btnInfoTimeline_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(86, 28);
            this.btnSettings.Text = "Settings";
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // OpenInfo
            // 
            this.OpenInfo.FileName = "openfile";
            // 
            // FrmAllhomesComAu
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1853, 767);
            this.Controls.Add(this.MenuStripMain);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlMainPage);
            this.Controls.Add(this.uiPanel3);
            this.Font = new System.Drawing.Font("Falcon", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.MaximumSize = new System.Drawing.Size(3840, 2160);
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "FrmAllhomesComAu";
            this.Padding = new System.Windows.Forms.Padding(0, 35, 0, 0);
            this.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(243)))), ((int)(((byte)(245)))));
            this.Text = "FrmAllhomesComAu";
            this.Load += new System.EventHandler(this.FrmAllhomesComAu_Load);
            this.VisibleChanged += new System.EventHandler(this.FrmAllhomesComAu_VisibleChanged);
            this.uiPanel4.ResumeLayout(false);
            this.pnlMainPage.ResumeLayout(false);
            this.pnlMainPage.PerformLayout();
            this.uiPanel7.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.uiTab1.ResumeLayout(false);
            this.MenuStripMain.ResumeLayout(false);
            this.MenuStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TreeView treeTargetColumn;
        private Sunny.UI.UIPanel uiPanel4;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.ImageList imgListLeadingPage;
        private System.Windows.Forms.Panel pnlMainPage;
        private Sunny.UI.UITooltip uiTooltip1;
        private System.Windows.Forms.RichTextBox Html;
        private Sunny.UI.UISymbolButton BtnClearUser;
        private Sunny.UI.UIButton BtnResetProses;
        private System.Windows.Forms.Panel panel1;
        public Sunny.UI.UITabControl uiTab1;
        public System.Windows.Forms.TabPage Setting;
        public Sunny.UI.UIMenuStrip MenuStripMain;
        public System.Windows.Forms.ToolStripMenuItem menuNav;
        private System.Windows.Forms.ToolStripMenuItem btnInfoTimeline;
        private System.Windows.Forms.ToolStripMenuItem btnSettings;
        private Sunny.UI.UIPanel uiPanel7;
        private Sunny.UI.UIPanel uiPanel9;
        private Sunny.UI.UILine lblMaklumat;
        private Sunny.UI.UIPanel uiPanel3;
        private System.Windows.Forms.OpenFileDialog OpenInfo;
    }
}
