using LanvoNix.Presentation;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Basic
{
    partial class ViewA2300DIDOConfig
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            comboBox4 = new ComboBox();
            comboBox1 = new ComboBox();
            comboBox9 = new ComboBox();
            userShape4 = new UserLabelUnderline();
            userTextBox8 = new UserTextBox();
            userTextBox7 = new UserTextBox();
            userTextBox6 = new UserTextBox();
            userTextBoxSplit3 = new UserTextBoxSplit();
            ubClose = new UserButtonExit();
            userTextBoxSplit2 = new UserTextBoxSplit();
            usRight = new UserSideDock();
            usLeft = new UserSideDock();
            userShape9 = new UserLabelUnderline();
            userShape8 = new UserLabelUnderline();
            userShape7 = new UserLabelUnderline();
            userShape6 = new UserLabelUnderline();
            userShape3 = new UserLabelUnderline();
            userShape2 = new UserLabelUnderline();
            userShape1 = new UserLabelUnderline();
            pBottom = new UserPanelTrail();
            usApply = new UserButtonTrail();
            userLoading = new UserLoading();
            ubCompare = new UserButtonTrail();
            usReset = new UserButtonTrail();
            usBottom = new UserLabelUnderline();
            usTop = new UserMenuTitle();
            pBottom.SuspendLayout();
            SuspendLayout();
            // 
            // comboBox4
            // 
            comboBox4.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox4.FlatStyle = FlatStyle.System;
            comboBox4.FormattingEnabled = true;
            comboBox4.ItemHeight = 17;
            comboBox4.Location = new Point(137, 105);
            comboBox4.Margin = new Padding(3, 1, 3, 1);
            comboBox4.Name = "comboBox4";
            comboBox4.Size = new Size(120, 23);
            comboBox4.TabIndex = 11;
            // 
            // comboBox1
            // 
            comboBox1.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.FlatStyle = FlatStyle.System;
            comboBox1.FormattingEnabled = true;
            comboBox1.ItemHeight = 17;
            comboBox1.Location = new Point(137, 30);
            comboBox1.Margin = new Padding(3, 1, 3, 1);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(120, 23);
            comboBox1.TabIndex = 5;
            comboBox1.SelectedIndexChanged += ComboBox1_SelectedIndexChanged;
            // 
            // comboBox9
            // 
            comboBox9.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox9.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox9.FlatStyle = FlatStyle.System;
            comboBox9.FormattingEnabled = true;
            comboBox9.ItemHeight = 17;
            comboBox9.Location = new Point(137, 205);
            comboBox9.Margin = new Padding(3, 1, 3, 1);
            comboBox9.Name = "comboBox9";
            comboBox9.Size = new Size(120, 23);
            comboBox9.TabIndex = 19;
            // 
            // userShape4
            // 
            userShape4.Alignment = StringAlignment.Near;
            userShape4.AllowNarrowSetWidth = true;
            userShape4.BackColorAlternative = SystemColors.Window;
            userShape4.Font = new Font("Segoe UI", 9F);
            userShape4.Location = new Point(13, 105);
            userShape4.Margin = new Padding(3, 1, 3, 1);
            userShape4.MaximumRatio = 0.9F;
            userShape4.Name = "userShape4";
            userShape4.Offset = new Point(1, 0);
            userShape4.Size = new Size(118, 23);
            userShape4.TabIndex = 10;
            userShape4.Text = "DO Parameter";
            // 
            // userTextBox8
            // 
            userTextBox8.BackColor = SystemColors.Window;
            userTextBox8.DefaultText = "";
            userTextBox8.EditingTextBoxOffset = new Point(0, 1);
            userTextBox8.Location = new Point(137, 180);
            userTextBox8.Margin = new Padding(3, 1, 3, 1);
            userTextBox8.Name = "userTextBox8";
            userTextBox8.ReadOnly = false;
            userTextBox8.Shape = UserTextBox.ShapeType.InnerShadow;
            userTextBox8.Size = new Size(120, 23);
            userTextBox8.TabIndex = 17;
            // 
            // userTextBox7
            // 
            userTextBox7.BackColor = SystemColors.Window;
            userTextBox7.DefaultText = "";
            userTextBox7.EditingTextBoxOffset = new Point(0, 1);
            userTextBox7.Location = new Point(137, 155);
            userTextBox7.Margin = new Padding(3, 1, 3, 1);
            userTextBox7.Name = "userTextBox7";
            userTextBox7.ReadOnly = false;
            userTextBox7.Shape = UserTextBox.ShapeType.InnerShadow;
            userTextBox7.Size = new Size(120, 23);
            userTextBox7.TabIndex = 15;
            // 
            // userTextBox6
            // 
            userTextBox6.BackColor = SystemColors.Window;
            userTextBox6.DefaultText = "";
            userTextBox6.EditingTextBoxOffset = new Point(0, 1);
            userTextBox6.Location = new Point(137, 130);
            userTextBox6.Margin = new Padding(3, 1, 3, 1);
            userTextBox6.Name = "userTextBox6";
            userTextBox6.ReadOnly = false;
            userTextBox6.Shape = UserTextBox.ShapeType.InnerShadow;
            userTextBox6.Size = new Size(120, 23);
            userTextBox6.TabIndex = 13;
            // 
            // userTextBoxSplit3
            // 
            userTextBoxSplit3.DefaultText = "";
            userTextBoxSplit3.Description = "[msec]";
            userTextBoxSplit3.Location = new Point(137, 80);
            userTextBoxSplit3.Name = "userTextBoxSplit3";
            userTextBoxSplit3.ReadOnly = false;
            userTextBoxSplit3.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            userTextBoxSplit3.Size = new Size(120, 23);
            userTextBoxSplit3.TabIndex = 9;
            // 
            // ubClose
            // 
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BackColor = Color.White;
            ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ubClose.IsContents = true;
            ubClose.Location = new Point(251, 5);
            ubClose.Margin = new Padding(3, 1, 1, 1);
            ubClose.Name = "ubClose";
            ubClose.Size = new Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Visible = false;
            ubClose.Click += UbClose_Click;
            // 
            // userTextBoxSplit2
            // 
            userTextBoxSplit2.DefaultText = "";
            userTextBoxSplit2.Description = "[msec]";
            userTextBoxSplit2.Location = new Point(137, 55);
            userTextBoxSplit2.Name = "userTextBoxSplit2";
            userTextBoxSplit2.ReadOnly = false;
            userTextBoxSplit2.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            userTextBoxSplit2.Size = new Size(120, 23);
            userTextBoxSplit2.TabIndex = 7;
            // 
            // usRight
            // 
            usRight.Dock = DockStyle.Right;
            usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            usRight.Location = new Point(260, 24);
            usRight.Margin = new Padding(0);
            usRight.Name = "usRight";
            usRight.Size = new Size(10, 212);
            usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            usLeft.Dock = DockStyle.Left;
            usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            usLeft.Location = new Point(0, 24);
            usLeft.Margin = new Padding(0);
            usLeft.Name = "usLeft";
            usLeft.Size = new Size(10, 212);
            usLeft.TabIndex = 2;
            // 
            // userShape9
            // 
            userShape9.Alignment = StringAlignment.Near;
            userShape9.AllowNarrowSetWidth = true;
            userShape9.BackColorAlternative = SystemColors.Window;
            userShape9.Font = new Font("Segoe UI", 9F);
            userShape9.Location = new Point(13, 205);
            userShape9.Margin = new Padding(3, 1, 3, 1);
            userShape9.MaximumRatio = 0.9F;
            userShape9.Name = "userShape9";
            userShape9.Offset = new Point(1, 0);
            userShape9.Size = new Size(118, 23);
            userShape9.TabIndex = 18;
            userShape9.Text = "DO Polarity";
            // 
            // userShape8
            // 
            userShape8.Alignment = StringAlignment.Near;
            userShape8.AllowNarrowSetWidth = true;
            userShape8.BackColorAlternative = SystemColors.Window;
            userShape8.Font = new Font("Segoe UI", 9F);
            userShape8.Location = new Point(13, 180);
            userShape8.Margin = new Padding(3, 1, 3, 1);
            userShape8.MaximumRatio = 0.9F;
            userShape8.Name = "userShape8";
            userShape8.Offset = new Point(1, 0);
            userShape8.Size = new Size(118, 23);
            userShape8.TabIndex = 16;
            userShape8.Text = "Module ID Linked";
            // 
            // userShape7
            // 
            userShape7.Alignment = StringAlignment.Near;
            userShape7.AllowNarrowSetWidth = true;
            userShape7.BackColorAlternative = SystemColors.Window;
            userShape7.Font = new Font("Segoe UI", 9F);
            userShape7.Location = new Point(13, 155);
            userShape7.Margin = new Padding(3, 1, 3, 1);
            userShape7.MaximumRatio = 0.9F;
            userShape7.Name = "userShape7";
            userShape7.Offset = new Point(1, 0);
            userShape7.Size = new Size(118, 23);
            userShape7.TabIndex = 14;
            userShape7.Text = "Countable Pulse Limit";
            // 
            // userShape6
            // 
            userShape6.Alignment = StringAlignment.Near;
            userShape6.AllowNarrowSetWidth = true;
            userShape6.BackColorAlternative = SystemColors.Window;
            userShape6.Font = new Font("Segoe UI", 9F);
            userShape6.Location = new Point(13, 130);
            userShape6.Margin = new Padding(3, 1, 3, 1);
            userShape6.MaximumRatio = 0.9F;
            userShape6.Name = "userShape6";
            userShape6.Offset = new Point(1, 0);
            userShape6.Size = new Size(118, 23);
            userShape6.TabIndex = 12;
            userShape6.Text = "Countable Pulse Scale";
            // 
            // userShape3
            // 
            userShape3.Alignment = StringAlignment.Near;
            userShape3.AllowNarrowSetWidth = true;
            userShape3.BackColorAlternative = SystemColors.Window;
            userShape3.Font = new Font("Segoe UI", 9F);
            userShape3.Location = new Point(13, 80);
            userShape3.Margin = new Padding(3, 1, 3, 1);
            userShape3.MaximumRatio = 0.9F;
            userShape3.Name = "userShape3";
            userShape3.Offset = new Point(1, 0);
            userShape3.Size = new Size(118, 23);
            userShape3.TabIndex = 8;
            userShape3.Text = "DO Period";
            // 
            // userShape2
            // 
            userShape2.Alignment = StringAlignment.Near;
            userShape2.AllowNarrowSetWidth = true;
            userShape2.BackColorAlternative = SystemColors.Window;
            userShape2.Font = new Font("Segoe UI", 9F);
            userShape2.Location = new Point(13, 55);
            userShape2.Margin = new Padding(3, 1, 3, 1);
            userShape2.MaximumRatio = 0.9F;
            userShape2.Name = "userShape2";
            userShape2.Offset = new Point(1, 0);
            userShape2.Size = new Size(118, 23);
            userShape2.TabIndex = 6;
            userShape2.Text = "DO On Time";
            // 
            // userShape1
            // 
            userShape1.Alignment = StringAlignment.Near;
            userShape1.AllowNarrowSetWidth = true;
            userShape1.BackColorAlternative = SystemColors.Window;
            userShape1.Font = new Font("Segoe UI", 9F);
            userShape1.Location = new Point(13, 30);
            userShape1.Margin = new Padding(3, 1, 3, 1);
            userShape1.MaximumRatio = 0.9F;
            userShape1.Name = "userShape1";
            userShape1.Offset = new Point(1, 0);
            userShape1.Size = new Size(118, 23);
            userShape1.TabIndex = 4;
            userShape1.Text = "DO Mode";
            // 
            // pBottom
            // 
            pBottom.Controls.Add(usApply);
            pBottom.Controls.Add(userLoading);
            pBottom.Controls.Add(ubCompare);
            pBottom.Controls.Add(usReset);
            pBottom.Controls.Add(usBottom);
            pBottom.Dock = DockStyle.Bottom;
            pBottom.Location = new Point(0, 236);
            pBottom.Margin = new Padding(3, 7, 3, 3);
            pBottom.Name = "pBottom";
            pBottom.Padding = new Padding(12, 1, 12, 1);
            pBottom.Size = new Size(270, 48);
            pBottom.TabIndex = 20;
            // 
            // usApply
            // 
            usApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            usApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usApply.ForeColor = Color.FromArgb(255, 255, 255);
            usApply.Image = null;
            usApply.ImagePadding = new Padding(0);
            usApply.Location = new Point(121, 7);
            usApply.Name = "usApply";
            usApply.Size = new Size(65, 22);
            usApply.TabIndex = 1;
            usApply.Text = "Apply";
            usApply.Click += UsApply_Click;
            // 
            // userLoading
            // 
            userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            userLoading.ForeColor = Color.White;
            userLoading.IsActive = true;
            userLoading.Location = new Point(93, 7);
            userLoading.Margin = new Padding(3, 3, 0, 3);
            userLoading.Name = "userLoading";
            userLoading.RadiusInner = 6;
            userLoading.RadiusOuter = 8;
            userLoading.Size = new Size(25, 22);
            userLoading.SpokeCount = 11;
            userLoading.SpokeThickness = 3;
            userLoading.TabIndex = 0;
            userLoading.Text = "loadingCircle1";
            userLoading.Visible = false;
            // 
            // ubCompare
            // 
            ubCompare.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ubCompare.ForeColor = Color.FromArgb(255, 255, 255);
            ubCompare.Image = null;
            ubCompare.ImagePadding = new Padding(0);
            ubCompare.Location = new Point(13, 7);
            ubCompare.Name = "ubCompare";
            ubCompare.Size = new Size(25, 22);
            ubCompare.TabIndex = 3;
            ubCompare.Text = "...";
            ubCompare.Click += UbCompare_Click;
            // 
            // usReset
            // 
            usReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usReset.ForeColor = Color.FromArgb(255, 255, 255);
            usReset.Image = null;
            usReset.ImagePadding = new Padding(0);
            usReset.Location = new Point(192, 7);
            usReset.Name = "usReset";
            usReset.Size = new Size(65, 22);
            usReset.TabIndex = 2;
            usReset.Text = "Refresh";
            usReset.Click += UsReset_Click;
            // 
            // usBottom
            // 
            usBottom.Alignment = StringAlignment.Far;
            usBottom.AllowNarrowSetWidth = true;
            usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            usBottom.Dock = DockStyle.Bottom;
            usBottom.Font = new Font("Segoe UI", 8F);
            usBottom.ForeColor = Color.White;
            usBottom.Location = new Point(12, 32);
            usBottom.Margin = new Padding(0);
            usBottom.Name = "usBottom";
            usBottom.Offset = new Point(-1, 1);
            usBottom.Size = new Size(246, 15);
            usBottom.TabIndex = 4;
            // 
            // usTop
            // 
            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = Color.White;
            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usTop.Location = new Point(0, 0);
            usTop.Margin = new Padding(0, 0, 0, 7);
            usTop.MaximumRatio = 0.95F;
            usTop.Name = "usTop";
            usTop.Offset = new Point(8, 0);
            usTop.Size = new Size(270, 24);
            usTop.TabIndex = 0;
            usTop.Text = "DI/ DO Setup [A2300]";
            // 
            // ViewA2300DIDOConfig
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Controls.Add(userShape4);
            Controls.Add(comboBox9);
            Controls.Add(userTextBox8);
            Controls.Add(userTextBox7);
            Controls.Add(userTextBox6);
            Controls.Add(userTextBoxSplit3);
            Controls.Add(comboBox1);
            Controls.Add(ubClose);
            Controls.Add(userTextBoxSplit2);
            Controls.Add(comboBox4);
            Controls.Add(usRight);
            Controls.Add(usLeft);
            Controls.Add(userShape9);
            Controls.Add(userShape8);
            Controls.Add(userShape7);
            Controls.Add(userShape6);
            Controls.Add(userShape3);
            Controls.Add(userShape2);
            Controls.Add(userShape1);
            Controls.Add(pBottom);
            Controls.Add(usTop);
            Font = new Font("Segoe UI", 9F);
            ForeColor = SystemColors.ControlText;
            Name = "ViewA2300DIDOConfig";
            Size = new Size(270, 284);
            pBottom.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private UserLabelUnderline userShape1;
        private UserLabelUnderline userShape2;
        private UserLabelUnderline userShape3;
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private ComboBox comboBox4;
        private UserTextBoxSplit userTextBoxSplit2;
        private UserButtonExit ubClose;
        private ComboBox comboBox1;
        private UserLabelUnderline userShape6;
        private UserLabelUnderline userShape7;
        private UserLabelUnderline userShape8;
        private UserLabelUnderline userShape9;
        private UserTextBoxSplit userTextBoxSplit3;
        private UserTextBox userTextBox6;
        private UserTextBox userTextBox8;
        private UserTextBox userTextBox7;
        private ComboBox comboBox9;
        private UserLabelUnderline userShape4;
        private UserPanelTrail pBottom;
        private UserButtonTrail usApply;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail usReset;
        private UserLabelUnderline usBottom;
        private UserMenuTitle usTop;
    }
}
