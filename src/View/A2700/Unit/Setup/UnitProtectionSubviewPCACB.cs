using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2700.Unit.Setup
{
    // Type PCACB-specific
    [ToolboxItem(false)]
    public partial class UnitProtectionSubviewPCACB : UserControl, IViewGroup<StuffUnitProtectionSetup, UnitProtectionWatch>
    {
        /// <summary>
        /// Feeds the full-load current field. Arguments (0, 65535, 1) are taken as a lower bound,
        /// an upper bound and an exponent for a ushort provider; 65535 is ushort.MaxValue, so the
        /// whole register range is allowed.
        /// </summary>
        private readonly Parsers.ProviderUshortExponent _ppFullLoad = new Parsers.ProviderUshortExponent(0, 65535, 1);

        private List<StuffUnitProtectionSetup> _lastConfigItem;

        /// <summary>
        /// Each read of the getter first merges the current edits from ViewSource into the list and
        /// then returns it, so the result always reflects the latest user changes, not a snapshot
        /// from an earlier read.
        /// </summary>
        public List<StuffUnitProtectionSetup> LastConfig
        {
            get
            {
                // Creates the list lazily so a null from the setter or from construction never
                // reaches WriteChangesTo. Assigning null through the setter only resets the list;
                // the next read rebuilds it empty.
                if (_lastConfigItem == null) _lastConfigItem = new List<StuffUnitProtectionSetup>();
                // Writes into the stored list in place rather than making a new one. A caller that
                // keeps the returned reference sees it change on later reads, and setting a list
                // here makes it the target of those writes.
                ViewSource.WriteChangesTo(_lastConfigItem);

                // Returns the field itself, not a copy, so a caller that edits the result also
                // edits what later reads return.
                return _lastConfigItem;
            }
            // Replaces the target list without touching ViewSource; the new list gets ViewSource's
            // changes only on the next get.
            set => _lastConfigItem = value;
        }

        /// <summary>
        /// Identifies which sub-unit these settings belong to. This class only stores it; the
        /// caller must set it before the value is used elsewhere.
        /// </summary>
        public ushort SubunitID { get; set; }

        /// <summary>
        /// Starts with a fresh watch so LastConfig can be read before any caller assigns a source.
        /// Replacing ViewSource after construction does not redo the binding made in the
        /// constructor, so controls set up by InitializeBinding may still point at the first
        /// instance.
        /// </summary>
        public UnitProtectionWatch ViewSource { get; set; } = new UnitProtectionWatch();

        //==============================================================================

        public UnitProtectionSubviewPCACB()
        {
            // Must run before InitializeBinding, because binding works on the controls that the
            // designer code creates; reversing the two calls would bind against fields that are
            // still null.
            InitializeComponent();
            // Connects the controls to ViewSource as it stands now, that is, the default instance
            // created by the initializer above.
            InitializeBinding();
        }

        /// <summary>
        /// Holds the designer-created components so they can be disposed with the control; null
        /// until the designer code assigns it.
        /// </summary>
        private IContainer components = null;

        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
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
        /// Container for the grouped controls below; the field names use per-function prefixes such
        /// as Ocr, Ucr, GrZct, GrCt, Jam, Thr, Pocr, Ubcr, Psr, Lsr, Iocr, Mcs and Ltocr, and each
        /// group pairs a UserLabel with its UserTextBox or ComboBox.
        /// </summary>
        private Panel panel1;
        private ComboBox cboLsrAlarmEnable;
        private UserLabel usLsrAlarmEnable;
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
        private UserTextBox utbIocrFaultLevel;
        private ComboBox cboIocrFaultEnable;
        private UserLabel usIocrFaultEnable;
        private UserLabel usIocrFaultLevel;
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
        private ComboBox cboOcrStartupBlock;
        private UserLabel usOcrStartupBlock;
        private UserTextBox utbLtocrFaultDelay;
        private UserTextBox utbLtocrFaultLevel;
        private ComboBox cboLtocrFaultEnable;
        private UserLabel usLtocrFaultEnable;
        private UserLabel usLtocrFaultLevel;
        private UserLabel usLtocrFaultDelay;
        private UserGroupLabel usTitleLtocr;
        private UserTextBox utbOcrTimeMultiplier;
        private UserLabel usOcrTimeMultiplier;
        private ComboBox cboOcrCurveType;
        private UserLabel usOcrCurveType;
    }
}
