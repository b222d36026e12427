/*
 * Edits the scraping settings held in Session.Cfg in a modal dialog and shows a preview of the
 * phone-prefix filter. Load copies the config into the controls and only then sets SdhInit, so the
 * preview is not rebuilt while controls are first being filled. Some control events write to
 * Session.Cfg as soon as a value changes, and OK writes back all fields. On OK, blank intervals
 * get default values, text is converted to numbers and Session.LastUpdate is stamped. Any
 * exception keeps the dialog open and shows the error.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmAllhomesComAuSetting : UIEditForm
    {
        /// <summary>
        /// Shared session. Several handlers below write into Session.Cfg at once, not only on OK,
        /// so those edits stay in the config even if the dialog is cancelled.
        /// </summary>
        private AppSession Session;
        /// <summary>
        /// Stays false until Load has run SetCfg. Text and selection events fired during that first
        /// fill then skip SetFilterPhoneInitial.
        /// </summary>
        private bool SdhInit;

        private System.ComponentModel.IContainer components = null;
        private Sunny.UI.UITabControl Tab1;
        private System.Windows.Forms.TabPage TabOptions;
        private System.Windows.Forms.TabPage TabFilters;
        private Sunny.UI.UITextBox FilterUrls;
        private Sunny.UI.UILabel LblFilterUrls;
        private Sunny.UI.UILabel LblSecond1;
        private Sunny.UI.UITextBox IntervalListMin;
        private Sunny.UI.UILabel LblIntervalList;
        private Sunny.UI.UILabel uiLabel11;
        private Sunny.UI.UITextBox IntervalListMax;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UITextBox IntervalNextPageMax;
        private Sunny.UI.UILabel LblSecond2;
        private Sunny.UI.UITextBox IntervalNextPageMin;
        private Sunny.UI.UILabel LblIntervalNextPage;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UITextBox IntervalDetailMax;
        private Sunny.UI.UILabel LblSecond3;
        private Sunny.UI.UITextBox IntervalDetailMin;
        private Sunny.UI.UILabel LblIntervalDetail;
        private Sunny.UI.UISymbolButton BtnReset;
        private Sunny.UI.UITextBox Password;
        private Sunny.UI.UILabel LblPassword;
        private Sunny.UI.UITextBox Username;
        private Sunny.UI.UILabel LblUsername;
        private Sunny.UI.UILabel LblLogin;
        private Sunny.UI.UILabel LblInterval;
        private Sunny.UI.UILabel LblOptions;
        private Sunny.UI.UICheckBox IsSaveOnlyHasPhone;
        private Sunny.UI.UILabel FilterPhoneInitialInfo;
        private Sunny.UI.UITextBox FilterPhoneInitial;
        private Sunny.UI.UILabel LblPhoneFormat;
        private Sunny.UI.UILabel LblFilterPhoneInitial;
        private Sunny.UI.UIComboBox PhoneFormat;

        public FrmAllhomesComAuSetting(AppSession session)
        {
            InitializeComponent();
            Session = session;

            // Tab pages get the form's background colour so they do not show the default page
            // colour.
            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;

            // Adds the form to App.TranslateForms and applies the current language once right
            // away.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes to the config at once. The preview is rebuilt only after Load has finished.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmAllhomesComAuSetting_Load(object sender, EventArgs e)
        {
            // The order matters: the controls are filled first, then the guard is opened, then the
            // preview is built once from the loaded values.
            SetCfg(Session.Cfg);
            SdhInit = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Shows the values of a fresh AppSettings. Events raised while SetCfg fills the
            // controls can still copy the phone format, prefixes and checkbox into Session.Cfg
            // straight away.
            var cfg = new AppSettings();
            SetCfg(cfg);
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Records how far the method got, so the debug log can say which stage threw.
            int status = 0;
            try
            {
                status = 1;
                Session.Cfg.PhoneFormat = PhoneFormat.Text;

                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                status = 2;
                // Blank intervals get defaults, for example list 10–30, and the text box is
                // updated so the user sees what was saved.
                if (IntervalListMin.Text == "") IntervalListMin.Text = "10";
                if (IntervalListMax.Text == "") IntervalListMax.Text = "30";

                if (IntervalNextPageMin.Text == "") IntervalNextPageMin.Text = "10";
                if (IntervalNextPageMax.Text == "") IntervalNextPageMax.Text = "30";

                if (IntervalDetailMin.Text == "") IntervalDetailMin.Text = "2";
                if (IntervalDetailMax.Text == "") IntervalDetailMax.Text = "5";

                // Removes only one trailing "\n". For example, "a\nb\n\n" becomes "a\nb\n".
                if (StringHelper.Right(FilterUrls.Text, 1) == "\n")
                {
                    FilterUrls.Text = StringHelper.Left(FilterUrls.Text, FilterUrls.Text.Length - 1);
                }

                status = 3;
                Session.Cfg.Username = Username.Text;
                // The password is stored encrypted. SetCfg reverses this with DecryptRSA using the
                // same argument.
                Session.Cfg.Password = Password.Text.EncryptRSA("");
                Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
                // Convert.ToInt32 throws on non-numeric text, and the catch below handles it.
                // Fields assigned before the failure keep their new values. Min and max are not
                // compared with each other.
                Session.Cfg.IntervalListMin = Convert.ToInt32(IntervalListMin.Text);
                Session.Cfg.IntervalListMax = Convert.ToInt32(IntervalListMax.Text);
                Session.Cfg.IntervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
                Session.Cfg.IntervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
                Session.Cfg.IntervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
                Session.Cfg.IntervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);
                Session.Cfg.FilterUrls = FilterUrls.Text;

                Session.LastUpdate = DateTime.Now;
            }
            catch (Exception ex)
            {
                App.Debug($"btnOK_Click Error status {status} - {ex.Message}", "Allhomes.Com.Auбуъ");
                UIMessageTip.ShowError(ex.Message);
                // Setting None stops the modal dialog from closing, so the user can correct the
                // input.
                DialogResult = DialogResult.None;
            }
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // An empty stored password stays empty instead of being passed to DecryptRSA.
            Password.Text = String.IsNullOrEmpty(cfg.Password) ? "" : cfg.Password.DecryptRSA("");
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact returns -1 when the saved format is not in the list, which clears
            // the selection.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);

            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();

            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();

            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();

            FilterUrls.Text = cfg.FilterUrls;
        }

        public void TranslateForm()
        {
            // Current translation table. Each label takes its text from a matching property.
            var T = BaseConfig<CT>.Current;
            this.Text = T.Options;
            TabOptions.Text = T.Options;
            TabFilters.Text = T.Filters;

            LblLogin.Text = T.Login;
            LblUsername.Text = T.Username;
            LblPassword.Text = T.Password;

            LblOptions.Text = T.Options;
            IsSaveOnlyHasPhone.Text = T.IsSaveOnlyHasPhone;

            LblInterval.Text = T.Interval;
            LblIntervalList.Text = T.GetList;
            LblIntervalNextPage.Text = T.NextPage;
            LblIntervalDetail.Text = T.GetDetail;
            LblSecond1.Text = T.Seconds;
            LblSecond2.Text = T.Seconds;
            LblSecond3.Text = T.Seconds;

            LblFilterUrls.Text = T.FilterBlockedUrls;

            BtnReset.Text = T.ResetDefault;
        }

        /// <summary>
        /// Builds the preview label from the selected phone format and the space-separated prefixes
        /// the user typed.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            string rs = "";
            try
            {
                // One Replace pass shortens runs of spaces but may leave some doubled. The split
                // below drops the empty entries anyway.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("  ", " ");

                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                if (!String.IsNullOrEmpty(PhoneFormat.Text) && !String.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    // Takes the part of the format text between "+X" and the next "X" and puts it
                    // in front of every prefix.
                    string DotX = StringHelper.GetBetween(PhoneFormat.Text, "+X", "X");
                    if (!String.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        var Fmts = FilterPhoneInitial.Text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        List<string> fs = new List<string>();
                        foreach (var ph in Fmts)
                        {
                            // Each prefix is followed by nine X placeholders. For example,
                            // prefixes "04 05" give DotX+"04XXXXXXXXX" and DotX+"05XXXXXXXXX",
                            // joined with " ✔ ".
                            fs.Add(DotX + ph + "XXXXXXXXX");
                        }
                        rs = String.Join(" ✔ ", fs);
                    }
                }
            }
            catch (Exception ex)
            {
                App.Debug("SetFilterPhoneInitial Error " + ex.Message, "Allhomes.Com.Auбуъ");
            }
            // Runs even after an error or when the format or prefixes are empty. In that case rs
            // is empty and the label shows only the translated suffix.
            this.FilterPhoneInitialInfo.Text = rs + " 做 " + BaseConfig<CT>.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, before the base form
            // is disposed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
