/*
 * Loads protection-setup records for one or more units into ViewSource and keeps the last applied
 * set in _lastConfigItem. The format of the model picker is chosen from the records' module types.
 * The paint and change handlers then derive UI state from the bound values: an ampere hint drawn
 * inside text boxes, colour-dimming of thermal and overcurrent fields, threshold limits that
 * follow the rating current, and greying of whole groups of controls when the load is not a
 * three-phase motor. Empty or null input resets pending changes instead of merging.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System.Linq;
using System.Drawing;
using LanvoNix.View.A2700.Main;

namespace LanvoNix.View.A2700.Unit.Setup
{
    public partial class UnitProtectionSubviewPC : UserControl, IViewGroup<StuffUnitProtectionSetup, UnitProtectionWatch>, IViewAlterable<StuffUnitProtectionSetup>
    {
        /// <summary>
        /// A model-specific format is used only when every record shares one module type. For
        /// example, one A2750P record and one A2750PH record give two distinct types, so the
        /// generic FORMAT_A2750 is used. An empty list also gives zero types and the generic
        /// format, and ApplyInner then resets.
        /// </summary>
        public void Apply(List<StuffUnitProtectionSetup> data)
        {
            var modelTypes = data.Select(f => f.ModuleTypeP).Distinct().ToList();
            if (modelTypes.Count == 1)
            {
                switch (modelTypes[0])
                {
                    case ModuleTypeP.A2750P: _ppModel.Format = _Constants.FORMAT_A2750P; break;
                    case ModuleTypeP.A2750PH: _ppModel.Format = _Constants.FORMAT_A2750PH; break;
                    case ModuleTypeP.A2750PC_ACB: _ppModel.Format = _Constants.FORMAT_A2750PC_ACB; break;
                    default: _ppModel.Format = _Constants.FORMAT_A2750PC; break;
                }
            }
            else
            {
                _ppModel.Format = _Constants.FORMAT_A2750;
            }

            ApplyInner(data);
        }

        /// <summary>
        /// Handles a single record with pending alterations. A null src clears the view state and
        /// the remembered records.
        /// </summary>
        public void Apply(StuffUnitProtectionSetup src, List<YAlteration> alterations)
        {
            if (src == null)
            {
                ViewSource.ResetChanges();
                _lastConfigItem = new List<StuffUnitProtectionSetup>();
                return;
            }

            SubunitID = src.SubunitID;
            switch (src.ModuleTypeP)
            {
                case ModuleTypeP.A2750P: _ppModel.Format = _Constants.FORMAT_A2750P; break;
                case ModuleTypeP.A2750PH: _ppModel.Format = _Constants.FORMAT_A2750PH; break;
                case ModuleTypeP.A2750PC_ACB: _ppModel.Format = _Constants.FORMAT_A2750PC_ACB; break;
                default: _ppModel.Format = _Constants.FORMAT_A2750PC; break;
            }

            // Changes are reset before the alterations are applied, so edits left from a
            // previously shown record do not carry over.
            ViewSource.ResetChanges();
            YAlterationEx.ApplyChanges(ViewSource, src, alterations);
            // _lastConfigItem holds the result of YAlterationEx.Update(src, alterations) rather
            // than the bare src.
            _lastConfigItem = new List<StuffUnitProtectionSetup> { YAlterationEx.Update(src, alterations) };
        }

        public void ShowCloseButton(bool isVisible)
        {
            ubClose.Visible = isVisible;
        }

        /// <summary>
        /// Adds a binding from ViewSource.GroupText to usTop's Text before merging. Unlike
        /// Apply(List), it leaves _ppModel.Format as it was.
        /// </summary>
        public void ApplyAnother(List<StuffUnitProtectionSetup> data)
        {
            BizBinding.AddBindingsAlter(usTop, ViewSource.GroupText, c => c.Text, i => i.Parameter, SkipCompare.From(new ProviderViaFormat("{0}", _Constants.TEXT_ALL)), false, _Constants.TEXT_UNIT_ID, -1, false);
            ApplyInner(data);
        }

        /// <summary>
        /// Shared merge path for both list overloads.
        /// </summary>
        private void ApplyInner(List<StuffUnitProtectionSetup> data)
        {
            if (data == null || data.Count <= 0)
            {
                ViewSource.ResetChanges();
                _lastConfigItem = new List<StuffUnitProtectionSetup>();
                return;
            }

            // SubunitID is set only for exactly one record. With several records the previous
            // SubunitID stays.
            if (data.Count == 1)
                SubunitID = data[0].SubunitID;

            ViewSource.MergeChanges(data, null);
            // Keeps a reference to the caller's list, not a copy.
            _lastConfigItem = data;
        }

        /// <summary>
        /// Draws an "[x.xxA]" hint in the top-left corner of a text box. It returns without drawing
        /// when the box is disposed or when the rating current, motor FLC or the box's own bound
        /// value is missing or not a ushort.
        /// </summary>
        private void PaintAmpere(UserTextBox utb, PaintEventArgs e)
        {
            if (utb == null || utb.IsDisposed)
                return;

            if (ViewSource == null)
                return;

            if (ViewSource.RatingCurrent == null)
                return;

            if (!(ViewSource.RatingCurrent.Parameter is ushort))
                return;

            if (ViewSource.MotorFlc == null)
                return;

            if (!(ViewSource.MotorFlc.Parameter is ushort))
                return;

            var ratingCurrent = (ushort)ViewSource.RatingCurrent.Parameter;
            // The rating current is clamped to 5..3276, the same range the RatingCurrent change
            // handler uses.
            if (ratingCurrent < 5) ratingCurrent = 5;
            if (ratingCurrent > 3276) ratingCurrent = 3276;
            // The scale is 0.01 only at the clamped minimum of 5 and 0.1 otherwise. Worked
            // example: a rating of 100 and a MotorFlc of 250 give 0.1 * 250 = 25. A bound value of
            // 80 then gives 25 * 80 / 100 = 20, drawn as "[20.00A]".
            var ratingRate = ratingCurrent > 5 ? 0.1f : 0.01f;
            var ratingTuned = ratingRate * (ushort)ViewSource.MotorFlc.Parameter;

            var db = utb.DataBindings["Text"];
            if (db == null) return;
            if (!(db.DataSource is XObject)) return;
            var xo = (XObject)db.DataSource;

            if (!(xo.Parameter is ushort)) return;
            var paramerter = (ushort)xo.Parameter;

            var stringContent = string.Format("[{0:F2}A]", ratingTuned * paramerter / 100f);
            // The format, brush and font are created and disposed on every paint.
            using (var sf = new StringFormat())
            using (var brush = new SolidBrush(Color.DarkGray))
            using (var font = new Font(utb.Font.FontFamily, 8f))
            {
                sf.Alignment = StringAlignment.Near;
                sf.LineAlignment = StringAlignment.Near;
                e.Graphics.DrawString(stringContent, font, brush, utb.ClientRectangle, sf);
            }
        }

        /// <summary>
        /// Only hides the control; it is not disposed here.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void CboThrCoolingMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            var control = cboThrCoolingMode.SelectedValue as ThrCoolingModeType?;
            var colorEnabled = _Constants.ColorEnabled;
            var colorDisabled = _Constants.ColorDisabled;
            // With no cooling mode selected, all three thermal fields show as enabled.
            if (!control.HasValue)
            {
                usThrFaultResetTimeout.ForeColor = utbThrFaultResetTimeout.ForeColor = colorEnabled;
                usThrPauseTime.ForeColor = utbThrPauseTime.ForeColor = colorEnabled;
                usThrRestartLevel.ForeColor = utbThrRestartLevel.ForeColor = colorEnabled;
                return;
            }

            // Time mode greys only the restart level, while RestartLevel mode greys the reset
            // timeout and pause time. Fields are only dimmed by colour and remain editable.
            switch (control.Value)
            {
                case ThrCoolingModeType.Time:
                    usThrFaultResetTimeout.ForeColor = utbThrFaultResetTimeout.ForeColor = colorEnabled;
                    usThrPauseTime.ForeColor = utbThrPauseTime.ForeColor = colorEnabled;
                    usThrRestartLevel.ForeColor = utbThrRestartLevel.ForeColor = colorDisabled;
                    break;

                case ThrCoolingModeType.RestartLevel:
                    usThrFaultResetTimeout.ForeColor = utbThrFaultResetTimeout.ForeColor = colorDisabled;
                    usThrPauseTime.ForeColor = utbThrPauseTime.ForeColor = colorDisabled;
                    usThrRestartLevel.ForeColor = utbThrRestartLevel.ForeColor = colorEnabled;
                    break;

                default:
                    usThrFaultResetTimeout.ForeColor = utbThrFaultResetTimeout.ForeColor = colorEnabled;
                    usThrPauseTime.ForeColor = utbThrPauseTime.ForeColor = colorEnabled;
                    usThrRestartLevel.ForeColor = utbThrRestartLevel.ForeColor = colorEnabled;
                    break;
            }
        }

        void CboOcrCurveType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var control = cboOcrCurveType.SelectedValue as OcrCurveType?;
            // Only DefiniteTime dims the time multiplier. A null selection compares unequal to
            // DefiniteTime, so the multiplier shows as enabled.
            var colorControl = control == OcrCurveType.DefiniteTime ? _Constants.ColorDisabled : _Constants.ColorEnabled;
            usOcrTimeMultiplier.ForeColor = colorControl;
            utbOcrTimeMultiplier.ForeColor = colorControl;
        }

        private void ViewSource_RatingCurrent_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var value = ViewSource.RatingCurrent.Parameter as ushort?;
            // With no ushort rating, both thresholds are capped at ushort.MaxValue and the ground
            // CT level boxes are disabled. _ppIocrThreshold.Minimum keeps its last value.
            if (!value.HasValue)
            {
                _ppGrCtThreshold.Maximum = ushort.MaxValue;
                _ppIocrThreshold.Maximum = ushort.MaxValue;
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

                // The value is clamped to 5..3276 like in PaintAmpere. At 5 the ground CT maximum
                // is 30 and the full-load exponent is 2. Every other value, whether inside or
                // outside 30..400, gets the value itself as the maximum and exponent 1.
                if (value < 5) value = 5;
                if (value > 3276) value = 3276;

                if (value == 5)
                {
                    _ppGrCtThreshold.Maximum = 30;
                    _ppFullLoad.Exponent = 2;
                }
                else if (30 <= value && value <= 400)
                {
                    _ppGrCtThreshold.Maximum = value.Value;
                    _ppFullLoad.Exponent = 1;
                }
                else
                {
                    _ppGrCtThreshold.Maximum = value.Value;
                    _ppFullLoad.Exponent = 1;
                }

                // The IOCR limits are 10x and 80x the rating. For example, 100 gives 1000..8000.
                // For 3276, 32760 still fits a ushort, but 262080 is capped at 65535.
                _ppIocrThreshold.Minimum = (ushort)(value.Value * 10);
                _ppIocrThreshold.Maximum = (ushort)Math.Min(value.Value * 80, ushort.MaxValue);
            }
        }

        private void ViewSource_LoadType_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A missing or non-MotorType load type becomes default(MotorType) before the
            // comparison.
            var value = (ViewSource.LoadType.Parameter as MotorType?).GetValueOrDefault();
            bool isThreePhaseMotor = value == MotorType.ThreePhaseMotor;

            var groups = new[] { usTitlePocr, usTitlePsr, usTitleUbcr };
            // Selects the controls whose bounds lie entirely inside the rectangle of one of the
            // three title controls. The titles themselves are excluded so they can get their own
            // colour below.
            var painters = panel1.GetAllControls(false)
                .Except(groups)
                .Where(f => groups.Select(h => new Rectangle(h.Location, h.Size)).Any(h => h.Contains(new Rectangle(f.Location, f.Size))))
                .ToList();

            foreach (var item in painters)
                item.ForeColor = isThreePhaseMotor ? panel1.ForeColor : Color.DarkGray;

            // When the load is a three-phase motor, titles use a fixed dark blue, while member
            // controls take the panel's colour. Otherwise both are greyed.
            foreach (var item in groups)
                item.ForeColor = isThreePhaseMotor ? Color.FromArgb(14, 38, 62) : Color.DarkGray;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
