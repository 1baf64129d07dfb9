/*
 * A popup control showing a title and one button that offers to set a selection to a given value.
 * The caller sets ValueTitle and Value, then calls WorkOnOpening to fill the captions; a button
 * click raises Closing with an item-clicked reason.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2300.Popups
{
    [ToolboxItem(false)]
    public class PopupSameValue : UserControl, IMenuControl
    {
        private System.Windows.Forms.Panel panel1;
        private UserShape usTitle;
        private UserButton ubSetToSame;
        public object Source { get; set; }
        public object Value { get; set; }
        public string ValueTitle { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;

        public PopupSameValue()
        {
            InitializeComponent();
        }

        public void WorkOnOpening()
        {
            // ValueTitle must not be null, or Regex.Replace throws. Runs of carriage returns, line
            // feeds and '|' characters become one space, so "A\r\nB" shows as "A B".
            usTitle.Text = Regex.Replace(ValueTitle, "[\\r|\\n]+", " ");
            // A null Value shows as "[ (null) ]"; a Value of 5 shows as "[ 5 ]".
            ubSetToSame.TextSub = string.Format("[ {0} ]", Value ?? "(null)");
        }

        /// <summary>
        /// Event handling when item has been clicked
        /// </summary>
        private void ubSetToSame_Click(object sender, System.EventArgs e)
        {
            // With no subscriber, a click does nothing.
            if (Closing != null)
            {
                ToolStripDropDownClosingEventArgs args = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                args.Cancel = false;
                Closing(this, args);
            }
        }

        /// <summary>
        /// Dispose method.
        /// </summary>
        /// <param name="disposing">Boolean value indicating whether disposing or not.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null unless set elsewhere.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region The Components

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.ubSetToSame = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.ubSetToSame);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(172, 52);
            this.panel1.TabIndex = 0;
            // 
            // ubSetToSame
            // 
            this.ubSetToSame.AllowNarrowSetWidth = true;
            this.ubSetToSame.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubSetToSame.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubSetToSame.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ubSetToSame.FontSub = new System.Drawing.Font("Segoe UI", 9F);
            this.ubSetToSame.Location = new System.Drawing.Point(6, 6);
            this.ubSetToSame.Margin = new System.Windows.Forms.Padding(2);
            this.ubSetToSame.Name = "ubSetToSame";
            this.ubSetToSame.PortionArea = 0.5F;
            this.ubSetToSame.Size = new System.Drawing.Size(160, 40);
            this.ubSetToSame.TabIndex = 42;
            this.ubSetToSame.Text = "Set the selected item to";
            this.ubSetToSame.TextSub = "{0}";
            this.ubSetToSame.UseMnemonic = false;
            this.ubSetToSame.Click += ubSetToSame_Click;
            // 
            // usTitle
            // 
            this.usTitle.AllowNarrowSetWidth = true;
            this.usTitle.BorderCorner = 0;
            this.usTitle.CustomObject = null;
            this.usTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTitle.ForeColor = System.Drawing.SystemColors.Window;
            this.usTitle.Location = new System.Drawing.Point(1, 1);
            this.usTitle.Name = "usTitle";
            this.usTitle.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitle.Size = new System.Drawing.Size(172, 15);
            this.usTitle.TabIndex = 3;
            this.usTitle.Text = "Default Menu";
            // 
            // PopupSameValue
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupSameValue";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(174, 69);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
