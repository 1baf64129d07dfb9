/*
 * A WinForms panel that shows and edits one unit's measurement setup: load type, voltage phase,
 * rating current, CT primary and secondary, current direction, full-load and minimum currents, and
 * the start-to-run condition. The constructor builds the controls and then binds each one to a
 * member of the UnitMeterWatch held in ViewSource. Apply and ApplyAnother set the title binding,
 * then merge a list of setup items into ViewSource and keep that list. LastConfig writes the edits
 * back into that kept list. Changes to the rating current reshape the current fields, and the
 * load-type combo filters the phase choices.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.Util;

using LanvoNix.View.Parsers;
using System.ComponentModel;
using LanvoNix.View.A2700.Main;

namespace LanvoNix.View.A2700.Unit.Setup
{
	/// <summary>
	/// 유닛 - 계측기 
	/// </summary>
	[ToolboxItem(false)]
    public class UnitMeterSubview : UserControl, IViewRating<StuffUnitMeasurementSetup, UnitMeterWatch>
	{
        /// <summary>
        /// Every binding and the rating-current subscription are made in the constructor against
        /// the members of the instance held here at that time.
        /// </summary>
        public UnitMeterWatch ViewSource { get; set; } = new UnitMeterWatch();
        public List<StuffUnitMeasurementSetup> LastConfig
        {
            // Reading this first writes pending edits from ViewSource into the stored list, so the
            // items returned carry the user's changes. The list is the one passed to the last
            // apply, or a new empty list after an empty apply.
            get { ViewSource.WriteChangesTo(_lastConfigItem); return _lastConfigItem; }
            set { _lastConfigItem = value; }
        }
        /// <summary>
        /// Set only when exactly one item is applied; a multi-item or empty apply leaves the
        /// previous value.
        /// </summary>
        public ushort SubunitID { get; set; }

		// =============================================================================================================
		private List<StuffUnitMeasurementSetup> _lastConfigItem;
        /// <summary>
        /// Holds display strings for both PhaseType and PhaseType3P values, keyed by the boxed
        /// enum. Boxed values of different enum types never compare equal, so the two sets cannot
        /// collide. CboMotorType_SelectedIndexChanged filters this map to fill the phase combo.
        /// </summary>
        private Dictionary<object, String> _parameters;
        /// <summary>
        /// Shared by both full-load text boxes, so when the rating-current handler changes Minimum,
        /// Maximum and Exponent, both boxes take the new range without rebinding. It keeps 0–65535
        /// until a rating arrives.
        /// </summary>
        private readonly ProviderUshortExponent _ppFullLoad = new ProviderUshortExponent(0, 65535, 1);
        /// <summary>
        /// Narrowed to 1 through rating*20 by the rating-current handler once a rating is known.
        /// </summary>
        private readonly ProviderUshortExponent _ppMinCurrent = new ProviderUshortExponent(0, 65535, 0);

        /// <summary>
        /// Used by ApplyAnother, which binds the title to RatingCurrent so {0} is filled with the
        /// rating instead of the unit ID.
        /// </summary>
        private static readonly string FORMAT_A2750_RATING = "Accura 2750[ Rating Current:{0}A ]";
        private static readonly string TEXT_FLC1_DEFAULT = "Full Load Current 1st [A]";
        private static readonly string TEXT_FLC2_DEFAULT = "Full Load Current 2nd [A]";
        /// <summary>
        /// Used only when the clamped rating is exactly 5, where the full-load values are entered
        /// on the CT secondary side.
        /// </summary>
        private static readonly string TEXT_FLC1_FOR_5A = "Secondary Full Load Current 1st [A]";
        private static readonly string TEXT_FLC2_FOR_5A = "Secondary Full Load Current 2nd [A]";

		// =============================================================================================================
		public UnitMeterSubview()
		{
			// Must run before InitializeBinding, because the bindings read the controls and the
			// group titles' Text. Transform comes last because it touches the bound ViewSource
			// members.
			InitializeComponent();
			InitializeBinding();

			//
			Transform(UserAuthority.Level == AuthorityLevel.Developer);
		}

		/// <summary>데이터 바인딩 정의</summary>
        private void InitializeBinding()
        {
            // NOTE: 콤보 박스 데이터 바인딩은 Formatting 이 되지 않으므로 별도로 처리한다.
            // 초기화해 주지 않으면 데이터가 밀려 표시된다.
            _parameters = new Dictionary<object, String>();
            // Both enum sets go into one map here. The phase combo then receives a filtered subset
            // each time the load type changes.
            Enum.GetValues(typeof(PhaseType)).OfType<PhaseType>().ToList().ForEach(i => _parameters.Add(i, i.ToDisplayString()));
            Enum.GetValues(typeof(PhaseType3P)).OfType<PhaseType3P>().ToList().ForEach(i => _parameters.Add(i, i.ToDisplayString()));
            // The combo's display and value members must match the properties of the DisplayValue
            // items that CboMotorType_SelectedIndexChanged assigns as DataSource.
            cboPhaseSelection.InitializeNormal();
            cboPhaseSelection.DisplayMember = "Display";
            cboPhaseSelection.ValueMember = "Value";

            //
            cboMotorType.InitializeEnums<MotorType>(f => f.ToDisplayString());
            // Current direction items show the raw enum name, while the other two combos use
            // ToDisplayString.
            cboCurrentDirection.InitializeEnums<CurrentDirection>(f => f.ToString());
            cboStartToRunCondition.InitializeEnums<StartToRunCondition>(f => f.ToDisplayString());

            // -------------------------------------------------------------------------------------------------------------
            // 최상단 타이틀
            BizBinding.AddBindingsAlter(usTop, ViewSource.SubunitID, c => c.Text, i => i.Parameter, SkipCompare.From(new ProviderViaFormat(_Constants.FORMAT_A2750, _Constants.TEXT_ALL)), false, _Constants.TEXT_UNIT_ID);

            // 정격 전류 추적
            ViewSource.RatingCurrent.PropertyChanged += ViewSource_RatingCurrent_PropertyChanged;

            // 연산자
            BizBinding.AddBindings(cboMotorType, ViewSource.MotorType, _Constants.ExprCbo, null, false, usTitleMotor.Text);
            // Combo binding does not format values, so FormatVoltagePhase is supplied to turn
            // either phase enum into its display text.
            BizBinding.AddBindings(cboPhaseSelection, ViewSource.VoltagePhaseSelection, _Constants.ExprCbo, Provider.From<object>(FormatVoltagePhase), usTitleMotor.Text);

            // 정격 정류 설정
            BizBinding.AddBindings(utbRatingCurrent, ViewSource.RatingCurrent, _Constants.ExprUtb, null, false, usTitleCurrent.Text);
            // The CT primary range is 10–99999, held as a uint, unlike the ushort providers used
            // elsewhere.
            BizBinding.AddBindings(utbCtPrimary, ViewSource.CtPrimary, _Constants.ExprUtb, new ProviderUintExponent(10, 99999, 1), usTitleCurrent.Text);
            // The CT secondary range is 10–50, with the same exponent 1 as the primary.
            BizBinding.AddBindings(utbCtSecondary, ViewSource.CtSecondary, _Constants.ExprUtb, new ProviderUshortExponent(10, 50, 1), usTitleCurrent.Text);
            BizBinding.AddBindings(cboCurrentDirection, ViewSource.CurrentDirection, _Constants.ExprCbo, null, false, usTitleCurrent.Text);
            // Both full-load boxes pass the same _ppFullLoad instance, which is what lets the
            // rating handler retune them together.
            BizBinding.AddBindings(utbFullLoadCurrent1, ViewSource.FullLoadCurrent1st, _Constants.ExprUtb, _ppFullLoad, usTitleCurrent.Text);
            BizBinding.AddBindings(utbFullLoadCurrent2, ViewSource.FullLoadCurrent2nd, _Constants.ExprUtb, _ppFullLoad, usTitleCurrent.Text);
            BizBinding.AddBindings(utbMinimumMeasuredCurrent, ViewSource.MinimumMeasuredCurrent, _Constants.ExprUtb, _ppMinCurrent, usTitleCurrent.Text);
            // The remaining fields use fixed ranges that no handler changes: ZCT 1–100, threshold
            // 100–800 and delay 1–500.
            BizBinding.AddBindings(utbMinimumMeasuredZcurrent, ViewSource.MinimumMeasuredZctCurrent, _Constants.ExprUtb, new ProviderUshort(1, 100), usTitleCurrent.Text);
            BizBinding.AddBindings(utbStartToRunThreshold, ViewSource.StartToRunThreshold, _Constants.ExprUtb, new ProviderUshort(100, 800), usTitleCondition.Text);
            BizBinding.AddBindings(utbStartToRunTimeDelay, ViewSource.StartToRunTimeDelay, _Constants.ExprUtb, new ProviderUshort(1, 500), usTitleCondition.Text);
            BizBinding.AddBindings(cboStartToRunCondition, ViewSource.StartToRunCondition, _Constants.ExprCbo, null, false, usTitleCondition.Text);

            // 텍스트
            BizBinding.AddBindings(usMotorType, ViewSource.MotorType, _Constants.ExprLabel, null, true);
            // This section binds the caption labels to the same ViewSource members as the editors
            // next to them.
            BizBinding.AddBindings(usPhaseSelection, ViewSource.VoltagePhaseSelection, _Constants.ExprLabel, null, true);
            BizBinding.AddBindings(usRatingCurrent, ViewSource.RatingCurrent, _Constants.ExprLabel, null, true);
            BizBinding.AddBindings(usCtPrimary, ViewSource.CtPrimary, _Constants.ExprLabel, null, true);
            BizBinding.AddBindings(usCtSecondary, ViewSource.CtSecondary, _Constants.ExprLabel, null, true);
            BizBinding.AddBindings(usCurrentDirection, ViewSource.CurrentDirection, _Constants.ExprLabel, null, true);
            BizBinding.AddBindings(usFullLoadCurrent1, ViewSource.FullLoadCurrent1st, _Constants.ExprLabel, null, true);
            BizBinding.AddBindings(usFullLoadCurrent2, ViewSource.FullLoadCurrent2nd, _Constants.ExprLabel, null, true);
            BizBinding.AddBindings(usMinimumMeasuredCurrent, ViewSource.MinimumMeasuredCurrent, _Constants.ExprLabel, null, true);
            BizBinding.AddBindings(usMinimumMeasuredZcurrent, ViewSource.MinimumMeasuredZctCurrent, _Constants.ExprLabel, null, true);
            // Only the start-to-run captions pass their group title as the last argument.
            BizBinding.AddBindings(usStartToRunThreshold, ViewSource.StartToRunThreshold, _Constants.ExprLabel, null, true, usTitleCondition.Text);
            BizBinding.AddBindings(usStartToRunTimeDelay, ViewSource.StartToRunTimeDelay, _Constants.ExprLabel, null, true, usTitleCondition.Text);
            BizBinding.AddBindings(usStartToRunCondition, ViewSource.StartToRunCondition, _Constants.ExprLabel, null, true, usTitleCondition.Text);
        }

        #region IViewRating<StuffUnitMeasurementSetup, UnitMeterWatch> 구현

        /// <summary>데이터를 출력합니다.</summary>
        public void Apply(List<StuffUnitMeasurementSetup> data)
        {
            // 최상단 타이틀
            BizBinding.AddBindingsAlter(usTop, ViewSource.SubunitID, c => c.Text, i => i.Parameter, SkipCompare.From(new ProviderViaFormat(_Constants.FORMAT_A2750, _Constants.TEXT_ALL)), false, _Constants.TEXT_UNIT_ID);

            // 출력
            ApplyInner(data);
        }

        /// <summary>
        /// Toggles the exit button; when it is clicked, UbClose_Click hides the whole panel.
        /// </summary>
        public void ShowCloseButton(bool isVisible) => ubClose.Visible = isVisible;

        /// <summary>다른 용도로 데이터를 출력합니다.</summary>
        public void ApplyAnother(List<StuffUnitMeasurementSetup> data)
        {
            // 최상단 타이틀
            BizBinding.AddBindingsAlter(usTop, ViewSource.RatingCurrent, c => c.Text, i => i.Parameter, SkipCompare.From(new ProviderViaFormat(FORMAT_A2750_RATING, _Constants.TEXT_ALL)), false, _Constants.TEXT_UNIT_ID);

            // 출력
            ApplyInner(data);
        }

        /// <summary>
        /// Shared by Apply and ApplyAnother after each has set its own title binding.
        /// </summary>
        private void ApplyInner(List<StuffUnitMeasurementSetup> data)
        {
            // On a null or empty list, ViewSource edits are reset and an empty list replaces the
            // stored one, so LastConfig returns no items.
            if ((data == null) || (data.Count <= 0))
            {
                // 초기화
                ViewSource.ResetChanges();
                // The new list is fresh, so later writes from LastConfig never reach the list
                // passed in earlier.
                _lastConfigItem = new List<StuffUnitMeasurementSetup>();

                // 종료
                return;
            }

            // 단일 데이터인 경우 아이템 아이디 출력 (Groups 에서 Apply 수행하기 때문에 여러 아이템이 들어올 수 있음.)
            if (data.Count == 1) SubunitID = data[0].SubunitID;

            // 항목의 데이터 병합
            ViewSource.MergeChanges(data, null);

            // 마지막 동일 아이템 저장한 리스트 보관 (apply 체크 확인용)
            _lastConfigItem = data;
        } 

		/// <summary>UI 변환 처리</summary>
		/// <param name="authDeveloper">Developer여부</param>
		public void Transform(bool authDeveloper)
		{
			// -------------------------------------------------------------------------------------------------------------
			usPhaseSelection.Visible = authDeveloper;
			// For non-developers the phase label and combo are hidden.
			cboPhaseSelection.Visible = authDeveloper;

            //
            if (ViewSource == null) return;
            // The guards stop Transform from failing if the watch or its phase member is missing.
            if (ViewSource.VoltagePhaseSelection == null) return;
            // Developers see the comparison view and can edit the field; for everyone else it is
            // display-only.
            ViewSource.VoltagePhaseSelection.ShowComparison = authDeveloper;
            ViewSource.VoltagePhaseSelection.DisplayOnly = !authDeveloper;
        }

        #endregion

		// =============================================================================================================
        private string FormatVoltagePhase(object value)
        {
            // Matches each enum type before its display string is taken. Any other value goes
            // through String.Format, so null becomes an empty string.
            if (value is PhaseType) return ((PhaseType) value).ToDisplayString();
            if (value is PhaseType3P) return ((PhaseType3P) value).ToDisplayString();
            return String.Format("{0}", value);
        }

		// =============================================================================================================
		private void UbClose_Click(object sender, EventArgs e) => Visible = false;

		/// <summary>
		/// Runs on any property change of RatingCurrent, whatever its name, and sets one of three
		/// states. With no rating, the full-load and minimum-current fields and the CT fields are
		/// disabled. A clamped rating above 5 gives a primary-side full-load range with CT
		/// disabled. A rating of exactly 5 gives a secondary-side range with CT enabled.
		/// </summary>
		private void ViewSource_RatingCurrent_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
            // 정격전류가 없는 경우, 선택된 항목 없음 텍스트로 변환
            ushort? curr = ViewSource.RatingCurrent.Parameter as ushort?;
            // strong equals the panel's designer foreground (34,41,59), and touble equals the
            // disabled rating box's foreground (162,172,184). The two colors mark enabled and
            // disabled rows.
            Color strong = Color.FromArgb(0x22, 0x29, 0x3B);
            Color touble = Color.FromArgb(0xA2, 0xAC, 0xB8);
            // The "as ushort?" cast also yields null when Parameter holds any type other than a
            // boxed ushort, so that case is treated as having no rating.
            if (curr == null)
            {
                // 라벨 변환
                usFullLoadCurrent1.IsSplit = false;
                // The split style and default captions are restored in case an earlier 5 A rating
                // had changed them.
                usFullLoadCurrent2.IsSplit = false;
                usFullLoadCurrent1.Text = TEXT_FLC1_DEFAULT;
                usFullLoadCurrent2.Text = TEXT_FLC2_DEFAULT;

                // 라벨 비활성화
                usFullLoadCurrent1.ForeColor = usFullLoadCurrent2.ForeColor = usMinimumMeasuredCurrent.ForeColor = touble;

                // 텍스트박스 비활성화
                utbFullLoadCurrent1.Enabled = false;
                // The minimum-current box is disabled with the full-load boxes, so it stays
                // uneditable until a rating exists.
                utbFullLoadCurrent2.Enabled = false;
                utbMinimumMeasuredCurrent.Enabled = false;

                // CT 2차 비활성화
                usCtPrimary.ForeColor = usCtSecondary.ForeColor = touble;
                utbCtPrimary.ForeColor = utbCtSecondary.ForeColor = touble;
                utbCtPrimary.Enabled = false;
                // CT fields are editable only in the 5 A case.
                utbCtSecondary.Enabled = false;

                // 비교자료 비활성화
                ViewSource.CtPrimary.ShowComparison = false;
                // Comparison display for the CT fields follows their enabled state here and in
                // both branches below.
                ViewSource.CtSecondary.ShowComparison = false;
            }
            else
            {
                // 라벨 재설정
                usFullLoadCurrent1.ForeColor = usFullLoadCurrent2.ForeColor = usMinimumMeasuredCurrent.ForeColor = strong;

                // 텍스트박스 재설정
                utbFullLoadCurrent1.Enabled = true;
                utbFullLoadCurrent2.Enabled = true;
                utbMinimumMeasuredCurrent.Enabled = true;

                // 표시되는 값이 0x8000 되는 경우가 있음.
                ushort rating = curr.Value;
                // Values below 5 are treated as 5, so 0–4 fall into the 5 A branch.
                if (rating < 5) rating = 5;
                // The upper clamp of 0x0CCC (3276) keeps the casts below in ushort range: 3276*20
                // = 65520 ≤ 65535. A raw 0x8000 (32768) is shown as 3276.
                if (rating > 0x0CCC) rating = 0x0CCC;   // Registry 값이 0x8000  되는 경우가 발생 되면 표시되는 크기가 너무 큰 것을 방지.

                // 2차에 따라 2차 전류 표시.
                if (rating > 5)
                {
                    // 라벨 변환
                    usFullLoadCurrent1.IsSplit = false;
                    // Both labels are switched back from the split secondary captions.
                    usFullLoadCurrent2.IsSplit = false;
                    usFullLoadCurrent1.Text = TEXT_FLC1_DEFAULT;
                    usFullLoadCurrent2.Text = TEXT_FLC2_DEFAULT;

                    // 가변 범위 수정
                    _ppFullLoad.Minimum = rating;
                    // Example: rating 100 gives a full-load range of 100–1000 with exponent 1.
                    _ppFullLoad.Maximum = (ushort)(rating * 10);
                    _ppFullLoad.Exponent = 1;

                    // CT 2차 비활성화
                    usCtPrimary.ForeColor = usCtSecondary.ForeColor = touble;
                    utbCtPrimary.ForeColor = utbCtSecondary.ForeColor = touble;
                    utbCtPrimary.Enabled = false;
                    utbCtSecondary.Enabled = false;

                    // 비교자료 비활성화
                    ViewSource.CtPrimary.ShowComparison = false;
                    // Comparison is off while the CT fields are disabled.
                    ViewSource.CtSecondary.ShowComparison = false;
                }
                else
                {
                    // 라벨 변환
                    usFullLoadCurrent1.IsSplit = true;
                    // The split style is paired with the secondary captions below.
                    usFullLoadCurrent2.IsSplit = true;
                    usFullLoadCurrent1.Text = TEXT_FLC1_FOR_5A;
                    usFullLoadCurrent2.Text = TEXT_FLC2_FOR_5A;

                    // 가변 범위 수정
                    _ppFullLoad.Minimum = (ushort)(rating * 10);
                    // Example: rating 5 gives 50–500 with exponent 2.
                    _ppFullLoad.Maximum = (ushort)(rating * 100);
                    _ppFullLoad.Exponent = 2;

                    // CT 2차 재설정
                    usCtPrimary.ForeColor = usCtSecondary.ForeColor = strong;
                    utbCtPrimary.ForeColor = utbCtSecondary.ForeColor = strong;
                    utbCtPrimary.Enabled = true;
                    utbCtSecondary.Enabled = true;

                    // 비교자료 재설정
                    ViewSource.CtPrimary.ShowComparison = true;
                    // Comparison returns with the re-enabled CT fields.
                    ViewSource.CtSecondary.ShowComparison = true;
                }

                // 정격 전류가 설정 되면 Min. Current 최대는 정격 전류 * 2
                _ppMinCurrent.Minimum = 1;
                // Example: rating 5 gives 1–100, and the clamped maximum 3276 gives 1–65520.
                _ppMinCurrent.Maximum = (ushort)(rating * 20);
            }
		}

        /// <summary>
        /// Rebuilds the phase combo's items from _parameters on each load-type change. No selection
        /// gives an empty list, three-phase gives the PhaseType3P values, and any other type gives
        /// the PhaseType values.
        /// </summary>
        private void CboMotorType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 모터 타입 확인
            MotorType? val = cboMotorType.SelectedValue as MotorType?;

            // 콤보 박스에 데이터를 미등록
            if (val == null) cboPhaseSelection.DataSource = _parameters.Take(0).Select(f => new DisplayValue<String, Object>(f.Value, f.Key)).ToList();
            else
            {
                // 값변경
                if (val.Value == MotorType.ThreePhaseMotor)
                    cboPhaseSelection.DataSource = _parameters.Where(f => f.Key is PhaseType3P).Select(f => new DisplayValue<String, Object>(f.Value, f.Key)).ToList();
                else
                    cboPhaseSelection.DataSource = _parameters.Where(f => f.Key is PhaseType).Select(f => new DisplayValue<String, Object>(f.Value, f.Key)).ToList();
            }
        }

        // =============================================================================================================
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container, which owns the tooltip, and then the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds and lays out the controls and wires the load-type and close-button handlers. The
        /// rating-current box is set disabled and read-only here, so the rating is shown but never
        /// typed, and its value drives the rating-current handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.usMinimumMeasuredZcurrent = new LanvoNix.Presentation.UserLabel();
            this.usPhaseSelection = new LanvoNix.Presentation.UserLabel();
            this.usMinimumMeasuredCurrent = new LanvoNix.Presentation.UserLabel();
            this.usFullLoadCurrent2 = new LanvoNix.Presentation.UserLabel();
            this.usFullLoadCurrent1 = new LanvoNix.Presentation.UserLabel();
            this.cboCurrentDirection = new System.Windows.Forms.ComboBox();
            this.cboPhaseSelection = new System.Windows.Forms.ComboBox();
            this.cboMotorType = new System.Windows.Forms.ComboBox();
            this.utbFullLoadCurrent2 = new LanvoNix.Presentation.UserTextBox();
            this.utbStartToRunTimeDelay = new LanvoNix.Presentation.UserTextBox();
            this.utbStartToRunThreshold = new LanvoNix.Presentation.UserTextBox();
            this.utbRatingCurrent = new LanvoNix.Presentation.UserTextBox();
            this.utbFullLoadCurrent1 = new LanvoNix.Presentation.UserTextBox();
            this.usRatingCurrent = new LanvoNix.Presentation.UserLabel();
            this.utbCtPrimary = new LanvoNix.Presentation.UserTextBox();
            this.usCtPrimary = new LanvoNix.Presentation.UserLabel();
            this.utbCtSecondary = new LanvoNix.Presentation.UserTextBox();
            this.usCurrentDirection = new LanvoNix.Presentation.UserLabel();
            this.usCtSecondary = new LanvoNix.Presentation.UserLabel();
            this.usStartToRunTimeDelay = new LanvoNix.Presentation.UserLabel();
            this.usStartToRunThreshold = new LanvoNix.Presentation.UserLabel();
            this.usMotorType = new LanvoNix.Presentation.UserLabel();
            this.utbMinimumMeasuredCurrent = new LanvoNix.Presentation.UserTextBox();
            this.utbMinimumMeasuredZcurrent = new LanvoNix.Presentation.UserTextBox();
            this.usTitleCurrent = new LanvoNix.Presentation.UserGroupLabel();
            this.usTitleCondition = new LanvoNix.Presentation.UserGroupLabel();
            this.usTitleMotor = new LanvoNix.Presentation.UserGroupLabel();
            this.ttRange = new System.Windows.Forms.ToolTip(this.components);
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.usStartToRunCondition = new LanvoNix.Presentation.UserLabel();
            this.cboStartToRunCondition = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.usMinimumMeasuredZcurrent);
            this.panel1.Controls.Add(this.usPhaseSelection);
            this.panel1.Controls.Add(this.usMinimumMeasuredCurrent);
            this.panel1.Controls.Add(this.usFullLoadCurrent2);
            this.panel1.Controls.Add(this.usFullLoadCurrent1);
            this.panel1.Controls.Add(this.cboStartToRunCondition);
            this.panel1.Controls.Add(this.cboCurrentDirection);
            this.panel1.Controls.Add(this.cboPhaseSelection);
            this.panel1.Controls.Add(this.cboMotorType);
            this.panel1.Controls.Add(this.utbFullLoadCurrent2);
            this.panel1.Controls.Add(this.utbStartToRunTimeDelay);
            this.panel1.Controls.Add(this.utbStartToRunThreshold);
            this.panel1.Controls.Add(this.utbRatingCurrent);
            this.panel1.Controls.Add(this.utbFullLoadCurrent1);
            this.panel1.Controls.Add(this.usRatingCurrent);
            this.panel1.Controls.Add(this.utbCtPrimary);
            this.panel1.Controls.Add(this.usCtPrimary);
            this.panel1.Controls.Add(this.utbCtSecondary);
            this.panel1.Controls.Add(this.usCurrentDirection);
            this.panel1.Controls.Add(this.usStartToRunCondition);
            this.panel1.Controls.Add(this.usCtSecondary);
            this.panel1.Controls.Add(this.usStartToRunTimeDelay);
            this.panel1.Controls.Add(this.usStartToRunThreshold);
            this.panel1.Controls.Add(this.usMotorType);
            this.panel1.Controls.Add(this.utbMinimumMeasuredCurrent);
            this.panel1.Controls.Add(this.utbMinimumMeasuredZcurrent);
            this.panel1.Controls.Add(this.usTitleCurrent);
            this.panel1.Controls.Add(this.usTitleCondition);
            this.panel1.Controls.Add(this.usTitleMotor);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.panel1.Location = new System.Drawing.Point(1, 26);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.panel1.Size = new System.Drawing.Size(498, 327);
            this.panel1.TabIndex = 2;
            // 
            // usMinimumMeasuredZcurrent
            // 
            this.usMinimumMeasuredZcurrent.Alignment = System.Drawing.StringAlignment.Near;
            this.usMinimumMeasuredZcurrent.AllowNarrowSetWidth = true;
            this.usMinimumMeasuredZcurrent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usMinimumMeasuredZcurrent.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usMinimumMeasuredZcurrent.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usMinimumMeasuredZcurrent.Location = new System.Drawing.Point(19, 162);
            this.usMinimumMeasuredZcurrent.Margin = new System.Windows.Forms.Padding(0);
            this.usMinimumMeasuredZcurrent.MaximumRatio = 0.95F;
            this.usMinimumMeasuredZcurrent.Name = "usMinimumMeasuredZcurrent";
            this.usMinimumMeasuredZcurrent.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usMinimumMeasuredZcurrent.Size = new System.Drawing.Size(130, 22);
            this.usMinimumMeasuredZcurrent.TabIndex = 14;
            this.usMinimumMeasuredZcurrent.Text = "Min. ZCT Current [mA]";
            // 
            // usPhaseSelection
            // 
            this.usPhaseSelection.Alignment = System.Drawing.StringAlignment.Near;
            this.usPhaseSelection.AllowNarrowSetWidth = true;
            this.usPhaseSelection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usPhaseSelection.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usPhaseSelection.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usPhaseSelection.Location = new System.Drawing.Point(258, 38);
            this.usPhaseSelection.Margin = new System.Windows.Forms.Padding(11, 0, 0, 0);
            this.usPhaseSelection.MaximumRatio = 0.95F;
            this.usPhaseSelection.Name = "usPhaseSelection";
            this.usPhaseSelection.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usPhaseSelection.Size = new System.Drawing.Size(130, 22);
            this.usPhaseSelection.TabIndex = 3;
            this.usPhaseSelection.Text = "Voltage Phase Selection";
            // 
            // usMinimumMeasuredCurrent
            // 
            this.usMinimumMeasuredCurrent.Alignment = System.Drawing.StringAlignment.Near;
            this.usMinimumMeasuredCurrent.AllowNarrowSetWidth = true;
            this.usMinimumMeasuredCurrent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usMinimumMeasuredCurrent.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usMinimumMeasuredCurrent.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usMinimumMeasuredCurrent.Location = new System.Drawing.Point(258, 137);
            this.usMinimumMeasuredCurrent.Margin = new System.Windows.Forms.Padding(0);
            this.usMinimumMeasuredCurrent.MaximumRatio = 0.95F;
            this.usMinimumMeasuredCurrent.Name = "usMinimumMeasuredCurrent";
            this.usMinimumMeasuredCurrent.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usMinimumMeasuredCurrent.Size = new System.Drawing.Size(130, 22);
            this.usMinimumMeasuredCurrent.TabIndex = 12;
            this.usMinimumMeasuredCurrent.Text = "Min. Current [mA]";
            // 
            // usFullLoadCurrent2
            // 
            this.usFullLoadCurrent2.Alignment = System.Drawing.StringAlignment.Near;
            this.usFullLoadCurrent2.AllowNarrowSetWidth = true;
            this.usFullLoadCurrent2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFullLoadCurrent2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFullLoadCurrent2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usFullLoadCurrent2.Location = new System.Drawing.Point(258, 187);
            this.usFullLoadCurrent2.Margin = new System.Windows.Forms.Padding(0);
            this.usFullLoadCurrent2.MaximumRatio = 0.95F;
            this.usFullLoadCurrent2.Name = "usFullLoadCurrent2";
            this.usFullLoadCurrent2.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usFullLoadCurrent2.Size = new System.Drawing.Size(130, 22);
            this.usFullLoadCurrent2.TabIndex = 20;
            this.usFullLoadCurrent2.Text = "Full Load Current 2nd [A]";
            // 
            // usFullLoadCurrent1
            // 
            this.usFullLoadCurrent1.Alignment = System.Drawing.StringAlignment.Near;
            this.usFullLoadCurrent1.AllowNarrowSetWidth = true;
            this.usFullLoadCurrent1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFullLoadCurrent1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFullLoadCurrent1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usFullLoadCurrent1.Location = new System.Drawing.Point(19, 187);
            this.usFullLoadCurrent1.Margin = new System.Windows.Forms.Padding(0);
            this.usFullLoadCurrent1.MaximumRatio = 0.95F;
            this.usFullLoadCurrent1.Name = "usFullLoadCurrent1";
            this.usFullLoadCurrent1.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usFullLoadCurrent1.Size = new System.Drawing.Size(128, 22);
            this.usFullLoadCurrent1.TabIndex = 18;
            this.usFullLoadCurrent1.Text = "Full Load Current 1st [A]";
            // 
            // cboCurrentDirection
            // 
            this.cboCurrentDirection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboCurrentDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrentDirection.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboCurrentDirection.FormattingEnabled = true;
            this.cboCurrentDirection.ItemHeight = 16;
            this.cboCurrentDirection.Location = new System.Drawing.Point(389, 162);
            this.cboCurrentDirection.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboCurrentDirection.Name = "cboCurrentDirection";
            this.cboCurrentDirection.Size = new System.Drawing.Size(90, 22);
            this.cboCurrentDirection.TabIndex = 17;
            // 
            // cboPhaseSelection
            // 
            this.cboPhaseSelection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboPhaseSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPhaseSelection.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboPhaseSelection.FormattingEnabled = true;
            this.cboPhaseSelection.ItemHeight = 16;
            this.cboPhaseSelection.Location = new System.Drawing.Point(389, 38);
            this.cboPhaseSelection.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboPhaseSelection.Name = "cboPhaseSelection";
            this.cboPhaseSelection.Size = new System.Drawing.Size(90, 22);
            this.cboPhaseSelection.TabIndex = 4;
            // 
            // cboMotorType
            // 
            this.cboMotorType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboMotorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMotorType.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboMotorType.FormattingEnabled = true;
            this.cboMotorType.ItemHeight = 16;
            this.cboMotorType.Location = new System.Drawing.Point(152, 38);
            this.cboMotorType.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboMotorType.Name = "cboMotorType";
            this.cboMotorType.Size = new System.Drawing.Size(90, 22);
            this.cboMotorType.TabIndex = 2;
            this.cboMotorType.SelectedIndexChanged += new System.EventHandler(this.CboMotorType_SelectedIndexChanged);
            // 
            // utbFullLoadCurrent2
            // 
            this.utbFullLoadCurrent2.Alignment = System.Drawing.StringAlignment.Far;
            this.utbFullLoadCurrent2.BackColor = System.Drawing.SystemColors.Window;
            this.utbFullLoadCurrent2.DefaultText = "";
            this.utbFullLoadCurrent2.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbFullLoadCurrent2.Location = new System.Drawing.Point(389, 187);
            this.utbFullLoadCurrent2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbFullLoadCurrent2.Name = "utbFullLoadCurrent2";
            this.utbFullLoadCurrent2.ReadOnly = false;
            this.utbFullLoadCurrent2.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbFullLoadCurrent2.Size = new System.Drawing.Size(90, 22);
            this.utbFullLoadCurrent2.TabIndex = 21;
            // 
            // utbStartToRunTimeDelay
            // 
            this.utbStartToRunTimeDelay.Alignment = System.Drawing.StringAlignment.Far;
            this.utbStartToRunTimeDelay.BackColor = System.Drawing.SystemColors.Window;
            this.utbStartToRunTimeDelay.DefaultText = "";
            this.utbStartToRunTimeDelay.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbStartToRunTimeDelay.Location = new System.Drawing.Point(389, 261);
            this.utbStartToRunTimeDelay.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbStartToRunTimeDelay.Name = "utbStartToRunConditionTimeDelay";
            this.utbStartToRunTimeDelay.ReadOnly = false;
            this.utbStartToRunTimeDelay.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbStartToRunTimeDelay.Size = new System.Drawing.Size(90, 22);
            this.utbStartToRunTimeDelay.TabIndex = 26;
            // 
            // utbStartToRunThreshold
            // 
            this.utbStartToRunThreshold.Alignment = System.Drawing.StringAlignment.Far;
            this.utbStartToRunThreshold.BackColor = System.Drawing.SystemColors.Window;
            this.utbStartToRunThreshold.DefaultText = "";
            this.utbStartToRunThreshold.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbStartToRunThreshold.Location = new System.Drawing.Point(150, 261);
            this.utbStartToRunThreshold.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbStartToRunThreshold.Name = "utbStartToRunConditionThreshold";
            this.utbStartToRunThreshold.ReadOnly = false;
            this.utbStartToRunThreshold.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbStartToRunThreshold.Size = new System.Drawing.Size(90, 22);
            this.utbStartToRunThreshold.TabIndex = 24;
            // 
            // utbRatingCurrent
            // 
            this.utbRatingCurrent.Alignment = System.Drawing.StringAlignment.Far;
            this.utbRatingCurrent.BackColor = System.Drawing.SystemColors.Window;
            this.utbRatingCurrent.DefaultText = "";
            this.utbRatingCurrent.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbRatingCurrent.Enabled = false;
            this.utbRatingCurrent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(172)))), ((int)(((byte)(184)))));
            this.utbRatingCurrent.Location = new System.Drawing.Point(152, 112);
            this.utbRatingCurrent.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbRatingCurrent.Name = "utbRatingCurrent";
            this.utbRatingCurrent.ReadOnly = true;
            this.utbRatingCurrent.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbRatingCurrent.Size = new System.Drawing.Size(90, 22);
            this.utbRatingCurrent.TabIndex = 7;
            // 
            // utbFullLoadCurrent1
            // 
            this.utbFullLoadCurrent1.Alignment = System.Drawing.StringAlignment.Far;
            this.utbFullLoadCurrent1.BackColor = System.Drawing.SystemColors.Window;
            this.utbFullLoadCurrent1.DefaultText = "";
            this.utbFullLoadCurrent1.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbFullLoadCurrent1.Location = new System.Drawing.Point(152, 187);
            this.utbFullLoadCurrent1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbFullLoadCurrent1.Name = "utbFullLoadCurrent1";
            this.utbFullLoadCurrent1.ReadOnly = false;
            this.utbFullLoadCurrent1.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbFullLoadCurrent1.Size = new System.Drawing.Size(90, 22);
            this.utbFullLoadCurrent1.TabIndex = 19;
            // 
            // usRatingCurrent
            // 
            this.usRatingCurrent.Alignment = System.Drawing.StringAlignment.Near;
            this.usRatingCurrent.AllowNarrowSetWidth = true;
            this.usRatingCurrent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usRatingCurrent.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usRatingCurrent.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usRatingCurrent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usRatingCurrent.Location = new System.Drawing.Point(19, 112);
            this.usRatingCurrent.Margin = new System.Windows.Forms.Padding(0);
            this.usRatingCurrent.MaximumRatio = 0.95F;
            this.usRatingCurrent.Name = "usRatingCurrent";
            this.usRatingCurrent.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usRatingCurrent.Size = new System.Drawing.Size(130, 22);
            this.usRatingCurrent.TabIndex = 6;
            this.usRatingCurrent.Text = "Rating Current [A]";
            // 
            // utbCtPrimary
            // 
            this.utbCtPrimary.Alignment = System.Drawing.StringAlignment.Far;
            this.utbCtPrimary.BackColor = System.Drawing.SystemColors.Window;
            this.utbCtPrimary.DefaultText = "";
            this.utbCtPrimary.Location = new System.Drawing.Point(389, 112);
            this.utbCtPrimary.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbCtPrimary.Name = "utbCtPrimary";
            this.utbCtPrimary.ReadOnly = false;
            this.utbCtPrimary.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbCtPrimary.Size = new System.Drawing.Size(90, 22);
            this.utbCtPrimary.TabIndex = 9;
            // 
            // usCtPrimary
            // 
            this.usCtPrimary.Alignment = System.Drawing.StringAlignment.Near;
            this.usCtPrimary.AllowNarrowSetWidth = true;
            this.usCtPrimary.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usCtPrimary.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usCtPrimary.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usCtPrimary.Location = new System.Drawing.Point(258, 112);
            this.usCtPrimary.Margin = new System.Windows.Forms.Padding(0);
            this.usCtPrimary.MaximumRatio = 0.95F;
            this.usCtPrimary.Name = "usCtPrimary";
            this.usCtPrimary.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usCtPrimary.Size = new System.Drawing.Size(130, 22);
            this.usCtPrimary.TabIndex = 8;
            this.usCtPrimary.Text = "CT Primary Current [A]";
            // 
            // utbCtSecondary
            // 
            this.utbCtSecondary.Alignment = System.Drawing.StringAlignment.Far;
            this.utbCtSecondary.BackColor = System.Drawing.SystemColors.Window;
            this.utbCtSecondary.DefaultText = "";
            this.utbCtSecondary.Location = new System.Drawing.Point(152, 137);
            this.utbCtSecondary.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbCtSecondary.Name = "utbCtSecondary";
            this.utbCtSecondary.ReadOnly = false;
            this.utbCtSecondary.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbCtSecondary.Size = new System.Drawing.Size(90, 22);
            this.utbCtSecondary.TabIndex = 11;
            // 
            // usCurrentDirection
            // 
            this.usCurrentDirection.Alignment = System.Drawing.StringAlignment.Near;
            this.usCurrentDirection.AllowNarrowSetWidth = true;
            this.usCurrentDirection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usCurrentDirection.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usCurrentDirection.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usCurrentDirection.Location = new System.Drawing.Point(258, 162);
            this.usCurrentDirection.Margin = new System.Windows.Forms.Padding(0);
            this.usCurrentDirection.MaximumRatio = 0.95F;
            this.usCurrentDirection.Name = "usCurrentDirection";
            this.usCurrentDirection.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usCurrentDirection.Size = new System.Drawing.Size(130, 22);
            this.usCurrentDirection.TabIndex = 16;
            this.usCurrentDirection.Text = "Current Direction";
            // 
            // usCtSecondary
            // 
            this.usCtSecondary.Alignment = System.Drawing.StringAlignment.Near;
            this.usCtSecondary.AllowNarrowSetWidth = true;
            this.usCtSecondary.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usCtSecondary.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usCtSecondary.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usCtSecondary.Location = new System.Drawing.Point(19, 137);
            this.usCtSecondary.Margin = new System.Windows.Forms.Padding(0);
            this.usCtSecondary.MaximumRatio = 0.95F;
            this.usCtSecondary.Name = "usCtSecondary";
            this.usCtSecondary.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usCtSecondary.Size = new System.Drawing.Size(130, 22);
            this.usCtSecondary.TabIndex = 10;
            this.usCtSecondary.Text = "CT Secondary Current [A]";
            // 
            // usStartToRunTimeDelay
            // 
            this.usStartToRunTimeDelay.Alignment = System.Drawing.StringAlignment.Near;
            this.usStartToRunTimeDelay.AllowNarrowSetWidth = true;
            this.usStartToRunTimeDelay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usStartToRunTimeDelay.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usStartToRunTimeDelay.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usStartToRunTimeDelay.Location = new System.Drawing.Point(258, 261);
            this.usStartToRunTimeDelay.Margin = new System.Windows.Forms.Padding(0);
            this.usStartToRunTimeDelay.MaximumRatio = 0.95F;
            this.usStartToRunTimeDelay.Name = "usStartToRunConditionTimeDelay";
            this.usStartToRunTimeDelay.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usStartToRunTimeDelay.Size = new System.Drawing.Size(130, 22);
            this.usStartToRunTimeDelay.TabIndex = 25;
            this.usStartToRunTimeDelay.Text = "Time Delay [sec]";
            // 
            // usStartToRunThreshold
            // 
            this.usStartToRunThreshold.Alignment = System.Drawing.StringAlignment.Near;
            this.usStartToRunThreshold.AllowNarrowSetWidth = true;
            this.usStartToRunThreshold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usStartToRunThreshold.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usStartToRunThreshold.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usStartToRunThreshold.Location = new System.Drawing.Point(19, 261);
            this.usStartToRunThreshold.Margin = new System.Windows.Forms.Padding(0);
            this.usStartToRunThreshold.MaximumRatio = 0.95F;
            this.usStartToRunThreshold.Name = "usStartToRunConditionThreshold";
            this.usStartToRunThreshold.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usStartToRunThreshold.Size = new System.Drawing.Size(130, 22);
            this.usStartToRunThreshold.TabIndex = 23;
            this.usStartToRunThreshold.Text = "Threshold [%]";
            // 
            // usMotorType
            // 
            this.usMotorType.Alignment = System.Drawing.StringAlignment.Near;
            this.usMotorType.AllowNarrowSetWidth = true;
            this.usMotorType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usMotorType.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usMotorType.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usMotorType.Location = new System.Drawing.Point(19, 38);
            this.usMotorType.Margin = new System.Windows.Forms.Padding(0);
            this.usMotorType.MaximumRatio = 0.95F;
            this.usMotorType.Name = "usMotorType";
            this.usMotorType.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usMotorType.Size = new System.Drawing.Size(130, 22);
            this.usMotorType.TabIndex = 1;
            this.usMotorType.Text = "Load type";
            // 
            // utbMinimumMeasuredCurrent
            // 
            this.utbMinimumMeasuredCurrent.Alignment = System.Drawing.StringAlignment.Far;
            this.utbMinimumMeasuredCurrent.BackColor = System.Drawing.SystemColors.Window;
            this.utbMinimumMeasuredCurrent.DefaultText = "";
            this.utbMinimumMeasuredCurrent.Location = new System.Drawing.Point(389, 137);
            this.utbMinimumMeasuredCurrent.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMinimumMeasuredCurrent.Name = "utbMinimumMeasuredCurrent";
            this.utbMinimumMeasuredCurrent.ReadOnly = false;
            this.utbMinimumMeasuredCurrent.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMinimumMeasuredCurrent.Size = new System.Drawing.Size(90, 22);
            this.utbMinimumMeasuredCurrent.TabIndex = 13;
            // 
            // utbMinimumMeasuredZcurrent
            // 
            this.utbMinimumMeasuredZcurrent.Alignment = System.Drawing.StringAlignment.Far;
            this.utbMinimumMeasuredZcurrent.BackColor = System.Drawing.SystemColors.Window;
            this.utbMinimumMeasuredZcurrent.DefaultText = "";
            this.utbMinimumMeasuredZcurrent.Location = new System.Drawing.Point(152, 162);
            this.utbMinimumMeasuredZcurrent.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMinimumMeasuredZcurrent.Name = "utbMinimumMeasuredZcurrent";
            this.utbMinimumMeasuredZcurrent.ReadOnly = false;
            this.utbMinimumMeasuredZcurrent.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMinimumMeasuredZcurrent.Size = new System.Drawing.Size(90, 22);
            this.utbMinimumMeasuredZcurrent.TabIndex = 15;
            // 
            // usTitleCurrent
            // 
            this.usTitleCurrent.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleCurrent.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent.Location = new System.Drawing.Point(10, 79);
            this.usTitleCurrent.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleCurrent.Name = "usTitleCurrent";
            this.usTitleCurrent.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleCurrent.Size = new System.Drawing.Size(478, 139);
            this.usTitleCurrent.TabIndex = 5;
            this.usTitleCurrent.Text = "Current";
            // 
            // usTitleCondition
            // 
            this.usTitleCondition.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleCondition.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleCondition.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleCondition.Location = new System.Drawing.Point(10, 228);
            this.usTitleCondition.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleCondition.Name = "usTitleCondition";
            this.usTitleCondition.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleCondition.Size = new System.Drawing.Size(478, 89);
            this.usTitleCondition.TabIndex = 22;
            this.usTitleCondition.Text = "Start-to-Run Condition";
            // 
            // usTitleMotor
            // 
            this.usTitleMotor.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleMotor.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleMotor.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleMotor.Location = new System.Drawing.Point(10, 5);
            this.usTitleMotor.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleMotor.Name = "usTitleMotor";
            this.usTitleMotor.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleMotor.Size = new System.Drawing.Size(478, 64);
            this.usTitleMotor.TabIndex = 0;
            this.usTitleMotor.Text = "Voltage";
            // 
            // ttRange
            // 
            this.ttRange.AutoPopDelay = 500000;
            this.ttRange.InitialDelay = 500;
            this.ttRange.ReshowDelay = 500;
            this.ttRange.ShowAlways = true;
            this.ttRange.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ttRange.ToolTipTitle = "Value Range";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(479, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.BorderColor = System.Drawing.Color.White;
            this.usTop.BorderColorAlternative = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTop.Location = new System.Drawing.Point(1, 1);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(18, 1);
            this.usTop.Size = new System.Drawing.Size(498, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Accura 2750 Meter";
            // 
            // usStartToRunCondition
            // 
            this.usStartToRunCondition.Alignment = System.Drawing.StringAlignment.Near;
            this.usStartToRunCondition.AllowNarrowSetWidth = true;
            this.usStartToRunCondition.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usStartToRunCondition.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usStartToRunCondition.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usStartToRunCondition.Location = new System.Drawing.Point(19, 286);
            this.usStartToRunCondition.Margin = new System.Windows.Forms.Padding(0);
            this.usStartToRunCondition.MaximumRatio = 0.95F;
            this.usStartToRunCondition.Name = "usStartToRunConditionType";
            this.usStartToRunCondition.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usStartToRunCondition.Size = new System.Drawing.Size(130, 22);
            this.usStartToRunCondition.TabIndex = 25;
            this.usStartToRunCondition.Text = "Condition";
            // 
            // cboStartToRunCondition
            // 
            this.cboStartToRunCondition.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboStartToRunCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStartToRunCondition.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboStartToRunCondition.FormattingEnabled = true;
            this.cboStartToRunCondition.ItemHeight = 16;
            this.cboStartToRunCondition.Location = new System.Drawing.Point(150, 286);
            this.cboStartToRunCondition.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboStartToRunCondition.Name = "cboStartToRunConditionType";
            this.cboStartToRunCondition.Size = new System.Drawing.Size(90, 22);
            this.cboStartToRunCondition.TabIndex = 17;
            // 
            // UnitMeterSubview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(235)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "UnitMeterSubview";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(500, 354);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Control fields created by InitializeComponent and referenced by the binding and handler
        /// code above.
        /// </summary>
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserTextBox utbMinimumMeasuredZcurrent;
        private LanvoNix.Presentation.UserTextBox utbMinimumMeasuredCurrent;
        private LanvoNix.Presentation.UserLabel usMotorType;
        private LanvoNix.Presentation.UserLabel usCtSecondary;
        private LanvoNix.Presentation.UserTextBox utbCtSecondary;
        private LanvoNix.Presentation.UserLabel usCtPrimary;
        private LanvoNix.Presentation.UserTextBox utbCtPrimary;
        private LanvoNix.Presentation.UserTextBox utbFullLoadCurrent1;
        private LanvoNix.Presentation.UserTextBox utbFullLoadCurrent2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cboMotorType;
        /// <summary>
        /// Read-only display of the rating current whose changes retune the current fields.
        /// </summary>
        private LanvoNix.Presentation.UserTextBox utbRatingCurrent;
        private LanvoNix.Presentation.UserLabel usRatingCurrent;
        private LanvoNix.Presentation.UserGroupLabel usTitleMotor;
        private LanvoNix.Presentation.UserGroupLabel usTitleCurrent;
        private LanvoNix.Presentation.UserTextBox utbStartToRunThreshold;
        private LanvoNix.Presentation.UserLabel usStartToRunThreshold;
        private LanvoNix.Presentation.UserGroupLabel usTitleCondition;
        private LanvoNix.Presentation.UserTextBox utbStartToRunTimeDelay;
        private LanvoNix.Presentation.UserLabel usStartToRunTimeDelay;
        private LanvoNix.Presentation.UserLabel usFullLoadCurrent2;
        private LanvoNix.Presentation.UserLabel usFullLoadCurrent1;
        private System.Windows.Forms.ComboBox cboCurrentDirection;
        private LanvoNix.Presentation.UserLabel usCurrentDirection;
        private LanvoNix.Presentation.UserLabel usMinimumMeasuredZcurrent;
        private LanvoNix.Presentation.UserLabel usMinimumMeasuredCurrent;
        private System.Windows.Forms.ToolTip ttRange;
        private LanvoNix.Presentation.UserLabel usPhaseSelection;
        /// <summary>
        /// Its DataSource is replaced on every load-type change rather than set once.
        /// </summary>
        private System.Windows.Forms.ComboBox cboPhaseSelection;
        private System.Windows.Forms.ComboBox cboStartToRunCondition;
        private LanvoNix.Presentation.UserLabel usStartToRunCondition;
	}
}
