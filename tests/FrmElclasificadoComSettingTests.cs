/*
 * Drives the settings dialog modally through xUnit, with one scenario per test, then checks the
 * controls and the session's settings. Open shows the dialog and runs each scenario from its Shown
 * event, because ShowDialog blocks until the form closes. Get finds controls by name inside the
 * tab pages, and Click presses buttons. The save-only-with-phone box, the phone format and the
 * phone initials reach the session as soon as they change. The remaining fields are stored only by
 * a successful OK, and the tests cover both paths, including a failing OK.
 */
using System;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Obsalin;
using Sunny.UI;
using Xunit;

public class FrmElclasificadoComSettingTests
{
    /// <summary>
    /// Loaded once through BaseConfig, so the expected captions follow CT.xml beside the test
    /// assembly when that file exists, instead of being fixed English.
    /// </summary>
    private static readonly CT Ct = BaseConfig<CT>.Current;

    // Opens the dialog as the example does and acts on it once it shows; the action ends with a click
    // on OK or Cancel, and the form stays readable after it closes.
    private static DialogResult Open(AppSession session, Action<Form> act, out Form form)
    {
        Form dialog = form = new FrmElclasificadoComSetting(session);
        Exception failure = null;
        // Shown fires once the modal loop is running, so the action works on a live dialog. On
        // failure the dialog is closed so that ShowDialog returns instead of waiting.
        dialog.Shown += (s, e) =>
        {
            try { act(dialog); }
            catch (Exception ex) { failure = ex; dialog.Close(); }
        };
        DialogResult result = dialog.ShowDialog();
        // ExceptionDispatchInfo keeps the handler's original stack trace. The rethrow comes after
        // ShowDialog so that the modal loop has already ended.
        if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        return result;
    }

    private static T Get<T>(Form form, string name) where T : Control
    {
        // The search includes child controls, because most fields sit inside tab pages. A name
        // that matches nothing throws IndexOutOfRangeException.
        return (T)form.Controls.Find(name, true)[0];
    }

    private static void Click(Form form, string button)
    {
        // On btnOK and btnCancel, the button's DialogResult closes the dialog. BtnReset sets none,
        // so clicking it only runs its handler.
        Get<Button>(form, button).PerformClick();
    }

    private static AppSession NewSession()
    {
        // A fresh session whose defaults the asserts rely on: an empty Username, IntervalListMin 1
        // and IntervalListMax 5.
        return new AppSession("elclasificado", "elclasificado.com", new AppSettings());
    }

    [Fact]
    public void Opening_ShowsTheSessionsSettingsCaptionsAndPreview()
    {
        AppSession session = NewSession();
        session.Cfg.Username = "maria";
        // The session keeps the password encrypted under the empty key name, and the dialog is
        // expected to show it decrypted.
        session.Cfg.Password = "s3cret".EncryptRSA("");
        session.Cfg.PhoneFormat = "[rn]1[phone]";
        session.Cfg.FilterPhoneInitial = "52";
        session.Cfg.IntervalDetailMax = 9;
        session.Cfg.FilterUrls = "spam.example.com";

        Open(session, f => Click(f, "btnCancel"), out Form form);

        Assert.Equal("maria", Get<TextBox>(form, "Username").Text);
        Assert.Equal("s3cret", Get<TextBox>(form, "Password").Text);
        Assert.Equal("[rn]1[phone]", Get<ComboBox>(form, "PhoneFormat").Text);
        Assert.Equal("9", Get<TextBox>(form, "IntervalDetailMax").Text);
        Assert.Equal("spam.example.com", Get<TextBox>(form, "FilterUrls").Text);
        // The single initial 52 under the format [rn]1[phone] gives one preview line, 152⇟⇟,
        // followed by the caption on its own line.
        Assert.Equal($"152⇟⇟{Environment.NewLine}{Ct.PhoneInitial}", Get<Label>(form, "FilterPhoneInitialInfo").Text);
        Assert.Equal(Ct.Options, form.Text);
        Assert.Equal(Ct.Login, Get<Label>(form, "LblLogin").Text);
        Assert.Equal(Ct.Seconds, Get<Label>(form, "LblSecond3").Text);
    }

    [Fact]
    public void PhoneFormatAndInitials_UpdateThePreviewAndTheSettingsAtOnce()
    {
        AppSession session = NewSession();

        Open(session, f =>
        {
            ComboBox format = Get<ComboBox>(f, "PhoneFormat");
            // Changing the selection fires SelectedIndexChanged, which writes the format to the
            // session before any button is pressed.
            format.SelectedIndex = format.FindStringExact("[rn]1[phone]");
            // The asserts show that the plus signs are dropped and that the character between the
            // two numbers splits them into two initials. Each initial then gets its own preview
            // line.
            Get<TextBox>(f, "FilterPhoneInitial").Text = "+52\uEAF8+33";
            Click(f, "btnCancel");
        }, out Form form);

        Assert.Equal("52\uEAF833", Get<TextBox>(form, "FilterPhoneInitial").Text);
        Assert.Equal(string.Join(Environment.NewLine, "152⇟⇟", "133⇟⇟", Ct.PhoneInitial), Get<Label>(form, "FilterPhoneInitialInfo").Text);
        // Both values reach the session even though the dialog was cancelled.
        Assert.Equal("[rn]1[phone]", session.Cfg.PhoneFormat);
        Assert.Equal("52\uEAF833", session.Cfg.FilterPhoneInitial);
    }

    [Fact]
    public void SaveOnlyWithPhone_WritesTheSettingAtOnce()
    {
        AppSession session = NewSession();

        Open(session, f =>
        {
            // Setting Checked fires CheckedChanged, so the value is stored even though Cancel
            // closes the dialog.
            Get<CheckBox>(f, "IsSaveOnlyHasPhone").Checked = true;
            Click(f, "btnCancel");
        }, out _);

        Assert.True(session.Cfg.IsSaveOnlyHasPhone);
    }

    [Fact]
    public void Reset_ShowsTheDefaultSettings()
    {
        AppSession session = NewSession();
        session.Cfg.Username = "maria";
        session.Cfg.IntervalListMax = 42;

        Open(session, f =>
        {
            Click(f, "BtnReset");
            Click(f, "btnCancel");
        }, out Form form);

        // The expected values come from a fresh AppSettings, so the test follows whatever defaults
        // it carries.
        AppSettings defaults = new AppSettings();
        Assert.Equal(defaults.Username, Get<TextBox>(form, "Username").Text);
        Assert.Equal(defaults.IntervalListMax.ToString(), Get<TextBox>(form, "IntervalListMax").Text);
        Assert.Equal(defaults.FilterPhoneInitial, Get<TextBox>(form, "FilterPhoneInitial").Text);
    }

    [Fact]
    public void Ok_StoresEveryFieldWithTheEncryptedPasswordAndStamps()
    {
        AppSession session = NewSession();
        DateTime before = DateTime.Now;

        DialogResult result = Open(session, f =>
        {
            Get<TextBox>(f, "Username").Text = "maria";
            Get<TextBox>(f, "Password").Text = "s3cret";
            string[] intervals = { "IntervalListMin", "IntervalListMax", "IntervalNextPageMin", "IntervalNextPageMax", "IntervalDetailMin", "IntervalDetailMax" };
            // Index i gets i + 2, so the six boxes hold 2 to 7 in the listed order.
            for (int i = 0; i < intervals.Length; i++) Get<TextBox>(f, intervals[i]).Text = (i + 2).ToString();
            Get<TextBox>(f, "FilterUrls").Text = "spam.example.com";
            Click(f, "btnOK");
        }, out _);

        AppSettings cfg = session.Cfg;
        Assert.Equal(DialogResult.OK, result);
        Assert.Equal("maria", cfg.Username);
        Assert.NotEqual("s3cret", cfg.Password);
        // The stored password is not the typed text, yet decrypting it with the empty key name
        // returns the typed text.
        Assert.Equal("s3cret", cfg.Password.DecryptRSA(""));
        Assert.Equal(new[] { 2, 3, 4, 5, 6, 7 }, new[] { cfg.IntervalListMin, cfg.IntervalListMax, cfg.IntervalNextPageMin, cfg.IntervalNextPageMax, cfg.IntervalDetailMin, cfg.IntervalDetailMax });
        Assert.Equal("spam.example.com", cfg.FilterUrls);
        Assert.InRange(session.LastUpdate, before, DateTime.Now);
    }

    [Fact]
    public void Ok_WithANonNumberInterval_PrintsTheStepReportsNoOkAndStoresNothing()
    {
        AppSession session = NewSession();
        session.Cfg.IntervalNextPageMin = 4;
        DateTime stamp = session.LastUpdate;
        DialogResult afterOk = DialogResult.OK;
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        // Console output is captured because the failing step is reported there. The finally block
        // restores the console even if the dialog throws.
        Console.SetOut(output);
        try
        {
            Open(session, f =>
            {
                Get<TextBox>(f, "Username").Text = "maria";
                Get<TextBox>(f, "IntervalListMin").Text = "3";
                // IntervalListMin is valid and filled in before the bad field, yet it stays at its
                // default. A failed parse leaves every field unstored.
                Get<TextBox>(f, "IntervalNextPageMin").Text = "soon";
                Click(f, "btnOK");
                // This is read before Cancel. After a failed OK the DialogResult is None, so the
                // dialog stays open and Cancel has to close it.
                afterOk = f.DialogResult;
                Click(f, "btnCancel");
            }, out _);
        }
        finally
        {
            Console.SetOut(console);
        }

        Assert.Contains("btnOK_Click() пошагово 3,", output.ToString());
        Assert.Equal(DialogResult.None, afterOk);
        Assert.Equal("", session.Cfg.Username);
        Assert.Equal(1, session.Cfg.IntervalListMin);
        Assert.Equal(4, session.Cfg.IntervalNextPageMin);
        // LastUpdate gets no new stamp, because OK did not complete.
        Assert.Equal(stamp, session.LastUpdate);
    }

    [Fact]
    public void Cancel_ClosesAndLeavesTheFieldsThatOnlyOkStores()
    {
        AppSession session = NewSession();
        DateTime stamp = session.LastUpdate;

        DialogResult result = Open(session, f =>
        {
            Get<TextBox>(f, "Username").Text = "maria";
            Get<TextBox>(f, "IntervalListMax").Text = "9";
            Click(f, "btnCancel");
        }, out _);

        Assert.Equal(DialogResult.Cancel, result);
        Assert.Equal("", session.Cfg.Username);
        // Only OK copies these fields, so Username stays empty, IntervalListMax stays 5 and the
        // stamp is unchanged.
        Assert.Equal(5, session.Cfg.IntervalListMax);
        Assert.Equal(stamp, session.LastUpdate);
    }
}
