/*
 * Connects the maximum and minimum voltage, current and power readings held in _watch to text
 * slots on the ul controls of this view, and then sets the colors of the three-phase header
 * controls. InitializeBindings registers one binding per reading with BizBinding.AddBindings,
 * giving it the source value, a selector for one of the Text1 to Text4 properties, and the target
 * control. Each control shows one group of readings. Phases A, B and C usually go to Text1, Text2
 * and Text3, and the average or total goes to Text4. Maximum groups are registered before minimum
 * groups within each quantity, and the header coloring runs only after every binding has been
 * added.
 */
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3300EN.Measure
{
	public partial class MeasNoVolView : UserControl, IPollableRtu, ITransformAuthority
	{
		#region 초기화

		/// <summary>
		/// All of these bindings are created in this one method, so a value appears on screen only
		/// if it is registered here. Each control gets the readings listed for it and nothing else.
		/// </summary>
		void InitializeBindings()
		{
			#region 최대 (Max)

			// Line-to-line voltages follow the standard slot pattern: AB, BC and CA go to Text1 to
			// Text3, and the average goes to Text4, all on ulVLL_Max.
			BizBinding.AddBindings(_watch.Voltage_LL_AB_Max, f => f.Text1, ulVLL_Max);
			BizBinding.AddBindings(_watch.Voltage_LL_BC_Max, f => f.Text2, ulVLL_Max);
			BizBinding.AddBindings(_watch.Voltage_LL_CA_Max, f => f.Text3, ulVLL_Max);
			BizBinding.AddBindings(_watch.Voltage_LL_Average_Max, f => f.Text4, ulVLL_Max);

			BizBinding.AddBindings(_watch.Voltage_LN_A_Max, f => f.Text1, ulVLN_Max);
			BizBinding.AddBindings(_watch.Voltage_LN_B_Max, f => f.Text2, ulVLN_Max);
			BizBinding.AddBindings(_watch.Voltage_LN_C_Max, f => f.Text3, ulVLN_Max);
			BizBinding.AddBindings(_watch.Voltage_LN_Average_Max, f => f.Text4, ulVLN_Max);

			// The THD group has no average entry, so Text4 of ulVFundLNThd_Max gets no binding in
			// this method.
			BizBinding.AddBindings(_watch.Voltage_THD_A_Max, f => f.Text1, ulVFundLNThd_Max);
			BizBinding.AddBindings(_watch.Voltage_THD_B_Max, f => f.Text2, ulVFundLNThd_Max);
			BizBinding.AddBindings(_watch.Voltage_THD_C_Max, f => f.Text3, ulVFundLNThd_Max);

			// This group is not arranged by phase. Four different unbalance figures (LN, LL, U0,
			// U2) fill Text1 to Text4 of a single control.
			BizBinding.AddBindings(_watch.Voltage_LN_Unbalance_Max, f => f.Text1, ulVLNUnbalance_Max);
			BizBinding.AddBindings(_watch.Voltage_LL_Unbalance_Max, f => f.Text2, ulVLNUnbalance_Max);
			BizBinding.AddBindings(_watch.Voltage_U0_Unbalance_Max, f => f.Text3, ulVLNUnbalance_Max);
			BizBinding.AddBindings(_watch.Voltage_U2_Unbalance_Max, f => f.Text4, ulVLNUnbalance_Max);

			// Frequency and residual voltage are single values, so each binds only Text1 of its
			// control.
			BizBinding.AddBindings(_watch.Frequency_Max, f => f.Text1, ulFreq_Max);

			BizBinding.AddBindings(_watch.ResidualVoltage_Max, f => f.Text1, ulVLNResidual_Max);

			#endregion

			#region 최소 (Min)

			// The minimum section for voltage covers only line-to-line, line-to-neutral, frequency
			// and residual. THD and unbalance have maximum bindings but no minimum bindings.
			BizBinding.AddBindings(_watch.Voltage_LL_AB_Min, f => f.Text1, ulVLL_Min);
			BizBinding.AddBindings(_watch.Voltage_LL_BC_Min, f => f.Text2, ulVLL_Min);
			BizBinding.AddBindings(_watch.Voltage_LL_CA_Min, f => f.Text3, ulVLL_Min);
			BizBinding.AddBindings(_watch.Voltage_LL_Average_Min, f => f.Text4, ulVLL_Min);

			BizBinding.AddBindings(_watch.Voltage_LN_A_Min, f => f.Text1, ulVLN_Min);
			BizBinding.AddBindings(_watch.Voltage_LN_B_Min, f => f.Text2, ulVLN_Min);
			BizBinding.AddBindings(_watch.Voltage_LN_C_Min, f => f.Text3, ulVLN_Min);
			BizBinding.AddBindings(_watch.Voltage_LN_Average_Min, f => f.Text4, ulVLN_Min);

			// Like its maximum counterpart, the minimum frequency fills only Text1.
			BizBinding.AddBindings(_watch.Frequency_Min, f => f.Text1, ulFreq_Min);

			BizBinding.AddBindings(_watch.ResidualVoltage_Min, f => f.Text1, ulVLNResidual_Min);

			#endregion

			#region 전류 (Current)

			#region 최대 (Max)

			// Current uses the same layout as voltage: A, B and C in Text1 to Text3, and the
			// average in Text4 of ulI_Max.
			BizBinding.AddBindings(_watch.Current_A_Max, f => f.Text1, ulI_Max);
			BizBinding.AddBindings(_watch.Current_B_Max, f => f.Text2, ulI_Max);
			BizBinding.AddBindings(_watch.Current_C_Max, f => f.Text3, ulI_Max);
			BizBinding.AddBindings(_watch.Current_Average_Max, f => f.Text4, ulI_Max);

			// Demand current gets its own control, ulIDemand_Max, with the same four-slot layout
			// as the instantaneous current.
			BizBinding.AddBindings(_watch.Demand_Current_A_Max, f => f.Text1, ulIDemand_Max);
			BizBinding.AddBindings(_watch.Demand_Current_B_Max, f => f.Text2, ulIDemand_Max);
			BizBinding.AddBindings(_watch.Demand_Current_C_Max, f => f.Text3, ulIDemand_Max);
			BizBinding.AddBindings(_watch.Demand_Current_Average_Max, f => f.Text4, ulIDemand_Max);

			// Each harmonic group here has only three phases: THD, TDD, crest factor and K factor.
			// Text4 of these controls is left unbound.
			BizBinding.AddBindings(_watch.Current_THD_A_Max, f => f.Text1, ulIThd_Max);
			BizBinding.AddBindings(_watch.Current_THD_B_Max, f => f.Text2, ulIThd_Max);
			BizBinding.AddBindings(_watch.Current_THD_C_Max, f => f.Text3, ulIThd_Max);

			BizBinding.AddBindings(_watch.Current_TDD_A_Max, f => f.Text1, ulITdd_Max);
			BizBinding.AddBindings(_watch.Current_TDD_B_Max, f => f.Text2, ulITdd_Max);
			BizBinding.AddBindings(_watch.Current_TDD_C_Max, f => f.Text3, ulITdd_Max);

			BizBinding.AddBindings(_watch.Crest_Factor_A_Max, f => f.Text1, ulCrest_Max);
			BizBinding.AddBindings(_watch.Crest_Factor_B_Max, f => f.Text2, ulCrest_Max);
			BizBinding.AddBindings(_watch.Crest_Factor_C_Max, f => f.Text3, ulCrest_Max);

			// These three calls register the crest factor values for Text1 to Text3 of ulCrest_Max
			// a second time, with the same arguments as the group above.
			BizBinding.AddBindings(_watch.Crest_Factor_A_Max, f => f.Text1, ulCrest_Max);
			BizBinding.AddBindings(_watch.Crest_Factor_B_Max, f => f.Text2, ulCrest_Max);
			BizBinding.AddBindings(_watch.Crest_Factor_C_Max, f => f.Text3, ulCrest_Max);

			BizBinding.AddBindings(_watch.K_Factor_A_Max, f => f.Text1, ulK_Max);
			BizBinding.AddBindings(_watch.K_Factor_B_Max, f => f.Text2, ulK_Max);
			BizBinding.AddBindings(_watch.K_Factor_C_Max, f => f.Text3, ulK_Max);

			// The three current unbalance figures fill Text1 to Text3 of ulIUnbalance_Max. This
			// differs from the voltage unbalance control, which uses all four slots.
			BizBinding.AddBindings(_watch.Current_Unbalance_Max, f => f.Text1, ulIUnbalance_Max);
			BizBinding.AddBindings(_watch.Current_U0_Unbalance_Max, f => f.Text2, ulIUnbalance_Max);
			BizBinding.AddBindings(_watch.Current_U2_Unbalance_Max, f => f.Text3, ulIUnbalance_Max);

			BizBinding.AddBindings(_watch.ResidualCurrent_Max, f => f.Text1, ulIResidual_Max);

			#endregion

			#region 최소 (Min)

			// The current minimum section contains only per-phase values, the average and the
			// residual. Demand, THD, TDD, crest, K factor and unbalance have no minimum bindings.
			BizBinding.AddBindings(_watch.Current_A_Min, f => f.Text1, ulI_Min);
			BizBinding.AddBindings(_watch.Current_B_Min, f => f.Text2, ulI_Min);
			BizBinding.AddBindings(_watch.Current_C_Min, f => f.Text3, ulI_Min);
			BizBinding.AddBindings(_watch.Current_Average_Min, f => f.Text4, ulI_Min);

			BizBinding.AddBindings(_watch.ResidualCurrent_Min, f => f.Text1, ulIResidual_Min);

			#endregion

			#endregion

			#region 전력 (Power)

			#region 최대 (Max)

			// Active power puts its phases in Text1 to Text3 and the total in Text4, the slot that
			// voltage and current use for the average.
			BizBinding.AddBindings(_watch.KW_A_Max, f => f.Text1, ulP_Max);
			BizBinding.AddBindings(_watch.KW_B_Max, f => f.Text2, ulP_Max);
			BizBinding.AddBindings(_watch.KW_C_Max, f => f.Text3, ulP_Max);
			BizBinding.AddBindings(_watch.KW_Total_Max, f => f.Text4, ulP_Max);

			// Phase B is registered before phase A here. Each call names its own slot, though, so
			// B still goes to Text2 and A to Text1.
			BizBinding.AddBindings(_watch.KVAR_B_Max, f => f.Text2, ulQ_Max);
			BizBinding.AddBindings(_watch.KVAR_A_Max, f => f.Text1, ulQ_Max);
			BizBinding.AddBindings(_watch.KVAR_C_Max, f => f.Text3, ulQ_Max);
			BizBinding.AddBindings(_watch.KVAR_Total_Max, f => f.Text4, ulQ_Max);

			BizBinding.AddBindings(_watch.KVA_A_Max, f => f.Text1, ulS_Max);
			BizBinding.AddBindings(_watch.KVA_B_Max, f => f.Text2, ulS_Max);
			BizBinding.AddBindings(_watch.KVA_C_Max, f => f.Text3, ulS_Max);
			BizBinding.AddBindings(_watch.KVA_Total_Max, f => f.Text4, ulS_Max);

			BizBinding.AddBindings(_watch.Power_Factor_A_Max, f => f.Text1, ulPf_Max);
			BizBinding.AddBindings(_watch.Power_Factor_B_Max, f => f.Text2, ulPf_Max);
			BizBinding.AddBindings(_watch.Power_Factor_C_Max, f => f.Text3, ulPf_Max);
			BizBinding.AddBindings(_watch.Power_Factor_Total_Max, f => f.Text4, ulPf_Max);

			// The phase angle values are shown on the ulPfStatus_Max control, using the same
			// four-slot layout as power factor.
			BizBinding.AddBindings(_watch.Phase_Angle_A_Max, f => f.Text1, ulPfStatus_Max);
			BizBinding.AddBindings(_watch.Phase_Angle_B_Max, f => f.Text2, ulPfStatus_Max);
			BizBinding.AddBindings(_watch.Phase_Angle_C_Max, f => f.Text3, ulPfStatus_Max);
			BizBinding.AddBindings(_watch.Phase_Angle_Total_Max, f => f.Text4, ulPfStatus_Max);

			// Temperature is a single value in Text1, and it has a maximum binding only.
			BizBinding.AddBindings(_watch.Temperature_Max, f => f.Text1, ulTemp_Max);

			// The demand power groups (kW, kVAR, kVA) each have a separate control, with the total
			// in Text4.
			BizBinding.AddBindings(_watch.Demand_KW_A_Max, f => f.Text1, ulPDemand_Max);
			BizBinding.AddBindings(_watch.Demand_KW_B_Max, f => f.Text2, ulPDemand_Max);
			BizBinding.AddBindings(_watch.Demand_KW_C_Max, f => f.Text3, ulPDemand_Max);
			BizBinding.AddBindings(_watch.Demand_KW_Total_Max, f => f.Text4, ulPDemand_Max);

			// The call order is again B, A, C, Total. Because the selector fixes the slot, the
			// display order is not affected.
			BizBinding.AddBindings(_watch.Demand_KVAR_B_Max, f => f.Text2, ulQDemand_Max);
			BizBinding.AddBindings(_watch.Demand_KVAR_A_Max, f => f.Text1, ulQDemand_Max);
			BizBinding.AddBindings(_watch.Demand_KVAR_C_Max, f => f.Text3, ulQDemand_Max);
			BizBinding.AddBindings(_watch.Demand_KVAR_Total_Max, f => f.Text4, ulQDemand_Max);

			BizBinding.AddBindings(_watch.Demand_KVA_A_Max, f => f.Text1, ulSDemand_Max);
			BizBinding.AddBindings(_watch.Demand_KVA_B_Max, f => f.Text2, ulSDemand_Max);
			BizBinding.AddBindings(_watch.Demand_KVA_C_Max, f => f.Text3, ulSDemand_Max);
			BizBinding.AddBindings(_watch.Demand_KVA_Total_Max, f => f.Text4, ulSDemand_Max);

			#endregion

			#region 최소 (Min)

			// The power minimum section mirrors the maximum groups for P, Q, S, power factor and
			// phase angle, but it has no temperature or demand bindings.
			BizBinding.AddBindings(_watch.KW_A_Min, f => f.Text1, ulP_Min);
			BizBinding.AddBindings(_watch.KW_B_Min, f => f.Text2, ulP_Min);
			BizBinding.AddBindings(_watch.KW_C_Min, f => f.Text3, ulP_Min);
			BizBinding.AddBindings(_watch.KW_Total_Min, f => f.Text4, ulP_Min);

			BizBinding.AddBindings(_watch.KVAR_A_Min, f => f.Text1, ulQ_Min);
			BizBinding.AddBindings(_watch.KVAR_B_Min, f => f.Text2, ulQ_Min);
			BizBinding.AddBindings(_watch.KVAR_C_Min, f => f.Text3, ulQ_Min);
			BizBinding.AddBindings(_watch.KVAR_Total_Min, f => f.Text4, ulQ_Min);

			BizBinding.AddBindings(_watch.KVA_A_Min, f => f.Text1, ulS_Min);
			BizBinding.AddBindings(_watch.KVA_B_Min, f => f.Text2, ulS_Min);
			BizBinding.AddBindings(_watch.KVA_C_Min, f => f.Text3, ulS_Min);
			BizBinding.AddBindings(_watch.KVA_Total_Min, f => f.Text4, ulS_Min);

			BizBinding.AddBindings(_watch.Power_Factor_A_Min, f => f.Text1, ulPf_Min);
			BizBinding.AddBindings(_watch.Power_Factor_B_Min, f => f.Text2, ulPf_Min);
			BizBinding.AddBindings(_watch.Power_Factor_C_Min, f => f.Text3, ulPf_Min);
			BizBinding.AddBindings(_watch.Power_Factor_Total_Min, f => f.Text4, ulPf_Min);

			// The minimum phase angle values also go to a ulPfStatus control, so the maximum and
			// minimum views match slot for slot.
			BizBinding.AddBindings(_watch.Phase_Angle_A_Min, f => f.Text1, ulPfStatus_Min);
			BizBinding.AddBindings(_watch.Phase_Angle_B_Min, f => f.Text2, ulPfStatus_Min);
			BizBinding.AddBindings(_watch.Phase_Angle_C_Min, f => f.Text3, ulPfStatus_Min);
			BizBinding.AddBindings(_watch.Phase_Angle_Total_Min, f => f.Text4, ulPfStatus_Min);

			#endregion

			#endregion

			// The voltage headers are colored as one set: line-to-line, line-to-neutral, THD, and
			// the two minimum headers.
			_ExtensionsView.SetHeaderColor3Phase(ulHeaderVLL, ulHeaderVLN,
				ulHeaderVThd, ulHeaderVLLMin, ulHeaderVLNMin);

			// This call covers four current headers: instantaneous, THD, demand and minimum.
			_ExtensionsView.SetHeaderColor3Phase(ulHeaderI, ulHeaderIThd,
				ulHeaderIDmd, ulHeaderIMin);

			// This call covers five power headers: power, power factor, demand, and the minimum
			// headers for power and power factor.
			_ExtensionsView.SetHeaderColor3Phase(ulHeaderP, ulHeaderPF,
				ulHeaderPDmd, ulHeaderPMin, ulHeaderPFMin);
		}

		#endregion
	}
}
