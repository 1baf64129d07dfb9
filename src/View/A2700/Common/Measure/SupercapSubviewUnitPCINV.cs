/*
 * Shows supercapacitor readings for two module groups, PC and INV/VOL: initial and latest
 * capacitance and operation time, each with a paired time. The private SupercapWatchUnit model is
 * the single source every display control reads from. OnLoad wires each control to a model
 * property, Apply pushes incoming device data into that same model, and RenewTimezoneOffset swaps
 * the time converter on the model's date values and redraws them. Bindings exist only after
 * OnLoad, so a call to Apply before the control loads updates the model but no control is bound to
 * it yet.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Common.Measure
{
    /// <summary>슈퍼캐패시터 부속 모듈 정보 화면 컨트롤 - PC/INV/VOL 모듈 공용</summary>
    [ToolboxItem(false)]
    public partial class SupercapSubviewUnitPCINV : UserControl
    {
        /// <summary>이 컨트롤이 표시할 정보를 제공하는 모델</summary>
        private SupercapWatchUnit _viewSource = new SupercapWatchUnit();

        /// <summary><see cref="SupercapWatchUnit.SubunitID"/></summary>
        public ushort SubunitID { get; set; }

        public SupercapSubviewUnitPCINV()
        {
            // Builds only the static layout; no model property is bound here.
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // 데이터 바인딩 설정

            // 상수 표시
            this.usValueInitP.AddBindings(this._viewSource.ValueInitP, _ConstantsMeas.ExprUpper);
            // First pass binds each measured value with ExprUpper; the designer splits these
            // controls in half with PortionArea 0.5, so the value sits in one half.
            this.usValueLateP.AddBindings(this._viewSource.ValueLateP, _ConstantsMeas.ExprUpper);
            this.usValueInitINV.AddBindings(this._viewSource.ValueInitINV, _ConstantsMeas.ExprUpper);
            this.usValueLateINV.AddBindings(this._viewSource.ValueLateINV, _ConstantsMeas.ExprUpper);
            this.usOperTimeInitP.AddBindings(this._viewSource.OperTimeInitP, _ConstantsMeas.ExprUpper);
            this.usOperTimeLateP.AddBindings(this._viewSource.OperTimeLateP, _ConstantsMeas.ExprUpper);
            this.usOperTimeInitINV.AddBindings(this._viewSource.OperTimeInitINV, _ConstantsMeas.ExprUpper);
            this.usOperTimeLateINV.AddBindings(this._viewSource.OperTimeLateINV, _ConstantsMeas.ExprUpper);

            // Second pass binds the matching _Time property with ExprLower to the same control, so
            // each cell carries a value and its time together; the pairing relies on using the
            // same control in both passes.
            this.usValueInitP.AddBindings(this._viewSource.ValueInitP_Time, _ConstantsMeas.ExprLower);
            this.usValueLateP.AddBindings(this._viewSource.ValueLateP_Time, _ConstantsMeas.ExprLower);
            this.usValueInitINV.AddBindings(this._viewSource.ValueInitINV_Time, _ConstantsMeas.ExprLower);
            this.usValueLateINV.AddBindings(this._viewSource.ValueLateINV_Time, _ConstantsMeas.ExprLower);
            this.usOperTimeInitP.AddBindings(this._viewSource.OperTimeInitP_Time, _ConstantsMeas.ExprLower);
            this.usOperTimeLateP.AddBindings(this._viewSource.OperTimeLateP_Time, _ConstantsMeas.ExprLower);
            this.usOperTimeInitINV.AddBindings(this._viewSource.OperTimeInitINV_Time, _ConstantsMeas.ExprLower);
            this.usOperTimeLateINV.AddBindings(this._viewSource.OperTimeLateINV_Time, _ConstantsMeas.ExprLower);

            // 테스트 장비명
            var titleProvider = new ProviderViaFormat("Accura 2750 [{0}]", null);
            // The header text is rebuilt from the model's SubunitID through the format string,
            // e.g. a parameter of 3 gives "Accura 2750 [3]", replacing the designer's plain text.
            this.usTop.AddBindingsAlter(this._viewSource.SubunitID,
                c => c.Text,
                i => i.Parameter,
                titleProvider);

            // 슈퍼캐패시터 부속 모듈 종류
            this.usTitleSupercapPC.AddBindings(this._viewSource.ModuleTypeP, _ConstantsMeas.ExprGroup,
                ProviderViaFormatT.FromFormatter(Modbus.A2700.Unit.ModuleTypeP.PC,
                    f => string.Format("A2750{0} Super Capacitor",
                        Modbus.A2700.Unit.StuffUnitInfoPEx.ToDisplayString(f))));
            // The group caption comes from the module type via ToDisplayString, so the designer's
            // fixed caption is only a placeholder.
            this.usTitleSupercapINV.AddBindings(this._viewSource.ModuleTypeINV, _ConstantsMeas.ExprGroup,
                ProviderViaFormatT.FromFormatter(Modbus.A2700.Unit.ModuleTypeINV.INV,
                    f => string.Format("A2750{0} Super Capacitor",
                        Modbus.A2700.Unit.StuffUnitInfoINVEx.ToDisplayString(f))));

            // Called last so that any Load handler runs with the bindings already in place.
            base.OnLoad(e);
        }

        /// <summary>부속 모듈 정보를 표시한다.</summary>
        public void Apply(Modbus.A2700.Unit.StuffUnitSupercapData data)
        {
            // The title binding reads the model's SubunitID, not this public property, so both
            // must be updated.
            this.SubunitID = data.SubunitID;

            this._viewSource.ApplyChanges(data);
        }

        /// <summary>시간 옵셋 갱신을 처리한다.</summary>
        public void RenewTimezoneOffset(Modbus.ITimeConverter timeConverter)
        {
            // 날짜/시간 Presenter 인스턴스의 속성을 모두 탐색한다.
            var objTimeValues = this._viewSource.GetType()
                .GetProperties()
                .Where(f => f.PropertyType == typeof(XObject))
                .Select(f => f.GetValue(this._viewSource, null))
                .OfType<XObject>()
                .Where(f => f.Converter is ProviderUint2Datetime)
                .ToList();

            // 중복을 제거한 날짜 변환기의 목록
            var objConverters = objTimeValues.Select(f => f.Converter)
                .OfType<ProviderUint2Datetime>()
                .Distinct()
                .ToList();

            // 시간 변환기를 갱신한다.
            foreach (var timeCovnerter in objConverters)
                timeCovnerter.TimeConverter = timeConverter;

            // 갱신된 날짜/시간 Presenter 인스턴스를 다시 표시한다.
            foreach (var date in objTimeValues)
                date.Refresh();
        }

        /// <summary>닫기 버튼을 처리한다.</summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            // Disposing the control also removes it from its parent and releases the designer's
            // components container.
            this.Dispose();
        }
    }
}
