/*
 * Connects the meter's live measurement model to the measurement screen. InitializeBindings
 * registers one BizBinding.AddBindings call per value, pairing a `_watch` property with a text
 * slot (Text1 to Text5) on one of the `ul*` row controls. Within a row, slots Text1 to Text3
 * mostly carry phases A, B and C, Text4 the average or total, and Text5 a demand prediction. The
 * power factor group alone passes an extra `_convPowerFactor` argument. Between the value groups
 * and the status flags, `_ExtensionsView.SetHeaderColor3Phase` is applied to groups of header
 * rows. The Event LED and backlight states share `ulEventDisplay` in slots Text1 and Text2.
 */
using LanvoNix.Modbus.A3300EN;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System;
using System.Windows.Forms;
namespace LanvoNix.View.A3300EN.Measure
{
	public partial class MeasBaseView : UserControl, IPollableRtu, ITransformAuthority, IReportee<SharedTypeA3300>
	{
		/// <summary>
		///  주요 항목들에 대해서 데이터 바인딩 처리(Model 프로퍼티를 보고 뷰에선 데이터 바인딩 처리)
		/// </summary>
		private void InitializeBindings()
		{
			#region Voltage LN, RMS Voltage
			// Phase A, B and C line-to-neutral voltages go to slots 1 to 3 and the average to slot
			// 4. Most per-phase rows in this method follow the same column layout, so a new row
			// should keep that slot order to stay aligned.
			BizBinding.AddBindings(_watch.Voltage_LN_A, f => f.Text1, ulVLN);
			BizBinding.AddBindings(_watch.Voltage_LN_B, f => f.Text2, ulVLN);
			BizBinding.AddBindings(_watch.Voltage_LN_C, f => f.Text3, ulVLN);
			BizBinding.AddBindings(_watch.Voltage_LN_Average, f => f.Text4, ulVLN);

			BizBinding.AddBindings(_watch.Fundamental_Voltage_A, f => f.Text1, ulVFundLN);
			BizBinding.AddBindings(_watch.Fundamental_Voltage_B, f => f.Text2, ulVFundLN);
			BizBinding.AddBindings(_watch.Fundamental_Voltage_C, f => f.Text3, ulVFundLN);
			BizBinding.AddBindings(_watch.Fundamental_Voltage_Average, f => f.Text4, ulVFundLN);

			// THD rows bind only Text1 to Text3. This method gives the fourth slot no average, so
			// nothing here fills it.
			BizBinding.AddBindings(_watch.Voltage_THD_A, f => f.Text1, ulVThdLN);
			BizBinding.AddBindings(_watch.Voltage_THD_B, f => f.Text2, ulVThdLN);
			BizBinding.AddBindings(_watch.Voltage_THD_C, f => f.Text3, ulVThdLN);

			// Voltage phase angles use the same A/B/C to Text1/Text2/Text3 mapping as the
			// magnitude rows above, so each angle sits under its phase column.
			BizBinding.AddBindings(_watch.VAngleA, f => f.Text1, ulVPhasorAngle);
			BizBinding.AddBindings(_watch.VAngleB, f => f.Text2, ulVPhasorAngle);
			BizBinding.AddBindings(_watch.VAngleC, f => f.Text3, ulVPhasorAngle);

			// The phasor X component goes to the Real row and the Y component to the Image row.
			// Both use the same slot per phase, so phase A's real and imaginary parts end up
			// stacked in column 1.
			BizBinding.AddBindings(_watch.Voltage_Phasor_A_X, f => f.Text1, ulVPhasorReal);
			BizBinding.AddBindings(_watch.Voltage_Phasor_B_X, f => f.Text2, ulVPhasorReal);
			BizBinding.AddBindings(_watch.Voltage_Phasor_C_X, f => f.Text3, ulVPhasorReal);
			BizBinding.AddBindings(_watch.Voltage_Phasor_A_Y, f => f.Text1, ulVPhasorImage);
			BizBinding.AddBindings(_watch.Voltage_Phasor_B_Y, f => f.Text2, ulVPhasorImage);
			BizBinding.AddBindings(_watch.Voltage_Phasor_C_Y, f => f.Text3, ulVPhasorImage);

			// In this row the slots are not phases. Text1 to Text4 hold four different unbalance
			// figures: LN, LL, U0 and U2. The LL value also lands in the row named for LN
			// unbalance.
			BizBinding.AddBindings(_watch.Voltage_LN_Unbalance, f => f.Text1, ulVLNUnbalance);
			BizBinding.AddBindings(_watch.Voltage_LL_Unbalance, f => f.Text2, ulVLNUnbalance);
			BizBinding.AddBindings(_watch.Voltage_U0_Unbalance, f => f.Text3, ulVLNUnbalance);
			BizBinding.AddBindings(_watch.Voltage_U2_Unbalance, f => f.Text4, ulVLNUnbalance);

			// Residual voltage is a single value and uses only Text1 of its row.
			BizBinding.AddBindings(_watch.Residual_Voltage, f => f.Text1, ulResidualVoltage);
			#endregion

			#region RMS Voltage LL
			// Line-to-line pairs map in rotation order: AB to Text1, BC to Text2 and CA to Text3,
			// with the LL average in Text4.
			BizBinding.AddBindings(_watch.Voltage_LL_AB, f => f.Text1, ulVLL);
			BizBinding.AddBindings(_watch.Voltage_LL_BC, f => f.Text2, ulVLL);
			BizBinding.AddBindings(_watch.Voltage_LL_CA, f => f.Text3, ulVLL);
			BizBinding.AddBindings(_watch.Voltage_LL_Average, f => f.Text4, ulVLL);
			#endregion

			#region Current, RMS Current
			// Current rows repeat the voltage layout: phases in Text1 to Text3 and the average in
			// Text4.
			BizBinding.AddBindings(_watch.Current_A, f => f.Text1, ulI);
			BizBinding.AddBindings(_watch.Current_B, f => f.Text2, ulI);
			BizBinding.AddBindings(_watch.Current_C, f => f.Text3, ulI);
			BizBinding.AddBindings(_watch.Current_Average, f => f.Text4, ulI);

			BizBinding.AddBindings(_watch.Fundamental_Current_A, f => f.Text1, ulIFund);
			BizBinding.AddBindings(_watch.Fundamental_Current_B, f => f.Text2, ulIFund);
			BizBinding.AddBindings(_watch.Fundamental_Current_C, f => f.Text3, ulIFund);
			BizBinding.AddBindings(_watch.Fundamental_Current_Average, f => f.Text4, ulIFund);

			BizBinding.AddBindings(_watch.Current_THD_A, f => f.Text1, ulIThd);
			BizBinding.AddBindings(_watch.Current_THD_B, f => f.Text2, ulIThd);
			BizBinding.AddBindings(_watch.Current_THD_C, f => f.Text3, ulIThd);

			// TDD, like THD, is bound for three phases only, with no fourth slot.
			BizBinding.AddBindings(_watch.Current_TDD_A, f => f.Text1, ulITdd);
			BizBinding.AddBindings(_watch.Current_TDD_B, f => f.Text2, ulITdd);
			BizBinding.AddBindings(_watch.Current_TDD_C, f => f.Text3, ulITdd);

			BizBinding.AddBindings(_watch.Crest_Factor_A, f => f.Text1, ulCrest);
			BizBinding.AddBindings(_watch.Crest_Factor_B, f => f.Text2, ulCrest);
			BizBinding.AddBindings(_watch.Crest_Factor_C, f => f.Text3, ulCrest);

			// K factor follows the same three-slot layout as crest factor above.
			BizBinding.AddBindings(_watch.K_Factor_A, f => f.Text1, ulK);
			BizBinding.AddBindings(_watch.K_Factor_B, f => f.Text2, ulK);
			BizBinding.AddBindings(_watch.K_Factor_C, f => f.Text3, ulK);

			BizBinding.AddBindings(_watch.IAngleA, f => f.Text1, ulIAngle);
			BizBinding.AddBindings(_watch.IAngleB, f => f.Text2, ulIAngle);
			BizBinding.AddBindings(_watch.IAngleC, f => f.Text3, ulIAngle);

			// Current phasor components split into Real and Image rows the same way as the voltage
			// phasors, matched column by column.
			BizBinding.AddBindings(_watch.Current_Phasor_A_X, f => f.Text1, ulIPhasorReal);
			BizBinding.AddBindings(_watch.Current_Phasor_B_X, f => f.Text2, ulIPhasorReal);
			BizBinding.AddBindings(_watch.Current_Phasor_C_X, f => f.Text3, ulIPhasorReal);
			BizBinding.AddBindings(_watch.Current_Phasor_A_Y, f => f.Text1, ulIPhasorImage);
			BizBinding.AddBindings(_watch.Current_Phasor_B_Y, f => f.Text2, ulIPhasorImage);
			BizBinding.AddBindings(_watch.Current_Phasor_C_Y, f => f.Text3, ulIPhasorImage);

			// As with voltage unbalance, these slots hold three different quantities rather than
			// phases: overall, U0 and U2 current unbalance.
			BizBinding.AddBindings(_watch.Current_Unbalance, f => f.Text1, ulIUnbalance);
			BizBinding.AddBindings(_watch.Current_U0_Unbalance, f => f.Text2, ulIUnbalance);
			BizBinding.AddBindings(_watch.Current_U2_Unbalance, f => f.Text3, ulIUnbalance);

			BizBinding.AddBindings(_watch.Residual_Current, f => f.Text1, ulResidualCurrent);
			#endregion

			#region Demand Current
			// Demand rows are the ones that use a fifth slot. Text5 holds the predicted value next
			// to the average in Text4.
			BizBinding.AddBindings(_watch.Demand_Current_A, f => f.Text1, ulIDemand);
			BizBinding.AddBindings(_watch.Demand_Current_B, f => f.Text2, ulIDemand);
			BizBinding.AddBindings(_watch.Demand_Current_C, f => f.Text3, ulIDemand);
			BizBinding.AddBindings(_watch.Demand_Current_Average, f => f.Text4, ulIDemand);
			BizBinding.AddBindings(_watch.Demand_Current_Average_Prediction, f => f.Text5, ulIDemand);
			#endregion

			#region Demand KW, KVAR, KVA
			// Active power demand uses the same five-slot layout: three phases, the total in Text4
			// and the total prediction in Text5.
			BizBinding.AddBindings(_watch.Demand_KW_A, f => f.Text1, ulPDemand);
			BizBinding.AddBindings(_watch.Demand_KW_B, f => f.Text2, ulPDemand);
			BizBinding.AddBindings(_watch.Demand_KW_C, f => f.Text3, ulPDemand);
			BizBinding.AddBindings(_watch.Demand_KW_Total, f => f.Text4, ulPDemand);
			BizBinding.AddBindings(_watch.Demand_KW_Total_Prediction, f => f.Text5, ulPDemand);

			// Reactive power demand mirrors the active power demand row slot for slot.
			BizBinding.AddBindings(_watch.Demand_KVAR_A, f => f.Text1, ulQDemand);
			BizBinding.AddBindings(_watch.Demand_KVAR_B, f => f.Text2, ulQDemand);
			BizBinding.AddBindings(_watch.Demand_KVAR_C, f => f.Text3, ulQDemand);
			BizBinding.AddBindings(_watch.Demand_KVAR_Total, f => f.Text4, ulQDemand);
			BizBinding.AddBindings(_watch.Demand_KVAR_Total_Prediction, f => f.Text5, ulQDemand);

			// Apparent power demand completes the three demand rows, which all share one column
			// layout.
			BizBinding.AddBindings(_watch.Demand_KVA_A, f => f.Text1, ulSDemand);
			BizBinding.AddBindings(_watch.Demand_KVA_B, f => f.Text2, ulSDemand);
			BizBinding.AddBindings(_watch.Demand_KVA_C, f => f.Text3, ulSDemand);
			BizBinding.AddBindings(_watch.Demand_KVA_Total, f => f.Text4, ulSDemand);
			BizBinding.AddBindings(_watch.Demand_KVA_Total_Prediction, f => f.Text5, ulSDemand);
			#endregion

			#region KW, KVAR, KVA
			// Instantaneous power rows stop at Text4 (the total). Unlike the demand rows above,
			// they have no prediction slot.
			BizBinding.AddBindings(_watch.KW_A, f => f.Text1, ulP);
			BizBinding.AddBindings(_watch.KW_B, f => f.Text2, ulP);
			BizBinding.AddBindings(_watch.KW_C, f => f.Text3, ulP);
			BizBinding.AddBindings(_watch.KW_Total, f => f.Text4, ulP);

			BizBinding.AddBindings(_watch.KVAR_A, f => f.Text1, ulQ);
			BizBinding.AddBindings(_watch.KVAR_B, f => f.Text2, ulQ);
			BizBinding.AddBindings(_watch.KVAR_C, f => f.Text3, ulQ);
			BizBinding.AddBindings(_watch.KVAR_Total, f => f.Text4, ulQ);


			BizBinding.AddBindings(_watch.KVA_A, f => f.Text1, ulS);
			BizBinding.AddBindings(_watch.KVA_B, f => f.Text2, ulS);
			BizBinding.AddBindings(_watch.KVA_C, f => f.Text3, ulS);
			BizBinding.AddBindings(_watch.KVA_Total, f => f.Text4, ulS);
			#endregion


			#region Power Factor, Phase Sequence
			// 1,2,3,T : Power factor angle order
			BizBinding.AddBindings(_watch.Phase_Angle_A, f => f.Text1, ulPfState);
			BizBinding.AddBindings(_watch.Phase_Angle_B, f => f.Text2, ulPfState);
			BizBinding.AddBindings(_watch.Phase_Angle_C, f => f.Text3, ulPfState);
			BizBinding.AddBindings(_watch.Phase_Angle_Total, f => f.Text4, ulPfState);

			// Only the power factor bindings pass a fourth argument, `_convPowerFactor`. A value
			// added to this group without it would not go through that converter, unlike its
			// neighbours.
			BizBinding.AddBindings(_watch.Power_Factor_A, f => f.Text1, ulPf, _convPowerFactor);
			BizBinding.AddBindings(_watch.Power_Factor_B, f => f.Text2, ulPf, _convPowerFactor);
			BizBinding.AddBindings(_watch.Power_Factor_C, f => f.Text3, ulPf, _convPowerFactor);
			BizBinding.AddBindings(_watch.Power_Factor_Total, f => f.Text4, ulPf, _convPowerFactor);
			#endregion


			#region Energies
			// Per-phase received energy fills slots 1 to 3. The total `KWh_Received` shares the
			// same row in Text4.
			BizBinding.AddBindings(_watch.KWh_Received_A, f => f.Text1, ulPER);
			BizBinding.AddBindings(_watch.KWh_Received_B, f => f.Text2, ulPER);
			BizBinding.AddBindings(_watch.KWh_Received_C, f => f.Text3, ulPER);
			BizBinding.AddBindings(_watch.KWh_Received, f => f.Text4, ulPER);

			BizBinding.AddBindings(_watch.KWh_Delivered_A, f => f.Text1, ulPED);
			BizBinding.AddBindings(_watch.KWh_Delivered_B, f => f.Text2, ulPED);
			BizBinding.AddBindings(_watch.KWh_Delivered_C, f => f.Text3, ulPED);
			BizBinding.AddBindings(_watch.KWh_Delivered, f => f.Text4, ulPED);

			// Sum and Net energies bind only Text4, which places each value under the total column
			// of the rows above.
			BizBinding.AddBindings(_watch.KWh_Sum, f => f.Text4, ulPSumE);
			BizBinding.AddBindings(_watch.KWh_Net, f => f.Text4, ulPNetE);

			// The positive reactive energy row pairs per-phase `KVARh_Positive_*` values with the
			// `KVARh_Received` total in Text4.
			BizBinding.AddBindings(_watch.KVARh_Positive_A, f => f.Text1, ulQEP);
			BizBinding.AddBindings(_watch.KVARh_Positive_B, f => f.Text2, ulQEP);
			BizBinding.AddBindings(_watch.KVARh_Positive_C, f => f.Text3, ulQEP);
			BizBinding.AddBindings(_watch.KVARh_Received, f => f.Text4, ulQEP);

			// Likewise, negative per-phase reactive energy shares its row with the
			// `KVARh_Delivered` total.
			BizBinding.AddBindings(_watch.KVARh_Negative_A, f => f.Text1, ulQEN);
			BizBinding.AddBindings(_watch.KVARh_Negative_B, f => f.Text2, ulQEN);
			BizBinding.AddBindings(_watch.KVARh_Negative_C, f => f.Text3, ulQEN);
			BizBinding.AddBindings(_watch.KVARh_Delivered, f => f.Text4, ulQEN);

			// As with active energy, the reactive Sum and Net values occupy only the total column
			// (Text4).
			BizBinding.AddBindings(_watch.KVARh_Sum, f => f.Text4, ulQSumE);
			BizBinding.AddBindings(_watch.KVARh_Net, f => f.Text4, ulQNetE);

			// Apparent energy has a single row: phases in slots 1 to 3 and `KVAh_Total` in slot 4.
			BizBinding.AddBindings(_watch.KVAh_A, f => f.Text1, ulSE);
			BizBinding.AddBindings(_watch.KVAh_B, f => f.Text2, ulSE);
			BizBinding.AddBindings(_watch.KVAh_C, f => f.Text3, ulSE);
			BizBinding.AddBindings(_watch.KVAh_Total, f => f.Text4, ulSE);
			#endregion

			#region Frequency, Temperature
			// Frequency and temperature are single values, each shown in Text1 of its own row.
			BizBinding.AddBindings(_watch.Frequency, f => f.Text1, ulFreq);                       // 17	력품질항목	주파수		Hz
			BizBinding.AddBindings(_watch.Temperature, f => f.Text1, ulTemp);                           // 18	시스템정보	온도		°C
			#endregion


			#region Phase Sequence
			// Phase sequence status is bound as one value in Text1 of `ulPhSq`.
			BizBinding.AddBindings(_watch.Phase_Sequence_Status, f => f.Text1, ulPhSq);                  // 19	정보	전압 위상 순서	상회전성분	스트링
			#endregion


			#region 헤더 로우
			// V LL/LN 헤더 로우 
			_ExtensionsView.SetHeaderColor3Phase(ulHeaderVLL, ulHeaderVLN, ulHeaderVFund);

			// Current 헤더 로우는 3 개
			_ExtensionsView.SetHeaderColor3Phase(ulHeaderI, ulHeaderIThd, ulHeaderIDmd);

			// 전력 헤더 로우 2개
			_ExtensionsView.SetHeaderColor3Phase(ulHeaderP, ulHeaderPDmd);

			// Energies, 전력량 헤더 로우 3개
			_ExtensionsView.SetHeaderColor3Phase(ulHeaderPE, ulHeaderQE, ulHeaderSE);
			#endregion


			#region Status
			// Ⅷ Fuse fail
			BizBinding.AddBindings(_watch.FuseFailA, f => f.Text1, ulFuseFail);
			// Fuse fail flags follow the phase column order: A in Text1, B in Text2 and C in
			// Text3.
			BizBinding.AddBindings(_watch.FuseFailB, f => f.Text2, ulFuseFail);
			BizBinding.AddBindings(_watch.FuseFailC, f => f.Text3, ulFuseFail);

			// Ⅸ Phase open
			BizBinding.AddBindings(_watch.OpenPhaseA, f => f.Text1, ulPhaseOpen);
			// Open-phase flags use the same A/B/C slot order as the fuse fail row, so the two
			// status rows line up by phase.
			BizBinding.AddBindings(_watch.OpenPhaseB, f => f.Text2, ulPhaseOpen);
			BizBinding.AddBindings(_watch.OpenPhaseC, f => f.Text3, ulPhaseOpen);

			// Ⅹ Temperature over
			BizBinding.AddBindings(_watch.TemperatureOver, f => f.Text1, ulOvrTemp);

			// ⅩⅠ Event LED 알림 상태
			BizBinding.AddBindings(_watch.EventLEDStatus, f => f.Text1, ulEventDisplay);   // 92	이벤트	이벤트 LED 알림 상태	{Event Type: 0:설정 파일에 의한 반영, 1: 설정 변경에 의한 반영}		값 0~1
			// ⅩⅡ Backlight 알림 상태
			BizBinding.AddBindings(_watch.EventBacklightStatus, f => f.Text2, ulEventDisplay);
			#endregion
		}
	}
}
