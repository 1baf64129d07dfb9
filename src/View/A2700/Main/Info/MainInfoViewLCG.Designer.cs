using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2700.Main.Info
{
    partial class MainInfoViewLCG
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.userShape16 = new LanvoNix.Presentation.UserLabel();
            this.userShape15 = new LanvoNix.Presentation.UserLabel();
            this.userShape6 = new LanvoNix.Presentation.UserLabel();
            this.userShape5 = new LanvoNix.Presentation.UserLabel();
            this.userTextBox20 = new LanvoNix.Presentation.UserTextBox();
            this.userShape20 = new LanvoNix.Presentation.UserLabel();
            this.userTextBox19 = new LanvoNix.Presentation.UserTextBox();
            this.userShape19 = new LanvoNix.Presentation.UserLabel();
            this.userTextBox18 = new LanvoNix.Presentation.UserTextBox();
            this.userShape18 = new LanvoNix.Presentation.UserLabel();
            this.userTextBox17 = new LanvoNix.Presentation.UserTextBox();
            this.userShape17 = new LanvoNix.Presentation.UserLabel();
            this.userTextBox16 = new LanvoNix.Presentation.UserTextBox();
            this.userTextBox15 = new LanvoNix.Presentation.UserTextBox();
            this.userTextBox14 = new LanvoNix.Presentation.UserTextBox();
            this.userShape14 = new LanvoNix.Presentation.UserLabel();
            this.userTextBox13 = new LanvoNix.Presentation.UserTextBox();
            this.userShape13 = new LanvoNix.Presentation.UserLabel();
            this.userTextBox11 = new LanvoNix.Presentation.UserTextBox();
            this.userShape11 = new LanvoNix.Presentation.UserLabel();
            this.userTextBox10 = new LanvoNix.Presentation.UserTextBox();
            this.userShape10 = new LanvoNix.Presentation.UserLabel();
            this.userTextBox6 = new LanvoNix.Presentation.UserTextBox();
            this.userTextBox5 = new LanvoNix.Presentation.UserTextBox();
            this.userTextBox9 = new LanvoNix.Presentation.UserTextBox();
            this.userTextBox8 = new LanvoNix.Presentation.UserTextBox();
            this.userTextBox7 = new LanvoNix.Presentation.UserTextBox();
            this.userTextBox4 = new LanvoNix.Presentation.UserTextBox();
            this.userTextBox3 = new LanvoNix.Presentation.UserTextBox();
            this.userTextBox1 = new LanvoNix.Presentation.UserTextBox();
            this.userShape7 = new LanvoNix.Presentation.UserLabel();
            this.userShape9 = new LanvoNix.Presentation.UserLabel();
            this.userShape8 = new LanvoNix.Presentation.UserLabel();
            this.userShape4 = new LanvoNix.Presentation.UserLabel();
            this.userShape3 = new LanvoNix.Presentation.UserLabel();
            this.userShape1 = new LanvoNix.Presentation.UserLabel();
            this.usTitleLCG2 = new LanvoNix.Presentation.UserGroupLabel();
            this.usTitleLCG1 = new LanvoNix.Presentation.UserGroupLabel();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // userShape16
            // 
            this.userShape16.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape16.AllowNarrowSetWidth = true;
            this.userShape16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape16.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape16.Location = new System.Drawing.Point(314, 291);
            this.userShape16.Margin = new System.Windows.Forms.Padding(0);
            this.userShape16.MaximumRatio = 0.95F;
            this.userShape16.Name = "userShape16";
            this.userShape16.Offset = new System.Drawing.Point(1, 0);
            this.userShape16.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape16.Size = new System.Drawing.Size(145, 22);
            this.userShape16.TabIndex = 32;
            this.userShape16.Text = "LC3/LC4 Port Conn. State";
            // 
            // userShape15
            // 
            this.userShape15.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape15.AllowNarrowSetWidth = true;
            this.userShape15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape15.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape15.Location = new System.Drawing.Point(21, 291);
            this.userShape15.Margin = new System.Windows.Forms.Padding(0);
            this.userShape15.MaximumRatio = 0.95F;
            this.userShape15.Name = "userShape15";
            this.userShape15.Offset = new System.Drawing.Point(1, 0);
            this.userShape15.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape15.Size = new System.Drawing.Size(145, 22);
            this.userShape15.TabIndex = 30;
            this.userShape15.Text = "LC1/LC2 Port Conn. State";
            // 
            // userShape6
            // 
            this.userShape6.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape6.AllowNarrowSetWidth = true;
            this.userShape6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape6.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape6.Location = new System.Drawing.Point(314, 117);
            this.userShape6.Margin = new System.Windows.Forms.Padding(0);
            this.userShape6.MaximumRatio = 0.95F;
            this.userShape6.Name = "userShape6";
            this.userShape6.Offset = new System.Drawing.Point(1, 0);
            this.userShape6.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape6.Size = new System.Drawing.Size(145, 22);
            this.userShape6.TabIndex = 13;
            this.userShape6.Text = "LC3/LC4 Port Conn. State";
            // 
            // userShape5
            // 
            this.userShape5.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape5.AllowNarrowSetWidth = true;
            this.userShape5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape5.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape5.Location = new System.Drawing.Point(21, 117);
            this.userShape5.Margin = new System.Windows.Forms.Padding(0);
            this.userShape5.MaximumRatio = 0.95F;
            this.userShape5.Name = "userShape5";
            this.userShape5.Offset = new System.Drawing.Point(1, 0);
            this.userShape5.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape5.Size = new System.Drawing.Size(145, 22);
            this.userShape5.TabIndex = 11;
            this.userShape5.Text = "LC1/LC2 Port Conn. State";
            // 
            // userTextBox20
            // 
            this.userTextBox20.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox20.DefaultText = "";
            this.userTextBox20.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userTextBox20.Location = new System.Drawing.Point(459, 341);
            this.userTextBox20.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.userTextBox20.Name = "userTextBox20";
            this.userTextBox20.ReadOnly = true;
            this.userTextBox20.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox20.Size = new System.Drawing.Size(120, 22);
            this.userTextBox20.TabIndex = 41;
            // 
            // userShape20
            // 
            this.userShape20.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape20.AllowNarrowSetWidth = true;
            this.userShape20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape20.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape20.Location = new System.Drawing.Point(314, 341);
            this.userShape20.Margin = new System.Windows.Forms.Padding(0);
            this.userShape20.MaximumRatio = 0.95F;
            this.userShape20.Name = "userShape20";
            this.userShape20.Offset = new System.Drawing.Point(1, 0);
            this.userShape20.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape20.Size = new System.Drawing.Size(145, 22);
            this.userShape20.TabIndex = 40;
            this.userShape20.Text = "PCB Version";
            // 
            // userTextBox19
            // 
            this.userTextBox19.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox19.DefaultText = "";
            this.userTextBox19.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userTextBox19.Location = new System.Drawing.Point(166, 341);
            this.userTextBox19.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.userTextBox19.Name = "userTextBox19";
            this.userTextBox19.ReadOnly = true;
            this.userTextBox19.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox19.Size = new System.Drawing.Size(120, 22);
            this.userTextBox19.TabIndex = 39;
            // 
            // userShape19
            // 
            this.userShape19.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape19.AllowNarrowSetWidth = true;
            this.userShape19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape19.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape19.Location = new System.Drawing.Point(21, 341);
            this.userShape19.Margin = new System.Windows.Forms.Padding(0);
            this.userShape19.MaximumRatio = 0.95F;
            this.userShape19.Name = "userShape19";
            this.userShape19.Offset = new System.Drawing.Point(1, 0);
            this.userShape19.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape19.Size = new System.Drawing.Size(145, 22);
            this.userShape19.TabIndex = 38;
            this.userShape19.Text = "Hardware Revision";
            // 
            // userTextBox18
            // 
            this.userTextBox18.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox18.DefaultText = "";
            this.userTextBox18.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userTextBox18.Location = new System.Drawing.Point(459, 316);
            this.userTextBox18.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.userTextBox18.Name = "userTextBox18";
            this.userTextBox18.ReadOnly = true;
            this.userTextBox18.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox18.Size = new System.Drawing.Size(120, 22);
            this.userTextBox18.TabIndex = 37;
            // 
            // userShape18
            // 
            this.userShape18.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape18.AllowNarrowSetWidth = true;
            this.userShape18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape18.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape18.Location = new System.Drawing.Point(314, 316);
            this.userShape18.Margin = new System.Windows.Forms.Padding(0);
            this.userShape18.MaximumRatio = 0.95F;
            this.userShape18.Name = "userShape18";
            this.userShape18.Offset = new System.Drawing.Point(1, 0);
            this.userShape18.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape18.Size = new System.Drawing.Size(145, 22);
            this.userShape18.TabIndex = 36;
            this.userShape18.Text = "Bootloader Version";
            // 
            // userTextBox17
            // 
            this.userTextBox17.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox17.DefaultText = "";
            this.userTextBox17.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userTextBox17.Location = new System.Drawing.Point(166, 316);
            this.userTextBox17.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.userTextBox17.Name = "userTextBox17";
            this.userTextBox17.ReadOnly = true;
            this.userTextBox17.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox17.Size = new System.Drawing.Size(120, 22);
            this.userTextBox17.TabIndex = 35;
            // 
            // userShape17
            // 
            this.userShape17.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape17.AllowNarrowSetWidth = true;
            this.userShape17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape17.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape17.Location = new System.Drawing.Point(21, 316);
            this.userShape17.Margin = new System.Windows.Forms.Padding(0);
            this.userShape17.MaximumRatio = 0.95F;
            this.userShape17.Name = "userShape17";
            this.userShape17.Offset = new System.Drawing.Point(1, 0);
            this.userShape17.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape17.Size = new System.Drawing.Size(145, 22);
            this.userShape17.TabIndex = 34;
            this.userShape17.Text = "Firmware Version";
            // 
            // userTextBox16
            // 
            this.userTextBox16.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox16.DefaultText = "";
            this.userTextBox16.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userTextBox16.Location = new System.Drawing.Point(459, 291);
            this.userTextBox16.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.userTextBox16.Name = "userTextBox16";
            this.userTextBox16.ReadOnly = true;
            this.userTextBox16.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox16.Size = new System.Drawing.Size(120, 22);
            this.userTextBox16.TabIndex = 33;
            // 
            // userTextBox15
            // 
            this.userTextBox15.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox15.DefaultText = "";
            this.userTextBox15.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userTextBox15.Location = new System.Drawing.Point(166, 291);
            this.userTextBox15.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.userTextBox15.Name = "userTextBox15";
            this.userTextBox15.ReadOnly = true;
            this.userTextBox15.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox15.Size = new System.Drawing.Size(120, 22);
            this.userTextBox15.TabIndex = 31;
            // 
            // userTextBox14
            // 
            this.userTextBox14.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox14.DefaultText = "";
            this.userTextBox14.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userTextBox14.Location = new System.Drawing.Point(166, 266);
            this.userTextBox14.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.userTextBox14.Name = "userTextBox14";
            this.userTextBox14.ReadOnly = true;
            this.userTextBox14.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox14.Size = new System.Drawing.Size(120, 22);
            this.userTextBox14.TabIndex = 29;
            // 
            // userShape14
            // 
            this.userShape14.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape14.AllowNarrowSetWidth = true;
            this.userShape14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape14.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape14.Location = new System.Drawing.Point(21, 266);
            this.userShape14.Margin = new System.Windows.Forms.Padding(0);
            this.userShape14.MaximumRatio = 0.95F;
            this.userShape14.Name = "userShape14";
            this.userShape14.Offset = new System.Drawing.Point(1, 0);
            this.userShape14.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape14.Size = new System.Drawing.Size(145, 22);
            this.userShape14.TabIndex = 28;
            this.userShape14.Text = "Operation Role";
            // 
            // userTextBox13
            // 
            this.userTextBox13.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox13.DefaultText = "";
            this.userTextBox13.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userTextBox13.Location = new System.Drawing.Point(459, 241);
            this.userTextBox13.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.userTextBox13.Name = "userTextBox13";
            this.userTextBox13.ReadOnly = true;
            this.userTextBox13.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox13.Size = new System.Drawing.Size(120, 22);
            this.userTextBox13.TabIndex = 27;
            // 
            // userShape13
            // 
            this.userShape13.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape13.AllowNarrowSetWidth = true;
            this.userShape13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape13.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape13.Location = new System.Drawing.Point(314, 241);
            this.userShape13.Margin = new System.Windows.Forms.Padding(0);
            this.userShape13.MaximumRatio = 0.95F;
            this.userShape13.Name = "userShape13";
            this.userShape13.Offset = new System.Drawing.Point(1, 0);
            this.userShape13.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape13.Size = new System.Drawing.Size(145, 22);
            this.userShape13.TabIndex = 26;
            this.userShape13.Text = "Serial Number";
            // 
            // userTextBox11
            // 
            this.userTextBox11.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox11.DefaultText = "";
            this.userTextBox11.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userTextBox11.Location = new System.Drawing.Point(166, 241);
            this.userTextBox11.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.userTextBox11.Name = "userTextBox11";
            this.userTextBox11.ReadOnly = true;
            this.userTextBox11.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox11.Size = new System.Drawing.Size(120, 22);
            this.userTextBox11.TabIndex = 25;
            // 
            // userShape11
            // 
            this.userShape11.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape11.AllowNarrowSetWidth = true;
            this.userShape11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape11.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape11.Location = new System.Drawing.Point(21, 241);
            this.userShape11.Margin = new System.Windows.Forms.Padding(0);
            this.userShape11.MaximumRatio = 0.95F;
            this.userShape11.Name = "userShape11";
            this.userShape11.Offset = new System.Drawing.Point(1, 0);
            this.userShape11.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape11.Size = new System.Drawing.Size(145, 22);
            this.userShape11.TabIndex = 24;
            this.userShape11.Text = "Operation State";
            // 
            // userTextBox10
            // 
            this.userTextBox10.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox10.DefaultText = "";
            this.userTextBox10.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userTextBox10.Location = new System.Drawing.Point(459, 167);
            this.userTextBox10.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.userTextBox10.Name = "userTextBox10";
            this.userTextBox10.ReadOnly = true;
            this.userTextBox10.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox10.Size = new System.Drawing.Size(120, 22);
            this.userTextBox10.TabIndex = 22;
            // 
            // userShape10
            // 
            this.userShape10.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape10.AllowNarrowSetWidth = true;
            this.userShape10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape10.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape10.Location = new System.Drawing.Point(314, 167);
            this.userShape10.Margin = new System.Windows.Forms.Padding(0);
            this.userShape10.MaximumRatio = 0.95F;
            this.userShape10.Name = "userShape10";
            this.userShape10.Offset = new System.Drawing.Point(1, 0);
            this.userShape10.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape10.Size = new System.Drawing.Size(145, 22);
            this.userShape10.TabIndex = 21;
            this.userShape10.Text = "PCB Version";
            // 
            // userTextBox6
            // 
            this.userTextBox6.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox6.DefaultText = "";
            this.userTextBox6.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userTextBox6.Location = new System.Drawing.Point(459, 117);
            this.userTextBox6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.userTextBox6.Name = "userTextBox6";
            this.userTextBox6.ReadOnly = true;
            this.userTextBox6.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox6.Size = new System.Drawing.Size(120, 22);
            this.userTextBox6.TabIndex = 14;
            // 
            // userTextBox5
            // 
            this.userTextBox5.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox5.DefaultText = "";
            this.userTextBox5.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userTextBox5.Location = new System.Drawing.Point(166, 117);
            this.userTextBox5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.userTextBox5.Name = "userTextBox5";
            this.userTextBox5.ReadOnly = true;
            this.userTextBox5.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox5.Size = new System.Drawing.Size(120, 22);
            this.userTextBox5.TabIndex = 12;
            // 
            // userTextBox9
            // 
            this.userTextBox9.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox9.DefaultText = "";
            this.userTextBox9.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userTextBox9.Location = new System.Drawing.Point(166, 167);
            this.userTextBox9.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.userTextBox9.Name = "userTextBox9";
            this.userTextBox9.ReadOnly = true;
            this.userTextBox9.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox9.Size = new System.Drawing.Size(120, 22);
            this.userTextBox9.TabIndex = 20;
            // 
            // userTextBox8
            // 
            this.userTextBox8.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox8.DefaultText = "";
            this.userTextBox8.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userTextBox8.Location = new System.Drawing.Point(459, 142);
            this.userTextBox8.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.userTextBox8.Name = "userTextBox8";
            this.userTextBox8.ReadOnly = true;
            this.userTextBox8.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox8.Size = new System.Drawing.Size(120, 22);
            this.userTextBox8.TabIndex = 18;
            // 
            // userTextBox7
            // 
            this.userTextBox7.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox7.DefaultText = "";
            this.userTextBox7.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userTextBox7.Location = new System.Drawing.Point(166, 142);
            this.userTextBox7.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.userTextBox7.Name = "userTextBox7";
            this.userTextBox7.ReadOnly = true;
            this.userTextBox7.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox7.Size = new System.Drawing.Size(120, 22);
            this.userTextBox7.TabIndex = 16;
            // 
            // userTextBox4
            // 
            this.userTextBox4.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox4.DefaultText = "";
            this.userTextBox4.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userTextBox4.Location = new System.Drawing.Point(166, 92);
            this.userTextBox4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.userTextBox4.Name = "userTextBox4";
            this.userTextBox4.ReadOnly = true;
            this.userTextBox4.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox4.Size = new System.Drawing.Size(120, 22);
            this.userTextBox4.TabIndex = 10;
            // 
            // userTextBox3
            // 
            this.userTextBox3.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox3.DefaultText = "";
            this.userTextBox3.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userTextBox3.Location = new System.Drawing.Point(459, 67);
            this.userTextBox3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.userTextBox3.Name = "userTextBox3";
            this.userTextBox3.ReadOnly = true;
            this.userTextBox3.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox3.Size = new System.Drawing.Size(120, 22);
            this.userTextBox3.TabIndex = 8;
            // 
            // userTextBox1
            // 
            this.userTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox1.DefaultText = "";
            this.userTextBox1.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userTextBox1.Location = new System.Drawing.Point(166, 67);
            this.userTextBox1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.userTextBox1.Name = "userTextBox1";
            this.userTextBox1.ReadOnly = true;
            this.userTextBox1.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox1.Size = new System.Drawing.Size(120, 22);
            this.userTextBox1.TabIndex = 6;
            // 
            // userShape7
            // 
            this.userShape7.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape7.AllowNarrowSetWidth = true;
            this.userShape7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape7.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape7.Location = new System.Drawing.Point(21, 142);
            this.userShape7.Margin = new System.Windows.Forms.Padding(0);
            this.userShape7.MaximumRatio = 0.95F;
            this.userShape7.Name = "userShape7";
            this.userShape7.Offset = new System.Drawing.Point(1, 0);
            this.userShape7.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape7.Size = new System.Drawing.Size(145, 22);
            this.userShape7.TabIndex = 15;
            this.userShape7.Text = "Firmware Version";
            // 
            // userShape9
            // 
            this.userShape9.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape9.AllowNarrowSetWidth = true;
            this.userShape9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape9.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape9.Location = new System.Drawing.Point(21, 167);
            this.userShape9.Margin = new System.Windows.Forms.Padding(0);
            this.userShape9.MaximumRatio = 0.95F;
            this.userShape9.Name = "userShape9";
            this.userShape9.Offset = new System.Drawing.Point(1, 0);
            this.userShape9.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape9.Size = new System.Drawing.Size(145, 22);
            this.userShape9.TabIndex = 19;
            this.userShape9.Text = "Hardware Revision";
            // 
            // userShape8
            // 
            this.userShape8.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape8.AllowNarrowSetWidth = true;
            this.userShape8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape8.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape8.Location = new System.Drawing.Point(314, 142);
            this.userShape8.Margin = new System.Windows.Forms.Padding(0);
            this.userShape8.MaximumRatio = 0.95F;
            this.userShape8.Name = "userShape8";
            this.userShape8.Offset = new System.Drawing.Point(1, 0);
            this.userShape8.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape8.Size = new System.Drawing.Size(145, 22);
            this.userShape8.TabIndex = 17;
            this.userShape8.Text = "Bootloader Version";
            // 
            // userShape4
            // 
            this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape4.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape4.Location = new System.Drawing.Point(21, 92);
            this.userShape4.Margin = new System.Windows.Forms.Padding(0);
            this.userShape4.MaximumRatio = 0.95F;
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new System.Drawing.Point(1, 0);
            this.userShape4.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape4.Size = new System.Drawing.Size(145, 22);
            this.userShape4.TabIndex = 9;
            this.userShape4.Text = "Operation Role";
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape3.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape3.Location = new System.Drawing.Point(314, 67);
            this.userShape3.Margin = new System.Windows.Forms.Padding(0);
            this.userShape3.MaximumRatio = 0.95F;
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape3.Size = new System.Drawing.Size(145, 22);
            this.userShape3.TabIndex = 7;
            this.userShape3.Text = "Serial Number";
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape1.Location = new System.Drawing.Point(21, 67);
            this.userShape1.Margin = new System.Windows.Forms.Padding(0);
            this.userShape1.MaximumRatio = 0.95F;
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(1, 0);
            this.userShape1.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape1.Size = new System.Drawing.Size(145, 22);
            this.userShape1.TabIndex = 5;
            this.userShape1.Text = "Operation State";
            // 
            // usTitleLCG2
            // 
            this.usTitleLCG2.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleLCG2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleLCG2.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleLCG2.Location = new System.Drawing.Point(12, 208);
            this.usTitleLCG2.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleLCG2.Name = "usTitleLCG2";
            this.usTitleLCG2.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleLCG2.Size = new System.Drawing.Size(576, 164);
            this.usTitleLCG2.TabIndex = 23;
            this.usTitleLCG2.Text = "Daldadex 2750LCG LOP2 Information";
            // 
            // usTitleLCG1
            // 
            this.usTitleLCG1.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleLCG1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleLCG1.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleLCG1.Location = new System.Drawing.Point(12, 34);
            this.usTitleLCG1.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleLCG1.Name = "usTitleLCG1";
            this.usTitleLCG1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleLCG1.Size = new System.Drawing.Size(576, 164);
            this.usTitleLCG1.TabIndex = 4;
            this.usTitleLCG1.Text = "Daldadex 2750LCG LOP1 Information";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.ubClose.BackColor = Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(581, 4);
            this.ubClose.Margin = new Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.ForeColor = Color.FromArgb(42, 52, 61);
            this.usRight.Location = new System.Drawing.Point(590, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 358);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 358);
            this.usLeft.TabIndex = 2;
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 5);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(600, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Daldadex 2750LCG Information — Incoming Unit";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 382);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(600, 48);
            this.pBottom.TabIndex = 42;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(576, 15);
            this.usBottom.TabIndex = 3;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.userLoading.ForeColor = Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(495, 6);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubCompare.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubCompare.Location = new System.Drawing.Point(12, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(65, 22);
            this.ubCompare.TabIndex = 0;
            this.ubCompare.Text = "Compare";
            this.ubCompare.Click += new System.EventHandler(this.UbCompare_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(523, 6);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 2;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.UsReset_Click);
            // 
            // MainInfoViewLCG
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userShape16);
            this.Controls.Add(this.userShape15);
            this.Controls.Add(this.userShape6);
            this.Controls.Add(this.userShape5);
            this.Controls.Add(this.userTextBox20);
            this.Controls.Add(this.userShape20);
            this.Controls.Add(this.userTextBox19);
            this.Controls.Add(this.userShape19);
            this.Controls.Add(this.userTextBox18);
            this.Controls.Add(this.userShape18);
            this.Controls.Add(this.userTextBox17);
            this.Controls.Add(this.userShape17);
            this.Controls.Add(this.userTextBox16);
            this.Controls.Add(this.userTextBox15);
            this.Controls.Add(this.userTextBox14);
            this.Controls.Add(this.userShape14);
            this.Controls.Add(this.userTextBox13);
            this.Controls.Add(this.userShape13);
            this.Controls.Add(this.userTextBox11);
            this.Controls.Add(this.userShape11);
            this.Controls.Add(this.userTextBox10);
            this.Controls.Add(this.userShape10);
            this.Controls.Add(this.userTextBox6);
            this.Controls.Add(this.userTextBox5);
            this.Controls.Add(this.userTextBox9);
            this.Controls.Add(this.userTextBox8);
            this.Controls.Add(this.userTextBox7);
            this.Controls.Add(this.userTextBox4);
            this.Controls.Add(this.userTextBox3);
            this.Controls.Add(this.userTextBox1);
            this.Controls.Add(this.userShape7);
            this.Controls.Add(this.userShape9);
            this.Controls.Add(this.userShape8);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.usTitleLCG2);
            this.Controls.Add(this.usTitleLCG1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "MainInfoViewLCG";
            this.Size = new System.Drawing.Size(600, 430);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private UserButtonTrail ubCompare;
        private UserButtonTrail usReset;
        private UserButtonExit ubClose;
        private UserLabel usBottom;
        private UserLabel userShape1;
        private UserLabel userShape3;
        private UserLabel userShape4;
        private UserLabel userShape7;
        private UserLabel userShape8;
        private UserLabel userShape9;
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserGroupLabel usTitleLCG1;
        private UserGroupLabel usTitleLCG2;
        private UserMenuTitle usTop;
        private UserTextBox userTextBox1;
        private UserTextBox userTextBox3;
        private UserTextBox userTextBox4;
        private UserTextBox userTextBox7;
        private UserTextBox userTextBox8;
        private UserTextBox userTextBox9;
        private UserLoading userLoading;
        private LanvoNix.Presentation.A2700.PanelTrail pBottom;
        private UserTextBox userTextBox5;
        private UserTextBox userTextBox6;
        private UserTextBox userTextBox10;
        private UserLabel userShape10;
        private UserTextBox userTextBox11;
        private UserLabel userShape11;
        private UserTextBox userTextBox13;
        private UserLabel userShape13;
        private UserTextBox userTextBox14;
        private UserLabel userShape14;
        private UserTextBox userTextBox15;
        private UserTextBox userTextBox16;
        private UserTextBox userTextBox17;
        private UserLabel userShape17;
        private UserTextBox userTextBox18;
        private UserLabel userShape18;
        private UserTextBox userTextBox19;
        private UserLabel userShape19;
        private UserTextBox userTextBox20;
        private UserLabel userShape20;
        private UserLabel userShape5;
        private UserLabel userShape6;
        private UserLabel userShape16;
        private UserLabel userShape15;
    }
}
