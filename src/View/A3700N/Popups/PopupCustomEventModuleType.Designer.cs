using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A3700N.Popups
{
    [ToolboxItem(false)]
    public class PopupCustomEventModuleType : UserControl, Presentation.IMenuControl, IMenuData<Modbus.A3700N.Event.CustomEventModuleType>
    {
        #region Attributes

        public string Title { get { return usTitle.Text; } set { if (!string.IsNullOrWhiteSpace(value)) usTitle.Text = value; } }

        public object Source { get; set; }

        public LanvoNix.Modbus.A3700N.Event.CustomEventModuleType Value { get; set; }

        public List<LanvoNix.Modbus.A3700N.Event.CustomEventModuleType> Allowed { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;

        public PopupCustomEventModuleType()
        {
            this.InitializeComponent();

            this.usMain.Tag = LanvoNix.Modbus.A3700N.Event.CustomEventModuleType.Main;
            this.usDIO.Tag = LanvoNix.Modbus.A3700N.Event.CustomEventModuleType.DIO;
            this.usDI.Tag = LanvoNix.Modbus.A3700N.Event.CustomEventModuleType.DI;
            this.usDO.Tag = LanvoNix.Modbus.A3700N.Event.CustomEventModuleType.DO;
            this.usAI.Tag = LanvoNix.Modbus.A3700N.Event.CustomEventModuleType.AI;
            this.usAO.Tag = LanvoNix.Modbus.A3700N.Event.CustomEventModuleType.AO;
            this.usA4D2.Tag = LanvoNix.Modbus.A3700N.Event.CustomEventModuleType.A4D2;
            this.usA2D4.Tag = LanvoNix.Modbus.A3700N.Event.CustomEventModuleType.A2D4;
            this.usDC.Tag = LanvoNix.Modbus.A3700N.Event.CustomEventModuleType.DC;
            this.usRTD.Tag = LanvoNix.Modbus.A3700N.Event.CustomEventModuleType.RTD;
            this.usELD.Tag = LanvoNix.Modbus.A3700N.Event.CustomEventModuleType.ELD;
            this.usTEMP.Tag = LanvoNix.Modbus.A3700N.Event.CustomEventModuleType.TEMP;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var control = sender as Control; if (control == null) return;
            this.Value = (control.Tag as LanvoNix.Modbus.A3700N.Event.CustomEventModuleType?).GetValueOrDefault();
            if (this.Closing != null) { var eventArgs1 = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked); eventArgs1.Cancel = false; this.Closing(this, eventArgs1); }
        }

        public void WorkOnOpening()
        {
            var b = this.Allowed == null || !this.Allowed.Any();

            foreach (var child in this.panel1.Controls)
            {
                if (!(child is Presentation.UserButton))
                {
                }
                else if (!(((Control)child).Tag is LanvoNix.Modbus.A3700N.Event.CustomEventModuleType))
                {
                    continue;
                }
                else
                {
                    var ut = (LanvoNix.Modbus.A3700N.Event.CustomEventModuleType)((Control)child).Tag;
                    if (b || this.Allowed.Contains(ut))
                    {
                        ((Control)child).BackColor = SystemColors.ButtonFace;
                        ((Control)child).Enabled = true;
                    }
                    else
                    {
                        ((Control)child).BackColor = Color.White;
                        ((Control)child).Enabled = false;
                    }
                    if (ut == this.Value) ((Control)child).Select();
                }
            }
        }

        #endregion
        #region Component Designer
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.usTEMP = new LanvoNix.Presentation.UserButton();
            this.usELD = new LanvoNix.Presentation.UserButton();
            this.usRTD = new LanvoNix.Presentation.UserButton();
            this.usDC = new LanvoNix.Presentation.UserButton();
            this.usA2D4 = new LanvoNix.Presentation.UserButton();
            this.usA4D2 = new LanvoNix.Presentation.UserButton();
            this.usAI = new LanvoNix.Presentation.UserButton();
            this.usDO = new LanvoNix.Presentation.UserButton();
            this.usDI = new LanvoNix.Presentation.UserButton();
            this.usDIO = new LanvoNix.Presentation.UserButton();
            this.usAO = new LanvoNix.Presentation.UserButton();
            this.usMain = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usTEMP);
            this.panel1.Controls.Add(this.usELD);
            this.panel1.Controls.Add(this.usRTD);
            this.panel1.Controls.Add(this.usDC);
            this.panel1.Controls.Add(this.usA2D4);
            this.panel1.Controls.Add(this.usA4D2);
            this.panel1.Controls.Add(this.usAI);
            this.panel1.Controls.Add(this.usDO);
            this.panel1.Controls.Add(this.usDI);
            this.panel1.Controls.Add(this.usDIO);
            this.panel1.Controls.Add(this.usAO);
            this.panel1.Controls.Add(this.usMain);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(264, 116);
            this.panel1.TabIndex = 1;
            // 
            // usTEMP
            // 
            this.usTEMP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usTEMP.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usTEMP.BorderColorDisabled = System.Drawing.SystemColors.ButtonFace;
            this.usTEMP.Location = new System.Drawing.Point(134, 87);
            this.usTEMP.Margin = new System.Windows.Forms.Padding(2);
            this.usTEMP.Name = "usTEMP";
            this.usTEMP.Size = new System.Drawing.Size(60, 23);
            this.usTEMP.TabIndex = 11;
            this.usTEMP.Text = "TEMP";
            this.usTEMP.UseMnemonic = false;
            this.usTEMP.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usELD
            // 
            this.usELD.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usELD.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usELD.BorderColorDisabled = System.Drawing.SystemColors.ButtonFace;
            this.usELD.Location = new System.Drawing.Point(70, 87);
            this.usELD.Margin = new System.Windows.Forms.Padding(2);
            this.usELD.Name = "usELD";
            this.usELD.Size = new System.Drawing.Size(60, 23);
            this.usELD.TabIndex = 10;
            this.usELD.Text = "ELD";
            this.usELD.UseMnemonic = false;
            this.usELD.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usRTD
            // 
            this.usRTD.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usRTD.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usRTD.BorderColorDisabled = System.Drawing.SystemColors.ButtonFace;
            this.usRTD.Location = new System.Drawing.Point(6, 87);
            this.usRTD.Margin = new System.Windows.Forms.Padding(2);
            this.usRTD.Name = "usRTD";
            this.usRTD.Size = new System.Drawing.Size(60, 23);
            this.usRTD.TabIndex = 9;
            this.usRTD.Text = "RTD";
            this.usRTD.UseMnemonic = false;
            this.usRTD.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usDC
            // 
            this.usDC.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usDC.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usDC.BorderColorDisabled = System.Drawing.SystemColors.ButtonFace;
            this.usDC.Location = new System.Drawing.Point(198, 60);
            this.usDC.Margin = new System.Windows.Forms.Padding(2);
            this.usDC.Name = "usDC";
            this.usDC.Size = new System.Drawing.Size(60, 23);
            this.usDC.TabIndex = 8;
            this.usDC.Text = "DC";
            this.usDC.UseMnemonic = false;
            this.usDC.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usA2D4
            // 
            this.usA2D4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usA2D4.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usA2D4.BorderColorDisabled = System.Drawing.SystemColors.ButtonFace;
            this.usA2D4.Location = new System.Drawing.Point(134, 60);
            this.usA2D4.Margin = new System.Windows.Forms.Padding(2);
            this.usA2D4.Name = "usA2D4";
            this.usA2D4.Size = new System.Drawing.Size(60, 23);
            this.usA2D4.TabIndex = 7;
            this.usA2D4.Text = "A2D4";
            this.usA2D4.UseMnemonic = false;
            this.usA2D4.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usA4D2
            // 
            this.usA4D2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usA4D2.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usA4D2.BorderColorDisabled = System.Drawing.SystemColors.ButtonFace;
            this.usA4D2.Location = new System.Drawing.Point(70, 60);
            this.usA4D2.Margin = new System.Windows.Forms.Padding(2);
            this.usA4D2.Name = "usA4D2";
            this.usA4D2.Size = new System.Drawing.Size(60, 23);
            this.usA4D2.TabIndex = 6;
            this.usA4D2.Text = "A4D2";
            this.usA4D2.UseMnemonic = false;
            this.usA4D2.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usAI
            // 
            this.usAI.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usAI.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usAI.BorderColorDisabled = System.Drawing.SystemColors.ButtonFace;
            this.usAI.Location = new System.Drawing.Point(198, 33);
            this.usAI.Margin = new System.Windows.Forms.Padding(2);
            this.usAI.Name = "usAI";
            this.usAI.Size = new System.Drawing.Size(60, 23);
            this.usAI.TabIndex = 4;
            this.usAI.Text = "AI";
            this.usAI.UseMnemonic = false;
            this.usAI.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usDO
            // 
            this.usDO.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usDO.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usDO.BorderColorDisabled = System.Drawing.SystemColors.ButtonFace;
            this.usDO.Location = new System.Drawing.Point(134, 33);
            this.usDO.Margin = new System.Windows.Forms.Padding(2);
            this.usDO.Name = "usDO";
            this.usDO.Size = new System.Drawing.Size(60, 23);
            this.usDO.TabIndex = 3;
            this.usDO.Text = "DO";
            this.usDO.UseMnemonic = false;
            this.usDO.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usDI
            // 
            this.usDI.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usDI.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usDI.BorderColorDisabled = System.Drawing.SystemColors.ButtonFace;
            this.usDI.Location = new System.Drawing.Point(70, 33);
            this.usDI.Margin = new System.Windows.Forms.Padding(2);
            this.usDI.Name = "usDI";
            this.usDI.Size = new System.Drawing.Size(60, 23);
            this.usDI.TabIndex = 2;
            this.usDI.Text = "DI";
            this.usDI.UseMnemonic = false;
            this.usDI.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usDIO
            // 
            this.usDIO.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usDIO.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usDIO.BorderColorDisabled = System.Drawing.SystemColors.ButtonFace;
            this.usDIO.Location = new System.Drawing.Point(6, 33);
            this.usDIO.Margin = new System.Windows.Forms.Padding(2);
            this.usDIO.Name = "usDIO";
            this.usDIO.Size = new System.Drawing.Size(60, 23);
            this.usDIO.TabIndex = 1;
            this.usDIO.Text = "DIO";
            this.usDIO.UseMnemonic = false;
            this.usDIO.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usAO
            // 
            this.usAO.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usAO.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usAO.BorderColorDisabled = System.Drawing.SystemColors.ButtonFace;
            this.usAO.Location = new System.Drawing.Point(6, 60);
            this.usAO.Margin = new System.Windows.Forms.Padding(2);
            this.usAO.Name = "usAO";
            this.usAO.Size = new System.Drawing.Size(60, 23);
            this.usAO.TabIndex = 5;
            this.usAO.Text = "AO";
            this.usAO.UseMnemonic = false;
            this.usAO.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usMain
            // 
            this.usMain.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usMain.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usMain.BorderColorDisabled = System.Drawing.SystemColors.ButtonFace;
            this.usMain.Location = new System.Drawing.Point(6, 6);
            this.usMain.Margin = new System.Windows.Forms.Padding(2);
            this.usMain.Name = "usMain";
            this.usMain.Size = new System.Drawing.Size(60, 23);
            this.usMain.TabIndex = 0;
            this.usMain.Text = "Main";
            this.usMain.UseMnemonic = false;
            this.usMain.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.usTitle.Shape = Presentation.UserShape.ShapeType.Label;
            this.usTitle.Size = new System.Drawing.Size(264, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Event Module Type";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupCustomEventModuleType
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "PopupCustomEventModuleType";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(266, 133);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private Presentation.UserShape usTitle;
        private Presentation.UserButton usMain;
        private Presentation.UserButton usAO;
        private Presentation.UserButton usA4D2;
        private Presentation.UserButton usDI;
        private Presentation.UserButton usTEMP;
        private Presentation.UserButton usELD;
        private Presentation.UserButton usRTD;
        private Presentation.UserButton usDC;
        private Presentation.UserButton usA2D4;
        private Presentation.UserButton usAI;
        private Presentation.UserButton usDO;
        private Presentation.UserButton usDIO;
        private Panel panel1;
    }
}
