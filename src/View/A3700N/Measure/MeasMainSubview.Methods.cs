/*
 * Refreshes a measurement panel from a polled StuffMeasMain snapshot and switches the panel
 * between a full view and a compact summary. Apply builds the title from the alias, module type,
 * module ID and an optional model detail. It rewrites unit and wiring labels only when these
 * change, or after a null snapshot has set _needToRefresh. It then passes the data to _watch and
 * fills in the four power-factor values. AlterView lays out the voltage section again and
 * recomputes _hMain, and DoShrink uses that height when it expands the panel. Assign stores the
 * address that Apply passes to SharedAlias.GetData for the model-detail lookup.
 */
using System;
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.Modbus.SharedV2;
using LanvoNix.Properties;
using LanvoNix.Modbus.A3700N;
using System.Windows.Forms;

namespace LanvoNix.View.A3700N.Measure
{
    public partial class MeasMainSubview : UserControl, IMeasSubview, IMeasStuff
    {
        #region Public Methods

        public void Apply(StuffMeas data)
        {
            // A null input, or one that is not StuffMeasMain, gives a null data2, and the else
            // branch below then resets the cached view state.
            var data2 = data as StuffMeasMain;

            // With no main data, ModuleID falls back to ushort.MaxValue (65535), and that value is
            // what GetTitle receives.
            ModuleID = data2?.ModuleID ?? ushort.MaxValue;

            var dModelDetail = SharedAlias.GetData(Alias, _ipAddress) as IModelDetail;

            var sModelDetail = (string)null;

            if (dModelDetail != null)
                sModelDetail = dModelDetail.GetModelDetail();

            var title = _ConstantsMeas.GetTitle(Alias, ModuleType, ModuleID, sModelDetail);

            // A blank title leaves the previous text in place; the maximized and minimized top
            // bars always show the same title.
            if (!string.IsNullOrWhiteSpace(title))

                usTopMax.Text = usTopMin.Text = title;

            if (data2 != null)
            {
                // _needToRefresh forces the labels to be rewritten on the first valid snapshot
                // after a null one, even when the units equal the cached ones.
                if (_needToRefresh || data2.TemperatureUnit != _tempUnit || data2.EnergyUnit != _energyUnit)

                    AlterUnit(data2.TemperatureUnit, data2.EnergyUnit);

                if (_needToRefresh || _wiringMode != data2.WiringMode)

                    AlterSubTitleSlidingRefVoltage(data2.WiringMode);

                // This is cleared only after both checks have run, so one forced refresh covers
                // both the unit labels and the wiring labels.
                _needToRefresh = false;

                AlterView(data2.SlidingRefVoltage);

                var ratioI = data2.CurrentRatio;

                // A ratio of 1 or less gives true (for example, 1 gives true and 5 gives false),
                // and the result selects the display format in _watch.
                var isA = ratioI <= 1;

                _watch.SetFormat(isA);
            }
            else
            {
                // Setting this to null means it can match neither true nor false, so the next
                // AlterView call always lays out the panel again.
                _showVSlidingRef = null;

                _needToRefresh = true;
            }

            // This runs for a null snapshot as well; only the power-factor values below need
            // non-null data.
            _watch.ApplyChanges(data2);
            if (data2 != null)
            {
                // All four phases share one decimal-place setting, taken from the power-factor
                // converter.
                var decimalPlace = _ConstantsMeas.ConvPf.DecimalPlace;

                _watch.PfStatusA.SetValue(_MethodsMeasure.From(data2.PfStatusA, data2.PfA, decimalPlace));

                _watch.PfStatusB.SetValue(_MethodsMeasure.From(data2.PfStatusB, data2.PfB, decimalPlace));

                _watch.PfStatusC.SetValue(_MethodsMeasure.From(data2.PfStatusC, data2.PfC, decimalPlace));

                _watch.PfStatusTotal.SetValue(_MethodsMeasure.From(data2.PfStatusTotal, data2.PfTotal, decimalPlace));
            }
        }

        public void Assign(string ipAddr)
        {
            _ipAddress = ipAddr;
        }

        #endregion



        #region Private Methods

        /// <summary>
        /// Swaps which panel fills the control. The control's height becomes _hSummary or _hMain
        /// plus the vertical padding, and ShrinkingChanged is raised in both cases.
        /// </summary>
        private void DoShrink()
        {
            if (Shrinking == true)
            {
                pMain.Visible = false;

                pMain.Dock = DockStyle.Bottom;

                pSummary.Dock = DockStyle.Fill;

                pSummary.Visible = true;

                // For example, _hSummary 40 with 3 pixels of padding at top and bottom gives a
                // height of 46.
                Height = _hSummary + Padding.Vertical;

                Margin = new Padding(0, 0, 0, 5);
            }
            else
            {
                pSummary.Visible = false;

                pSummary.Dock = DockStyle.Bottom;

                this.pMain.Dock = DockStyle.Fill;

                pMain.Visible = true;

                Height = _hMain + Padding.Vertical;

                Margin = new Padding(0, 0, 0, 5);
            }

            ShrinkingChanged?.Invoke(this, EventArgs.Empty);

            return;
        }

        /// <summary>
        /// The usbV binding is added only when the chosen average exists; a null average changes
        /// just the L-N/L-L label.
        /// </summary>
        private void AlterBindingSummaryVoltage(bool isVoltageLN)
        {
            usAlterV.Text = isVoltageLN ? "L-N" : "L-L";

            var dataV = isVoltageLN ? _watch.VLNAverage : _watch.VLLAverage;

            if (dataV == null)
            {
                return;
            }

            BizBinding.AddBindings(dataV, f => f.Text, usbV, _ConstantsMeas.ConvVValue);

            if (dataV == null)
            {
                return;
            }

            BizBinding.AddBindings(dataV, f => f.Text3rd, usbV, _ConstantsMeas.ConvVUnit);
        }

        /// <summary>
        /// The units are cached so that Apply can detect a change. Any temperature unit other than
        /// Celsius shows °F, and any energy unit other than kWh shows the plain Wh units.
        /// </summary>
        private void AlterUnit(TempUnit tempUnit, EnergyUnit energyUnit)
        {
            _tempUnit = tempUnit;

            _energyUnit = energyUnit;

            ulTemp.Text = _tempUnit == TempUnit.Celsius ? "Temperature [°C]" : "Temperature [°F]";

            ulHeaderPE.Text = _energyUnit == EnergyUnit.kWh ? "Active Energy [kWh]" : "Active Energy [Wh]";

            ulHeaderQE.Text = _energyUnit == EnergyUnit.kWh ? "Reactive Energy [kVARh]" : "Reactive Energy [VARh]";

            ulHeaderSE.Text = _energyUnit == EnergyUnit.kWh ? "Apparent Energy [kVAh]" : "Apparent Energy [VAh]";
        }

        /// <summary>
        /// Wiring3P3W gives the pair labels AB/BC/CA; every other wiring mode gives A/B/C.
        /// </summary>
        private void AlterSubTitleSlidingRefVoltage(WiringMode wiringMode)
        {
            _wiringMode = wiringMode;

            ulHeaderSlidingRefVoltage.Text1 = _wiringMode == WiringMode.Wiring3P3W ? "AB" : "A";

            ulHeaderSlidingRefVoltage.Text2 = _wiringMode == WiringMode.Wiring3P3W ? "BC" : "B";

            ulHeaderSlidingRefVoltage.Text3 = _wiringMode == WiringMode.Wiring3P3W ? "CA" : "C";
        }

        #endregion



        #region TopBar in Main

        private void UbMaximize_Click(object sender, EventArgs e)
        {
            Shrinking = false;
        }

        private void UbMinimize_Click(object sender, EventArgs e)
        {
            Shrinking = true;
        }

        /// <summary>
        /// Only a left double-click acts here: on the maximized title bar it shrinks the panel, and
        /// on the minimized one (below) it expands it.
        /// </summary>
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            Shrinking = true;
        }

        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            Shrinking = false;
        }

        /// <summary>
        /// Hiding the control keeps it alive, so it can be shown again.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        #endregion TopBar



        #region Bottom Bar in Summary

        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        /// <summary>
        /// Each click flips between line-to-neutral and line-to-line and rebinds the summary
        /// voltage.
        /// </summary>
        private void UsAlterV_Click(object sender, EventArgs e)
        {
            _isVoltageLN = !_isVoltageLN;

            AlterBindingSummaryVoltage(_isVoltageLN);
        }

        #endregion

        /// <summary>
        /// Returns early when the state is unchanged. Otherwise it sizes the voltage title to end
        /// at either the sliding-reference panel or the residual-voltage label, stacks the current
        /// title and then the frequency and temperature titles below it, and recomputes _hMain.
        /// </summary>
        private void AlterView(bool showVSlidingRef)
        {
            if (_showVSlidingRef == showVSlidingRef)
                return;

            _showVSlidingRef = pVSlidingRef.Visible = showVSlidingRef;

            if (showVSlidingRef)
            {
                // pVSlidingRef_selected
                usTitleVoltage.Height = pVSlidingRef.Bottom + usTitleVoltage.Padding.Bottom;

                // usTitleVoltage_selected
                usTitleCurrent.Top = usTitleVoltage.Bottom + usTitleVoltage.Margin.Bottom + usTitleCurrent.Margin.Top;

                // Temperature and frequency share one row directly below the current title.
                usTitleTemperature.Top = usTitleFrequency.Top
                    = usTitleCurrent.Bottom + usTitleCurrent.Margin.Bottom + usTitleFrequency.Margin.Top;

                // pMain_selected
                _hMain = usTitleFrequency.Bottom + usTitleFrequency.Margin.Bottom + pMain.Padding.Bottom;
            }
            else
            {
                // pVSlidingRef_deselected
                usTitleVoltage.Height = ulVResidual.Bottom + ulVResidual.Margin.Bottom + usTitleVoltage.Padding.Bottom;

                // usTitleVoltage_deselected
                usTitleCurrent.Top = usTitleVoltage.Bottom + usTitleVoltage.Margin.Bottom + usTitleCurrent.Margin.Top;

                usTitleTemperature.Top = usTitleFrequency.Top
                    = usTitleCurrent.Bottom + usTitleCurrent.Margin.Bottom + usTitleFrequency.Margin.Top;

                // pMain_deselected
                _hMain = usTitleEnergy.Bottom + usTitleEnergy.Margin.Bottom + pMain.Padding.Bottom;
            }

            // While the panel is shrunk, its summary height stays as it is; the new _hMain takes
            // effect when DoShrink expands it.
            if (!_shrinking)
                Height = _hMain + Padding.Vertical;
        }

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
