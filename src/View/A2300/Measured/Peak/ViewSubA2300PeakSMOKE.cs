/*
 * Shows the peak readings of one SMOKE subunit: five analog-input maxima and one smoke-density
 * maximum, each with its timestamp underneath, under a title that carries the subunit ID. OnLoad
 * binds the labels to properties of the ViewSource object. Apply then feeds a MeasuredPeakSMOKE
 * into ViewSource, or resets ViewSource for any other subunit data. The close button only hides
 * the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq.Expressions;
using System.Windows.Forms;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.A2300.Measured.Peak;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Measured.Peak
{
    [ToolboxItem(false)]
    public class ViewSubA2300PeakSMOKE : UserControl, ISubunitPeak
    {
        #region Construction
        public ViewSubA2300PeakSMOKE()
        {
            InitializeComponent();
            this.SetStyleRoundedBorder(_ConstantsView.Boarder);
        }
        #endregion

        #region public SubunitType
        public SubunitTypeInfo SubunitType => SubunitTypeInfo.SMOKE;
        public ushort SubunitID { get; set; }
        #endregion

        #region public WatchSubA2300PeakSMOKE ViewSource
        /// <summary>
        /// Created with the control so that OnLoad always has a source to bind to. The bindings
        /// take the property objects this instance holds at load time, so assigning a new
        /// ViewSource after load would not reach the labels.
        /// </summary>
        public WatchSubA2300PeakSMOKE ViewSource { get; set; } = new WatchSubA2300PeakSMOKE();
        #endregion

        #region protected override void OnLoad(EventArgs e)
        protected override void OnLoad(EventArgs e)
        {
            // One provider instance is shared by all five analog-input value bindings. The density
            // value gets its own ProviderSingle(1).
            var pspSingle = new ProviderSingle(3);
            var pspTimespan = _ConstantsMeas.ConvTimespanForPeak;

            this.uqAI.AddBindingWithEvents(f => f.Text1, this.ViewSource.Analog_Input_1_Max, i => i.Parameter, pspSingle, false);
            this.uqAI.AddBindingWithEvents(f => f.Text2, this.ViewSource.Analog_Input_2_Max, i => i.Parameter, pspSingle, false);
            this.uqAI.AddBindingWithEvents(f => f.Text3, this.ViewSource.Analog_Input_3_Max, i => i.Parameter, pspSingle, false);
            this.uqAI.AddBindingWithEvents(f => f.Text4, this.ViewSource.Analog_Input_4_Max, i => i.Parameter, pspSingle, false);
            this.uqAI.AddBindingWithEvents(f => f.Text5, this.ViewSource.Analog_Input_5_Max, i => i.Parameter, pspSingle, false);

            this.uqDensity.AddBindingWithEvents(f => f.Text1, this.ViewSource.Smoke_Density_Max, i => i.Parameter, new ProviderSingle(1), false);

            // Timestamps go into the TextUnder slots, which uqAI draws in its italic FontSubUnder
            // font below each value.
            this.uqAI.AddBindingWithEvents(f => f.TextUnder1, this.ViewSource.Analog_Input_1_Max_Timestamp, i => i.Parameter, pspTimespan, false);
            this.uqAI.AddBindingWithEvents(f => f.TextUnder2, this.ViewSource.Analog_Input_2_Max_Timestamp, i => i.Parameter, pspTimespan, false);
            this.uqAI.AddBindingWithEvents(f => f.TextUnder3, this.ViewSource.Analog_Input_3_Max_Timestamp, i => i.Parameter, pspTimespan, false);
            this.uqAI.AddBindingWithEvents(f => f.TextUnder4, this.ViewSource.Analog_Input_4_Max_Timestamp, i => i.Parameter, pspTimespan, false);
            this.uqAI.AddBindingWithEvents(f => f.TextUnder5, this.ViewSource.Analog_Input_5_Max_Timestamp, i => i.Parameter, pspTimespan, false);

            this.uqDensity.AddBindingWithEvents(f => f.TextUnder1, this.ViewSource.Smoke_Density_Max_Timestamp, i => i.Parameter, pspTimespan, false);

            // The $ prefix has no effect here, so {0} stays a literal placeholder that the binding
            // fills with the subunit ID. For ID 7 the title reads "A2350-<display name> [7]
            // Max/Min".
            var psp = new ProviderViaFormat($"A2350-" + SubunitTypeInfoEx.ToDisplayString(this.SubunitType) + " [{0}] Max/Min");

            // The title follows ViewSource.SubunitID, not the control's own SubunitID property
            // that Apply sets.
            this.usTop.AddBindingWithEvents(f => f.Text, this.ViewSource.SubunitID, i => i.Parameter, psp, false);

            base.OnLoad(e);
        }
        #endregion

        #region public void Apply(MeasuredPeakSubunit data)
        public void Apply(MeasuredPeakSubunit data)
        {
            // Null or a peak record of any other subunit type fails this match and falls through
            // to ResetChanges.
            if (data is MeasuredPeakSMOKE d)
            {
                this.SubunitID = d.SubunitID;

                this.ViewSource.ApplyChanges(d);
            }
            else
                this.ViewSource.ResetChanges();
        }
        #endregion

        #region private void UbClose_Click(object sender, EventArgs e)
        private void UbClose_Click(object sender, EventArgs e)
        {
            // Hiding keeps the control and its bindings alive, so it can be shown again without
            // reloading.
            this.Visible = false;
        }
        #endregion

        #region private void InitializeComponent()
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            userLabelQuintuple6 = new LanvoNix.Presentation.UserLabelQuintuple();
            uqAI = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            uqDensity = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            usTop = new LanvoNix.Presentation.UserMenuTitle();
            ubClose = new LanvoNix.Presentation.UserButtonSide();
            SuspendLayout();
            // 
            // userLabelQuintuple6
            // 
            userLabelQuintuple6.AllowNarrowSetWidth = true;
            userLabelQuintuple6.BackColor1 = Color.Empty;
            userLabelQuintuple6.BackColor2 = Color.Empty;
            userLabelQuintuple6.BackColor3 = Color.Empty;
            userLabelQuintuple6.BackColor4 = SystemColors.Window;
            userLabelQuintuple6.BackColor5 = SystemColors.Window;
            userLabelQuintuple6.BackColorAlternative = SystemColors.Window;
            userLabelQuintuple6.ColHeaderWidth = 110;
            userLabelQuintuple6.Font = new System.Drawing.Font("Segoe UI", 8F);
            userLabelQuintuple6.ForeColor1 = Color.Empty;
            userLabelQuintuple6.ForeColor2 = Color.Empty;
            userLabelQuintuple6.ForeColor3 = Color.Empty;
            userLabelQuintuple6.ForeColor4 = Color.Empty;
            userLabelQuintuple6.ForeColor5 = Color.Empty;
            userLabelQuintuple6.Location = new System.Drawing.Point(191, 30);
            userLabelQuintuple6.Margin = new Padding(10, 6, 0, 1);
            userLabelQuintuple6.Name = "userLabelQuintuple6";
            userLabelQuintuple6.PaddingTextAlter = new Padding(0, 0, 0, 2);
            userLabelQuintuple6.Size = new System.Drawing.Size(407, 11);
            userLabelQuintuple6.TabIndex = 2;
            userLabelQuintuple6.Text1 = "1";
            userLabelQuintuple6.Text2 = "2";
            userLabelQuintuple6.Text3 = "3";
            userLabelQuintuple6.Text4 = "4";
            userLabelQuintuple6.Text5 = "5";
            // 
            // uqAI
            // 
            uqAI.Alignment = StringAlignment.Far;
            uqAI.AllowNarrowSetWidth = true;
            uqAI.BackColor = Color.FromArgb(216, 225, 238);
            uqAI.BackColor1 = Color.Empty;
            uqAI.BackColor2 = Color.Empty;
            uqAI.BackColor3 = Color.Empty;
            uqAI.BackColor4 = Color.Empty;
            uqAI.BackColor5 = Color.Empty;
            uqAI.BackColorAlternative = SystemColors.Window;
            uqAI.ColHeaderWidth = 110;
            uqAI.Font = new System.Drawing.Font("Segoe UI", 9F);
            uqAI.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, FontStyle.Italic);
            uqAI.ForeColor1 = Color.Empty;
            uqAI.ForeColor2 = Color.Empty;
            uqAI.ForeColor3 = Color.Empty;
            uqAI.ForeColor4 = Color.Empty;
            uqAI.ForeColor5 = Color.Empty;
            uqAI.IsSplit = true;
            uqAI.Location = new System.Drawing.Point(191, 41);
            uqAI.Margin = new Padding(0, 7, 0, 0);
            uqAI.MaxRatio = 0.9F;
            uqAI.Name = "uqAI";
            uqAI.PortionDistance = 0F;
            uqAI.Size = new System.Drawing.Size(407, 30);
            uqAI.TabIndex = 4;
            uqAI.Text = "Analog Input Max [A]";
            uqAI.Text1 = "";
            uqAI.Text2 = "";
            uqAI.Text3 = "";
            uqAI.Text4 = "";
            uqAI.Text5 = null;
            uqAI.TextUnder1 = null;
            uqAI.TextUnder2 = null;
            uqAI.TextUnder3 = null;
            uqAI.TextUnder4 = null;
            uqAI.TextUnder5 = null;
            // 
            // uqDensity
            // 
            uqDensity.Alignment = StringAlignment.Far;
            uqDensity.AllowNarrowSetWidth = true;
            uqDensity.BackColor = Color.FromArgb(216, 225, 238);
            uqDensity.BackColor1 = Color.Empty;
            uqDensity.BackColor2 = Color.Empty;
            uqDensity.BackColor3 = Color.Empty;
            uqDensity.BackColor4 = Color.Empty;
            uqDensity.BackColor5 = Color.Empty;
            uqDensity.BackColorAlternative = SystemColors.Window;
            uqDensity.ColCount = 1;
            uqDensity.ColHeaderWidth = 110;
            uqDensity.Font = new System.Drawing.Font("Segoe UI", 9F);
            uqDensity.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, FontStyle.Italic);
            uqDensity.ForeColor1 = Color.Empty;
            uqDensity.ForeColor2 = Color.Empty;
            uqDensity.ForeColor3 = Color.Empty;
            uqDensity.ForeColor4 = Color.Empty;
            uqDensity.ForeColor5 = Color.Empty;
            uqDensity.IsSplit = true;
            uqDensity.Location = new System.Drawing.Point(6, 41);
            uqDensity.Margin = new Padding(0, 7, 0, 0);
            uqDensity.MaxRatio = 0.9F;
            uqDensity.Name = "uqDensity";
            uqDensity.PortionDistance = 0F;
            uqDensity.Size = new System.Drawing.Size(167, 30);
            uqDensity.TabIndex = 3;
            uqDensity.Text = "Smoke Density Max [ppm]";
            uqDensity.Text1 = "";
            uqDensity.Text2 = "";
            uqDensity.Text3 = "";
            uqDensity.Text4 = "";
            uqDensity.Text5 = null;
            uqDensity.TextUnder1 = null;
            uqDensity.TextUnder2 = null;
            uqDensity.TextUnder3 = null;
            uqDensity.TextUnder4 = null;
            uqDensity.TextUnder5 = null;
            // 
            // usTop
            // 
            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = Color.White;
            usTop.BorderColor = Color.White;
            usTop.BorderColorAlternative = Color.White;
            usTop.Font = new System.Drawing.Font("Segoe UI", 12F, FontStyle.Bold);
            usTop.ForeColor = Color.FromArgb(2, 101, 180);
            usTop.Location = new System.Drawing.Point(3, 3);
            usTop.Margin = new Padding(0, 0, 0, 3);
            usTop.Name = "usTop";
            usTop.Offset = new Point(4, 0);
            usTop.Size = new System.Drawing.Size(320, 20);
            usTop.TabIndex = 0;
            usTop.Text = "A2350-SMOKE [ab]";
            // 
            // ubClose
            // 
            ubClose.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            ubClose.BorderCorner = 0;
            ubClose.BorderWidth = 0;
            ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            ubClose.ForeColor = Color.FromArgb(197, 210, 229);
            ubClose.Location = new System.Drawing.Point(625, 4);
            ubClose.Name = "ubClose";
            ubClose.Offset = new Point(1, 0);
            ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubClose.Size = new System.Drawing.Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Text = "r";
            ubClose.Click += new System.EventHandler(UbClose_Click);
            // 
            // ViewSubA2300PeakSMOKE
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Controls.Add(usTop);
            Controls.Add(ubClose);
            Controls.Add(userLabelQuintuple6);
            Controls.Add(uqAI);
            Controls.Add(uqDensity);
            Font = new System.Drawing.Font("Segoe UI", 9F);
            Margin = new Padding(0, 0, 0, 5);
            Name = "ViewSubA2300PeakSMOKE";
            Padding = new Padding(3, 3, 3, 8);
            Size = new System.Drawing.Size(645, 79);
            ResumeLayout(false);
        }
        #endregion

        #region private members
        /// <summary>
        /// Static header row labelled 1 to 5 that sits above the uqAI columns.
        /// </summary>
        private UserLabelQuintuple userLabelQuintuple6;
        private UserLabelQuintupleMulti uqAI;
        private UserLabelQuintupleMulti uqDensity;
        private UserMenuTitle usTop;
        private UserButtonSide ubClose;
        /// <summary>
        /// Stays null unless components are added to it. Dispose checks for null before disposing
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
