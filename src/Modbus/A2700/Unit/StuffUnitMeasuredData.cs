/*
 * Holds one snapshot of a unit's live measurements as plain settable properties and implements
 * IStuff. It does no parsing or checking of its own, so whatever fills it decides the values and
 * their units. The only computed members are three read-only phase angles. Each is worked out at
 * every read from the stored X/Y fundamental components through the private GetAngle helper, so it
 * reflects whatever X/Y values are set at that moment. An angle read before its X/Y pair is filled
 * uses the defaults of zero and yields 0.
 */
using System;

namespace LanvoNix.Modbus.A2700.Unit
{
	public class StuffUnitMeasuredData : IStuff
	{
		public ushort SubunitID { get; set; }

		/// <summary>
		/// Data_Validity is stored as a raw ushort and nothing in this class checks it before the
		/// other values are used.
		/// </summary>
		public ushort  Data_Validity { get; set; } 

		public ushort Heart_Beat { get; set; } 

		public float Current_A { get; set; } 

		public float Current_B { get; set; } 

		public float Current_C { get; set; } 

		public float Current_Average { get; set; } 

		public float Current_Fundamental_A { get; set; } 

		public float Current_Fundamental_B { get; set; } 

		public float Current_Fundamental_C { get; set; } 

		public float Current_Fundamental_Average { get; set; } 

		/// <summary>
		/// These X/Y pairs are the only inputs to Current_Fundamental_Angle_A/B/C; GetAngle takes Y
		/// first, then X, in the Math.Atan2 order.
		/// </summary>
		public float Current_Fundamental_Phase_A_X { get; set; } 

		public float Current_Fundamental_Phase_A_Y { get; set; } 

		public float Current_Fundamental_Phase_B_X { get; set; } 

		public float Current_Fundamental_Phase_B_Y { get; set; } 

		public float Current_Fundamental_Phase_C_X { get; set; } 

		public float Current_Fundamental_Phase_C_Y { get; set; } 

		/// <summary>
		/// Residual_Ground_Current and Ground_Current are independent properties and nothing here
		/// derives one from the other.
		/// </summary>
		public float Residual_Ground_Current { get; set; } 

		public float Ground_Current { get; set; } 

		public float Current_Positive_Sequence { get; set; } 

		public float Current_Negative_Sequence { get; set; } 

		public float Current_Zero_Sequence { get; set; } 

		public float Current_Unbalance { get; set; } 

		public float Current_Unbalance_U0 { get; set; } 

		public float Current_Unbalance_U2 { get; set; } 

		public float Current_Thd_A { get; set; } 

		public float Current_Thd_B { get; set; } 

		public float Current_Thd_C { get; set; } 

		public float Current_Tdd_A { get; set; } 

		public float Current_Tdd_B { get; set; } 

		public float Current_Tdd_C { get; set; } 

		public float Current_Crest_Factor_A { get; set; } 

		public float Current_Crest_Factor_B { get; set; } 

		public float Current_Crest_Factor_C { get; set; } 

		public float Current_K_Factor_A { get; set; } 

		public float Current_K_Factor_B { get; set; } 

		public float Current_K_Factor_C { get; set; } 

		public float KW_A { get; set; } 

		public float KW_B { get; set; } 

		public float KW_C { get; set; } 

		public float KW_total { get; set; } 

		public float KVAR_A { get; set; } 

		public float KVAR_B { get; set; } 

		public float KVAR_C { get; set; } 

		public float KVAR_total { get; set; } 

		public float KVA_A { get; set; } 

		public float KVA_B { get; set; } 

		public float KVA_C { get; set; } 

		public float KVA_total { get; set; } 

		public float Power_Factor_A { get; set; } 

		public float Power_Factor_B { get; set; } 

		public float Power_Factor_C { get; set; } 

		public float Power_Factor_Total { get; set; } 

		public PhaseState Phase_Angle_State_A { get; set; } 

		public PhaseState Phase_Angle_State_B { get; set; } 

		public PhaseState Phase_Angle_State_C { get; set; } 

		public PhaseState Phase_Angle_State_Total { get; set; } 

		public float Demand_KW_A { get; set; } 

		public float Demand_KW_B { get; set; } 

		public float Demand_KW_C { get; set; } 

		public float Demand_KW_Total { get; set; } 

		public float Demand_Current_A { get; set; } 

		public float Demand_Current_B { get; set; } 

		public float Demand_Current_C { get; set; } 

		public float Demand_Current_Average { get; set; } 

		/// <summary>
		/// Received and delivered energy counters are unsigned, while the Net and Sum counters are
		/// signed int, so a net total can hold a negative number; no relation among the four is
		/// enforced here.
		/// </summary>
		public uint KWh_Received { get; set; } 

		public uint KWh_Delivered { get; set; } 

		public int KWh_Net { get; set; } 

		public int KWh_Sum { get; set; } 

		public uint KVARh_Received { get; set; } 

		public uint KVARh_Delivered { get; set; } 

		public int KVARh_Net { get; set; } 

		public int KVARh_Sum { get; set; } 

		public uint KVAh { get; set; } 
		
		public float Accura_2750_Temperature { get; set; } 

		public MeasuredMotorState Motor_State { get; set; } 

		public float Start_Current_Max { get; set; } 

		/// <summary>
		/// Starting_Time and Run_Time are UInt32, the same type as uint, while
		/// Motor_Last_Starting_Time is a float; this class fixes no unit for any of them.
		/// </summary>
		public UInt32 Starting_Time { get; set; } 

		public float Running_Current_Max { get; set; } 

		public UInt32 Run_Time { get; set; } 

		public ushort Ldo_In_Voltage { get; set; } 

		public float Motor_Last_Starting_Time { get; set; } 

		public float Motor_Last_Starting_Current_Ratio { get; set; } 

		public float Current_Ratio { get; set; } 

		public float TCU { get; set; } 

		public float Time_To_Trip { get; set; } 

		public float Time_To_Restart { get; set; } 

		public ushort Starts_Number_Within_Time_Window { get; set; } 

		public ushort Starts_Left_Number { get; set; } 

		public ushort Zct_Current_Validity { get; set; } 


		/// <summary>
		/// Phase A angle in degrees, in the range -180 to 180, computed from the Phase_A X/Y
		/// fields; e.g. X = 0, Y = 1 gives atan2(1, 0) = pi/2, which times 180/pi is 90.
		/// </summary>
		public float Current_Fundamental_Angle_A
		{
			get {
				return GetAngle(Current_Fundamental_Phase_A_Y,
								Current_Fundamental_Phase_A_X);
			}
		}
		/// <summary>
		/// Phase B angle from the Phase_B pair; e.g. X = -1, Y = 0 gives atan2(0, -1) = pi, so the
		/// result is 180.
		/// </summary>
		public float Current_Fundamental_Angle_B
		{
			get
			{
				return GetAngle(Current_Fundamental_Phase_B_Y,
								Current_Fundamental_Phase_B_X);
			}
		}
		/// <summary>
		/// Phase C angle from the Phase_C pair; e.g. X = 1, Y = -1 gives atan2(-1, 1) = -pi/4, so
		/// the result is -45.
		/// </summary>
		public float Current_Fundamental_Angle_C
		{
			get
			{
				return GetAngle(Current_Fundamental_Phase_C_Y,
								Current_Fundamental_Phase_C_X);
			}
		}

		public bool InverterUsingFlag { get; set; }
		public float Voltage_LN_A { get; set; } 

		public float Voltage_LN_B { get; set; } 

		public float Voltage_LN_C { get; set; } 

		public float Voltage_LN_Average { get; set; } 

		public float Voltage_LL_AB { get; set; } 

		public float Voltage_LL_BC { get; set; } 

		public float Voltage_LL_CA { get; set; } 

		public float Voltage_LL_Average { get; set; } 

		public float Voltage_Fundamental_A { get; set; } 

		public float Voltage_Fundamental_B { get; set; } 

		public float Voltage_Fundamental_C { get; set; } 

		public float Voltage_Fundamental_Average { get; set; } 

		public float Voltage_Positive_Sequence { get; set; } 

		public float Voltage_Negative_Sequence { get; set; } 

		public float Voltage_Zero_Sequence { get; set; } 

		public float Voltage_Unbalance_LN { get; set; } 

		public float Voltage_Unbalance_LL { get; set; } 

		public float Voltage_Unbalance_U0 { get; set; } 

		public float Voltage_Unbalance_U2 { get; set; } 

		public float Frequency { get; set; } 

		/// <summary>
		/// RTD_Validity is a bool, unlike the ushort Data_Validity and Zct_Current_Validity, and
		/// the three RTD channel values are stored whatever its value is.
		/// </summary>
		public bool RTD_Validity { get; set; } 

		public float RTD_Channel1 { get; set; } 

		public float RTD_Channel2 { get; set; } 

		public float RTD_Channel3 { get; set; }

		/// <summary>
		/// The float X/Y values widen to double for Math.Atan2, which returns radians in [-pi, pi].
		/// The result is scaled by 180/pi and narrowed back to float.
		/// </summary>
		private float GetAngle(double y, double x)
		{
			// When both parts are zero the fundamental has no direction, so the result is forced
			// to 0. Without this check, signed zeros could make Atan2 return a half turn, e.g. y =
			// 0 and x = -0.0 gives pi and so 180.
			if (x == 0 && y == 0)
				return 0;
			else
				return (float)(Math.Atan2(y, x) * 180 / Math.PI);
		}


	}
}
