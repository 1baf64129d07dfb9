/*
 * Lets the user choose a ModuleGwEndian, big or little endian, from two buttons in a popup. The
 * constructor stores each enum value in its button's Tag. A click writes that value to m_param,
 * falling back to DefaultValue, and raises Closing with reason ItemClicked. A host can preset
 * Value before opening and read it back after Closing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Popups {

    [ToolboxItem(false)]
    public class PopupGwEndian : UserControl, IMenuControl, IMenuData<ModuleGwEndian> {

        #region [Fields]

        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private UserButton usEndianLittle;
        private UserButton usEndianBig;
        private UserShape usTitle;
        private ModuleGwEndian m_param;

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

        public PopupGwEndian() {
            this.InitializeComponent();

            // Tags are assigned once the designer code has built the buttons; without them every
            // click would store DefaultValue.
            usEndianBig.Tag = ModuleGwEndian.BigEndian;
            usEndianLittle.Tag = ModuleGwEndian.LittleEndian;
        }

        #endregion [Constructor]

        #region [Events]

        public event ToolStripDropDownClosingEventHandler Closing;

        private void UbDefault_Click(object sender, EventArgs e) {
            var button = sender as Control;
            if (button == null)
                return;

            // For example, clicking usEndianLittle gives Tag LittleEndian, so value has a value
            // and m_param becomes LittleEndian.
            var value = button.Tag as ModuleGwEndian?;
            this.m_param = value.HasValue ? value.Value : this.DefaultValue;

            if (Closing != null)
                Closing(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        #endregion [Events]

        #region [IMenuControl]

        public void WorkOnOpening() => this.SelectButton(panel1);

        #endregion [IMenuControl]

        #region [IMenuData]

        public object Source { get; set; }

        public ModuleGwEndian Value {
            get { return this.m_param; }
            set { this.m_param = value; }
        }

        public ModuleGwEndian DefaultValue {
            // BigEndian is also what the top button, usEndianBig, stores.
            get { return ModuleGwEndian.BigEndian; }
        }

        #endregion [IMenuData]

        #region Designer

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the 125x79 layout: a 15-pixel title docked at the top over a filling panel with
        /// two 111x23 buttons at y=6 and y=33.
        /// </summary>
        private void InitializeComponent() {
            this.panel1 = new System.Windows.Forms.Panel();
            this.usEndianLittle = new LanvoNix.Presentation.UserButton();
            this.usEndianBig = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usEndianLittle);
            this.panel1.Controls.Add(this.usEndianBig);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(123, 62);
            this.panel1.TabIndex = 1;
            // 
            // usEndianLittle
            // 
            this.usEndianLittle.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usEndianLittle.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usEndianLittle.Location = new System.Drawing.Point(6, 33);
            this.usEndianLittle.Margin = new System.Windows.Forms.Padding(2);
            this.usEndianLittle.Name = "usEndianLittle";
            this.usEndianLittle.Size = new System.Drawing.Size(111, 23);
            this.usEndianLittle.TabIndex = 1;
            this.usEndianLittle.Text = "Little Endian";
            this.usEndianLittle.UseMnemonic = false;
            this.usEndianLittle.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // usEndianBig
            // 
            this.usEndianBig.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usEndianBig.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usEndianBig.Location = new System.Drawing.Point(6, 6);
            this.usEndianBig.Margin = new System.Windows.Forms.Padding(2);
            this.usEndianBig.Name = "usEndianBig";
            this.usEndianBig.Size = new System.Drawing.Size(111, 23);
            this.usEndianBig.TabIndex = 0;
            this.usEndianBig.Text = "Big Endian";
            this.usEndianBig.UseMnemonic = false;
            this.usEndianBig.Click += new System.EventHandler(this.UbDefault_Click);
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
            this.usTitle.Text = "Endian Type";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupGwEndian
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "PopupGwEndian";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(125, 79);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Designer
    };
}
