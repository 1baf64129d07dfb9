/*
 * Edits a signed float: the Lag and Lead toggles choose the sign and the text box holds the
 * magnitude. WorkOnOpening should run each time the popup opens, after Value and Title are set,
 * because it rebuilds the toggle state and the text from Value. Apply combines the sign held in
 * _positive with the parsed text, writes Value and raises Closing with ItemClicked. Cancel raises
 * Closing with AppFocusChange and leaves Value untouched.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;

namespace LanvoNix.View.A3700N.Popups
{
    [ToolboxItem(false)]
    public class PopupAnalogOutputPf : UserControl, IMenuControl, IMenuData<float>
    {
        #region IMenuControl Members

        public object Source { get; set; }

        public float Value { get; set; }
        public String Title { get; set; }
        public event ToolStripDropDownClosingEventHandler Closing;
        /// <summary>
        /// Holds the chosen sign between a toggle click and Apply: true for Lag, false for Lead.
        /// WorkOnOpening recomputes it from Value.
        /// </summary>
        private bool _positive = true;
        #endregion

        #region Form Designer
        private UserButtonToggle usLag;
        private System.Windows.Forms.Panel panel1;
        private UserShape usTitle;
        private UserButton ubCancel;
        private UserTextBox utbPf;
        private UserButtonToggle usLead;
        private UserButton ubApply;
        private UserShape userShape1;
        private System.ComponentModel.IContainer components = null;
        public PopupAnalogOutputPf()
        {
            InitializeComponent();
            // The handler reads only the sign of these tags: a positive tag means a positive
            // Value, a negative tag means a negative one.
            usLag.Tag = 1;
            usLead.Tag = -1;
            utbPf.SetConstraint(0, 1, 1, 2);
        }

        private void ubDefault_Click(object sender, MouseEventArgs e)
        {
            var ctrl = sender as UserButtonToggle;
            if (ctrl == null) return;
            // A tag that is not an int counts as 1, so the choice falls back to positive.
            int chkedSda = (ctrl.Tag as int?) ?? 1;
            _positive = chkedSda > 0;

            // Makes the toggles act as a radio group: every other toggle in panel1 is unchecked
            // before the clicked one is checked.
            panel1.Controls.OfType<UserButtonToggle>().Where(f => !ReferenceEquals(f, ctrl)).ToList().ForEach(f => ChangedCheckState(f, CheckState.Unchecked));
            ChangedCheckState(ctrl, CheckState.Checked);
        }

        private void ubApply_Click(object sender, EventArgs e)
        {
            float r;
            // If the text does not parse, Value keeps its old contents, but Closing is still
            // raised below.
            if (float.TryParse(utbPf.Text, out r))
            {
                if (_positive)
                {
                    Value = r;
                }
                else
                {
                    // A negated zero would be -0f, and WorkOnOpening's Value >= 0 treats -0f as
                    // positive, so the Lead choice would be lost. The smallest negative float
                    // keeps it: Lead with text "0" gives -1.4e-45, which reopens with Lead checked
                    // and shows "0.00".
                    Value = r == 0 ? -1.4e-45f : r * -1;
                }
            }
            if (Closing != null)
            {
                // ItemClicked marks this close as a confirmed entry, unlike Cancel's
                // AppFocusChange.
                var arg = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false };
                Closing(this, arg);
            }
        }

        private void ubCancel_Click(object sender, EventArgs e)
        {
            if (Closing != null)
            {
                var arg = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.AppFocusChange) { Cancel = false };
                Closing(this, arg);
            }
        }
        public void WorkOnOpening()
        {
            if (!string.IsNullOrEmpty(Title))
                usTitle.Text = Title;
            panel1.Controls.OfType<UserButtonToggle>().ToList().ForEach(f => ChangedCheckState(f, CheckState.Unchecked));
            // Zero and positive values select Lag, and negative values select Lead.
            _positive = Value >= 0;
            var selected = _positive ? usLag : usLead;
            if (selected != null)
            {
                ChangedCheckState(selected, CheckState.Checked);
                selected.Select();
            }

            // Shows only the magnitude, rounded to two decimals: Value -0.853 checks Lead and
            // shows "0.85".
            utbPf.Text = Math.Abs(Value).ToString("F2");
        }
        /// <summary>
        /// Sets the toggle's Checked state and paints its back and border colours to match. The
        /// Checked state uses a light blue.
        /// </summary>
        private void ChangedCheckState(UserButtonToggle ctrl, CheckState state)
        {
            ctrl.Checked = state;
            switch (state)
            {
                case CheckState.Unchecked:
                    ctrl.BackColor = System.Drawing.SystemColors.ButtonFace;
                    ctrl.BorderColor = System.Drawing.SystemColors.ButtonFace;
                    break;

                case CheckState.Checked:
                    ctrl.BackColor = Color.FromArgb(185, 205, 229);
                    ctrl.BorderColor = Color.FromArgb(185, 205, 229);
                    break;

                case CheckState.Indeterminate:
                    ctrl.BackColor = System.Drawing.SystemColors.ButtonHighlight;
                    ctrl.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
                    break;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.ubApply = new LanvoNix.Presentation.UserButton();
            this.usLag = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.usLead = new LanvoNix.Presentation.A2700.UserButtonToggle();
            this.utbPf = new LanvoNix.Presentation.UserTextBox();
            this.ubCancel = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.userShape1);
            this.panel1.Controls.Add(this.ubApply);
            this.panel1.Controls.Add(this.usLag);
            this.panel1.Controls.Add(this.usLead);
            this.panel1.Controls.Add(this.utbPf);
            this.panel1.Controls.Add(this.ubCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(178, 99);
            this.panel1.TabIndex = 1;
            // 
            // userShape1
            // 
            this.userShape1.CustomObject = null;
            this.userShape1.Location = new System.Drawing.Point(91, 21);
            this.userShape1.Name = "userShape1";
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(80, 10);
            this.userShape1.TabIndex = 2;
            this.userShape1.Text = "Value";
            // 
            // ubApply
            // 
            this.ubApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubApply.BorderCorner = ((byte)(4));
            this.ubApply.Location = new System.Drawing.Point(47, 70);
            this.ubApply.Margin = new System.Windows.Forms.Padding(2, 15, 2, 2);
            this.ubApply.Name = "ubApply";
            this.ubApply.Size = new System.Drawing.Size(60, 23);
            this.ubApply.TabIndex = 4;
            this.ubApply.Text = "Apply";
            this.ubApply.UseMnemonic = false;
            this.ubApply.Click += new System.EventHandler(this.ubApply_Click);
            // 
            // usLag
            // 
            this.usLag.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usLag.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usLag.Checked = System.Windows.Forms.CheckState.Unchecked;
            this.usLag.Location = new System.Drawing.Point(6, 33);
            this.usLag.Margin = new System.Windows.Forms.Padding(2);
            this.usLag.Name = "usLag";
            this.usLag.Size = new System.Drawing.Size(80, 23);
            this.usLag.TabIndex = 1;
            this.usLag.Text = "Lag";
            this.usLag.TextChecked = "Lag";
            this.usLag.TextIndeterminate = "Lag";
            this.usLag.TextUnchecked = "Lag";
            this.usLag.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ubDefault_Click);
            // 
            // usLead
            // 
            this.usLead.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usLead.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usLead.Checked = System.Windows.Forms.CheckState.Unchecked;
            this.usLead.Location = new System.Drawing.Point(6, 6);
            this.usLead.Margin = new System.Windows.Forms.Padding(2);
            this.usLead.Name = "usLead";
            this.usLead.Size = new System.Drawing.Size(80, 23);
            this.usLead.TabIndex = 0;
            this.usLead.Text = "Lead";
            this.usLead.TextChecked = "Lead";
            this.usLead.TextIndeterminate = "Lead";
            this.usLead.TextUnchecked = "Lead";
            this.usLead.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ubDefault_Click);
            // 
            // utbPf
            // 
            this.utbPf.BackColor = System.Drawing.SystemColors.Window;
            this.utbPf.Location = new System.Drawing.Point(91, 33);
            this.utbPf.Name = "utbPf";
            this.utbPf.ReadOnly = false;
            this.utbPf.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbPf.Size = new System.Drawing.Size(80, 23);
            this.utbPf.TabIndex = 3;
            this.utbPf.Text = "1.0";
            // 
            // ubCancel
            // 
            this.ubCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubCancel.BorderCorner = ((byte)(4));
            this.ubCancel.Location = new System.Drawing.Point(111, 70);
            this.ubCancel.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.ubCancel.Name = "ubCancel";
            this.ubCancel.Size = new System.Drawing.Size(60, 23);
            this.ubCancel.TabIndex = 5;
            this.ubCancel.Text = "Cancel";
            this.ubCancel.UseMnemonic = false;
            this.ubCancel.Click += new System.EventHandler(this.ubCancel_Click);
            // 
            // usTitle
            // 
            this.usTitle.AllowNarrowSetWidth = true;
            this.usTitle.BorderCorner = 0;
            this.usTitle.CustomObject = null;
            this.usTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.ForeColor = System.Drawing.SystemColors.Window;
            this.usTitle.Location = new System.Drawing.Point(1, 1);
            this.usTitle.Name = "usTitle";
            this.usTitle.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitle.Size = new System.Drawing.Size(178, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Power Factor";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupAnalogOutputPf
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupAnalogOutputPf";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(180, 116);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
