/*
 * Shows measured values from a gas subunit: concentration in ppm, LED status and the
 * remote-setup-enable flag, each in a labelled cell, under a title bound to the subunit ID. OnLoad
 * binds every cell to a property of the ViewSource watch object. Apply pushes each snapshot into
 * that object, which the bindings read. Only MeasuredDataGAS snapshots are shown; anything else
 * clears the values.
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
    public class ViewSubA2300GAS : UserControl, ISubunit
    {
        private UserLabelQuintuple uqDensity;
        private UserLabelQuintuple uqLed;
        private UserLabelQuintuple uqRemote;
        private UserMenuTitle usTop;
        private UserButtonSide ubClose;

        /// <summary>
        /// The type is fixed, so the title always reads "A2350-" plus the GAS display text and the
        /// bound ID, e.g. "A2350-&lt;GAS text&gt; [7]" for ID 7.
        /// </summary>
        public SubunitTypeInfo SubunitType => SubunitTypeInfo.GAS;
        public ushort SubunitID { get; set; }
        public WatchSubA2300GAS ViewSource { get; set; } = new WatchSubA2300GAS();

        private IContainer components = null;

        public ViewSubA2300GAS()
        {
            InitializeComponent();

            this.SetStyleRoundedBorder(_ConstantsView.Boarder, 0, DashStyle.Solid);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Only the ppm value goes through this provider; the LED and remote values are bound
            // without a converter.
            var provider = new ProviderSingle(1);
            uqDensity.AddBindingWithEvents((f) => f.Text1, this.ViewSource.Gas_Ppm, (i) => i.Parameter, converter: provider);
            uqLed.AddBindingWithEvents((f) => f.Text1, this.ViewSource.Gas_Led_Status, (i) => i.Parameter);
            uqRemote.AddBindingWithEvents((f) => f.Text1, this.ViewSource.Gas_Remote_Setup_Enable, (i) => i.Parameter);

            var providerUsTtop = new ProviderViaFormat("A2350-" + SubunitTypeInfoEx.ToDisplayString(this.SubunitType) + " [{0}]");
            usTop.AddBindingWithEvents((f) => f.Text, this.ViewSource.SubunitID, (i) => i.Parameter, converter: providerUsTtop);

            base.OnLoad(e);
        }

        public void Apply(MeasuredDataSubunit data)
        {
            // A snapshot of another subunit type, or null, fails this match and resets the view
            // instead of showing foreign fields.
            if (data is MeasuredDataGAS _Data)
            {
                SubunitID = _Data.SubunitID;
                ViewSource.ApplyChanges(_Data);
            }
            else
                ViewSource.ResetChanges();
        }

        public void Assign(string ipAddress) { }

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
            this.usTop = new UserMenuTitle();
            this.ubClose = new UserButtonSide();
            this.uqRemote = new UserLabelQuintuple();
            this.uqLed = new UserLabelQuintuple();
            this.uqDensity = new UserLabelQuintuple();
            this.SuspendLayout();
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
            this.usTop.Text = "A2350-GAS [ab]";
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
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new EventHandler(this.UbClose_Click);
            // 
            // uqRemote
            // 
            this.uqRemote.Alignment = StringAlignment.Far;
            this.uqRemote.AllowNarrowSetWidth = true;
            this.uqRemote.BackColor = Color.FromArgb(235, 240, 247);
            this.uqRemote.BackColor1 = Color.Empty;
            this.uqRemote.BackColor2 = SystemColors.Window;
            this.uqRemote.BackColor3 = SystemColors.Window;
            this.uqRemote.BackColor4 = SystemColors.Window;
            this.uqRemote.BackColor5 = SystemColors.Window;
            this.uqRemote.BackColorAlternative = SystemColors.Window;
            this.uqRemote.ColCount = 1;
            this.uqRemote.ColHeaderWidth = 85;
            this.uqRemote.Font = new Font("Segoe UI", 9F);
            this.uqRemote.ForeColor1 = Color.Empty;
            this.uqRemote.ForeColor2 = Color.Empty;
            this.uqRemote.ForeColor3 = Color.Empty;
            this.uqRemote.ForeColor4 = Color.Empty;
            this.uqRemote.ForeColor5 = Color.Empty;
            this.uqRemote.IsSplit = true;
            this.uqRemote.Location = new Point(331, 41);
            this.uqRemote.Margin = new Padding(0, 7, 0, 0);
            this.uqRemote.MaxRatio = 0.9F;
            this.uqRemote.Name = "uqRemote";
            this.uqRemote.PaddingText = new Padding(0, 4, 0, 1);
            this.uqRemote.Size = new Size(132, 23);
            this.uqRemote.TabIndex = 4;
            this.uqRemote.Text = "Remote Setup Enable";
            this.uqRemote.Text1 = "";
            this.uqRemote.Text2 = "";
            this.uqRemote.Text3 = "";
            this.uqRemote.Text4 = "";
            this.uqRemote.Text5 = null;
            // 
            // uqLed
            // 
            this.uqLed.Alignment = StringAlignment.Far;
            this.uqLed.AllowNarrowSetWidth = true;
            this.uqLed.BackColor = Color.FromArgb(235, 240, 247);
            this.uqLed.BackColor1 = Color.Empty;
            this.uqLed.BackColor2 = SystemColors.Window;
            this.uqLed.BackColor3 = SystemColors.Window;
            this.uqLed.BackColor4 = SystemColors.Window;
            this.uqLed.BackColor5 = SystemColors.Window;
            this.uqLed.BackColorAlternative = SystemColors.Window;
            this.uqLed.ColCount = 1;
            this.uqLed.ColHeaderWidth = 85;
            this.uqLed.Font = new Font("Segoe UI", 9F);
            this.uqLed.ForeColor1 = Color.Empty;
            this.uqLed.ForeColor2 = Color.Empty;
            this.uqLed.ForeColor3 = Color.Empty;
            this.uqLed.ForeColor4 = Color.Empty;
            this.uqLed.ForeColor5 = Color.Empty;
            this.uqLed.Location = new Point(181, 41);
            this.uqLed.Margin = new Padding(0, 7, 0, 0);
            this.uqLed.MaxRatio = 0.9F;
            this.uqLed.Name = "uqLed";
            this.uqLed.Size = new Size(132, 23);
            this.uqLed.TabIndex = 3;
            this.uqLed.Text = "LED Status";
            this.uqLed.Text1 = "";
            this.uqLed.Text2 = "";
            this.uqLed.Text3 = "";
            this.uqLed.Text4 = "";
            this.uqLed.Text5 = null;
            // 
            // uqDensity
            // 
            this.uqDensity.Alignment = StringAlignment.Far;
            this.uqDensity.AllowNarrowSetWidth = true;
            this.uqDensity.BackColor = Color.FromArgb(235, 240, 247);
            this.uqDensity.BackColor1 = Color.Empty;
            this.uqDensity.BackColor2 = SystemColors.Window;
            this.uqDensity.BackColor3 = SystemColors.Window;
            this.uqDensity.BackColor4 = SystemColors.Window;
            this.uqDensity.BackColor5 = SystemColors.Window;
            this.uqDensity.BackColorAlternative = SystemColors.Window;
            this.uqDensity.ColCount = 1;
            this.uqDensity.ColHeaderWidth = 110;
            this.uqDensity.Font = new Font("Segoe UI", 9F);
            this.uqDensity.ForeColor1 = Color.Empty;
            this.uqDensity.ForeColor2 = Color.Empty;
            this.uqDensity.ForeColor3 = Color.Empty;
            this.uqDensity.ForeColor4 = Color.Empty;
            this.uqDensity.ForeColor5 = Color.Empty;
            this.uqDensity.Location = new Point(6, 41);
            this.uqDensity.Margin = new Padding(0, 7, 0, 0);
            this.uqDensity.MaxRatio = 0.9F;
            this.uqDensity.Name = "uqDensity";
            this.uqDensity.Size = new Size(157, 23);
            this.uqDensity.TabIndex = 2;
            this.uqDensity.Text = "Gas Density [ppm]";
            this.uqDensity.Text1 = "";
            this.uqDensity.Text2 = "";
            this.uqDensity.Text3 = "";
            this.uqDensity.Text4 = "";
            this.uqDensity.Text5 = null;
            // 
            // ViewSubA2300GAS
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.uqRemote);
            this.Controls.Add(this.uqLed);
            this.Controls.Add(this.uqDensity);
            this.Font = new Font("Segoe UI", 9F);
            this.Margin = new Padding(0, 0, 0, 5);
            this.Name = "ViewSubA2300GAS";
            this.Padding = new Padding(3, 3, 3, 8);
            this.Size = new Size(695, 72);
            this.ResumeLayout(false);
        }
    }
}
