/*
 * Edits the motor operation limits of a unit in five groups: operating time, non-operating time,
 * start count, average starting current and average starting time. Each group has an enable combo
 * box and one or two number boxes. The constructor builds the controls and then binds them to
 * ViewSource. Apply merges incoming setup records into ViewSource and keeps the list it was given.
 * Reading LastConfig writes pending edits back into that same list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using LanvoNix.View.A2700.Main;

namespace LanvoNix.View.A2700.Unit.Setup
{
	[System.ComponentModel.ToolboxItem(false)]
	public partial class UnitMotorOperLimitSubview : UserControl, IView<StuffUnitMaintenanceSetup, UnitMotorOperLimitWatch>
	{
		/// <summary>
		/// Every read has a side effect: ViewSource's edits are written into the stored list, and
		/// that same list instance is returned. Until Apply or the setter runs, the field is null
		/// and that null is what gets passed on.
		/// </summary>
		public List<StuffUnitMaintenanceSetup> LastConfig
		{
			get
			{
				ViewSource.WriteChangesTo(_lastConfigItem);
				return _lastConfigItem;
			}
			// Only stores the list. ViewSource is left untouched, so its values are not refreshed
			// from the new list.
			set { _lastConfigItem = value; }
		}
		private List<StuffUnitMaintenanceSetup> _lastConfigItem;

		public ushort SubunitID { get; set; }

		/// <summary>
		/// Created at field initialisation, so it already exists when the constructor calls
		/// InitializeBinding.
		/// </summary>
		public UnitMotorOperLimitWatch ViewSource { get; set; } = new UnitMotorOperLimitWatch();

		public UnitMotorOperLimitSubview()
		{
			// Must run first, because InitializeBinding uses the controls created here.
			InitializeComponent();

			InitializeBinding();
		}

		protected void InitializeBinding()
		{
			// Each enable combo box is filled with the EventEnable values, shown by their ToString
			// names, before it is bound below.
			cboOperatingTimeLimitEnable.InitializeEnums<EventEnable>(f => f.ToString());
			cboNonOperatingTimeLimitEnable.InitializeEnums<EventEnable>(f => f.ToString());
			cboStartCounterLimitEnable.InitializeEnums<EventEnable>(f => f.ToString());
			cboAverageStartingCurrentLimitEnable.InitializeEnums<EventEnable>(f => f.ToString());
			cboAverageStartingTimeLimitEnable.InitializeEnums<EventEnable>(f => f.ToString());

			// The title text is bound to the Parameter of ViewSource.SubunitID and formatted
			// through a provider built from the format constants.
			usTop.AddBindingsAlter(ViewSource.SubunitID,
							  c => c.Text,
							  i => i.Parameter,
							  SkipCompare.From(new ProviderViaFormat(_Constants.FORMAT_A2750, _Constants.TEXT_ALL)),
							  false, _Constants.TEXT_UNIT_ID);

			cboOperatingTimeLimitEnable.AddBindings(ViewSource.OperatingTimeLimitEnable, _Constants.ExprCbo);
			// Each number box gets a ProviderUshort with its own pair of numbers. The current
			// level uses 200 and 1000, the starting time level uses 1 and 100, and the rest use 1
			// and 60000.
			utbOperatingTimeLimitLevel.AddBindings(ViewSource.OperatingTimeLimitLevel, _Constants.ExprUtb, new ProviderUshort(1, 60000));

			cboNonOperatingTimeLimitEnable.AddBindings(ViewSource.NonOperatingTimeLimitEnable, _Constants.ExprCbo);
			utbNonOperatingTimeLimitLevel.AddBindings(ViewSource.NonOperatingTimeLimitLevel, _Constants.ExprUtb, new ProviderUshort(1, 60000));

			cboStartCounterLimitEnable.AddBindings(ViewSource.StartsCountLimitEnable, _Constants.ExprCbo);
			utbStartCounterLimitLevel.AddBindings(ViewSource.StartsCountLimitLevel, _Constants.ExprUtb, new ProviderUshort(1, 60000));

			cboAverageStartingCurrentLimitEnable.AddBindings(ViewSource.AverageStartingCurrentLimitEnable, _Constants.ExprCbo);
			utbAverageStartingCurrentLimitLevel.AddBindings(ViewSource.AverageStartingCurrentLimitLevel, _Constants.ExprUtb, new ProviderUshort(200, 1000));
			utbAverageStartingCurrentLimitMinStartNumber.AddBindings(ViewSource.AverageStartingCurrentLimitMinStartNumber, _Constants.ExprUtb, new ProviderUshort(1, 60000));

			cboAverageStartingTimeLimitEnable.AddBindings(ViewSource.AverageStartingTimeLimitEnable, _Constants.ExprCbo);
			utbAverageStartingTimeLimitLevel.AddBindings(ViewSource.AverageStartingTimeLimitLevel, _Constants.ExprUtb, new ProviderUshort(1, 100));
			utbAverageStartingTimeLimitMinStartNumber.AddBindings(ViewSource.AverageStartingTimeLimitMinStartNumber, _Constants.ExprUtb, new ProviderUshort(1, 60000));

			// Each label is bound to the same ViewSource property as its input and is given its
			// group title's text.
			usOperatingTimeLimitEnable.AddBindings(ViewSource.OperatingTimeLimitEnable, _Constants.ExprLabel, null, true, usTitleOp.Text);
			usOperatingTimeLimitLevel.AddBindings(ViewSource.OperatingTimeLimitLevel, _Constants.ExprLabel, null, true, usTitleOp.Text);
			usNonOperatingTimeLimitEnable.AddBindings(ViewSource.NonOperatingTimeLimitEnable, _Constants.ExprLabel, null, true, usTitleNonop.Text);
			usNonOperatingTimeLimitLevel.AddBindings(ViewSource.NonOperatingTimeLimitLevel, _Constants.ExprLabel, null, true, usTitleNonop.Text);
			usStartCounterLimitEnable.AddBindings(ViewSource.StartsCountLimitEnable, _Constants.ExprLabel, null, true, usTitleStarts.Text);
			usStartCounterLimitLevel.AddBindings(ViewSource.StartsCountLimitLevel, _Constants.ExprLabel, null, true, usTitleStarts.Text);
			usAverageStartingCurrentLimitEnable.AddBindings(ViewSource.AverageStartingCurrentLimitEnable, _Constants.ExprLabel, null, true, usTitleCurr.Text);
			usAverageStartingCurrentLimitLevel.AddBindings(ViewSource.AverageStartingCurrentLimitLevel, _Constants.ExprLabel, null, true, usTitleCurr.Text);
			usAverageStartingCurrentLimitMinStartNumber.AddBindings(ViewSource.AverageStartingCurrentLimitMinStartNumber, _Constants.ExprLabel, null, true, usTitleCurr.Text);
			usAverageStartingTimeLimitEnable.AddBindings(ViewSource.AverageStartingTimeLimitEnable, _Constants.ExprLabel, null, true, usTitleTime.Text);
			usAverageStartingTimeLimitLevel.AddBindings(ViewSource.AverageStartingTimeLimitLevel, _Constants.ExprLabel, null, true, usTitleTime.Text);
			usAverageStartingTimeLimitMinStartNumber.AddBindings(ViewSource.AverageStartingTimeLimitMinStartNumber, _Constants.ExprLabel, null, true, usTitleTime.Text);
		}

		/// <summary>
		/// Null or empty input clears ViewSource's changes and stores a new empty list. Otherwise
		/// ViewSource merges the data and the caller's list itself is kept, so later LastConfig
		/// reads write edits into it.
		/// </summary>
		public void Apply(List<StuffUnitMaintenanceSetup> data)
		{
			if (data == null || data.Count <= 0)
			{
				ViewSource.ResetChanges();
				_lastConfigItem = new List<StuffUnitMaintenanceSetup>();
				return;
			}

			// SubunitID is taken only when exactly one record arrives. With several records the
			// previous value stays.
			if (data.Count == 1)
				SubunitID = data[0].SubunitID;

			ViewSource.MergeChanges(data);
			this._lastConfigItem = data;
		}

		#region IView

		public void ShowCloseButton(bool isVisible) => ubClose.Visible = isVisible;

		/// <summary>
		/// Forwards the interface's Visible to the control's own Visible.
		/// </summary>
		bool IView<StuffUnitMaintenanceSetup>.Visible { get => Visible; set => Visible = value; }

		#endregion

		#region Event handler

		/// <summary>
		/// Only hides the control. It stays alive and keeps its bindings.
		/// </summary>
		private void UbClose_Click(object sender, System.EventArgs e) => Visible = false;

		#endregion
	}
}
