using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.View.A2700.Main;

namespace LanvoNix.View.A2700.Unit.Setup
{
    /// <summary>
    /// [설정/시험값 보호설정]을 설정/표시하는 뷰(View) 클래스입니다.
    /// '보호설정'은 조류차단기로 특화된 '설정'모델입니다.
    /// </summary>
    public partial class UnitProtectionSubviewPCACB : UserControl,
        IViewGroup<StuffUnitProtectionSetup, UnitProtectionWatch>,
        IViewAlterable<StuffUnitProtectionSetup>
    {
        //
        // implementaions
        //

        #region ViewSource 처리

        /// <summary>
        /// [읽기 및 보기] 원본 설정 값을 On-Line 상태에 따라 양방향 바인딩합니다.
        /// </summary>
        /// <param name="data">원본 설정 값</param>
        public void Apply(List<StuffUnitProtectionSetup> data)
        {
            // 로컬 아이템을 초기화 합니다.
            BizBinding.AddBindingsAlter(usTop, ViewSource.SubunitID, c => c.Text, i => i.Parameter, SkipCompare.From(new ProviderViaFormat(_Constants.FORMAT_A2750PC_ACB, _Constants.TEXT_ALL)), false, _Constants.TEXT_UNIT_ID, -1, false);
            // This binds usTop to SubunitID through the unit-ID format, while ApplyAnother binds
            // GroupText instead. Both then share ApplyInner.
            ApplyInner(data); // 유닛의 한 아이템에 대한 뷰에 바인딩 하는 로직
        }

        /// <summary>
        /// [읽기 및 보기] 원본 설정 값을 양방향 바인딩 합니다.
        /// </summary>
        /// <param name="src">원본 설정 값</param>
        public void Apply(StuffUnitProtectionSetup src, List<YAlteration> alterations)
        {
            // 로컬 아이템을 초기화 합니다.
            BizBinding.AddBindingsAlter(usTop, ViewSource.SubunitID, c => c.Text, i => i.Parameter, SkipCompare.From(new ProviderViaFormat(_Constants.FORMAT_A2750PC_ACB, _Constants.TEXT_ALL)), false, _Constants.TEXT_UNIT_ID, -1, false);

            // A null source clears pending changes and empties _lastConfigItem, so nothing from a
            // previous unit stays cached.
            if (src == null)
            {
                ViewSource.ResetChanges();
                _lastConfigItem = new List<StuffUnitProtectionSetup>();
                return;
            }

            //
            // Load call case @read tab.
            //

            // 로컬 아이템을 초기화 합니다.
            SubunitID = src.SubunitID;

            // 이전 변경 이력의 일괄 초기화 후, 들어온 '변경 항목'에 대해서 뷰에 반영합니다.
            ViewSource.ResetChanges();

            // Changes are reset first, so the view shows only this call's alterations and not ones
            // left from an earlier load.
            YAlterationEx.ApplyChanges(ViewSource, src, alterations);

            // 아이템 설정 갱신
            _lastConfigItem = new List<StuffUnitProtectionSetup> { YAlterationEx.Update(src, alterations) };
        }

        #endregion

        /// <summary>
        /// 닫기 버튼의 표시 여부를 설정합니다.
        /// </summary>
        /// <param name="isVisible">표시 여부</param>
        public void ShowCloseButton(bool isVisible)
        {
            ubClose.Visible = isVisible;
        }

        #region LocalView 처리

        /// <summary>
        /// [읽기 및 보기] 원본 설정 값 만을 양방향 바인딩 합니다.
        /// </summary>
        /// <param name="data">원본 설정 값</param>
        public void ApplyAnother(List<StuffUnitProtectionSetup> data)
        {
            // 로컬 View 아이템을 초기화 합니다.
            BizBinding.AddBindingsAlter(usTop, ViewSource.GroupText, c => c.Text, i => i.Parameter, SkipCompare.From(new ProviderViaFormat("{0}", _Constants.TEXT_ALL)), false, _Constants.TEXT_UNIT_ID, -1, false);
            // The list is merged into the view rather than reset first, so earlier changes stay
            // unless the merge overwrites them.
            ApplyInner(data);
        }

        /// <summary>
        /// [읽기 및 보기] 원본 설정 값을 양방향 바인딩 합니다.
        /// </summary>
        /// <param name="data">원본 설정 값</param>
        private void ApplyInner(List<StuffUnitProtectionSetup> data)
        {
            // A null or empty list is handled the same as a null source: changes are reset and the
            // cached items cleared. SubunitID is set only when exactly one item arrives; with
            // several items it keeps its previous value.
            if (data == null || data.Count <= 0)
            {
                ViewSource.ResetChanges();
                _lastConfigItem = new List<StuffUnitProtectionSetup>();
                return;
            }

            // 로컬 아이템을 초기화 합니다.
            if (data.Count == 1)
                SubunitID = data[0].SubunitID;

            // 들어온 항목들을 뷰에 병합하여 반영합니다.
            ViewSource.MergeChanges(data, null);

            // 아이템 설정 갱신
            _lastConfigItem = data;
        }

        #endregion

        //---------------------------------------------------------------------------
        // Event 처리
        //---------------------------------------------------------------------------

        /// <summary>
        /// 정격전류(RatingCurrent) 상의 Rated A  표시
        /// </summary>
        private void PaintAmpere(UserTextBox utb, PaintEventArgs e)
        {
            if (utb == null || utb.IsDisposed)
                return;
            if (ViewSource == null)
                return;

            if (ViewSource.RatingCurrent == null)
                return;
            // Both RatingCurrent and MotorFlc must hold a boxed ushort. A null, or any other type
            // such as int, skips the drawing and leaves the box showing only its own text.
            if (!(ViewSource.RatingCurrent.Parameter is ushort))
                return;

            if (ViewSource.MotorFlc == null)
                return;
            if (!(ViewSource.MotorFlc.Parameter is ushort))
                return;

            // The value read from RatingCurrent is clamped to 5..3276. Only a clamped value of
            // exactly 5 (any raw value of 5 or less) uses the 0.01 scale; everything above uses
            // 0.1. For example, a rating of 100 with a MotorFlc raw value of 500 gives fCT = 0.1 *
            // 500 = 50.0.
            ushort flcMotorCurrent = (ushort)ViewSource.RatingCurrent.Parameter;
            if (flcMotorCurrent < 5) flcMotorCurrent = 5;
            if (flcMotorCurrent > 3276) flcMotorCurrent = 3276;
            float exponent = (flcMotorCurrent > 5) ? 0.1f : 0.01f;
            float fCT = exponent * (ushort)ViewSource.MotorFlc.Parameter;

            // Only boxes whose Text binding points at an XObject with a ushort Parameter get the
            // ampere overlay. Any other box paints nothing extra.
            Binding bnd = utb.DataBindings["Text"];
            if (bnd == null)
                return;

            if (!(bnd.DataSource is XObject))
                return;

            // CT 1차 전류 몇 % 설정인가...
            XObject xol = (XObject)bnd.DataSource;
            if (!(xol.Parameter is ushort))
                return;

            ushort iParam = (ushort)xol.Parameter;
            // xxx.yy % [yy.yyA]

            const string FORMAT_PERCENT_CURRENT = "[{0:F2}A]";
            // The box's own ushort value is taken as a percent of fCT. With fCT = 50.0 and iParam
            // = 120, this draws "[60.00A]".
            string s = string.Format(FORMAT_PERCENT_CURRENT, fCT * iParam / 100f);
            using (var sf = new StringFormat())
            {
                // format how to align text in the string
                using (var sb = new SolidBrush(Color.DarkGray))
                {
                    // The 8-point font, brush and format are created and disposed on every paint
                    // so no GDI objects outlive the call.
                    using (var f = new Font(utb.Font.FontFamily, 8))
                    {
                        sf.Alignment = StringAlignment.Near;
                        sf.LineAlignment = StringAlignment.Near;

                        // Draw resulted string
                        e.Graphics.DrawString(s, f, sb, utb.ClientRectangle, sf);
                    }
                }
            }
        }

        /// <summary>
        /// Exit 버튼 클릭 이벤트 핸들러
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            // 자기 자신을 숨김 처리합니다.
            this.Visible = false;
        }

        /// <summary>
        /// 과부하 보호 재시동 [냉각모드] 변경 이벤트 핸들러
        /// </summary>
        private void CboThrCoolingMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ThrCoolingModeType? item = cboThrCoolingMode.SelectedValue as ThrCoolingModeType?;

            // @{UIForeColor@}
            const int const_r = 34;
            const int const_g = 41;
            const int const_b = 59;

            // @{UIDisableForeColor@}
            const int const_r_disable = 162;
            const int const_g_disable = 172;
            const int const_b_disable = 184;

            // With no cooling mode selected, all three restart fields keep the normal colour.
            if (!item.HasValue)
            {
                usThrFaultResetTimeout.ForeColor = utbThrFaultResetTimeout.ForeColor = Color.FromArgb(const_r, const_g, const_b);
                usThrPauseTime.ForeColor = utbThrPauseTime.ForeColor = Color.FromArgb(const_r, const_g, const_b);
                usThrRestartLevel.ForeColor = utbThrRestartLevel.ForeColor = Color.FromArgb(const_r, const_g, const_b);

                return;
            }

            switch (item.Value)
            {
                case ThrCoolingModeType.Time:
                    usThrFaultResetTimeout.ForeColor = utbThrFaultResetTimeout.ForeColor = Color.FromArgb(const_r, const_g, const_b);
                    usThrPauseTime.ForeColor = utbThrPauseTime.ForeColor = Color.FromArgb(const_r, const_g, const_b);
                    // In Time mode only the restart level is greyed. In RestartLevel mode the
                    // fault reset timeout and pause time are greyed instead.
                    usThrRestartLevel.ForeColor = utbThrRestartLevel.ForeColor = Color.FromArgb(const_r_disable, const_g_disable, const_b_disable);
                    break;
                case ThrCoolingModeType.RestartLevel:
                    usThrFaultResetTimeout.ForeColor = utbThrFaultResetTimeout.ForeColor = Color.FromArgb(const_r_disable, const_g_disable, const_b_disable);
                    usThrPauseTime.ForeColor = utbThrPauseTime.ForeColor = Color.FromArgb(const_r_disable, const_g_disable, const_b_disable);
                    usThrRestartLevel.ForeColor = utbThrRestartLevel.ForeColor = Color.FromArgb(const_r, const_g, const_b);
                    break;
                default:
                    usThrFaultResetTimeout.ForeColor = utbThrFaultResetTimeout.ForeColor = Color.FromArgb(const_r, const_g, const_b);
                    usThrPauseTime.ForeColor = utbThrPauseTime.ForeColor = Color.FromArgb(const_r, const_g, const_b);
                    usThrRestartLevel.ForeColor = utbThrRestartLevel.ForeColor = Color.FromArgb(const_r, const_g, const_b);
                    break;
            }
        }

        /// <summary>
        /// 과부하 보호 OCR 특성[곡선 특성] 변경 이벤트 핸들러
        /// </summary>
        private void CboOcrCurveType_SelectedIndexChanged(object sender, EventArgs e)
        {
            OcrCurveType? item = cboOcrCurveType.SelectedValue as OcrCurveType?;

            Color c;

            // A null selection is not DefiniteTime, so the time multiplier stays enabled until
            // DefiniteTime is chosen.
            c = (item == OcrCurveType.DefiniteTime) ? _Constants.ColorDisabled : _Constants.ColorEnabled;
            usOcrTimeMultiplier.ForeColor = c;
            utbOcrTimeMultiplier.ForeColor = c;
        }

        /// <summary>
        /// [보여주기 or 읽기 전용] 정격.전류[RatingCurrent] 아이템 변경시 이벤트 핸들러
        /// </summary>
        private void ViewSource_RatingCurrent_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ushort? iRating = ViewSource.RatingCurrent.Parameter as ushort?;
            
            // A null or non-ushort rating greys out both ground-CT level labels and disables their
            // boxes.
            if (!iRating.HasValue)
            {
                usGrCtFaultLevel.ForeColor = Color.DarkGray;
                usGrCtAlarmLevel.ForeColor = Color.DarkGray;
                utbGrCtFaultLevel.Enabled = false;
                utbGrCtAlarmLevel.Enabled = false;
            }
            else
            {
                usGrCtFaultLevel.ForeColor = panel1.ForeColor;
                usGrCtAlarmLevel.ForeColor = panel1.ForeColor;
                utbGrCtFaultLevel.Enabled = true;
                utbGrCtAlarmLevel.Enabled = true;

                // The same 5..3276 clamp and split at 5 as in PaintAmpere. A clamped rating of 5
                // gives Exponent 2 and every other rating gives 1.
                if (iRating.Value < 5) iRating = 5;
                if (iRating.Value > 3276) iRating = 3276;

                if (iRating.Value == 5)
                {
                    _ppFullLoad.Exponent = 2;
                }
                else if ((30 <= iRating.Value) && (iRating.Value <= 400))
                {
                    _ppFullLoad.Exponent = 1;
                }
                else
                {
                    _ppFullLoad.Exponent = 1;
                }
            }
        }

        /// <summary>
        /// [보여주기 or 읽기 전용] 부하.타입[LoadType] 변경에 따른 UI의 변화를 제어합니다. 기존에 하나의 컨트롤에 하나의 이벤트 핸들러를 사용하던것을 하나의 이벤트 핸들러에 '각 하나의 부하타입에 관련된 컨트롤 들'만을 본 이벤트 핸들러에 추가처리 합니다.
        /// </summary>
        private void ViewSource_LoadType_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A missing or non-MotorType value falls back to the enum's default value. The groups
            // are active only when the value equals ThreePhaseMotor.
            MotorType loadType = (ViewSource.LoadType.Parameter as MotorType?).GetValueOrDefault();

            bool b;

            b = (loadType == MotorType.ThreePhaseMotor);

            // 단상모터 항목 전체 처리
            UserGroupLabel[] groups = { usTitlePocr, usTitlePsr, usTitleUbcr, };

            // 컨트롤에 대하여 재처리
            var leftsExcluded = panel1.GetAllControls(false).Except(groups);
            // A control belongs to a group only if its whole Location/Size rectangle lies inside a
            // group label's rectangle. A control placed partly outside the label is not
            // recoloured.
            var leftsIncluded = leftsExcluded.Where(f =>
                groups.Select(h => new Rectangle(h.Location, h.Size))
                    .Any(h => h.Contains(new Rectangle(f.Location, f.Size))));

            // 보조 항목에 대하여 UI 처리 [비활성 또는 내재된 값 그대로 표시]
            List<Control> targets = leftsIncluded.ToList();
            foreach (Control target in targets)
                target.ForeColor = b ? panel1.ForeColor : Color.DarkGray;

            // 그룹에 대하여 UI 처리 [비활성 또는 활성]
            foreach (UserGroupLabel g in groups)
                g.ForeColor = b ? Color.FromArgb(14, 38, 62) : Color.DarkGray;
        }

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
