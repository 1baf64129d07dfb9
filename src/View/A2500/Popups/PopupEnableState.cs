/*
 * Presents a two-button popup for choosing an EnableState. The constructor tags each button with
 * its enum value, and a click copies that tag into m_param and raises Closing with reason
 * ItemClicked; the host then reads the result through Value. Title relabels the header only for
 * non-blank text, and WorkOnOpening passes panel1, which holds both buttons, to SelectButton.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Popups {

    [ToolboxItem(false)]
    public class PopupEnableState : UserControl, IMenuControl, IMenuData<EnableState> {

        #region [Fields]

        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private UserButton usEnabled;
        private UserButton usDisabled;
        private UserShape usTitle;
        private EnableState m_param;

        #endregion [Fields]

        #region [Properties]

        public string Title {
            get { return usTitle.Text; }
            set {
                if (!String.IsNullOrWhiteSpace(value))
                    usTitle.Text = value;
            }
        }

        #endregion [Properties]

        #region [Constructor]

        public PopupEnableState() {
            this.InitializeComponent();

            // This must follow InitializeComponent, which creates the buttons; the click handler
            // takes the choice from these tags.
            usDisabled.Tag = EnableState.Disable;
            usEnabled.Tag = EnableState.Enable;
        }

        #endregion [Constructor]

        #region [Events]

        public event ToolStripDropDownClosingEventHandler Closing;

        private void UbDefault_Click(object sender, EventArgs e) {
            var button = sender as Control;
            if (button == null)
                return;

            // The as-cast yields null when Tag is missing or not an EnableState, so m_param falls
            // back to DefaultValue; clicking usEnabled stores Enable.
            var value = button.Tag as EnableState?;
            m_param = value.HasValue ? value.Value : this.DefaultValue;

            // Closing is raised only when something has subscribed, and only after m_param is set,
            // so a handler reading Value sees the new choice.
            if (Closing != null)
                Closing(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        #endregion [Events]

        #region [IMenuControl]

        public void WorkOnOpening() => this.SelectButton(panel1);

        #endregion [IMenuControl]

        #region [IMenuData]

        public object Source { get; set; }

        public EnableState Value {
            get { return this.m_param; }
            set { this.m_param = value; }
        }

        public EnableState DefaultValue {
            get { return EnableState.Disable; }
        }

        #endregion [IMenuData]

        #region Designer

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.panel1 = new System.Windows.Forms.Panel();
            this.usEnabled = new LanvoNix.Presentation.UserButton();
            this.usDisabled = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usEnabled);
            this.panel1.Controls.Add(this.usDisabled);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(123, 62);
            this.panel1.TabIndex = 1;
            // 
            // usEnabled
            // 
            this.usEnabled.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usEnabled.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usEnabled.Location = new System.Drawing.Point(6, 33);
            this.usEnabled.Margin = new System.Windows.Forms.Padding(2);
            this.usEnabled.Name = "usEnabled";
            this.usEnabled.Size = new System.Drawing.Size(111, 23);
            this.usEnabled.TabIndex = 1;
            this.usEnabled.Text = "Enable";
            this.usEnabled.UseMnemonic = false;
            this.usEnabled.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // usDisabled
            // 
            this.usDisabled.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usDisabled.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usDisabled.Location = new System.Drawing.Point(6, 6);
            this.usDisabled.Margin = new System.Windows.Forms.Padding(2);
            this.usDisabled.Name = "usDisabled";
            this.usDisabled.Size = new System.Drawing.Size(111, 23);
            this.usDisabled.TabIndex = 0;
            this.usDisabled.Text = "Disable";
            this.usDisabled.UseMnemonic = false;
            this.usDisabled.Click += new System.EventHandler(this.UbDefault_Click);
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
            this.usTitle.Size = new System.Drawing.Size(123, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Enable State";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupEnableState
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "PopupEnableState";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(125, 79);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Designer
    };
}
