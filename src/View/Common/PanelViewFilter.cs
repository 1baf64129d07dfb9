/*
 * Lets the user build a string predicate in a popup panel and passes it to the FilterMethod
 * callback. Apply builds either a regular-expression matcher or an include/exclude pattern matcher
 * from the text boxes, then stores it in LastFilter. Unapply, Cancel and handle destruction clear
 * LastFilter and pass an accept-all predicate. FilterMethod is invoked without a null check, so it
 * must be assigned before any of these run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;

namespace LanvoNix.View.Common
{
    [ToolboxItem(false)]
    public class PanelViewFilter : UserControl, IPopupSupport
    {
        /// <summary>
        /// Predicate from the last Apply; null after Unapply, Cancel or handle destruction.
        /// </summary>
        private Func<string, bool> _lastFilter;

        public Func<string, bool> LastFilter
        {
            get { return _lastFilter; }
        }
        /// <summary>
        /// Receives each new predicate; the caller applies it to the strings it shows.
        /// </summary>
        public Action<Func<string, bool>> FilterMethod;

        private UserPanelTrail panel1;
        private UserButtonTrail btnYes;
        private UserButtonTrail btnNo;
        private UserButtonTrail btnCancel;
        private Panel panel2;
        private CheckBox cbUseFilter;
        private TextBox tbFilter;
        private TextBox tbFilterNot;
        private UserShape userShape1;
        private UserShape userShape2;
        private Label userShape3;
        private IContainer components = null;

        public PanelViewFilter()
        {
            InitializeComponent();
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            _lastFilter = null;
            // Passing accept-all here means no filter stays in effect once the panel's handle is
            // gone.
            FilterMethod(f => true);

            base.OnHandleDestroyed(e);
        }

        private void BtnYes_Click(object sender, EventArgs e)
        {
            var txt = tbFilter.Text;
            // In regex mode the whole include text, newlines included, is one pattern and the
            // exclude box is ignored.
            if (cbUseFilter.Checked)
            {
                Regex regex;
                try
                {
                    // An invalid pattern throws ArgumentException; the warning is shown and the
                    // previous filter is left untouched.
                    regex = new Regex(txt);
                }
                catch (ArgumentException ex)
                {
                    MessageBox.Show(this, ex.Message, Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                _lastFilter = src =>
                {
                    try
                    {
                        return regex.IsMatch(src);
                    }
                    catch
                    {
                        // Any exception during matching lets the string pass instead of hiding it.
                        return true;
                    }
                };
            }
            else
            {
                // Each non-blank line becomes a group of lowercase comma-separated terms; lines
                // are ORed and terms are ANDed. For example, the lines "foo,bar" and "baz" give
                // [[foo,bar],[baz]].
                var itemOk = tbFilter.Lines
                    .Select(f => f.Trim())
                    .Where(f => !string.IsNullOrWhiteSpace(f))
                    .Select(f => f.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Where(g => !string.IsNullOrWhiteSpace(g)).Select(g => g.ToLower()).ToList()).ToList();
                var itemNg = tbFilterNot.Lines
                    .Select(f => f.Trim())
                    .Where(f => !string.IsNullOrWhiteSpace(f))
                    .Select(f => f.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Where(g => !string.IsNullOrWhiteSpace(g)).Select(g => g.ToLower()).ToList()).ToList();
                _lastFilter = src =>
                {
                    var srcferstr = src.ToLower();
                    var costOk = itemOk.Any(item => item.All(f => srcferstr.Contains(f)));
                    var costNg = itemNg.Any(item => item.All(f => srcferstr.Contains(f)));
                    // An empty group list places no restriction. "Foo Bar" passes the include list
                    // [[foo,bar],[baz]], but fails if the exclude list is [[bar]].
                    return (itemOk.Count <= 0 || costOk) && (itemNg.Count <= 0 || !costNg);
                };
            }
            FilterMethod(_lastFilter);
        }

        private void BtnNo_Click(object sender, EventArgs e)
        {
            _lastFilter = null;
            FilterMethod(src => true);
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            _lastFilter = null;
            FilterMethod(src => true);
            // Cancel also closes the hosting form when there is one.
            if (ParentForm != null)
                ParentForm.Close();
        }

        private void CbUseFilter_CheckedChanged(object sender, EventArgs e)
        {
            // Regex mode widens the include box to span the panel and hides the exclude box, its
            // label and the hint.
            if (cbUseFilter.Checked)
            {
                tbFilter.Width = 444;
                userShape2.Visible = false;
                userShape3.Visible = false;
                tbFilterNot.Visible = false;
            }
            else
            {
                tbFilter.Width = 217;
                userShape2.Visible = true;
                userShape3.Visible = true;
                tbFilterNot.Visible = true;
            }
        }

        #region IPopupSupport implementation

        public string Title
        {
            get { return "Contents Filter"; }
        }

        public bool Resizable
        {
            get { return false; }
        }

        public bool IgnoreEscape
        {
            get { return false; }
        }

        public void DoPrerequisites()
        {
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the two pattern boxes, the regex checkbox and the three buttons, and wires
        /// their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            panel2 = new Panel();
            userShape2 = new UserShape();
            userShape1 = new UserShape();
            cbUseFilter = new CheckBox();
            tbFilter = new TextBox();
            tbFilterNot = new TextBox();
            userShape3 = new Label();
            panel1 = new UserPanelTrail();
            btnYes = new UserButtonTrail();
            btnNo = new UserButtonTrail();
            btnCancel = new UserButtonTrail();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            //
            // panel2
            //
            panel2.Controls.Add(userShape2);
            panel2.Controls.Add(userShape1);
            panel2.Controls.Add(cbUseFilter);
            panel2.Controls.Add(tbFilter);
            panel2.Controls.Add(tbFilterNot);
            panel2.Controls.Add(userShape3);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Padding = new Padding(5);
            panel2.Size = new Size(468, 200);
            panel2.TabIndex = 2;
            //
            // userShape2
            //
            userShape2.Alignment = StringAlignment.Near;
            userShape2.AllowNarrowSetWidth = true;
            userShape2.CustomObject = null;
            userShape2.Location = new Point(239, 10);
            userShape2.Margin = new Padding(3, 1, 3, 1);
            userShape2.Name = "userShape2";
            userShape2.Offset = new Point(1, 0);
            userShape2.Shape = UserShape.ShapeType.LabelEmptyBackColor;
            userShape2.Size = new Size(88, 15);
            userShape2.TabIndex = 7;
            userShape2.Text = "Exclued Patterns";
            //
            // userShape1
            //
            userShape1.Alignment = StringAlignment.Near;
            userShape1.AllowNarrowSetWidth = true;
            userShape1.CustomObject = null;
            userShape1.Location = new Point(12, 10);
            userShape1.Margin = new Padding(3, 1, 3, 1);
            userShape1.Name = "userShape1";
            userShape1.Offset = new Point(1, 0);
            userShape1.Shape = UserShape.ShapeType.LabelEmptyBackColor;
            userShape1.Size = new Size(88, 15);
            userShape1.TabIndex = 7;
            userShape1.Text = "Include Patterns";
            //
            // cbUseFilter
            //
            cbUseFilter.Location = new Point(313, 173);
            cbUseFilter.Name = "cbUseFilter";
            cbUseFilter.Size = new Size(152, 19);
            cbUseFilter.TabIndex = 1;
            cbUseFilter.Text = "Use regular expression";
            cbUseFilter.CheckedChanged += CbUseFilter_CheckedChanged;
            //
            // tbFilter
            //
            tbFilter.Location = new Point(12, 26);
            tbFilter.Multiline = true;
            tbFilter.Name = "tbFilter";
            tbFilter.Size = new Size(217, 141);
            tbFilter.TabIndex = 0;
            //
            // tbFilterNot
            //
            tbFilterNot.Location = new Point(239, 26);
            tbFilterNot.Multiline = true;
            tbFilterNot.Name = "tbFilterNot";
            tbFilterNot.Size = new Size(217, 141);
            tbFilterNot.TabIndex = 0;
            //
            // userShape3
            //
            userShape3.Font = new Font("Segoe UI", 8f);
            userShape3.ForeColor = Color.Maroon;
            userShape3.Location = new Point(12, 173);
            userShape3.Margin = new Padding(0);
            userShape3.Name = "userShape3";
            userShape3.Size = new Size(298, 19);
            userShape3.TabIndex = 7;
            userShape3.Text = "* Each line: OR condition, Comma in line: AND condition";
            userShape3.TextAlign = ContentAlignment.MiddleLeft;
            //
            // panel1
            //
            panel1.Controls.Add(btnYes);
            panel1.Controls.Add(btnNo);
            panel1.Controls.Add(btnCancel);
            panel1.Dock = DockStyle.Bottom;
            panel1.ForeColor = Color.FromArgb(88, 115, 144);
            panel1.Location = new Point(0, 200);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(9);
            panel1.Size = new Size(468, 46);
            panel1.TabIndex = 1;
            //
            // btnYes
            //
            btnYes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnYes.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            btnYes.ForeColor = Color.FromArgb(255, 255, 255);
            btnYes.Image = null;
            btnYes.ImagePadding = new Padding(0);
            btnYes.Location = new Point(249, 12);
            btnYes.Name = "btnYes";
            btnYes.Padding = new Padding(0, 0, 0, 2);
            btnYes.Size = new Size(65, 22);
            btnYes.TabIndex = 0;
            btnYes.Text = "&Apply";
            btnYes.UseFocusCues = true;
            btnYes.Click += BtnYes_Click;
            //
            // btnNo
            //
            btnNo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnNo.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            btnNo.ForeColor = Color.FromArgb(255, 255, 255);
            btnNo.Image = null;
            btnNo.ImagePadding = new Padding(0);
            btnNo.Location = new Point(320, 12);
            btnNo.Name = "btnNo";
            btnNo.Padding = new Padding(0, 0, 0, 2);
            btnNo.Size = new Size(65, 22);
            btnNo.TabIndex = 1;
            btnNo.Text = "&Unapply";
            btnNo.UseFocusCues = true;
            btnNo.Click += BtnNo_Click;
            //
            // btnCancel
            //
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            btnCancel.ForeColor = Color.FromArgb(255, 255, 255);
            btnCancel.Image = null;
            btnCancel.ImagePadding = new Padding(0);
            btnCancel.Location = new Point(391, 12);
            btnCancel.Name = "btnCancel";
            btnCancel.Padding = new Padding(0, 0, 0, 2);
            btnCancel.Size = new Size(65, 22);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "&Cancel";
            btnCancel.UseFocusCues = true;
            btnCancel.Click += BtnCancel_Click;
            //
            // PanelViewFilter
            //
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(235, 240, 247);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Font = new Font("Segoe UI", 9f);
            ForeColor = Color.FromArgb(34, 41, 59);
            Name = "PanelViewFilter";
            Size = new Size(468, 246);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
