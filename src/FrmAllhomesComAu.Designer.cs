#pragma warning disable 8618
#pragma warning disable 8625

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin;

public partial class FrmAllhomesComAu
{
    private void InitializeComponent()
    {
        components = new Container();
        MainContainer = new UISplitContainer();
        Tab1 = new UITabControl();
        TabProcess = new TabPage();
        BtnRefreshList = new UISymbolButton();
        BtnAddList = new UISymbolButton();
        LblSaveToList = new UILabel();
        SaveToList = new UIComboTreeView();
        BtnContinue = new UIButton();
        Category = new UIComboBox();
        LblCategory = new UILabel();
        Waiting = new UIProgressIndicator();
        BtnOtherOptions = new UIButton();
        BtnActions = new UIButton();
        IsDebug = new UICheckBox();
        LblData = new UILabel();
        LimitResults = new UITextBox();
        BtnExportToExcel = new UIButton();
        LblOptions = new UILabel();
        LblLimitResults = new UILabel();
        IsLoadImages = new UICheckBox();
        BtnProses = new UIButton();
        Progres = new UIProcessBar();
        TabResultPage = new TabPage();
        TabLogs = new TabPage();
        TimerWaiting = new System.Windows.Forms.Timer(components);
        MnActions = new UIContextMenuStrip();
        MnClearCache = new ToolStripMenuItem();
        MnTest = new ToolStripMenuItem();
        ((ISupportInitialize)MainContainer).BeginInit();
        MainContainer.Panel2.SuspendLayout();
        MainContainer.SuspendLayout();
        Tab1.SuspendLayout();
        TabProcess.SuspendLayout();
        MnActions.SuspendLayout();
        SuspendLayout();
        // 
        // MainContainer
        // 
        MainContainer.ArrowColor = Color.FromArgb(0, 190, 172);
        MainContainer.CollapsePanel = UISplitContainer.UICollapsePanel.Panel2;
        MainContainer.Cursor = Cursors.Default;
        MainContainer.Dock = DockStyle.Fill;
        MainContainer.FixedPanel = FixedPanel.Panel2;
        MainContainer.Location = new System.Drawing.Point(0, 35);
        MainContainer.MinimumSize = new System.Drawing.Size(20, 20);
        MainContainer.Name = "MainContainer";
        MainContainer.Orientation = Orientation.Vertical;
        // 
        // MainContainer.Panel2
        // 
        MainContainer.Panel2.Controls.Add(Tab1);
        MainContainer.Size = new System.Drawing.Size(960, 615);
        MainContainer.SplitterDistance = 384;
        MainContainer.SplitterWidth = 11;
        MainContainer.Style = UIStyle.Colorful;
        MainContainer.TabIndex = 0;
        MainContainer.TagString = null;
        MainContainer.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
        // 
        // Tab1
        // 
        Tab1.Alignment = TabAlignment.Bottom;
        Tab1.Controls.Add(TabProcess);
        Tab1.Controls.Add(TabResultPage);
        Tab1.Controls.Add(TabLogs);
        Tab1.Dock = DockStyle.Fill;
        Tab1.DrawMode = TabDrawMode.OwnerDrawFixed;
        Tab1.FillColor = Color.FromArgb(238, 251, 250);
        Tab1.Font = new System.Drawing.Font("ﶘﶮﶬﶤﶮ\uFDEBﶞﶂ", 10.5F);
        Tab1.Frame = null;
        Tab1.ItemSize = new System.Drawing.Size(150, 40);
        Tab1.Location = new System.Drawing.Point(0, 0);
        Tab1.MainPage = "";
        Tab1.Name = "칽칈칋츘";
        Tab1.SelectedIndex = 0;
        Tab1.Size = new System.Drawing.Size(960, 220);
        Tab1.SizeMode = TabSizeMode.Fixed;
        Tab1.Style = UIStyle.Colorful;
        Tab1.TabIndex = 0;
        Tab1.TabSelectedForeColor = Color.FromArgb(0, 190, 172);
        Tab1.TabSelectedHighColor = Color.FromArgb(0, 190, 172);
        Tab1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
        // 
        // TabProcess
        // 
        TabProcess.BackColor = Color.FromArgb(238, 251, 250);
        TabProcess.Controls.Add(BtnRefreshList);
        TabProcess.Controls.Add(BtnAddList);
        TabProcess.Controls.Add(LblSaveToList);
        TabProcess.Controls.Add(SaveToList);
        TabProcess.Controls.Add(BtnContinue);
        TabProcess.Controls.Add(Category);
        TabProcess.Controls.Add(LblCategory);
        TabProcess.Controls.Add(Waiting);
        TabProcess.Controls.Add(BtnOtherOptions);
        TabProcess.Controls.Add(BtnActions);
        TabProcess.Controls.Add(IsDebug);
        TabProcess.Controls.Add(LblData);
        TabProcess.Controls.Add(LimitResults);
        TabProcess.Controls.Add(BtnExportToExcel);
        TabProcess.Controls.Add(LblOptions);
        TabProcess.Controls.Add(LblLimitResults);
        TabProcess.Controls.Add(IsLoadImages);
        TabProcess.Controls.Add(BtnProses);
        TabProcess.Controls.Add(Progres);
        TabProcess.Location = new System.Drawing.Point(0, 0);
        TabProcess.Name = "TabProcess";
        TabProcess.Size = new System.Drawing.Size(960, 180);
        TabProcess.TabIndex = 0;
        TabProcess.Text = "Process";
        // 
        // BtnRefreshList
        // 
        BtnRefreshList.Cursor = Cursors.Hand;
        BtnRefreshList.Enabled = false;
        BtnRefreshList.FillColor = Color.FromArgb(0, 190, 172);
        BtnRefreshList.FillColor2 = Color.FromArgb(0, 190, 172);
        BtnRefreshList.FillHoverColor = Color.FromArgb(51, 203, 189);
        BtnRefreshList.FillPressColor = Color.FromArgb(0, 152, 138);
        BtnRefreshList.FillSelectedColor = Color.FromArgb(0, 152, 138);
        BtnRefreshList.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
        BtnRefreshList.ImageAlign = ContentAlignment.TopLeft;
        BtnRefreshList.IsCircle = true;
        BtnRefreshList.Location = new System.Drawing.Point(418, 79);
        BtnRefreshList.MinimumSize = new System.Drawing.Size(1, 1);
        BtnRefreshList.Name = "BtnRefreshList";
        BtnRefreshList.Padding = new Padding(5, 9, 0, 0);
        BtnRefreshList.RectColor = Color.FromArgb(0, 190, 172);
        BtnRefreshList.RectHoverColor = Color.FromArgb(51, 203, 189);
        BtnRefreshList.RectPressColor = Color.FromArgb(0, 152, 138);
        BtnRefreshList.RectSelectedColor = Color.FromArgb(0, 152, 138);
        BtnRefreshList.Size = new System.Drawing.Size(30, 33);
        BtnRefreshList.Style = UIStyle.Colorful;
        BtnRefreshList.Symbol = 61473;
        BtnRefreshList.SymbolSize = 20;
        BtnRefreshList.TabIndex = 116;
        BtnRefreshList.TipsFont = new System.Drawing.Font("祉", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
        BtnRefreshList.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
        BtnRefreshList.Click += BtnRefreshList_Click;
        // 
        // BtnAddList
        // 
        BtnAddList.Cursor = Cursors.Hand;
        BtnAddList.Enabled = false;
        BtnAddList.FillColor = Color.FromArgb(0, 190, 172);
        BtnAddList.FillColor2 = Color.FromArgb(0, 190, 172);
        BtnAddList.FillHoverColor = Color.FromArgb(51, 203, 189);
        BtnAddList.FillPressColor = Color.FromArgb(0, 152, 138);
        BtnAddList.FillSelectedColor = Color.FromArgb(0, 152, 138);
        BtnAddList.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
        BtnAddList.ImageAlign = ContentAlignment.TopLeft;
        BtnAddList.IsCircle = true;
        BtnAddList.Location = new System.Drawing.Point(384, 79);
        BtnAddList.MinimumSize = new System.Drawing.Size(1, 1);
        BtnAddList.Name = "BtnAddList";
        BtnAddList.Padding = new Padding(6, 9, 0, 0);
        BtnAddList.RectColor = Color.FromArgb(0, 190, 172);
        BtnAddList.RectHoverColor = Color.FromArgb(51, 203, 189);
        BtnAddList.RectPressColor = Color.FromArgb(0, 152, 138);
        BtnAddList.RectSelectedColor = Color.FromArgb(0, 152, 138);
        BtnAddList.Size = new System.Drawing.Size(30, 33);
        BtnAddList.Style = UIStyle.Colorful;
        BtnAddList.Symbol = 61543;
        BtnAddList.SymbolSize = 20;
        BtnAddList.TabIndex = 111;
        BtnAddList.TipsFont = new System.Drawing.Font("祉", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
        BtnAddList.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
        BtnAddList.Click += BtnAddList_Click;
        // 
        // LblSaveToList
        // 
        LblSaveToList.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
        LblSaveToList.Location = new System.Drawing.Point(13, 82);
        LblSaveToList.Name = "LblSaveToList";
        LblSaveToList.Size = new System.Drawing.Size(127, 23);
        LblSaveToList.Style = UIStyle.Colorful;
        LblSaveToList.TabIndex = 67;
        LblSaveToList.Text = "➍➿➨➻⟾➪➱⟾➒➷➭➪";
        LblSaveToList.TextAlign = ContentAlignment.MiddleLeft;
        LblSaveToList.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
        // 
        // SaveToList
        // 
        SaveToList.CheckBoxes = true;
        SaveToList.DropDownStyle = UIDropDownStyle.DropDownList;
        SaveToList.FillColor = Color.White;
        SaveToList.FillColor2 = Color.FromArgb(238, 251, 250);
        SaveToList.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
        SaveToList.Location = new System.Drawing.Point(149, 81);
        SaveToList.Margin = new Padding(4, 5, 4, 5);
        SaveToList.MinimumSize = new System.Drawing.Size(63, 0);
        SaveToList.Name = "SaveToList";
        SaveToList.Padding = new Padding(0, 0, 30, 2);
        SaveToList.RectColor = Color.FromArgb(0, 190, 172);
        SaveToList.Size = new System.Drawing.Size(225, 29);
        SaveToList.Style = UIStyle.Colorful;
        SaveToList.TabIndex = 7;
        SaveToList.TextAlignment = ContentAlignment.MiddleLeft;
        SaveToList.Watermark = "";
        SaveToList.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
        // 
        // BtnContinue
        // 
        BtnContinue.Cursor = Cursors.Hand;
        BtnContinue.FillColor = Color.FromArgb(220, 155, 40);
        BtnContinue.FillColor2 = Color.FromArgb(220, 155, 40);
        BtnContinue.FillHoverColor = Color.FromArgb(227, 175, 83);
        BtnContinue.FillPressColor = Color.FromArgb(176, 124, 32);
        BtnContinue.FillSelectedColor = Color.FromArgb(176, 124, 32);
        BtnContinue.Font = new System.Drawing.Font("ନଞଜଔଞ\u0B5Bମଲ", 10.5F);
        BtnContinue.Location = new System.Drawing.Point(492, 12);
        BtnContinue.MinimumSize = new System.Drawing.Size(1, 1);
        BtnContinue.Name = "BtnContinue";
        BtnContinue.RectColor = Color.FromArgb(220, 155, 40);
        BtnContinue.RectHoverColor = Color.FromArgb(227, 175, 83);
        BtnContinue.RectPressColor = Color.FromArgb(176, 124, 32);
        BtnContinue.RectSelectedColor = Color.FromArgb(176, 124, 32);
        BtnContinue.Size = new System.Drawing.Size(99, 33);
        BtnContinue.Style = UIStyle.Orange;
        BtnContinue.StyleCustomMode = true;
        BtnContinue.TabIndex = 3;
        BtnContinue.Text = "Okelah!";
        BtnContinue.Visible = false;
        BtnContinue.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
        BtnContinue.Click += BtnContinue_Click;
        // 
        // Category
        // 
        Category.DataSource = null;
        Category.DropDownStyle = UIDropDownStyle.DropDownList;
        Category.FillColor = Color.White;
        Category.FillColor2 = Color.FromArgb(238, 251, 250);
        Category.FilterMaxCount = 50;
        Category.Font = new System.Drawing.Font("✢✔✖✞✔❑✤✸", 12F);
        Category.ItemHoverColor = Color.FromArgb(204, 242, 238);
        Category.Items.AddRange(new object[] { "梚梭梡", "", "驛驧驤马", "ャトペろュヂダトマ" });
        Category.ItemSelectBackColor = Color.FromArgb(0, 190, 172);
        Category.ItemSelectForeColor = Color.FromArgb(238, 251, 250);
        Category.Location = new System.Drawing.Point(148, 13);
        Category.Margin = new Padding(4, 5, 4, 5);
        Category.MinimumSize = new System.Drawing.Size(63, 0);
        Category.Name = "Category";
        Category.Padding = new Padding(0, 0, 30, 2);
        Category.RectColor = Color.FromArgb(0, 190, 172);
        Category.Size = new System.Drawing.Size(226, 29);
        Category.Style = UIStyle.Colorful;
        Category.TabIndex = 1;
        Category.Text = "\ue113\ue124\ue128";
        Category.TextAlignment = ContentAlignment.MiddleLeft;
        Category.Watermark = "";
        Category.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
        Category.SelectedIndexChanged += Category_SelectedIndexChanged;
        // 
        // LblCategory
        // 
        LblCategory.Font = new System.Drawing.Font("⽰⽆⽄⽌⽆⼃⽶⽪", 12F);
        LblCategory.Location = new System.Drawing.Point(13, 14);
        LblCategory.Name = "LblCategory";
        LblCategory.Size = new System.Drawing.Size(127, 23);
        LblCategory.Style = UIStyle.Colorful;
        LblCategory.TabIndex = 36;
        LblCategory.Text = "⽰⽆⽄⽌⽆⼃⽶⽪";
        LblCategory.TextAlign = ContentAlignment.MiddleLeft;
        LblCategory.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
        // 
        // Waiting
        // 
        Waiting.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
        Waiting.ForeColor = Color.FromArgb(0, 190, 172);
        Waiting.Location = new System.Drawing.Point(382, 47);
        Waiting.MinimumSize = new System.Drawing.Size(1, 1);
        Waiting.Name = "ᗣᗕᗝᗀᗝᗚᗓ";
        Waiting.Size = new System.Drawing.Size(32, 32);
        Waiting.Style = UIStyle.Colorful;
        Waiting.TabIndex = 32;
        Waiting.Text = "舕舣舫舶";
        Waiting.Visible = false;
        Waiting.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
        // 
        // BtnOtherOptions
        // 
        BtnOtherOptions.Cursor = Cursors.Hand;
        BtnOtherOptions.FillColor = Color.FromArgb(0, 190, 172);
        BtnOtherOptions.FillColor2 = Color.FromArgb(0, 190, 172);
        BtnOtherOptions.FillHoverColor = Color.FromArgb(51, 203, 189);
        BtnOtherOptions.FillPressColor = Color.FromArgb(0, 152, 138);
        BtnOtherOptions.FillSelectedColor = Color.FromArgb(0, 152, 138);
        BtnOtherOptions.Font = new System.Drawing.Font("⛱⛇⛅⛍⛇⚂⛷⛫", 10.5F);
        BtnOtherOptions.Location = new System.Drawing.Point(492, 112);
        BtnOtherOptions.MinimumSize = new System.Drawing.Size(1, 1);
        BtnOtherOptions.Name = "BtnOtherOptions";
        BtnOtherOptions.RectColor = Color.FromArgb(0, 190, 172);
        BtnOtherOptions.RectHoverColor = Color.FromArgb(51, 203, 189);
        BtnOtherOptions.RectPressColor = Color.FromArgb(0, 152, 138);
        BtnOtherOptions.RectSelectedColor = Color.FromArgb(0, 152, 138);
        BtnOtherOptions.Size = new System.Drawing.Size(151, 33);
        BtnOtherOptions.Style = UIStyle.Colorful;
        BtnOtherOptions.TabIndex = 11;
        BtnOtherOptions.Text = "ǢǙǅǈǟƍǢǝǙǄǂǃǞ";
        BtnOtherOptions.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
        BtnOtherOptions.Click += BtnOtherOptions_Click;
        // 
        // BtnActions
        // 
        BtnActions.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        BtnActions.Cursor = Cursors.Hand;
        BtnActions.Enabled = false;
        BtnActions.FillColor = Color.FromArgb(0, 190, 172);
        BtnActions.FillColor2 = Color.FromArgb(0, 190, 172);
        BtnActions.FillHoverColor = Color.FromArgb(51, 203, 189);
        BtnActions.FillPressColor = Color.FromArgb(0, 152, 138);
        BtnActions.FillSelectedColor = Color.FromArgb(0, 152, 138);
        BtnActions.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F);
        BtnActions.Location = new System.Drawing.Point(841, 12);
        BtnActions.MinimumSize = new System.Drawing.Size(1, 1);
        BtnActions.Name = "⍤⍒⍈⍧⍅⍒⍏⍉⍈⍕";
        BtnActions.RectColor = Color.FromArgb(0, 190, 172);
        BtnActions.RectHoverColor = Color.FromArgb(51, 203, 189);
        BtnActions.RectPressColor = Color.FromArgb(0, 152, 138);
        BtnActions.RectSelectedColor = Color.FromArgb(0, 152, 138);
        BtnActions.Size = new System.Drawing.Size(104, 33);
        BtnActions.Style = UIStyle.Colorful;
        BtnActions.TabIndex = 5;
        BtnActions.Text = "ḰḒḅḘḞḟḂ";
        BtnActions.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
        BtnActions.Click += BtnActions_Click;
        // 
        // IsDebug
        // 
        IsDebug.CheckBoxColor = Color.FromArgb(0, 190, 172);
        IsDebug.Cursor = Cursors.Hand;
        IsDebug.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
        IsDebug.Location = new System.Drawing.Point(148, 118);
        IsDebug.MinimumSize = new System.Drawing.Size(1, 1);
        IsDebug.Name = "IsDebug";
        IsDebug.Padding = new Padding(22, 0, 0, 0);
        IsDebug.Size = new System.Drawing.Size(120, 23);
        IsDebug.Style = UIStyle.Colorful;
        IsDebug.TabIndex = 9;
        IsDebug.Text = "々〤〣〴〦";
        IsDebug.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
        IsDebug.CheckedChanged += IsDebug_CheckedChanged;
        // 
        // LblData
        // 
        LblData.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
        LblData.Location = new System.Drawing.Point(222, 48);
        LblData.Name = "LblData";
        LblData.Size = new System.Drawing.Size(77, 23);
        LblData.Style = UIStyle.Colorful;
        LblData.TabIndex = 18;
        LblData.Text = "⧽⧸⧭⧸";
        LblData.TextAlign = ContentAlignment.MiddleLeft;
        LblData.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
        // 
        // LimitResults
        // 
        LimitResults.ButtonFillColor = Color.FromArgb(0, 190, 172);
        LimitResults.ButtonFillHoverColor = Color.FromArgb(51, 203, 189);
        LimitResults.ButtonFillPressColor = Color.FromArgb(0, 152, 138);
        LimitResults.ButtonRectColor = Color.FromArgb(0, 190, 172);
        LimitResults.ButtonRectHoverColor = Color.FromArgb(51, 203, 189);
        LimitResults.ButtonRectPressColor = Color.FromArgb(0, 152, 138);
        LimitResults.Cursor = Cursors.IBeam;
        LimitResults.FillColor2 = Color.FromArgb(238, 251, 250);
        LimitResults.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
        LimitResults.Location = new System.Drawing.Point(149, 47);
        LimitResults.Margin = new Padding(4, 5, 4, 5);
        LimitResults.MinimumSize = new System.Drawing.Size(1, 16);
        LimitResults.Name = "LimitResults";
        LimitResults.RectColor = Color.FromArgb(0, 190, 172);
        LimitResults.ScrollBarColor = Color.FromArgb(0, 190, 172);
        LimitResults.ShowText = false;
        LimitResults.Size = new System.Drawing.Size(67, 29);
        LimitResults.Style = UIStyle.Colorful;
        LimitResults.TabIndex = 6;
        LimitResults.Text = "ꊉ";
        LimitResults.TextAlignment = ContentAlignment.MiddleLeft;
        LimitResults.Type = UITextBox.UIEditType.Integer;
        LimitResults.Watermark = "";
        LimitResults.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
        LimitResults.TextChanged += LimitResults_TextChanged;
        LimitResults.KeyDown += LimitResults_KeyDown;
        // 
        // BtnExportToExcel
        // 
        BtnExportToExcel.Cursor = Cursors.Hand;
        BtnExportToExcel.FillColor = Color.FromArgb(0, 190, 172);
        BtnExportToExcel.FillColor2 = Color.FromArgb(0, 190, 172);
        BtnExportToExcel.FillHoverColor = Color.FromArgb(51, 203, 189);
        BtnExportToExcel.FillPressColor = Color.FromArgb(0, 152, 138);
        BtnExportToExcel.FillSelectedColor = Color.FromArgb(0, 152, 138);
        BtnExportToExcel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F);
        BtnExportToExcel.Location = new System.Drawing.Point(492, 12);
        BtnExportToExcel.MinimumSize = new System.Drawing.Size(1, 1);
        BtnExportToExcel.Name = "BtnExportToExcel";
        BtnExportToExcel.RectColor = Color.FromArgb(0, 190, 172);
        BtnExportToExcel.RectHoverColor = Color.FromArgb(51, 203, 189);
        BtnExportToExcel.RectPressColor = Color.FromArgb(0, 152, 138);
        BtnExportToExcel.RectSelectedColor = Color.FromArgb(0, 152, 138);
        BtnExportToExcel.Size = new System.Drawing.Size(151, 33);
        BtnExportToExcel.Style = UIStyle.Colorful;
        BtnExportToExcel.TabIndex = 3;
        BtnExportToExcel.Text = "Expor ke Excel";
        BtnExportToExcel.Visible = false;
        BtnExportToExcel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
        BtnExportToExcel.Click += BtnExportToExcel_Click;
        // 
        // LblOptions
        // 
        LblOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
        LblOptions.Location = new System.Drawing.Point(13, 118);
        LblOptions.Name = "LblOptions";
        LblOptions.Size = new System.Drawing.Size(127, 23);
        LblOptions.Style = UIStyle.Colorful;
        LblOptions.TabIndex = 14;
        LblOptions.Text = "ⁿ⁀⁄⁙\u205F⁞⁃";
        LblOptions.TextAlign = ContentAlignment.MiddleLeft;
        LblOptions.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
        // 
        // LblLimitResults
        // 
        LblLimitResults.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
        LblLimitResults.Location = new System.Drawing.Point(13, 48);
        LblLimitResults.Name = "LblLimitResults";
        LblLimitResults.Size = new System.Drawing.Size(127, 23);
        LblLimitResults.Style = UIStyle.Colorful;
        LblLimitResults.TabIndex = 13;
        LblLimitResults.Text = "";
        LblLimitResults.TextAlign = ContentAlignment.MiddleLeft;
        LblLimitResults.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
        // 
        // IsLoadImages
        // 
        IsLoadImages.CheckBoxColor = Color.FromArgb(0, 190, 172);
        IsLoadImages.Cursor = Cursors.Hand;
        IsLoadImages.Font = new System.Drawing.Font("ɦɐɒɚɐȕɠɼ", 12F);
        IsLoadImages.Location = new System.Drawing.Point(265, 118);
        IsLoadImages.MinimumSize = new System.Drawing.Size(1, 1);
        IsLoadImages.Name = "IsLoadImages";
        IsLoadImages.Padding = new Padding(22, 0, 0, 0);
        IsLoadImages.Size = new System.Drawing.Size(223, 23);
        IsLoadImages.Style = UIStyle.Colorful;
        IsLoadImages.TabIndex = 10;
        IsLoadImages.Text = "Muat Foto ke Spreadsheet";
        IsLoadImages.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
        IsLoadImages.CheckedChanged += IsLoadImages_CheckedChanged;
        // 
        // BtnProses
        // 
        BtnProses.Cursor = Cursors.Hand;
        BtnProses.Enabled = false;
        BtnProses.FillColor = Color.FromArgb(0, 190, 172);
        BtnProses.FillColor2 = Color.FromArgb(0, 190, 172);
        BtnProses.FillHoverColor = Color.FromArgb(51, 203, 189);
        BtnProses.FillPressColor = Color.FromArgb(0, 152, 138);
        BtnProses.FillSelectedColor = Color.FromArgb(0, 152, 138);
        BtnProses.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F);
        BtnProses.Location = new System.Drawing.Point(384, 12);
        BtnProses.MinimumSize = new System.Drawing.Size(1, 1);
        BtnProses.Name = "BtnProses";
        BtnProses.RectColor = Color.FromArgb(0, 190, 172);
        BtnProses.RectHoverColor = Color.FromArgb(51, 203, 189);
        BtnProses.RectPressColor = Color.FromArgb(0, 152, 138);
        BtnProses.RectSelectedColor = Color.FromArgb(0, 152, 138);
        BtnProses.Size = new System.Drawing.Size(86, 33);
        BtnProses.Style = UIStyle.Colorful;
        BtnProses.TabIndex = 2;
        BtnProses.Text = "瘈瘯瘺瘩瘯";
        BtnProses.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
        BtnProses.Click += BtnProses_Click;
        // 
        // Progres
        // 
        Progres.FillColor = Color.FromArgb(238, 251, 250);
        Progres.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F);
        Progres.ForeColor = Color.FromArgb(0, 190, 172);
        Progres.Location = new System.Drawing.Point(492, 12);
        Progres.MinimumSize = new System.Drawing.Size(70, 3);
        Progres.Name = "Progres";
        Progres.RectColor = Color.FromArgb(0, 190, 172);
        Progres.Size = new System.Drawing.Size(239, 33);
        Progres.Style = UIStyle.Colorful;
        Progres.TabIndex = 4;
        Progres.Text = "ᤒᤰ\u192Dᤥᤰᤧᤱᤱ";
        Progres.Visible = false;
        Progres.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
        // 
        // TabResult
        // 
        TabResultPage.BackColor = Color.FromArgb(238, 251, 250);
        TabResultPage.Location = new System.Drawing.Point(0, 0);
        TabResultPage.Name = "TabResult";
        TabResultPage.Size = new System.Drawing.Size(200, 60);
        TabResultPage.TabIndex = 1;
        TabResultPage.Text = "";
        // 
        // TabLogs
        // 
        TabLogs.BackColor = Color.FromArgb(238, 251, 250);
        TabLogs.Location = new System.Drawing.Point(0, 0);
        TabLogs.Name = "㎌㎹㎺㎔㎷㎿㎫";
        TabLogs.Size = new System.Drawing.Size(200, 60);
        TabLogs.TabIndex = 2;
        TabLogs.Text = "脺脙脑脅";
        // 
        // TimerWaiting
        // 
        TimerWaiting.Interval = 1000;
        TimerWaiting.Tick += TimerWaiting_Tick;
        // 
        // MnActions
        // 
        MnActions.BackColor = Color.FromArgb(238, 251, 250);
        MnActions.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
        MnActions.ForeColor = Color.FromArgb(48, 48, 48);
        MnActions.ImageScalingSize = new System.Drawing.Size(24, 24);
        MnActions.Items.AddRange(new ToolStripItem[] { MnClearCache, MnTest });
        MnActions.Name = "MnActions";
        MnActions.Size = new System.Drawing.Size(186, 68);
        MnActions.Style = UIStyle.Colorful;
        MnActions.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
        // 
        // MnClearCache
        // 
        MnClearCache.Name = "MnClearCache";
        MnClearCache.Size = new System.Drawing.Size(185, 32);
        MnClearCache.Text = "Hapus Cache";
        MnClearCache.Click += MnClearCache_Click;
        // 
        // MnTest
        // 
        MnTest.Name = "⠴⠗⠭⠜⠊⠍";
        MnTest.Size = new System.Drawing.Size(185, 32);
        MnTest.Text = "\uF1A7\uF196\uF180\uF187";
        MnTest.Click += MnTest_Click;
        // 
        // FrmAllhomesComAu
        // 
        AllowShowTitle = true;
        AutoScaleMode = AutoScaleMode.None;
        ClientSize = new System.Drawing.Size(960, 650);
        Controls.Add(MainContainer);
        Name = "FrmAllhomesComAu";
        Padding = new Padding(0, 35, 0, 0);
        PageIndex = 1012;
        RectColor = Color.FromArgb(0, 190, 172);
        ShowTitle = true;
        Style = UIStyle.Colorful;
        Symbol = 362073;
        Text = "Ambil Data Melayani";
        MainContainer.Panel2.ResumeLayout(false);
        ((ISupportInitialize)MainContainer).EndInit();
        MainContainer.ResumeLayout(false);
        Tab1.ResumeLayout(false);
        TabProcess.ResumeLayout(false);
        MnActions.ResumeLayout(false);
        ResumeLayout(false);
    }
}
