using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.View.Borderless;

namespace LanvoNix.Util
{
    /// <summary>
    /// Popup that asks for the password; OK or Cancel closes it.
    /// </summary>
    [ToolboxItem(false)]
    public class PanelPassword : UserControl, IPopupSupport
    {
        private readonly TextBox _tbPassword = new TextBox { UseSystemPasswordChar = true, Left = 20, Top = 45, Width = 260 };

        public PanelPassword()
        {
            var label = new Label { Text = "Enter the password to apply the settings.", Left = 20, Top = 15, Width = 260 };
            var btnOk = new Button { Text = "OK", Left = 110, Top = 85, Width = 80 };
            var btnCancel = new Button { Text = "Cancel", Left = 200, Top = 85, Width = 80 };
            btnOk.Click += (s, e) => Close(DialogResult.OK);
            btnCancel.Click += (s, e) => Close(DialogResult.Cancel);
            _tbPassword.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Close(DialogResult.OK); };
            Controls.AddRange(new Control[] { label, _tbPassword, btnOk, btnCancel });
            Width = 300;
            Height = 125;
        }

        public string Password => _tbPassword.Text;

        public string Title => "Password";
        public bool Resizable => false;
        public bool IgnoreEscape => false;

        public void DoPrerequisites()
        {
            _tbPassword.Select();
        }

        private void Close(DialogResult dr)
        {
            if (ParentForm != null) ParentForm.DialogResult = dr;
        }
    }
}
