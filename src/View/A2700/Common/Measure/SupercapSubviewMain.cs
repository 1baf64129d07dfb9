/*
 * Shows initial and latest supercapacitor capacitance and operation time in a WinForms panel, each
 * in its own UserShapeMulti box. On load, each of the four boxes is bound twice to one
 * SupercapWatchMain view source: once to the measurement through ExprUpper, and once to the
 * matching _Utc property through ExprLower. Callers push data through Apply, which copies a record
 * into the view source or resets it on null. The close button only hides the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Common.Measure
{
    [ToolboxItem(false)]
    public class SupercapSubviewMain : UserControl
    {
        /// <summary>
        /// This one instance is shared by every binding made in OnLoad and by Apply, so updating it
        /// refreshes all eight bindings.
        /// </summary>
        readonly SupercapWatchMain _viewSource = new SupercapWatchMain();

        public ushort SubunitID { get; set; }

        public SupercapSubviewMain()
        {
            InitializeComponent();
        }

        #region Designer

        private IContainer components = null;

        private Panel panel1;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserShapeMulti usValueLate;
        private UserShapeMulti usValueInit;
        private UserLabel userShape18;
        private UserLabel userShape16;
        private UserLabel userShapeSplit19;
        private UserShapeMulti usOperTimeLate;
        private UserShapeMulti usOperTimeInit;
        private UserLabel userShapeSplit17;
        private UserGroupLabel usTitleSupercapPC;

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
            this.panel1 = new Panel();
            this.usValueLate = new UserShapeMulti();
            this.usValueInit = new UserShapeMulti();
            this.userShape18 = new UserLabel();
            this.userShape16 = new UserLabel();
            this.userShapeSplit19 = new UserLabel();
            this.usOperTimeLate = new UserShapeMulti();
            this.usOperTimeInit = new UserShapeMulti();
            this.userShapeSplit17 = new UserLabel();
            this.usTitleSupercapPC = new UserGroupLabel();
            this.ubClose = new UserButtonExit();
            this.usTop = new UserMenuTitle();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.usValueLate);
            this.panel1.Controls.Add(this.usValueInit);
            this.panel1.Controls.Add(this.userShape18);
            this.panel1.Controls.Add(this.userShape16);
            this.panel1.Controls.Add(this.userShapeSplit19);
            this.panel1.Controls.Add(this.usOperTimeLate);
            this.panel1.Controls.Add(this.usOperTimeInit);
            this.panel1.Controls.Add(this.userShapeSplit17);
            this.panel1.Controls.Add(this.usTitleSupercapPC);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.ForeColor = Color.FromArgb(34, 41, 59);
            this.panel1.Location = new Point(1, 26);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(5, 0, 5, 5);
            this.panel1.Size = new Size(313, 125);
            this.panel1.TabIndex = 2;
            // 
            // usValueLate
            // 
            this.usValueLate.Alignment = StringAlignment.Far;
            this.usValueLate.AlignmentSub = StringAlignment.Far;
            this.usValueLate.BorderCorner = 0;
            this.usValueLate.FontSub = new Font("Segoe UI", 8F);
            this.usValueLate.ForeColorSub = Color.FromArgb(98, 107, 122);
            this.usValueLate.Location = new Point(214, 49);
            this.usValueLate.Margin = new Padding(1);
            this.usValueLate.Name = "usValueLate";
            this.usValueLate.Offset = new Point(0, 1);
            this.usValueLate.Padding = new Padding(2, 0, 2, 0);
            this.usValueLate.PortionArea = 0.5F;
            this.usValueLate.PortionDistance = 0F;
            this.usValueLate.Size = new Size(80, 27);
            this.usValueLate.TabIndex = 5;
            // 
            // usValueInit
            // 
            this.usValueInit.Alignment = StringAlignment.Far;
            this.usValueInit.AlignmentSub = StringAlignment.Far;
            this.usValueInit.BorderCorner = 0;
            this.usValueInit.FontSub = new Font("Segoe UI", 8F);
            this.usValueInit.ForeColorSub = Color.FromArgb(98, 107, 122);
            this.usValueInit.Location = new Point(131, 49);
            this.usValueInit.Margin = new Padding(1);
            this.usValueInit.Name = "usValueInit";
            this.usValueInit.Offset = new Point(0, 1);
            this.usValueInit.Padding = new Padding(2, 0, 2, 0);
            this.usValueInit.PortionArea = 0.5F;
            this.usValueInit.PortionDistance = 0F;
            this.usValueInit.Size = new Size(80, 27);
            this.usValueInit.TabIndex = 4;
            // 
            // userShape18
            // 
            this.userShape18.AllowNarrowSetWidth = true;
            this.userShape18.BackColor = Color.FromArgb(216, 225, 238);
            this.userShape18.BackColorAlternative = Color.FromArgb(216, 225, 238);
            this.userShape18.Font = new Font("Segoe UI", 8F);
            this.userShape18.Location = new Point(131, 38);
            this.userShape18.Margin = new Padding(1, 5, 0, 0);
            this.userShape18.Name = "userShape18";
            this.userShape18.Padding = new Padding(0, 1, 0, 0);
            this.userShape18.Size = new Size(80, 11);
            this.userShape18.TabIndex = 1;
            this.userShape18.Text = "Initial";
            // 
            // userShape16
            // 
            this.userShape16.AllowNarrowSetWidth = true;
            this.userShape16.BackColor = Color.FromArgb(216, 225, 238);
            this.userShape16.BackColorAlternative = Color.FromArgb(216, 225, 238);
            this.userShape16.Font = new Font("Segoe UI", 8F);
            this.userShape16.Location = new Point(214, 38);
            this.userShape16.Margin = new Padding(1, 2, 0, 0);
            this.userShape16.Name = "userShape16";
            this.userShape16.Padding = new Padding(0, 1, 0, 0);
            this.userShape16.Size = new Size(80, 11);
            this.userShape16.TabIndex = 2;
            this.userShape16.Text = "Latest";
            // 
            // userShapeSplit19
            // 
            this.userShapeSplit19.Alignment = StringAlignment.Near;
            this.userShapeSplit19.AllowNarrowSetWidth = true;
            this.userShapeSplit19.BackColor = Color.FromArgb(235, 240, 247);
            this.userShapeSplit19.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShapeSplit19.Font = new Font("Segoe UI", 9F);
            this.userShapeSplit19.Location = new Point(19, 49);
            this.userShapeSplit19.Margin = new Padding(3, 1, 3, 0);
            this.userShapeSplit19.MaximumRatio = 0.95F;
            this.userShapeSplit19.Name = "userShapeSplit19";
            this.userShapeSplit19.Padding = new Padding(1, 3, 0, 3);
            this.userShapeSplit19.Size = new Size(109, 27);
            this.userShapeSplit19.TabIndex = 3;
            this.userShapeSplit19.Text = "Capacitance [F]";
            // 
            // usOperTimeLate
            // 
            this.usOperTimeLate.Alignment = StringAlignment.Far;
            this.usOperTimeLate.AlignmentSub = StringAlignment.Far;
            this.usOperTimeLate.BorderCorner = 0;
            this.usOperTimeLate.FontSub = new Font("Segoe UI", 8F);
            this.usOperTimeLate.ForeColorSub = Color.FromArgb(98, 107, 122);
            this.usOperTimeLate.Location = new Point(214, 79);
            this.usOperTimeLate.Margin = new Padding(1);
            this.usOperTimeLate.Name = "usOperTimeLate";
            this.usOperTimeLate.Offset = new Point(0, 1);
            this.usOperTimeLate.Padding = new Padding(2, 0, 2, 0);
            this.usOperTimeLate.PortionArea = 0.5F;
            this.usOperTimeLate.PortionDistance = 0F;
            this.usOperTimeLate.Size = new Size(80, 27);
            this.usOperTimeLate.TabIndex = 8;
            // 
            // usOperTimeInit
            // 
            this.usOperTimeInit.Alignment = StringAlignment.Far;
            this.usOperTimeInit.AlignmentSub = StringAlignment.Far;
            this.usOperTimeInit.BorderCorner = 0;
            this.usOperTimeInit.FontSub = new Font("Segoe UI", 8F);
            this.usOperTimeInit.ForeColorSub = Color.FromArgb(98, 107, 122);
            this.usOperTimeInit.Location = new Point(131, 79);
            this.usOperTimeInit.Margin = new Padding(1);
            this.usOperTimeInit.Name = "usOperTimeInit";
            this.usOperTimeInit.Offset = new Point(0, 1);
            this.usOperTimeInit.Padding = new Padding(2, 0, 2, 0);
            this.usOperTimeInit.PortionArea = 0.5F;
            this.usOperTimeInit.PortionDistance = 0F;
            this.usOperTimeInit.Size = new Size(80, 27);
            this.usOperTimeInit.TabIndex = 7;
            // 
            // userShapeSplit17
            // 
            this.userShapeSplit17.Alignment = StringAlignment.Near;
            this.userShapeSplit17.AllowNarrowSetWidth = true;
            this.userShapeSplit17.BackColor = Color.FromArgb(235, 240, 247);
            this.userShapeSplit17.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShapeSplit17.Font = new Font("Segoe UI", 9F);
            this.userShapeSplit17.Location = new Point(19, 79);
            this.userShapeSplit17.Margin = new Padding(3, 1, 3, 0);
            this.userShapeSplit17.MaximumRatio = 0.95F;
            this.userShapeSplit17.Name = "userShapeSplit17";
            this.userShapeSplit17.Padding = new Padding(1, 3, 0, 3);
            this.userShapeSplit17.Size = new Size(109, 27);
            this.userShapeSplit17.TabIndex = 6;
            this.userShapeSplit17.Text = "Operation Time [sec]";
            // 
            // usTitleSupercapPC
            // 
            this.usTitleSupercapPC.Alignment = StringAlignment.Near;
            this.usTitleSupercapPC.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleSupercapPC.LineAlignment = StringAlignment.Near;
            this.usTitleSupercapPC.Location = new Point(10, 5);
            this.usTitleSupercapPC.Margin = new Padding(5);
            this.usTitleSupercapPC.Name = "usTitleSupercapPC";
            this.usTitleSupercapPC.Padding = new Padding(9, 7, 5, 0);
            this.usTitleSupercapPC.Size = new Size(293, 110);
            this.usTitleSupercapPC.TabIndex = 0;
            this.usTitleSupercapPC.Text = "A2700M Super Capacitor";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = Color.White;
            this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(294, 5);
            this.ubClose.Margin = new Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Click += new EventHandler(this.UbClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.BorderColor = Color.White;
            this.usTop.BorderColorAlternative = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.usTop.ForeColor = Color.FromArgb(2, 101, 180);
            this.usTop.Location = new Point(1, 1);
            this.usTop.Margin = new Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(18, 1);
            this.usTop.Size = new Size(313, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Daldadex 2700";
            // 
            // SupercapSubviewMain
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(213, 222, 235);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new Font("Segoe UI", 9F);
            this.ForeColor = SystemColors.ControlText;
            this.Margin = new Padding(0, 0, 0, 10);
            this.Name = "SupercapSubviewMain";
            this.Padding = new Padding(1);
            this.Size = new Size(315, 152);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            // Bindings are made here rather than in the constructor, after InitializeComponent has
            // created the boxes they target.
            BizBinding.AddBindings<UserShapeMulti>(usValueInit, _viewSource.CapacitanceInit,
                _ConstantsMeas.ExprUpper);
            BizBinding.AddBindings<UserShapeMulti>(usValueLate, _viewSource.CapacitanceLast,
                _ConstantsMeas.ExprUpper);
            BizBinding.AddBindings<UserShapeMulti>(usOperTimeInit, _viewSource.DischargingTimeInit,
                _ConstantsMeas.ExprUpper);
            BizBinding.AddBindings<UserShapeMulti>(usOperTimeLate, _viewSource.DischargingTimeLast,
                _ConstantsMeas.ExprUpper);

            // This second pass binds the _Utc counterparts of the same four values, so each box
            // carries two bound properties.
            BizBinding.AddBindings<UserShapeMulti>(usValueInit, _viewSource.CapacitanceInit_Utc,
                _ConstantsMeas.ExprLower);
            BizBinding.AddBindings<UserShapeMulti>(usValueLate, _viewSource.CapacitanceLast_Utc,
                _ConstantsMeas.ExprLower);
            BizBinding.AddBindings<UserShapeMulti>(usOperTimeInit, _viewSource.DischargingTimeInit_Utc,
                _ConstantsMeas.ExprLower);
            BizBinding.AddBindings<UserShapeMulti>(usOperTimeLate, _viewSource.DischargingTimeLast_Utc,
                _ConstantsMeas.ExprLower);

            base.OnLoad(e);
        }

        /// <summary>
        /// A null record resets the view source, so the previous readings do not stay on screen.
        /// </summary>
        public void Apply(StuffMainSupercapData data)
        {
            if (data != null)
            {
                _viewSource.ApplyChanges(data);
            }
            else
            {
                _viewSource.ResetChanges();
            }
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // The control is hidden, not disposed, so its bindings survive and it can be shown
            // again by setting Visible.
            this.Visible = false;
        }

        private void ubClose_Click(object sender, EventArgs e)
        {

        }
    }
}
