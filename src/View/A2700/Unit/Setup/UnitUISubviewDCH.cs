/*
 * Shows one unit's UI setup values in editable text boxes and combo boxes, and keeps them in step
 * with the `UnitUIWatch` held in `ViewSource`. The constructor builds the controls and then binds
 * each editor and its caption label to a matching `ViewSource` member. After that, the `Apply`
 * overloads load setup records into `ViewSource`, store them as the last configuration and retitle
 * the group captions from the records' module types. Reading `LastConfig` writes pending
 * `ViewSource` edits back into that stored list, so callers collect edits through it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using LanvoNix.View.A2700.Main;

namespace LanvoNix.View.A2700.Unit.Setup
{
    /// <summary>
    /// Keeps this control out of the designer toolbox; it is only created in code.
    /// </summary>
    [ToolboxItem(false)]
    public class UnitUISubviewDCH : UserControl
        , IView<StuffUnitUISetupWhole, UnitUIWatch>
        , IView<StuffUnitUISetupWhole>
        , IViewAlterable<StuffUnitUISetupWhole>
    {
        /// <summary>
        /// Holds the records passed to the last `Apply` call, or a fresh empty list when that call
        /// had no data. It is null until `Apply` or the `LastConfig` setter runs.
        /// </summary>
        private List<StuffUnitUISetupWhole> _lastConfigItem;

        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserGroupLabel usTitleDDisp;
        private UserGroupLabel usTitlePDisp;
        private UserGroupLabel usTitleLed;
        private UserLabel usLcdBacklightBrightnessD;
        private UserLabel usPageOfColumnD;
        private UserLabel usLcdDisplayControlD;
        private UserLabel usLcdBacklightContrastD;
        private UserLabel usBuzzerOnTimeD;
        private UserLabel usModeOfControlD;
        private UserLabel usBuzzerPeriodD;
        private UserLabel usLcdBacklightTimeoutD;
        private UserLabel usSetupExitTimeoutD;
        private UserLabel usColumnOfModeD;
        private UserLabel usLcdForcesBlinkD;
        private UserLabel usLcdBacklightTimeoutP;
        private UserLabel usSelfRotationDisplayP;
        private UserLabel usPageOfRemoteControlP;
        private UserLabel usSetupExitTimeoutP;
        private UserTextBox utbSetupExitTimeoutP;
        private UserTextBox utbLcdBacklightTimeoutP;
        private UserLabel usEventLedPeriodC;
        private UserLabel usCommLedPeriodC;
        private UserLabel usCommLedOnTimeC;
        private UserLabel usFaultLedOnTimeC;
        private UserLabel usDeviceLedPeriodC;
        private UserLabel usDeviceLedOnTimeC;
        private UserTextBox utbSetupExitTimeoutD;
        private UserLabel usAlarmLedPeriodC;
        private UserLabel usAlarmLedOnTimeC;
        private UserLabel usFaultLedPeriodC;
        private UserTextBox utbLcdBacklightContrastD;
        private UserTextBox utbLcdBacklightTimeoutD;
        private UserTextBox utbBuzzerPeriodD;
        private UserTextBox utbAlarmLedPeriodC;
        private UserTextBox utbAlarmLedOnTimeC;
        private UserTextBox utbLcdBacklightBrightnessD;
        private UserTextBox utbBuzzerOnTimeD;
        private UserLabel usEventLedOnTimeC;
        private UserTextBox utbDeviceLedOnTimeC;
        private UserTextBox utbDeviceLedPeriodC;
        private UserTextBox utbCommLedPeriodC;
        private UserTextBox utbEventLedPeriodC;
        private UserTextBox utbFaultLedPeriodC;
        private UserTextBox utbCommLedOnTimeC;
        private UserTextBox utbEventLedOnTimeC;
        private UserTextBox utbFaultLedOnTimeC;
        private Panel panel1;
        private ComboBox cboSelfRotationDisplayP;
        private ComboBox cboPageOfRemoteControlP;
        private ComboBox cboMotorLedD;
        private ComboBox cboBuzzerForButtonD;
        private ComboBox cboLcdForcesBlinkD;
        private ComboBox cboLcdDisplayControlD;
        private ComboBox cboPageOfColumnD;
        private ComboBox cboColumnOfModeD;
        private ComboBox cboModeOfControlD;
        private UserLabel usMotorLedD;
        private UserGroupLabel usTitleRun;
        private UserGroupLabel usTitleDBuzz;
        private UserGroupLabel usTitleDCtrl;
        private ComboBox cboBuzzerForFaultAlarmD;
        private UserLabel usBuzzerForFaultAlarmD;
        private UserLabel usBuzzerForButtonD;
        private ComboBox cboStopConfirmWindow;
        private ComboBox cboRunConfirmWindow;
        private UserLabel usRunConfirmWindow;
        private UserLabel usStopConfirmWindow;
        private UserLabel usControlButtonTimeDelay;
        private UserTextBox utbControlButtonTimeDelay;
        private UserGroupLabel usTitleButton;
        private UserTextBox utbStopExtensionTime;
        private UserLabel usStopExtensionTime;

        /// <summary>
        /// Each read has a side effect: the getter calls `WriteChangesTo` on the stored list, then
        /// returns that same list instance rather than a copy.
        /// </summary>
        public List<StuffUnitUISetupWhole> LastConfig
        {
            get { ViewSource.WriteChangesTo(_lastConfigItem); return _lastConfigItem; }
            set { _lastConfigItem = value; }
        }
        /// <summary>
        /// Only the single-record paths of `Apply` change this; an `Apply` with several records
        /// keeps whatever value was set before.
        /// </summary>
        public ushort SubunitID { get; set; }
        /// <summary>
        /// Initialized at field construction, before the constructor body runs, so
        /// `InitializeBinding` can read its members. The bindings receive the member objects read
        /// at that moment, so assigning a new `UnitUIWatch` later does not rebind the controls.
        /// </summary>
        public UnitUIWatch ViewSource { get; set; } = new UnitUIWatch();

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// `InitializeComponent` must run first because `InitializeBinding` dereferences every
        /// control field it creates.
        /// </summary>
        public UnitUISubviewDCH()
        {
            InitializeComponent();
            InitializeBinding();
        }
        #region Force Binding
        /// <summary>
        /// Combo items are filled from their enums before any binding is added, so each bound combo
        /// already holds its full item list. Each editor is bound with an expression constant and,
        /// for text boxes, a value provider.
        /// </summary>
        protected void InitializeBinding()
        {
            cboSelfRotationDisplayP.InitializeEnums<SelfRotationP>(f => f.ToDisplayString());
            cboPageOfRemoteControlP.InitializeEnums<PageTypeP>(f => f.ToDisplayString());
            cboLcdDisplayControlD.InitializeEnums<DisplayControlD>(f => f.ToDisplayString());
            cboModeOfControlD.InitializeEnums<ModeTypeD>(f => f.ToDisplayString());
            cboColumnOfModeD.InitializeEnums<ColumnTypeD>(f => f.ToDisplayString());
            cboPageOfColumnD.InitializeEnums<PageTypeD>(f => f.ToDisplayString());
            cboLcdForcesBlinkD.InitializeEnums<BlinkModeD>(f => f.ToDisplayString());
            cboBuzzerForButtonD.InitializeEnums<EnableState>(f => f.ToDisplayString());
            cboBuzzerForFaultAlarmD.InitializeEnums<EnableState>(f => f.ToDisplayString());
            cboMotorLedD.InitializeEnums<MotorLEDTypeD>(f => f.ToDisplayString());
            cboRunConfirmWindow.InitializeEnums<EnableState>(f => f.ToDisplayString());
            cboStopConfirmWindow.InitializeEnums<EnableState>(f => f.ToDisplayString());

            #region Title
            // The menu title is bound to `SubunitID` through a format provider wrapped in
            // `SkipCompare`, which differs from the plain `AddBindings` calls that follow.
            usTop.AddBindingsAlter(ViewSource.SubunitID, c => c.Text, i => i.Parameter, SkipCompare.From(new ProviderViaFormat(_Constants.FORMAT_A2750_DCH, _Constants.TEXT_ALL)), false, _Constants.TEXT_UNIT_ID);

            // Both providers are single shared instances. `paraX` serves every period box,
            // including the buzzer period, and `paraY` serves every on-time box. Changing the
            // arguments here changes input handling for all of them at once.
            var paraX = new ProviderUshortExponent(2, 50, 1);
            var paraY = new ProviderUshortExponent(1, 50, 1);
            utbEventLedPeriodC.AddBindings(ViewSource.EventLedPeriodC, _Constants.ExprUtb, paraX);
            utbEventLedOnTimeC.AddBindings(ViewSource.EventLedOnTimeC, _Constants.ExprUtb, paraY);
            utbCommLedPeriodC.AddBindings(ViewSource.CommLedPeriodC, _Constants.ExprUtb, paraX);
            utbCommLedOnTimeC.AddBindings(ViewSource.CommLedOnTimeC, _Constants.ExprUtb, paraY);
            utbAlarmLedPeriodC.AddBindings(ViewSource.AlarmLedPeriodC, _Constants.ExprUtb, paraX);
            utbAlarmLedOnTimeC.AddBindings(ViewSource.AlarmLedOnTimeC, _Constants.ExprUtb, paraY);
            utbFaultLedPeriodC.AddBindings(ViewSource.FaultLedPeriodC, _Constants.ExprUtb, paraX);
            utbFaultLedOnTimeC.AddBindings(ViewSource.FaultLedOnTimeC, _Constants.ExprUtb, paraY);
            utbDeviceLedPeriodC.AddBindings(ViewSource.DeviceLedPeriodC, _Constants.ExprUtb, paraX);
            utbDeviceLedOnTimeC.AddBindings(ViewSource.DeviceLedOnTimeC, _Constants.ExprUtb, paraY);

            // Each `ProviderUshort` gets its own pair of numbers, e.g. 30 and 999 here and 5 and
            // 60 for the next box. The display-side box further down uses 60 and 3600 rather than
            // 5 and 60.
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
            utbBuzzerPeriodD.AddBindings(ViewSource.BuzzerPeriodD, _Constants.ExprUtb, paraX);
            utbBuzzerOnTimeD.AddBindings(ViewSource.BuzzerOnTimeD, _Constants.ExprUtb, paraY);
            utbSetupExitTimeoutD.AddBindings(ViewSource.SetupExitTimeoutD, _Constants.ExprUtb, new ProviderUshort(60, 3600));
            cboMotorLedD.AddBindings(ViewSource.MotorLedD, _Constants.ExprCbo);

            // These `ViewSource` members have no editor in this view; their `ShowComparison` is
            // turned off here.
            ViewSource.Run1LedColorLC.ShowComparison = false;
            ViewSource.Run2LedColorLC.ShowComparison = false;
            ViewSource.StopLedColorLC.ShowComparison = false;
            ViewSource.TestResetLedColorLC.ShowComparison = false;

            ViewSource.BuzzerForButtonLC.ShowComparison = false;
            ViewSource.BuzzerForFaultAlarmLC.ShowComparison = false;
            ViewSource.BuzzerPeriodLC.ShowComparison = false;
            ViewSource.BuzzerOnTimeLC.ShowComparison = false;
            // `0x0064` is 100 written in hex, so this box gets the pair 100 and 5000.
            utbControlButtonTimeDelay.AddBindings(ViewSource.ControlButtonTimeDelay, _Constants.ExprUtb, new ProviderUshort(0x0064,5000));
            cboRunConfirmWindow.AddBindings(ViewSource.RunConfirmWindow, _Constants.ExprCbo);
            cboStopConfirmWindow.AddBindings(ViewSource.StopConfirmWindow, _Constants.ExprCbo);
            utbStopExtensionTime.AddBindings(ViewSource.StopExtensionTime, _Constants.ExprUtb, new ProviderUshortExponent(0, 20, 1));

            #endregion
            #region ShowComparisonOnLabels
            // The caption labels are bound to the same `ViewSource` members as their editors, with
            // `isReferenceControl` set. This one passes no alias, unlike all the labels below.
            usMotorLedD.AddBindings(ViewSource.MotorLedD, _Constants.ExprLabel, isReferenceControl: true);
            
            // The alias is the group caption text read at this moment, i.e. the designer text.
            // `UpdateTitleNames` never changes the LED group caption or these members' aliases, so
            // they keep it.
            usEventLedPeriodC.AddBindings(ViewSource.EventLedPeriodC, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleLed.Text);
            usEventLedOnTimeC.AddBindings(ViewSource.EventLedOnTimeC, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleLed.Text);
            usCommLedPeriodC.AddBindings(ViewSource.CommLedPeriodC, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleLed.Text);
            usCommLedOnTimeC.AddBindings(ViewSource.CommLedOnTimeC, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleLed.Text);
            usAlarmLedPeriodC.AddBindings(ViewSource.AlarmLedPeriodC, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleLed.Text);
            usAlarmLedOnTimeC.AddBindings(ViewSource.AlarmLedOnTimeC, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleLed.Text);
            usFaultLedPeriodC.AddBindings(ViewSource.FaultLedPeriodC, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleLed.Text);
            usFaultLedOnTimeC.AddBindings(ViewSource.FaultLedOnTimeC, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleLed.Text);
            usDeviceLedPeriodC.AddBindings(ViewSource.DeviceLedPeriodC, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleLed.Text);
            usDeviceLedOnTimeC.AddBindings(ViewSource.DeviceLedOnTimeC, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleLed.Text);

            // The alias captured here is the designer caption. `UpdateTitleNames` later overwrites
            // the `Alias` of these same `ViewSource` members with text built from the module type.
            usLcdBacklightTimeoutP.AddBindings(ViewSource.LcdBacklightTimeoutP, _Constants.ExprLabel, isReferenceControl: true, alias: usTitlePDisp.Text);
            usSetupExitTimeoutP.AddBindings(ViewSource.SetupExitTimeoutP, _Constants.ExprLabel, isReferenceControl: true, alias: usTitlePDisp.Text);
            usSelfRotationDisplayP.AddBindings(ViewSource.SelfRotationDisplayP, _Constants.ExprLabel, isReferenceControl: true, alias: usTitlePDisp.Text);
            usPageOfRemoteControlP.AddBindings(ViewSource.PageOfRemoteControlP, _Constants.ExprLabel, isReferenceControl: true, alias: usTitlePDisp.Text);

            usLcdBacklightTimeoutD.AddBindings(ViewSource.LcdBacklightTimeoutD, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleDDisp.Text);
            usLcdBacklightBrightnessD.AddBindings(ViewSource.LcdBacklightBrightnessD, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleDDisp.Text);
            usLcdBacklightContrastD.AddBindings(ViewSource.LcdBacklightContrastD, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleDDisp.Text);
            usLcdForcesBlinkD.AddBindings(ViewSource.LcdForcesBlinkD, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleDDisp.Text);
            usSetupExitTimeoutD.AddBindings(ViewSource.SetupExitTimeoutD, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleDDisp.Text);

            usLcdDisplayControlD.AddBindings(ViewSource.LcdDisplayControlD, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleDCtrl.Text);
            usModeOfControlD.AddBindings(ViewSource.ModeOfControlD, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleDCtrl.Text);
            usColumnOfModeD.AddBindings(ViewSource.ColumnOfModeD, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleDCtrl.Text);
            usPageOfColumnD.AddBindings(ViewSource.PageOfColumnD, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleDCtrl.Text);

            usBuzzerForButtonD.AddBindings(ViewSource.BuzzerForButtonD, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleDBuzz.Text);
            usBuzzerForFaultAlarmD.AddBindings(ViewSource.BuzzerForFaultAlarmD, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleDBuzz.Text);
            usBuzzerPeriodD.AddBindings(ViewSource.BuzzerPeriodD, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleDBuzz.Text);
            usBuzzerOnTimeD.AddBindings(ViewSource.BuzzerOnTimeD, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleDBuzz.Text);
            
            // The button group's caption is never retitled, so these aliases stay as captured.
            usControlButtonTimeDelay.AddBindings(ViewSource.ControlButtonTimeDelay, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleButton.Text);
            usRunConfirmWindow.AddBindings(ViewSource.RunConfirmWindow, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleButton.Text);
            usStopConfirmWindow.AddBindings(ViewSource.StopConfirmWindow, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleButton.Text);
            usStopExtensionTime.AddBindings(ViewSource.StopExtensionTime, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleButton.Text);

            #endregion
        }

        #endregion

        #region IViewAlterable<StuffUnitUI> Members
        /// <summary>
        /// Null or empty input resets `ViewSource` and stores a new empty list. With exactly one
        /// record, the subunit ID and module types come from that record. With two or more, the
        /// types stay at their `A2750PC`/`A2750DC` defaults. For example, three records of any type
        /// still produce captions built from the defaults.
        /// </summary>
        public void Apply(List<StuffUnitUISetupWhole> data)
        {
            var typeP = ModuleTypeP.A2750PC;
            var typeD = ModuleTypeD.A2750DC;
            if (data == null || data.Count <= 0)
            {
                ViewSource.ResetChanges();
                _lastConfigItem = new List<StuffUnitUISetupWhole>();
            }
            else
            {
                if (data.Count == 1)
                {
                    SubunitID = data[0].SubunitID;
                    typeP = data[0].ModuleTypeP;
                    typeD = data[0].ModuleTypeD;
                }
                // The records are merged into the current `ViewSource` state without a prior
                // reset, and the caller's list instance itself is stored, not a copy.
                ViewSource.MergeChanges(data, null);
                _lastConfigItem = data;
            }
            UpdateTitleNames(typeP, typeD);
        }
        /// <summary>
        /// Unlike the list overload, this path always resets before applying the alterations to
        /// `ViewSource`. It then stores a one-item list holding the result of
        /// `src.Update(alterations)`.
        /// </summary>
        public void Apply(StuffUnitUISetupWhole src, List<YAlteration> alterations)
        {
            var typeP = ModuleTypeP.A2750PC;
            var typeD = ModuleTypeD.A2750DC;
            if (src == null)
            {
                ViewSource.ResetChanges();
                _lastConfigItem = new List<StuffUnitUISetupWhole>();
            }
            else
            {
                SubunitID = src.SubunitID;
                typeP = src.ModuleTypeP;
                typeD = src.ModuleTypeD;
                ViewSource.ResetChanges();
                ViewSource.ApplyChanges(src, alterations);
                _lastConfigItem = new List<StuffUnitUISetupWhole> {src.Update(alterations)};
            }
            UpdateTitleNames(typeP, typeD);
        }
        #endregion
        /// <summary>
        /// Only toggles visibility; `UbClose_Click` does the hiding when the button is pressed.
        /// </summary>
        public void ShowCloseButton(bool isVisible) => ubClose.Visible = isVisible;

        /// <summary>
        /// Builds four captions by concatenating "Accura 2750" directly with the module type's
        /// display string, with no separator, so any spacing must come from that string. It then
        /// assigns them as aliases and caption texts.
        /// </summary>
        private void UpdateTitleNames(ModuleTypeP typeP, ModuleTypeD typeD)
        {
            var titlePDisp = "Accura 2750" + typeP.ToDisplayString() + " LCD Display";
            var titleDDisp = "Accura 2750" + typeD.ToDisplayString() + " LCD Display";
            var titleDCtrl = "Accura 2750" + typeD.ToDisplayString() + " LCD Display Control";
            var titleDBuzz = "Accura 2750" + typeD.ToDisplayString() + " Buzzer";

            // The aliases are set on the calling thread; only the label texts below are marshalled
            // to the UI thread.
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

            // The caption writes are wrapped in a delegate so they can run either directly or on
            // the UI thread.
            Action updateTitles = () =>
            {
                usTitlePDisp.Text = titlePDisp;
                usTitleDDisp.Text = titleDDisp;
                usTitleDCtrl.Text = titleDCtrl;
                usTitleDBuzz.Text = titleDBuzz;
            };
            // When called off the UI thread, `BeginInvoke` queues the update without waiting. The
            // captions may therefore change after this method and `Apply` have returned, while the
            // aliases above are already set.
            if (InvokeRequired) BeginInvoke(updateTitles); else updateTitles();
        }

        /// <summary>
        /// Hides the control without disposing it; a later `Visible = true` or `Apply` can reuse
        /// it.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // `InitializeComponent` never assigns `components`, so this branch is skipped and only
            // the base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control and places all editors and labels inside `panel1`. That panel
        /// fills the area below the docked `usTop` title, with group captions in two columns at x
        /// 10 and x 459. Each row places a 115-pixel label before its editor, and the `TabIndex`
        /// values set the keyboard order. Layout is suspended while this runs and resumed at the
        /// end.
        /// </summary>
        [SuppressMessage("ReSharper", "InconsistentNaming")]
        private void InitializeComponent()
        {
            panel1 = new Panel();
            utbStopExtensionTime = new UserTextBox();
            usStopExtensionTime = new UserLabel();
            cboStopConfirmWindow = new ComboBox();
            cboRunConfirmWindow = new ComboBox();
            usRunConfirmWindow = new UserLabel();
            usStopConfirmWindow = new UserLabel();
            usControlButtonTimeDelay = new UserLabel();
            utbControlButtonTimeDelay = new UserTextBox();
            usTitleButton = new UserGroupLabel();
            cboPageOfColumnD = new ComboBox();
            cboColumnOfModeD = new ComboBox();
            cboModeOfControlD = new ComboBox();
            cboMotorLedD = new ComboBox();
            cboBuzzerForFaultAlarmD = new ComboBox();
            cboBuzzerForButtonD = new ComboBox();
            cboLcdForcesBlinkD = new ComboBox();
            cboLcdDisplayControlD = new ComboBox();
            cboPageOfRemoteControlP = new ComboBox();
            cboSelfRotationDisplayP = new ComboBox();
            utbFaultLedOnTimeC = new UserTextBox();
            utbEventLedOnTimeC = new UserTextBox();
            utbCommLedOnTimeC = new UserTextBox();
            utbFaultLedPeriodC = new UserTextBox();
            utbEventLedPeriodC = new UserTextBox();
            utbCommLedPeriodC = new UserTextBox();
            utbDeviceLedPeriodC = new UserTextBox();
            utbDeviceLedOnTimeC = new UserTextBox();
            usEventLedOnTimeC = new UserLabel();
            utbBuzzerOnTimeD = new UserTextBox();
            utbLcdBacklightBrightnessD = new UserTextBox();
            utbAlarmLedOnTimeC = new UserTextBox();
            utbAlarmLedPeriodC = new UserTextBox();
            utbBuzzerPeriodD = new UserTextBox();
            utbLcdBacklightTimeoutD = new UserTextBox();
            utbLcdBacklightContrastD = new UserTextBox();
            usFaultLedPeriodC = new UserLabel();
            usAlarmLedOnTimeC = new UserLabel();
            usAlarmLedPeriodC = new UserLabel();
            utbSetupExitTimeoutD = new UserTextBox();
            usDeviceLedOnTimeC = new UserLabel();
            usDeviceLedPeriodC = new UserLabel();
            usFaultLedOnTimeC = new UserLabel();
            usCommLedOnTimeC = new UserLabel();
            usCommLedPeriodC = new UserLabel();
            usEventLedPeriodC = new UserLabel();
            utbLcdBacklightTimeoutP = new UserTextBox();
            utbSetupExitTimeoutP = new UserTextBox();
            usSetupExitTimeoutP = new UserLabel();
            usPageOfRemoteControlP = new UserLabel();
            usSelfRotationDisplayP = new UserLabel();
            usLcdBacklightTimeoutP = new UserLabel();
            usLcdForcesBlinkD = new UserLabel();
            usColumnOfModeD = new UserLabel();
            usBuzzerForFaultAlarmD = new UserLabel();
            usBuzzerForButtonD = new UserLabel();
            usSetupExitTimeoutD = new UserLabel();
            usLcdBacklightTimeoutD = new UserLabel();
            usBuzzerPeriodD = new UserLabel();
            usModeOfControlD = new UserLabel();
            usMotorLedD = new UserLabel();
            usBuzzerOnTimeD = new UserLabel();
            usLcdBacklightContrastD = new UserLabel();
            usLcdDisplayControlD = new UserLabel();
            usPageOfColumnD = new UserLabel();
            usLcdBacklightBrightnessD = new UserLabel();
            usTitleRun = new UserGroupLabel();
            usTitleLed = new UserGroupLabel();
            usTitlePDisp = new UserGroupLabel();
            usTitleDBuzz = new UserGroupLabel();
            usTitleDCtrl = new UserGroupLabel();
            usTitleDDisp = new UserGroupLabel();
            ubClose = new UserButtonExit();
            usTop = new UserMenuTitle();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.White;
            panel1.Controls.Add(utbStopExtensionTime);
            panel1.Controls.Add(usStopExtensionTime);
            panel1.Controls.Add(cboStopConfirmWindow);
            panel1.Controls.Add(cboRunConfirmWindow);
            panel1.Controls.Add(usRunConfirmWindow);
            panel1.Controls.Add(usStopConfirmWindow);
            panel1.Controls.Add(usControlButtonTimeDelay);
            panel1.Controls.Add(utbControlButtonTimeDelay);
            panel1.Controls.Add(usTitleButton);
            panel1.Controls.Add(cboPageOfColumnD);
            panel1.Controls.Add(cboColumnOfModeD);
            panel1.Controls.Add(cboModeOfControlD);
            panel1.Controls.Add(cboMotorLedD);
            panel1.Controls.Add(cboBuzzerForFaultAlarmD);
            panel1.Controls.Add(cboBuzzerForButtonD);
            panel1.Controls.Add(cboLcdForcesBlinkD);
            panel1.Controls.Add(cboLcdDisplayControlD);
            panel1.Controls.Add(cboPageOfRemoteControlP);
            panel1.Controls.Add(cboSelfRotationDisplayP);
            panel1.Controls.Add(utbFaultLedOnTimeC);
            panel1.Controls.Add(utbEventLedOnTimeC);
            panel1.Controls.Add(utbCommLedOnTimeC);
            panel1.Controls.Add(utbFaultLedPeriodC);
            panel1.Controls.Add(utbEventLedPeriodC);
            panel1.Controls.Add(utbCommLedPeriodC);
            panel1.Controls.Add(utbDeviceLedPeriodC);
            panel1.Controls.Add(utbDeviceLedOnTimeC);
            panel1.Controls.Add(usEventLedOnTimeC);
            panel1.Controls.Add(utbBuzzerOnTimeD);
            panel1.Controls.Add(utbLcdBacklightBrightnessD);
            panel1.Controls.Add(utbAlarmLedOnTimeC);
            panel1.Controls.Add(utbAlarmLedPeriodC);
            panel1.Controls.Add(utbBuzzerPeriodD);
            panel1.Controls.Add(utbLcdBacklightTimeoutD);
            panel1.Controls.Add(utbLcdBacklightContrastD);
            panel1.Controls.Add(usFaultLedPeriodC);
            panel1.Controls.Add(usAlarmLedOnTimeC);
            panel1.Controls.Add(usAlarmLedPeriodC);
            panel1.Controls.Add(utbSetupExitTimeoutD);
            panel1.Controls.Add(usDeviceLedOnTimeC);
            panel1.Controls.Add(usDeviceLedPeriodC);
            panel1.Controls.Add(usFaultLedOnTimeC);
            panel1.Controls.Add(usCommLedOnTimeC);
            panel1.Controls.Add(usCommLedPeriodC);
            panel1.Controls.Add(usEventLedPeriodC);
            panel1.Controls.Add(utbLcdBacklightTimeoutP);
            panel1.Controls.Add(utbSetupExitTimeoutP);
            panel1.Controls.Add(usSetupExitTimeoutP);
            panel1.Controls.Add(usPageOfRemoteControlP);
            panel1.Controls.Add(usSelfRotationDisplayP);
            panel1.Controls.Add(usLcdBacklightTimeoutP);
            panel1.Controls.Add(usLcdForcesBlinkD);
            panel1.Controls.Add(usColumnOfModeD);
            panel1.Controls.Add(usBuzzerForFaultAlarmD);
            panel1.Controls.Add(usBuzzerForButtonD);
            panel1.Controls.Add(usSetupExitTimeoutD);
            panel1.Controls.Add(usLcdBacklightTimeoutD);
            panel1.Controls.Add(usBuzzerPeriodD);
            panel1.Controls.Add(usModeOfControlD);
            panel1.Controls.Add(usMotorLedD);
            panel1.Controls.Add(usBuzzerOnTimeD);
            panel1.Controls.Add(usLcdBacklightContrastD);
            panel1.Controls.Add(usLcdDisplayControlD);
            panel1.Controls.Add(usPageOfColumnD);
            panel1.Controls.Add(usLcdBacklightBrightnessD);
            panel1.Controls.Add(usTitleRun);
            panel1.Controls.Add(usTitleLed);
            panel1.Controls.Add(usTitlePDisp);
            panel1.Controls.Add(usTitleDBuzz);
            panel1.Controls.Add(usTitleDCtrl);
            panel1.Controls.Add(usTitleDDisp);
            panel1.Dock = DockStyle.Fill;
            panel1.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            panel1.Location = new System.Drawing.Point(1, 26);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(5, 0, 5, 5);
            panel1.Size = new System.Drawing.Size(908, 451);
            panel1.TabIndex = 2;
            // 
            // utbStopExtensionTime
            // 
            utbStopExtensionTime.Alignment = StringAlignment.Far;
            utbStopExtensionTime.BackColor = System.Drawing.SystemColors.Window;
            utbStopExtensionTime.DefaultText = "";
            utbStopExtensionTime.Location = new System.Drawing.Point(350, 137);
            utbStopExtensionTime.Margin = new Padding(0);
            utbStopExtensionTime.Name = "utbStopExtensionTime";
            utbStopExtensionTime.ReadOnly = false;
            utbStopExtensionTime.Shape = UserTextBox.ShapeType.Solid;
            utbStopExtensionTime.Size = new System.Drawing.Size(90, 22);
            utbStopExtensionTime.TabIndex = 11;
            // 
            // usStopExtensionTime
            // 
            usStopExtensionTime.Alignment = StringAlignment.Near;
            usStopExtensionTime.AllowNarrowSetWidth = true;
            usStopExtensionTime.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usStopExtensionTime.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usStopExtensionTime.Font = new System.Drawing.Font("Segoe UI", 9F);
            usStopExtensionTime.Location = new System.Drawing.Point(235, 137);
            usStopExtensionTime.Margin = new Padding(0);
            usStopExtensionTime.MaximumRatio = 0.95F;
            usStopExtensionTime.Name = "usStopExtensionTime";
            usStopExtensionTime.Padding = new Padding(1, 0, 0, 0);
            usStopExtensionTime.Size = new System.Drawing.Size(115, 22);
            usStopExtensionTime.TabIndex = 10;
            usStopExtensionTime.Text = "STOP Extension Time [sec]";
            // 
            // cboStopConfirmWindow
            // 
            cboStopConfirmWindow.DrawMode = DrawMode.OwnerDrawFixed;
            cboStopConfirmWindow.DropDownStyle = ComboBoxStyle.DropDownList;
            cboStopConfirmWindow.FlatStyle = FlatStyle.System;
            cboStopConfirmWindow.FormattingEnabled = true;
            cboStopConfirmWindow.ItemHeight = 16;
            cboStopConfirmWindow.Location = new System.Drawing.Point(350, 112);
            cboStopConfirmWindow.Margin = new Padding(0);
            cboStopConfirmWindow.Name = "cboStopConfirmWindow";
            cboStopConfirmWindow.Size = new System.Drawing.Size(90, 22);
            cboStopConfirmWindow.TabIndex = 7;
            // 
            // cboRunConfirmWindow
            // 
            cboRunConfirmWindow.DrawMode = DrawMode.OwnerDrawFixed;
            cboRunConfirmWindow.DropDownStyle = ComboBoxStyle.DropDownList;
            cboRunConfirmWindow.FlatStyle = FlatStyle.System;
            cboRunConfirmWindow.FormattingEnabled = true;
            cboRunConfirmWindow.ItemHeight = 16;
            cboRunConfirmWindow.Location = new System.Drawing.Point(134, 112);
            cboRunConfirmWindow.Margin = new Padding(0);
            cboRunConfirmWindow.Name = "cboRunConfirmWindow";
            cboRunConfirmWindow.Size = new System.Drawing.Size(90, 22);
            cboRunConfirmWindow.TabIndex = 5;
            // 
            // usRunConfirmWindow
            // 
            usRunConfirmWindow.Alignment = StringAlignment.Near;
            usRunConfirmWindow.AllowNarrowSetWidth = true;
            usRunConfirmWindow.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usRunConfirmWindow.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usRunConfirmWindow.Font = new System.Drawing.Font("Segoe UI", 9F);
            usRunConfirmWindow.IsSplit = true;
            usRunConfirmWindow.Location = new System.Drawing.Point(19, 110);
            usRunConfirmWindow.Margin = new Padding(0);
            usRunConfirmWindow.MaximumRatio = 0.95F;
            usRunConfirmWindow.Name = "usRunConfirmWindow";
            usRunConfirmWindow.Padding = new Padding(1, 0, 0, 2);
            usRunConfirmWindow.Size = new System.Drawing.Size(115, 24);
            usRunConfirmWindow.TabIndex = 4;
            usRunConfirmWindow.Text = "RUN Confirm Window of A2700D";
            // 
            // usStopConfirmWindow
            // 
            usStopConfirmWindow.Alignment = StringAlignment.Near;
            usStopConfirmWindow.AllowNarrowSetWidth = true;
            usStopConfirmWindow.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usStopConfirmWindow.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usStopConfirmWindow.Font = new System.Drawing.Font("Segoe UI", 9F);
            usStopConfirmWindow.IsSplit = true;
            usStopConfirmWindow.Location = new System.Drawing.Point(235, 110);
            usStopConfirmWindow.Margin = new Padding(11, 0, 0, 0);
            usStopConfirmWindow.MaximumRatio = 0.95F;
            usStopConfirmWindow.Name = "usStopConfirmWindow";
            usStopConfirmWindow.Padding = new Padding(1, 0, 0, 2);
            usStopConfirmWindow.Size = new System.Drawing.Size(115, 24);
            usStopConfirmWindow.TabIndex = 6;
            usStopConfirmWindow.Text = "STOP Confirm Window of A2700D";
            // 
            // usControlButtonTimeDelay
            // 
            usControlButtonTimeDelay.Alignment = StringAlignment.Near;
            usControlButtonTimeDelay.AllowNarrowSetWidth = true;
            usControlButtonTimeDelay.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usControlButtonTimeDelay.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usControlButtonTimeDelay.Font = new System.Drawing.Font("Segoe UI", 9F);
            usControlButtonTimeDelay.IsSplit = true;
            usControlButtonTimeDelay.Location = new System.Drawing.Point(19, 135);
            usControlButtonTimeDelay.Margin = new Padding(0);
            usControlButtonTimeDelay.MaximumRatio = 0.95F;
            usControlButtonTimeDelay.Name = "usControlButtonTimeDelay";
            usControlButtonTimeDelay.Padding = new Padding(1, 0, 0, 2);
            usControlButtonTimeDelay.Size = new System.Drawing.Size(115, 24);
            usControlButtonTimeDelay.TabIndex = 8;
            usControlButtonTimeDelay.Text = "Time Delay of A2750 button [msec]";
            // 
            // utbControlButtonTimeDelay
            // 
            utbControlButtonTimeDelay.Alignment = StringAlignment.Far;
            utbControlButtonTimeDelay.BackColor = System.Drawing.SystemColors.Window;
            utbControlButtonTimeDelay.DefaultText = "";
            utbControlButtonTimeDelay.Location = new System.Drawing.Point(134, 137);
            utbControlButtonTimeDelay.Margin = new Padding(0);
            utbControlButtonTimeDelay.Name = "utbControlButtonTimeDelay";
            utbControlButtonTimeDelay.ReadOnly = false;
            utbControlButtonTimeDelay.Shape = UserTextBox.ShapeType.Solid;
            utbControlButtonTimeDelay.Size = new System.Drawing.Size(90, 22);
            utbControlButtonTimeDelay.TabIndex = 9;
            // 
            // usTitleButton
            // 
            usTitleButton.Alignment = StringAlignment.Near;
            usTitleButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            usTitleButton.LineAlignment = StringAlignment.Near;
            usTitleButton.Location = new System.Drawing.Point(10, 79);
            usTitleButton.Margin = new Padding(5);
            usTitleButton.Name = "usTitleButton";
            usTitleButton.Padding = new Padding(9, 7, 5, 0);
            usTitleButton.Size = new System.Drawing.Size(439, 89);
            usTitleButton.TabIndex = 3;
            usTitleButton.Text = "Motor Control Button";
            // 
            // cboPageOfColumnD
            // 
            cboPageOfColumnD.DrawMode = DrawMode.OwnerDrawFixed;
            cboPageOfColumnD.DropDownStyle = ComboBoxStyle.DropDownList;
            cboPageOfColumnD.FlatStyle = FlatStyle.System;
            cboPageOfColumnD.FormattingEnabled = true;
            cboPageOfColumnD.ItemHeight = 16;
            cboPageOfColumnD.Location = new System.Drawing.Point(799, 187);
            cboPageOfColumnD.Margin = new Padding(0);
            cboPageOfColumnD.Name = "cboPageOfColumnD";
            cboPageOfColumnD.Size = new System.Drawing.Size(90, 22);
            cboPageOfColumnD.TabIndex = 61;
            // 
            // cboColumnOfModeD
            // 
            cboColumnOfModeD.DrawMode = DrawMode.OwnerDrawFixed;
            cboColumnOfModeD.DropDownStyle = ComboBoxStyle.DropDownList;
            cboColumnOfModeD.FlatStyle = FlatStyle.System;
            cboColumnOfModeD.FormattingEnabled = true;
            cboColumnOfModeD.ItemHeight = 16;
            cboColumnOfModeD.Location = new System.Drawing.Point(583, 187);
            cboColumnOfModeD.Margin = new Padding(0);
            cboColumnOfModeD.Name = "cboColumnOfModeD";
            cboColumnOfModeD.Size = new System.Drawing.Size(90, 22);
            cboColumnOfModeD.TabIndex = 59;
            // 
            // cboModeOfControlD
            // 
            cboModeOfControlD.DrawMode = DrawMode.OwnerDrawFixed;
            cboModeOfControlD.DropDownStyle = ComboBoxStyle.DropDownList;
            cboModeOfControlD.FlatStyle = FlatStyle.System;
            cboModeOfControlD.FormattingEnabled = true;
            cboModeOfControlD.ItemHeight = 16;
            cboModeOfControlD.Location = new System.Drawing.Point(799, 162);
            cboModeOfControlD.Margin = new Padding(0);
            cboModeOfControlD.Name = "cboModeOfControlD";
            cboModeOfControlD.Size = new System.Drawing.Size(90, 22);
            cboModeOfControlD.TabIndex = 57;
            // 
            // cboMotorLedD
            // 
            cboMotorLedD.DrawMode = DrawMode.OwnerDrawFixed;
            cboMotorLedD.DropDownStyle = ComboBoxStyle.DropDownList;
            cboMotorLedD.FlatStyle = FlatStyle.System;
            cboMotorLedD.FormattingEnabled = true;
            cboMotorLedD.ItemHeight = 16;
            cboMotorLedD.Location = new System.Drawing.Point(134, 38);
            cboMotorLedD.Margin = new Padding(0);
            cboMotorLedD.Name = "cboMotorLedD";
            cboMotorLedD.Size = new System.Drawing.Size(125, 22);
            cboMotorLedD.TabIndex = 2;
            // 
            // cboBuzzerForFaultAlarmD
            // 
            cboBuzzerForFaultAlarmD.DrawMode = DrawMode.OwnerDrawFixed;
            cboBuzzerForFaultAlarmD.DropDownStyle = ComboBoxStyle.DropDownList;
            cboBuzzerForFaultAlarmD.FlatStyle = FlatStyle.System;
            cboBuzzerForFaultAlarmD.FormattingEnabled = true;
            cboBuzzerForFaultAlarmD.ItemHeight = 16;
            cboBuzzerForFaultAlarmD.Location = new System.Drawing.Point(799, 261);
            cboBuzzerForFaultAlarmD.Margin = new Padding(0);
            cboBuzzerForFaultAlarmD.Name = "cboBuzzerForFaultAlarmD";
            cboBuzzerForFaultAlarmD.Size = new System.Drawing.Size(90, 22);
            cboBuzzerForFaultAlarmD.TabIndex = 66;
            // 
            // cboBuzzerForButtonD
            // 
            cboBuzzerForButtonD.DrawMode = DrawMode.OwnerDrawFixed;
            cboBuzzerForButtonD.DropDownStyle = ComboBoxStyle.DropDownList;
            cboBuzzerForButtonD.FlatStyle = FlatStyle.System;
            cboBuzzerForButtonD.FormattingEnabled = true;
            cboBuzzerForButtonD.ItemHeight = 16;
            cboBuzzerForButtonD.Location = new System.Drawing.Point(583, 261);
            cboBuzzerForButtonD.Margin = new Padding(0);
            cboBuzzerForButtonD.Name = "cboBuzzerForButtonD";
            cboBuzzerForButtonD.Size = new System.Drawing.Size(90, 22);
            cboBuzzerForButtonD.TabIndex = 64;
            // 
            // cboLcdForcesBlinkD
            // 
            cboLcdForcesBlinkD.DrawMode = DrawMode.OwnerDrawFixed;
            cboLcdForcesBlinkD.DropDownStyle = ComboBoxStyle.DropDownList;
            cboLcdForcesBlinkD.FlatStyle = FlatStyle.System;
            cboLcdForcesBlinkD.FormattingEnabled = true;
            cboLcdForcesBlinkD.ItemHeight = 16;
            cboLcdForcesBlinkD.Location = new System.Drawing.Point(799, 63);
            cboLcdForcesBlinkD.Margin = new Padding(0);
            cboLcdForcesBlinkD.Name = "cboLcdForcesBlinkD";
            cboLcdForcesBlinkD.Size = new System.Drawing.Size(90, 22);
            cboLcdForcesBlinkD.TabIndex = 50;
            // 
            // cboLcdDisplayControlD
            // 
            cboLcdDisplayControlD.DrawMode = DrawMode.OwnerDrawFixed;
            cboLcdDisplayControlD.DropDownStyle = ComboBoxStyle.DropDownList;
            cboLcdDisplayControlD.FlatStyle = FlatStyle.System;
            cboLcdDisplayControlD.FormattingEnabled = true;
            cboLcdDisplayControlD.ItemHeight = 16;
            cboLcdDisplayControlD.Location = new System.Drawing.Point(583, 162);
            cboLcdDisplayControlD.Margin = new Padding(0);
            cboLcdDisplayControlD.Name = "cboLcdDisplayControlD";
            cboLcdDisplayControlD.Size = new System.Drawing.Size(90, 22);
            cboLcdDisplayControlD.TabIndex = 55;
            // 
            // cboPageOfRemoteControlP
            // 
            cboPageOfRemoteControlP.DrawMode = DrawMode.OwnerDrawFixed;
            cboPageOfRemoteControlP.DropDownStyle = ComboBoxStyle.DropDownList;
            cboPageOfRemoteControlP.FlatStyle = FlatStyle.System;
            cboPageOfRemoteControlP.FormattingEnabled = true;
            cboPageOfRemoteControlP.ItemHeight = 16;
            cboPageOfRemoteControlP.Location = new System.Drawing.Point(350, 410);
            cboPageOfRemoteControlP.Margin = new Padding(0);
            cboPageOfRemoteControlP.Name = "cboPageOfRemoteControlP";
            cboPageOfRemoteControlP.Size = new System.Drawing.Size(90, 22);
            cboPageOfRemoteControlP.TabIndex = 41;
            // 
            // cboSelfRotationDisplayP
            // 
            cboSelfRotationDisplayP.DrawMode = DrawMode.OwnerDrawFixed;
            cboSelfRotationDisplayP.DropDownStyle = ComboBoxStyle.DropDownList;
            cboSelfRotationDisplayP.FlatStyle = FlatStyle.System;
            cboSelfRotationDisplayP.FormattingEnabled = true;
            cboSelfRotationDisplayP.ItemHeight = 16;
            cboSelfRotationDisplayP.Location = new System.Drawing.Point(134, 410);
            cboSelfRotationDisplayP.Margin = new Padding(0);
            cboSelfRotationDisplayP.Name = "cboSelfRotationDisplayP";
            cboSelfRotationDisplayP.Size = new System.Drawing.Size(90, 22);
            cboSelfRotationDisplayP.TabIndex = 39;
            // 
            // utbFaultLedOnTimeC
            // 
            utbFaultLedOnTimeC.Alignment = StringAlignment.Far;
            utbFaultLedOnTimeC.BackColor = System.Drawing.SystemColors.Window;
            utbFaultLedOnTimeC.DefaultText = "";
            utbFaultLedOnTimeC.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbFaultLedOnTimeC.Location = new System.Drawing.Point(350, 286);
            utbFaultLedOnTimeC.Margin = new Padding(0);
            utbFaultLedOnTimeC.Name = "utbFaultLedOnTimeC";
            utbFaultLedOnTimeC.ReadOnly = false;
            utbFaultLedOnTimeC.Shape = UserTextBox.ShapeType.Solid;
            utbFaultLedOnTimeC.Size = new System.Drawing.Size(90, 22);
            utbFaultLedOnTimeC.TabIndex = 28;
            // 
            // utbEventLedOnTimeC
            // 
            utbEventLedOnTimeC.Alignment = StringAlignment.Far;
            utbEventLedOnTimeC.BackColor = System.Drawing.SystemColors.Window;
            utbEventLedOnTimeC.DefaultText = "";
            utbEventLedOnTimeC.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbEventLedOnTimeC.Location = new System.Drawing.Point(350, 211);
            utbEventLedOnTimeC.Margin = new Padding(0);
            utbEventLedOnTimeC.Name = "utbEventLedOnTimeC";
            utbEventLedOnTimeC.ReadOnly = false;
            utbEventLedOnTimeC.Shape = UserTextBox.ShapeType.Solid;
            utbEventLedOnTimeC.Size = new System.Drawing.Size(90, 22);
            utbEventLedOnTimeC.TabIndex = 16;
            // 
            // utbCommLedOnTimeC
            // 
            utbCommLedOnTimeC.Alignment = StringAlignment.Far;
            utbCommLedOnTimeC.BackColor = System.Drawing.SystemColors.Window;
            utbCommLedOnTimeC.DefaultText = "";
            utbCommLedOnTimeC.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbCommLedOnTimeC.Location = new System.Drawing.Point(350, 236);
            utbCommLedOnTimeC.Margin = new Padding(0);
            utbCommLedOnTimeC.Name = "utbCommLedOnTimeC";
            utbCommLedOnTimeC.ReadOnly = false;
            utbCommLedOnTimeC.Shape = UserTextBox.ShapeType.Solid;
            utbCommLedOnTimeC.Size = new System.Drawing.Size(90, 22);
            utbCommLedOnTimeC.TabIndex = 20;
            // 
            // utbFaultLedPeriodC
            // 
            utbFaultLedPeriodC.Alignment = StringAlignment.Far;
            utbFaultLedPeriodC.BackColor = System.Drawing.SystemColors.Window;
            utbFaultLedPeriodC.DefaultText = "";
            utbFaultLedPeriodC.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbFaultLedPeriodC.Location = new System.Drawing.Point(134, 286);
            utbFaultLedPeriodC.Margin = new Padding(0);
            utbFaultLedPeriodC.Name = "utbFaultLedPeriodC";
            utbFaultLedPeriodC.ReadOnly = false;
            utbFaultLedPeriodC.Shape = UserTextBox.ShapeType.Solid;
            utbFaultLedPeriodC.Size = new System.Drawing.Size(90, 22);
            utbFaultLedPeriodC.TabIndex = 26;
            // 
            // utbEventLedPeriodC
            // 
            utbEventLedPeriodC.Alignment = StringAlignment.Far;
            utbEventLedPeriodC.BackColor = System.Drawing.SystemColors.Window;
            utbEventLedPeriodC.DefaultText = "";
            utbEventLedPeriodC.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbEventLedPeriodC.Location = new System.Drawing.Point(134, 211);
            utbEventLedPeriodC.Margin = new Padding(0);
            utbEventLedPeriodC.Name = "utbEventLedPeriodC";
            utbEventLedPeriodC.ReadOnly = false;
            utbEventLedPeriodC.Shape = UserTextBox.ShapeType.Solid;
            utbEventLedPeriodC.Size = new System.Drawing.Size(90, 22);
            utbEventLedPeriodC.TabIndex = 14;
            // 
            // utbCommLedPeriodC
            // 
            utbCommLedPeriodC.Alignment = StringAlignment.Far;
            utbCommLedPeriodC.BackColor = System.Drawing.SystemColors.Window;
            utbCommLedPeriodC.DefaultText = "";
            utbCommLedPeriodC.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbCommLedPeriodC.Location = new System.Drawing.Point(134, 236);
            utbCommLedPeriodC.Margin = new Padding(0);
            utbCommLedPeriodC.Name = "utbCommLedPeriodC";
            utbCommLedPeriodC.ReadOnly = false;
            utbCommLedPeriodC.Shape = UserTextBox.ShapeType.Solid;
            utbCommLedPeriodC.Size = new System.Drawing.Size(90, 22);
            utbCommLedPeriodC.TabIndex = 18;
            // 
            // utbDeviceLedPeriodC
            // 
            utbDeviceLedPeriodC.Alignment = StringAlignment.Far;
            utbDeviceLedPeriodC.BackColor = System.Drawing.SystemColors.Window;
            utbDeviceLedPeriodC.DefaultText = "";
            utbDeviceLedPeriodC.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbDeviceLedPeriodC.Location = new System.Drawing.Point(134, 311);
            utbDeviceLedPeriodC.Margin = new Padding(0);
            utbDeviceLedPeriodC.Name = "utbDeviceLedPeriodC";
            utbDeviceLedPeriodC.ReadOnly = false;
            utbDeviceLedPeriodC.Shape = UserTextBox.ShapeType.Solid;
            utbDeviceLedPeriodC.Size = new System.Drawing.Size(90, 22);
            utbDeviceLedPeriodC.TabIndex = 30;
            // 
            // utbDeviceLedOnTimeC
            // 
            utbDeviceLedOnTimeC.Alignment = StringAlignment.Far;
            utbDeviceLedOnTimeC.BackColor = System.Drawing.SystemColors.Window;
            utbDeviceLedOnTimeC.DefaultText = "";
            utbDeviceLedOnTimeC.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbDeviceLedOnTimeC.Location = new System.Drawing.Point(350, 311);
            utbDeviceLedOnTimeC.Margin = new Padding(0);
            utbDeviceLedOnTimeC.Name = "utbDeviceLedOnTimeC";
            utbDeviceLedOnTimeC.ReadOnly = false;
            utbDeviceLedOnTimeC.Shape = UserTextBox.ShapeType.Solid;
            utbDeviceLedOnTimeC.Size = new System.Drawing.Size(90, 22);
            utbDeviceLedOnTimeC.TabIndex = 32;
            // 
            // usEventLedOnTimeC
            // 
            usEventLedOnTimeC.Alignment = StringAlignment.Near;
            usEventLedOnTimeC.AllowNarrowSetWidth = true;
            usEventLedOnTimeC.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usEventLedOnTimeC.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usEventLedOnTimeC.Font = new System.Drawing.Font("Segoe UI", 9F);
            usEventLedOnTimeC.Location = new System.Drawing.Point(235, 211);
            usEventLedOnTimeC.Margin = new Padding(0);
            usEventLedOnTimeC.MaximumRatio = 0.95F;
            usEventLedOnTimeC.Name = "usEventLedOnTimeC";
            usEventLedOnTimeC.Padding = new Padding(1, 0, 0, 0);
            usEventLedOnTimeC.Size = new System.Drawing.Size(115, 22);
            usEventLedOnTimeC.TabIndex = 15;
            usEventLedOnTimeC.Text = "EVENT LED On time [sec]";
            // 
            // utbBuzzerOnTimeD
            // 
            utbBuzzerOnTimeD.Alignment = StringAlignment.Far;
            utbBuzzerOnTimeD.BackColor = System.Drawing.SystemColors.Window;
            utbBuzzerOnTimeD.DefaultText = "";
            utbBuzzerOnTimeD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbBuzzerOnTimeD.Location = new System.Drawing.Point(799, 286);
            utbBuzzerOnTimeD.Margin = new Padding(0);
            utbBuzzerOnTimeD.Name = "utbBuzzerOnTimeD";
            utbBuzzerOnTimeD.ReadOnly = false;
            utbBuzzerOnTimeD.Shape = UserTextBox.ShapeType.Solid;
            utbBuzzerOnTimeD.Size = new System.Drawing.Size(90, 22);
            utbBuzzerOnTimeD.TabIndex = 70;
            // 
            // utbLcdBacklightBrightnessD
            // 
            utbLcdBacklightBrightnessD.Alignment = StringAlignment.Far;
            utbLcdBacklightBrightnessD.BackColor = System.Drawing.SystemColors.Window;
            utbLcdBacklightBrightnessD.DefaultText = "";
            utbLcdBacklightBrightnessD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbLcdBacklightBrightnessD.Location = new System.Drawing.Point(799, 38);
            utbLcdBacklightBrightnessD.Margin = new Padding(0);
            utbLcdBacklightBrightnessD.Name = "utbLcdBacklightBrightnessD";
            utbLcdBacklightBrightnessD.ReadOnly = false;
            utbLcdBacklightBrightnessD.Shape = UserTextBox.ShapeType.Solid;
            utbLcdBacklightBrightnessD.Size = new System.Drawing.Size(90, 22);
            utbLcdBacklightBrightnessD.TabIndex = 46;
            // 
            // utbAlarmLedOnTimeC
            // 
            utbAlarmLedOnTimeC.Alignment = StringAlignment.Far;
            utbAlarmLedOnTimeC.BackColor = System.Drawing.SystemColors.Window;
            utbAlarmLedOnTimeC.DefaultText = "";
            utbAlarmLedOnTimeC.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbAlarmLedOnTimeC.Location = new System.Drawing.Point(350, 261);
            utbAlarmLedOnTimeC.Margin = new Padding(0);
            utbAlarmLedOnTimeC.Name = "utbAlarmLedOnTimeC";
            utbAlarmLedOnTimeC.ReadOnly = false;
            utbAlarmLedOnTimeC.Shape = UserTextBox.ShapeType.Solid;
            utbAlarmLedOnTimeC.Size = new System.Drawing.Size(90, 22);
            utbAlarmLedOnTimeC.TabIndex = 24;
            // 
            // utbAlarmLedPeriodC
            // 
            utbAlarmLedPeriodC.Alignment = StringAlignment.Far;
            utbAlarmLedPeriodC.BackColor = System.Drawing.SystemColors.Window;
            utbAlarmLedPeriodC.DefaultText = "";
            utbAlarmLedPeriodC.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbAlarmLedPeriodC.Location = new System.Drawing.Point(134, 261);
            utbAlarmLedPeriodC.Margin = new Padding(0);
            utbAlarmLedPeriodC.Name = "utbAlarmLedPeriodC";
            utbAlarmLedPeriodC.ReadOnly = false;
            utbAlarmLedPeriodC.Shape = UserTextBox.ShapeType.Solid;
            utbAlarmLedPeriodC.Size = new System.Drawing.Size(90, 22);
            utbAlarmLedPeriodC.TabIndex = 22;
            // 
            // utbBuzzerPeriodD
            // 
            utbBuzzerPeriodD.Alignment = StringAlignment.Far;
            utbBuzzerPeriodD.BackColor = System.Drawing.SystemColors.Window;
            utbBuzzerPeriodD.DefaultText = "";
            utbBuzzerPeriodD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbBuzzerPeriodD.Location = new System.Drawing.Point(583, 286);
            utbBuzzerPeriodD.Margin = new Padding(0);
            utbBuzzerPeriodD.Name = "utbBuzzerPeriodD";
            utbBuzzerPeriodD.ReadOnly = false;
            utbBuzzerPeriodD.Shape = UserTextBox.ShapeType.Solid;
            utbBuzzerPeriodD.Size = new System.Drawing.Size(90, 22);
            utbBuzzerPeriodD.TabIndex = 68;
            // 
            // utbLcdBacklightTimeoutD
            // 
            utbLcdBacklightTimeoutD.Alignment = StringAlignment.Far;
            utbLcdBacklightTimeoutD.BackColor = System.Drawing.SystemColors.Window;
            utbLcdBacklightTimeoutD.DefaultText = "";
            utbLcdBacklightTimeoutD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbLcdBacklightTimeoutD.Location = new System.Drawing.Point(583, 38);
            utbLcdBacklightTimeoutD.Margin = new Padding(0);
            utbLcdBacklightTimeoutD.Name = "utbLcdBacklightTimeoutD";
            utbLcdBacklightTimeoutD.ReadOnly = false;
            utbLcdBacklightTimeoutD.Shape = UserTextBox.ShapeType.Solid;
            utbLcdBacklightTimeoutD.Size = new System.Drawing.Size(90, 22);
            utbLcdBacklightTimeoutD.TabIndex = 44;
            // 
            // utbLcdBacklightContrastD
            // 
            utbLcdBacklightContrastD.Alignment = StringAlignment.Far;
            utbLcdBacklightContrastD.BackColor = System.Drawing.SystemColors.Window;
            utbLcdBacklightContrastD.DefaultText = "";
            utbLcdBacklightContrastD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbLcdBacklightContrastD.Location = new System.Drawing.Point(583, 63);
            utbLcdBacklightContrastD.Margin = new Padding(0);
            utbLcdBacklightContrastD.Name = "utbLcdBacklightContrastD";
            utbLcdBacklightContrastD.ReadOnly = false;
            utbLcdBacklightContrastD.Shape = UserTextBox.ShapeType.Solid;
            utbLcdBacklightContrastD.Size = new System.Drawing.Size(90, 22);
            utbLcdBacklightContrastD.TabIndex = 48;
            // 
            // usFaultLedPeriodC
            // 
            usFaultLedPeriodC.Alignment = StringAlignment.Near;
            usFaultLedPeriodC.AllowNarrowSetWidth = true;
            usFaultLedPeriodC.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usFaultLedPeriodC.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usFaultLedPeriodC.Font = new System.Drawing.Font("Segoe UI", 9F);
            usFaultLedPeriodC.Location = new System.Drawing.Point(19, 286);
            usFaultLedPeriodC.Margin = new Padding(0);
            usFaultLedPeriodC.MaximumRatio = 0.95F;
            usFaultLedPeriodC.Name = "usFaultLedPeriodC";
            usFaultLedPeriodC.Padding = new Padding(1, 0, 0, 0);
            usFaultLedPeriodC.Size = new System.Drawing.Size(115, 22);
            usFaultLedPeriodC.TabIndex = 25;
            usFaultLedPeriodC.Text = "FAULT LED Period [sec]";
            // 
            // usAlarmLedOnTimeC
            // 
            usAlarmLedOnTimeC.Alignment = StringAlignment.Near;
            usAlarmLedOnTimeC.AllowNarrowSetWidth = true;
            usAlarmLedOnTimeC.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usAlarmLedOnTimeC.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usAlarmLedOnTimeC.Font = new System.Drawing.Font("Segoe UI", 9F);
            usAlarmLedOnTimeC.Location = new System.Drawing.Point(235, 261);
            usAlarmLedOnTimeC.Margin = new Padding(0);
            usAlarmLedOnTimeC.MaximumRatio = 0.95F;
            usAlarmLedOnTimeC.Name = "usAlarmLedOnTimeC";
            usAlarmLedOnTimeC.Padding = new Padding(1, 0, 0, 0);
            usAlarmLedOnTimeC.Size = new System.Drawing.Size(115, 22);
            usAlarmLedOnTimeC.TabIndex = 23;
            usAlarmLedOnTimeC.Text = "ALARM LED On time [sec]";
            // 
            // usAlarmLedPeriodC
            // 
            usAlarmLedPeriodC.Alignment = StringAlignment.Near;
            usAlarmLedPeriodC.AllowNarrowSetWidth = true;
            usAlarmLedPeriodC.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usAlarmLedPeriodC.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usAlarmLedPeriodC.Font = new System.Drawing.Font("Segoe UI", 9F);
            usAlarmLedPeriodC.Location = new System.Drawing.Point(19, 261);
            usAlarmLedPeriodC.Margin = new Padding(0);
            usAlarmLedPeriodC.MaximumRatio = 0.95F;
            usAlarmLedPeriodC.Name = "usAlarmLedPeriodC";
            usAlarmLedPeriodC.Padding = new Padding(1, 0, 0, 0);
            usAlarmLedPeriodC.Size = new System.Drawing.Size(115, 22);
            usAlarmLedPeriodC.TabIndex = 21;
            usAlarmLedPeriodC.Text = "ALARM LED Period [sec]";
            // 
            // utbSetupExitTimeoutD
            // 
            utbSetupExitTimeoutD.Alignment = StringAlignment.Far;
            utbSetupExitTimeoutD.BackColor = System.Drawing.SystemColors.Window;
            utbSetupExitTimeoutD.DefaultText = "";
            utbSetupExitTimeoutD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbSetupExitTimeoutD.Location = new System.Drawing.Point(583, 88);
            utbSetupExitTimeoutD.Margin = new Padding(0);
            utbSetupExitTimeoutD.Name = "utbSetupExitTimeoutD";
            utbSetupExitTimeoutD.ReadOnly = false;
            utbSetupExitTimeoutD.Shape = UserTextBox.ShapeType.Solid;
            utbSetupExitTimeoutD.Size = new System.Drawing.Size(90, 22);
            utbSetupExitTimeoutD.TabIndex = 52;
            // 
            // usDeviceLedOnTimeC
            // 
            usDeviceLedOnTimeC.Alignment = StringAlignment.Near;
            usDeviceLedOnTimeC.AllowNarrowSetWidth = true;
            usDeviceLedOnTimeC.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usDeviceLedOnTimeC.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usDeviceLedOnTimeC.Font = new System.Drawing.Font("Segoe UI", 9F);
            usDeviceLedOnTimeC.Location = new System.Drawing.Point(235, 311);
            usDeviceLedOnTimeC.Margin = new Padding(0);
            usDeviceLedOnTimeC.MaximumRatio = 0.95F;
            usDeviceLedOnTimeC.Name = "usDeviceLedOnTimeC";
            usDeviceLedOnTimeC.Padding = new Padding(1, 0, 0, 0);
            usDeviceLedOnTimeC.Size = new System.Drawing.Size(115, 22);
            usDeviceLedOnTimeC.TabIndex = 31;
            usDeviceLedOnTimeC.Text = "DEVICE LED On time [sec]";
            // 
            // usDeviceLedPeriodC
            // 
            usDeviceLedPeriodC.Alignment = StringAlignment.Near;
            usDeviceLedPeriodC.AllowNarrowSetWidth = true;
            usDeviceLedPeriodC.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usDeviceLedPeriodC.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usDeviceLedPeriodC.Font = new System.Drawing.Font("Segoe UI", 9F);
            usDeviceLedPeriodC.Location = new System.Drawing.Point(19, 311);
            usDeviceLedPeriodC.Margin = new Padding(0);
            usDeviceLedPeriodC.MaximumRatio = 0.95F;
            usDeviceLedPeriodC.Name = "usDeviceLedPeriodC";
            usDeviceLedPeriodC.Padding = new Padding(1, 0, 0, 0);
            usDeviceLedPeriodC.Size = new System.Drawing.Size(115, 22);
            usDeviceLedPeriodC.TabIndex = 29;
            usDeviceLedPeriodC.Text = "DEVICE LED Period [sec]";
            // 
            // usFaultLedOnTimeC
            // 
            usFaultLedOnTimeC.Alignment = StringAlignment.Near;
            usFaultLedOnTimeC.AllowNarrowSetWidth = true;
            usFaultLedOnTimeC.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usFaultLedOnTimeC.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usFaultLedOnTimeC.Font = new System.Drawing.Font("Segoe UI", 9F);
            usFaultLedOnTimeC.Location = new System.Drawing.Point(235, 286);
            usFaultLedOnTimeC.Margin = new Padding(0);
            usFaultLedOnTimeC.MaximumRatio = 0.95F;
            usFaultLedOnTimeC.Name = "usFaultLedOnTimeC";
            usFaultLedOnTimeC.Padding = new Padding(1, 0, 0, 0);
            usFaultLedOnTimeC.Size = new System.Drawing.Size(115, 22);
            usFaultLedOnTimeC.TabIndex = 27;
            usFaultLedOnTimeC.Text = "FAULT LED On time [sec]";
            // 
            // usCommLedOnTimeC
            // 
            usCommLedOnTimeC.Alignment = StringAlignment.Near;
            usCommLedOnTimeC.AllowNarrowSetWidth = true;
            usCommLedOnTimeC.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usCommLedOnTimeC.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usCommLedOnTimeC.Font = new System.Drawing.Font("Segoe UI", 9F);
            usCommLedOnTimeC.Location = new System.Drawing.Point(235, 236);
            usCommLedOnTimeC.Margin = new Padding(0);
            usCommLedOnTimeC.MaximumRatio = 0.95F;
            usCommLedOnTimeC.Name = "usCommLedOnTimeC";
            usCommLedOnTimeC.Padding = new Padding(1, 0, 0, 0);
            usCommLedOnTimeC.Size = new System.Drawing.Size(115, 22);
            usCommLedOnTimeC.TabIndex = 19;
            usCommLedOnTimeC.Text = "COMM LED On time [sec]";
            // 
            // usCommLedPeriodC
            // 
            usCommLedPeriodC.Alignment = StringAlignment.Near;
            usCommLedPeriodC.AllowNarrowSetWidth = true;
            usCommLedPeriodC.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usCommLedPeriodC.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usCommLedPeriodC.Font = new System.Drawing.Font("Segoe UI", 9F);
            usCommLedPeriodC.Location = new System.Drawing.Point(19, 236);
            usCommLedPeriodC.Margin = new Padding(0);
            usCommLedPeriodC.MaximumRatio = 0.95F;
            usCommLedPeriodC.Name = "usCommLedPeriodC";
            usCommLedPeriodC.Padding = new Padding(1, 0, 0, 0);
            usCommLedPeriodC.Size = new System.Drawing.Size(115, 22);
            usCommLedPeriodC.TabIndex = 17;
            usCommLedPeriodC.Text = "COMM LED Period [sec]";
            // 
            // usEventLedPeriodC
            // 
            usEventLedPeriodC.Alignment = StringAlignment.Near;
            usEventLedPeriodC.AllowNarrowSetWidth = true;
            usEventLedPeriodC.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usEventLedPeriodC.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usEventLedPeriodC.Font = new System.Drawing.Font("Segoe UI", 9F);
            usEventLedPeriodC.Location = new System.Drawing.Point(19, 211);
            usEventLedPeriodC.Margin = new Padding(0);
            usEventLedPeriodC.MaximumRatio = 0.95F;
            usEventLedPeriodC.Name = "usEventLedPeriodC";
            usEventLedPeriodC.Padding = new Padding(1, 0, 0, 0);
            usEventLedPeriodC.Size = new System.Drawing.Size(115, 22);
            usEventLedPeriodC.TabIndex = 13;
            usEventLedPeriodC.Text = "EVENT LED Period [sec]";
            // 
            // utbLcdBacklightTimeoutP
            // 
            utbLcdBacklightTimeoutP.Alignment = StringAlignment.Far;
            utbLcdBacklightTimeoutP.BackColor = System.Drawing.SystemColors.Window;
            utbLcdBacklightTimeoutP.DefaultText = "";
            utbLcdBacklightTimeoutP.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbLcdBacklightTimeoutP.Location = new System.Drawing.Point(134, 385);
            utbLcdBacklightTimeoutP.Margin = new Padding(0);
            utbLcdBacklightTimeoutP.Name = "utbLcdBacklightTimeoutP";
            utbLcdBacklightTimeoutP.ReadOnly = false;
            utbLcdBacklightTimeoutP.Shape = UserTextBox.ShapeType.Solid;
            utbLcdBacklightTimeoutP.Size = new System.Drawing.Size(90, 22);
            utbLcdBacklightTimeoutP.TabIndex = 35;
            // 
            // utbSetupExitTimeoutP
            // 
            utbSetupExitTimeoutP.Alignment = StringAlignment.Far;
            utbSetupExitTimeoutP.BackColor = System.Drawing.SystemColors.Window;
            utbSetupExitTimeoutP.DefaultText = "";
            utbSetupExitTimeoutP.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbSetupExitTimeoutP.Location = new System.Drawing.Point(350, 385);
            utbSetupExitTimeoutP.Margin = new Padding(0);
            utbSetupExitTimeoutP.Name = "utbSetupExitTimeoutP";
            utbSetupExitTimeoutP.ReadOnly = false;
            utbSetupExitTimeoutP.Shape = UserTextBox.ShapeType.Solid;
            utbSetupExitTimeoutP.Size = new System.Drawing.Size(90, 22);
            utbSetupExitTimeoutP.TabIndex = 37;
            // 
            // usSetupExitTimeoutP
            // 
            usSetupExitTimeoutP.Alignment = StringAlignment.Near;
            usSetupExitTimeoutP.AllowNarrowSetWidth = true;
            usSetupExitTimeoutP.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usSetupExitTimeoutP.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usSetupExitTimeoutP.Font = new System.Drawing.Font("Segoe UI", 9F);
            usSetupExitTimeoutP.Location = new System.Drawing.Point(235, 385);
            usSetupExitTimeoutP.Margin = new Padding(0);
            usSetupExitTimeoutP.MaximumRatio = 0.95F;
            usSetupExitTimeoutP.Name = "usSetupExitTimeoutP";
            usSetupExitTimeoutP.Padding = new Padding(1, 0, 0, 0);
            usSetupExitTimeoutP.Size = new System.Drawing.Size(115, 22);
            usSetupExitTimeoutP.TabIndex = 36;
            usSetupExitTimeoutP.Text = "Setup exit timeout [sec]";
            // 
            // usPageOfRemoteControlP
            // 
            usPageOfRemoteControlP.Alignment = StringAlignment.Near;
            usPageOfRemoteControlP.AllowNarrowSetWidth = true;
            usPageOfRemoteControlP.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usPageOfRemoteControlP.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usPageOfRemoteControlP.Font = new System.Drawing.Font("Segoe UI", 9F);
            usPageOfRemoteControlP.Location = new System.Drawing.Point(235, 410);
            usPageOfRemoteControlP.Margin = new Padding(0);
            usPageOfRemoteControlP.MaximumRatio = 0.95F;
            usPageOfRemoteControlP.Name = "usPageOfRemoteControlP";
            usPageOfRemoteControlP.Padding = new Padding(1, 0, 0, 0);
            usPageOfRemoteControlP.Size = new System.Drawing.Size(115, 22);
            usPageOfRemoteControlP.TabIndex = 40;
            usPageOfRemoteControlP.Text = "Page of remote control";
            // 
            // usSelfRotationDisplayP
            // 
            usSelfRotationDisplayP.Alignment = StringAlignment.Near;
            usSelfRotationDisplayP.AllowNarrowSetWidth = true;
            usSelfRotationDisplayP.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usSelfRotationDisplayP.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usSelfRotationDisplayP.Font = new System.Drawing.Font("Segoe UI", 9F);
            usSelfRotationDisplayP.Location = new System.Drawing.Point(19, 410);
            usSelfRotationDisplayP.Margin = new Padding(0);
            usSelfRotationDisplayP.MaximumRatio = 0.95F;
            usSelfRotationDisplayP.Name = "usSelfRotationDisplayP";
            usSelfRotationDisplayP.Padding = new Padding(1, 0, 0, 0);
            usSelfRotationDisplayP.Size = new System.Drawing.Size(115, 22);
            usSelfRotationDisplayP.TabIndex = 38;
            usSelfRotationDisplayP.Text = "LCD Display Control";
            // 
            // usLcdBacklightTimeoutP
            // 
            usLcdBacklightTimeoutP.Alignment = StringAlignment.Near;
            usLcdBacklightTimeoutP.AllowNarrowSetWidth = true;
            usLcdBacklightTimeoutP.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usLcdBacklightTimeoutP.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usLcdBacklightTimeoutP.Font = new System.Drawing.Font("Segoe UI", 9F);
            usLcdBacklightTimeoutP.Location = new System.Drawing.Point(19, 385);
            usLcdBacklightTimeoutP.Margin = new Padding(0);
            usLcdBacklightTimeoutP.MaximumRatio = 0.95F;
            usLcdBacklightTimeoutP.Name = "usLcdBacklightTimeoutP";
            usLcdBacklightTimeoutP.Padding = new Padding(1, 0, 0, 0);
            usLcdBacklightTimeoutP.Size = new System.Drawing.Size(115, 22);
            usLcdBacklightTimeoutP.TabIndex = 34;
            usLcdBacklightTimeoutP.Text = "LCD Backlight Timeout [sec]";
            // 
            // usLcdForcesBlinkD
            // 
            usLcdForcesBlinkD.Alignment = StringAlignment.Near;
            usLcdForcesBlinkD.AllowNarrowSetWidth = true;
            usLcdForcesBlinkD.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usLcdForcesBlinkD.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usLcdForcesBlinkD.Font = new System.Drawing.Font("Segoe UI", 9F);
            usLcdForcesBlinkD.Location = new System.Drawing.Point(684, 63);
            usLcdForcesBlinkD.Margin = new Padding(0);
            usLcdForcesBlinkD.MaximumRatio = 0.95F;
            usLcdForcesBlinkD.Name = "usLcdForcesBlinkD";
            usLcdForcesBlinkD.Padding = new Padding(1, 0, 0, 0);
            usLcdForcesBlinkD.Size = new System.Drawing.Size(115, 22);
            usLcdForcesBlinkD.TabIndex = 49;
            usLcdForcesBlinkD.Text = "LCD Forced Blink";
            // 
            // usColumnOfModeD
            // 
            usColumnOfModeD.Alignment = StringAlignment.Near;
            usColumnOfModeD.AllowNarrowSetWidth = true;
            usColumnOfModeD.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usColumnOfModeD.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usColumnOfModeD.Font = new System.Drawing.Font("Segoe UI", 9F);
            usColumnOfModeD.Location = new System.Drawing.Point(468, 187);
            usColumnOfModeD.Margin = new Padding(0);
            usColumnOfModeD.MaximumRatio = 0.95F;
            usColumnOfModeD.Name = "usColumnOfModeD";
            usColumnOfModeD.Padding = new Padding(1, 0, 0, 0);
            usColumnOfModeD.Size = new System.Drawing.Size(115, 22);
            usColumnOfModeD.TabIndex = 58;
            usColumnOfModeD.Text = "Start Column of Mode";
            // 
            // usBuzzerForFaultAlarmD
            // 
            usBuzzerForFaultAlarmD.Alignment = StringAlignment.Near;
            usBuzzerForFaultAlarmD.AllowNarrowSetWidth = true;
            usBuzzerForFaultAlarmD.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usBuzzerForFaultAlarmD.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usBuzzerForFaultAlarmD.Font = new System.Drawing.Font("Segoe UI", 9F);
            usBuzzerForFaultAlarmD.Location = new System.Drawing.Point(684, 261);
            usBuzzerForFaultAlarmD.Margin = new Padding(0);
            usBuzzerForFaultAlarmD.MaximumRatio = 0.95F;
            usBuzzerForFaultAlarmD.Name = "usBuzzerForFaultAlarmD";
            usBuzzerForFaultAlarmD.Padding = new Padding(1, 0, 0, 0);
            usBuzzerForFaultAlarmD.Size = new System.Drawing.Size(115, 22);
            usBuzzerForFaultAlarmD.TabIndex = 65;
            usBuzzerForFaultAlarmD.Text = "Buzzer for Fault/Alarm";
            // 
            // usBuzzerForButtonD
            // 
            usBuzzerForButtonD.Alignment = StringAlignment.Near;
            usBuzzerForButtonD.AllowNarrowSetWidth = true;
            usBuzzerForButtonD.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usBuzzerForButtonD.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usBuzzerForButtonD.Font = new System.Drawing.Font("Segoe UI", 9F);
            usBuzzerForButtonD.Location = new System.Drawing.Point(468, 261);
            usBuzzerForButtonD.Margin = new Padding(0);
            usBuzzerForButtonD.MaximumRatio = 0.95F;
            usBuzzerForButtonD.Name = "usBuzzerForButtonD";
            usBuzzerForButtonD.Padding = new Padding(1, 0, 0, 0);
            usBuzzerForButtonD.Size = new System.Drawing.Size(115, 22);
            usBuzzerForButtonD.TabIndex = 63;
            usBuzzerForButtonD.Text = "Buzzer for Button";
            // 
            // usSetupExitTimeoutD
            // 
            usSetupExitTimeoutD.Alignment = StringAlignment.Near;
            usSetupExitTimeoutD.AllowNarrowSetWidth = true;
            usSetupExitTimeoutD.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usSetupExitTimeoutD.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usSetupExitTimeoutD.Font = new System.Drawing.Font("Segoe UI", 9F);
            usSetupExitTimeoutD.Location = new System.Drawing.Point(468, 88);
            usSetupExitTimeoutD.Margin = new Padding(0);
            usSetupExitTimeoutD.MaximumRatio = 0.95F;
            usSetupExitTimeoutD.Name = "usSetupExitTimeoutD";
            usSetupExitTimeoutD.Padding = new Padding(1, 0, 0, 0);
            usSetupExitTimeoutD.Size = new System.Drawing.Size(115, 22);
            usSetupExitTimeoutD.TabIndex = 51;
            usSetupExitTimeoutD.Text = "Setup Exit Timeout [sec]";
            // 
            // usLcdBacklightTimeoutD
            // 
            usLcdBacklightTimeoutD.Alignment = StringAlignment.Near;
            usLcdBacklightTimeoutD.AllowNarrowSetWidth = true;
            usLcdBacklightTimeoutD.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usLcdBacklightTimeoutD.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usLcdBacklightTimeoutD.Font = new System.Drawing.Font("Segoe UI", 9F);
            usLcdBacklightTimeoutD.Location = new System.Drawing.Point(468, 38);
            usLcdBacklightTimeoutD.Margin = new Padding(0);
            usLcdBacklightTimeoutD.MaximumRatio = 0.95F;
            usLcdBacklightTimeoutD.Name = "usLcdBacklightTimeoutD";
            usLcdBacklightTimeoutD.Padding = new Padding(1, 0, 0, 0);
            usLcdBacklightTimeoutD.Size = new System.Drawing.Size(115, 22);
            usLcdBacklightTimeoutD.TabIndex = 43;
            usLcdBacklightTimeoutD.Text = "LCD Backlight Timeout [sec]";
            // 
            // usBuzzerPeriodD
            // 
            usBuzzerPeriodD.Alignment = StringAlignment.Near;
            usBuzzerPeriodD.AllowNarrowSetWidth = true;
            usBuzzerPeriodD.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usBuzzerPeriodD.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usBuzzerPeriodD.Font = new System.Drawing.Font("Segoe UI", 9F);
            usBuzzerPeriodD.Location = new System.Drawing.Point(468, 286);
            usBuzzerPeriodD.Margin = new Padding(0);
            usBuzzerPeriodD.MaximumRatio = 0.95F;
            usBuzzerPeriodD.Name = "usBuzzerPeriodD";
            usBuzzerPeriodD.Padding = new Padding(1, 0, 0, 0);
            usBuzzerPeriodD.Size = new System.Drawing.Size(115, 22);
            usBuzzerPeriodD.TabIndex = 67;
            usBuzzerPeriodD.Text = "Buzzer Period [sec]";
            // 
            // usModeOfControlD
            // 
            usModeOfControlD.Alignment = StringAlignment.Near;
            usModeOfControlD.AllowNarrowSetWidth = true;
            usModeOfControlD.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usModeOfControlD.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usModeOfControlD.Font = new System.Drawing.Font("Segoe UI", 9F);
            usModeOfControlD.Location = new System.Drawing.Point(684, 162);
            usModeOfControlD.Margin = new Padding(0);
            usModeOfControlD.MaximumRatio = 0.95F;
            usModeOfControlD.Name = "usModeOfControlD";
            usModeOfControlD.Padding = new Padding(1, 0, 0, 0);
            usModeOfControlD.Size = new System.Drawing.Size(115, 22);
            usModeOfControlD.TabIndex = 56;
            usModeOfControlD.Text = "Start Mode of Control";
            // 
            // usMotorLedD
            // 
            usMotorLedD.Alignment = StringAlignment.Near;
            usMotorLedD.AllowNarrowSetWidth = true;
            usMotorLedD.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usMotorLedD.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usMotorLedD.Font = new System.Drawing.Font("Segoe UI", 9F);
            usMotorLedD.Location = new System.Drawing.Point(19, 38);
            usMotorLedD.Margin = new Padding(0);
            usMotorLedD.MaximumRatio = 0.95F;
            usMotorLedD.Name = "usMotorLedD";
            usMotorLedD.Padding = new Padding(1, 0, 0, 0);
            usMotorLedD.Size = new System.Drawing.Size(115, 22);
            usMotorLedD.TabIndex = 1;
            usMotorLedD.Text = "RUN State Display";
            // 
            // usBuzzerOnTimeD
            // 
            usBuzzerOnTimeD.Alignment = StringAlignment.Near;
            usBuzzerOnTimeD.AllowNarrowSetWidth = true;
            usBuzzerOnTimeD.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usBuzzerOnTimeD.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usBuzzerOnTimeD.Font = new System.Drawing.Font("Segoe UI", 9F);
            usBuzzerOnTimeD.Location = new System.Drawing.Point(684, 286);
            usBuzzerOnTimeD.Margin = new Padding(0);
            usBuzzerOnTimeD.MaximumRatio = 0.95F;
            usBuzzerOnTimeD.Name = "usBuzzerOnTimeD";
            usBuzzerOnTimeD.Padding = new Padding(1, 0, 0, 0);
            usBuzzerOnTimeD.Size = new System.Drawing.Size(115, 22);
            usBuzzerOnTimeD.TabIndex = 69;
            usBuzzerOnTimeD.Text = "Buzzer On time [sec]";
            // 
            // usLcdBacklightContrastD
            // 
            usLcdBacklightContrastD.Alignment = StringAlignment.Near;
            usLcdBacklightContrastD.AllowNarrowSetWidth = true;
            usLcdBacklightContrastD.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usLcdBacklightContrastD.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usLcdBacklightContrastD.Font = new System.Drawing.Font("Segoe UI", 9F);
            usLcdBacklightContrastD.Location = new System.Drawing.Point(468, 63);
            usLcdBacklightContrastD.Margin = new Padding(0);
            usLcdBacklightContrastD.MaximumRatio = 0.95F;
            usLcdBacklightContrastD.Name = "usLcdBacklightContrastD";
            usLcdBacklightContrastD.Padding = new Padding(1, 0, 0, 0);
            usLcdBacklightContrastD.Size = new System.Drawing.Size(115, 22);
            usLcdBacklightContrastD.TabIndex = 47;
            usLcdBacklightContrastD.Text = "LCD Backlight Contrast";
            // 
            // usLcdDisplayControlD
            // 
            usLcdDisplayControlD.Alignment = StringAlignment.Near;
            usLcdDisplayControlD.AllowNarrowSetWidth = true;
            usLcdDisplayControlD.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usLcdDisplayControlD.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usLcdDisplayControlD.Font = new System.Drawing.Font("Segoe UI", 9F);
            usLcdDisplayControlD.Location = new System.Drawing.Point(468, 162);
            usLcdDisplayControlD.Margin = new Padding(0);
            usLcdDisplayControlD.MaximumRatio = 0.95F;
            usLcdDisplayControlD.Name = "usLcdDisplayControlD";
            usLcdDisplayControlD.Padding = new Padding(1, 0, 0, 0);
            usLcdDisplayControlD.Size = new System.Drawing.Size(115, 22);
            usLcdDisplayControlD.TabIndex = 54;
            usLcdDisplayControlD.Text = "LCD Display Control";
            // 
            // usPageOfColumnD
            // 
            usPageOfColumnD.Alignment = StringAlignment.Near;
            usPageOfColumnD.AllowNarrowSetWidth = true;
            usPageOfColumnD.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usPageOfColumnD.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usPageOfColumnD.Font = new System.Drawing.Font("Segoe UI", 9F);
            usPageOfColumnD.Location = new System.Drawing.Point(684, 187);
            usPageOfColumnD.Margin = new Padding(0);
            usPageOfColumnD.MaximumRatio = 0.95F;
            usPageOfColumnD.Name = "usPageOfColumnD";
            usPageOfColumnD.Padding = new Padding(1, 0, 0, 0);
            usPageOfColumnD.Size = new System.Drawing.Size(115, 22);
            usPageOfColumnD.TabIndex = 60;
            usPageOfColumnD.Text = "Start Page of Column";
            // 
            // usLcdBacklightBrightnessD
            // 
            usLcdBacklightBrightnessD.Alignment = StringAlignment.Near;
            usLcdBacklightBrightnessD.AllowNarrowSetWidth = true;
            usLcdBacklightBrightnessD.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usLcdBacklightBrightnessD.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usLcdBacklightBrightnessD.Font = new System.Drawing.Font("Segoe UI", 9F);
            usLcdBacklightBrightnessD.Location = new System.Drawing.Point(684, 38);
            usLcdBacklightBrightnessD.Margin = new Padding(11, 0, 0, 0);
            usLcdBacklightBrightnessD.MaximumRatio = 0.95F;
            usLcdBacklightBrightnessD.Name = "usLcdBacklightBrightnessD";
            usLcdBacklightBrightnessD.Padding = new Padding(1, 0, 0, 0);
            usLcdBacklightBrightnessD.Size = new System.Drawing.Size(115, 22);
            usLcdBacklightBrightnessD.TabIndex = 45;
            usLcdBacklightBrightnessD.Text = "LCD Backlight Brightness";
            // 
            // usTitleRun
            // 
            usTitleRun.Alignment = StringAlignment.Near;
            usTitleRun.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            usTitleRun.LineAlignment = StringAlignment.Near;
            usTitleRun.Location = new System.Drawing.Point(10, 5);
            usTitleRun.Margin = new Padding(5);
            usTitleRun.Name = "usTitleRun";
            usTitleRun.Padding = new Padding(9, 7, 5, 0);
            usTitleRun.Size = new System.Drawing.Size(439, 64);
            usTitleRun.TabIndex = 0;
            usTitleRun.Text = "RUN State Display";
            // 
            // usTitleLed
            // 
            usTitleLed.Alignment = StringAlignment.Near;
            usTitleLed.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            usTitleLed.LineAlignment = StringAlignment.Near;
            usTitleLed.Location = new System.Drawing.Point(10, 178);
            usTitleLed.Margin = new Padding(5);
            usTitleLed.Name = "usTitleLed";
            usTitleLed.Padding = new Padding(9, 7, 5, 0);
            usTitleLed.Size = new System.Drawing.Size(439, 164);
            usTitleLed.TabIndex = 12;
            usTitleLed.Text = "Accura 2750 LED";
            // 
            // usTitlePDisp
            // 
            usTitlePDisp.Alignment = StringAlignment.Near;
            usTitlePDisp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            usTitlePDisp.LineAlignment = StringAlignment.Near;
            usTitlePDisp.Location = new System.Drawing.Point(10, 352);
            usTitlePDisp.Margin = new Padding(5);
            usTitlePDisp.Name = "usTitlePDisp";
            usTitlePDisp.Padding = new Padding(9, 7, 5, 0);
            usTitlePDisp.Size = new System.Drawing.Size(439, 89);
            usTitlePDisp.TabIndex = 33;
            usTitlePDisp.Text = "Accura 2750PC LCD Display";
            // 
            // usTitleDBuzz
            // 
            usTitleDBuzz.Alignment = StringAlignment.Near;
            usTitleDBuzz.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            usTitleDBuzz.LineAlignment = StringAlignment.Near;
            usTitleDBuzz.Location = new System.Drawing.Point(459, 228);
            usTitleDBuzz.Margin = new Padding(5);
            usTitleDBuzz.Name = "usTitleDBuzz";
            usTitleDBuzz.Padding = new Padding(9, 7, 5, 0);
            usTitleDBuzz.Size = new System.Drawing.Size(439, 89);
            usTitleDBuzz.TabIndex = 62;
            usTitleDBuzz.Text = "Accura 2750DC Buzzer";
            // 
            // usTitleDCtrl
            // 
            usTitleDCtrl.Alignment = StringAlignment.Near;
            usTitleDCtrl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            usTitleDCtrl.LineAlignment = StringAlignment.Near;
            usTitleDCtrl.Location = new System.Drawing.Point(459, 129);
            usTitleDCtrl.Margin = new Padding(5);
            usTitleDCtrl.Name = "usTitleDCtrl";
            usTitleDCtrl.Padding = new Padding(9, 7, 5, 0);
            usTitleDCtrl.Size = new System.Drawing.Size(439, 89);
            usTitleDCtrl.TabIndex = 53;
            usTitleDCtrl.Text = "Accura 2750DC LCD Display Control";
            // 
            // usTitleDDisp
            // 
            usTitleDDisp.Alignment = StringAlignment.Near;
            usTitleDDisp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            usTitleDDisp.LineAlignment = StringAlignment.Near;
            usTitleDDisp.Location = new System.Drawing.Point(459, 5);
            usTitleDDisp.Margin = new Padding(5);
            usTitleDDisp.Name = "usTitleDDisp";
            usTitleDDisp.Padding = new Padding(9, 7, 5, 0);
            usTitleDDisp.Size = new System.Drawing.Size(439, 114);
            usTitleDDisp.TabIndex = 42;
            usTitleDDisp.Text = "Accura 2750DC LCD Display";
            // 
            // ubClose
            // 
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BackColor = System.Drawing.Color.White;
            ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            ubClose.IsContents = true;
            ubClose.Location = new System.Drawing.Point(889, 5);
            ubClose.Margin = new Padding(3, 1, 1, 1);
            ubClose.Name = "ubClose";
            ubClose.Size = new System.Drawing.Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Click += UbClose_Click;
            // 
            // usTop
            // 
            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = System.Drawing.Color.White;
            usTop.BorderColor = System.Drawing.Color.White;
            usTop.BorderColorAlternative = System.Drawing.Color.White;
            usTop.Dock = DockStyle.Top;
            usTop.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            usTop.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            usTop.Location = new System.Drawing.Point(1, 1);
            usTop.Margin = new Padding(0, 0, 0, 6);
            usTop.Name = "usTop";
            usTop.Offset = new System.Drawing.Point(18, 1);
            usTop.Size = new System.Drawing.Size(908, 25);
            usTop.TabIndex = 0;
            usTop.Text = "Accura 2750";
            // 
            // UnitUISubviewDCH
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = System.Drawing.Color.FromArgb(213, 222, 235);
            Controls.Add(panel1);
            Controls.Add(ubClose);
            Controls.Add(usTop);
            Font = new System.Drawing.Font("Segoe UI", 9F);
            ForeColor = System.Drawing.SystemColors.ControlText;
            Margin = new Padding(0, 0, 0, 10);
            Name = "UnitUISubviewDCH";
            Padding = new Padding(1);
            Size = new System.Drawing.Size(910, 478);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        #endregion

        #region IView<StuffUnitUISetupWhole> Members


        /// <summary>
        /// Explicit implementation for callers holding the control as
        /// `IView&lt;StuffUnitUISetupWhole&gt;`; both accessors forward to the control's own
        /// `Visible`.
        /// </summary>
        bool IView<StuffUnitUISetupWhole>.Visible
        {
            get { return Visible; }
            set
            {
                Visible = value;
            }
        }

        #endregion
    }
}
