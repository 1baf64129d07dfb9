/*
 * Shows a minimal panel for a subunit: a bold title bound to the subunit ID, a warning icon, a
 * fixed "Unknown Module" label and a close button. Apply forwards each snapshot to the ViewSource
 * watch object that the title binding reads. SubunitType must be set before OnLoad builds the
 * title format.
 */
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Measured
{
    [ToolboxItem(false)]
    public class ViewSubA2300Dummy : UserControl, ISubunit
    {
        private Label lMessage;
        private UserMenuTitle usTop;
        private UserButtonSide ubClose;
        private Label usWarning;

        public SubunitTypeInfo SubunitType { get; set; }
        public ushort SubunitID { get; set; }
        public WatchSubA2300Dummy ViewSource { get; set; } = new WatchSubA2300Dummy();

        private IContainer components = null;

        public ViewSubA2300Dummy()
        {
            InitializeComponent();
            this.SetStyleRoundedBorder(_ConstantsView.Boarder, 0, DashStyle.Solid);
        }

        protected override void OnLoad(EventArgs e)
        {
            // The type text is fixed into the format once, at load, so later changes to
            // SubunitType do not refresh the title; the bound ID fills {0}.
            var providerUsTtop = new ProviderViaFormat(SubunitTypeInfoEx.ToDisplayString(this.SubunitType) + " [{0}]");
            usTop.AddBindingWithEvents((f) => f.Text, this.ViewSource.SubunitID, (i) => i.Parameter, converter: providerUsTtop);

            base.OnLoad(e);
        }

        public void Apply(MeasuredDataSubunit data)
        {
            // Any non-null snapshot matches here, so only null reaches ResetChanges.
            if (data is MeasuredDataSubunit _Data)
            {
                SubunitID = _Data.SubunitID;
                ViewSource.ApplyChanges(_Data);
            }
            else
                ViewSource.ResetChanges();
        }

        public void Assign(string ipAddress) { }

        /// <summary>
        /// Only hides the panel: it is not disposed, and Apply still updates it if called.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) => Visible = false;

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
            this.lMessage = new Label();
            this.usTop = new UserMenuTitle();
            this.ubClose = new UserButtonSide();
            this.usWarning = new Label();
            this.SuspendLayout();
            // 
            // lMessage
            // 
            this.lMessage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lMessage.Enabled = false;
            this.lMessage.Location = new Point(561, 3);
            this.lMessage.Name = "lMessage";
            this.lMessage.Size = new Size(108, 23);
            this.lMessage.TabIndex = 2;
            this.lMessage.Text = "Unknown Module";
            this.lMessage.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.BorderColor = Color.White;
            this.usTop.BorderColorAlternative = Color.White;
            this.usTop.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.usTop.ForeColor = Color.FromArgb(2, 101, 180);
            this.usTop.Location = new Point(3, 3);
            this.usTop.Margin = new Padding(0, 0, 0, 3);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(4, 0);
            this.usTop.Size = new Size(200, 20);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "DUMMY [ab]";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new Font("Marlett", 9F);
            this.ubClose.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new Point(675, 4);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new Point(1, 0);
            this.ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 3;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new EventHandler(this.UbClose_Click);
            // 
            // usWarning
            // 
            this.usWarning.Image = global::LanvoNix.Properties.Resources._Warning;
            this.usWarning.Location = new Point(539, 3);
            this.usWarning.Name = "usWarning";
            this.usWarning.Size = new Size(16, 23);
            this.usWarning.TabIndex = 51;
            // 
            // ViewSubA2300Dummy
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.usWarning);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.lMessage);
            this.Font = new Font("Segoe UI", 9F);
            this.Margin = new Padding(0, 0, 0, 5);
            this.Name = "ViewSubA2300Dummy";
            this.Padding = new Padding(3, 3, 3, 8);
            this.Size = new Size(695, 34);
            this.ResumeLayout(false);
        }
    }
}
