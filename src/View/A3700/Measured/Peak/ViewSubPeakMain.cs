/*
 * Shows a panel of labelled value controls with a rounded border. The constructor builds the child
 * controls, then draws the border in a color mixed from the system active-border color and the
 * control's own back color. Each view makes its own WatchSubPeakMain and exposes it through
 * ViewSource, which the designer never serializes.
 */
using LanvoNix;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Presentation;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LanvoNix.View.A3700.Measured.Peak
{
    [ToolboxItem(false)]
    public partial class ViewSubPeakMain : UserControl
    {
        /// <summary>
        /// The field's type, not its prefix, tells the control kind: uqPfStateMax and uqPfStateMin
        /// are single UserLabelQuintuple controls although their names match the multi-value ones.
        /// </summary>
        private UserMenuTitle usTop;
        private UserButtonSide ubClose;
        private UserLabelQuintupleMulti uqTemp;
        private UserLabelQuintupleMulti uqVLNMin;
        private UserLabelQuintupleMulti uqVLLMin;
        private UserLabelQuintupleMulti uqVLNMax;
        private UserLabelQuintupleMulti uqVLLMax;
        private UserLabelQuintuple ulHeaderV;
        private UserLabelQuintupleMulti uqSMin;
        private UserLabelQuintupleMulti uqQMin;
        private UserLabelQuintupleMulti uqPMin;
        private UserLabelQuintupleMulti uqSMax;
        private UserLabelQuintupleMulti uqQMax;
        private UserLabelQuintupleMulti uqPMax;
        private UserLabelQuintuple ulHeaderP;
        private UserLabelQuintuple ulHeaderIDmd;
        private UserLabelQuintuple ulHeaderPDmd;
        private UserLabelQuintupleMulti uqIDemand;
        private UserLabelQuintupleMulti uqPDemand;
        private UserLabelQuintupleMulti uqQDemand;
        private UserLabelQuintupleMulti uqSDemand;
        private UserLabelQuintupleMulti uqVUnbal;
        private UserLabelQuintuple userLabelQuintuple1;
        private UserLabelQuintuple ulHeaderVThd;
        private UserLabelQuintupleMulti uqVThd;
        private UserLabelQuintupleMulti uqK;
        private UserLabelQuintupleMulti uqCrest;
        private UserLabelQuintuple ulHeaderICrest;
        private UserLabelQuintupleMulti uqIMin;
        private UserLabelQuintupleMulti uqIMax;
        private UserLabelQuintuple ulHeaderI;
        private UserLabelQuintuple ulHeaderIThd;
        private UserLabelQuintupleMulti uqITdd;
        private UserLabelQuintupleMulti uqIThd;
        private UserLabelQuintupleMulti uqIUnbal;
        private UserLabelQuintuple userLabelQuintuple2;
        private UserLabelQuintupleMulti uqVResidual;
        private UserLabelQuintuple userLabelQuintuple11;
        private UserLabelQuintupleMulti uqFrequency;
        private UserLabelQuintuple userLabelQuintuple12;
        private UserLabelQuintupleMulti uqIResidual;
        private UserLabelQuintuple userLabelQuintuple13;
        private UserLabelQuintupleMulti uqPfMin;
        private UserLabelQuintupleMulti uqPfMax;
        private UserLabelQuintuple ulHeaderPF;
        private UserLabelQuintuple uqPfStateMax;
        private UserLabelQuintuple uqPfStateMin;

        /// <summary>
        /// Always returns ModuleTypeInfo.None, and with no setter callers cannot change it.
        /// </summary>
        public ModuleTypeInfo ModuleType { get { return ModuleTypeInfo.None; }  }
        /// <summary>
        /// Null until something assigns it; the constructor leaves it unset.
        /// </summary>
        private string _lastIPAddress = null;

        /// <summary>
        /// Hidden from the property grid, designer serialization and IntelliSense, so the designer
        /// never writes this object into generated code, yet each view still gets a fresh instance
        /// from the initializer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public WatchSubPeakMain ViewSource { get; set; } = new WatchSubPeakMain();

        private IContainer components = null;

        public ViewSubPeakMain()
        {
            // Runs first, so the border color below uses BackColor as it stands after
            // initialization.
            this.InitializeComponent();
            // Mixes the system active-border color with the current BackColor, passing 50, so the
            // border follows the theme and background instead of a fixed color.
            Color borderColor = System.Drawing.SystemColors.ActiveBorder.BlendWith(this.BackColor, 50);
            // Applies the rounded border using that color, 0 and a solid dash style.
            this.SetStyleRoundedBorder(borderColor, 0, DashStyle.Solid);
        }
    }
}
