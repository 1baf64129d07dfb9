/*
 * Offers a popup with two buttons for picking an EventMethod, Over or Under. Each button carries
 * its value in Tag from the constructor. The shared click handler stores that tag in m_param and
 * signals Closing, so the host can read Value and dismiss the popup. WorkOnOpening gives panel1 to
 * SelectButton when the popup is shown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Popups {

    [ToolboxItem(false)]
    public class PopupEventMethod : UserControl, IMenuControl, IMenuData<EventMethod> {

        #region [Fields]

        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private UserButton usUnder;
        private UserButton usOver;
        private UserShape usTitle;
        private EventMethod m_param;

        #endregion [Fields]

        #region [Properties]

        public string Title {
            get { return usTitle.Text; }
            set {
                // Blank or null titles are ignored, so the designer text "Event Method" stays
                // until a real title is given.
                if (!String.IsNullOrWhiteSpace(value))
                    usTitle.Text = value;
            }
        }

        #endregion [Properties]

        #region [Constructor]

        public PopupEventMethod() {
            this.InitializeComponent();

            usOver.Tag = EventMethod.Over;
            usUnder.Tag = EventMethod.Under;
        }

        #endregion [Constructor]

        #region [Events]

        public event ToolStripDropDownClosingEventHandler Closing;

        private void UbDefault_Click(object sender, EventArgs e) {
            var button = sender as Control;
            if (button == null)
                return;

            // A null or non-EventMethod Tag leaves value empty, and m_param becomes DefaultValue,
            // Over; the Under button stores Under.
            var value = button.Tag as EventMethod?;
            this.m_param = value.HasValue ? value.Value : this.DefaultValue;

            // Cancel is false, so handlers receive a close request that is not cancelled.
            if (Closing != null)
                Closing(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        #endregion [Events]

        #region [IMenuControl]

        public void WorkOnOpening() => this.SelectButton(panel1);

        #endregion [IMenuControl]

        #region [IMenuData]

        public object Source { get; set; }

        public EventMethod Value {
            get { return this.m_param; }
            set { this.m_param = value; }
        }

        public EventMethod DefaultValue {
            // Over matches the top button, usOver, at TabIndex 0.
            get { return EventMethod.Over; }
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
            this.usUnder = new LanvoNix.Presentation.UserButton();
            this.usOver = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usUnder);
            this.panel1.Controls.Add(this.usOver);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(123, 62);
            this.panel1.TabIndex = 1;
            // 
            // usUnder
            // 
            this.usUnder.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usUnder.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usUnder.Location = new System.Drawing.Point(6, 33);
            this.usUnder.Margin = new System.Windows.Forms.Padding(2);
            this.usUnder.Name = "usUnder";
            this.usUnder.Size = new System.Drawing.Size(111, 23);
            this.usUnder.TabIndex = 1;
            this.usUnder.Text = "Under";
            this.usUnder.UseMnemonic = false;
            this.usUnder.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // usOver
            // 
            this.usOver.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usOver.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usOver.Location = new System.Drawing.Point(6, 6);
            this.usOver.Margin = new System.Windows.Forms.Padding(2);
            this.usOver.Name = "usOver";
            this.usOver.Size = new System.Drawing.Size(111, 23);
            this.usOver.TabIndex = 0;
            this.usOver.Text = "Over";
            this.usOver.UseMnemonic = false;
            this.usOver.Click += new System.EventHandler(this.UbDefault_Click);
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
            this.usTitle.Text = "Event Method";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupEventMethod
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "PopupEventMethod";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(125, 79);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Designer
    };
}
