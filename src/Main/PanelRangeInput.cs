/*
 * A popup control that collects an IPv4 range as three fixed octets plus a start and an end for
 * the last octet, and expands it into a list of addresses. The constructor makes the four octet
 * boxes behave as one address field: digits only, with focus moving on '.', on a full three-digit
 * octet and on arrow keys at the text edges, while Tab leaves the group as a whole. OnLoad fills
 * the five boxes from Range and Append, or from a default around this host's address. Apply parses
 * every box, writes Range, Append and Result back, and sets the parent form's DialogResult; Cancel
 * only sets DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;

using LanvoNix.Presentation;

namespace LanvoNix.Main {
    [System.ComponentModel.ToolboxItem(false)]
    public class PanelRangeInput : UserControl, View.Borderless.IPopupSupport {
        /// <summary>
        /// Read in OnLoad to choose the radio button, and replaced from rbAppend when Apply
        /// succeeds.
        /// </summary>
        public bool Append { get; set; }
        public List<Byte> Range { get; set; }
        /// <summary>
        /// Assigned only by a successful Apply; it holds the expanded addresses in ascending order.
        /// </summary>
        public List<IPAddress> Result { get; set; }

        public PanelRangeInput() {
            InitializeComponent();

            // The boxes are created by InitializeComponent, so it must run first; the argument
            // order tb1..tb4 defines which box is "next" and "previous" for every focus jump.
            InitializeTextBoxes(tb1, tb2, tb3, tb4);
            InitializeTextBoxRange(tbEnd);
        }

        protected override void OnLoad(EventArgs e) {
            // Range uses five bytes: the first three octets, then the start and the end of the
            // last octet. Anything shorter is replaced with a range around this host's first IPv4
            // address, or around the loopback address when the host has none.
            if (Range == null || Range.Count < 5) {
                var ip = Dns.GetHostEntry(Dns.GetHostName())
                    .AddressList
                    .Where(f => f.AddressFamily == AddressFamily.InterNetwork)
                    .FirstOrDefault()
                    ?? IPAddress.Loopback;

                var bs = ip.GetAddressBytes();
                // The arithmetic is done in int before the cast, so nothing wraps: a last octet of
                // 3 gives Max(-2,1)=1 to 8, and 252 gives 247 to Min(257,254)=254.
                var min = (byte)Math.Max(bs[3] - 5, 1);
                var max = (byte)Math.Min(bs[3] + 5, 254);

                Range = new List<byte>();
                Range.Add(bs[0]);
                Range.Add(bs[1]);
                Range.Add(bs[2]);
                Range.Add(min);
                Range.Add(max);
            }

            tb1.Text = Range[0].ToString();
            tb2.Text = Range[1].ToString();
            tb3.Text = Range[2].ToString();
            tb4.Text = Range[3].ToString();
            tbEnd.Text = Range[4].ToString();

            // Both buttons are set so that the designer default on rbAddNew does not override
            // Append.
            rbAddNew.Checked = !Append;
            rbAppend.Checked = Append;

            // The boxes are filled before base.OnLoad, so Load subscribers already see the final
            // values.
            base.OnLoad(e);
        }

        private void InitializeTextBoxes(params TextBox[] list) {
            if (list == null || list.Length == 0) return;

            EventHandler gotFocus = (ss, ee) => {
                var sdr = ss as TextBox;
                if (sdr == null) return;

                sdr.SelectAll();
            };

            // IsInputKey keeps Tab from the default handling; searching forward from the last box,
            // or backward from the first, makes Tab and Shift+Tab leave the group from any box.
            PreviewKeyDownEventHandler checkTAB = (ss, ee) => {
                var sdr = ss as TextBox;
                if (sdr == null) return;

                if (ee.KeyCode == Keys.Tab) {
                    ee.IsInputKey = true;

                    TextBox target = null;
                    if (ee.Shift) {
                        target = list.FirstOrDefault() ?? sdr;
                    } else {
                        target = list.LastOrDefault() ?? sdr;
                    }
                    this.SelectNextControl(target, !ee.Shift, true, true, true);
                }
            };

            KeyPressEventHandler filterKeys = (ss, ee) => {
                var sdr = ss as TextBox;
                if (sdr == null) return;


                // Keys pressed with a modifier pass unfiltered. Setting Handled only blocks the
                // character, so a rejected '.' still reaches the jump below.
                if ((ModifierKeys & Keys.Modifiers) != 0) return;
                if (!Char.IsDigit(ee.KeyChar) && !Char.IsControl(ee.KeyChar)) ee.Handled = true;

                var sel = list.ToList().IndexOf(sdr);
                if (!(0 <= sel && sel < list.Length)) return;


                // A '.' moves to the next box only when nothing is selected; the last box has no
                // next, so nothing happens there.
                if (ee.KeyChar == '.' && sdr.SelectionLength == 0) {
                    var next = list.ElementAtOrDefault(sel + 1);
                    if (next != null) {
                        next.Focus();
                        next.SelectAll();
                    }
                }
            };

            KeyEventHandler moveByArrow = (ss, ee) => {
                var sdr = ss as TextBox;
                if (sdr == null) return;


                if ((ModifierKeys & Keys.Modifiers) != 0) return;

                var sel = list.ToList().IndexOf(sdr);
                if (!(0 <= sel && sel < list.Length)) return;


                // Right at the end of the text lands at the start of the next box, and Left at
                // position 0 lands at the end of the previous one.
                if ((ee.KeyCode & Keys.KeyCode) == Keys.Right && sdr.SelectionStart == sdr.Text.Length) {
                    var next = list.ElementAtOrDefault(sel + 1);
                    if (next != null) {
                        next.Focus();
                        next.SelectionStart = 0;
                        next.SelectionLength = 0;
                    }
                } else if ((ee.KeyCode & Keys.KeyCode) == Keys.Left && sdr.SelectionStart == 0) {
                    var target = list.ElementAtOrDefault(sel - 1);
                    if (target != null) {
                        target.Focus();
                        target.SelectionStart = target.Text.Length;
                        target.SelectionLength = 0;
                    }
                }
            };


            EventHandler validateText = (ss, ee) => {
                var sdr = ss as TextBox;
                if (sdr == null) return;

                byte __out = 0;
                var str = sdr.Text;
                // Empty text is accepted so a box can be cleared; anything that is not a byte,
                // such as "300", is reverted by Undo.
                if (str != String.Empty && !Byte.TryParse(str, out __out)) {
                    sdr.Undo();
                    sdr.SelectAll();
                } else if (sdr.Text.Length == 3 && sdr.SelectionLength == 0) {
                    var sel = list.ToList().IndexOf(sdr);
                    if (!(0 <= sel && sel < list.Length)) return;

                    var next = list.ElementAtOrDefault(sel + 1);
                    if (next != null) {
                        next.Focus();
                        next.SelectAll();
                    }
                }
            };


            var first = list.FirstOrDefault();
            foreach (var item in list) {
                item.KeyPress += filterKeys;
                item.KeyDown += moveByArrow;
                item.TextChanged += validateText;
                item.PreviewKeyDown += checkTAB;

                // Only the first box is a tab stop and selects all on Enter, so Tab treats the
                // four boxes as one stop.
                if (item != first) {
                    item.TabStop = false;
                } else {
                    item.TabStop = true;
                    item.Enter += gotFocus;
                }
            }
        }

        /// <summary>
        /// The end box gets the same digit filter, but no focus jumps and no Tab redirection.
        /// </summary>
        private void InitializeTextBoxRange(TextBox tbCurr) {
            EventHandler gotFocus = (ss, ee) => {
                var sdr = ss as TextBox;
                if (sdr == null) return;

                sdr.SelectAll();
            };

            KeyPressEventHandler filterKeys = (ss, ee) => {
                var sdr = ss as TextBox;
                if (sdr == null) return;

                if ((ModifierKeys & Keys.Modifiers) != 0) return;
                if (!Char.IsDigit(ee.KeyChar) && !Char.IsControl(ee.KeyChar)) ee.Handled = true;
            };

            EventHandler validateText = (ss, ee) => {
                var sdr = ss as TextBox;
                if (sdr == null) return;

                byte __out = 0;
                // Unlike the octet boxes, empty text also fails TryParse here and triggers Undo.
                if (!Byte.TryParse(sdr.Text, out __out)) {
                    sdr.Undo();
                }
            };


            var item = tbCurr;
            item.KeyPress += filterKeys;
            item.TextChanged += validateText;
            item.Enter += gotFocus;
            item.TabStop = true;
        }

        /// <summary>
        /// If any box fails to parse, the method returns before anything changes and the dialog
        /// stays open.
        /// </summary>
        private void btnYes_Click(object sender, EventArgs e) {
            byte b1;
            if (!Byte.TryParse(tb1.Text, out b1)) return;

            byte b2;
            if (!Byte.TryParse(tb2.Text, out b2)) return;

            byte b3;
            if (!Byte.TryParse(tb3.Text, out b3)) return;

            byte b4;
            if (!Byte.TryParse(tb4.Text, out b4)) return;

            byte end4;
            if (!Byte.TryParse(tbEnd.Text, out end4)) return;


            // Range is saved before the list is built, so reopening with this Range shows the same
            // values.
            Range = new List<byte>();
            Range.Add(b1);
            Range.Add(b2);
            Range.Add(b3);
            Range.Add(b4);
            Range.Add(end4);


            var ips = new List<IPAddress>();
            var baseBytes = new byte[] { b1, b2, b3, 0 };

            // The order is normalised: start 20 and end 10 give .10 through .20. The loop counts
            // in int, so an end of 255 still stops, and host parts 0 and 255 are skipped, so 0~255
            // yields 254 addresses.
            if (b4 <= end4) {
                for (int i = b4; i <= end4; i++) {
                    if (i == 0 || i == 255) continue;

                    baseBytes[3] = (byte)i;

                    var ip = new IPAddress(baseBytes);
                    ips.Add(ip);
                }
            } else {
                for (int i = end4; i <= b4; i++) {
                    if (i == 0 || i == 255) continue;

                    baseBytes[3] = (byte)i;

                    var ip = new IPAddress(baseBytes);
                    ips.Add(ip);
                }
            }

            Append = rbAppend.Checked;
            Result = ips;

            // Without a parent form, Result and Append are still set, but DialogResult is not.
            if (ParentForm != null) ParentForm.DialogResult = DialogResult.Yes;
        }

        /// <summary>
        /// Range, Append and Result keep their previous values.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) {
            if (ParentForm != null) ParentForm.DialogResult = DialogResult.Cancel;
        }


        #region IPopupSupport 멤버

        /// <summary>
        /// The popup uses this title, has a fixed size, and lets Escape close it.
        /// </summary>
        public string Title { get { return "Range Input"; } }
        public bool Resizable { get { return false; } }
        public bool IgnoreEscape { get { return false; } }

        public void DoPrerequisites() {

        }

        #endregion






        #region 폼 디자이너에서 생성한 코드

        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer texts for the boxes and the rbAddNew check are placeholders that OnLoad
        /// always overwrites.
        /// </summary>
        private void InitializeComponent() {
            this.tb2 = new System.Windows.Forms.TextBox();
            this.tb3 = new System.Windows.Forms.TextBox();
            this.tb4 = new System.Windows.Forms.TextBox();
            this.tb1 = new System.Windows.Forms.TextBox();
            this.tbEnd = new System.Windows.Forms.TextBox();
            this.panel1 = new LanvoNix.Presentation.UserPanelTrail();
            this.btnYes = new LanvoNix.Presentation.UserButtonTrail();
            this.btnCancel = new LanvoNix.Presentation.UserButtonTrail();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbAppend = new System.Windows.Forms.RadioButton();
            this.rbAddNew = new System.Windows.Forms.RadioButton();
            this.userShape4 = new LanvoNix.Presentation.UserShape();
            this.userShape64 = new LanvoNix.Presentation.UserShape();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.userShape2 = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb2
            // 
            this.tb2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb2.Location = new System.Drawing.Point(68, 28);
            this.tb2.MaxLength = 3;
            this.tb2.Name = "tb2";
            this.tb2.Size = new System.Drawing.Size(29, 16);
            this.tb2.TabIndex = 2;
            this.tb2.Text = "10";
            this.tb2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb3
            // 
            this.tb3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb3.Location = new System.Drawing.Point(104, 28);
            this.tb3.MaxLength = 3;
            this.tb3.Name = "tb3";
            this.tb3.Size = new System.Drawing.Size(29, 16);
            this.tb3.TabIndex = 3;
            this.tb3.Text = "10";
            this.tb3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb4
            // 
            this.tb4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb4.Location = new System.Drawing.Point(140, 28);
            this.tb4.MaxLength = 3;
            this.tb4.Name = "tb4";
            this.tb4.Size = new System.Drawing.Size(29, 16);
            this.tb4.TabIndex = 4;
            this.tb4.Text = "1";
            this.tb4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb1
            // 
            this.tb1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb1.Location = new System.Drawing.Point(32, 28);
            this.tb1.MaxLength = 3;
            this.tb1.Name = "tb1";
            this.tb1.Size = new System.Drawing.Size(29, 16);
            this.tb1.TabIndex = 1;
            this.tb1.Text = "10";
            this.tb1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbEnd
            // 
            this.tbEnd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbEnd.Location = new System.Drawing.Point(226, 28);
            this.tbEnd.MaxLength = 3;
            this.tbEnd.Name = "tbEnd";
            this.tbEnd.Size = new System.Drawing.Size(30, 16);
            this.tbEnd.TabIndex = 7;
            this.tbEnd.Text = "20";
            this.tbEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnYes);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.panel1.Location = new System.Drawing.Point(0, 90);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(9);
            this.panel1.Size = new System.Drawing.Size(281, 49);
            this.panel1.TabIndex = 0;
            // 
            // btnYes
            // 
            this.btnYes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYes.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnYes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnYes.Image = null;
            this.btnYes.ImagePadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.btnYes.Location = new System.Drawing.Point(113, 12);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(75, 25);
            this.btnYes.TabIndex = 0;
            this.btnYes.Text = "&Apply";
            this.btnYes.UseFocusCues = true;
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCancel.Image = null;
            this.btnCancel.ImagePadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.btnCancel.Location = new System.Drawing.Point(194, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseFocusCues = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.Controls.Add(this.rbAppend);
            this.panel2.Controls.Add(this.rbAddNew);
            this.panel2.Controls.Add(this.userShape4);
            this.panel2.Controls.Add(this.userShape64);
            this.panel2.Controls.Add(this.tbEnd);
            this.panel2.Controls.Add(this.tb2);
            this.panel2.Controls.Add(this.tb3);
            this.panel2.Controls.Add(this.tb4);
            this.panel2.Controls.Add(this.tb1);
            this.panel2.Controls.Add(this.userShape1);
            this.panel2.Controls.Add(this.userShape3);
            this.panel2.Controls.Add(this.userShape2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.panel2.Size = new System.Drawing.Size(281, 90);
            this.panel2.TabIndex = 1;
            // 
            // rbAppend
            // 
            this.rbAppend.Location = new System.Drawing.Point(164, 55);
            this.rbAppend.Margin = new System.Windows.Forms.Padding(3, 3, 33, 3);
            this.rbAppend.Name = "rbAppend";
            this.rbAppend.Size = new System.Drawing.Size(75, 23);
            this.rbAppend.TabIndex = 38;
            this.rbAppend.Text = "Append";
            this.rbAppend.UseVisualStyleBackColor = true;
            // 
            // rbAddNew
            // 
            this.rbAddNew.Checked = true;
            this.rbAddNew.Location = new System.Drawing.Point(42, 55);
            this.rbAddNew.Margin = new System.Windows.Forms.Padding(33, 3, 3, 3);
            this.rbAddNew.Name = "rbAddNew";
            this.rbAddNew.Size = new System.Drawing.Size(116, 23);
            this.rbAddNew.TabIndex = 38;
            this.rbAddNew.TabStop = true;
            this.rbAddNew.Text = "Truncate && Add";
            this.rbAddNew.UseVisualStyleBackColor = true;
            // 
            // userShape4
            // 
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.CustomObject = null;
            this.userShape4.Enabled = false;
            this.userShape4.Location = new System.Drawing.Point(214, 11);
            this.userShape4.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new System.Drawing.Point(0, 1);
            this.userShape4.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.userShape4.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape4.Size = new System.Drawing.Size(55, 11);
            this.userShape4.TabIndex = 37;
            this.userShape4.Text = "(End)";
            // 
            // userShape64
            // 
            this.userShape64.AllowNarrowSetWidth = true;
            this.userShape64.CustomObject = null;
            this.userShape64.Enabled = false;
            this.userShape64.Location = new System.Drawing.Point(13, 11);
            this.userShape64.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape64.Name = "userShape64";
            this.userShape64.Offset = new System.Drawing.Point(0, 1);
            this.userShape64.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.userShape64.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape64.Size = new System.Drawing.Size(179, 11);
            this.userShape64.TabIndex = 37;
            this.userShape64.Text = "IP Address (Start)";
            // 
            // userShape1
            // 
            this.userShape1.CustomObject = null;
            this.userShape1.DefaultText = "";
            this.userShape1.Location = new System.Drawing.Point(12, 23);
            this.userShape1.Name = "userShape1";
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.userShape1.Size = new System.Drawing.Size(180, 26);
            this.userShape1.TabIndex = 0;
            this.userShape1.Text = "255  .  255  .  255  .  255";
            // 
            // userShape3
            // 
            this.userShape3.CustomObject = null;
            this.userShape3.DefaultText = "";
            this.userShape3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.userShape3.Location = new System.Drawing.Point(195, 23);
            this.userShape3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.userShape3.Name = "userShape3";
            this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape3.Size = new System.Drawing.Size(16, 26);
            this.userShape3.TabIndex = 5;
            this.userShape3.Text = "~";
            // 
            // userShape2
            // 
            this.userShape2.CustomObject = null;
            this.userShape2.DefaultText = "";
            this.userShape2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.userShape2.Location = new System.Drawing.Point(214, 23);
            this.userShape2.Name = "userShape2";
            this.userShape2.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.userShape2.Size = new System.Drawing.Size(55, 26);
            this.userShape2.TabIndex = 6;
            // 
            // FormRangeInput
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormRangeInput";
            this.Size = new System.Drawing.Size(281, 139);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox tb2;
        private System.Windows.Forms.TextBox tb3;
        private System.Windows.Forms.TextBox tb4;
        private System.Windows.Forms.TextBox tb1;
        private LanvoNix.Presentation.UserShape userShape1;
        private System.Windows.Forms.TextBox tbEnd;
        private LanvoNix.Presentation.UserShape userShape2;
        private LanvoNix.Presentation.UserShape userShape3;
        private LanvoNix.Presentation.UserPanelTrail panel1;
        private LanvoNix.Presentation.UserButtonTrail btnYes;
        private LanvoNix.Presentation.UserButtonTrail btnCancel;
        private System.Windows.Forms.Panel panel2;
        private LanvoNix.Presentation.UserShape userShape64;
        private LanvoNix.Presentation.UserShape userShape4;
        private System.Windows.Forms.RadioButton rbAddNew;
        private System.Windows.Forms.RadioButton rbAppend;

        #endregion

    }
}
