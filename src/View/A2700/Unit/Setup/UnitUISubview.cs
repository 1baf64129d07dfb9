/*
 * Binds an editing panel for one unit's setup to a `UnitUIWatch` held in `ViewSource`. The
 * constructor builds the controls, fills each combo box with enum choices, and binds every text
 * box, combo box and label to the matching `ViewSource` member. Both `Apply` overloads load
 * incoming records into `ViewSource`, remember them in `_lastConfigItem`, and then rebuild the
 * group titles and aliases from the records' module types. Reading `LastConfig` later passes that
 * remembered list through `ViewSource.WriteChangesTo` before returning it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Modbus;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using LanvoNix.View.A2700.Main;

namespace LanvoNix.View.A2700.Unit.Setup
{
    [ToolboxItem(false)]
    public partial class UnitUISubview : UserControl, IView<StuffUnitUISetupWhole, UnitUIWatch>, IView<StuffUnitUISetupWhole>, IViewAlterable<StuffUnitUISetupWhole>
    {
        /// <summary>
        /// Holds the records from the latest `Apply` or from the setter. It is null until one of
        /// those runs, and becomes a new empty list when `Apply` receives no data.
        /// </summary>
        List<StuffUnitUISetupWhole> _lastConfigItem;
        public List<StuffUnitUISetupWhole> LastConfig
        {
            get
            {
                // Every read has a side effect: the stored list is handed to
                // `ViewSource.WriteChangesTo` first. The caller then gets that same list instance
                // back, not a new one.
                ViewSource.WriteChangesTo(_lastConfigItem);
                return _lastConfigItem;
            }
            set
            {
                // Assigning only stores the list. Nothing is pushed into `ViewSource` and the
                // titles are not rebuilt, unlike `Apply`.
                _lastConfigItem = value;
            }
        }
        /// <summary>
        /// Set only by the `Apply` overloads when exactly one record arrives. It is a separate
        /// value from `ViewSource.SubunitID`, which is what the title bar is bound to.
        /// </summary>
        public ushort SubunitID { get; set; }
        /// <summary>
        /// `InitializeBinding` passes the members of the instance present at construction to each
        /// control. Assigning a different `UnitUIWatch` afterwards would not rebind the controls to
        /// it.
        /// </summary>
        public UnitUIWatch ViewSource { get; set; } = new UnitUIWatch();

        public UnitUISubview()
        {
            // `InitializeComponent` must run first. The binding step calls methods on the
            // designer-created controls and reads the group labels' `Text`, which the designer
            // sets.
            InitializeComponent();
            InitializeBinding();
        }

        /// <summary>
        /// Works in three passes: fill combo box choices, bind each editor with its value provider,
        /// then bind each caption label to the same `ViewSource` item. Choices are filled before
        /// binding, presumably so the combos have items to match bound values against.
        /// </summary>
        protected void InitializeBinding()
        {
            // Each combo box gets its list from `InitializeEnums` plus a display function. P and D
            // enums use the `StuffUnitUISetupPEx` and `StuffUnitUISetupDEx` helpers, `EnableState`
            // uses its `ToDisplayString`, and `LedColorLC` shows the plain enum name.
            cboSelfRotationDisplayP.InitializeEnums<SelfRotationP>(f => StuffUnitUISetupPEx.ToDisplayString(f));
            cboPageOfRemoteControlP.InitializeEnums<PageTypeP>(f => StuffUnitUISetupPEx.ToDisplayString(f));

            cboLcdDisplayControlD.InitializeEnums<DisplayControlD>(f => StuffUnitUISetupDEx.ToDisplayString(f));
            cboModeOfControlD.InitializeEnums<ModeTypeD>(f => StuffUnitUISetupDEx.ToDisplayString(f));
            cboColumnOfModeD.InitializeEnums<ColumnTypeD>(f => StuffUnitUISetupDEx.ToDisplayString(f));
            cboPageOfColumnD.InitializeEnums<PageTypeD>(f => StuffUnitUISetupDEx.ToDisplayString(f));
            cboLcdForcesBlinkD.InitializeEnums<BlinkModeD>(f => StuffUnitUISetupDEx.ToDisplayString(f));
            cboBuzzerForButtonD.InitializeEnums<EnableState>(f => f.ToDisplayString());
            cboBuzzerForFaultAlarmD.InitializeEnums<EnableState>(f => f.ToDisplayString());
            cboMotorLedD.InitializeEnums<MotorLEDTypeD>(f => StuffUnitUISetupDEx.ToDisplayString(f));

            cboRun1LedColorLC.InitializeEnums<LedColorLC>(f => f.ToString());
            cboRun2LedColorLC.InitializeEnums<LedColorLC>(f => f.ToString());
            cboStopLedColorLC.InitializeEnums<LedColorLC>(f => f.ToString());
            cboBuzzerForButtonLC.InitializeEnums<EnableState>(f => f.ToDisplayString());
            cboBuzzerForFaultAlarmLC.InitializeEnums<EnableState>(f => f.ToDisplayString());
            cboRunConfirmWindow.InitializeEnums<EnableState>(f => f.ToDisplayString());
            cboStopConfirmWindow.InitializeEnums<EnableState>(f => f.ToDisplayString());

            // `cboTestResetLedColorLC` is set up by hand instead of through `InitializeEnums` so
            // its list can leave out `LedColorLC.Green`. The other three LED color combos offer
            // every value. Each item is a `DisplayValue` whose "Display" is the enum name and
            // whose "Value" is the enum, matching the member names set on the next two lines
            // before `DataSource` is assigned.
            _ExtensionsView.InitializeNormal(cboTestResetLedColorLC, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            cboTestResetLedColorLC.DisplayMember = "Display";
            cboTestResetLedColorLC.ValueMember = "Value";
            cboTestResetLedColorLC.DataSource = ((LedColorLC[])Enum.GetValues(typeof(LedColorLC))).OfType<LedColorLC>().Where(f => f != LedColorLC.Green).Select(f => new DisplayValue<string, LedColorLC>(f.ToString(), f)).ToList();




            // The title bar is the one control bound with `AddBindingsAlter`, formatting
            // `ViewSource.SubunitID` through a `ProviderViaFormat` wrapped in `SkipCompare`.
            usTop.AddBindingsAlter(ViewSource.SubunitID, c => c.Text, i => i.Parameter, SkipCompare.From(new ProviderViaFormat(_Constants.FORMAT_A2750, _Constants.TEXT_ALL)), false, _Constants.TEXT_UNIT_ID);

            // Each LED Period box gets `ProviderUshortExponent(2, 50, 1)` and its On-time partner
            // gets `(1, 50, 1)`. The pairs differ only in the first argument, and the buzzer
            // Period/On-time boxes further down follow the same pattern.
            utbEventLedPeriodC.AddBindings(ViewSource.EventLedPeriodC, _Constants.ExprUtb, new ProviderUshortExponent(2, 50, 1));
            utbEventLedOnTimeC.AddBindings(ViewSource.EventLedOnTimeC, _Constants.ExprUtb, new ProviderUshortExponent(1, 50, 1));

            utbCommLedPeriodC.AddBindings(ViewSource.CommLedPeriodC, _Constants.ExprUtb, new ProviderUshortExponent(2, 50, 1));
            utbCommLedOnTimeC.AddBindings(ViewSource.CommLedOnTimeC, _Constants.ExprUtb, new ProviderUshortExponent(1, 50, 1));

            utbAlarmLedPeriodC.AddBindings(ViewSource.AlarmLedPeriodC, _Constants.ExprUtb, new ProviderUshortExponent(2, 50, 1));
            utbAlarmLedOnTimeC.AddBindings(ViewSource.AlarmLedOnTimeC, _Constants.ExprUtb, new ProviderUshortExponent(1, 50, 1));

            utbFaultLedPeriodC.AddBindings(ViewSource.FaultLedPeriodC, _Constants.ExprUtb, new ProviderUshortExponent(2, 50, 1));
            utbFaultLedOnTimeC.AddBindings(ViewSource.FaultLedOnTimeC, _Constants.ExprUtb, new ProviderUshortExponent(1, 50, 1));

            utbDeviceLedPeriodC.AddBindings(ViewSource.DeviceLedPeriodC, _Constants.ExprUtb, new ProviderUshortExponent(2, 50, 1));
            utbDeviceLedOnTimeC.AddBindings(ViewSource.DeviceLedOnTimeC, _Constants.ExprUtb, new ProviderUshortExponent(1, 50, 1));

            // The P and D backlight timeouts share `ProviderUshort(30, 999)`, but the two setup
            // exit timeouts differ: `(5, 60)` here versus `(60, 3600)` for the D unit.
            utbLcdBacklightTimeoutP.AddBindings(ViewSource.LcdBacklightTimeoutP, _Constants.ExprUtb, new ProviderUshort(30, 999));
            utbSetupExitTimeoutP.AddBindings(ViewSource.SetupExitTimeoutP, _Constants.ExprUtb, new ProviderUshort(5, 60));
            cboSelfRotationDisplayP.AddBindings(ViewSource.SelfRotationDisplayP, _Constants.ExprCbo);
            cboPageOfRemoteControlP.AddBindings(ViewSource.PageOfRemoteControlP, _Constants.ExprCbo);

            utbLcdBacklightTimeoutD.AddBindings(ViewSource.LcdBacklightTimeoutD, _Constants.ExprUtb, new ProviderUshort(30, 999));
            utbLcdBacklightBrightnessD.AddBindings(ViewSource.LcdBacklightBrightnessD, _Constants.ExprUtb, new ProviderUshort(0, 100));
            utbLcdBacklightContrastD.AddBindings(ViewSource.LcdBacklightContrastD, _Constants.ExprUtb, new ProviderUshort(1, 40));
            cboLcdDisplayControlD.AddBindings(ViewSource.LcdDisplayControlD, _Constants.ExprCbo);
            cboModeOfControlD.AddBindings(ViewSource.ModeOfControlD, _Constants.ExprCbo);
            cboColumnOfModeD.AddBindings(ViewSource.ColumnOfModeD, _Constants.ExprCbo);
            cboPageOfColumnD.AddBindings(ViewSource.PageOfColumnD, _Constants.ExprCbo);

            cboLcdForcesBlinkD.AddBindings(ViewSource.LcdForcesBlinkD, _Constants.ExprCbo);
            cboBuzzerForButtonD.AddBindings(ViewSource.BuzzerForButtonD, _Constants.ExprCbo);
            cboBuzzerForFaultAlarmD.AddBindings(ViewSource.BuzzerForFaultAlarmD, _Constants.ExprCbo);

            utbBuzzerPeriodD.AddBindings(ViewSource.BuzzerPeriodD, _Constants.ExprUtb, new ProviderUshortExponent(2, 50, 1));
            utbBuzzerOnTimeD.AddBindings(ViewSource.BuzzerOnTimeD, _Constants.ExprUtb, new ProviderUshortExponent(1, 50, 1));
            utbSetupExitTimeoutD.AddBindings(ViewSource.SetupExitTimeoutD, _Constants.ExprUtb, new ProviderUshort(60, 3600));

            cboMotorLedD.AddBindings(ViewSource.MotorLedD, _Constants.ExprCbo);

            cboRun1LedColorLC.AddBindings(ViewSource.Run1LedColorLC, _Constants.ExprCbo);
            cboRun2LedColorLC.AddBindings(ViewSource.Run2LedColorLC, _Constants.ExprCbo);
            cboStopLedColorLC.AddBindings(ViewSource.StopLedColorLC, _Constants.ExprCbo);
            cboTestResetLedColorLC.AddBindings(ViewSource.TestResetLedColorLC, _Constants.ExprCbo);

            cboBuzzerForButtonLC.AddBindings(ViewSource.BuzzerForButtonLC, _Constants.ExprCbo);
            cboBuzzerForFaultAlarmLC.AddBindings(ViewSource.BuzzerForFaultAlarmLC, _Constants.ExprCbo);

            utbBuzzerPeriodLC.AddBindings(ViewSource.BuzzerPeriodLC, _Constants.ExprUtb, new ProviderUshortExponent(2, 50, 1));
            utbBuzzerOnTimeLC.AddBindings(ViewSource.BuzzerOnTimeLC, _Constants.ExprUtb, new ProviderUshortExponent(1, 50, 1));

            // The button delay box uses `ProviderUshort(100, 5000)`, and the stop extension box
            // uses `ProviderUshortExponent(0, 20, 1)`, the only exponent provider here whose first
            // argument is 0.
            utbControlButtonTimeDelay.AddBindings(ViewSource.ControlButtonTimeDelay, _Constants.ExprUtb, new ProviderUshort(100, 5000));
            cboRunConfirmWindow.AddBindings(ViewSource.RunConfirmWindow, _Constants.ExprCbo);
            cboStopConfirmWindow.AddBindings(ViewSource.StopConfirmWindow, _Constants.ExprCbo);
            utbStopExtensionTime.AddBindings(ViewSource.StopExtensionTime, _Constants.ExprUtb, new ProviderUshortExponent(0, 20, 1));



            // Caption labels are bound to the same `ViewSource` items as their editors, with
            // `ExprLabel`, no provider and `true`. `usMotorLedD` is the only caption bound without
            // an alias.
            usMotorLedD.AddBindings(ViewSource.MotorLedD, _Constants.ExprLabel, null, true);

            // The alias argument is the group label's `Text` as the designer left it, read once
            // here. For the LED and Motor Control Button groups this stays the alias source,
            // because `UpdateTitleNames` never reassigns their items' `Alias`.
            usEventLedPeriodC.AddBindings(ViewSource.EventLedPeriodC, _Constants.ExprLabel, null, true, alias: usTitleLed.Text);
            usEventLedOnTimeC.AddBindings(ViewSource.EventLedOnTimeC, _Constants.ExprLabel, null, true, alias: usTitleLed.Text);

            usCommLedPeriodC.AddBindings(ViewSource.CommLedPeriodC, _Constants.ExprLabel, null, true, alias: usTitleLed.Text);
            usCommLedOnTimeC.AddBindings(ViewSource.CommLedOnTimeC, _Constants.ExprLabel, null, true, alias: usTitleLed.Text);

            usAlarmLedPeriodC.AddBindings(ViewSource.AlarmLedPeriodC, _Constants.ExprLabel, null, true, alias: usTitleLed.Text);
            usAlarmLedOnTimeC.AddBindings(ViewSource.AlarmLedOnTimeC, _Constants.ExprLabel, null, true, alias: usTitleLed.Text);

            usFaultLedPeriodC.AddBindings(ViewSource.FaultLedPeriodC, _Constants.ExprLabel, null, true, alias: usTitleLed.Text);
            usFaultLedOnTimeC.AddBindings(ViewSource.FaultLedOnTimeC, _Constants.ExprLabel, null, true, alias: usTitleLed.Text);

            usDeviceLedPeriodC.AddBindings(ViewSource.DeviceLedPeriodC, _Constants.ExprLabel, null, true, alias: usTitleLed.Text);
            usDeviceLedOnTimeC.AddBindings(ViewSource.DeviceLedOnTimeC, _Constants.ExprLabel, null, true, alias: usTitleLed.Text);

            usLcdBacklightTimeoutP.AddBindings(ViewSource.LcdBacklightTimeoutP, _Constants.ExprLabel, null, true, alias: usTitlePDisp.Text);
            usSetupExitTimeoutP.AddBindings(ViewSource.SetupExitTimeoutP, _Constants.ExprLabel, null, true, alias: usTitlePDisp.Text);
            usSelfRotationDisplayP.AddBindings(ViewSource.SelfRotationDisplayP, _Constants.ExprLabel, null, true, alias: usTitlePDisp.Text);
            usPageOfRemoteControlP.AddBindings(ViewSource.PageOfRemoteControlP, _Constants.ExprLabel, null, true, alias: usTitlePDisp.Text);

            usLcdBacklightTimeoutD.AddBindings(ViewSource.LcdBacklightTimeoutD, _Constants.ExprLabel, null, true, alias: usTitleDDisp.Text);
            usLcdBacklightBrightnessD.AddBindings(ViewSource.LcdBacklightBrightnessD, _Constants.ExprLabel, null, true, alias: usTitleDDisp.Text);
            usLcdBacklightContrastD.AddBindings(ViewSource.LcdBacklightContrastD, _Constants.ExprLabel, null, true, alias: usTitleDDisp.Text);
            usLcdForcesBlinkD.AddBindings(ViewSource.LcdForcesBlinkD, _Constants.ExprLabel, null, true, alias: usTitleDDisp.Text);
            usSetupExitTimeoutD.AddBindings(ViewSource.SetupExitTimeoutD, _Constants.ExprLabel, null, true, alias: usTitleDDisp.Text);

            usLcdDisplayControlD.AddBindings(ViewSource.LcdDisplayControlD, _Constants.ExprLabel, null, true, alias: usTitleDCtrl.Text);
            usModeOfControlD.AddBindings(ViewSource.ModeOfControlD, _Constants.ExprLabel, null, true, alias: usTitleDCtrl.Text);
            usColumnOfModeD.AddBindings(ViewSource.ColumnOfModeD, _Constants.ExprLabel, null, true, alias: usTitleDCtrl.Text);
            usPageOfColumnD.AddBindings(ViewSource.PageOfColumnD, _Constants.ExprLabel, null, true, alias: usTitleDCtrl.Text);

            usBuzzerForButtonD.AddBindings(ViewSource.BuzzerForButtonD, _Constants.ExprLabel, null, true, alias: usTitleDBuzz.Text);
            usBuzzerForFaultAlarmD.AddBindings(ViewSource.BuzzerForFaultAlarmD, _Constants.ExprLabel, null, true, alias: usTitleDBuzz.Text);
            usBuzzerPeriodD.AddBindings(ViewSource.BuzzerPeriodD, _Constants.ExprLabel, null, true, alias: usTitleDBuzz.Text);
            usBuzzerOnTimeD.AddBindings(ViewSource.BuzzerOnTimeD, _Constants.ExprLabel, null, true, alias: usTitleDBuzz.Text);

            usRun1LedColorLC.AddBindings(ViewSource.Run1LedColorLC, _Constants.ExprLabel, null, true, alias: usTitleLCtrl.Text);
            usRun2LedColorLC.AddBindings(ViewSource.Run2LedColorLC, _Constants.ExprLabel, null, true, alias: usTitleLCtrl.Text);
            usStopLedColorLC.AddBindings(ViewSource.StopLedColorLC, _Constants.ExprLabel, null, true, alias: usTitleLCtrl.Text);
            usTestResetLedColorLC.AddBindings(ViewSource.TestResetLedColorLC, _Constants.ExprLabel, null, true, alias: usTitleLCtrl.Text);

            usBuzzerForButtonLC.AddBindings(ViewSource.BuzzerForButtonLC, _Constants.ExprLabel, null, true, alias: usTitleLBuzz.Text);
            usBuzzerForFaultAlarmLC.AddBindings(ViewSource.BuzzerForFaultAlarmLC, _Constants.ExprLabel, null, true, alias: usTitleLBuzz.Text);
            usBuzzerPeriodLC.AddBindings(ViewSource.BuzzerPeriodLC, _Constants.ExprLabel, null, true, alias: usTitleLBuzz.Text);
            usBuzzerOnTimeLC.AddBindings(ViewSource.BuzzerOnTimeLC, _Constants.ExprLabel, null, true, alias: usTitleLBuzz.Text);

            usControlButtonTimeDelay.AddBindings(ViewSource.ControlButtonTimeDelay, _Constants.ExprLabel, null, true, alias: usTitleButton.Text);
            usRunConfirmWindow.AddBindings(ViewSource.RunConfirmWindow, _Constants.ExprLabel, null, true, alias: usTitleButton.Text);
            usStopConfirmWindow.AddBindings(ViewSource.StopConfirmWindow, _Constants.ExprLabel, null, true, alias: usTitleButton.Text);
            usStopExtensionTime.AddBindings(ViewSource.StopExtensionTime, _Constants.ExprLabel, null, true, alias: usTitleButton.Text);



        }

        /// <summary>
        /// Null and empty input take the same path: reset `ViewSource` and store a fresh empty
        /// list. Any other input is merged as a whole. Every path ends by rebuilding the titles.
        /// </summary>
        public void Apply(List<StuffUnitUISetupWhole> data)
        {
            ModuleTypeP moduleTypeP = ModuleTypeP.A2750PC;
            ModuleTypeD moduleTypeD = ModuleTypeD.A2750DC;
            ModuleTypeLC moduleTypeLC = ModuleTypeLC.A2750LC;

            // `Count` cannot be negative, so `<= 0` only catches an empty list.
            if (data==null || data.Count<=0)
            {
                ViewSource.ResetChanges();
                _lastConfigItem = new List<StuffUnitUISetupWhole>();
            }
            else
            {
                // Only a single record supplies `SubunitID` and module types. With two or more
                // records, `SubunitID` keeps its previous value and the titles use the A2750PC,
                // A2750DC and A2750LC defaults set above.
                if (data.Count == 1)
                {
                    this.SubunitID = data[0].SubunitID;
                    moduleTypeP = data[0].ModuleTypeP;
                    moduleTypeD = data[0].ModuleTypeD;
                    moduleTypeLC = data[0].ModuleTypeLC;
                }
                // This path merges without calling `ResetChanges` first. `_lastConfigItem` then
                // references the caller's own list, so a later read of `LastConfig` writes into
                // that list.
                ViewSource.MergeChanges(data);
                _lastConfigItem = data;
            }

            UpdateTitleNames(moduleTypeP, moduleTypeD, moduleTypeLC);
        }

        /// <summary>
        /// Single-record overload that also takes alterations. Null `src` behaves like an empty
        /// list in the other overload. Otherwise `ViewSource` is reset before the alterations are
        /// applied, so nothing from an earlier merge carries over.
        /// </summary>
        public void Apply(StuffUnitUISetupWhole src, List<YAlteration> alterations)
        {
            ModuleTypeP moduleTypeP = ModuleTypeP.A2750PC;
            ModuleTypeD moduleTypeD = ModuleTypeD.A2750DC;
            ModuleTypeLC moduleTypeLC = ModuleTypeLC.A2750LC;

            if (src==null)
            { 
                ViewSource.ResetChanges();
                _lastConfigItem = new List<StuffUnitUISetupWhole>();
            }
            else
            { 
                this.SubunitID = src.SubunitID;
                moduleTypeP = src.ModuleTypeP;
                moduleTypeD = src.ModuleTypeD;
                moduleTypeLC = src.ModuleTypeLC;

                ViewSource.ResetChanges();
                this.ViewSource.ApplyChanges(src, alterations);
                // The remembered record is whatever `YAlterationEx.Update` returns for `src` and
                // `alterations`, wrapped in a new one-element list. It is not `src` as passed in.
                _lastConfigItem = new List<StuffUnitUISetupWhole>() { YAlterationEx.Update(src, alterations) };
            }

            UpdateTitleNames(moduleTypeP, moduleTypeD, moduleTypeLC);
        }

        /// <summary>
        /// Only toggles the close button's visibility; the panel itself stays as it is.
        /// </summary>
        public void ShowCloseButton(bool isVisible) => ubClose.Visible = isVisible;

        /// <summary>
        /// Builds six titles by appending each module type's display text to "Accura 2750"; the LC
        /// titles use `ToDisplayStringAlter` instead. For example, if `typeD.ToDisplayString()`
        /// returned "DC", `titleDCtrl` would be "Accura 2750DC LCD Display Control".
        /// </summary>
        private void UpdateTitleNames(ModuleTypeP typeP, ModuleTypeD typeD, ModuleTypeLC typeLC)
        {
            string titlePDisp = "Accura 2750" + typeP.ToDisplayString() + " LCD Display";
            string titleDDisp = "Accura 2750" + typeD.ToDisplayString() + " LCD Display";
            string titleDCtrl = "Accura 2750" + typeD.ToDisplayString() + " LCD Display Control";
            string titleDBuzz = "Accura 2750" + typeD.ToDisplayString() + " Buzzer";

            string titleLCtrl = "Accura 2750" + typeLC.ToDisplayStringAlter() + " Control Color";
            string titleLBuzz = "Accura 2750" + typeLC.ToDisplayStringAlter() + " Buzzer";

           
            // The aliases are set on the calling thread, and only the title labels are marshalled
            // below. The LED and button group items and `MotorLedD` are not touched here, so they
            // keep the aliases given in `InitializeBinding`.
            ViewSource.LcdBacklightTimeoutP.Alias = titlePDisp;
            ViewSource.SetupExitTimeoutP.Alias = titlePDisp;
            ViewSource.SelfRotationDisplayP.Alias = titlePDisp;
            ViewSource.PageOfRemoteControlP.Alias = titlePDisp;
            ViewSource.LcdBacklightTimeoutD.Alias = titleDDisp;
            ViewSource.LcdBacklightBrightnessD.Alias = titleDDisp;
            ViewSource.LcdBacklightContrastD.Alias = titleDDisp;
            ViewSource.LcdForcesBlinkD.Alias = titleDDisp;
            ViewSource.SetupExitTimeoutD.Alias = titleDDisp;
            ViewSource.LcdDisplayControlD.Alias = titleDCtrl;
            ViewSource.ModeOfControlD.Alias = titleDCtrl;
            ViewSource.ColumnOfModeD.Alias = titleDCtrl;
            ViewSource.PageOfColumnD.Alias = titleDCtrl;

            ViewSource.BuzzerForButtonD.Alias = titleDBuzz;
            ViewSource.BuzzerForFaultAlarmD.Alias = titleDBuzz;
            ViewSource.BuzzerPeriodD.Alias = titleDBuzz;
            ViewSource.BuzzerOnTimeD.Alias = titleDBuzz;

            ViewSource.Run1LedColorLC.Alias = titleLCtrl;
            ViewSource.Run2LedColorLC.Alias = titleLCtrl;
            ViewSource.StopLedColorLC.Alias = titleLCtrl;
            ViewSource.TestResetLedColorLC.Alias = titleLCtrl;

            ViewSource.BuzzerForButtonLC.Alias = titleLBuzz;
            ViewSource.BuzzerForFaultAlarmLC.Alias = titleLBuzz;
            ViewSource.BuzzerPeriodLC.Alias = titleLBuzz;
            ViewSource.BuzzerOnTimeLC.Alias = titleLBuzz;

            // When called off the UI thread, `BeginInvoke` queues the label update and returns
            // without waiting. The titles can therefore change after `Apply` has returned, using
            // the captured local strings. Both branches set the same six labels, so a new title
            // must be added to both.
            if (this.InvokeRequired)
                this.BeginInvoke(new Action(() =>
                {
                    usTitlePDisp.Text = titlePDisp;
                    usTitleDDisp.Text = titleDDisp;
                    usTitleDCtrl.Text = titleDCtrl;
                    usTitleDBuzz.Text = titleDBuzz;

                    usTitleLCtrl.Text = titleLCtrl;
                    usTitleLBuzz.Text = titleLBuzz;
                }));
            else
            {
                usTitlePDisp.Text = titlePDisp;
                usTitleDDisp.Text = titleDDisp;
                usTitleDCtrl.Text = titleDCtrl;
                usTitleDBuzz.Text = titleDBuzz;

                usTitleLCtrl.Text = titleLCtrl;
                usTitleLBuzz.Text = titleLBuzz;
            }
        }

        /// <summary>
        /// Only hides the control. The instance and its `ViewSource` stay alive, so setting
        /// `Visible` again shows the same state.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) => this.Visible = false;
    }
}
