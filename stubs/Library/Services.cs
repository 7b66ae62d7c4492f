// Stand-in for the framework's services: message boxes (Dlg), resource texts and images
// (ResourceServer, texts from the DTM's data/ResourceString.xml, images as blank placeholders),
// the print view, the OEM login, tracing and the user action log.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace DRAVEVIO.DTM500.Library
{
    public class Dlg : IDlg
    {
        static Dlg _instance;

        public static IDlg GetInstance { get { return _instance ?? (_instance = new Dlg()); } }

        /// <summary>Answers that a test gives instead of a user, taken in order; none left shows a real message box.</summary>
        public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();

        /// <summary>The texts of the message boxes shown so far.</summary>
        public static readonly List<string> Shown = new List<string>();

        /// <summary>File names a test gives instead of a user in a file dialog, taken in order; none left shows a real dialog.</summary>
        public static readonly Queue<string> FileNames = new Queue<string>();

        public IAppletItemManager AppletItemMngRef { get; set; }

        public ICComDlg ComDlg { get { return new ComDlg(); } }

        /// <summary>The folder the DTM is installed in (that of the running program).</summary>
        public string GetInstallationRoot { get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar; } }

        public void CleanUp() { AppletItemMngRef = null; }

        public DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, int helpId, string caption, string detail, long timeout)
        {
            Shown.Add(text);
            if (Answers.Count > 0)
                return Answers.Dequeue();
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }

        /// <summary>Texts a test types into input dialogs instead of a user, taken in order (null: the user cancels); none left shows a real dialog.</summary>
        public static readonly Queue<string> Inputs = new Queue<string>();

        /// <summary>The OEM service password of the frame's installation, which the OEM login checks.</summary>
        public static string OemPassword = "";

        /// <summary>The OEM login: OK for the right password, Cancel when the user cancels, No for a wrong password.</summary>
        public DialogResult DTGInputDlgForOEM()
        {
            string text;
            if (Inputs.Count > 0)
                text = Inputs.Dequeue();
            else
            {
                using (var form = new Form { Text = "OEM", FormBorderStyle = FormBorderStyle.FixedDialog, ClientSize = new Size(260, 70), StartPosition = FormStartPosition.CenterScreen, MinimizeBox = false, MaximizeBox = false })
                {
                    var box = new TextBox { UseSystemPasswordChar = true, Location = new Point(10, 10), Width = 240 };
                    var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(94, 38) };
                    var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(175, 38) };
                    form.Controls.AddRange(new Control[] { box, ok, cancel });
                    form.AcceptButton = ok;
                    form.CancelButton = cancel;
                    text = form.ShowDialog() == DialogResult.OK ? box.Text : null;
                }
            }
            if (text == null)
                return DialogResult.Cancel;
            return text == OemPassword ? DialogResult.OK : DialogResult.No;
        }

        /// <summary>An error message of a component, shown like any other message box; debug messages are only traced.</summary>
        public void DTGErrorMsg(string component, SeverityLevel severity, string message)
        {
            if (severity == SeverityLevel.Debug)
            {
                DebugTrace.LogError(component, message);
                return;
            }
            DTGMessageBox(message, MessageBoxButtons.OK, severity == SeverityLevel.Error ? MessageBoxIcon.Error : MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, component, "", 0);
        }

        public DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, int helpId, string caption, string detail, int timeout, bool flag, string extra)
        {
            return DTGMessageBox(text, buttons, icon, defaultButton, helpId, caption, detail, timeout);
        }

        public DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options, string caption, string detail, long timeout)
        {
            return DTGMessageBox(text, buttons, icon, defaultButton, 0, caption, detail, timeout);
        }
    }

    /// <summary>Texts of the DTM's data/ResourceString.xml in the current culture (an attribute per culture); an unknown key gives the key.</summary>
    public class ResourceServer : IResourceServer
    {
        static Dictionary<string, XmlElement> _strings;
        string _culture = "en-US";

        static Dictionary<string, XmlElement> Strings
        {
            get
            {
                if (_strings == null)
                {
                    _strings = new Dictionary<string, XmlElement>();
                    string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "ResourceString.xml");
                    if (File.Exists(path))
                    {
                        var doc = new XmlDocument();
                        doc.Load(path);
                        foreach (XmlElement e in doc.SelectNodes("//String"))
                            _strings[e.GetAttribute("id")] = e;
                    }
                }
                return _strings;
            }
        }

        public void SetCulture(string cultureName) { _culture = cultureName; }

        public void SetCulture(int lcid) { _culture = new CultureInfo(lcid).Name; }

        public string GetString(string resourceName)
        {
            XmlElement e;
            if (resourceName == null || !Strings.TryGetValue(resourceName, out e))
                return resourceName;
            if (e.HasAttribute(_culture))
                return e.GetAttribute(_culture);
            return e.HasAttribute("en-US") ? e.GetAttribute("en-US") : resourceName;
        }

        public string GetStringFromFile(string resourceId, string dtmName) { return GetString(resourceId); }

        /// <summary>A blank placeholder icon.</summary>
        public Icon GetIconFromFile(string resourceId, string dtmName) { return Icon.FromHandle(new Bitmap(16, 16).GetHicon()); }

        /// <summary>A blank placeholder image.</summary>
        public Image GetImageFromFile(string resourceId, string dtmName) { return new Bitmap(16, 16); }
    }

    public interface IDlgHelp
    {
        void ShowHelp(Control owner, int countryCode, string helpFile);
    }

    /// <summary>F1 help: opens the help file at the owner's topic (IContextHelp); a missing file is only traced.</summary>
    public class DlgHelp : IDlgHelp
    {
        public void ShowHelp(Control owner, int countryCode, string helpFile)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, (helpFile ?? "").Replace('\\', Path.DirectorySeparatorChar));
            if (!File.Exists(path))
            {
                DebugTrace.LogError("Help", "help file not found: " + path);
                return;
            }
            var topic = owner as IContextHelp;
            Help.ShowHelp(owner, path, HelpNavigator.TopicId, topic != null ? topic.ContextHelpID.ToString(CultureInfo.InvariantCulture) : null);
        }
    }

    public static class DebugTrace
    {
        public static void LogError(string component, string message) { Trace.WriteLine(component + ": " + message); }

        public static void LogError(string component, Severity severity, string message) { Trace.WriteLine(component + " [" + severity + "]: " + message); }
    }

    public class DTGDebuggerHelper
    {
        static readonly DTGDebuggerHelper _instance = new DTGDebuggerHelper();

        public static DTGDebuggerHelper GetInstance { get { return _instance; } }

        public void DTGTraceMessage(string component, Severity severity, string message) { DebugTrace.LogError(component, severity, message); }
    }

    /// <summary>Bits of a notification's state info a view may skip: the first notification after a registration or an echo of its own write (the value is not new), and one of a shed update.</summary>
    public static class UPD_STATE
    {
        public const int UPD_NOT_AVAIL = AppletItemManager.OwnOrFirstNotify;
        public const int UPD_SHED = 16;
    }

    /// <summary>The print view: the DTM's device parameters with their values, in a window to print from.</summary>
    public class DTMPrintView : IView
    {
        AppletItemManager _store;
        Form _window;

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _store = clsAppletItemManager as AppletItemManager;
            return _store != null ? ViewResult.SUCCESS : ViewResult.FAIL;
        }

        public ViewResult Show()
        {
            if (_store == null)
                return ViewResult.FAIL;
            var lines = new List<string>();
            foreach (string name in _store.Description.Items.Keys)
            {
                object value = _store.Get(name, false);
                var array = value as int[];
                lines.Add(name + " = " + (array != null ? string.Join(",", array) : Convert.ToString(value, CultureInfo.InvariantCulture)));
            }
            var text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = string.Join(Environment.NewLine, lines) };
            var print = new Button { Text = "Print", Dock = DockStyle.Bottom };
            print.Click += delegate
            {
                var document = new System.Drawing.Printing.PrintDocument();
                document.PrintPage += (s, e) => e.Graphics.DrawString(text.Text, text.Font, Brushes.Black, e.MarginBounds);
                using (var dialog = new PrintDialog { Document = document })
                    if (dialog.ShowDialog() == DialogResult.OK)
                        document.Print();
            };
            _window = new Form { Text = "Print", Width = 500, Height = 600 };
            _window.Controls.Add(text);
            _window.Controls.Add(print);
            _window.Show();
            return ViewResult.SUCCESS;
        }

        public ViewResult Hide()
        {
            if (_window != null)
                _window.Hide();
            return ViewResult.SUCCESS;
        }

        public ViewResult Destroy()
        {
            if (_window != null)
                _window.Close();
            return ViewResult.SUCCESS;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong) { return ViewResult.SUCCESS; }
    }

    /// <summary>The user action log of the frame.</summary>
    public static class DTGUserActionLogUtils
    {
        public static readonly List<string> Entries = new List<string>();

        public static void Log(IExposed exposed, string message) { Entries.Add(message); }
    }

    /// <summary>The common file dialog: a WinForms save dialog, or the file name a test queued in Dlg.FileNames.</summary>
    public class ComDlg : ICComDlg
    {
        public bool AddExtension { get; set; }
        public string DefaultExt { get; set; }
        public string FileName { get; set; }
        public string Filter { get; set; }
        public string Title { get; set; }

        /// <summary>Asks for the file to save to; returns the DialogResult as a number.</summary>
        public int ShowSaveFileDialog()
        {
            Dlg.Shown.Add(Title);
            if (Dlg.FileNames.Count > 0)
            {
                FileName = Dlg.FileNames.Dequeue();
                return (int)(FileName == null ? DialogResult.Cancel : DialogResult.OK);
            }
            using (var dialog = new SaveFileDialog { AddExtension = AddExtension, DefaultExt = DefaultExt, FileName = FileName, Filter = Filter, Title = Title })
            {
                DialogResult result = dialog.ShowDialog();
                FileName = dialog.FileName;
                return (int)result;
            }
        }
    }
}
