namespace Obsalin
{
    partial class FrmAllhomesComAuSetting
    {
        private void InitializeComponent()
        {
            this.Tab1 = new Sunny.UI.UITabControl();
            this.TabOptions = new System.Windows.Forms.TabPage();
            this.TabFilters = new System.Windows.Forms.TabPage();
            this.LblLogin = new Sunny.UI.UILabel();
            this.LblUsername = new Sunny.UI.UILabel();
            this.LblPassword = new Sunny.UI.UILabel();
            this.LblOptions = new Sunny.UI.UILabel();
            this.LblPhoneFormat = new Sunny.UI.UILabel();
            this.LblFilterPhoneInitial = new Sunny.UI.UILabel();
            this.FilterPhoneInitialInfo = new Sunny.UI.UILabel();
            this.LblInterval = new Sunny.UI.UILabel();
            this.LblIntervalList = new Sunny.UI.UILabel();
            this.LblSecond1 = new Sunny.UI.UILabel();
            this.uiLabel11 = new Sunny.UI.UILabel();
            this.LblIntervalNextPage = new Sunny.UI.UILabel();
            this.LblSecond2 = new Sunny.UI.UILabel();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.LblIntervalDetail = new Sunny.UI.UILabel();
            this.LblSecond3 = new Sunny.UI.UILabel();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.LblFilterUrls = new Sunny.UI.UILabel();
            this.Username = new Sunny.UI.UITextBox();
            this.Password = new Sunny.UI.UITextBox();
            this.PhoneFormat = new Sunny.UI.UIComboBox();
            this.FilterPhoneInitial = new Sunny.UI.UITextBox();
            this.IntervalListMin = new Sunny.UI.UITextBox();
            this.IntervalListMax = new Sunny.UI.UITextBox();
            this.IntervalNextPageMin = new Sunny.UI.UITextBox();
            this.IntervalNextPageMax = new Sunny.UI.UITextBox();
            this.IntervalDetailMin = new Sunny.UI.UITextBox();
            this.IntervalDetailMax = new Sunny.UI.UITextBox();
            this.FilterUrls = new Sunny.UI.UITextBox();
            this.IsSaveOnlyHasPhone = new Sunny.UI.UICheckBox();
            this.BtnReset = new Sunny.UI.UISymbolButton();
            this.Tab1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LblLogin
            // 
            this.LblLogin.Location = new System.Drawing.Point(15, 10);
            this.LblLogin.Name = "LblLogin";
            this.LblLogin.Size = new System.Drawing.Size(200, 23);
            this.TabOptions.Controls.Add(this.LblLogin);
            // 
            // LblUsername
            // 
            this.LblUsername.Location = new System.Drawing.Point(15, 40);
            this.LblUsername.Name = "LblUsername";
            this.LblUsername.Size = new System.Drawing.Size(130, 23);
            this.TabOptions.Controls.Add(this.LblUsername);
            // 
            // Username
            // 
            this.Username.Location = new System.Drawing.Point(150, 38);
            this.Username.Name = "Username";
            this.Username.Size = new System.Drawing.Size(250, 29);
            this.TabOptions.Controls.Add(this.Username);
            // 
            // LblPassword
            // 
            this.LblPassword.Location = new System.Drawing.Point(15, 72);
            this.LblPassword.Name = "LblPassword";
            this.LblPassword.Size = new System.Drawing.Size(130, 23);
            this.TabOptions.Controls.Add(this.LblPassword);
            // 
            // Password
            // 
            this.Password.Location = new System.Drawing.Point(150, 70);
            this.Password.Name = "Password";
            this.Password.Size = new System.Drawing.Size(250, 29);
            this.Password.UseSystemPasswordChar = true;
            this.TabOptions.Controls.Add(this.Password);
            // 
            // LblOptions
            // 
            this.LblOptions.Location = new System.Drawing.Point(15, 110);
            this.LblOptions.Name = "LblOptions";
            this.LblOptions.Size = new System.Drawing.Size(200, 23);
            this.TabOptions.Controls.Add(this.LblOptions);
            // 
            // IsSaveOnlyHasPhone
            // 
            this.IsSaveOnlyHasPhone.Location = new System.Drawing.Point(15, 138);
            this.IsSaveOnlyHasPhone.Name = "IsSaveOnlyHasPhone";
            this.IsSaveOnlyHasPhone.Size = new System.Drawing.Size(385, 23);
            this.IsSaveOnlyHasPhone.CheckedChanged += new System.EventHandler(this.IsSaveOnlyHasPhone_CheckedChanged);
            this.TabOptions.Controls.Add(this.IsSaveOnlyHasPhone);
            // 
            // LblPhoneFormat
            // 
            this.LblPhoneFormat.Location = new System.Drawing.Point(15, 168);
            this.LblPhoneFormat.Name = "LblPhoneFormat";
            this.LblPhoneFormat.Size = new System.Drawing.Size(130, 23);
            this.LblPhoneFormat.Text = "Phone format";
            this.TabOptions.Controls.Add(this.LblPhoneFormat);
            // 
            // PhoneFormat
            // 
            this.PhoneFormat.Location = new System.Drawing.Point(150, 166);
            this.PhoneFormat.Name = "PhoneFormat";
            this.PhoneFormat.Size = new System.Drawing.Size(250, 29);
            this.PhoneFormat.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.PhoneFormat.Items.AddRange(new object[] { "+61 XXX XXX XXX", "+61 X XXXX XXXX", "0XXX XXX XXX" });
            this.PhoneFormat.SelectedIndexChanged += new System.EventHandler(this.PhoneFormat_SelectedIndexChanged);
            this.TabOptions.Controls.Add(this.PhoneFormat);
            // 
            // LblFilterPhoneInitial
            // 
            this.LblFilterPhoneInitial.Location = new System.Drawing.Point(15, 200);
            this.LblFilterPhoneInitial.Name = "LblFilterPhoneInitial";
            this.LblFilterPhoneInitial.Size = new System.Drawing.Size(130, 23);
            this.LblFilterPhoneInitial.Text = "Phone initial";
            this.TabOptions.Controls.Add(this.LblFilterPhoneInitial);
            // 
            // FilterPhoneInitial
            // 
            this.FilterPhoneInitial.Location = new System.Drawing.Point(150, 198);
            this.FilterPhoneInitial.Name = "FilterPhoneInitial";
            this.FilterPhoneInitial.Size = new System.Drawing.Size(250, 29);
            this.FilterPhoneInitial.TextChanged += new System.EventHandler(this.FilterPhoneInitial_TextChanged);
            this.TabOptions.Controls.Add(this.FilterPhoneInitial);
            // 
            // FilterPhoneInitialInfo
            // 
            this.FilterPhoneInitialInfo.Location = new System.Drawing.Point(15, 230);
            this.FilterPhoneInitialInfo.Name = "FilterPhoneInitialInfo";
            this.FilterPhoneInitialInfo.Size = new System.Drawing.Size(385, 23);
            this.TabOptions.Controls.Add(this.FilterPhoneInitialInfo);
            // 
            // LblInterval
            // 
            this.LblInterval.Location = new System.Drawing.Point(420, 10);
            this.LblInterval.Name = "LblInterval";
            this.LblInterval.Size = new System.Drawing.Size(200, 23);
            this.TabOptions.Controls.Add(this.LblInterval);
            // 
            // LblIntervalList
            // 
            this.LblIntervalList.Location = new System.Drawing.Point(420, 40);
            this.LblIntervalList.Name = "LblIntervalList";
            this.LblIntervalList.Size = new System.Drawing.Size(120, 23);
            this.TabOptions.Controls.Add(this.LblIntervalList);
            // 
            // IntervalListMin
            // 
            this.IntervalListMin.Location = new System.Drawing.Point(545, 38);
            this.IntervalListMin.Name = "IntervalListMin";
            this.IntervalListMin.Size = new System.Drawing.Size(50, 29);
            this.TabOptions.Controls.Add(this.IntervalListMin);
            // 
            // uiLabel11
            // 
            this.uiLabel11.Location = new System.Drawing.Point(600, 40);
            this.uiLabel11.Name = "uiLabel11";
            this.uiLabel11.Size = new System.Drawing.Size(20, 23);
            this.uiLabel11.Text = "-";
            this.TabOptions.Controls.Add(this.uiLabel11);
            // 
            // IntervalListMax
            // 
            this.IntervalListMax.Location = new System.Drawing.Point(625, 38);
            this.IntervalListMax.Name = "IntervalListMax";
            this.IntervalListMax.Size = new System.Drawing.Size(50, 29);
            this.TabOptions.Controls.Add(this.IntervalListMax);
            // 
            // LblSecond1
            // 
            this.LblSecond1.Location = new System.Drawing.Point(680, 40);
            this.LblSecond1.Name = "LblSecond1";
            this.LblSecond1.Size = new System.Drawing.Size(80, 23);
            this.TabOptions.Controls.Add(this.LblSecond1);
            // 
            // LblIntervalNextPage
            // 
            this.LblIntervalNextPage.Location = new System.Drawing.Point(420, 72);
            this.LblIntervalNextPage.Name = "LblIntervalNextPage";
            this.LblIntervalNextPage.Size = new System.Drawing.Size(120, 23);
            this.TabOptions.Controls.Add(this.LblIntervalNextPage);
            // 
            // IntervalNextPageMin
            // 
            this.IntervalNextPageMin.Location = new System.Drawing.Point(545, 70);
            this.IntervalNextPageMin.Name = "IntervalNextPageMin";
            this.IntervalNextPageMin.Size = new System.Drawing.Size(50, 29);
            this.TabOptions.Controls.Add(this.IntervalNextPageMin);
            // 
            // uiLabel7
            // 
            this.uiLabel7.Location = new System.Drawing.Point(600, 72);
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Size = new System.Drawing.Size(20, 23);
            this.uiLabel7.Text = "-";
            this.TabOptions.Controls.Add(this.uiLabel7);
            // 
            // IntervalNextPageMax
            // 
            this.IntervalNextPageMax.Location = new System.Drawing.Point(625, 70);
            this.IntervalNextPageMax.Name = "IntervalNextPageMax";
            this.IntervalNextPageMax.Size = new System.Drawing.Size(50, 29);
            this.TabOptions.Controls.Add(this.IntervalNextPageMax);
            // 
            // LblSecond2
            // 
            this.LblSecond2.Location = new System.Drawing.Point(680, 72);
            this.LblSecond2.Name = "LblSecond2";
            this.LblSecond2.Size = new System.Drawing.Size(80, 23);
            this.TabOptions.Controls.Add(this.LblSecond2);
            // 
            // LblIntervalDetail
            // 
            this.LblIntervalDetail.Location = new System.Drawing.Point(420, 104);
            this.LblIntervalDetail.Name = "LblIntervalDetail";
            this.LblIntervalDetail.Size = new System.Drawing.Size(120, 23);
            this.TabOptions.Controls.Add(this.LblIntervalDetail);
            // 
            // IntervalDetailMin
            // 
            this.IntervalDetailMin.Location = new System.Drawing.Point(545, 102);
            this.IntervalDetailMin.Name = "IntervalDetailMin";
            this.IntervalDetailMin.Size = new System.Drawing.Size(50, 29);
            this.TabOptions.Controls.Add(this.IntervalDetailMin);
            // 
            // uiLabel1
            // 
            this.uiLabel1.Location = new System.Drawing.Point(600, 104);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(20, 23);
            this.uiLabel1.Text = "-";
            this.TabOptions.Controls.Add(this.uiLabel1);
            // 
            // IntervalDetailMax
            // 
            this.IntervalDetailMax.Location = new System.Drawing.Point(625, 102);
            this.IntervalDetailMax.Name = "IntervalDetailMax";
            this.IntervalDetailMax.Size = new System.Drawing.Size(50, 29);
            this.TabOptions.Controls.Add(this.IntervalDetailMax);
            // 
            // LblSecond3
            // 
            this.LblSecond3.Location = new System.Drawing.Point(680, 104);
            this.LblSecond3.Name = "LblSecond3";
            this.LblSecond3.Size = new System.Drawing.Size(80, 23);
            this.TabOptions.Controls.Add(this.LblSecond3);
            // 
            // BtnReset
            // 
            this.BtnReset.Location = new System.Drawing.Point(420, 150);
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Size = new System.Drawing.Size(200, 33);
            this.BtnReset.Symbol = 61473;
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            this.TabOptions.Controls.Add(this.BtnReset);
            // 
            // LblFilterUrls
            // 
            this.LblFilterUrls.Location = new System.Drawing.Point(15, 10);
            this.LblFilterUrls.Name = "LblFilterUrls";
            this.LblFilterUrls.Size = new System.Drawing.Size(500, 23);
            this.TabFilters.Controls.Add(this.LblFilterUrls);
            // 
            // FilterUrls
            // 
            this.FilterUrls.Location = new System.Drawing.Point(15, 40);
            this.FilterUrls.Name = "FilterUrls";
            this.FilterUrls.Size = new System.Drawing.Size(745, 200);
            this.FilterUrls.Multiline = true;
            this.FilterUrls.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TabFilters.Controls.Add(this.FilterUrls);
            // 
            // Tab1
            // 
            this.Tab1.Controls.Add(this.TabOptions);
            this.Tab1.Controls.Add(this.TabFilters);
            this.Tab1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tab1.Name = "Tab1";
            this.TabOptions.Name = "TabOptions";
            this.TabFilters.Name = "TabFilters";
            // 
            // FrmAllhomesComAuSetting
            // 
            this.ClientSize = new System.Drawing.Size(790, 360);
            this.Controls.Add(this.Tab1);
            this.Name = "FrmAllhomesComAuSetting";
            this.Load += new System.EventHandler(this.FrmAllhomesComAuSetting_Load);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.Tab1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
