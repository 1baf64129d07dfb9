/*
 * Shows peak measurements for one subunit in a WinForms control: first and second sets of maximum
 * and minimum values with their timestamps, plus a pair of leakage current readings. OnLoad binds
 * text fields of the child display controls to properties of the object held in ViewSource, each
 * through a converter that formats the number or timestamp. Apply takes a peak record, stores its
 * subunit ID and aggregation, and passes the record to ViewSource; any other input resets
 * ViewSource. OnLoad reads ViewSource once when it creates the bindings, so an object assigned to
 * ViewSource after load is not wired to the controls by this code.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300.Measured.Peak;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2300.Measured.Peak {
	[ToolboxItem(false)]
	public partial class ViewSubA2300PeakCT1P2F : UserControl, ISubunitPeak {
		/// <summary>
		/// Fixed for this control, so callers working through ISubunitPeak can tell which subunit
		/// type the view expects.
		/// </summary>
		public SubunitTypeInfo SubunitType { get { return SubunitTypeInfo.CT1P2F; } }
		/// <summary>
		/// Overwritten by Apply from each matching record, so it always reflects the last record
		/// applied.
		/// </summary>
		public ushort SubunitID { get; set; }
		/// <summary>
		/// Created at construction so an object exists when OnLoad builds the bindings from it.
		/// </summary>
		public WatchSubA2300PeakCT1P2F ViewSource { get; set; } = new WatchSubA2300PeakCT1P2F();
		/// <summary>
		/// Starts at Aggregation1, so Apply only sees a change when a record arrives with a
		/// different aggregation.
		/// </summary>
		public AggregationSelection Aggregation { get; set; } = AggregationSelection.Aggregation1;
		//
		public ViewSubA2300PeakCT1P2F() {
			// The designer code must run first so the child controls exist before the border style
			// is applied and before OnLoad binds them.
			InitializeComponent();
			//
			_Extensions.SetStyleRoundedBorder(this, _ConstantsView.Boarder, 0, DashStyle.Solid);
		}
		/// <summary>
		/// The bindings are created before base.OnLoad, so handlers of the Load event already find
		/// every display field bound.
		/// </summary>
		protected override void OnLoad(EventArgs e) {
			// Four converter instances are each shared by many bindings below; which one a field
			// uses decides how its value is formatted.
			ProviderSingle c1 = new ProviderSingle(1);
			ProviderSingleAuto c3 = new ProviderSingleAuto(3);
			ProviderSingleStdPrefix c3n = new ProviderSingleStdPrefix() { UseNegative = false };
			// Differs from c3n only by the constructor argument; both turn UseNegative off.
			ProviderSingleStdPrefix c3nd = new ProviderSingleStdPrefix(3) { UseNegative = false };
			//
			ProviderUint2TimespanForA2300 convTs = _ConstantsMeas.ConvTimespanForPeak;
			//
			this.uqIMax.AddBindingWithEvents(f => f.Text1, this.ViewSource.Current_Max_1st, i => i.Parameter, c3n);
			// THD and TDD use the one-argument converter, while crest and K factor below use the
			// auto converter.
			this.uqIThd.AddBindingWithEvents(f => f.Text1, this.ViewSource.Current_THD_Max_1st, i => i.Parameter, c1);
			this.uqITdd.AddBindingWithEvents(f => f.Text1, this.ViewSource.Current_TDD_Max_1st, i => i.Parameter, c1);
			this.uqCrest.AddBindingWithEvents(f => f.Text1, this.ViewSource.Crest_Factor_Max_1st, i => i.Parameter, c3);
			this.uqK.AddBindingWithEvents(f => f.Text1, this.ViewSource.K_Factor_Max_1st, i => i.Parameter, c3);
			// Active, reactive and apparent power, and demand power below, share c3nd; the current
			// fields use c3n instead.
			this.uqPMax.AddBindingWithEvents(f => f.Text1, this.ViewSource.KW_Max_1st, i => i.Parameter, c3nd);
			this.uqQMax.AddBindingWithEvents(f => f.Text1, this.ViewSource.KVAR_Max_1st, i => i.Parameter, c3nd);
			this.uqSMax.AddBindingWithEvents(f => f.Text1, this.ViewSource.KVA_Max_1st, i => i.Parameter, c3nd);
			this.uqPfMax.AddBindingWithEvents(f => f.Text1, this.ViewSource.Power_Factor_Max_1st, i => i.Parameter, _ConstantsMeas.ConvPowerFactor);
			// Sign fields are bound without a converter.
			this.uqPfStateMax.AddBindingWithEvents(f => f.Text1, this.ViewSource.Power_Factor_Sign_Max_1st, i => i.Parameter);
			this.uqPDemand.AddBindingWithEvents(f => f.Text1, this.ViewSource.Demand_KW_Max_1st, i => i.Parameter, c3nd);
			this.uqIDemand.AddBindingWithEvents(f => f.Text1, this.ViewSource.Demand_Current_Max_1st, i => i.Parameter, c3n);
			//
			this.uqIMin.AddBindingWithEvents(f => f.Text1, this.ViewSource.Current_Min_1st, i => i.Parameter, c3n);
			// The minimum rows cover only current, power and power factor plus phase; THD, TDD,
			// crest, K factor and demand have no minimum here.
			this.uqPMin.AddBindingWithEvents(f => f.Text1, this.ViewSource.KW_Min_1st, i => i.Parameter, c3nd);
			this.uqQMin.AddBindingWithEvents(f => f.Text1, this.ViewSource.KVAR_Min_1st, i => i.Parameter, c3nd);
			this.uqSMin.AddBindingWithEvents(f => f.Text1, this.ViewSource.KVA_Min_1st, i => i.Parameter, c3nd);
			this.uqPfMin.AddBindingWithEvents(f => f.Text1, this.ViewSource.Power_Factor_Min_1st, i => i.Parameter, _ConstantsMeas.ConvPowerFactor);
			this.uqPfStateMin.AddBindingWithEvents(f => f.Text1, this.ViewSource.Power_Factor_Sign_Min_1st, i => i.Parameter);
			this.uqPhaseInfo.AddBindingWithEvents(f => f.Text1, this.ViewSource.Phase_1st, i => i.Parameter);
			//
			this.uqIMax.AddBindingWithEvents(f => f.TextUnder1, this.ViewSource.Current_Max_Timestamp_1st, i => i.Parameter, convTs);
			this.uqIThd.AddBindingWithEvents(f => f.TextUnder1, this.ViewSource.Current_THD_Max_Timestamp_1st, i => i.Parameter, convTs);
			this.uqITdd.AddBindingWithEvents(f => f.TextUnder1, this.ViewSource.Current_TDD_Max_Timestamp_1st, i => i.Parameter, convTs);
			this.uqCrest.AddBindingWithEvents(f => f.TextUnder1, this.ViewSource.Crest_Factor_Max_Timestamp_1st, i => i.Parameter, convTs);
			this.uqK.AddBindingWithEvents(f => f.TextUnder1, this.ViewSource.K_Factor_Max_Timestamp_1st, i => i.Parameter, convTs);
			this.uqPMax.AddBindingWithEvents(f => f.TextUnder1, this.ViewSource.KW_Max_Timestamp_1st, i => i.Parameter, convTs);
			this.uqQMax.AddBindingWithEvents(f => f.TextUnder1, this.ViewSource.KVAR_Max_Timestamp_1st, i => i.Parameter, convTs);
			this.uqSMax.AddBindingWithEvents(f => f.TextUnder1, this.ViewSource.KVA_Max_Timestamp_1st, i => i.Parameter, convTs);
			this.uqPfMax.AddBindingWithEvents(f => f.TextUnder1, this.ViewSource.Power_Factor_Max_Timestamp_1st, i => i.Parameter, convTs);
			this.uqPDemand.AddBindingWithEvents(f => f.TextUnder1, this.ViewSource.Demand_KW_Max_Timestamp_1st, i => i.Parameter, convTs);
			this.uqIDemand.AddBindingWithEvents(f => f.TextUnder1, this.ViewSource.Demand_Current_Max_Timestamp_1st, i => i.Parameter, convTs);
			//
			this.uqIMin.AddBindingWithEvents(f => f.TextUnder1, this.ViewSource.Current_Min_Timestamp_1st, i => i.Parameter, convTs);
			this.uqPMin.AddBindingWithEvents(f => f.TextUnder1, this.ViewSource.KW_Min_Timestamp_1st, i => i.Parameter, convTs);
			this.uqQMin.AddBindingWithEvents(f => f.TextUnder1, this.ViewSource.KVAR_Min_Timestamp_1st, i => i.Parameter, convTs);
			this.uqSMin.AddBindingWithEvents(f => f.TextUnder1, this.ViewSource.KVA_Min_Timestamp_1st, i => i.Parameter, convTs);
			this.uqPfMin.AddBindingWithEvents(f => f.TextUnder1, this.ViewSource.Power_Factor_Min_Timestamp_1st, i => i.Parameter, convTs);
			//
			//
			this.uqIMax.AddBindingWithEvents(f => f.Text2, this.ViewSource.Current_Max_2nd, i => i.Parameter, c3n);
			this.uqIThd.AddBindingWithEvents(f => f.Text2, this.ViewSource.Current_THD_Max_2nd, i => i.Parameter, c1);
			this.uqITdd.AddBindingWithEvents(f => f.Text2, this.ViewSource.Current_TDD_Max_2nd, i => i.Parameter, c1);
			this.uqCrest.AddBindingWithEvents(f => f.Text2, this.ViewSource.Crest_Factor_Max_2nd, i => i.Parameter, c3);
			this.uqK.AddBindingWithEvents(f => f.Text2, this.ViewSource.K_Factor_Max_2nd, i => i.Parameter, c3);
			this.uqPMax.AddBindingWithEvents(f => f.Text2, this.ViewSource.KW_Max_2nd, i => i.Parameter, c3nd);
			this.uqQMax.AddBindingWithEvents(f => f.Text2, this.ViewSource.KVAR_Max_2nd, i => i.Parameter, c3nd);
			this.uqSMax.AddBindingWithEvents(f => f.Text2, this.ViewSource.KVA_Max_2nd, i => i.Parameter, c3nd);
			this.uqPfMax.AddBindingWithEvents(f => f.Text2, this.ViewSource.Power_Factor_Max_2nd, i => i.Parameter, _ConstantsMeas.ConvPowerFactor);
			this.uqPfStateMax.AddBindingWithEvents(f => f.Text2, this.ViewSource.Power_Factor_Sign_Max_2nd, i => i.Parameter);
			this.uqPDemand.AddBindingWithEvents(f => f.Text2, this.ViewSource.Demand_KW_Max_2nd, i => i.Parameter, c3nd);
			this.uqIDemand.AddBindingWithEvents(f => f.Text2, this.ViewSource.Demand_Current_Max_2nd, i => i.Parameter, c3n);
			//
			this.uqIMin.AddBindingWithEvents(f => f.Text2, this.ViewSource.Current_Min_2nd, i => i.Parameter, c3n);
			this.uqPMin.AddBindingWithEvents(f => f.Text2, this.ViewSource.KW_Min_2nd, i => i.Parameter, c3nd);
			this.uqQMin.AddBindingWithEvents(f => f.Text2, this.ViewSource.KVAR_Min_2nd, i => i.Parameter, c3nd);
			this.uqSMin.AddBindingWithEvents(f => f.Text2, this.ViewSource.KVA_Min_2nd, i => i.Parameter, c3nd);
			this.uqPfMin.AddBindingWithEvents(f => f.Text2, this.ViewSource.Power_Factor_Min_2nd, i => i.Parameter, _ConstantsMeas.ConvPowerFactor);
			this.uqPfStateMin.AddBindingWithEvents(f => f.Text2, this.ViewSource.Power_Factor_Sign_Min_2nd, i => i.Parameter);
			this.uqPhaseInfo.AddBindingWithEvents(f => f.Text2, this.ViewSource.Phase_2nd, i => i.Parameter);
			//
			this.uqIMax.AddBindingWithEvents(f => f.TextUnder2, this.ViewSource.Current_Max_Timestamp_2nd, i => i.Parameter, convTs);
			this.uqIThd.AddBindingWithEvents(f => f.TextUnder2, this.ViewSource.Current_THD_Max_Timestamp_2nd, i => i.Parameter, convTs);
			this.uqITdd.AddBindingWithEvents(f => f.TextUnder2, this.ViewSource.Current_TDD_Max_Timestamp_2nd, i => i.Parameter, convTs);
			this.uqCrest.AddBindingWithEvents(f => f.TextUnder2, this.ViewSource.Crest_Factor_Max_Timestamp_2nd, i => i.Parameter, convTs);
			this.uqK.AddBindingWithEvents(f => f.TextUnder2, this.ViewSource.K_Factor_Max_Timestamp_2nd, i => i.Parameter, convTs);
			this.uqPMax.AddBindingWithEvents(f => f.TextUnder2, this.ViewSource.KW_Max_Timestamp_2nd, i => i.Parameter, convTs);
			this.uqQMax.AddBindingWithEvents(f => f.TextUnder2, this.ViewSource.KVAR_Max_Timestamp_2nd, i => i.Parameter, convTs);
			this.uqSMax.AddBindingWithEvents(f => f.TextUnder2, this.ViewSource.KVA_Max_Timestamp_2nd, i => i.Parameter, convTs);
			this.uqPfMax.AddBindingWithEvents(f => f.TextUnder2, this.ViewSource.Power_Factor_Max_Timestamp_2nd, i => i.Parameter, convTs);
			this.uqPDemand.AddBindingWithEvents(f => f.TextUnder2, this.ViewSource.Demand_KW_Max_Timestamp_2nd, i => i.Parameter, convTs);
			this.uqIDemand.AddBindingWithEvents(f => f.TextUnder2, this.ViewSource.Demand_Current_Max_Timestamp_2nd, i => i.Parameter, convTs);
			//
			this.uqIMin.AddBindingWithEvents(f => f.TextUnder2, this.ViewSource.Current_Min_Timestamp_2nd, i => i.Parameter, convTs);
			this.uqPMin.AddBindingWithEvents(f => f.TextUnder2, this.ViewSource.KW_Min_Timestamp_2nd, i => i.Parameter, convTs);
			this.uqQMin.AddBindingWithEvents(f => f.TextUnder2, this.ViewSource.KVAR_Min_Timestamp_2nd, i => i.Parameter, convTs);
			this.uqSMin.AddBindingWithEvents(f => f.TextUnder2, this.ViewSource.KVA_Min_Timestamp_2nd, i => i.Parameter, convTs);
			this.uqPfMin.AddBindingWithEvents(f => f.TextUnder2, this.ViewSource.Power_Factor_Min_Timestamp_2nd, i => i.Parameter, convTs);
			//
			this.uqILeakageMax.AddBindingWithEvents(f => f.Text1, this.ViewSource.ZCT_Current_Max, i => i.Parameter, c3n);
			this.uqILeakageMin.AddBindingWithEvents(f => f.Text1, this.ViewSource.ZCT_Current_Min, i => i.Parameter, c3n);
			//
			this.uqILeakageMax.AddBindingWithEvents(f => f.TextUnder1, this.ViewSource.ZCT_Current_Max_Timestamp, i => i.Parameter, convTs);
			this.uqILeakageMin.AddBindingWithEvents(f => f.TextUnder1, this.ViewSource.ZCT_Current_Min_Timestamp, i => i.Parameter, convTs);
			//
			this.usTop.AddBindingWithEvents(f => f.Text, this.ViewSource.FullName, i => i.Parameter);
			//
			base.OnLoad(e);
		}
		//
		public void Apply(MeasuredPeakSubunit data) {
			// The as cast yields null both for null data and for peak records of any other subunit
			// type, and both cases fall to the reset branch.
			var db = data as MeasuredPeakCT1P2F;
			if (db != null) {
				this.SubunitID = db.SubunitID;
				// Captions are rewritten only on a change. With the initial Aggregation1, a first
				// record carrying Aggregation1 leaves them as the designer set them, while one
				// carrying a different value updates Aggregation and rewrites both demand
				// captions.
				if (this.Aggregation != db.Aggregation) {
					this.Aggregation = db.Aggregation;
					this.uqPDemand.Text = _ConstantsMeas.TextDemandPower;
					this.uqIDemand.Text = _ConstantsMeas.TextDemandCurrent;
				}
				// Runs after the ID and aggregation are stored, so the values shown match the
				// record just applied.
				ViewSource.ApplyChanges(db);
			} else {
				// Clears what ViewSource holds instead of keeping values from an earlier record.
				ViewSource.ResetChanges();
			}
		}
		//
		private void UbClose_Click(object sender, EventArgs e) {
			// Only hides the control; it is not disposed, so its bindings stay and it can be shown
			// again.
			this.Visible = false;
		}
	}
}
