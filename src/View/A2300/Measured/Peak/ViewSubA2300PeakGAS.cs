/*
 * Shows a GAS subunit's peak gas density and the time of that peak, under a title that carries the
 * subunit ID. OnLoad binds the density value, its timestamp and the title to members of
 * ViewSource. Values later pushed through Apply reach the screen through those bindings. Apply
 * takes only MeasuredPeakGAS data and resets ViewSource for anything else, and the close button
 * only hides the panel.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Presentation;
using LanvoNix.Modbus.A2300.Measured.Peak;
using LanvoNix.View.Parsers;
using static LanvoNix.Modbus.A2300.Measured.SubunitTypeInfo;

namespace LanvoNix.View.A2300.Measured.Peak
{
    [ToolboxItem(false)]
    public class ViewSubA2300PeakGAS : UserControl, ISubunitPeak
    {

        #region Properties
        /// <summary>
        /// Fixed to GAS, so the title prefix built in OnLoad never varies between instances.
        /// </summary>
        public SubunitTypeInfo SubunitType { get { return GAS; } }
        public ushort SubunitID { get; set; }

        public WatchSubA2300PeakGAS ViewSource { get; set; } = new WatchSubA2300PeakGAS();
        #endregion

        #region Constructor, Destructor...
        public ViewSubA2300PeakGAS()
        {
            InitializeComponent();
            this.SetStyleRoundedBorder(_ConstantsView.Boarder);
        }
#endregion

        #region Override(UserControl)
        protected override void OnLoad(System.EventArgs e)
        {
            ProviderSingle pvsPri = new ProviderSingle(1);
            
            // Converter for peak timestamps, shown in the smaller italic line under the density
            // value.
            ProviderUint2TimespanForA2300 pvtsPri = _ConstantsMeas.ConvTimespanForPeak;

            uqDensity.AddBindingWithEvents(uo => uo.Text1, ViewSource.Gas_Ppm_Max, xo => xo.Parameter, pvsPri, false);
            uqDensity.AddBindingWithEvents(uo => uo.TextUnder1, ViewSource.Gas_Ppm_Max_Timestamp, xo => xo.Parameter, pvtsPri, false);

            ProviderViaFormat pvfTitle = new ProviderViaFormat("A2350-" + SubunitTypeInfoEx.ToDisplayString(SubunitType) + " [{0}] Max/Min");

            usTop.AddBindingWithEvents(uw => uw.Text, ViewSource.SubunitID, xo => xo.Parameter, pvfTitle, false);

            base.OnLoad(e);
        }
        #endregion
        #region IBizAppIF<SubUnitMeasuredPeak> 멤버
        public void Apply(MeasuredPeakSubunit data)
        {
            // The as-cast yields null for null input and for any subunit that is not
            // MeasuredPeakGAS, so both fall into the reset branch and SubunitID keeps its old
            // value.
            MeasuredPeakGAS SubUnitGAS = data as MeasuredPeakGAS;

            if (SubUnitGAS != null)
            {
                SubunitID = SubUnitGAS.SubunitID;

                ViewSource.ApplyChanges(SubUnitGAS);
            }
            else
            {
                ViewSource.ResetChanges();
            }
        }

        #endregion
        private void UbClose_Click(object sender, System.EventArgs e)
        {
            Visible = false;
        }

        #region Component Designer generated code
        private UserLabelQuintupleMulti uqDensity;
        private UserMenuTitle usTop;
        private UserButtonSide ubClose;

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            uqDensity = new UserLabelQuintupleMulti();
            usTop = new UserMenuTitle();
            ubClose = new UserButtonSide();
            SuspendLayout();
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
            uqDensity.Font = new Font("Segoe UI", 9F);
            uqDensity.FontSubUnder = new Font("Segoe UI", 8F, FontStyle.Italic);
            uqDensity.ForeColor1 = Color.Empty;
            uqDensity.ForeColor2 = Color.Empty;
            uqDensity.ForeColor3 = Color.Empty;
            uqDensity.ForeColor4 = Color.Empty;
            uqDensity.ForeColor5 = Color.Empty;
            uqDensity.IsSplit = true;
            uqDensity.Location = new Point(6, 41);
            uqDensity.Margin = new Padding(0, 7, 0, 0);
            uqDensity.MaxRatio = 0.9F;
            uqDensity.Name = "uqDensity";
            uqDensity.PortionDistance = 0F;
            uqDensity.Size = new Size(167, 30);
            uqDensity.TabIndex = 5;
            uqDensity.Text = "Gas Density Max [ppm]";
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
            usTop.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            usTop.ForeColor = Color.FromArgb(2, 101, 180);
            usTop.Location = new Point(3, 3);
            usTop.Margin = new Padding(0, 0, 0, 3);
            usTop.Name = "usTop";
            usTop.Offset = new Point(4, 0);
            usTop.Size = new Size(320, 20);
            usTop.TabIndex = 6;
            usTop.Text = "A2350-GAS [ab]";
            // 
            // ubClose
            // 
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BorderCorner = 0;
            ubClose.BorderWidth = 0;
            ubClose.Font = new Font("Marlett", 9F);
            ubClose.ForeColor = Color.FromArgb(197, 210, 229);
            ubClose.Location = new Point(705, 4);
            ubClose.Name = "ubClose";
            ubClose.Offset = new Point(1, 0);
            ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubClose.Size = new Size(16, 16);
            ubClose.TabIndex = 7;
            ubClose.TabStop = false;
            ubClose.Text = "r";
            ubClose.Click += new System.EventHandler(UbClose_Click);
            // 
            // ViewSubA2300PeakGAS
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Controls.Add(usTop);
            Controls.Add(ubClose);
            Controls.Add(uqDensity);
            Font = new Font("Segoe UI", 9F);
            Margin = new Padding(0, 0, 0, 5);
            Name = "ViewSubA2300PeakGAS";
            Padding = new Padding(3, 3, 3, 8);
            Size = new Size(725, 79);
            ResumeLayout(false);
        }
        #endregion
    }
}
