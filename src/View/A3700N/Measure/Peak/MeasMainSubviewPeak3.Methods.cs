/*
 * Fills a peak (max/min) measurement panel from StuffMeasPeak data and switches it between a full
 * view and a compact summary. Apply sets the header, temperature and demand labels, sets the
 * display format on _watch, passes it the data, then writes combined power-factor entries.
 * DoShrink swaps which of pMain and pSummary fills the control, resizes it and raises
 * ShrinkingChanged. The buttons and header double-clicks only set Shrinking. The summary's
 * bindings come from AlterBindingSummary, which the phase and max/min toggles call with the
 * current _isLN and _isMax flags.
 */
using System;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.SharedV2;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.Modbus.A3700N.Measure.Peak;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700N.Measure.Peak
{
	public partial class MeasMainSubviewPeak3 : UserControl, IMeasSubviewPeak
	{
		#region IMeasSubviewPeak

			public void Apply(StuffMeasPeak data)
			{
				// The as cast yields null for null input or any other StuffMeasPeak type. In that
				// case the label, format and power-factor steps are skipped, but
				// _watch.ApplyChanges still receives null.
				StuffMeasPeakMain objData = data as StuffMeasPeakMain;
				string strAddOn = null;

				// The lookup uses _ipAddress, which only Assign sets. strAddOn stays null unless
				// the shared data for this alias and address implements IModelDetail.
				if (SharedAlias.GetData(Alias, _ipAddress) is IModelDetail objOptional)
					strAddOn = objOptional.GetModelDetail();

				string title = _ConstantsMeas.GetTitle(Alias, ModuleType, ModuleID, strAddOn);
				// A blank title leaves both headers' existing text unchanged.
				if (!string.IsNullOrWhiteSpace(title))
				{
					usTopMax.Text = title;
					usTopMin.Text = title;
				}

				if (objData != null)
				{
					string strPhaseText = objData.TemperatureUnit == TempUnit.Celsius ?
					 "Temperature [°C]" : "Temperature [°F]";
					ulTemp_Peak.Text = strPhaseText;

					AlterDemandText(objData.Aggregation, usTitleDemand_Max, ulIDemand_Max, ulPDemand_Max);

					// A ratio of 1 (or 0.5) gives true, while 5 gives false.
					bool isFormat = objData.CurrentRatio <= 1f;
					_watch.SetFormat(isFormat);
				}

				_watch.ApplyChanges(objData);

				if (objData != null)
				{
					// These values are set after ApplyChanges. Each combines a phase's status with
					// its reading at ConvPf's decimal places, for A, B, C and total, max and min.
					int precision = _ConstantsMeas.ConvPf.DecimalPlace;

					_watch.PfStatusA_Max.SetValue(_MethodsMeasure.From(objData.PfStatusA_Max, objData.PfA_Max, precision));
					_watch.PfStatusB_Max.SetValue(_MethodsMeasure.From(objData.PfStatusB_Max, objData.PfB_Max, precision));
					_watch.PfStatusC_Max.SetValue(_MethodsMeasure.From(objData.PfStatusC_Max, objData.PfC_Max, precision));
					_watch.PfStatusTotal_Max.SetValue(_MethodsMeasure.From(objData.PfStatusTotal_Max, objData.PfTotal_Max, precision));

					_watch.PfStatusA_Min.SetValue(_MethodsMeasure.From(objData.PfStatusA_Min, objData.PfA_Min, precision));
					_watch.PfStatusB_Min.SetValue(_MethodsMeasure.From(objData.PfStatusB_Min, objData.PfB_Min, precision));
					_watch.PfStatusC_Min.SetValue(_MethodsMeasure.From(objData.PfStatusC_Min, objData.PfC_Min, precision));
					_watch.PfStatusTotal_Min.SetValue(_MethodsMeasure.From(objData.PfStatusTotal_Min, objData.PfTotal_Min, precision));
				}
			}
			public void Assign(string ipAddr)
			{
				_ipAddress = ipAddr;
			}

		#endregion IMeasSubviewPeak

		#region Private Methods

		private void DoShrink()
		{
			// Each branch hides the outgoing panel before re-docking and shows the incoming panel
			// last. The height becomes that panel's stored height plus vertical padding.
			if (_shrinking)
			{
				pMain.Visible = false;
				pMain.Dock = DockStyle.Bottom;
				pSummary.Dock = DockStyle.Fill;
				pSummary.Visible = true;

				Height = _hSummary + Padding.Vertical;

				Margin = new Padding(0, 0, 0, 5);
			}
			else
			{
				pSummary.Visible = false;
				pSummary.Dock = DockStyle.Bottom;
				pMain.Dock = DockStyle.Fill;
				pMain.Visible = true;

				Height = _hMain + Padding.Vertical;
				Margin = new Padding(0, 0, 0, 5);
			}
			ShrinkingChanged?.Invoke(this, EventArgs.Empty);
		}

		private void AlterBindingSummary(bool isLN, bool isMax)
		{
			//isMax=true, isLn=true →VLNAverage_Max
			//isMax=false, isLn=true →VLNAverage_MIN
			//isMax=true, isLn=false →VLLAverage_Max
			//isMax=false, isLn=false→VLLAverage_MIN

			var array = new[] 
				{
				   new
				   {
					   IsMax=true,
					   IsLN=true,
					   TextMaxMin="Max",
					   TextPhase="L-N",
					   SrcV=_watch.VLNAverage_Max,
					   SrcFreq=_watch.Frequency_Max,
					   SrcI=_watch.IAverage_Max,
					   SrcP=_watch.PTotal_Max,
					   SrcCtrl=usTitleVLN_Max
				   },
				   new
				   {
					   IsMax=false,
					   IsLN=true,
					   TextMaxMin="Min",
					   TextPhase="L-N",
					   SrcV=_watch.VLNAverage_Min,
					   SrcFreq=_watch.Frequency_Min,
					   SrcI=_watch.IAverage_Min,
					   SrcP=_watch.PTotal_Min,
					   SrcCtrl=usTitleVLN_Min
				   },
				   new
				   {
					   IsMax=true,
					   IsLN=false,
					   TextMaxMin="Max",
					   TextPhase="L-L",
					   SrcV=_watch.VLLAverage_Max,
					   SrcFreq=_watch.Frequency_Max,
					   SrcI=_watch.IAverage_Max,
					   SrcP=_watch.PTotal_Max,
					   SrcCtrl=usTitleVLN_Max
				   },
				   new
				   {
					   IsMax=false,
					   IsLN=false,
					   TextMaxMin="Min",
					   TextPhase="L-L",
					   SrcV=_watch.VLLAverage_Min,
					   SrcFreq=_watch.Frequency_Min,
					   SrcI=_watch.IAverage_Min,
					   SrcP=_watch.PTotal_Min,
					   SrcCtrl=usTitleVLN_Min
				   },
			   };
			// The array holds all four true/false combinations, so a match is always found and the
			// null return is never taken. Both L-L entries reuse the usTitleVLN_* headers for
			// their colours.
			var item = System.Linq.Enumerable.FirstOrDefault(array, f => f.IsMax == isMax && f.IsLN == isLN);
			if (item == null)
				return;

			usAlterMaxMin.Text = item.TextMaxMin;
			usAlterPhase.Text = item.TextPhase;

			// Frequency binds only its text. Voltage, current and power each bind Text to the
			// value and Text3rd to the unit, each through its own converter.
			BizBinding.AddBindings(item.SrcFreq, f => f.Text, usbFreq);
			BizBinding.AddBindings(item.SrcV, f => f.Text, usbV, _ConstantsMeas.ConvVValue);
			BizBinding.AddBindings(item.SrcV, f => f.Text3rd, usbV, _ConstantsMeas.ConvVUnit);

			BizBinding.AddBindings(item.SrcI, f => f.Text, usbI, _ConstantsMeas.ConvIValue);
			BizBinding.AddBindings(item.SrcI, f => f.Text3rd, usbI, _ConstantsMeas.ConvIUnit);

			BizBinding.AddBindings(item.SrcP, f => f.Text, usbP, _ConstantsMeas.ConvPValue);
			BizBinding.AddBindings(item.SrcP, f => f.Text3rd, usbP, _ConstantsMeas.ConvPUnit);

			usSummaryFreq.BackColor = item.SrcCtrl.BandColor;
			usSummaryFreq.ForeColor = item.SrcCtrl.ForeColorTitle;

			usSummaryV.BackColor = item.SrcCtrl.BandColor;
			usSummaryV.ForeColor = item.SrcCtrl.ForeColorTitle;

			usSummaryI.BackColor = item.SrcCtrl.BandColor;
			usSummaryI.ForeColor = item.SrcCtrl.ForeColorTitle;

			usSummaryP.BackColor = item.SrcCtrl.BandColor;
			usSummaryP.ForeColor = item.SrcCtrl.ForeColorTitle;
		}


		public void AlterDemandText(AggregationType type, UserGroupPanel ugpDmd, UserLabelQuintupleMulti ulIDmd, UserLabelQuintupleMulti ulPDmd)
		{
			// When the call arrives on another thread, it is re-queued on the UI thread and
			// returns at once. The re-entered call then passes this check.
			if (this.InvokeRequired)
			{
				this.BeginInvoke(new System.Action(delegate ()
				{
					AlterDemandText(type, ugpDmd, ulIDmd, ulPDmd);
				}));
				return;
			}

			// The A3700N aggregation types name the demand labels through DemandLabelUpdater.
			new DemandLabelUpdater { type = type, ugpDmd = ugpDmd, ulIDmd = ulIDmd, ulPDmd = ulPDmd }.UpdateLabels();

		}


		#endregion Private Methods

		#region Event Handler

		private void UbMaximize_Click(object sender, EventArgs e)
		{
			Shrinking = false;
		}

		private void UbMinimize_Click(object sender, EventArgs e)
		{
			Shrinking = true;
		}

		private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Only a left-button double-click collapses the panel; other buttons are ignored.
			if (e.Button == MouseButtons.Left)
				Shrinking = true;
		}

		private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				Shrinking = false;
		}

		private void UsAlterPhase_Click(object sender, EventArgs e)
		{
			// Only one flag flips, so a phase toggle keeps the current max/min choice and rebinds
			// the summary.
			_isLN = !_isLN;
			AlterBindingSummary(_isLN, _isMax);
		}

		private void UsAlterMaxMin_Click(object sender, EventArgs e)
		{
			// Mirrors the phase toggle: max/min flips while the phase choice stays.
			_isMax = !_isMax;
			AlterBindingSummary(_isLN, _isMax);
		}

		/// <summary>
		/// Closing only hides the control; it is not disposed.
		/// </summary>
		private void UbClose_Click(object sender, EventArgs e) => Visible = false;

		private void UbCloseAlter_Click(object sender, EventArgs e) => Visible = false;

		#endregion Event Handler

		protected override void Dispose(bool disposing)
		{
			// The designer components are released only on explicit disposal, not from a finalizer
			// path.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
