/*
 * A Windows Forms user control for editing a unit's protection settings, with labels, combo boxes
 * and text boxes set out under group headings such as GrZct, Lsr, Ocr, Ucr, GrCt, Jam, Thr, Pocr,
 * Ubcr, Psr, Iocr and Mcs. It implements IViewGroup by pairing a UnitProtectionWatch, held in
 * ViewSource, with a list of StuffUnitProtectionSetup items exposed through LastConfig. Each read
 * of LastConfig has ViewSource write its changes into a cached list before returning that list.
 * The constructor runs InitializeComponent and then InitializeBinding, in that order.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus.A2700.Unit;


namespace LanvoNix.View.A2700.Unit.Setup
{
    [ToolboxItem(false)]

    public partial class UnitProtectionSubview : UserControl, IViewGroup<StuffUnitProtectionSetup, UnitProtectionWatch>
    {
        /// <summary>
        /// Backing list for LastConfig. It stays null until the getter first runs or a caller
        /// assigns it, and the getter creates an empty list at that point.
        /// </summary>
        private List<StuffUnitProtectionSetup> _lastConfigItem;
        /// <summary>
        /// Each field name below joins a prefix for the control kind (us for UserLabel or
        /// UserGroupLabel, cbo for ComboBox, utb for UserTextBox, ub for the exit button) with the
        /// group and setting it belongs to, so a label, its input and its group heading share one
        /// stem.
        /// </summary>
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        /// <summary>
        /// Group headings, one per protection group. The label and input fields that follow share
        /// the stems used in these names.
        /// </summary>
        private UserGroupLabel usTitleGrzct;
        private UserGroupLabel usTitleLsr;
        private UserGroupLabel usTitleOcr;
        private UserGroupLabel usTitleUcr;
        private UserGroupLabel usTitleGrct;
        private UserGroupLabel usTitleJam;
        private UserGroupLabel usTitleThr;
        private UserLabel usGrZctAlarmEnable;
        private UserLabel usGrZctStartupDelay;
        private UserLabel usGrZctStartup;
        private UserLabel usGrZctFaultDelay;
        private UserLabel usGrZctFaultLevel;
        private UserLabel usGrZctAlarmLevel;
        private UserLabel usGrZctFaultEnable;
        private UserLabel usLsrFaultEnable;
        private UserLabel usJamAlarmEnable;
        private UserLabel usJamCalculationMethod;
        private UserLabel usJamFaultDelay;
        private UserLabel usJamFaultLevel;
        private UserLabel usJamAlarmLevel;
        private UserLabel usJamFaultEnable;
        private UserLabel usJamAlarmDelay;
        private UserLabel usGrZctAlarmDelay;
        private UserLabel usGrCtAlarmEnable;
        private UserLabel usGrCtStartupDelay;
        private UserLabel usGrCtStartup;
        private UserLabel usGrCtFaultDelay;
        private UserLabel usGrCtFaultLevel;
        private UserLabel usGrCtAlarmLevel;
        private UserLabel usGrCtFaultEnable;
        private UserLabel usUcrAlarmEnable;
        private UserLabel usUcrFaultDelay;
        private UserLabel usUcrFaultLevel;
        private UserLabel usUcrAlarmLevel;
        private UserLabel usUcrFaultEnable;
        private UserLabel usGrCtAlarmDelay;
        private UserLabel usUcrAlarmDelay;
        /// <summary>
        /// Enable, startup and similar choices for a group use ComboBox fields, while levels and
        /// delays use UserTextBox fields.
        /// </summary>
        private ComboBox cboGrZctStartup;
        private ComboBox cboGrZctFaultEnable;
        private ComboBox cboGrZctAlarmEnable;
        private UserTextBox utbGrZctAlarmLevel;
        private UserTextBox utbGrZctFaultLevel;
        private UserTextBox utbGrZctFaultDelay;
        private UserTextBox utbGrZctStartupDelay;
        private UserLabel usThrFaultEnable;
        private UserLabel usThrAlarmLevel;
        private UserLabel usThrMotorClass;
        private UserLabel usThrCoolingMode;
        private ComboBox cboLsrFaultEnable;
        private UserLabel usThrFaultResetTimeout;
        private UserLabel usThrRestartLevel;
        private UserTextBox utbJamAlarmLevel;
        private UserLabel usThrPauseTime;
        private ComboBox cboJamCalculationMethod;
        private UserLabel usThrServiceFactor;
        private ComboBox cboJamFaultEnable;
        private UserLabel usThrUnbalanceFactor;
        private ComboBox cboJamAlarmEnable;
        private UserLabel usThrInputCurrent;
        private UserTextBox utbJamFaultLevel;
        private UserTextBox utbThrServiceFactor;
        private UserTextBox utbThrUnbalanceFactor;
        private UserTextBox utbJamFaultDelay;
        private UserTextBox utbThrRestartLevel;
        private UserLabel usThrAlarmEnable;
        private UserTextBox utbThrPauseTime;
        private ComboBox cboThrAlarmEnable;
        private UserTextBox utbThrFaultResetTimeout;
        private UserTextBox utbGrCtFaultLevel;
        private UserTextBox utbThrAlarmLevel;
        private UserTextBox utbThrMotorClass;
        private UserTextBox utbGrCtAlarmLevel;
        private ComboBox cboThrFaultEnable;
        private UserTextBox utbGrCtFaultDelay;
        private ComboBox cboThrCoolingMode;
        private ComboBox cboGrCtStartup;
        private ComboBox cboThrInputCurrent;
        private UserTextBox utbGrCtStartupDelay;
        private ComboBox cboGrCtFaultEnable;
        private ComboBox cboGrCtAlarmEnable;
        private ComboBox cboUcrFaultEnable;
        private UserTextBox utbUcrAlarmLevel;
        private ComboBox cboUcrAlarmEnable;
        private UserTextBox utbUcrFaultLevel;
        private UserTextBox utbUcrFaultDelay;
        private UserTextBox utbJamAlarmDelay;
        private UserTextBox utbGrZctAlarmDelay;
        private UserTextBox utbGrCtAlarmDelay;
        private UserTextBox utbUcrAlarmDelay;
        private UserLabel usOcrFaultEnable;
        private UserLabel usOcrAlarmLevel;
        private UserLabel usOcrAlarmEnable;
        private UserLabel usOcrFaultLevel;
        private UserLabel usOcrFaultDelay;
        private UserLabel usOcrAlarmDelay;
        private ComboBox cboOcrFaultEnable;
        private ComboBox cboOcrAlarmEnable;
        private UserTextBox utbOcrFaultDelay;
        private UserTextBox utbOcrAlarmDelay;
        private UserTextBox utbOcrFaultLevel;
        private UserTextBox utbOcrAlarmLevel;
        /// <summary>
        /// Single plain Panel among the fields, named without the group stem pattern the other
        /// controls follow.
        /// </summary>
        private Panel panel1;
        private ComboBox cboLsrAlarmEnable;
        private UserLabel usLsrAlarmEnable;
        /// <summary>
        /// Rating current, full-load current and load type have no group stem and sit with the
        /// heading usTitleMisc.
        /// </summary>
        private UserTextBox utbRatingCurrent;
        private UserLabel usRatingCurrent;
        private UserGroupLabel usTitleMisc;
        private UserTextBox utbUbcrAlarmDelay;
        private UserTextBox utbPocrAlarmLevel;
        private ComboBox cboPocrCalculationMethod;
        private ComboBox cboPocrFaultEnable;
        private ComboBox cboPocrAlarmEnable;
        private UserTextBox utbPocrFaultLevel;
        private UserTextBox utbUbcrStartupDelay;
        private UserTextBox utbPocrFaultDelay;
        private UserTextBox utbUbcrFaultDelay;
        private UserTextBox utbPocrStartupDelay;
        private ComboBox cboPsrFaultEnable;
        private UserTextBox utbUbcrFaultLevel;
        private UserLabel usPsrFaultEnable;
        private ComboBox cboUbcrCalculationMethod;
        private UserTextBox utbUbcrAlarmLevel;
        private ComboBox cboUbcrFaultEnable;
        private ComboBox cboUbcrAlarmEnable;
        private UserLabel usPocrAlarmEnable;
        private UserLabel usPocrCalculationMethod;
        private UserLabel usPocrStartupDelay;
        private UserLabel usPocrFaultDelay;
        private UserLabel usPocrFaultLevel;
        private UserLabel usPocrAlarmLevel;
        private UserLabel usPocrFaultEnable;
        private UserLabel usUbcrAlarmDelay;
        private UserLabel usUbcrAlarmLevel;
        private UserLabel usUbcrFaultLevel;
        private UserLabel usUbcrFaultDelay;
        private UserLabel usUbcrStartupDelay;
        private UserLabel usUbcrCalculationMethod;
        private UserLabel usUbcrFaultEnable;
        private UserLabel usUbcrAlarmEnable;
        private UserGroupLabel usTitlePocr;
        private UserGroupLabel usTitleUbcr;
        private UserGroupLabel usTitlePsr;
        private ComboBox cboLoadType;
        private UserLabel usLoadType;
        private UserTextBox utbIocrFaultDelay;
        private UserTextBox utbIocrFaultLevel;
        private ComboBox cboIocrFaultEnable;
        private UserLabel usIocrFaultEnable;
        private UserLabel usIocrFaultLevel;
        private UserLabel usIocrFaultDelay;
        private UserGroupLabel usTitleIocr;
        private UserTextBox utbMcsFaultDelay;
        private UserTextBox utbMcsFaultLevel;
        private ComboBox cboMcsFaultEnable;
        private UserLabel usMcsFaultEnable;
        private UserLabel usMcsFaultLevel;
        private UserLabel usMcsFaultDelay;
        private UserGroupLabel usTitleMcs;
        private UserTextBox utbLsrDelay;
        private UserLabel usLsrDelay;
        private UserTextBox utbLsrLevel;
        private UserLabel usLsrLevel;
        private UserTextBox utbFullLoadCurrent;
        private UserLabel usFullLoadCurrent;
        private ComboBox cboPsrRunEnable;
        private UserTextBox utbPsrFaultLevel;
        private UserTextBox utbPsrFaultDelay;
        private UserLabel usPsrRunEnable;
        private UserLabel usPsrFaultDelay;
        private UserLabel usPsrFaultLevel;

        /// <summary>
        /// Gives callers a list that ViewSource has just written into.
        /// </summary>
        public List<StuffUnitProtectionSetup> LastConfig
        {
            // The getter returns the same list object on every read until the setter replaces it.
            // If the setter is given null, the next read starts again from a new empty list.
            get
            {
                if (_lastConfigItem == null) _lastConfigItem = new List<StuffUnitProtectionSetup>();
                // This write runs on every read, not only the first. A caller that keeps the
                // returned reference sees the same object written again on its next read.
                this.ViewSource.WriteChangesTo(_lastConfigItem);
                return _lastConfigItem;
            }
            // The setter stores the reference as given. Later reads of LastConfig then have
            // ViewSource write into the caller's list itself.
            set { _lastConfigItem = value; }
        }

        /// <summary>
        /// Starts as a new UnitProtectionWatch. The LastConfig getter calls into this property on
        /// every read, so it must hold an instance whenever LastConfig is read.
        /// </summary>
        public UnitProtectionWatch ViewSource { get; set; } = new UnitProtectionWatch();
        /// <summary>
        /// No initializer, so it holds zero until a caller assigns it.
        /// </summary>
        public ushort SubunitID { get; set; }


        /// <summary>
        /// Readonly and created once per subview instance. Its lower argument is 20, where the two
        /// exponent providers below use 0. The upper argument 65535 equals ushort.MaxValue for all
        /// three.
        /// </summary>
        private readonly ProviderUshort _ppGrCtThreshold = new ProviderUshort(20, 65535);
        /// <summary>
        /// This provider and _ppFullLoad are built with identical arguments (0, 65535, 1), yet each
        /// is a separate instance.
        /// </summary>
        private readonly ProviderUshortExponent _ppIocrThreshold = new ProviderUshortExponent(0, 65535, 1);
        private readonly ProviderUshortExponent _ppFullLoad = new ProviderUshortExponent(0, 65535, 1);

        /// <summary>
        /// Standard Windows Forms designer holder for non-visual components. It is null until
        /// something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the control and then runs the binding step on it.
        /// </summary>
        public UnitProtectionSubview()
        {
            // Nothing else in this class assigns the control fields, so InitializeComponent runs
            // first and InitializeBinding comes after it.
            this.InitializeComponent();
            this.InitializeBinding();
        }
    }
}
