/*
 * Shows a popup menu body for choosing a ModuleGwDataType (Int16, UInt16, Int32, UInt32 or
 * Float32). It follows the same tag-and-click scheme as the other data-type popup but targets the
 * gateway module enum and uses the title "Event Data Type". Each button's Tag holds its enum
 * value. The shared click handler writes that value to Value and then raises Closing with reason
 * ItemClicked for the host. WorkOnOpening hands panel1 to SelectButtonAllowed so that Value and
 * Allowed are reflected in the buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using LanvoNix.Presentation;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Module;

namespace LanvoNix.View.A2500.Popups
{
    [ToolboxItem(false)]
    public class PopupGwDataType : UserControl, IMenuControl
                                         , IMenuDataAllowed<ModuleGwDataType>
                                         , IMenuData<ModuleGwDataType>
    {
        private Panel panel1;
        private UserShape usTitle;
        private UserButton usUInt32;
        private UserButton usFloat32;
        private UserButton usInt32;
        private UserButton usUInt16;
        private UserButton usInt16;

        /***
         *  Public
         ***/
        #region Public
        ///  popup menu용
        public string Title
        {
            get => usTitle.Text;
            set
            {
                // Ignoring blank titles means a host can pass an empty string and keep "Event Data
                // Type".
                if (!string.IsNullOrWhiteSpace(value)) usTitle.Text = value;
            }
        }
        ///  popup menu용
        public object Source { get; set; }
        ///  data for IMenuData ---------------
        public ModuleGwDataType  Value        { get; set; }
        /// <summary>
        /// UInt16 is also the value given to any clicked control whose Tag is not a
        /// ModuleGwDataType.
        /// </summary>
        public ModuleGwDataType  DefaultValue { get => ModuleGwDataType.UInt16; }
        ///  data for IMenuDataAllowed --------
        public List<ModuleGwDataType> Allowed { get; set; }
        ///  event for popup controll ---------
        #endregion
        public event ToolStripDropDownClosingEventHandler Closing;

        /***
         *  Constructor
         ***/
        private System.ComponentModel.IContainer components = null;
        public PopupGwDataType()
        {
            // The button fields exist only after this call, so the Tag assignments below depend on
            // this order.
            InitializeComponent();
            // button-tag vs data-value 로 operation이 복잡해 보이지만,
            // default로 대응하면 단순함을 유지하며 
            // enum 추가 변경 및 button text 변경에도 대응이 가능.
            usInt16.Tag   = ModuleGwDataType.Int16;
            usUInt16.Tag  = ModuleGwDataType.UInt16;
            usInt32.Tag   = ModuleGwDataType.Int32;
            usUInt32.Tag  = ModuleGwDataType.UInt32;
            usFloat32.Tag = ModuleGwDataType.Float32;
        }
        private void UbDefault_Click(object sender, EventArgs e)
        {
            var button = sender as Control;
            // A non-Control sender leaves Value unchanged and raises no Closing. For a Control, an
            // untagged button resolves to UInt16 through the nullable cast, and Value is assigned
            // before Closing is invoked.
            if (button == null) return;
            // button-tag vs data-value 로 operation이 복잡해 보이지만,
            // default로 대응하면 단순함을 유지하며 
            // enum 추가 변경 및 button text 변경에도 대응이 가능.
            Value = (button.Tag as ModuleGwDataType?) ?? DefaultValue;

            // 이벤트콜 주위; popup previewvalue update,  popup close
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        /// ----------------- Interface -------------
        // 설정된 MenuData의 상태로 표시한다.
        public void WorkOnOpening() => this.SelectButtonAllowed(panel1); // IMenuDataAllowed<ModuleGwDataType>

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// The layout uses a 27 px vertical step (23 px button plus 2 px margins), giving y = 6,
        /// 33, 60, 87 and 114 for Int16 through Float32. Because the title is added after the
        /// panel, it docks to the top first and the panel fills the remaining area.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.usUInt32 = new UserButton();
            this.usFloat32 = new UserButton();
            this.usInt32 = new UserButton();
            this.usInt16 = new UserButton();
            this.usUInt16 = new UserButton();
            this.usTitle = new UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // panel1
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usUInt32);
            this.panel1.Controls.Add(this.usFloat32);
            this.panel1.Controls.Add(this.usInt32);
            this.panel1.Controls.Add(this.usInt16);
            this.panel1.Controls.Add(this.usUInt16);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(123, 143);
            this.panel1.TabIndex = 1;
            
            #region USBUTTON
            // usUInt32
            this.usUInt32.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usUInt32.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usUInt32.Location = new System.Drawing.Point(6, 87);
            this.usUInt32.Margin = new System.Windows.Forms.Padding(2);
            this.usUInt32.Name = "usUInt32";
            this.usUInt32.Size = new System.Drawing.Size(111, 23);
            this.usUInt32.TabIndex = 3;
            this.usUInt32.Text = "UInt32";
            this.usUInt32.UseMnemonic = false;
            this.usUInt32.Click += new System.EventHandler(this.UbDefault_Click);
            // usFloat32
            this.usFloat32.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usFloat32.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usFloat32.Location = new System.Drawing.Point(6, 114);
            this.usFloat32.Margin = new System.Windows.Forms.Padding(2);
            this.usFloat32.Name = "usFloat32";
            this.usFloat32.Size = new System.Drawing.Size(111, 23);
            this.usFloat32.TabIndex = 4;
            this.usFloat32.Text = "Float32";
            this.usFloat32.UseMnemonic = false;
            this.usFloat32.Click += new System.EventHandler(this.UbDefault_Click);
            // usInt32
            this.usInt32.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usInt32.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usInt32.Location = new System.Drawing.Point(6, 60);
            this.usInt32.Margin = new System.Windows.Forms.Padding(2);
            this.usInt32.Name = "usInt32";
            this.usInt32.Size = new System.Drawing.Size(111, 23);
            this.usInt32.TabIndex = 2;
            this.usInt32.Text = "Int32";
            this.usInt32.UseMnemonic = false;
            this.usInt32.Click += new System.EventHandler(this.UbDefault_Click);
            // usInt16
            this.usInt16.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usInt16.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usInt16.Location = new System.Drawing.Point(6, 6);
            this.usInt16.Margin = new System.Windows.Forms.Padding(2);
            this.usInt16.Name = "usInt16";
            this.usInt16.Size = new System.Drawing.Size(111, 23);
            this.usInt16.TabIndex = 0;
            this.usInt16.Text = "Int16";
            this.usInt16.UseMnemonic = false;
            this.usInt16.Click += new System.EventHandler(this.UbDefault_Click);
            // usUInt16
            this.usUInt16.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usUInt16.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usUInt16.Location = new System.Drawing.Point(6, 33);
            this.usUInt16.Margin = new System.Windows.Forms.Padding(2);
            this.usUInt16.Name = "usUInt16";
            this.usUInt16.Size = new System.Drawing.Size(111, 23);
            this.usUInt16.TabIndex = 1;
            this.usUInt16.Text = "UInt16";
            this.usUInt16.UseMnemonic = false;
            this.usUInt16.Click += new System.EventHandler(this.UbDefault_Click);
            #endregion

            // UsTitle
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
            this.usTitle.Text = "Event Data Type";
            this.usTitle.UseGraphicPath = true;
            // PopupGwDataType = this
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "PopupGwDataType";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(125, 160);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
