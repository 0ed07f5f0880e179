// Stand-in for the UI library the programs use (not available here): the message box and the
// file and folder dialogs. Each has a static Answer hook: when a test sets it, nothing is shown and
// the hook gives the answer.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraMessageBoxAutoCloseOptions
    {
        /// <summary>Milliseconds after which the box closes with its default button; 0 keeps it open.</summary>
        public int Delay { get; set; }
        public bool ShowTimerOnDefaultButton { get; set; }
    }

    public class XtraMessageShowingArgs : EventArgs
    {
        public XtraMessageShowingArgs(Form form)
        {
            Form = form;
        }

        /// <summary>The box about to be shown; its buttons are SimpleButtons among its Controls.</summary>
        public Form Form { get; }
    }

    public class XtraMessageBoxArgs
    {
        public string Caption { get; set; } = "";
        public string Text { get; set; } = "";
        public DialogResult[] Buttons { get; set; }
        public Icon Icon { get; set; }
        public int DefaultButtonIndex { get; set; }
        public XtraMessageBoxAutoCloseOptions AutoCloseOptions { get; } = new XtraMessageBoxAutoCloseOptions();

        /// <summary>Raised with the box before it is shown, so its buttons can be restyled.</summary>
        public event EventHandler<XtraMessageShowingArgs> Showing;

        internal void RaiseShowing(Form form) => Showing?.Invoke(form, new XtraMessageShowingArgs(form));
    }

    /// <summary>A small modal box with an icon, a text and one SimpleButton per result.</summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// When set, Show builds the box and raises Showing but does not show it, and returns
        /// what this gives instead.
        /// </summary>
        public static Func<XtraMessageBoxArgs, DialogResult> Answer { get; set; }

        /// <summary>The text of the last box asked for.</summary>
        public static string LastText { get; set; }

        public static DialogResult Show(XtraMessageBoxArgs args)
        {
            LastText = args.Text;
            var results = args.Buttons != null && args.Buttons.Length > 0 ? args.Buttons : new[] { DialogResult.OK };
            using (var form = new Form())
            {
                form.Text = args.Caption ?? "";
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MaximizeBox = false;
                form.MinimizeBox = false;
                form.ShowInTaskbar = false;

                var left = 16;
                if (args.Icon != null)
                {
                    form.Controls.Add(new PictureBox { Image = args.Icon.ToBitmap(), Bounds = new Rectangle(16, 16, 32, 32) });
                    left = 60;
                }
                var label = new Label { Text = args.Text ?? "", AutoSize = true, MaximumSize = new Size(420, 0), Location = new Point(left, 20) };
                form.Controls.Add(label);

                var buttons = results.Select(result => new SimpleButton
                {
                    Text = result.ToString(),
                    DialogResult = result,
                    Size = new Size(80, 26)
                }).ToList();
                foreach (var button in buttons)
                {
                    var result = button.DialogResult;
                    button.Click += (s, e) => form.DialogResult = result;
                    form.Controls.Add(button);
                }
                var index = Math.Max(0, Math.Min(args.DefaultButtonIndex, buttons.Count - 1));
                var defaultButton = buttons[index];
                form.AcceptButton = defaultButton as IButtonControl;
                var cancel = buttons.FirstOrDefault(b => b.DialogResult == DialogResult.Cancel) ?? (buttons.Count == 1 ? defaultButton : null);
                form.CancelButton = cancel as IButtonControl;

                args.RaiseShowing(form);
                Layout(form, label, args.Icon != null, buttons);

                if (Answer != null) return Answer(args);

                var delay = args.AutoCloseOptions.Delay;
                using (var timer = new Timer { Interval = 100 })
                {
                    if (delay > 0)
                    {
                        var caption = defaultButton.Text;
                        var closeAt = DateTime.Now.AddMilliseconds(delay);
                        timer.Tick += (s, e) =>
                        {
                            var remaining = closeAt - DateTime.Now;
                            if (remaining <= TimeSpan.Zero)
                            {
                                timer.Stop();
                                form.DialogResult = defaultButton.DialogResult;
                                return;
                            }
                            if (args.AutoCloseOptions.ShowTimerOnDefaultButton)
                            {
                                defaultButton.Text = $"{caption} ({Math.Ceiling(remaining.TotalSeconds)})";
                            }
                        };
                        timer.Start();
                    }
                    form.Shown += (s, e) => defaultButton.Focus();
                    var owner = Form.ActiveForm;
                    form.StartPosition = owner != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
                    return owner != null ? form.ShowDialog(owner) : form.ShowDialog();
                }
            }
        }

        private static void Layout(Form form, Label label, bool hasIcon, List<SimpleButton> buttons)
        {
            var size = label.GetPreferredSize(new Size(420, 0));
            var top = Math.Max(label.Top + size.Height, hasIcon ? 48 : 0) + 20;
            var buttonsWidth = buttons.Sum(b => b.Width) + 8 * (buttons.Count - 1);
            var width = Math.Max(Math.Max(label.Left + size.Width + 20, buttonsWidth + 32), 240);
            var x = (width - buttonsWidth) / 2;
            foreach (var button in buttons)
            {
                button.Location = new Point(x, top);
                x += button.Width + 8;
            }
            form.ClientSize = new Size(width, top + buttons.Max(b => b.Height) + 14);
        }
    }

    /// <summary>What the open and the save file dialog share: their settings and how they are shown.</summary>
    public abstract class XtraFileDialogBase : Component
    {
        internal XtraFileDialogBase()
        {
        }

        public string Filter { get; set; } = "";
        public string Title { get; set; } = "";
        public string FileName { get; set; } = "";
        public string InitialDirectory { get; set; } = "";
        public FormStartPosition StartPosition { get; set; }

        /// <summary>Shows a file dialog of the given kind, or, when the dialog's Answer hook (answer) is set, none.</summary>
        internal DialogResult ShowFileDialog<TDialog>(Func<string> answer) where TDialog : FileDialog, new()
        {
            if (answer != null) return FileDialogs.Answered(answer(), path => FileName = path);
            using (var dialog = new TDialog())
            {
                return FileDialogs.Show(dialog, Filter, Title, FileName, InitialDirectory, path => FileName = path);
            }
        }
    }

    public class XtraOpenFileDialog : XtraFileDialogBase
    {
        /// <summary>When set, ShowDialog shows nothing: a path gives OK with that file, null gives Cancel.</summary>
        public static Func<string> Answer { get; set; }

        public DialogResult ShowDialog()
        {
            return ShowFileDialog<OpenFileDialog>(Answer);
        }
    }

    public class XtraSaveFileDialog : XtraFileDialogBase
    {
        /// <summary>When set, ShowDialog shows nothing: a path gives OK with that file, null gives Cancel.</summary>
        public static Func<string> Answer { get; set; }

        public DialogResult ShowDialog()
        {
            return ShowFileDialog<SaveFileDialog>(Answer);
        }
    }

    public class XtraFolderBrowserDialog : Component
    {
        /// <summary>When set, ShowDialog shows nothing: a path gives OK with that folder, null gives Cancel.</summary>
        public static Func<string> Answer { get; set; }

        public string SelectedPath { get; set; } = "";

        public DialogResult ShowDialog()
        {
            if (Answer != null) return FileDialogs.Answered(Answer(), path => SelectedPath = path);
            using (var dialog = new FolderBrowserDialog { SelectedPath = SelectedPath })
            {
                var result = FileDialogs.ShowDialog(dialog);
                if (result == DialogResult.OK) SelectedPath = dialog.SelectedPath;
                return result;
            }
        }
    }

    internal static class FileDialogs
    {
        internal static DialogResult Answered(string path, Action<string> store)
        {
            if (path == null) return DialogResult.Cancel;
            store(path);
            return DialogResult.OK;
        }

        internal static DialogResult Show(FileDialog dialog, string filter, string title, string fileName,
            string initialDirectory, Action<string> store)
        {
            dialog.Filter = filter ?? "";
            dialog.Title = title ?? "";
            dialog.FileName = fileName ?? "";
            dialog.InitialDirectory = initialDirectory ?? "";
            var result = ShowDialog(dialog);
            if (result == DialogResult.OK) store(dialog.FileName);
            return result;
        }

        internal static DialogResult ShowDialog(CommonDialog dialog)
        {
            var owner = Form.ActiveForm;
            return owner != null ? dialog.ShowDialog(owner) : dialog.ShowDialog();
        }
    }
}
