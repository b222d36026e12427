// Stand-in for the Sunny.UI forms and dialogs (SunnyUI, not served): UIForm, UIEditForm,
// UIMessageOptions and UIMessageTip, shown with plain WinForms windows and message boxes.
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Sunny.UI;

/// <summary>
/// Imitates Sunny.UI's forms with plain WinForms pieces: dialogs become message boxes opened on the
/// form's own thread, the edit form adds OK and Cancel buttons, and tips and the loading note are
/// borderless windows shown on the first open form's UI thread.
/// </summary>
public class UIForm : Form
{
    public bool AllowShowTitle { get; set; }
    public bool ShowTitle { get; set; }
    public int PageIndex { get; set; }
    public Color RectColor { get; set; }
    public UIStyle Style { get; set; }
    public int Symbol { get; set; }

    public void Render()
    {
    }

    /// <summary>
    /// Here style and showMask are ignored: the question is a plain Windows message box, not
    /// Sunny.UI's styled dialog with its mask.
    /// </summary>
    public bool ShowAskDialog(string title, string message, UIStyle style, bool showMask)
    {
        return Box(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
    }

    public void ShowSuccessDialog(string message, bool showMask)
    {
        Box(message, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    public void ShowInfo(string title, string message)
    {
        Box(message, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    // Message boxes open on the form's own thread, whichever thread asks.
    private DialogResult Box(string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon)
    {
        if (InvokeRequired)
            return (DialogResult)Invoke(new Func<DialogResult>(() => Box(message, title, buttons, icon)));
        return MessageBox.Show(this, message, title, buttons, icon);
    }
}

// A form with OK and Cancel below its content; IsOK is true only when OK closed it.
public class UIEditForm : UIForm
{
    protected Button btnOK = new OkButton { Text = "OK" };
    private DialogResult? pending;
    private Panel pnlButtons = new Panel { Dock = DockStyle.Bottom, Height = 44 };

    public UIEditForm()
    {
        var btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
        btnOK.SetBounds(pnlButtons.Width - 180, 10, 80, 26);
        btnCancel.SetBounds(pnlButtons.Width - 90, 10, 80, 26);
        btnOK.Anchor = btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        pnlButtons.Controls.Add(btnOK);
        pnlButtons.Controls.Add(btnCancel);
        Controls.Add(pnlButtons);
        CancelButton = btnCancel;
    }

    public bool IsOK => DialogResult == DialogResult.OK;

    protected override void OnLoad(EventArgs e)
    {
        // docked first, so content docked Fill by the subclass stays above the buttons
        pnlButtons.SendToBack();
        base.OnLoad(e);
    }

    // As in WinForms, DialogResult is OK while OK's Click handlers run, and one that sets it back to
    // None keeps the form open (Mono closes a dialog as soon as its DialogResult is set).
    public new DialogResult DialogResult
    {
        get => pending ?? base.DialogResult;
        set
        {
            if (pending != null) pending = value;
            else base.DialogResult = value;
        }
    }

    private class OkButton : Button
    {
        protected override void OnClick(EventArgs e)
        {
            var form = (UIEditForm)FindForm();
            form.pending = DialogResult.OK;
            base.OnClick(e);
            var result = form.pending.Value;
            form.pending = null;
            form.DialogResult = result;
        }
    }
}

// A dialog offering up to four choices; SelectedIndex is the one chosen, -1 when none.
public class UIMessageOptions : UIForm
{
    private readonly Label message;

    public UIMessageOptions(string title, string text, string caption)
    {
        Text = caption;
        message = new Label { Text = title + Environment.NewLine + text, AutoSize = true, Margin = new Padding(10) };
    }

    public string Button1Text { get; set; }
    public string Button2Text { get; set; }
    public string Button3Text { get; set; }
    public string Button4Text { get; set; }
    public int Button1Symbol { get; set; }
    public int Button2Symbol { get; set; }
    public int Button3Symbol { get; set; }
    public int Button4Symbol { get; set; }
    public bool IsRadioButton { get; set; }
    public int SelectedIndex { get; private set; } = -1;

    public void SetCenterFrm(bool toParent)
    {
        StartPosition = toParent ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
    }

    public Task OpenAsync()
    {
        var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoScroll = true };
        flow.Controls.Add(message);
        var texts = new[] { Button1Text, Button2Text, Button3Text, Button4Text };
        for (int i = 0; i < texts.Length; i++)
        {
            if (string.IsNullOrEmpty(texts[i])) continue;
            int index = i;
            var button = new Button { Text = texts[i], AutoSize = true };
            button.Click += (s, e) =>
            {
                SelectedIndex = index;
                Close();
            };
            flow.Controls.Add(button);
        }
        Controls.Add(flow);
        ShowDialog();
        return Task.CompletedTask;
    }
}

// Short-lived notes near the screen centre, shown on the UI thread of the first open form.
public static class UIMessageTip
{
    private static Form loading;

    public static void Show(string text)
    {
        Note(text, 1000);
    }

    /// <summary>
    /// Here style, point and floating are ignored; only the text and the delay count.
    /// </summary>
    public static void ShowOk(string text, int delay = 1000, object style = null, object point = null, bool floating = true)
    {
        Note(text, delay);
    }

    public static void ShowError(string text)
    {
        Note(text, 2000);
    }

    public static void ShowAsync(object text, int delay)
    {
        Note(Convert.ToString(text), delay);
    }

    /// <summary>
    /// The id is ignored here: only one loading note exists at a time, and showing a new one closes
    /// the last.
    /// </summary>
    public static void ShowLoading(string text, int id)
    {
        OnUi(() =>
        {
            loading?.Close();
            loading = new TipForm(text ?? "...");
            loading.Show();
        });
    }

    public static void ShowLoadingClose(int id)
    {
        OnUi(() =>
        {
            loading?.Close();
            loading = null;
        });
    }

    private static void Note(string text, int delay)
    {
        OnUi(() =>
        {
            var tip = new TipForm(text);
            var timer = new Timer { Interval = delay > 0 ? delay : 1000 };
            timer.Tick += (s, e) =>
            {
                timer.Dispose();
                tip.Close();
            };
            tip.Show();
            timer.Start();
        });
    }

    private static void OnUi(Action action)
    {
        var owner = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
        if (owner != null && owner.IsHandleCreated)
            owner.BeginInvoke(action);
    }

    private class TipForm : Form
    {
        public TipForm(string text)
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.CenterScreen;
            BackColor = Color.LightYellow;
            var label = new Label { Text = text, AutoSize = true, Padding = new Padding(10) };
            Controls.Add(label);
            ClientSize = label.PreferredSize;
        }

        protected override bool ShowWithoutActivation => true;
    }
}
