/*
 * A WinForms panel that shows one set of measured voltage readings (frequency, line and phase
 * voltages, fundamentals, THD, phasor X/Y, unbalance, residual voltage and temperature) as
 * labelled rows of quintuple-label controls. InitializeComponent creates and places the rows, and
 * OnLoad binds each row cell to a property of ViewSource through BizBinding, using a number
 * formatter per row. Callers then push data with Apply, which hands it to ViewSource or resets it.
 * ApplyModel only changes the title text.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Measured {
    [ToolboxItem(false)]
    public class ViewSubA2300PT:UserControl {
        private UserMenuTitle usTop;
        private UserLabelQuintuple uqFreq;
        private UserLabelQuintuple ulHeaderVLL;
        private UserLabelQuintuple uqVLL;
        private UserLabelQuintuple ulHeaderVLN;
        private UserLabelQuintuple uqVLN;
        private UserLabelQuintuple uqVFund;
        private UserLabelQuintuple ulHeaderVThd;
        private UserLabelQuintuple uqVThd;
        private UserLabelQuintuple uqVPhasorX;
        private UserLabelQuintuple uqVPhasorY;
        /// <summary>
        /// Column-header row for the unbalance values (L-N, L-L, U0, U2). Unlike the three A/B/C
        /// header rows, it is not passed to SetHeaderColor3Phase.
        /// </summary>
        private UserLabelQuintuple userLabelQuintuple3;
        private UserLabelQuintuple uqVUnbal;
        private UserLabelQuintuple uqVResidual;
        private UserLabelQuintuple uqTemp;

        /// <summary>
        /// Created with the control and hidden from the designer. OnLoad binds to the sub-objects
        /// this instance holds at load time, so assigning a new ViewSource after load leaves the
        /// rows bound to the old one while Apply updates the new one.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never)]
        public WatchSubA2300PT ViewSource { get; set; } = new WatchSubA2300PT();

        private IContainer components = null;

        public ViewSubA2300PT() {
            InitializeComponent();
            this.SetStyleRoundedBorder(_ConstantsView.Boarder, 0, DashStyle.Solid);
        }

        /// <summary>
        /// Bindings are made here rather than in the constructor, and base.OnLoad runs last, so
        /// Load handlers already see bound rows.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            // One instance of each provider is shared by many rows. thdParser serves the THD,
            // unbalance and temperature rows, floatParser only frequency, and prefixParser every
            // voltage row, with negatives turned off.
            var thdParser = new ProviderSingle(1);
            var floatParser = new ProviderSingle(3);
            var prefixParser = new ProviderSingleStdPrefix() {
                UseNegative = false,
            };

            BizBinding.AddBindingWithEvents(uqFreq, f => f.Text1, ViewSource.Frequency, i => i.Parameter, floatParser);


            BizBinding.AddBindingWithEvents(uqVLL, f => f.Text1, ViewSource.Voltage_AB, i => i.Parameter, prefixParser);
            BizBinding.AddBindingWithEvents(uqVLL, f => f.Text2, ViewSource.Voltage_BC, i => i.Parameter, prefixParser);
            BizBinding.AddBindingWithEvents(uqVLL, f => f.Text3, ViewSource.Voltage_CA, i => i.Parameter, prefixParser);
            BizBinding.AddBindingWithEvents(uqVLL, f => f.Text4, ViewSource.Voltage_LL_Average, i => i.Parameter, prefixParser);

            BizBinding.AddBindingWithEvents(uqVLN, f => f.Text1, ViewSource.Voltage_A, i => i.Parameter, prefixParser);
            BizBinding.AddBindingWithEvents(uqVLN, f => f.Text2, ViewSource.Voltage_B, i => i.Parameter, prefixParser);
            BizBinding.AddBindingWithEvents(uqVLN, f => f.Text3, ViewSource.Voltage_C, i => i.Parameter, prefixParser);
            BizBinding.AddBindingWithEvents(uqVLN, f => f.Text4, ViewSource.Voltage_LN_Average, i => i.Parameter, prefixParser);


            BizBinding.AddBindingWithEvents(uqVFund, f => f.Text1, ViewSource.Fundamental_Voltage_A, i => i.Parameter, prefixParser);
            BizBinding.AddBindingWithEvents(uqVFund, f => f.Text2, ViewSource.Fundamental_Voltage_B, i => i.Parameter, prefixParser);
            BizBinding.AddBindingWithEvents(uqVFund, f => f.Text3, ViewSource.Fundamental_Voltage_C, i => i.Parameter, prefixParser);
            BizBinding.AddBindingWithEvents(uqVFund, f => f.Text4, ViewSource.Fundamental_Voltage_Average, i => i.Parameter, prefixParser);


            // THD and both phasor rows bind only three cells, so their fourth cell keeps the empty
            // text set in InitializeComponent.
            BizBinding.AddBindingWithEvents(uqVThd, f => f.Text1, ViewSource.Voltage_THD_A, i => i.Parameter, thdParser);
            BizBinding.AddBindingWithEvents(uqVThd, f => f.Text2, ViewSource.Voltage_THD_B, i => i.Parameter, thdParser);
            BizBinding.AddBindingWithEvents(uqVThd, f => f.Text3, ViewSource.Voltage_THD_C, i => i.Parameter, thdParser);

            BizBinding.AddBindingWithEvents(uqVPhasorX, f => f.Text1, ViewSource.Voltage_Phasor_A_X, i => i.Parameter, prefixParser);
            BizBinding.AddBindingWithEvents(uqVPhasorX, f => f.Text2, ViewSource.Voltage_Phasor_B_X, i => i.Parameter, prefixParser);
            BizBinding.AddBindingWithEvents(uqVPhasorX, f => f.Text3, ViewSource.Voltage_Phasor_C_X, i => i.Parameter, prefixParser);

            BizBinding.AddBindingWithEvents(uqVPhasorY, f => f.Text1, ViewSource.Voltage_Phasor_A_Y, i => i.Parameter, prefixParser);
            BizBinding.AddBindingWithEvents(uqVPhasorY, f => f.Text2, ViewSource.Voltage_Phasor_B_Y, i => i.Parameter, prefixParser);
            BizBinding.AddBindingWithEvents(uqVPhasorY, f => f.Text3, ViewSource.Voltage_Phasor_C_Y, i => i.Parameter, prefixParser);



            BizBinding.AddBindingWithEvents(uqVUnbal, f => f.Text1, ViewSource.Voltage_LN_Unbalance, i => i.Parameter, thdParser);
            BizBinding.AddBindingWithEvents(uqVUnbal, f => f.Text2, ViewSource.Voltage_LL_Unbalance, i => i.Parameter, thdParser);
            BizBinding.AddBindingWithEvents(uqVUnbal, f => f.Text3, ViewSource.Voltage_U0_Unbalance, i => i.Parameter, thdParser);
            BizBinding.AddBindingWithEvents(uqVUnbal, f => f.Text4, ViewSource.Voltage_U2_Unbalance, i => i.Parameter, thdParser);

            BizBinding.AddBindingWithEvents(uqVResidual, f => f.Text1, ViewSource.Zero_Sequence_Component_Voltage, i => i.Parameter, prefixParser);


            BizBinding.AddBindingWithEvents(uqTemp, f => f.Text1, ViewSource.Temperature, i => i.Parameter, thdParser);
            _ConstantsView.SetHeaderColor3Phase(ulHeaderVLL, ulHeaderVLN, ulHeaderVThd);

            base.OnLoad(e);
        }
        /// <summary>
        /// A null argument is not an error; it calls ResetChanges instead of ApplyChanges.
        /// </summary>
        public void Apply(MeasuredDataPT data) {
            if (data != null)
                ViewSource.ApplyChanges(data);
            else
                ViewSource.ResetChanges();
        }
        /// <summary>
        /// Starts at A2300, the same text usTop is given at design time, so a first call with A2300
        /// leaves the title untouched.
        /// </summary>
        private ModelTypeA2300 _modelType = ModelTypeA2300.A2300;

        /// <summary>
        /// Returns early when the model is unchanged, so repeated calls do not reassign usTop.Text.
        /// </summary>
        public void ApplyModel(ModelTypeA2300 modelType) {
            if (_modelType == modelType)
                return;
            _modelType = modelType;
            usTop.Text = $"{modelType}";
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rows are placed by absolute Location, not by Controls.Add order. Each 11-pixel header
        /// row sits right above its data row: ulHeaderVLL at y 59 plus height 11 ends at 70, where
        /// uqVLL starts. Moving a data row therefore means moving its header row too. usTop is
        /// docked to the top, and layout stays suspended until ResumeLayout(false) at the end.
        /// </summary>
        private void InitializeComponent() {
            this.uqTemp = new UserLabelQuintuple();
            this.uqVPhasorY = new UserLabelQuintuple();
            this.uqVPhasorX = new UserLabelQuintuple();
            this.uqVUnbal = new UserLabelQuintuple();
            this.uqVThd = new UserLabelQuintuple();
            this.uqVFund = new UserLabelQuintuple();
            this.uqVLN = new UserLabelQuintuple();
            this.uqVLL = new UserLabelQuintuple();
            this.usTop = new UserMenuTitle();
            this.uqFreq = new UserLabelQuintuple();
            this.userLabelQuintuple3 = new UserLabelQuintuple();
            this.ulHeaderVThd = new UserLabelQuintuple();
            this.ulHeaderVLN = new UserLabelQuintuple();
            this.ulHeaderVLL = new UserLabelQuintuple();
            this.uqVResidual = new UserLabelQuintuple();
            this.SuspendLayout();
            // 
            // uqTemp
            // 
            this.uqTemp.Alignment = StringAlignment.Far;
            this.uqTemp.AllowNarrowSetWidth = true;
            this.uqTemp.BackColor = Color.FromArgb(235, 240, 247);
            this.uqTemp.BackColor1 = Color.Empty;
            this.uqTemp.BackColor2 = SystemColors.Window;
            this.uqTemp.BackColor3 = SystemColors.Window;
            this.uqTemp.BackColor4 = SystemColors.Window;
            this.uqTemp.BackColor5 = SystemColors.Window;
            this.uqTemp.BackColorAlternative = SystemColors.Window;
            this.uqTemp.ColCount = 4;
            this.uqTemp.ColHeaderWidth = 110;
            this.uqTemp.Font = new Font("Segoe UI", 9F);
            this.uqTemp.ForeColor1 = Color.Empty;
            this.uqTemp.ForeColor2 = Color.Empty;
            this.uqTemp.ForeColor3 = Color.Empty;
            this.uqTemp.ForeColor4 = Color.Empty;
            this.uqTemp.ForeColor5 = Color.Empty;
            this.uqTemp.Location = new Point(6, 332);
            this.uqTemp.Margin = new Padding(0, 7, 0, 0);
            this.uqTemp.MaxRatio = 0.9F;
            this.uqTemp.Name = "uqTemp";
            this.uqTemp.Size = new Size(307, 23);
            this.uqTemp.TabIndex = 14;
            this.uqTemp.Text = "Temperature [°C]";
            this.uqTemp.Text1 = "";
            this.uqTemp.Text2 = "";
            this.uqTemp.Text3 = "";
            this.uqTemp.Text4 = "";
            this.uqTemp.Text5 = null;
            // 
            // uqVPhasorY
            // 
            this.uqVPhasorY.Alignment = StringAlignment.Far;
            this.uqVPhasorY.AllowNarrowSetWidth = true;
            this.uqVPhasorY.BackColor = Color.FromArgb(235, 240, 247);
            this.uqVPhasorY.BackColor1 = Color.Empty;
            this.uqVPhasorY.BackColor2 = Color.Empty;
            this.uqVPhasorY.BackColor3 = Color.Empty;
            this.uqVPhasorY.BackColor4 = SystemColors.Window;
            this.uqVPhasorY.BackColor5 = SystemColors.Window;
            this.uqVPhasorY.BackColorAlternative = SystemColors.Window;
            this.uqVPhasorY.ColCount = 4;
            this.uqVPhasorY.ColHeaderWidth = 110;
            this.uqVPhasorY.Font = new Font("Segoe UI", 9F);
            this.uqVPhasorY.ForeColor1 = Color.Empty;
            this.uqVPhasorY.ForeColor2 = Color.Empty;
            this.uqVPhasorY.ForeColor3 = Color.Empty;
            this.uqVPhasorY.ForeColor4 = Color.Empty;
            this.uqVPhasorY.ForeColor5 = Color.Empty;
            this.uqVPhasorY.Location = new Point(6, 232);
            this.uqVPhasorY.Margin = new Padding(0, 7, 0, 0);
            this.uqVPhasorY.MaxRatio = 0.9F;
            this.uqVPhasorY.Name = "uqVPhasorY";
            this.uqVPhasorY.Size = new Size(307, 23);
            this.uqVPhasorY.TabIndex = 10;
            this.uqVPhasorY.Text = "V Phasor Y [V]";
            this.uqVPhasorY.Text1 = "";
            this.uqVPhasorY.Text2 = "";
            this.uqVPhasorY.Text3 = "";
            this.uqVPhasorY.Text4 = "";
            this.uqVPhasorY.Text5 = null;
            // 
            // uqVPhasorX
            // 
            this.uqVPhasorX.Alignment = StringAlignment.Far;
            this.uqVPhasorX.AllowNarrowSetWidth = true;
            this.uqVPhasorX.BackColor = Color.FromArgb(235, 240, 247);
            this.uqVPhasorX.BackColor1 = Color.Empty;
            this.uqVPhasorX.BackColor2 = Color.Empty;
            this.uqVPhasorX.BackColor3 = Color.Empty;
            this.uqVPhasorX.BackColor4 = SystemColors.Window;
            this.uqVPhasorX.BackColor5 = SystemColors.Window;
            this.uqVPhasorX.BackColorAlternative = SystemColors.Window;
            this.uqVPhasorX.ColCount = 4;
            this.uqVPhasorX.ColHeaderWidth = 110;
            this.uqVPhasorX.Font = new Font("Segoe UI", 9F);
            this.uqVPhasorX.ForeColor1 = Color.Empty;
            this.uqVPhasorX.ForeColor2 = Color.Empty;
            this.uqVPhasorX.ForeColor3 = Color.Empty;
            this.uqVPhasorX.ForeColor4 = Color.Empty;
            this.uqVPhasorX.ForeColor5 = Color.Empty;
            this.uqVPhasorX.Location = new Point(6, 206);
            this.uqVPhasorX.Margin = new Padding(0, 7, 0, 0);
            this.uqVPhasorX.MaxRatio = 0.9F;
            this.uqVPhasorX.Name = "uqVPhasorX";
            this.uqVPhasorX.Size = new Size(307, 23);
            this.uqVPhasorX.TabIndex = 9;
            this.uqVPhasorX.Text = "V Phasor X [V]";
            this.uqVPhasorX.Text1 = "";
            this.uqVPhasorX.Text2 = "";
            this.uqVPhasorX.Text3 = "";
            this.uqVPhasorX.Text4 = "";
            this.uqVPhasorX.Text5 = null;
            // 
            // uqVUnbal
            // 
            this.uqVUnbal.Alignment = StringAlignment.Far;
            this.uqVUnbal.AllowNarrowSetWidth = true;
            this.uqVUnbal.BackColor = Color.FromArgb(235, 240, 247);
            this.uqVUnbal.BackColor1 = Color.Empty;
            this.uqVUnbal.BackColor2 = Color.Empty;
            this.uqVUnbal.BackColor3 = Color.Empty;
            this.uqVUnbal.BackColor4 = Color.Empty;
            this.uqVUnbal.BackColor5 = SystemColors.Window;
            this.uqVUnbal.BackColorAlternative = SystemColors.Window;
            this.uqVUnbal.ColCount = 4;
            this.uqVUnbal.ColHeaderWidth = 110;
            this.uqVUnbal.Font = new Font("Segoe UI", 9F);
            this.uqVUnbal.ForeColor1 = Color.Empty;
            this.uqVUnbal.ForeColor2 = Color.Empty;
            this.uqVUnbal.ForeColor3 = Color.Empty;
            this.uqVUnbal.ForeColor4 = Color.Empty;
            this.uqVUnbal.ForeColor5 = Color.Empty;
            this.uqVUnbal.Location = new Point(6, 272);
            this.uqVUnbal.Margin = new Padding(0, 7, 0, 0);
            this.uqVUnbal.MaxRatio = 0.9F;
            this.uqVUnbal.Name = "uqVUnbal";
            this.uqVUnbal.Size = new Size(307, 23);
            this.uqVUnbal.TabIndex = 12;
            this.uqVUnbal.Text = "V Unbalance [%]";
            this.uqVUnbal.Text1 = "";
            this.uqVUnbal.Text2 = "";
            this.uqVUnbal.Text3 = "";
            this.uqVUnbal.Text4 = "";
            this.uqVUnbal.Text5 = null;
            // 
            // uqVThd
            // 
            this.uqVThd.Alignment = StringAlignment.Far;
            this.uqVThd.AllowNarrowSetWidth = true;
            this.uqVThd.BackColor = Color.FromArgb(235, 240, 247);
            this.uqVThd.BackColor1 = Color.Empty;
            this.uqVThd.BackColor2 = Color.Empty;
            this.uqVThd.BackColor3 = Color.Empty;
            this.uqVThd.BackColor4 = SystemColors.Window;
            this.uqVThd.BackColor5 = SystemColors.Window;
            this.uqVThd.BackColorAlternative = SystemColors.Window;
            this.uqVThd.ColCount = 4;
            this.uqVThd.ColHeaderWidth = 110;
            this.uqVThd.Font = new Font("Segoe UI", 9F);
            this.uqVThd.ForeColor1 = Color.Empty;
            this.uqVThd.ForeColor2 = Color.Empty;
            this.uqVThd.ForeColor3 = Color.Empty;
            this.uqVThd.ForeColor4 = Color.Empty;
            this.uqVThd.ForeColor5 = Color.Empty;
            this.uqVThd.Location = new Point(6, 176);
            this.uqVThd.Margin = new Padding(0, 7, 0, 0);
            this.uqVThd.MaxRatio = 0.9F;
            this.uqVThd.Name = "uqVThd";
            this.uqVThd.Size = new Size(307, 23);
            this.uqVThd.TabIndex = 8;
            this.uqVThd.Text = "Votlage THD [%]";
            this.uqVThd.Text1 = "";
            this.uqVThd.Text2 = "";
            this.uqVThd.Text3 = "";
            this.uqVThd.Text4 = "";
            this.uqVThd.Text5 = null;
            // 
            // uqVFund
            // 
            this.uqVFund.Alignment = StringAlignment.Far;
            this.uqVFund.AllowNarrowSetWidth = true;
            this.uqVFund.BackColor = Color.FromArgb(235, 240, 247);
            this.uqVFund.BackColor1 = Color.Empty;
            this.uqVFund.BackColor2 = Color.Empty;
            this.uqVFund.BackColor3 = Color.Empty;
            this.uqVFund.BackColor4 = Color.Empty;
            this.uqVFund.BackColor5 = SystemColors.Window;
            this.uqVFund.BackColorAlternative = SystemColors.Window;
            this.uqVFund.ColCount = 4;
            this.uqVFund.ColHeaderWidth = 110;
            this.uqVFund.Font = new Font("Segoe UI", 9F);
            this.uqVFund.ForeColor1 = Color.Empty;
            this.uqVFund.ForeColor2 = Color.Empty;
            this.uqVFund.ForeColor3 = Color.Empty;
            this.uqVFund.ForeColor4 = Color.Empty;
            this.uqVFund.ForeColor5 = Color.Empty;
            this.uqVFund.Location = new Point(6, 136);
            this.uqVFund.Margin = new Padding(0, 7, 0, 0);
            this.uqVFund.MaxRatio = 0.9F;
            this.uqVFund.Name = "uqVFund";
            this.uqVFund.Size = new Size(307, 23);
            this.uqVFund.TabIndex = 6;
            this.uqVFund.Text = "Fund. Voltage [V]";
            this.uqVFund.Text1 = "";
            this.uqVFund.Text2 = "";
            this.uqVFund.Text3 = "";
            this.uqVFund.Text4 = "";
            this.uqVFund.Text5 = null;
            // 
            // uqVLN
            // 
            this.uqVLN.Alignment = StringAlignment.Far;
            this.uqVLN.AllowNarrowSetWidth = true;
            this.uqVLN.BackColor = Color.FromArgb(235, 240, 247);
            this.uqVLN.BackColor1 = Color.Empty;
            this.uqVLN.BackColor2 = Color.Empty;
            this.uqVLN.BackColor3 = Color.Empty;
            this.uqVLN.BackColor4 = Color.Empty;
            this.uqVLN.BackColor5 = SystemColors.Window;
            this.uqVLN.BackColorAlternative = SystemColors.Window;
            this.uqVLN.ColCount = 4;
            this.uqVLN.ColHeaderWidth = 110;
            this.uqVLN.Font = new Font("Segoe UI", 9F);
            this.uqVLN.ForeColor1 = Color.Empty;
            this.uqVLN.ForeColor2 = Color.Empty;
            this.uqVLN.ForeColor3 = Color.Empty;
            this.uqVLN.ForeColor4 = Color.Empty;
            this.uqVLN.ForeColor5 = Color.Empty;
            this.uqVLN.Location = new Point(6, 110);
            this.uqVLN.Margin = new Padding(0, 7, 0, 0);
            this.uqVLN.MaxRatio = 0.9F;
            this.uqVLN.Name = "uqVLN";
            this.uqVLN.Size = new Size(307, 23);
            this.uqVLN.TabIndex = 5;
            this.uqVLN.Text = "Voltage L-N [V]";
            this.uqVLN.Text1 = "";
            this.uqVLN.Text2 = "";
            this.uqVLN.Text3 = "";
            this.uqVLN.Text4 = "";
            this.uqVLN.Text5 = null;
            // 
            // uqVLL
            // 
            this.uqVLL.Alignment = StringAlignment.Far;
            this.uqVLL.AllowNarrowSetWidth = true;
            this.uqVLL.BackColor = Color.FromArgb(235, 240, 247);
            this.uqVLL.BackColor1 = Color.Empty;
            this.uqVLL.BackColor2 = Color.Empty;
            this.uqVLL.BackColor3 = Color.Empty;
            this.uqVLL.BackColor4 = Color.Empty;
            this.uqVLL.BackColor5 = SystemColors.Window;
            this.uqVLL.BackColorAlternative = SystemColors.Window;
            this.uqVLL.ColCount = 4;
            this.uqVLL.ColHeaderWidth = 110;
            this.uqVLL.Font = new Font("Segoe UI", 9F);
            this.uqVLL.ForeColor1 = Color.Empty;
            this.uqVLL.ForeColor2 = Color.Empty;
            this.uqVLL.ForeColor3 = Color.Empty;
            this.uqVLL.ForeColor4 = Color.Empty;
            this.uqVLL.ForeColor5 = Color.Empty;
            this.uqVLL.Location = new Point(6, 70);
            this.uqVLL.Margin = new Padding(0, 7, 0, 0);
            this.uqVLL.MaxRatio = 0.9F;
            this.uqVLL.Name = "uqVLL";
            this.uqVLL.Size = new Size(307, 23);
            this.uqVLL.TabIndex = 3;
            this.uqVLL.Text = "Voltage L-L [V]";
            this.uqVLL.Text1 = "";
            this.uqVLL.Text2 = "";
            this.uqVLL.Text3 = "";
            this.uqVLL.Text4 = "";
            this.uqVLL.Text5 = null;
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
            this.usTop.Location = new Point(3, 3);
            this.usTop.Margin = new Padding(0, 0, 0, 3);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(4, 0);
            this.usTop.Size = new Size(314, 20);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "A2300";
            // 
            // uqFreq
            // 
            this.uqFreq.Alignment = StringAlignment.Far;
            this.uqFreq.AllowNarrowSetWidth = true;
            this.uqFreq.BackColor = Color.FromArgb(235, 240, 247);
            this.uqFreq.BackColor1 = Color.Empty;
            this.uqFreq.BackColor2 = SystemColors.Window;
            this.uqFreq.BackColor3 = SystemColors.Window;
            this.uqFreq.BackColor4 = SystemColors.Window;
            this.uqFreq.BackColor5 = SystemColors.Window;
            this.uqFreq.BackColorAlternative = SystemColors.Window;
            this.uqFreq.ColCount = 4;
            this.uqFreq.ColHeaderWidth = 110;
            this.uqFreq.Font = new Font("Segoe UI", 9F);
            this.uqFreq.ForeColor1 = Color.Empty;
            this.uqFreq.ForeColor2 = Color.Empty;
            this.uqFreq.ForeColor3 = Color.Empty;
            this.uqFreq.ForeColor4 = Color.Empty;
            this.uqFreq.ForeColor5 = Color.Empty;
            this.uqFreq.Location = new Point(6, 30);
            this.uqFreq.Margin = new Padding(0, 7, 0, 0);
            this.uqFreq.MaxRatio = 0.9F;
            this.uqFreq.Name = "uqFreq";
            this.uqFreq.Size = new Size(307, 23);
            this.uqFreq.TabIndex = 1;
            this.uqFreq.Text = "Frequency [Hz]";
            this.uqFreq.Text1 = "";
            this.uqFreq.Text2 = "";
            this.uqFreq.Text3 = "";
            this.uqFreq.Text4 = "";
            this.uqFreq.Text5 = null;
            // 
            // userLabelQuintuple3
            // 
            this.userLabelQuintuple3.AllowNarrowSetWidth = true;
            this.userLabelQuintuple3.BackColor1 = Color.Empty;
            this.userLabelQuintuple3.BackColor2 = Color.Empty;
            this.userLabelQuintuple3.BackColor3 = Color.Empty;
            this.userLabelQuintuple3.BackColor4 = Color.Empty;
            this.userLabelQuintuple3.BackColor5 = SystemColors.Window;
            this.userLabelQuintuple3.BackColorAlternative = SystemColors.Window;
            this.userLabelQuintuple3.ColCount = 4;
            this.userLabelQuintuple3.ColHeaderWidth = 110;
            this.userLabelQuintuple3.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple3.ForeColor1 = Color.Empty;
            this.userLabelQuintuple3.ForeColor2 = Color.Empty;
            this.userLabelQuintuple3.ForeColor3 = Color.Empty;
            this.userLabelQuintuple3.ForeColor4 = Color.Empty;
            this.userLabelQuintuple3.ForeColor5 = Color.White;
            this.userLabelQuintuple3.Location = new Point(6, 261);
            this.userLabelQuintuple3.Margin = new Padding(10, 6, 0, 1);
            this.userLabelQuintuple3.Name = "userLabelQuintuple3";
            this.userLabelQuintuple3.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple3.Size = new Size(307, 11);
            this.userLabelQuintuple3.TabIndex = 11;
            this.userLabelQuintuple3.Text1 = "L-N";
            this.userLabelQuintuple3.Text2 = "L-L";
            this.userLabelQuintuple3.Text3 = "U0";
            this.userLabelQuintuple3.Text4 = "U2";
            this.userLabelQuintuple3.Text5 = "";
            // 
            // ulHeaderVThd
            // 
            this.ulHeaderVThd.AllowNarrowSetWidth = true;
            this.ulHeaderVThd.BackColor1 = Color.Empty;
            this.ulHeaderVThd.BackColor2 = Color.Empty;
            this.ulHeaderVThd.BackColor3 = Color.Empty;
            this.ulHeaderVThd.BackColor4 = Color.Empty;
            this.ulHeaderVThd.BackColor5 = Color.Empty;
            this.ulHeaderVThd.BackColorAlternative = SystemColors.Window;
            this.ulHeaderVThd.ColCount = 4;
            this.ulHeaderVThd.ColHeaderWidth = 110;
            this.ulHeaderVThd.Font = new Font("Segoe UI", 8F);
            this.ulHeaderVThd.ForeColor1 = Color.Empty;
            this.ulHeaderVThd.ForeColor2 = Color.Empty;
            this.ulHeaderVThd.ForeColor3 = Color.Empty;
            this.ulHeaderVThd.ForeColor4 = Color.Empty;
            this.ulHeaderVThd.ForeColor5 = Color.Empty;
            this.ulHeaderVThd.Location = new Point(6, 165);
            this.ulHeaderVThd.Margin = new Padding(10, 6, 0, 1);
            this.ulHeaderVThd.Name = "ulHeaderVThd";
            this.ulHeaderVThd.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeaderVThd.Size = new Size(307, 11);
            this.ulHeaderVThd.TabIndex = 7;
            this.ulHeaderVThd.Text1 = "A";
            this.ulHeaderVThd.Text2 = "B";
            this.ulHeaderVThd.Text3 = "C";
            this.ulHeaderVThd.Text4 = "";
            this.ulHeaderVThd.Text5 = "";
            // 
            // ulHeaderVLN
            // 
            this.ulHeaderVLN.AllowNarrowSetWidth = true;
            this.ulHeaderVLN.BackColor1 = Color.Empty;
            this.ulHeaderVLN.BackColor2 = Color.Empty;
            this.ulHeaderVLN.BackColor3 = Color.Empty;
            this.ulHeaderVLN.BackColor4 = Color.Empty;
            this.ulHeaderVLN.BackColor5 = Color.Empty;
            this.ulHeaderVLN.BackColorAlternative = SystemColors.Window;
            this.ulHeaderVLN.ColCount = 4;
            this.ulHeaderVLN.ColHeaderWidth = 110;
            this.ulHeaderVLN.Font = new Font("Segoe UI", 8F);
            this.ulHeaderVLN.ForeColor1 = Color.Empty;
            this.ulHeaderVLN.ForeColor2 = Color.Empty;
            this.ulHeaderVLN.ForeColor3 = Color.Empty;
            this.ulHeaderVLN.ForeColor4 = Color.Empty;
            this.ulHeaderVLN.ForeColor5 = Color.Empty;
            this.ulHeaderVLN.Location = new Point(6, 99);
            this.ulHeaderVLN.Margin = new Padding(10, 6, 0, 1);
            this.ulHeaderVLN.Name = "ulHeaderVLN";
            this.ulHeaderVLN.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeaderVLN.Size = new Size(307, 11);
            this.ulHeaderVLN.TabIndex = 4;
            this.ulHeaderVLN.Text1 = "A";
            this.ulHeaderVLN.Text2 = "B";
            this.ulHeaderVLN.Text3 = "C";
            this.ulHeaderVLN.Text4 = "Average";
            this.ulHeaderVLN.Text5 = "";
            // 
            // ulHeaderVLL
            // 
            this.ulHeaderVLL.AllowNarrowSetWidth = true;
            this.ulHeaderVLL.BackColor1 = Color.Empty;
            this.ulHeaderVLL.BackColor2 = Color.Empty;
            this.ulHeaderVLL.BackColor3 = Color.Empty;
            this.ulHeaderVLL.BackColor4 = Color.Empty;
            this.ulHeaderVLL.BackColor5 = Color.Empty;
            this.ulHeaderVLL.BackColorAlternative = SystemColors.Window;
            this.ulHeaderVLL.ColCount = 4;
            this.ulHeaderVLL.ColHeaderWidth = 110;
            this.ulHeaderVLL.Font = new Font("Segoe UI", 8F);
            this.ulHeaderVLL.ForeColor1 = Color.Empty;
            this.ulHeaderVLL.ForeColor2 = Color.Empty;
            this.ulHeaderVLL.ForeColor3 = Color.Empty;
            this.ulHeaderVLL.ForeColor4 = Color.Empty;
            this.ulHeaderVLL.ForeColor5 = Color.Empty;
            this.ulHeaderVLL.Location = new Point(6, 59);
            this.ulHeaderVLL.Margin = new Padding(10, 6, 0, 1);
            this.ulHeaderVLL.Name = "ulHeaderVLL";
            this.ulHeaderVLL.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeaderVLL.Size = new Size(307, 11);
            this.ulHeaderVLL.TabIndex = 2;
            this.ulHeaderVLL.Text1 = "AB";
            this.ulHeaderVLL.Text2 = "BC";
            this.ulHeaderVLL.Text3 = "CA";
            this.ulHeaderVLL.Text4 = "Average";
            this.ulHeaderVLL.Text5 = "";
            // 
            // uqVResidual
            // 
            this.uqVResidual.Alignment = StringAlignment.Far;
            this.uqVResidual.AllowNarrowSetWidth = true;
            this.uqVResidual.BackColor = Color.FromArgb(235, 240, 247);
            this.uqVResidual.BackColor1 = Color.Empty;
            this.uqVResidual.BackColor2 = SystemColors.Window;
            this.uqVResidual.BackColor3 = SystemColors.Window;
            this.uqVResidual.BackColor4 = SystemColors.Window;
            this.uqVResidual.BackColor5 = SystemColors.Window;
            this.uqVResidual.BackColorAlternative = SystemColors.Window;
            this.uqVResidual.ColCount = 4;
            this.uqVResidual.ColHeaderWidth = 110;
            this.uqVResidual.Font = new Font("Segoe UI", 9F);
            this.uqVResidual.ForeColor1 = Color.Empty;
            this.uqVResidual.ForeColor2 = Color.Empty;
            this.uqVResidual.ForeColor3 = Color.Empty;
            this.uqVResidual.ForeColor4 = Color.Empty;
            this.uqVResidual.ForeColor5 = Color.Empty;
            this.uqVResidual.Location = new Point(6, 302);
            this.uqVResidual.Margin = new Padding(0, 7, 0, 0);
            this.uqVResidual.MaxRatio = 0.9F;
            this.uqVResidual.Name = "uqVResidual";
            this.uqVResidual.Size = new Size(307, 23);
            this.uqVResidual.TabIndex = 13;
            this.uqVResidual.Text = "Residual Voltage [V]";
            this.uqVResidual.Text1 = "";
            this.uqVResidual.Text2 = "";
            this.uqVResidual.Text3 = "";
            this.uqVResidual.Text4 = "";
            this.uqVResidual.Text5 = null;
            // 
            // ViewSubA2300PT
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.uqTemp);
            this.Controls.Add(this.uqVPhasorY);
            this.Controls.Add(this.uqVPhasorX);
            this.Controls.Add(this.uqVUnbal);
            this.Controls.Add(this.uqVThd);
            this.Controls.Add(this.uqVFund);
            this.Controls.Add(this.uqVLN);
            this.Controls.Add(this.uqVLL);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.uqFreq);
            this.Controls.Add(this.userLabelQuintuple3);
            this.Controls.Add(this.ulHeaderVThd);
            this.Controls.Add(this.ulHeaderVLN);
            this.Controls.Add(this.ulHeaderVLL);
            this.Controls.Add(this.uqVResidual);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "ViewSubA2300PT";
            this.Padding = new Padding(3, 3, 3, 8);
            this.Size = new Size(320, 363);
            this.ResumeLayout(false);
        }
   }
}
