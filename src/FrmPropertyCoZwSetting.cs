/*
 * A settings dialog that fills its controls from an AppSettings and writes some edits straight
 * back to Session.Config. Load calls SetCfg with the session config and then sets SdhInit, so the
 * phone-format and prefix handlers only rebuild the prefix hint after the first fill. The
 * checkbox, phone-format and prefix handlers copy their values into the session config as they
 * change. The login and interval boxes are only filled here and are not written back by this code.
 * Reset refills the controls from a new AppSettings, which in turn fires those change handlers.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;

namespace Obsalin
{
    public partial class FrmPropertyCoZwSetting : UIEditForm
    {
        AppSession Session;
        /// <summary>
        /// Stays false until Load has run SetCfg once, so text changes made while the form is first
        /// filled do not call SetFilterPhoneInitial.
        /// </summary>
        bool SdhInit = false;

        private IContainer components = null;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel uiLabel11;
        private UITextBox IntervalListMax;
        private UILabel uiLabel7;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel uiLabel1;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        public FrmPropertyCoZwSetting(AppSession session)
        {
            InitializeComponent();
            Session = session;
            // Both tab pages take the form's background colour so they blend with the dialog.
            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;
            // Registering the form lets the app's language switch reach it; TranslateForm is then
            // called once to set the current language.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The config is updated even before SdhInit is set, so the initial SetCfg also writes
            // the selected format back.
            Session.Config.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmPropertyCoZwSetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Config);
            SdhInit = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // The defaults go into the controls, and any change events they raise copy those
            // values into Session.Config.
            SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Config.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        /// <summary>
        /// 设置界面值
        /// </summary>
        /// <param name="cfg"></param>
        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // Cleared first so that an empty stored password does not leave the previous text in
            // the box.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact returns -1 when no item matches, which leaves nothing selected.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
            // Stored passwords are encrypted; the DecryptRSA extension turns them back into plain
            // text using the fixed key string.
            if (!string.IsNullOrEmpty(cfg.Password)) Password.Text = cfg.Password.DecryptRSA("14315653655168651049844665603642");
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
        }

        /// <summary>
        /// 切换语言
        /// </summary>
        public void TranslateForm()
        {
            // The current translation set is read once and applied to every caption below.
            Translations ct = Translations.Current;

            Text = ct.Options;
            TabOptions.Text = ct.Options;
            TabFilters.Text = ct.Filters;
            LblLogin.Text = ct.Login;
            LblUsername.Text = ct.Username;
            LblPassword.Text = ct.Password;
            LblOptions.Text = ct.Options;
            IsSaveOnlyHasPhone.Text = ct.IsSaveOnlyHasPhone;
            LblInterval.Text = ct.Interval;
            LblIntervalList.Text = ct.GetList;
            LblIntervalNextPage.Text = ct.NextPage;
            LblIntervalDetail.Text = ct.GetDetail;
            LblSecond1.Text = ct.Seconds; LblSecond2.Text = ct.Seconds; LblSecond3.Text = ct.Seconds;
            LblFilterUrls.Text = ct.FilterBlockedUrls;
            BtnReset.Text = ct.ResetDefault;
        }

        public void SetFilterPhoneInitial()
        {
            // Stays empty if either field is empty or an exception is thrown, so the label then
            // shows only the joined suffix and the translated prompt.
            string str = "";
            try
            {
                // If removing the character changes the text, the TextChanged handler can run this
                // method again; that second pass has nothing left to remove.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("귛", "");
                Session.Config.FilterPhoneInitial = FilterPhoneInitial.Text;
                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    // The prefix shared by every entry is the part of the phone format between the
                    // two marker strings.
                    string filter = StringHelper.GetBetween(PhoneFormat.Text, "ꕙ", "\uF0A2");
                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        // For two entries A and B, parts becomes filter+A+suffix and
                        // filter+B+suffix, which are then joined with the separator.
                        var initials = FilterPhoneInitial.Text.Split(new string[] { "쁄" }, StringSplitOptions.None);
                        var parts = new List<string>();
                        foreach (var initial in initials)
                        {
                            parts.Add(filter + initial + "\u0FE2\u0FE2");
                        }
                        str = string.Join("ꖋꖇ", parts);
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are only logged, so a bad format still falls through and updates the info
                // label.
                App.Debug("ᶽᶋᶚᶨᶇᶂᶚᶋᶜᶾᶆᶁᶀᶋᶧᶀᶇᶚᶇᶏᶂ᷎ᷔ" + e.Message, "");
            }

            FilterPhoneInitialInfo.Text = str + "毪毤" + Translations.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when Dispose is called from code (disposing is true) and
            // the container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
