/*
 * Shows the maximum and minimum leakage current, with the time of each, for six channels of one
 * ELD module. OnLoad binds every value and timestamp cell of four grid controls, and the title, to
 * members of the WatchSubPeakELD source. After that, RefreshData is the way new readings arrive:
 * an ELD reading is applied to the source, and any other input resets it. Set ViewSource before
 * the control loads, because OnLoad binds to the member objects of whichever source instance is
 * present at that moment. The close button only hides the control.
 */
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Measured.Peak;
using LanvoNix.View.Parsers;
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LanvoNix.View.A3700.Measured.Peak
{
    [ToolboxItem(false)]
    public class ViewSubPeakELD : UserControl, IModulePeak
    {
        private UserMenuTitle usTop;
        private UserButtonSide ubClose;
        private UserLabelQuintuple userLabelQuintuple2;
        private UserLabelQuintupleMulti uqILeakageMin2;
        private UserLabelQuintupleMulti uqILeakageMin;
        private UserLabelQuintupleMulti uqILeakageMax2;
        private UserLabelQuintupleMulti uqILeakageMax;
        private UserLabelQuintuple userLabelQuintuple1;

        /// <summary>
        /// Written only by Assign.
        /// </summary>
        private string _lastIPAddress = null;
        private WatchSubPeakELD _viewSource = new WatchSubPeakELD();
        private IContainer components = null;

        public WatchSubPeakELD ViewSource { get { return _viewSource; } set { _viewSource = value; } }

        /// <summary>
        /// Fixed to ELD, whatever data has been received.
        /// </summary>
        public Modbus.A3700.Measured.ModuleTypeInfo ModuleType { get { return Modbus.A3700.Measured.ModuleTypeInfo.ELD; } }
        public ushort ModuleID { get; set; }

        public ViewSubPeakELD()
        {
            InitializeComponent();

            // Common
            ModuleID = 65535;

            // Appearance
            var borderColor = SystemColors.ActiveBorder.BlendWith(this.BackColor, 50);
            this.SetStyleRoundedBorder(borderColor);
        }

        protected override void OnLoad(EventArgs e)
        {
            // The twelve value bindings share this one provider, and the twelve timestamp bindings
            // share the one converter below.
            var providerSingle3 = new ProviderSingle(3);
            var converterTimestamp = new ProviderUint2Timespan();

            // Channels 1–3 go into Text1–Text3 of the left grids and channels 4–6 into the right
            // grids, matching the "AI 1–3" and "AI 4–6" header rows.
            BizBinding.AddBindingWithEvents(uqILeakageMax, f => f.Text1, _viewSource.Channel1_Leakage_Current_Max, i => i.Parameter, providerSingle3);
            BizBinding.AddBindingWithEvents(uqILeakageMax, f => f.Text2, _viewSource.Channel2_Leakage_Current_Max, i => i.Parameter, providerSingle3);
            BizBinding.AddBindingWithEvents(uqILeakageMax, f => f.Text3, _viewSource.Channel3_Leakage_Current_Max, i => i.Parameter, providerSingle3);
            BizBinding.AddBindingWithEvents(uqILeakageMax2, f => f.Text1, _viewSource.Channel4_Leakage_Current_Max, i => i.Parameter, providerSingle3);
            BizBinding.AddBindingWithEvents(uqILeakageMax2, f => f.Text2, _viewSource.Channel5_Leakage_Current_Max, i => i.Parameter, providerSingle3);
            BizBinding.AddBindingWithEvents(uqILeakageMax2, f => f.Text3, _viewSource.Channel6_Leakage_Current_Max, i => i.Parameter, providerSingle3);

            BizBinding.AddBindingWithEvents(uqILeakageMin, f => f.Text1, _viewSource.Channel1_Leakage_Current_Min, i => i.Parameter, providerSingle3);
            BizBinding.AddBindingWithEvents(uqILeakageMin, f => f.Text2, _viewSource.Channel2_Leakage_Current_Min, i => i.Parameter, providerSingle3);
            BizBinding.AddBindingWithEvents(uqILeakageMin, f => f.Text3, _viewSource.Channel3_Leakage_Current_Min, i => i.Parameter, providerSingle3);
            BizBinding.AddBindingWithEvents(uqILeakageMin2, f => f.Text1, _viewSource.Channel4_Leakage_Current_Min, i => i.Parameter, providerSingle3);
            BizBinding.AddBindingWithEvents(uqILeakageMin2, f => f.Text2, _viewSource.Channel5_Leakage_Current_Min, i => i.Parameter, providerSingle3);
            BizBinding.AddBindingWithEvents(uqILeakageMin2, f => f.Text3, _viewSource.Channel6_Leakage_Current_Min, i => i.Parameter, providerSingle3);

            // Each TextUnder line sits beneath its value and shows the time at which that extreme
            // was recorded.
            BizBinding.AddBindingWithEvents(uqILeakageMax, f => f.TextUnder1, _viewSource.Channel1_Leakage_Current_Max_Timestamp, i => i.Parameter, converterTimestamp);
            BizBinding.AddBindingWithEvents(uqILeakageMax, f => f.TextUnder2, _viewSource.Channel2_Leakage_Current_Max_Timestamp, i => i.Parameter, converterTimestamp);
            BizBinding.AddBindingWithEvents(uqILeakageMax, f => f.TextUnder3, _viewSource.Channel3_Leakage_Current_Max_Timestamp, i => i.Parameter, converterTimestamp);
            BizBinding.AddBindingWithEvents(uqILeakageMax2, f => f.TextUnder1, _viewSource.Channel4_Leakage_Current_Max_Timestamp, i => i.Parameter, converterTimestamp);
            BizBinding.AddBindingWithEvents(uqILeakageMax2, f => f.TextUnder2, _viewSource.Channel5_Leakage_Current_Max_Timestamp, i => i.Parameter, converterTimestamp);
            BizBinding.AddBindingWithEvents(uqILeakageMax2, f => f.TextUnder3, _viewSource.Channel6_Leakage_Current_Max_Timestamp, i => i.Parameter, converterTimestamp);

            BizBinding.AddBindingWithEvents(uqILeakageMin, f => f.TextUnder1, _viewSource.Channel1_Leakage_Current_Min_Timestamp, i => i.Parameter, converterTimestamp);
            BizBinding.AddBindingWithEvents(uqILeakageMin, f => f.TextUnder2, _viewSource.Channel2_Leakage_Current_Min_Timestamp, i => i.Parameter, converterTimestamp);
            BizBinding.AddBindingWithEvents(uqILeakageMin, f => f.TextUnder3, _viewSource.Channel3_Leakage_Current_Min_Timestamp, i => i.Parameter, converterTimestamp);
            BizBinding.AddBindingWithEvents(uqILeakageMin2, f => f.TextUnder1, _viewSource.Channel4_Leakage_Current_Min_Timestamp, i => i.Parameter, converterTimestamp);
            BizBinding.AddBindingWithEvents(uqILeakageMin2, f => f.TextUnder2, _viewSource.Channel5_Leakage_Current_Min_Timestamp, i => i.Parameter, converterTimestamp);
            BizBinding.AddBindingWithEvents(uqILeakageMin2, f => f.TextUnder3, _viewSource.Channel6_Leakage_Current_Min_Timestamp, i => i.Parameter, converterTimestamp);

            // Replaces the designer title "ELD Module Max/Min [ab]" with a string formatted from
            // the source's module ID.
            BizBinding.AddBindingWithEvents(usTop, f => f.Text, _viewSource.ModuleID, i => i.Parameter, new ProviderViaFormat("ELD Module [{0}]", null));

            // The base call comes after the bindings, so Load handlers on the parent already see
            // bound controls.
            base.OnLoad(e);
        }


        public void RefreshData(MeasuredPeakModule data)
        {
            // A null argument fails the type test, so it takes the reset branch, the same as a
            // reading from another module type.
            if (data is MeasuredPeakELD)
            {
                var typeCasted = data as MeasuredPeakELD;

                ModuleID = typeCasted.ModuleID;

                // Updates the bound source objects; the labels change through their bindings, not
                // through direct writes here.
                _viewSource.ApplyChanges(typeCasted);
            }
            else
            {
                _viewSource.ResetChanges();

                ModuleID = 65535;
            }
        }

        public void Assign(string ipAddress)
        {
            // Only a changed address is stored; the same address passed again has no effect.
            if (_lastIPAddress != ipAddress)
            {
                _lastIPAddress = ipAddress;
            }
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Hides the control without disposing it, so a later RefreshData or Visible = true
            // shows it again with its bindings intact.
            this.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout has two header rows at y 30, a max row at y 41 and a min row at y 74. The
        /// left grids are 259 px wide, with a 109 px header column for the caption; the right grids
        /// are 149 px wide and have no header column.
        /// </summary>
        private void InitializeComponent()
        {
            this.usTop = new UserMenuTitle();
            this.ubClose = new UserButtonSide();
            this.userLabelQuintuple2 = new UserLabelQuintuple();
            this.uqILeakageMin2 = new UserLabelQuintupleMulti();
            this.uqILeakageMin = new UserLabelQuintupleMulti();
            this.uqILeakageMax2 = new UserLabelQuintupleMulti();
            this.uqILeakageMax = new UserLabelQuintupleMulti();
            this.userLabelQuintuple1 = new UserLabelQuintuple();
            this.SuspendLayout();
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.BorderColor = Color.White;
            this.usTop.BorderColorAlternative = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.usTop.ForeColor = Color.FromArgb(2, 101, 180);
            this.usTop.Location = new Point(1, 1);
            this.usTop.Margin = new Padding(0, 0, 0, 3);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(4, 0);
            this.usTop.Size = new Size(968, 20);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "ELD Module Max/Min [ab]";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new Font("Marlett", 9F);
            this.ubClose.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new Point(950, 4);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new Point(1, 0);
            this.ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new EventHandler(this.ubClose_Click);
            // 
            // userLabelQuintuple2
            // 
            this.userLabelQuintuple2.AllowNarrowSetWidth = true;
            this.userLabelQuintuple2.BackColor1 = Color.Empty;
            this.userLabelQuintuple2.BackColor2 = Color.Empty;
            this.userLabelQuintuple2.BackColor3 = SystemColors.Window;
            this.userLabelQuintuple2.BackColor4 = SystemColors.Window;
            this.userLabelQuintuple2.BackColor5 = SystemColors.Window;
            this.userLabelQuintuple2.BackColorAlternative = SystemColors.Window;
            this.userLabelQuintuple2.ColCount = 3;
            this.userLabelQuintuple2.ColHeaderWidth = 0;
            this.userLabelQuintuple2.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple2.ForeColor1 = Color.Empty;
            this.userLabelQuintuple2.ForeColor2 = Color.Empty;
            this.userLabelQuintuple2.ForeColor3 = Color.Empty;
            this.userLabelQuintuple2.ForeColor4 = Color.White;
            this.userLabelQuintuple2.ForeColor5 = Color.White;
            this.userLabelQuintuple2.Location = new Point(273, 30);
            this.userLabelQuintuple2.Margin = new Padding(10, 6, 0, 1);
            this.userLabelQuintuple2.Name = "userLabelQuintuple2";
            this.userLabelQuintuple2.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple2.Size = new Size(149, 11);
            this.userLabelQuintuple2.TabIndex = 3;
            this.userLabelQuintuple2.Text1 = "AI 4";
            this.userLabelQuintuple2.Text2 = "AI 5";
            this.userLabelQuintuple2.Text3 = "AI 6";
            this.userLabelQuintuple2.Text4 = "";
            this.userLabelQuintuple2.Text5 = "";
            // 
            // uqILeakageMin2
            // 
            this.uqILeakageMin2.Alignment = StringAlignment.Far;
            this.uqILeakageMin2.AllowNarrowSetWidth = true;
            this.uqILeakageMin2.BackColor = Color.FromArgb(235, 240, 247);
            this.uqILeakageMin2.BackColor1 = Color.Empty;
            this.uqILeakageMin2.BackColor2 = Color.Empty;
            this.uqILeakageMin2.BackColor3 = Color.Empty;
            this.uqILeakageMin2.BackColor4 = SystemColors.Window;
            this.uqILeakageMin2.BackColor5 = SystemColors.Window;
            this.uqILeakageMin2.BackColorAlternative = SystemColors.Window;
            this.uqILeakageMin2.ColCount = 3;
            this.uqILeakageMin2.ColHeaderWidth = 0;
            this.uqILeakageMin2.Font = new Font("Segoe UI", 9F);
            this.uqILeakageMin2.FontSubUnder = new Font("Segoe UI", 8F, FontStyle.Italic);
            this.uqILeakageMin2.ForeColor1 = Color.Empty;
            this.uqILeakageMin2.ForeColor2 = Color.Empty;
            this.uqILeakageMin2.ForeColor3 = Color.Empty;
            this.uqILeakageMin2.ForeColor4 = Color.Empty;
            this.uqILeakageMin2.ForeColor5 = Color.Empty;
            this.uqILeakageMin2.Location = new Point(273, 74);
            this.uqILeakageMin2.Margin = new Padding(0, 7, 0, 0);
            this.uqILeakageMin2.MaxRatio = 0.9F;
            this.uqILeakageMin2.Name = "uqILeakageMin2";
            this.uqILeakageMin2.PortionDistance = 0F;
            this.uqILeakageMin2.Size = new Size(149, 30);
            this.uqILeakageMin2.TabIndex = 7;
            this.uqILeakageMin2.Text = "Value Min";
            this.uqILeakageMin2.Text1 = "";
            this.uqILeakageMin2.Text2 = "";
            this.uqILeakageMin2.Text3 = "";
            this.uqILeakageMin2.Text4 = "";
            this.uqILeakageMin2.Text5 = null;
            this.uqILeakageMin2.TextUnder1 = null;
            this.uqILeakageMin2.TextUnder2 = null;
            this.uqILeakageMin2.TextUnder3 = null;
            this.uqILeakageMin2.TextUnder4 = null;
            this.uqILeakageMin2.TextUnder5 = null;
            // 
            // uqILeakageMin
            // 
            this.uqILeakageMin.Alignment = StringAlignment.Far;
            this.uqILeakageMin.AllowNarrowSetWidth = true;
            this.uqILeakageMin.BackColor = Color.FromArgb(235, 240, 247);
            this.uqILeakageMin.BackColor1 = Color.Empty;
            this.uqILeakageMin.BackColor2 = Color.Empty;
            this.uqILeakageMin.BackColor3 = Color.Empty;
            this.uqILeakageMin.BackColor4 = SystemColors.Window;
            this.uqILeakageMin.BackColor5 = SystemColors.Window;
            this.uqILeakageMin.BackColorAlternative = SystemColors.Window;
            this.uqILeakageMin.ColCount = 3;
            this.uqILeakageMin.ColHeaderWidth = 109;
            this.uqILeakageMin.Font = new Font("Segoe UI", 9F);
            this.uqILeakageMin.FontSubUnder = new Font("Segoe UI", 8F, FontStyle.Italic);
            this.uqILeakageMin.ForeColor1 = Color.Empty;
            this.uqILeakageMin.ForeColor2 = Color.Empty;
            this.uqILeakageMin.ForeColor3 = Color.Empty;
            this.uqILeakageMin.ForeColor4 = Color.Empty;
            this.uqILeakageMin.ForeColor5 = Color.Empty;
            this.uqILeakageMin.IsSplit = true;
            this.uqILeakageMin.Location = new Point(11, 74);
            this.uqILeakageMin.Margin = new Padding(0, 7, 0, 0);
            this.uqILeakageMin.MaxRatio = 0.9F;
            this.uqILeakageMin.Name = "uqILeakageMin";
            this.uqILeakageMin.PortionDistance = 0F;
            this.uqILeakageMin.Size = new Size(259, 30);
            this.uqILeakageMin.TabIndex = 6;
            this.uqILeakageMin.Text = "Leakage Current Min [A]";
            this.uqILeakageMin.Text1 = "";
            this.uqILeakageMin.Text2 = "";
            this.uqILeakageMin.Text3 = "";
            this.uqILeakageMin.Text4 = "";
            this.uqILeakageMin.Text5 = null;
            this.uqILeakageMin.TextUnder1 = null;
            this.uqILeakageMin.TextUnder2 = null;
            this.uqILeakageMin.TextUnder3 = null;
            this.uqILeakageMin.TextUnder4 = null;
            this.uqILeakageMin.TextUnder5 = null;
            // 
            // uqILeakageMax2
            // 
            this.uqILeakageMax2.Alignment = StringAlignment.Far;
            this.uqILeakageMax2.AllowNarrowSetWidth = true;
            this.uqILeakageMax2.BackColor = Color.FromArgb(216, 225, 238);
            this.uqILeakageMax2.BackColor1 = Color.Empty;
            this.uqILeakageMax2.BackColor2 = Color.Empty;
            this.uqILeakageMax2.BackColor3 = Color.Empty;
            this.uqILeakageMax2.BackColor4 = SystemColors.Window;
            this.uqILeakageMax2.BackColor5 = SystemColors.Window;
            this.uqILeakageMax2.BackColorAlternative = SystemColors.Window;
            this.uqILeakageMax2.ColCount = 3;
            this.uqILeakageMax2.ColHeaderWidth = 0;
            this.uqILeakageMax2.Font = new Font("Segoe UI", 9F);
            this.uqILeakageMax2.FontSubUnder = new Font("Segoe UI", 8F, FontStyle.Italic);
            this.uqILeakageMax2.ForeColor1 = Color.Empty;
            this.uqILeakageMax2.ForeColor2 = Color.Empty;
            this.uqILeakageMax2.ForeColor3 = Color.Empty;
            this.uqILeakageMax2.ForeColor4 = Color.Empty;
            this.uqILeakageMax2.ForeColor5 = Color.Empty;
            this.uqILeakageMax2.Location = new Point(273, 41);
            this.uqILeakageMax2.Margin = new Padding(0, 7, 0, 0);
            this.uqILeakageMax2.MaxRatio = 0.9F;
            this.uqILeakageMax2.Name = "uqILeakageMax2";
            this.uqILeakageMax2.PortionDistance = 0F;
            this.uqILeakageMax2.Size = new Size(149, 30);
            this.uqILeakageMax2.TabIndex = 5;
            this.uqILeakageMax2.Text = "Value Max";
            this.uqILeakageMax2.Text1 = "";
            this.uqILeakageMax2.Text2 = "";
            this.uqILeakageMax2.Text3 = "";
            this.uqILeakageMax2.Text4 = "";
            this.uqILeakageMax2.Text5 = null;
            this.uqILeakageMax2.TextUnder1 = null;
            this.uqILeakageMax2.TextUnder2 = null;
            this.uqILeakageMax2.TextUnder3 = null;
            this.uqILeakageMax2.TextUnder4 = null;
            this.uqILeakageMax2.TextUnder5 = null;
            // 
            // uqILeakageMax
            // 
            this.uqILeakageMax.Alignment = StringAlignment.Far;
            this.uqILeakageMax.AllowNarrowSetWidth = true;
            this.uqILeakageMax.BackColor = Color.FromArgb(216, 225, 238);
            this.uqILeakageMax.BackColor1 = Color.Empty;
            this.uqILeakageMax.BackColor2 = Color.Empty;
            this.uqILeakageMax.BackColor3 = Color.Empty;
            this.uqILeakageMax.BackColor4 = SystemColors.Window;
            this.uqILeakageMax.BackColor5 = SystemColors.Window;
            this.uqILeakageMax.BackColorAlternative = SystemColors.Window;
            this.uqILeakageMax.ColCount = 3;
            this.uqILeakageMax.ColHeaderWidth = 109;
            this.uqILeakageMax.Font = new Font("Segoe UI", 9F);
            this.uqILeakageMax.FontSubUnder = new Font("Segoe UI", 8F, FontStyle.Italic);
            this.uqILeakageMax.ForeColor1 = Color.Empty;
            this.uqILeakageMax.ForeColor2 = Color.Empty;
            this.uqILeakageMax.ForeColor3 = Color.Empty;
            this.uqILeakageMax.ForeColor4 = Color.Empty;
            this.uqILeakageMax.ForeColor5 = Color.Empty;
            this.uqILeakageMax.IsSplit = true;
            this.uqILeakageMax.Location = new Point(11, 41);
            this.uqILeakageMax.Margin = new Padding(0, 7, 0, 0);
            this.uqILeakageMax.MaxRatio = 0.9F;
            this.uqILeakageMax.Name = "uqILeakageMax";
            this.uqILeakageMax.PortionDistance = 0F;
            this.uqILeakageMax.Size = new Size(259, 30);
            this.uqILeakageMax.TabIndex = 4;
            this.uqILeakageMax.Text = "Leakage Current Max [A]";
            this.uqILeakageMax.Text1 = "";
            this.uqILeakageMax.Text2 = "";
            this.uqILeakageMax.Text3 = "";
            this.uqILeakageMax.Text4 = "";
            this.uqILeakageMax.Text5 = null;
            this.uqILeakageMax.TextUnder1 = null;
            this.uqILeakageMax.TextUnder2 = null;
            this.uqILeakageMax.TextUnder3 = null;
            this.uqILeakageMax.TextUnder4 = null;
            this.uqILeakageMax.TextUnder5 = null;
            // 
            // userLabelQuintuple1
            // 
            this.userLabelQuintuple1.AllowNarrowSetWidth = true;
            this.userLabelQuintuple1.BackColor1 = Color.Empty;
            this.userLabelQuintuple1.BackColor2 = Color.Empty;
            this.userLabelQuintuple1.BackColor3 = SystemColors.Window;
            this.userLabelQuintuple1.BackColor4 = SystemColors.Window;
            this.userLabelQuintuple1.BackColor5 = SystemColors.Window;
            this.userLabelQuintuple1.BackColorAlternative = SystemColors.Window;
            this.userLabelQuintuple1.ColCount = 3;
            this.userLabelQuintuple1.ColHeaderWidth = 109;
            this.userLabelQuintuple1.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple1.ForeColor1 = Color.Empty;
            this.userLabelQuintuple1.ForeColor2 = Color.Empty;
            this.userLabelQuintuple1.ForeColor3 = Color.Empty;
            this.userLabelQuintuple1.ForeColor4 = Color.White;
            this.userLabelQuintuple1.ForeColor5 = Color.White;
            this.userLabelQuintuple1.Location = new Point(11, 30);
            this.userLabelQuintuple1.Margin = new Padding(10, 6, 0, 1);
            this.userLabelQuintuple1.Name = "userLabelQuintuple1";
            this.userLabelQuintuple1.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple1.Size = new Size(259, 11);
            this.userLabelQuintuple1.TabIndex = 2;
            this.userLabelQuintuple1.Text1 = "AI 1";
            this.userLabelQuintuple1.Text2 = "AI 2";
            this.userLabelQuintuple1.Text3 = "AI 3";
            this.userLabelQuintuple1.Text4 = "";
            this.userLabelQuintuple1.Text5 = "";
            // 
            // ViewSubPeakELD
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.userLabelQuintuple2);
            this.Controls.Add(this.uqILeakageMin2);
            this.Controls.Add(this.uqILeakageMin);
            this.Controls.Add(this.uqILeakageMax2);
            this.Controls.Add(this.uqILeakageMax);
            this.Controls.Add(this.userLabelQuintuple1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new Font("Segoe UI", 9F);
            this.Margin = new Padding(0, 0, 0, 1);
            this.Name = "ViewSubPeakELD";
            this.Padding = new Padding(1, 1, 1, 3);
            this.Size = new Size(970, 115);
            this.ResumeLayout(false);
        }
    }
}
