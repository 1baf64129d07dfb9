/*
 * Shows a per-unit summary of protection events as a grid of labels and shapes, each kept in step
 * with a SumEventWatchUnit data source through BizBinding. The constructor only builds the
 * controls, and OnLoad registers all bindings: first the header title bound to the unit ID, then
 * the protection, error-check, operation-limit and external groups. In the protection group, each
 * of twelve items supplies one XObject that drives a name label and a fault row; ten of them also
 * drive an alarm row. Each row has a function cell, a count cell and an occurrence shape, whose
 * text, colors and visibility come from shared ProviderViaMethod formatters.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using LanvoNix.View.A2700.Main;

namespace LanvoNix.View.A2700.Summary
{
    [ToolboxItem(false)]
    public partial class SumEventSubviewPC : UserControl
    {
        private UserButtonExit ubClose;
        private UserLabel usNameUcr;
        private UserLabel usNameGrct;
        private UserLabel usNameGrzct;
        private UserLabel usNameLsr;
        private UserLabel usNameJam;
        private UserLabel usNameUbcr;
        private UserLabel usNamePsr;
        private UserLabel usNamePocr;
        private UserLabel usNameOcr;
        private UserLabel usNameThr;
        private UserMenuTitle usTop;
        private Panel panel1;
        private UserGroupLabel usTitle3;
        private UserShape usFaultFuncGrct;
        private UserShape usFaultFuncLsr;
        private UserShape usFaultFuncUbcr;
        private UserShape usFaultFuncPocr;
        private UserShape usAlarmFuncThr;
        private UserShape usFaultFuncThr;
        private UserShape usFaultCountUcr;
        private UserShape usFaultCountGrct;
        private UserShape usFaultCountGrzct;
        private UserShape usFaultCountLsr;
        private UserShape usFaultCountJam;
        private UserShape usFaultFuncUcr;
        private UserShape usFaultCountUbcr;
        private UserShape usFaultFuncGrzct;
        private UserShape usFaultCountPsr;
        private UserShape usFaultFuncJam;
        private UserShape usFaultCountPocr;
        private UserShape usFaultFuncPsr;
        private UserShape usFaultCountOcr;
        private UserShape usFaultFuncOcr;
        private UserShape usFaultCountThr;
        private UserShape usAlarmFuncUcr;
        private UserShape usAlarmFuncGrct;
        private UserShape usAlarmFuncGrzct;
        private UserShape usAlarmFuncJam;
        private UserShape usAlarmFuncUbcr;
        private UserShape usAlarmFuncPocr;
        private UserShape usAlarmCountUcr;
        private UserShape usAlarmCountGrct;
        private UserShape usAlarmCountGrzct;
        private UserShape usAlarmCountJam;
        private UserShape usAlarmCountUbcr;
        private UserShape usAlarmCountPocr;
        private UserShape usAlarmCountOcr;
        private UserShape usAlarmCountThr;
        private UserShape usAlarmFuncOcr;
        private UserShape usAlarmCount;
        private UserShape usAlarmFunc;
        private UserShape usFaultCount;
        private UserShape usFaultFunc;
        private UserShape usFaultOccurUcr;
        private UserShape usFaultOccurGrct;
        private UserShape usFaultOccurGrzct;
        private UserShape usFaultOccurLsr;
        private UserShape usFaultOccurJam;
        private UserShape usFaultOccurUbcr;
        private UserShape usFaultOccurPsr;
        private UserShape usFaultOccurPocr;
        private UserShape usFaultOccurOcr;
        private UserShape usAlarmOccurUcr;
        private UserShape usAlarmOccurGrct;
        private UserShape usAlarmOccurGrzct;
        private UserShape usAlarmOccurJam;
        private UserShape usAlarmOccurUbcr;
        private UserShape usAlarmOccurPocr;
        private UserShape usAlarmOccurOcr;
        private UserShape usAlarmOccurThr;
        private UserShape usFaultOccurThr;
        private UserShape usAlarmOccurStopCheckBack;
        private UserShape usAlarmOccurStopCommandCheck;
        private UserShape usAlarmOccurRunCheckBack;
        private UserShape usAlarmOccurStartCommandCheck;
        private UserShape usAlarmFuncStopCheckBack;
        private UserShape usAlarmFuncStopCommandCheck;
        private UserShape usAlarmCountStopCheckBack;
        private UserShape usAlarmCountStopCommandCheck;
        private UserShape usAlarmCountRunCheckBack;
        private UserShape usAlarmCountStartCommandCheck;
        private UserShape userShape1;
        private UserShape usAlarmFuncRunCheckBack;
        private UserShape usAlarmFuncStartCommandCheck;
        private UserShape userShape2;
        private UserLabel usNameStopCommandCheck;
        private UserLabel usNameRunCheckBack;
        private UserLabel usNameStartCommandCheck;
        private UserLabel usNameStopCheckBack;
        private UserGroupLabel usTitle2;
        private UserLabel usNameOperTimeLimit;
        private UserGroupLabel usTitle1;
        private UserShape usAlarmFuncOperTimeLimit;
        private UserShape userShape4;
        private UserShape usAlarmFuncAvgStartTimeLimit;
        private UserShape usAlarmFuncAvgStartCurrLimit;
        private UserShape usAlarmFuncStartsCountLimit;
        private UserShape usAlarmFuncNonOperTimeLimit;
        private UserLabel usNameAvgStartTimeLimit;
        private UserLabel usNameAvgStartCurrLimit;
        private UserLabel usNameStartsCountLimit;
        private UserLabel usNameNonOperTimeLimit;
        private UserShape usAlarmOccurAvgStartTimeLimit;
        private UserShape usAlarmOccurAvgStartCurrLimit;
        private UserShape usAlarmOccurStartsCountLimit;
        private UserShape usAlarmOccurNonOperTimeLimit;
        private UserShape usAlarmOccurOperTimeLimit;
        private UserShape usFaultOccurMccb;
        private UserShape usFaultFuncMccb;
        private UserShape userShape6;
        private UserLabel usNameMccb;
        private UserGroupLabel usTitle4;
        private UserShape usAlarmOccurLsr;
        private UserShape usAlarmFuncLsr;
        private UserShape usAlarmCountLsr;
        private UserShape usAlarmOccurExtern;
        private UserShape usAlarmFuncExtern;
        private UserLabel usNameExtern;
        private UserShape usFaultOccurIocr;
        private UserShape usFaultOccurMcs;
        private UserShape usFaultCountIocr;
        private UserShape usFaultCountMcs;
        private UserShape usFaultFuncIocr;
        private UserShape usFaultFuncMcs;
        private UserLabel usNameIocr;
        private UserLabel usNameMcs;
        private UserShape usFaultOccurInvFault2;
        private UserShape usFaultOccurInvFault1;
        private UserShape usFaultOccurInvMccb;
        private UserShape usFaultFuncInvFault2;
        private UserShape usFaultFuncInvFault1;
        private UserShape usFaultFuncInvMccb;
        private UserLabel usNameInvFault2;
        private UserLabel usNameInvFault1;
        private UserLabel usNameInvMccb;
        private UserShape usAlarmOccurIocr;
        private UserShape usAlarmCountIocr;
        private UserShape usAlarmFuncIocr;

        /// <summary>
        /// Header text pattern, where {0} is a composite-format placeholder; string.Format with 3
        /// would give "Accura 2750[ ID:3 ]".
        /// </summary>
        static readonly string FORMAT_A2750 = "Accura 2750[ ID:{0} ]";
        /// <summary>
        /// Passed as the second argument to the header's ProviderViaFormat together with
        /// FORMAT_A2750.
        /// </summary>
        static readonly string TEXT_ALL = "All";
        // 내부 변수
        private readonly SumEventWatchUnit _viewSource = new SumEventWatchUnit();
        /// <summary>
        /// Header formatter; OnLoad wraps it with SkipCompare.From rather than binding it directly.
        /// </summary>
        private readonly ProviderViaFormat _prop = new ProviderViaFormat(FORMAT_A2750, TEXT_ALL);
        private IContainer components = null;

        // 프로퍼티
        public ushort SubunitID { get; set; }
        public ModuleTypeP ModuleTypeP { get; set; }

        public SumEventSubviewPC()
        {
            // Creates the controls behind the fields above; OnLoad binds to these fields, so they
            // must exist before the control loads.
            InitializeComponent();
        }

        /// <summary>
        /// Registers every binding at load time rather than in the constructor, when all designer
        /// controls are already in place.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            // Binds usTop.Text to the SubunitID parameter of the watch unit through the header
            // formatter; the trailing arguments are passed to BizBinding as they stand.
            BizBinding.AddBindingsAlter(usTop, _viewSource.SubunitID, c => c.Text, i => i.Parameter, SkipCompare.From(_prop), false, "Unit ID", -1, false);
            // Each group registers its bindings against the same _viewSource instance, so all
            // cells follow one data source.
            InitializeBindingProtection();
            InitializeBindingErrorCheck();
            InitializeBindingOperationLimit();
            InitializeBindingExternal();
            // Runs after the bindings are registered, so handlers of the Load event raised here
            // see controls that are already bound.
            base.OnLoad(e);
        }

        /// <summary>
        /// Wires the protection section: name label colors, then the five-binding fault rows, then
        /// the five-binding alarm rows, all keyed by the same XObject per protection item.
        /// </summary>
        private void InitializeBindingProtection()
        {
            // Red is handed to the fault occurrence formatter and orange to the alarm occurrence
            // formatter, each paired with white as the other choice.
            Color red = Color.FromArgb(192, 80, 77);
            Color orange = Color.FromArgb(237, 125, 49);
            Color white = Color.White;
            // Enabled and disabled colors are shared by the label, fault and alarm formatters so
            // one item's function state colors all its cells alike.
            Color colorEnable = _Constants.ColorEnabled;
            Color colorDisable = _Constants.ColorDisabled;

            // Twelve items; each entry pairs a name label with the XObject whose parameter sets
            // that label's color.
            Binding<UserLabel, XObject>[] labels = new Binding<UserLabel, XObject>[]
            {
                new Binding<UserLabel, XObject>(usNameThr, _viewSource.Thr),
                new Binding<UserLabel, XObject>(usNameOcr, _viewSource.Ocr),
                new Binding<UserLabel, XObject>(usNamePocr, _viewSource.Pocr),
                new Binding<UserLabel, XObject>(usNamePsr, _viewSource.Psr),
                new Binding<UserLabel, XObject>(usNameUbcr, _viewSource.Ubcr),
                new Binding<UserLabel, XObject>(usNameJam, _viewSource.Jam),
                new Binding<UserLabel, XObject>(usNameLsr, _viewSource.Lsr),
                new Binding<UserLabel, XObject>(usNameGrzct, _viewSource.GrZct),
                new Binding<UserLabel, XObject>(usNameGrct, _viewSource.GrCt),
                new Binding<UserLabel, XObject>(usNameUcr, _viewSource.Ucr),
                new Binding<UserLabel, XObject>(usNameMcs, _viewSource.Mcs),
                new Binding<UserLabel, XObject>(usNameIocr, _viewSource.Iocr),
            };
            // One formatter instance serves all twelve labels; the lambda captures the enable and
            // disable colors and passes both to FormatHandler_ProtectionFunc.
            ProviderViaMethod labelColor = new ProviderViaMethod(null, v => FormatHandler_ProtectionFunc(v, colorEnable, colorDisable));
            foreach (Binding<UserLabel, XObject> label in labels)
            {
                // Binds the label's ForeColor to the item's Parameter, so the label color follows
                // the parameter value.
                BizBinding.AddBinding2(label.Title, label.Target, c => c.ForeColor, i => i.Parameter, labelColor);
            }

            // Fault rows for the same twelve items as the labels; each entry groups the Func,
            // Count and Occur shapes with that item's XObject.
            Binding<UserShape, UserShape, UserShape, XObject>[] faults = new Binding<UserShape, UserShape, UserShape, XObject>[]
            {
                new Binding<UserShape, UserShape, UserShape, XObject>(usFaultFuncThr, usFaultCountThr, usFaultOccurThr, _viewSource.Thr),
                new Binding<UserShape, UserShape, UserShape, XObject>(usFaultFuncOcr, usFaultCountOcr, usFaultOccurOcr, _viewSource.Ocr),
                new Binding<UserShape, UserShape, UserShape, XObject>(usFaultFuncPocr, usFaultCountPocr, usFaultOccurPocr, _viewSource.Pocr),
                new Binding<UserShape, UserShape, UserShape, XObject>(usFaultFuncPsr, usFaultCountPsr, usFaultOccurPsr, _viewSource.Psr),
                new Binding<UserShape, UserShape, UserShape, XObject>(usFaultFuncUbcr, usFaultCountUbcr, usFaultOccurUbcr, _viewSource.Ubcr),
                new Binding<UserShape, UserShape, UserShape, XObject>(usFaultFuncJam, usFaultCountJam, usFaultOccurJam, _viewSource.Jam),
                new Binding<UserShape, UserShape, UserShape, XObject>(usFaultFuncLsr, usFaultCountLsr, usFaultOccurLsr, _viewSource.Lsr),
                new Binding<UserShape, UserShape, UserShape, XObject>(usFaultFuncGrzct, usFaultCountGrzct, usFaultOccurGrzct, _viewSource.GrZct),
                new Binding<UserShape, UserShape, UserShape, XObject>(usFaultFuncGrct, usFaultCountGrct, usFaultOccurGrct, _viewSource.GrCt),
                new Binding<UserShape, UserShape, UserShape, XObject>(usFaultFuncUcr, usFaultCountUcr, usFaultOccurUcr, _viewSource.Ucr),
                new Binding<UserShape, UserShape, UserShape, XObject>(usFaultFuncMcs, usFaultCountMcs, usFaultOccurMcs, _viewSource.Mcs),
                new Binding<UserShape, UserShape, UserShape, XObject>(usFaultFuncIocr, usFaultCountIocr, usFaultOccurIocr, _viewSource.Iocr),
            };
            // The same FormatHandler_FaultFunc is called with three pairs of choices, so text,
            // color and visibility are picked from one parameter: the first value of each pair
            // goes with "Fault", the second with "Disable".
            ProviderViaMethod faultFuncText = new ProviderViaMethod(null, v => FormatHandler_FaultFunc(v, "Fault", "Disable"));
            ProviderViaMethod faultFuncColor = new ProviderViaMethod(null, v => FormatHandler_FaultFunc(v, colorEnable, colorDisable));
            // Because the occurrence shape gets false in the same position where the text gets
            // "Disable", the occurrence cell is shown only when the function text reads "Fault".
            ProviderViaMethod faultOccurVisible = new ProviderViaMethod(null, v => FormatHandler_FaultFunc(v, true, false));
            // Count formatter is passed as a method group since it needs no extra choices.
            ProviderViaMethod faultCount = new ProviderViaMethod(null, FormatHandler_FaultCount);
            // Occurrence background uses a separate handler, so color reflects the occurrence
            // state while visibility reflects the function state.
            ProviderViaMethod faultOccurColor = new ProviderViaMethod(null, v => FormatHandler_FaultOccurence(v, red, white));
            foreach (Binding<UserShape, UserShape, UserShape, XObject> fault in faults)
            {
                // Each fault row gets five bindings: function text and color, count text,
                // occurrence back color and occurrence visibility, all from the same Parameter.
                BizBinding.AddBinding2(fault.Func, fault.Target, c => c.Text, i => i.Parameter, faultFuncText);
                BizBinding.AddBinding2(fault.Func, fault.Target, c => c.ForeColor, i => i.Parameter, faultFuncColor);
                BizBinding.AddBinding2(fault.Count, fault.Target, c => c.Text, i => i.Parameter, faultCount);
                BizBinding.AddBinding2(fault.Occur, fault.Target, c => c.BackColor, i => i.Parameter, faultOccurColor);
                // Visibility is bound after back color; both read the same parameter, so a hidden
                // cell still carries its latest color when it reappears.
                BizBinding.AddBinding2(fault.Occur, fault.Target, c => c.Visible, i => i.Parameter, faultOccurVisible);
            }

            // Ten alarm rows: Psr and Mcs have fault rows and labels but no alarm entry, so their
            // alarm cells get no bindings here.
            Binding<UserShape, UserShape, UserShape, XObject>[] alarms = new Binding<UserShape, UserShape, UserShape, XObject>[]
            {
                new Binding<UserShape, UserShape, UserShape, XObject>(usAlarmFuncThr, usAlarmCountThr, usAlarmOccurThr, _viewSource.Thr),
                new Binding<UserShape, UserShape, UserShape, XObject>(usAlarmFuncOcr, usAlarmCountOcr, usAlarmOccurOcr, _viewSource.Ocr),
                new Binding<UserShape, UserShape, UserShape, XObject>(usAlarmFuncPocr, usAlarmCountPocr, usAlarmOccurPocr, _viewSource.Pocr),
                new Binding<UserShape, UserShape, UserShape, XObject>(usAlarmFuncUbcr, usAlarmCountUbcr, usAlarmOccurUbcr, _viewSource.Ubcr),
                new Binding<UserShape, UserShape, UserShape, XObject>(usAlarmFuncJam, usAlarmCountJam, usAlarmOccurJam, _viewSource.Jam),
                new Binding<UserShape, UserShape, UserShape, XObject>(usAlarmFuncLsr, usAlarmCountLsr, usAlarmOccurLsr, _viewSource.Lsr),
                new Binding<UserShape, UserShape, UserShape, XObject>(usAlarmFuncGrzct, usAlarmCountGrzct, usAlarmOccurGrzct, _viewSource.GrZct),
                new Binding<UserShape, UserShape, UserShape, XObject>(usAlarmFuncGrct, usAlarmCountGrct, usAlarmOccurGrct, _viewSource.GrCt),
                new Binding<UserShape, UserShape, UserShape, XObject>(usAlarmFuncUcr, usAlarmCountUcr, usAlarmOccurUcr, _viewSource.Ucr),
                new Binding<UserShape, UserShape, UserShape, XObject>(usAlarmFuncIocr, usAlarmCountIocr, usAlarmOccurIocr, _viewSource.Iocr),
            };
            // The alarm function formatter takes three choices instead of two: "Alarm", "L.Alarm"
            // and "Disable".
            ProviderViaMethod alarmFuncText = new ProviderViaMethod(null, v => FormatHandler_AlarmFunc(v, "Alarm", "L.Alarm", "Disable"));
            // Both of the first two alarm states get colorEnable, so "Alarm" and "L.Alarm" look
            // alike and only "Disable" gets colorDisable.
            ProviderViaMethod alarmFuncColor = new ProviderViaMethod(null, v => FormatHandler_AlarmFunc(v, colorEnable, colorEnable, colorDisable));
            // Likewise the occurrence shape is visible for either alarm state and hidden only in
            // the position that reads "Disable".
            ProviderViaMethod alarmOccurVisible = new ProviderViaMethod(null, v => FormatHandler_AlarmFunc(v, true, true, false));
            ProviderViaMethod alarmCount = new ProviderViaMethod(null, FormatHandler_AlarmCount);
            // Alarm occurrences use orange rather than red, so a raised alarm can be told apart
            // from a raised fault on the same item.
            ProviderViaMethod alarmOccurColor = new ProviderViaMethod(null, v => FormatHandler_AlarmOccurence(v, orange, white));
            foreach (Binding<UserShape, UserShape, UserShape, XObject> alarm in alarms)
            {
                // Same five bindings as a fault row, with the alarm formatters in place of the
                // fault ones.
                BizBinding.AddBinding2(alarm.Func, alarm.Target, c => c.Text, i => i.Parameter, alarmFuncText);
                BizBinding.AddBinding2(alarm.Func, alarm.Target, c => c.ForeColor, i => i.Parameter, alarmFuncColor);
                BizBinding.AddBinding2(alarm.Count, alarm.Target, c => c.Text, i => i.Parameter, alarmCount);
                BizBinding.AddBinding2(alarm.Occur, alarm.Target, c => c.BackColor, i => i.Parameter, alarmOccurColor);
                BizBinding.AddBinding2(alarm.Occur, alarm.Target, c => c.Visible, i => i.Parameter, alarmOccurVisible);
            }
        }
    }
}
