/*
 * Drives the settings dialog through its real controls. Each test builds an AppSession around a
 * settings object and shows the form so its Load handler runs. It then finds controls by name and
 * checks either their text or the settings object the form writes into. The shared
 * Translations.Current instance is swapped only inside a try/finally.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Obsalin.Tests
{
    // All form tests stay in this one class, so xunit runs them one at a time.
    public class FrmPropertyCoZwSettingTests
    {
        /// <summary>
        /// The six interval boxes, as min then max for list, next page and detail, so one sequence
        /// comparison covers them all.
        /// </summary>
        static readonly string[] Intervals = { "IntervalListMin", "IntervalListMax", "IntervalNextPageMin", "IntervalNextPageMax", "IntervalDetailMin", "IntervalDetailMax" };

        static AppSettings Saved()
        {
            string password;
            // Encrypts with OAEP padding using the key pair in this named container, which the
            // provider creates if it is missing. The form is expected to show the plain text, so
            // it must decrypt with that same container.
            using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = "14315653655168651049844665603642" }))
                password = Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes("s3cret"), true));
            return new AppSettings
            {
                Username = "agent", Password = password, PhoneFormat = "0XXXXXXXXX", FilterPhoneInitial = "77",
                IsSaveOnlyHasPhone = true, IntervalListMin = 2, IntervalListMax = 3, IntervalNextPageMin = 4,
                IntervalNextPageMax = 6, IntervalDetailMin = 7, IntervalDetailMax = 8, FilterUrls = "a.example/x"
            };
        }

        static FrmPropertyCoZwSetting Open(AppSettings cfg)
        {
            var form = new FrmPropertyCoZwSetting(new AppSession("PropertyCoZw", "Property.co.zw", cfg));
            // Showing the form raises its Load event, which the designer wires to the handler that
            // fills the controls.
            form.Show();
            return form;
        }

        /// <summary>
        /// Searches nested children too, because the controls sit inside tab pages; Single throws
        /// unless exactly one control has the name.
        /// </summary>
        static T Get<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        [Fact]
        public void LoadShowsTheSessionSettingsAndThePreview()
        {
            using (var form = Open(Saved()))
            {
                Assert.Equal("agent", Get<TextBox>(form, "Username").Text);
                Assert.Equal("s3cret", Get<TextBox>(form, "Password").Text);
                Assert.Equal("0XXXXXXXXX", Get<ComboBox>(form, "PhoneFormat").Text);
                Assert.Equal("77", Get<TextBox>(form, "FilterPhoneInitial").Text);
                Assert.True(Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
                Assert.Equal(new[] { "2", "3", "4", "6", "7", "8" }, Intervals.Select(n => Get<TextBox>(form, n).Text));
                Assert.Equal("a.example/x", Get<TextBox>(form, "FilterUrls").Text);
                Assert.Equal(Translations.Current.Options, form.Text);
                string preview = Get<Label>(form, "FilterPhoneInitialInfo").Text;
                Assert.EndsWith(Translations.Current.PhoneInitial, preview);
                Assert.Contains("77", preview);
            }
        }

        [Fact]
        public void EditsWriteIntoTheSessionSettings()
        {
            // The test keeps its own reference to the settings so it can see the form's writes
            // without reading the controls.
            var cfg = Saved();
            using (var form = Open(cfg))
            {
                Get<ComboBox>(form, "PhoneFormat").SelectedItem = "+263XXXXXXXXX";
                Assert.Equal("+263XXXXXXXXX", cfg.PhoneFormat);

                var initials = Get<TextBox>(form, "FilterPhoneInitial");
                var preview = Get<Label>(form, "FilterPhoneInitialInfo");
                initials.Text = "7귛7쁄78";
                // The stored value is expected to differ from the typed text. Splitting the
                // preview on the separator must give two parts, so the separator occurs exactly
                // once.
                Assert.Equal("77쁄78", cfg.FilterPhoneInitial);
                Assert.Equal(2, preview.Text.Split(new[] { "ꖋꖇ" }, StringSplitOptions.None).Length);
                initials.Text = "";
                // With no initials, the preview is a fixed prefix followed by the PhoneInitial
                // text.
                Assert.Equal("毪毤" + Translations.Current.PhoneInitial, preview.Text);

                var box = Get<CheckBox>(form, "IsSaveOnlyHasPhone");
                box.Checked = false;
                Assert.False(cfg.IsSaveOnlyHasPhone);
                box.Checked = true;
                Assert.True(cfg.IsSaveOnlyHasPhone);
            }
        }

        [Fact]
        public void ResetDefaultPutsTheDefaultsBack()
        {
            var cfg = Saved();
            using (var form = Open(cfg))
            {
                // After the click, the test expects an empty password, phone format and initials,
                // saving only with phone turned off, and every interval pair reset to 1 and 5.
                Get<Button>(form, "BtnReset").PerformClick();
                Assert.Equal("", Get<TextBox>(form, "Password").Text);
                Assert.Equal(new[] { "1", "5", "1", "5", "1", "5" }, Intervals.Select(n => Get<TextBox>(form, n).Text));
                Assert.Equal("", cfg.PhoneFormat);
                Assert.Equal("", cfg.FilterPhoneInitial);
                Assert.False(cfg.IsSaveOnlyHasPhone);
            }
        }

        [Fact]
        public void TranslateFormTakesTheCurrentTexts()
        {
            var english = Translations.Current;
            try
            {
                using (var form = Open(new AppSettings()))
                {
                    Translations.Current = new Translations { Options = "Optionen", Login = "Anmeldung", ResetDefault = "Zurücksetzen" };
                    // TranslateForm is called after the swap so the form reads the new texts into
                    // its title, label and button.
                    form.TranslateForm();
                    Assert.Equal("Optionen", form.Text);
                    Assert.Equal("Anmeldung", Get<Label>(form, "LblLogin").Text);
                    Assert.Equal("Zurücksetzen", Get<Button>(form, "BtnReset").Text);
                }
            }
            finally
            {
                // Current is static, so the previous instance is restored even when an assert
                // fails, keeping other tests on the English texts.
                Translations.Current = english;
            }
        }
    }
}
