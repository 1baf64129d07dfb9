/*
 * Shows a popup menu body for choosing a CustomEventDetection mode (Off, Over or Under) from three
 * buttons, each tagged with its enum value. A click stores that tag in Value and raises Closing
 * with reason ItemClicked. WorkOnOpening passes panel1 to SelectButton, which has no allowed-list
 * filtering, to show the current Value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using LanvoNix.Presentation;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Custom;

namespace LanvoNix.View.A2500.Popups
{
    [ToolboxItem(false)]
    public class PopupCustomEventDetection : UserControl, IMenuControl
                                                        , IMenuData<CustomEventDetection>
    {
        private Panel panel1;
        private UserShape usTitle;
        private UserButton usOver;
        private UserButton usNone;
        private UserButton usUnder;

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
                // A blank or whitespace title keeps the previous label text, which starts as
                // "Function".
                if (!string.IsNullOrWhiteSpace(value)) usTitle.Text = value;
            }
        }
        ///  popup menu용
        public object Source { get; set; }
        ///  data for IMenuData ---------------
        public CustomEventDetection  Value        { get; set; }
        /// <summary>
        /// The fallback for a click on a control with no CustomEventDetection tag. It matches the
        /// top button, labelled "Off".
        /// </summary>
        public CustomEventDetection  DefaultValue { get => CustomEventDetection.Off; }
        ///  event for popup controll ---------
        #endregion
        public event ToolStripDropDownClosingEventHandler Closing;

        /***
         *  Constructor
         ***/
        private System.ComponentModel.IContainer components = null;
        public PopupCustomEventDetection()
        {
            InitializeComponent();
            usNone.Tag  = CustomEventDetection.Off;
            usOver.Tag  = CustomEventDetection.Over;
            usUnder.Tag = CustomEventDetection.Under;
        }
        private void UbDefault_Click(object sender, EventArgs e)
        {
            var button = sender as Control;
            if (button == null) return;

            // A missing or mistyped Tag makes the cast null, so Value becomes Off. Closing is
            // raised only after this assignment.
            Value = (button.Tag as CustomEventDetection?) ?? DefaultValue;

            // 이벤트콜 주위; popup previewvalue update,  popup close
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        /// ----------------- Interface -------------
        // 설정된 MenuData의 상태로 표시한다.
        public void WorkOnOpening() => this.SelectButton(panel1); // IMenuData<CustomEventDetection>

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
        /// The three buttons sit at y = 6, 33 and 60, a 27 px step from a 23 px height plus 2 px
        /// margins. With 4 px panel padding, this fits the 89 px panel. The title is added last, so
        /// it claims the top strip before the panel fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1   = new System.Windows.Forms.Panel();
            this.usUnder  = new UserButton();
            this.usOver   = new UserButton();
            this.usNone   = new UserButton();
            this.usTitle  = new UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // panel1
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usUnder);
            this.panel1.Controls.Add(this.usOver);
            this.panel1.Controls.Add(this.usNone);
            this.panel1.Dock      = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location  = new System.Drawing.Point(1, 16);
            this.panel1.Name      = "panel1";
            this.panel1.Padding   = new System.Windows.Forms.Padding(4);
            this.panel1.Size      = new System.Drawing.Size(123, 89);
            this.panel1.TabIndex  = 1;

            #region USBUTTON
            // usUnder
            this.usUnder.BackColor         = System.Drawing.SystemColors.ButtonFace;
            this.usUnder.BorderColor       = System.Drawing.SystemColors.ButtonFace;
            this.usUnder.Location          = new System.Drawing.Point(6, 60);
            this.usUnder.Margin            = new System.Windows.Forms.Padding(2);
            this.usUnder.Name              = "usUnder";
            this.usUnder.Size              = new System.Drawing.Size(111, 23);
            this.usUnder.TabIndex          = 1;
            this.usUnder.Text              = "Under";
            this.usUnder.UseMnemonic       = false;
            this.usUnder.Click            += new System.EventHandler(this.UbDefault_Click);
            // usOver
            this.usOver.BackColor         = System.Drawing.SystemColors.ButtonFace;
            this.usOver.BorderColor       = System.Drawing.SystemColors.ButtonFace;
            this.usOver.Location          = new System.Drawing.Point(6, 33);
            this.usOver.Margin            = new System.Windows.Forms.Padding(2);
            this.usOver.Name              = "usOver";
            this.usOver.Size              = new System.Drawing.Size(111, 23);
            this.usOver.TabIndex          = 1;
            this.usOver.Text              = "Over";
            this.usOver.UseMnemonic       = false;
            this.usOver.Click            += new System.EventHandler(this.UbDefault_Click);
            // usNone
            this.usNone.BackColor         = System.Drawing.SystemColors.ButtonFace;
            this.usNone.BorderColor       = System.Drawing.SystemColors.ButtonFace;
            this.usNone.Location          = new System.Drawing.Point(6, 6);
            this.usNone.Margin            = new System.Windows.Forms.Padding(2);
            this.usNone.Name              = "usNone";
            this.usNone.Size              = new System.Drawing.Size(111, 23);
            this.usNone.TabIndex          = 0;
            this.usNone.Text              = "Off";
            this.usNone.UseMnemonic       = false;
            this.usNone.Click            += new System.EventHandler(this.UbDefault_Click);
            #endregion

            // UsTitle
            this.usTitle.AllowNarrowSetWidth    = true;
            this.usTitle.BorderCorner           = 0;
            this.usTitle.CustomObject           = null;
            this.usTitle.Dock                   = System.Windows.Forms.DockStyle.Top;
            this.usTitle.Font                   = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.ForeColor              = System.Drawing.SystemColors.Window;
            this.usTitle.Location               = new System.Drawing.Point(1, 1);
            this.usTitle.Name                   = "usTitle";
            this.usTitle.Shape                  = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitle.Size                   = new System.Drawing.Size(123, 15);
            this.usTitle.TabIndex               = 0;
            this.usTitle.Text                   = "Function";
            this.usTitle.UseGraphicPath         = true;
            // PopupCustomEventDetection = this
            this.AutoScaleMode                  = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor                      = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font                           = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor                      = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name                           = "PopupCustomEventDetection";
            this.Padding                        = new System.Windows.Forms.Padding(1);
            this.Size                           = new System.Drawing.Size(125, 106);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
