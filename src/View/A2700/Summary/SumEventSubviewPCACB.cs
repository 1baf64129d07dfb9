/*
 * Shows the fault and alarm state of each protection function for one monitored unit, inside a
 * WinForms user control. It does this by binding designer-made labels and shapes to the entries of
 * a SumEventWatchUnit held in _viewSource. OnLoad registers BizBinding bindings once: first the
 * header text from the unit ID, then the groups of rows. For each protection entry, small
 * formatter delegates wrapped in ProviderViaMethod turn the entry's Parameter into a text, a color
 * or a visibility flag for the matching row controls. The rows are listed in arrays of anonymous
 * records that pair each set of controls with one _viewSource member.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using System.Linq.Expressions;

using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using LanvoNix.View.A2700.Main;

namespace LanvoNix.View.A2700.Summary {
    [ToolboxItem(false)]
    public partial class SumEventSubviewPCACB : UserControl {
        /// <summary>
        /// Child controls created by the designer code. The usName* labels title a protection row,
        /// and the usFaultFunc/Count/Occur and usAlarmFunc/Count/Occur shapes hold its function
        /// state, counter and occurrence marker; InitializeBindingProtection pairs them by hand in
        /// its tables, so a renamed field must also be changed in its table entry.
        /// </summary>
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
        private UserShape usFaultOccurLtocr;
        private UserShape usFaultCountLtocr;
        private UserShape usFaultFuncLtocr;
        private UserLabel usNameLtocr;

        /// <summary>
        /// Header pattern whose {0} slot receives the unit ID; TEXT_ALL is passed alongside it to
        /// the same ProviderViaFormat in OnLoad.
        /// </summary>
        private static readonly string FORMAT_A2750 = "Accura 2750PC-ACB[ ID:{0} ]";
        private static readonly string TEXT_ALL = "All";
        /// <summary>
        /// One watch unit per control instance; it is readonly and every binding registered in
        /// OnLoad takes its members, so all rows of this view follow the same unit.
        /// </summary>
        private readonly SumEventWatchUnit _viewSource = new SumEventWatchUnit();
        private IContainer components = null;

        /// <summary>
        /// Stored only in this field: the setter does not forward the value to
        /// _viewSource.SubunitID, which is what the header binding in OnLoad reads.
        /// </summary>
        private ushort _subunitId = 0;
        public ushort SubunitID {
            get { return _subunitId; }
            set { _subunitId = value; }
        }

        /// <summary>
        /// Builds the child controls only; no binding exists until OnLoad runs, so before the first
        /// load the controls show their designer values.
        /// </summary>
        public SumEventSubviewPCACB() {
            InitializeComponent();
        }

        /// <summary>
        /// Registers all bindings once when the control is first loaded, before base.OnLoad raises
        /// the Load event, so any Load handler already sees bound controls.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Header binding: usTop.Text follows the Parameter of _viewSource.SubunitID through
            // SkipCompare and a ProviderViaFormat built from FORMAT_A2750 and TEXT_ALL. For
            // example, an ID of 5 fills the {0} slot with 5. The trailing arguments give the
            // caption "Unit ID" and the values false, -1 and false.
            BizBinding.AddBindingsAlter(usTop, _viewSource.SubunitID, c => c.Text, i => i.Parameter,
                SkipCompare.From(new ProviderViaFormat(FORMAT_A2750, TEXT_ALL)), false, "Unit ID", -1, false);

            // The row groups are bound one after another, and each method adds its own bindings
            // against the same _viewSource.
            InitializeBindingProtection();
            InitializeBindingErrorCheck();
            InitializeBindingOperationLimit();
            InitializeBindingExternal();

            base.OnLoad(e);
        }

        /// <summary>
        /// Binds the protection rows in three passes: the name labels' colors, then the fault
        /// columns, then the alarm columns. Each pass walks an array of anonymous records, so
        /// adding a protection means adding one entry that names its controls and its _viewSource
        /// member.
        /// </summary>
        private void InitializeBindingProtection() {
            // Occurrence fill colors given as RGB: red for faults and orange for alarms, each
            // paired with white as the second choice handed to the occurrence handler.
            var red = Color.FromArgb(192, 80, 77);
            var orange = Color.FromArgb(237, 125, 49);
            var white = Color.White;

            // Text colors for an enabled and a disabled function, shared by the name labels and by
            // the function shapes of both fault and alarm rows.
            var colorEnable = _Constants.ColorEnabled;
            var colorDisable = _Constants.ColorDisabled;

            // Thirteen name labels, each paired with the _viewSource entry whose Parameter decides
            // its text color.
            var targetTitles = new[] {
                new { Title = usNameThr, Target = _viewSource.Thr },
                new { Title = usNameOcr, Target = _viewSource.Ocr },
                new { Title = usNamePocr, Target = _viewSource.Pocr },
                new { Title = usNamePsr, Target = _viewSource.Psr },
                new { Title = usNameUbcr, Target = _viewSource.Ubcr },
                new { Title = usNameJam, Target = _viewSource.Jam },
                new { Title = usNameLsr, Target = _viewSource.Lsr },
                new { Title = usNameGrzct, Target = _viewSource.GrZct },
                new { Title = usNameGrct, Target = _viewSource.GrCt },
                new { Title = usNameUcr, Target = _viewSource.Ucr },
                new { Title = usNameMcs, Target = _viewSource.Mcs },
                new { Title = usNameIocr, Target = _viewSource.Iocr },
                new { Title = usNameLtocr, Target = _viewSource.Ltocr },
            };

            // A single provider is built and reused for every label; its formatter chooses between
            // colorEnable and colorDisable from the value v it receives.
            var lv = new ProviderViaMethod(null, v => FormatHandler_ProtectionFunc(v, colorEnable, colorDisable));

            foreach (var t in targetTitles) {
                BizBinding.AddBinding2(t.Title, t.Target, c => c.ForeColor, i => i.Parameter, lv);
            }

            // Fault rows: for each protection, the function shape, the counter shape and the
            // occurrence marker are all bound to the same entry. The same thirteen entries as the
            // name labels appear here.
            var faultInfo = new[] {
                new {
                    Func = usFaultFuncThr, Count = usFaultCountThr, Occur = usFaultOccurThr, Target = _viewSource.Thr,
                },
                new {
                    Func = usFaultFuncOcr, Count = usFaultCountOcr, Occur = usFaultOccurOcr, Target = _viewSource.Ocr,
                },
                new {
                    Func = usFaultFuncPocr, Count = usFaultCountPocr, Occur = usFaultOccurPocr, Target = _viewSource.Pocr,
                },
                new {
                    Func = usFaultFuncPsr, Count = usFaultCountPsr, Occur = usFaultOccurPsr, Target = _viewSource.Psr,
                },
                new {
                    Func = usFaultFuncUbcr, Count = usFaultCountUbcr, Occur = usFaultOccurUbcr, Target = _viewSource.Ubcr,
                },
                new {
                    Func = usFaultFuncJam, Count = usFaultCountJam, Occur = usFaultOccurJam, Target = _viewSource.Jam,
                },
                new {
                    Func = usFaultFuncLsr, Count = usFaultCountLsr, Occur = usFaultOccurLsr, Target = _viewSource.Lsr,
                },
                new {
                    Func = usFaultFuncGrzct, Count = usFaultCountGrzct, Occur = usFaultOccurGrzct, Target = _viewSource.GrZct,
                },
                new {
                    Func = usFaultFuncGrct, Count = usFaultCountGrct, Occur = usFaultOccurGrct, Target = _viewSource.GrCt,
                },
                new {
                    Func = usFaultFuncUcr, Count = usFaultCountUcr, Occur = usFaultOccurUcr, Target = _viewSource.Ucr,
                },
                new {
                    Func = usFaultFuncMcs, Count = usFaultCountMcs, Occur = usFaultOccurMcs, Target = _viewSource.Mcs,
                },
                new {
                    Func = usFaultFuncIocr, Count = usFaultCountIocr, Occur = usFaultOccurIocr, Target = _viewSource.Iocr,
                },
                new {
                    Func = usFaultFuncLtocr, Count = usFaultCountLtocr, Occur = usFaultOccurLtocr, Target = _viewSource.Ltocr,
                },
            };

            // These three providers call the same FormatHandler_FaultFunc with the enabled option
            // first and the disabled option second, in string, color and bool form. One entry
            // value therefore drives the function text, its color and the marker's visibility.
            var lvFunc = new ProviderViaMethod(null, v => FormatHandler_FaultFunc(v, "Fault", "Disable"));
            var lvFuncColor = new ProviderViaMethod(null, v => FormatHandler_FaultFunc(v, colorEnable, colorDisable));
            var lvFuncVisible = new ProviderViaMethod(null, v => FormatHandler_FaultFunc(v, true, false));

            var lvCount = new ProviderViaMethod(null, FormatHandler_FaultCount);
            // The marker fill is chosen by FormatHandler_FaultOccurence between red and white from
            // the same entry value.
            var lvOccur = new ProviderViaMethod(null, v => FormatHandler_FaultOccurence(v, red, white));

            // Five bindings per row. The Func and Occur shapes each get two properties bound from
            // the same Parameter, and the providers are shared across all rows instead of being
            // built per row.
            foreach (var i in faultInfo) {
                BizBinding.AddBinding2(i.Func, i.Target, c => c.Text, j => j.Parameter, lvFunc);
                BizBinding.AddBinding2(i.Func, i.Target, c => c.ForeColor, j => j.Parameter, lvFuncColor);

                BizBinding.AddBinding2(i.Count, i.Target, c => c.Text, j => j.Parameter, lvCount);

                BizBinding.AddBinding2(i.Occur, i.Target, c => c.BackColor, j => j.Parameter, lvOccur);
                // The marker's visibility uses the function-state handler, not the occurrence
                // handler, so whether the marker shows follows the function setting while its fill
                // follows the occurrence.
                BizBinding.AddBinding2(i.Occur, i.Target, c => c.Visible, j => j.Parameter, lvFuncVisible);
            }

            // Alarm rows cover nine of the protections, each with the same three kinds of shapes
            // as a fault row.
            var alarmInfo = new[] {
                new {
                    Func = usAlarmFuncThr, Count = usAlarmCountThr, Occur = usAlarmOccurThr, Target = _viewSource.Thr,
                },
                new {
                    Func = usAlarmFuncOcr, Count = usAlarmCountOcr, Occur = usAlarmOccurOcr, Target = _viewSource.Ocr,
                },
                new {
                    Func = usAlarmFuncPocr, Count = usAlarmCountPocr, Occur = usAlarmOccurPocr, Target = _viewSource.Pocr,
                },
                new {
                    Func = usAlarmFuncUbcr, Count = usAlarmCountUbcr, Occur = usAlarmOccurUbcr, Target = _viewSource.Ubcr,
                },
                new {
                    Func = usAlarmFuncJam, Count = usAlarmCountJam, Occur = usAlarmOccurJam, Target = _viewSource.Jam,
                },
                new {
                    Func = usAlarmFuncLsr, Count = usAlarmCountLsr, Occur = usAlarmOccurLsr, Target = _viewSource.Lsr,
                },
                new {
                    Func = usAlarmFuncGrzct, Count = usAlarmCountGrzct, Occur = usAlarmOccurGrzct, Target = _viewSource.GrZct,
                },
                new {
                    Func = usAlarmFuncGrct, Count = usAlarmCountGrct, Occur = usAlarmOccurGrct, Target = _viewSource.GrCt,
                },
                new {
                    Func = usAlarmFuncUcr, Count = usAlarmCountUcr, Occur = usAlarmOccurUcr, Target = _viewSource.Ucr,
                },
            };

            // The alarm function takes three options per aspect. Both "Alarm" and "L.Alarm" line
            // up with colorEnable and a visible marker, while only the third option, "Disable",
            // lines up with colorDisable and a hidden marker.
            var lvAlarmFunc = new ProviderViaMethod(null, v => FormatHandler_AlarmFunc(v, "Alarm", "L.Alarm", "Disable"));
            var lvAlarmFuncColor = new ProviderViaMethod(null, v => FormatHandler_AlarmFunc(v, colorEnable, colorEnable, colorDisable));
            var lvAlarmFuncVisible = new ProviderViaMethod(null, v => FormatHandler_AlarmFunc(v, true, true, false));

            var lvAlarmCount = new ProviderViaMethod(null, FormatHandler_AlarmCount);
            // Alarm occurrence is filled orange instead of red, with the same white second choice
            // as the fault rows.
            var lvAlarmOccur = new ProviderViaMethod(null, v => FormatHandler_AlarmOccurence(v, orange, white));

            // Same five bindings per row as the fault loop, using the alarm providers.
            foreach (var i in alarmInfo) {
                BizBinding.AddBinding2(i.Func, i.Target, c => c.Text, j => j.Parameter, lvAlarmFunc);
                BizBinding.AddBinding2(i.Func, i.Target, c => c.ForeColor, j => j.Parameter, lvAlarmFuncColor);

                BizBinding.AddBinding2(i.Count, i.Target, c => c.Text, j => j.Parameter, lvAlarmCount);

                BizBinding.AddBinding2(i.Occur, i.Target, c => c.BackColor, j => j.Parameter, lvAlarmOccur);
                BizBinding.AddBinding2(i.Occur, i.Target, c => c.Visible, j => j.Parameter, lvAlarmFuncVisible);
            }
        }
    }
}
