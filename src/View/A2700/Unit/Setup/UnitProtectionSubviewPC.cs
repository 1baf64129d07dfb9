/*
 * A Windows Forms user control for viewing and editing a unit's protection settings, typed as an
 * IViewGroup over StuffUnitProtectionSetup items and a UnitProtectionWatch source. Its fields
 * declare the layout: group titles, and labels paired with combo boxes or text boxes for each
 * protection group. The UnitProtectionWatch held in ViewSource is the live source, and reading
 * LastConfig writes its changes into a kept list of setup items. The constructor builds the
 * controls first and binds them second, and it keeps four readonly value providers for parsing and
 * formatting input.
 */
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.View.A2700.Main;

namespace LanvoNix.View.A2700.Unit.Setup
{

    [ToolboxItem(false)]
    public partial class UnitProtectionSubviewPC : UserControl, IViewGroup<StuffUnitProtectionSetup, UnitProtectionWatch> {

        #region ..initializing memory..
        /// <summary>
        /// Backing list for LastConfig. It stays null until the first get creates it, and it can be
        /// null again after a set of null.
        /// </summary>
        private List<StuffUnitProtectionSetup> _lastConfigItem;
        /// <summary>
        /// Reading this property has a side effect. Each get first creates an empty list if none is
        /// held, then calls ViewSource.WriteChangesTo on that same list and returns it. So the
        /// result reflects ViewSource at the moment of the read, and a null ViewSource makes every
        /// get throw NullReferenceException.
        /// </summary>
        public List<StuffUnitProtectionSetup> LastConfig {
            get {
                if (this._lastConfigItem == null) this._lastConfigItem = new List<StuffUnitProtectionSetup>();
                ViewSource.WriteChangesTo(_lastConfigItem);
                return this._lastConfigItem;
            } set {
                // Stores the caller's list reference as is, so later gets write into that same
                // list. Setting null makes the next get start from a fresh empty list.
                this._lastConfigItem = value;
            }
        }
        #endregion

        #region ..InitializeBinding the IViewGroup..
        /// <summary>
        /// A plain auto-property with no checks, so any ushort from 0 to 65535 is accepted.
        /// </summary>
        public ushort SubunitID { get; set; }
        /// <summary>
        /// Starts as a new UnitProtectionWatch, so LastConfig can be read right after construction
        /// without a null source.
        /// </summary>
        public UnitProtectionWatch ViewSource { get; set; } = new UnitProtectionWatch();

        /// <remarks>Constructor</remarks>
        public UnitProtectionSubviewPC() {
            // Controls are created before binding runs, so the control fields are already assigned
            // when InitializeBinding executes; swapping these calls would bind against unassigned
            // fields.
            this.InitializeComponent();
            this.InitializeBinding();
        }
        #endregion

        #region ..constants..
        /// <summary>
        /// Built once per control instance with 20 and 65535. The second argument equals
        /// ushort.MaxValue, the largest value a ushort can hold.
        /// </summary>
        private readonly ProviderUshort _ppGrCtThreshold = new ProviderUshort(20, 65535);
        /// <summary>
        /// Takes 0, 65535 and 1 as arguments. It is readonly, so this one instance serves the
        /// control for its whole life.
        /// </summary>
        private readonly ProviderUshortExponent _ppIocrThreshold = new ProviderUshortExponent(0, 65535, 1);
        /// <summary>
        /// A separate instance from _ppIocrThreshold with the same arguments, so the two never
        /// share one provider object.
        /// </summary>
        private readonly ProviderUshortExponent _ppFullLoad = new ProviderUshortExponent(0, 65535, 1);
        /// <summary>
        /// Takes its format and text from _Constants.FORMAT_A2750 and _Constants.TEXT_ALL rather
        /// than from numeric limits like the other providers.
        /// </summary>
        private readonly ProviderViaFormat _ppModel = new ProviderViaFormat(_Constants.FORMAT_A2750, _Constants.TEXT_ALL);
        #endregion

        #region ..controls..
        /// <summary>
        /// Container field in the usual designer pattern; it is null here until something assigns
        /// it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Exit button and top title bar for the subview, separate from the protection groups
        /// below.
        /// </summary>
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        /// <summary>
        /// Group headings. The label and input fields after them share the same abbreviation, such
        /// as GrZct, Lsr or Ocr, so a setting can be matched to its group by name.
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
        /// Choice-type settings such as enables, startup options and calculation methods use
        /// ComboBox, while levels, delays and factors use UserTextBox. The prefixes cbo and utb
        /// mark which kind a field is.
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
        /// The only plain Panel among the fields, declared next to the Lsr and Misc items.
        /// </summary>
        private Panel panel1;
        private ComboBox cboLsrAlarmEnable;
        private UserLabel usLsrAlarmEnable;
        /// <summary>
        /// Rating current is paired with the Misc group title that follows it, not with one of the
        /// numbered protection groups.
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
        /// <summary>
        /// Load type is a single ComboBox with its label and no group title of its own next to it.
        /// </summary>
        private ComboBox cboLoadType;
        private UserLabel usLoadType;
        /// <summary>
        /// The Iocr group pairs a fault enable combo box with level and delay text boxes, and gets
        /// its alarm inputs further down.
        /// </summary>
        private UserTextBox utbIocrFaultDelay;
        private UserTextBox utbIocrFaultLevel;
        private ComboBox cboIocrFaultEnable;
        private UserLabel usIocrFaultEnable;
        private UserLabel usIocrFaultLevel;
        private UserLabel usIocrFaultDelay;
        private UserGroupLabel usTitleIocr;
        /// <summary>
        /// The Mcs group has only fault inputs (enable, level, delay), with no alarm counterparts
        /// declared.
        /// </summary>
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
        /// <summary>
        /// The Psr group uses a run-enable combo box here besides the fault enable declared earlier
        /// with the Pocr and Ubcr fields.
        /// </summary>
        private ComboBox cboPsrRunEnable;
        private UserTextBox utbPsrFaultLevel;
        private UserTextBox utbPsrFaultDelay;
        private UserLabel usPsrRunEnable;
        private UserLabel usPsrFaultDelay;
        private UserLabel usPsrFaultLevel;
        private UserTextBox utbIocrAlarmDelay;
        private ComboBox cboIocrAlarmEnable;
        private UserTextBox utbIocrAlarmLevel;
        private UserLabel usIocrAlarmDelay;
        private UserLabel usIocrAlarmLevel;
        private UserLabel usIocrAlarmEnable;
        /// <summary>
        /// The last Ocr settings add a curve type and a startup block as combo boxes, and a time
        /// multiplier as a text box, to the fault and alarm inputs declared earlier.
        /// </summary>
        private ComboBox cboOcrCurveType;
        private UserLabel usOcrCurveType;
        private UserTextBox utbOcrTimeMultiplier;
        private UserLabel usOcrTimeMultiplier;
        private ComboBox cboOcrStartupBlock;
        private UserLabel usOcrStartupBlock;
        #endregion
    }
}
