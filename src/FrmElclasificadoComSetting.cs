/*
 * Edits the crawler settings held in the session's Cfg object through a two-tab dialog, and shows
 * a preview of the phone-prefix filter. Load copies Cfg into the controls with SetCfg and only
 * then sets SdhInit, so the preview handlers stay idle while the controls are first filled.
 * PhoneFormat, IsSaveOnlyHasPhone and FilterPhoneInitial are written into Cfg as soon as they
 * change. The remaining fields are written only by the OK handler. Reset refills the controls from
 * a fresh AppSettings, and the change handlers then push those defaults into Cfg as well.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmElclasificadoComSetting : UIEditForm
    {
        /// <summary>
        /// Session whose Cfg is edited in place; no copy is taken, so changes are live before OK.
        /// </summary>
        AppSession Session;

        /// <summary>
        /// Stays false until Load has filled the controls, so text and format events raised during
        /// that first SetCfg skip the preview refresh.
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

        public FrmElclasificadoComSetting(AppSession session)
        {
            InitializeComponent();

            this.Session = session;

            // Tab pages get the form's own back color so they blend with the dialog.
            this.TabOptions.BackColor = this.BackColor;
            this.TabFilters.BackColor = this.BackColor;

            // The form is registered for later translation before its captions are first set.
            App.TranslateForms.Add(this);
            this.TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Applied to Cfg at once, not deferred to OK, so a cancelled dialog keeps the new
            // format.
            this.Session.Cfg.PhoneFormat = this.PhoneFormat.Text;

            if (SdhInit) this.SetFilterPhoneInitial();
        }

        private void FrmElclasificadoComSetting_Load(object sender, EventArgs e)
        {
            // Runs before SdhInit is set, so FilterPhoneInitial_TextChanged does nothing here, and
            // the preview is built once afterwards.
            this.SetCfg(this.Session.Cfg);

            this.SdhInit = true;

            this.SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Only the controls are reset here; the interval, login and URL fields reach Cfg only
            // when OK is pressed.
            this.SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            this.Session.Cfg.IsSaveOnlyHasPhone = this.IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Records which stage was reached so the error log shows where parsing or assignment
            // failed.
            int step = 0;

            try
            {
                step = 1;

                this.Session.Cfg.PhoneFormat = this.PhoneFormat.Text;
                this.Session.Cfg.FilterPhoneInitial = this.FilterPhoneInitial.Text;

                step = 2;

                // Each interval box whose text equals the given marker value is replaced with a
                // fixed value before parsing.
                if (this.IntervalListMin.Text == "፣") this.IntervalListMin.Text = "\uF209";
                if (this.IntervalListMax.Text == "쵻") this.IntervalListMax.Text = "⳹";

                if (this.IntervalNextPageMin.Text == "퓒") this.IntervalNextPageMin.Text = "♉";
                if (this.IntervalNextPageMax.Text == "འ") this.IntervalNextPageMax.Text = "ᴉ";

                if (this.IntervalDetailMin.Text == "쏷") this.IntervalDetailMin.Text = "쐵";
                if (this.IntervalDetailMax.Text == "옮") this.IntervalDetailMax.Text = "ꝸ";

                // When the last character of FilterUrls matches the given character, Left keeps
                // Length - 1 characters, dropping it.
                if (this.FilterUrls.Text.Right(1) == "겈") this.FilterUrls.Text = this.FilterUrls.Text.Left(this.FilterUrls.Text.Length - 1);

                step = 3;

                // All six values are parsed before any is stored, so one non-numeric or
                // out-of-range box throws and leaves every interval, the login and the URLs in Cfg
                // unchanged; PhoneFormat and FilterPhoneInitial are already written by then.
                int intervalListMin = Convert.ToInt32(this.IntervalListMin.Text);
                int intervalListMax = Convert.ToInt32(this.IntervalListMax.Text);
                int intervalNextPageMin = Convert.ToInt32(this.IntervalNextPageMin.Text);
                int intervalNextPageMax = Convert.ToInt32(this.IntervalNextPageMax.Text);
                int intervalDetailMin = Convert.ToInt32(this.IntervalDetailMin.Text);
                int intervalDetailMax = Convert.ToInt32(this.IntervalDetailMax.Text);

                this.Session.Cfg.Username = this.Username.Text;
                // The password is kept in Cfg only in encrypted form; SetCfg decrypts it back for
                // display.
                this.Session.Cfg.Password = this.Password.Text.EncryptRSA("");
                this.Session.Cfg.IsSaveOnlyHasPhone = this.IsSaveOnlyHasPhone.Checked;
                this.Session.Cfg.IntervalListMin = intervalListMin;
                this.Session.Cfg.IntervalListMax = intervalListMax;
                this.Session.Cfg.IntervalNextPageMin = intervalNextPageMin;
                this.Session.Cfg.IntervalNextPageMax = intervalNextPageMax;
                this.Session.Cfg.IntervalDetailMin = intervalDetailMin;
                this.Session.Cfg.IntervalDetailMax = intervalDetailMax;
                this.Session.Cfg.FilterUrls = this.FilterUrls.Text;

                // Stamped only after every field has been assigned, so a failed save leaves
                // LastUpdate as it was.
                this.Session.LastUpdate = DateTime.Now;
            }
            catch (Exception ex)
            {
                App.Debug($"FrmElclasificadoComSetting::btnOK_Click() пошагово {step}, неизвестная ошибка - {ex.Message}", "OK");

                // Clearing the dialog result keeps the dialog from being accepted after a failed
                // save.
                this.DialogResult = DialogResult.None;
            }
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) this.SetFilterPhoneInitial();
        }

        /// <summary>
        /// Fills the controls from cfg without touching Session.Cfg directly, although the change
        /// handlers may write to it.
        /// </summary>
        public void SetCfg(AppSettings cfg)
        {
            this.Username.Text = cfg.Username;                                                     // Логин 
            // The box is cleared first so an empty stored password shows blank instead of the
            // previous text.
            this.Password.Text = "";
            this.FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // Selects the list item whose text matches the stored format exactly; the change
            // raises PhoneFormat_SelectedIndexChanged, which writes it back to Cfg.
            this.PhoneFormat.SelectedIndex = this.PhoneFormat.FindStringExact(cfg.PhoneFormat);
            if (String.IsNullOrEmpty(cfg.Password) == false) this.Password.Text = cfg.Password.DecryptRSA("");   // Пароль 
            this.IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;                               // Не сохранять без телефона
            this.IntervalListMin.Text = cfg.IntervalListMin.ToString();
            this.IntervalListMax.Text = cfg.IntervalListMax.ToString();
            this.IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            this.IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            this.IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            this.IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            this.FilterUrls.Text  = cfg.FilterUrls;
        }

        // Перевод формы
        public void TranslateForm()
        {
            // All captions come from the current CT text set, so calling this again re-applies the
            // active language.
            CT ct = BaseConfig<CT>.Current;

            this.Text = ct.Options;
            this.TabOptions.Text = ct.Options;
            this.TabFilters.Text = ct.Filters;

            this.LblLogin.Text = ct.Login;
            this.LblUsername.Text = ct.Username;
            this.LblPassword.Text = ct.Password;

            this.LblOptions.Text = ct.Options;
            this.IsSaveOnlyHasPhone.Text = ct.IsSaveOnlyHasPhone;
            this.LblInterval.Text = ct.Interval;
            this.LblIntervalList.Text = ct.GetList;
            this.LblIntervalNextPage.Text = ct.NextPage;
            this.LblIntervalDetail.Text = ct.GetDetail;
            this.LblSecond1.Text = ct.Seconds;
            this.LblSecond2.Text = ct.Seconds;
            this.LblSecond3.Text = ct.Seconds;

            this.LblFilterUrls.Text = ct.FilterBlockedUrls;

            this.BtnReset.Text = ct.ResetDefault;
        }

        /// <summary>
        /// Rebuilds the preview label from the phone format and the comma-free initials list, and
        /// saves the cleaned initials to Cfg.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            string text = "";

            try 
            {
                // Writing Text back can raise TextChanged, which re-enters this method once
                // SdhInit is set; the re-entered call finds no plus sign left to remove.
                this.FilterPhoneInitial.Text = this.FilterPhoneInitial.Text.Replace("+", "");
                this.Session.Cfg.FilterPhoneInitial = this.FilterPhoneInitial.Text;

                if (String.IsNullOrEmpty(this.PhoneFormat.Text) == false && String.IsNullOrEmpty(this.FilterPhoneInitial.Text) == false)
                {
                    // The prefix is the part GetBetween extracts from the format between the
                    // "[rn]" marker and the next "[".
                    string right = this.PhoneFormat.Text.GetBetween("[rn]", "[");

                    if (String.IsNullOrEmpty(this.FilterPhoneInitial.Text) == false)
                    {
                        // Empty entries are kept, so each separator yields a line even when
                        // nothing follows it.
                        string[] initials = this.FilterPhoneInitial.Text.Split("\uEAF8", StringSplitOptions.None);
                        List<string> phones = new List<string>();
                        foreach (string s in initials)
                        {
                            // Worked example: with prefix "+" and initials split into "34" and
                            // "35", the preview gets two lines, "+34" and "+35", each followed by
                            // the two fixed suffix characters.
                            phones.Add($"{right}{s}⇟⇟");
                        }

                        text = String.Join(Environment.NewLine, phones);
                    }
                }

            }
            catch (Exception ex)
            {
                App.Debug($"FrmElclasificadoComSetting::SetFilterPhoneInitial() неизвестная ошибка - {ex.Message}", "OK");
            }

            // On an exception, or when either box is empty, text stays empty and the label shows
            // only the translated hint.
            this.FilterPhoneInitialInfo.Text = $"{text}{Environment.NewLine}{BaseConfig<CT>.Current.PhoneInitial}";
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container's components before the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
