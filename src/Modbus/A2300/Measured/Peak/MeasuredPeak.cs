using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A2300.Measured.Peak
{
    /// <summary>
    /// 각 Subunit & PT에 대한 Max/Min 전체 최대/최소값
    /// </summary>
    public class MeasuredPeak
    {
        /// <summary>
        /// 필요한 정보
        /// </summary>
        public MeasuredDataInfo Info { get; set; }
        /// <summary>
        /// PT 최대/최소
        /// </summary>
        public MeasuredPeakPT PT { get; set; }
        /// <summary>
        /// CTs 최대/최소
        /// </summary>
        public List<MeasuredPeakSubunit> Subunits { get; set; }

        /// <summary>
        /// 생성자
        /// </summary>
        public MeasuredPeak()
        {
            this.Subunits = new List<MeasuredPeakSubunit>();
        }
    }

    /// <summary>
    /// Peak maximum and minimum values for the PT with the timestamp of each; not every Max field
    /// has a matching Min.
    /// </summary>
    public class MeasuredPeakPT
    {
        /// <summary>
        /// 유효성 / 0은 유효 / 다른값은 유호하지 않음 / N/A
        /// </summary>
        public bool Validity { get; set; }
        #region Max
        /// <summary>
        /// 전압 A 최대
        /// Unit: V, Resolution: 1V
        /// </summary>
        public Single Voltage_A_Max { get; set; }
        /// <summary>
        /// 전압 B 최대
        /// Unit: V, Resolution: 1V
        /// </summary>
        public Single Voltage_B_Max { get; set; }
        /// <summary>
        /// 전압 C 최대
        /// Unit: V, Resolution: 1V
        /// </summary>
        public Single Voltage_C_Max { get; set; }
        /// <summary>
        /// 전압 L-N 최대
        /// Unit: V, Resolution: 1A
        /// </summary>
        public Single Voltage_LN_Average_Max { get; set; }
        /// <summary>
        /// 전압 A-B 최대
        /// Unit: V, Resolution: 0.01V
        /// </summary>
        public Single Voltage_AB_Max { get; set; }
        /// <summary>
        /// 전압 B-C 최대
        /// Unit: V, Resolution: 0.01V
        /// </summary>
        public Single Voltage_BC_Max { get; set; }
        /// <summary>
        /// 전압 C-A 최대
        /// Unit: V, Resolution: 0.01V
        /// </summary>
        public Single Voltage_CA_Max { get; set; }
        /// <summary>
        /// 전압 L-L 최대
        /// Unit: V, Resolution: 1A
        /// </summary>
        public Single Voltage_LL_Average_Max { get; set; }
        /// <summary>
        /// 전압 THD A 최대
        /// Unit: %, Resolution: 0.001A
        /// </summary>
        public Single Voltage_THD_A_Max { get; set; }
        /// <summary>
        /// 전압 THD B 최대
        /// Unit: %, Resolution: 0.001A
        /// </summary>
        public Single Voltage_THD_B_Max { get; set; }
        /// <summary>
        /// 전압 THD C 최대
        /// Unit: %, Resolution: 0.001A
        /// </summary>
        public Single Voltage_THD_C_Max { get; set; }
        /// <summary>
        /// 전압 L-N 언밸런스 최대
        /// Unit: %, Resolution: 0.001A
        /// </summary>
        public Single Voltage_LN_Unbalance_Max { get; set; }
        /// <summary>
        /// 전압 L-L 언밸런스 최대
        /// Unit: %, Resolution: 0.001A
        /// </summary>
        public Single Voltage_LL_Unbalance_Max { get; set; }
        /// <summary>
        /// 전압 U0 언밸런스 최대
        /// Unit: %, Resolution: 0.001A
        /// </summary>
        public Single Voltage_U0_Unbalance_Max { get; set; }
        /// <summary>
        /// 전압 U2 언밸런스 언밸런스 최대
        /// Unit: %, Resolution: 0.001A
        /// </summary>
        public Single Voltage_U2_Unbalance_Max { get; set; }
        /// <summary>
        /// 온도 최대
        /// </summary>
        public Single Temperature_Max { get; set; }
        /// <summary>
        /// 영상 전압 Ua0 최대
        /// </summary>
        public Single Zero_Sequence_Component_Voltage_Max { get; set; }
        #endregion
        #region Min
        /// <summary>
        /// 전압 A 최소
        /// Unit: V, Resolution: 1V
        /// </summary>
        public Single Voltage_A_Min { get; set; }
        /// <summary>
        /// 전압 B 최소
        /// Unit: V, Resolution: 1V
        /// </summary>
        public Single Voltage_B_Min { get; set; }
        /// <summary>
        /// 전압 C 최소
        /// Unit: V, Resolution: 1V
        /// </summary>
        public Single Voltage_C_Min { get; set; }
        /// <summary>
        /// 전압 L-N 최소
        /// Unit: V, Resolution: 1A
        /// </summary>
        public Single Voltage_LN_Average_Min { get; set; }
        /// <summary>
        /// 전압 A-B 최소
        /// Unit: V, Resolution: 0.01V
        /// </summary>
        public Single Voltage_AB_Min { get; set; }
        /// <summary>
        /// 전압 B-C 최소
        /// Unit: V, Resolution: 0.01V
        /// </summary>
        public Single Voltage_BC_Min { get; set; }
        /// <summary>
        /// 전압 C-A 최소
        /// Unit: V, Resolution: 0.01V
        /// </summary>
        public Single Voltage_CA_Min { get; set; }
        /// <summary>
        /// 전압 L-L 최소
        /// Unit: V, Resolution: 1A
        /// </summary>
        public Single Voltage_LL_Average_Min { get; set; }
        /// <summary>
        /// 영상 전압 Ua0 최소
        /// </summary>
        public Single Zero_Sequence_Component_Voltage_Min { get; set; }
        #endregion

        #region Max Timestamp

        /// <summary>
        /// 전압 A 최대
        /// Unit: V, Resolution: 1V
        /// </summary>
        public UInt32 Voltage_A_Max_Timestamp { get; set; }
        /// <summary>
        /// 전압 B 최대
        /// Unit: V, Resolution: 1V
        /// </summary>
        public UInt32 Voltage_B_Max_Timestamp { get; set; }
        /// <summary>
        /// 전압 C 최대
        /// Unit: V, Resolution: 1V
        /// </summary>
        public UInt32 Voltage_C_Max_Timestamp { get; set; }
        /// <summary>
        /// 전압 L-N 최대
        /// Unit: V, Resolution: 1A
        /// </summary>
        public UInt32 Voltage_LN_Average_Max_Timestamp { get; set; }
        /// <summary>
        /// 전압 A-B 최대
        /// Unit: V, Resolution: 0.01V
        /// </summary>
        public UInt32 Voltage_AB_Max_Timestamp { get; set; }
        /// <summary>
        /// 전압 B-C 최대
        /// Unit: V, Resolution: 0.01V
        /// </summary>
        public UInt32 Voltage_BC_Max_Timestamp { get; set; }
        /// <summary>
        /// 전압 C-A 최대
        /// Unit: V, Resolution: 0.01V
        /// </summary>
        public UInt32 Voltage_CA_Max_Timestamp { get; set; }
        /// <summary>
        /// 전압 L-L 최대
        /// Unit: V, Resolution: 1A
        /// </summary>
        public UInt32 Voltage_LL_Average_Max_Timestamp { get; set; }
        /// <summary>
        /// 전압 THD A 최대
        /// Unit: %, Resolution: 0.001A
        /// </summary>
        public UInt32 Voltage_THD_A_Max_Timestamp { get; set; }
        /// <summary>
        /// 전압 THD B 최대
        /// Unit: %, Resolution: 0.001A
        /// </summary>
        public UInt32 Voltage_THD_B_Max_Timestamp { get; set; }
        /// <summary>
        /// 전압 THD C 최대
        /// Unit: %, Resolution: 0.001A
        /// </summary>
        public UInt32 Voltage_THD_C_Max_Timestamp { get; set; }
        /// <summary>
        /// 전압 L-N 언밸런스 최대
        /// Unit: %, Resolution: 0.001A
        /// </summary>
        public UInt32 Voltage_LN_Unbalance_Max_Timestamp { get; set; }
        /// <summary>
        /// 전압 L-L 언밸런스 최대
        /// Unit: %, Resolution: 0.001A
        /// </summary>
        public UInt32 Voltage_LL_Unbalance_Max_Timestamp { get; set; }
        /// <summary>
        /// 전압 U0 언밸런스 최대
        /// Unit: %, Resolution: 0.001A
        /// </summary>
        public UInt32 Voltage_U0_Unbalance_Max_Timestamp { get; set; }
        /// <summary>
        /// 전압 U2 언밸런스 언밸런스 최대
        /// Unit: %, Resolution: 0.001A
        /// </summary>
        public UInt32 Voltage_U2_Unbalance_Max_Timestamp { get; set; }
        /// <summary>
        /// 온도 최대
        /// </summary>
        public UInt32 Temperature_Max_Timestamp { get; set; }
        /// <summary>
        /// 영상 전압 Ua0 최대
        /// </summary>
        public UInt32 Zero_Sequence_Component_Voltage_Max_Timestamp { get; set; }
        #endregion
        #region Min Timestamp
        /// <summary>
        /// 전압 A 최소
        /// Unit: V, Resolution: 1V
        /// </summary>
        public UInt32 Voltage_A_Min_Timestamp { get; set; }
        /// <summary>
        /// 전압 B 최소
        /// Unit: V, Resolution: 1V
        /// </summary>
        public UInt32 Voltage_B_Min_Timestamp { get; set; }
        /// <summary>
        /// 전압 C 최소
        /// Unit: V, Resolution: 1V
        /// </summary>
        public UInt32 Voltage_C_Min_Timestamp { get; set; }
        /// <summary>
        /// 전압 L-N 최소
        /// Unit: V, Resolution: 1A
        /// </summary>
        public UInt32 Voltage_LN_Average_Min_Timestamp { get; set; }
        /// <summary>
        /// 전압 A-B 최소
        /// Unit: V, Resolution: 0.01V
        /// </summary>
        public UInt32 Voltage_AB_Min_Timestamp { get; set; }
        /// <summary>
        /// 전압 B-C 최소
        /// Unit: V, Resolution: 0.01V
        /// </summary>
        public UInt32 Voltage_BC_Min_Timestamp { get; set; }
        /// <summary>
        /// 전압 C-A 최소
        /// Unit: V, Resolution: 0.01V
        /// </summary>
        public UInt32 Voltage_CA_Min_Timestamp { get; set; }
        /// <summary>
        /// 전압 L-L 최소
        /// Unit: V, Resolution: 1A
        /// </summary>
        public UInt32 Voltage_LL_Average_Min_Timestamp { get; set; }
        /// <summary>
        /// 영상 전압 Ua0 최소
        /// </summary>
        public UInt32 Zero_Sequence_Component_Voltage_Min_Timestamp { get; set; }
        #endregion
    }

    /// <summary>
    /// 각각의 Subunit 최대/최소
    /// </summary>
    public abstract class MeasuredPeakSubunit
    {
        /// <summary>
        /// Subunit의 아이디
        /// </summary>
        public ushort SubunitID { get; set; }
        /// <summary>
        /// Subunit의 타입
        /// </summary>
        public SubunitTypeInfo SubunitType { get; set; }
        /// <summary>
        /// Subunit의 세부타입
        /// </summary>
        public ushort SubunitTypeDetail { get; set; }
        /// <summary>
        /// 누적 시간
        /// </summary>
        public AggregationSelection Aggregation { get; set; }
        /// <summary>
        /// 채널 이름
        /// </summary>
        public string FullName
        {
            // Display name for the channel. A SubunitTypeDetail of ushort.MaxValue means no detail
            // type, so the base type label is used and the ID is padded to two digits, e.g. ID 5
            // gives "A2350-3P [05] Max/Min"; otherwise the model name from SubunitTypeTranslater
            // is used and the ID is not padded.
            get
            {
                //8106-CT RESIDUAL [36] Max/Min
                if (this.SubunitTypeDetail == ushort.MaxValue)
                    return String.Format("A2350-{0} [{1:D2}] Max/Min", this.SubunitType.ToDisplayString(), this.SubunitID);
                else
                    return String.Format("A2350-{0} [{1}] Max/Min", SubunitTypeTranslater.GetModelName(this.SubunitTypeDetail), this.SubunitID);
            }
        }
    }

    /// <summary>
    /// Subunit 최대/최소
    /// </summary>
    public sealed class MeasuredPeakSubunitBase : MeasuredPeakSubunit
    {
    }

    /// <summary>
    /// 각 CT 3P 최대/최소
    /// </summary>
    public sealed class MeasuredPeakCT3P : MeasuredPeakSubunit
    {
        /// <summary>
        /// 채널 이름
        /// </summary>
        public new string FullName
        {
            // Hides the base FullName with new, so the grouped name appears only when the object
            // is accessed as MeasuredPeakCT3P; through a MeasuredPeakSubunit reference the base
            // name is always returned.
            get
            {
                // 8106-CT 3Phase GW 3Ch Grouped [18] Max/Min
                if (this.Group == null)
                    return base.FullName;
                else
                    return String.Format("3P, Grouped [{0}]", this.SubunitID);
            }
        }
        /// <summary>
        /// 채널 이름
        /// </summary>
        public string GroupDetail
        {
            // Lists the grouped subunits as text, or an empty string when there is no group or no
            // member IDs.
            get
            {
                // The group member list is ignored when Group is null, even if GroupIDs is filled.
                if (this.Group == null)
                    return String.Empty;

                if (this.GroupIDs == null || GroupIDs.Length == 0)
                    return String.Empty;

                // When the type list is missing or its length differs from the ID list, only the
                // IDs are shown, e.g. [18] [19] [20].
                if (this.GroupTypes == null || this.GroupIDs.Length != this.GroupTypes.Length)
                    return this.GroupIDs.Select(f => String.Format("[{0}]", f)).Aggregate((f, g) => f + " " + g);

                // Each type is paired with its ID by position, e.g. "<model> [18] <model> [19]",
                // with one space between entries; the length check above keeps Zip from dropping
                // entries.
                return this.GroupTypes.Zip(this.GroupIDs, (f, g) =>
                {
                    // 8106-CT 3Phase GW 3Ch Grouped [18] Max/Min
                    return String.Format("{0} [{1}]", SubunitTypeTranslater.GetModelName(f), g);
                })
                .Aggregate((f, g) => f + " " + g);
            }
        }
        /// <summary>
        /// 해당 Group (Null 이면 No Group)
        /// </summary>
        public ushort? Group { get; set; }
        /// <summary>
        /// 그루핑이 되어 있다면 그룹 그루핑된 Subunits
        /// </summary>
        public ushort[] GroupIDs { get; set; }
        /// <summary>
        /// 그루핑된 타입
        /// </summary>
        public ushort[] GroupTypes { get; set; }

        #region Max
        /// <summary>
        /// 전류 A 최대
        /// Unit: A, Resolution: 0.1A
        /// </summary>
        public Single Current_A_Max { get; set; }
        /// <summary>
        /// 전류 B 최대
        /// Unit: A, Resolution: 0.1A
        /// </summary>
        public Single Current_B_Max { get; set; }
        /// <summary>
        /// 전류 C 최대
        /// Unit: A, Resolution: 0.1A
        /// </summary>
        public Single Current_C_Max { get; set; }
        /// <summary>
        /// 전류 Average 최대
        /// Unit: A, Resolution: 0.1A
        /// </summary>
        public Single Current_Average_Max { get; set; }
        /// <summary>
        /// 영상 전류 Ua0 최대
        /// Unit: A, Resolution: 0.0001A
        /// </summary>
        public Single Zero_Sequence_Component_Current_Max { get; set; }
        /// <summary>
        /// 전류 THD A 최대
        /// Unit: %, Resolution: 0.001%
        /// </summary>
        public Single Current_THD_A_Max { get; set; }
        /// <summary>
        /// 전류 THD B 최대
        /// Unit: %, Resolution: 0.001%
        /// </summary>
        public Single Current_THD_B_Max { get; set; }
        /// <summary>
        /// 전류 THD C 최대
        /// Unit: %, Resolution: 0.001%
        /// </summary>
        public Single Current_THD_C_Max { get; set; }
        /// <summary>
        /// 전류 TDD A 최대
        /// Unit: %, Resolution: 0.001A
        /// </summary>
        public Single Current_TDD_A_Max { get; set; }
        /// <summary>
        /// 전류 TDD B 최대
        /// Unit: %, Resolution: 0.001A
        /// </summary>
        public Single Current_TDD_B_Max { get; set; }
        /// <summary>
        /// 전류 TDD C 최대
        /// Unit: %, Resolution: 0.001A
        /// </summary>
        public Single Current_TDD_C_Max { get; set; }
        /// <summary>
        /// 부하 언밸런스 최대
        /// Unit: %, Resolution: 0.001%
        /// </summary>
        public Single Current_Unbalance_Max { get; set; }
        /// <summary>
        /// 부하 U0 언밸런스 최대
        /// Unit: %, Resolution: 0.001%
        /// </summary>
        public Single Current_U0_Unbalance_Max { get; set; }
        /// <summary>
        /// 부하 U2 언밸런스 최대
        /// Unit: %, Resolution: 0.001%
        /// </summary>
        public Single Current_U2_Unbalance_Max { get; set; }
        /// <summary>
        /// 크레스트팩터 A 최대
        /// Unit: N/A, Resolution: 0.01
        /// </summary>
        public Single Crest_Factor_A_Max { get; set; }
        /// <summary>
        /// 크레스트팩터 B 최대
        /// Unit: N/A, Resolution: 0.01
        /// </summary>
        public Single Crest_Factor_B_Max { get; set; }
        /// <summary>
        /// 크레스트팩터 C 최대
        /// Unit: N/A, Resolution: 0.01
        /// </summary>
        public Single Crest_Factor_C_Max { get; set; }
        /// <summary>
        /// K-팩터 A 최대
        /// Unit: N/A, Resolution: 0.1
        /// </summary>
        public Single K_Factor_A_Max { get; set; }
        /// <summary>
        /// K-팩터 B 최대
        /// Unit: N/A, Resolution:0.1
        /// </summary>
        public Single K_Factor_B_Max { get; set; }
        /// <summary>
        /// K-팩터 C 최대
        /// Unit: N/A, Resolution: 0.1
        /// </summary>
        public Single K_Factor_C_Max { get; set; }
        /// <summary>
        /// 유효전력 A 최대
        /// Unit: kW, Resolution: 0.001kW
        /// </summary>
        public Single KW_A_Max { get; set; }
        /// <summary>
        /// 유효전력 B 최대
        /// Unit: kW, Resolution: 0.001kW
        /// </summary>
        public Single KW_B_Max { get; set; }
        /// <summary>
        /// 유효전력 C 최대
        /// Unit: kW, Resolution: 0.001kW
        /// </summary>
        public Single KW_C_Max { get; set; }
        /// <summary>
        /// 유효전력 Total 최대
        /// Unit: kW, Resolution: 0.001kW
        /// </summary>
        public Single KW_Total_Max { get; set; }
        /// <summary>
        /// 무효전력 A 최대
        /// Unit: kVAR, Resolution: 0.001kVAR
        /// </summary>
        public Single KVAR_A_Max { get; set; }
        /// <summary>
        /// 무효전력 B 최대
        /// Unit: kVAR, Resolution: 0.001kVAR
        /// </summary>
        public Single KVAR_B_Max { get; set; }
        /// <summary>
        /// 무효전력 C 최대
        /// Unit: kVAR, Resolution: 0.001kVAR
        /// </summary>
        public Single KVAR_C_Max { get; set; }
        /// <summary>
        /// 무효전력 Total 최대
        /// Unit: kVAR, Resolution: 0.001kVAR
        /// </summary>
        public Single KVAR_Total_Max { get; set; }
        /// <summary>
        /// 피상전력 A 최대
        /// Unit: kVA, Resolution: 0.001kVA
        /// </summary>
        public Single KVA_A_Max { get; set; }
        /// <summary>
        /// 피상전력 B 최대
        /// Unit: kVA, Resolution: 0.001kVA
        /// </summary>
        public Single KVA_B_Max { get; set; }
        /// <summary>
        /// 피상전력 C 최대
        /// Unit: kVA, Resolution: 0.001kVA
        /// </summary>
        public Single KVA_C_Max { get; set; }
        /// <summary>
        /// 피상전력 Total 최대
        /// /// Unit: kVA, Resolution: 0.001kVA
        /// </summary>
        public Single KVA_Total_Max { get; set; }
        /// <summary>
        /// 외함전류(GND Current) 최대
        /// /// Unit: A, Resolution: 1A
        /// </summary>
        public Single ZCT_Current_Max { get; set; }
        /// <summary>
        /// 예측 유효전력 A 최대
        /// Unit: kW, Resolution: 0.001kW
        /// </summary>
        public Single Demand_KW_A_Max { get; set; }
        /// <summary>
        /// 예측 유효전력 B 최대
        /// Unit: kW, Resolution: 0.001kW
        /// </summary>
        public Single Demand_KW_B_Max { get; set; }
        /// <summary>
        /// 예측 유효전력 C 최대
        /// Unit: kW, Resolution: 0.001kW
        /// </summary>
        public Single Demand_KW_C_Max { get; set; }
        /// <summary>
        /// 예측 유효전력 Total 최대
        /// Unit: kW, Resolution: 0.001kW
        /// </summary>
        public Single Demand_KW_Total_Max { get; set; }
        /// <summary>
        /// 예측 전류 A 최대
        /// Unit: A, Resolution: 0.1A
        /// </summary>
        public Single Demand_Current_A_Max { get; set; }
        /// <summary>
        /// 예측 전류 B 최대
        /// Unit: A, Resolution: 0.1A
        /// </summary>
        public Single Demand_Current_B_Max { get; set; }
        /// <summary>
        /// 예측 전류 C 최대
        /// Unit: A, Resolution: 0.1A
        /// </summary>
        public Single Demand_Current_C_Max { get; set; }
        /// <summary>
        /// 예측 전류 Average 최대
        /// Unit: A, Resolution: 0.1A
        /// </summary>
        public Single Demand_Current_Average_Max { get; set; }
        /// <summary>
        /// 역률 A 최대
        /// REG-2350 : Unit: %, Resolution: 0.01%
        /// REG-2380 : Unit: %, Resolution: 0.001%
        /// </summary>
        public Single Power_Factor_A_Max { get; set; }
        /// <summary>
        /// 역률 B 최대
        /// REG-2350 : Unit: %, Resolution: 0.01%
        /// REG-2380 : Unit: %, Resolution: 0.001%
        /// </summary>
        public Single Power_Factor_B_Max { get; set; }
        /// <summary>
        /// 역률 C 최대
        /// REG-2350 : Unit: %, Resolution: 0.01%
        /// REG-2380 : Unit: %, Resolution: 0.001%
        /// </summary>
        public Single Power_Factor_C_Max { get; set; }
        /// <summary>
        /// 역률 Total 최대
        /// REG-2350 : Unit: %, Resolution: 0.01%
        /// REG-2380 : Unit: %, Resolution: 0.001%
        /// </summary>
        public Single Power_Factor_Total_Max { get; set; }
        #endregion
        #region Min
        /// <summary>
        /// 전류 A 최소
        /// Unit: A, Resolution: 0.1A
        /// </summary>
        public Single Current_A_Min { get; set; }
        /// <summary>
        /// 전류 B 최소
        /// Unit: A, Resolution: 0.1A
        /// </summary>
        public Single Current_B_Min { get; set; }
        /// <summary>
        /// 전류 C 최소
        /// Unit: A, Resolution: 0.1A
        /// </summary>
        public Single Current_C_Min { get; set; }
        /// <summary>
        /// 전류 Average 최소
        /// Unit: A, Resolution: 0.1A
        /// </summary>
        public Single Current_Average_Min { get; set; }
        /// <summary>
        /// 영상 전류 Ua0 최소
        /// Unit: A, Resolution: 0.0001A
        /// </summary>
        public Single Zero_Sequence_Component_Current_Min { get; set; }
        /// <summary>
        /// 유효전력 A 최소
        /// Unit: kW, Resolution: 0.001kW
        /// </summary>
        public Single KW_A_Min { get; set; }
        /// <summary>
        /// 유효전력 B 최소
        /// Unit: kW, Resolution: 0.001kW
        /// </summary>
        public Single KW_B_Min { get; set; }
        /// <summary>
        /// 유효전력 C 최소
        /// Unit: kW, Resolution: 0.001kW
        /// </summary>
        public Single KW_C_Min { get; set; }
        /// <summary>
        /// 유효전력 Total 최소
        /// Unit: kW, Resolution: 0.001kW
        /// </summary>
        public Single KW_Total_Min { get; set; }
        /// <summary>
        /// 무효전력 A 최소
        /// Unit: kVAR, Resolution: 0.001kVAR
        /// </summary>
        public Single KVAR_A_Min { get; set; }
        /// <summary>
        /// 무효전력 B 최소
        /// Unit: kVAR, Resolution: 0.001kVAR
        /// </summary>
        public Single KVAR_B_Min { get; set; }
        /// <summary>
        /// 무효전력 C 최소
        /// Unit: kVAR, Resolution: 0.001kVAR
        /// </summary>
        public Single KVAR_C_Min { get; set; }
        /// <summary>
        /// 무효전력 Total 최소
        /// Unit: kVAR, Resolution: 0.001kVAR
        /// </summary>
        public Single KVAR_Total_Min { get; set; }
        /// <summary>
        /// 피상전력 A 최소
        /// Unit: kVA, Resolution: 0.001kVA
        /// </summary>
        public Single KVA_A_Min { get; set; }
        /// <summary>
        /// 피상전력 B 최소
        /// Unit: kVA, Resolution: 0.001kVA
        /// </summary>
        public Single KVA_B_Min { get; set; }
        /// <summary>
        /// 피상전력 C 최소
        /// Unit: kVA, Resolution: 0.001kVA
        /// </summary>
        public Single KVA_C_Min { get; set; }
        /// <summary>
        /// 피상전력 Total 최소
        /// /// Unit: kVA, Resolution: 0.001kVA
        /// </summary>
        public Single KVA_Total_Min { get; set; }
        /// <summary>
        /// 외함전류(GND Current) 최소
        /// Unit: A, Resolution: 1A
        /// </summary>
        public Single ZCT_Current_Min { get; set; }
        /// <summary>
        /// 역률 A 최소
        /// REG-2350 : Unit: %, Resolution: 0.01%
        /// REG-2380 : Unit: %, Resolution: 0.001%
        /// </summary>
        public Single Power_Factor_A_Min { get; set; }
        /// <summary>
        /// 역률 B 최소
        /// REG-2350 : Unit: %, Resolution: 0.01%
        /// REG-2380 : Unit: %, Resolution: 0.001%
        /// </summary>
        public Single Power_Factor_B_Min { get; set; }
        /// <summary>
        /// 역률 C 최소
        /// REG-2350 : Unit: %, Resolution: 0.01%
        /// REG-2380 : Unit: %, Resolution: 0.001%
        /// </summary>
        public Single Power_Factor_C_Min { get; set; }
        /// <summary>
        /// 역률 Total 최소
        /// REG-2350 : Unit: %, Resolution: 0.01%
        /// REG-2380 : Unit: %, Resolution: 0.001%
        /// </summary>
        public Single Power_Factor_Total_Min { get; set; }
        #endregion
        #region Sign
        /// <summary>
        /// 역률 A 부호
        /// </summary>
        public MeasuredPFSign2 Power_Factor_A_Sign_Max { get; set; }
        /// <summary>
        /// 역률 B 부호
        /// </summary>
        public MeasuredPFSign2 Power_Factor_B_Sign_Max { get; set; }
        /// <summary>
        /// 역률 C 부호
        /// </summary>
        public MeasuredPFSign2 Power_Factor_C_Sign_Max { get; set; }
        /// <summary>
        /// 역률 Total 부호
        /// </summary>
        public MeasuredPFSign2 Power_Factor_Total_Sign_Max { get; set; }
        /// <summary>
        /// 역률 A 부호
        /// </summary>
        public MeasuredPFSign2 Power_Factor_A_Sign_Min { get; set; }
        /// <summary>
        /// 역률 B 부호
        /// </summary>
        public MeasuredPFSign2 Power_Factor_B_Sign_Min { get; set; }
        /// <summary>
        /// 역률 C 부호
        /// </summary>
        public MeasuredPFSign2 Power_Factor_C_Sign_Min { get; set; }
        /// <summary>
        /// 역률 Total 부호
        /// </summary>
        public MeasuredPFSign2 Power_Factor_Total_Sign_Min { get; set; }
        #endregion
        #region Max Timestamp
        /// <summary>
        /// 전류 A 최대
        /// Unit: A, Resolution: 0.1A
        /// </summary>
        public UInt32 Current_A_Max_Timestamp { get; set; }
        /// <summary>
        /// 전류 B 최대
        /// Unit: A, Resolution: 0.1A
        /// </summary>
        public UInt32 Current_B_Max_Timestamp { get; set; }
        /// <summary>
        /// 전류 C 최대
        /// Unit: A, Resolution: 0.1A
        /// </summary>
        public UInt32 Current_C_Max_Timestamp { get; set; }
        /// <summary>
        /// 전류 Average 최대
        /// Unit: A, Resolution: 0.1A
        /// </summary>
        public UInt32 Current_Average_Max_Timestamp { get; set; }
        /// <summary>
        /// 영상 전류 Ua0 최대
        /// Unit: A, Resolution: 0.0001A
        /// </summary>
        public UInt32 Zero_Sequence_Component_Current_Max_Timestamp { get; set; }
        /// <summary>
        /// 전류 THD A 최대
        /// Unit: %, Resolution: 0.001%
        /// </summary>
        public UInt32 Current_THD_A_Max_Timestamp { get; set; }
        /// <summary>
        /// 전류 THD B 최대
        /// Unit: %, Resolution: 0.001%
        /// </summary>
        public UInt32 Current_THD_B_Max_Timestamp { get; set; }
        /// <summary>
        /// 전류 THD C 최대
        /// Unit: %, Resolution: 0.001%
        /// </summary>
        public UInt32 Current_THD_C_Max_Timestamp { get; set; }
        /// <summary>
        /// 전류 TDD A 최대
        /// Unit: %, Resolution: 0.001A
        /// </summary>
        public UInt32 Current_TDD_A_Max_Timestamp { get; set; }
        /// <summary>
        /// 전류 TDD B 최대
        /// Unit: %, Resolution: 0.001A
        /// </summary>
        public UInt32 Current_TDD_B_Max_Timestamp { get; set; }
        /// <summary>
        /// 전류 TDD C 최대
        /// Unit: %, Resolution: 0.001A
        /// </summary>
        public UInt32 Current_TDD_C_Max_Timestamp { get; set; }
        /// <summary>
        /// 부하 언밸런스 최대
        /// Unit: %, Resolution: 0.001%
        /// </summary>
        public UInt32 Current_Unbalance_Max_Timestamp { get; set; }
        /// <summary>
        /// 부하 U0 언밸런스 최대
        /// Unit: %, Resolution: 0.001%
        /// </summary>
        public UInt32 Current_U0_Unbalance_Max_Timestamp { get; set; }
        /// <summary>
        /// 부하 U2 언밸런스 최대
        /// Unit: %, Resolution: 0.001%
        /// </summary>
        public UInt32 Current_U2_Unbalance_Max_Timestamp { get; set; }
        /// <summary>
        /// 크레스트팩터 A 최대
        /// Unit: N/A, Resolution: 0.01
        /// </summary>
        public UInt32 Crest_Factor_A_Max_Timestamp { get; set; }
        /// <summary>
        /// 크레스트팩터 B 최대
        /// Unit: N/A, Resolution: 0.01
        /// </summary>
        public UInt32 Crest_Factor_B_Max_Timestamp { get; set; }
        /// <summary>
        /// 크레스트팩터 C 최대
        /// Unit: N/A, Resolution: 0.01
        /// </summary>
        public UInt32 Crest_Factor_C_Max_Timestamp { get; set; }
        /// <summary>
        /// K-팩터 A 최대
        /// Unit: N/A, Resolution: 0.1
        /// </summary>
        public UInt32 K_Factor_A_Max_Timestamp { get; set; }
        /// <summary>
        /// K-팩터 B 최대
        /// Unit: N/A, Resolution: 0.1
        /// </summary>
        public UInt32 K_Factor_B_Max_Timestamp { get; set; }
        /// <summary>
        /// K-팩터 C 최대
        /// Unit: N/A, Resolution: 0.1
        /// </summary>
        public UInt32 K_Factor_C_Max_Timestamp { get; set; }
        /// <summary>
        /// 유효전력 A 최대
        /// Unit: kW, Resolution: 0.001kW
        /// </summary>
        public UInt32 KW_A_Max_Timestamp { get; set; }
        /// <summary>
        /// 유효전력 B 최대
        /// Unit: kW, Resolution: 0.001kW
        /// </summary>
        public UInt32 KW_B_Max_Timestamp { get; set; }
        /// <summary>
        /// 유효전력 C 최대
        /// Unit: kW, Resolution: 0.001kW
        /// </summary>
        public UInt32 KW_C_Max_Timestamp { get; set; }
        /// <summary>
        /// 유효전력 Total 최대
        /// Unit: kW, Resolution: 0.001kW
        /// </summary>
        public UInt32 KW_Total_Max_Timestamp { get; set; }
        /// <summary>
        /// 무효전력 A 최대
        /// Unit: kVAR, Resolution: 0.001kVAR
        /// </summary>
        public UInt32 KVAR_A_Max_Timestamp { get; set; }
        /// <summary>
        /// 무효전력 B 최대
        /// Unit: kVAR, Resolution: 0.001kVAR
        /// </summary>
        public UInt32 KVAR_B_Max_Timestamp { get; set; }
        /// <summary>
        /// 무효전력 C 최대
        /// Unit: kVAR, Resolution: 0.001kVAR
        /// </summary>
        public UInt32 KVAR_C_Max_Timestamp { get; set; }
        /// <summary>
        /// 무효전력 Total 최대
        /// Unit: kVAR, Resolution: 0.001kVAR
        /// </summary>
        public UInt32 KVAR_Total_Max_Timestamp { get; set; }
        /// <summary>
        /// 피상전력 A 최대
        /// Unit: kVA, Resolution: 0.001kVA
        /// </summary>
        public UInt32 KVA_A_Max_Timestamp { get; set; }
        /// <summary>
        /// 피상전력 B 최대
        /// Unit: kVA, Resolution: 0.001kVA
        /// </summary>
        public UInt32 KVA_B_Max_Timestamp { get; set; }
        /// <summary>
        /// 피상전력 C 최대
        /// Unit: kVA, Resolution: 0.001kVA
        /// </summary>
        public UInt32 KVA_C_Max_Timestamp { get; set; }
        /// <summary>
        /// 피상전력 Total 최대
        /// /// Unit: kVA, Resolution: 0.001kVA
        /// </summary>
        public UInt32 KVA_Total_Max_Timestamp { get; set; }
        /// <summary>
        /// 외함전류(GND Current) 최대
        /// /// Unit: A, Resolution: 1A
        /// </summary>
        public UInt32 ZCT_Current_Max_Timestamp { get; set; }
        /// <summary>
        /// 예측 유효전력 A 최대
        /// Unit: kW, Resolution: 0.001kW
        /// </summary>
        public UInt32 Demand_KW_A_Max_Timestamp { get; set; }
        /// <summary>
        /// 예측 유효전력 B 최대
        /// Unit: kW, Resolution: 0.001kW
        /// </summary>
        public UInt32 Demand_KW_B_Max_Timestamp { get; set; }
        /// <summary>
        /// 예측 유효전력 C 최대
        /// Unit: kW, Resolution: 0.001kW
        /// </summary>
        public UInt32 Demand_KW_C_Max_Timestamp { get; set; }
        /// <summary>
        /// 예측 유효전력 Total 최대
        /// Unit: kW, Resolution: 0.001kW
        /// </summary>
        public UInt32 Demand_KW_Total_Max_Timestamp { get; set; }
        /// <summary>
        /// 예측 전류 A 최대
        /// Unit: A, Resolution: 0.1A
        /// </summary>
        public UInt32 Demand_Current_A_Max_Timestamp { get; set; }
        /// <summary>
        /// 예측 전류 B 최대
        /// Unit: A, Resolution: 0.1A
        /// </summary>
        public UInt32 Demand_Current_B_Max_Timestamp { get; set; }
        /// <summary>
        /// 예측 전류 C 최대
        /// Unit: A, Resolution: 0.1A
        /// </summary>
        public UInt32 Demand_Current_C_Max_Timestamp { get; set; }
        /// <summary>
        /// 예측 전류 Average 최대
        /// Unit: A, Resolution: 0.1A
        /// </summary>
        public UInt32 Demand_Current_Average_Max_Timestamp { get; set; }
        /// <summary>
        /// 역률 A 최대
        /// REG-2350 : Unit: %, Resolution: 0.01%
        /// REG-2380 : Unit: %, Resolution: 0.001%
        /// </summary>
        public UInt32 Power_Factor_A_Max_Timestamp { get; set; }
        /// <summary>
        /// 역률 B 최대
        /// REG-2350 : Unit: %, Resolution: 0.01%
        /// REG-2380 : Unit: %, Resolution: 0.001%
        /// </summary>
        public UInt32 Power_Factor_B_Max_Timestamp { get; set; }
        /// <summary>
        /// 역률 C 최대
        /// REG-2350 : Unit: %, Resolution: 0.01%
        /// REG-2380 : Unit: %, Resolution: 0.001%
        /// </summary>
        public UInt32 Power_Factor_C_Max_Timestamp { get; set; }
        /// <summary>
        /// 역률 Total 최대
        /// REG-2350 : Unit: %, Resolution: 0.01%
        /// REG-2380 : Unit: %, Resolution: 0.001%
        /// </summary>
        public UInt32 Power_Factor_Total_Max_Timestamp { get; set; }
        #endregion
        #region Min Timestamp
        /// <summary>
        /// 전류 A 최소
        /// Unit: A, Resolution: 0.1A
        /// </summary>
        public UInt32 Current_A_Min_Timestamp { get; set; }
        /// <summary>
        /// 전류 B 최소
        /// Unit: A, Resolution: 0.1A
        /// </summary>
        public UInt32 Current_B_Min_Timestamp { get; set; }
        /// <summary>
        /// 전류 C 최소
        /// Unit: A, Resolution: 0.1A
        /// </summary>
        public UInt32 Current_C_Min_Timestamp { get; set; }
        /// <summary>
        /// 전류 Average 최소
        /// Unit: A, Resolution: 0.1A
        /// </summary>
        public UInt32 Current_Average_Min_Timestamp { get; set; }
        /// <summary>
        /// 영상 전류 Ua0 최소
        /// Unit: A, Resolution: 0.0001A
        /// </summary>
        public UInt32 Zero_Sequence_Component_Current_Min_Timestamp { get; set; }
        /// <summary>
        /// 유효전력 A 최소
        /// Unit: kW, Resolution: 0.001kW
        /// </summary>
        public UInt32 KW_A_Min_Timestamp { get; set; }
        /// <summary>
        /// 유효전력 B 최소
        /// Unit: kW, Resolution: 0.001kW
        /// </summary>
        public UInt32 KW_B_Min_Timestamp { get; set; }
        /// <summary>
        /// 유효전력 C 최소
        /// Unit: kW, Resolution: 0.001kW
        /// </summary>
        public UInt32 KW_C_Min_Timestamp { get; set; }
        /// <summary>
        /// 유효전력 Total 최소
        /// Unit: kW, Resolution: 0.001kW
        /// </summary>
        public UInt32 KW_Total_Min_Timestamp { get; set; }
        /// <summary>
        /// 무효전력 A 최소
        /// Unit: kVAR, Resolution: 0.001kVAR
        /// </summary>
        public UInt32 KVAR_A_Min_Timestamp { get; set; }
        /// <summary>
        /// 무효전력 B 최소
        /// Unit: kVAR, Resolution: 0.001kVAR
        /// </summary>
        public UInt32 KVAR_B_Min_Timestamp { get; set; }
        /// <summary>
        /// 무효전력 C 최소
        /// Unit: kVAR, Resolution: 0.001kVAR
        /// </summary>
        public UInt32 KVAR_C_Min_Timestamp { get; set; }
        /// <summary>
        /// 무효전력 Total 최소
        /// Unit: kVAR, Resolution: 0.001kVAR
        /// </summary>
        public UInt32 KVAR_Total_Min_Timestamp { get; set; }
        /// <summary>
        /// 피상전력 A 최소
        /// Unit: kVA, Resolution: 0.001kVA
        /// </summary>
        public UInt32 KVA_A_Min_Timestamp { get; set; }
        /// <summary>
        /// 피상전력 B 최소
        /// Unit: kVA, Resolution: 0.001kVA
        /// </summary>
        public UInt32 KVA_B_Min_Timestamp { get; set; }
        /// <summary>
        /// 피상전력 C 최소
        /// Unit: kVA, Resolution: 0.001kVA
        /// </summary>
        public UInt32 KVA_C_Min_Timestamp { get; set; }
        /// <summary>
        /// 피상전력 Total 최소
        /// /// Unit: kVA, Resolution: 0.001kVA
        /// </summary>
        public UInt32 KVA_Total_Min_Timestamp { get; set; }
        /// <summary>
        /// 외함전류(GND Current) 최소
        /// Unit: A, Resolution: 1A
        /// </summary>
        public UInt32 ZCT_Current_Min_Timestamp { get; set; }
        /// <summary>
        /// 역률 A 최소
        /// REG-2350 : Unit: %, Resolution: 0.01%
        /// REG-2380 : Unit: %, Resolution: 0.001%
        /// </summary>
        public UInt32 Power_Factor_A_Min_Timestamp { get; set; }
        /// <summary>
        /// 역률 B 최소
        /// REG-2350 : Unit: %, Resolution: 0.01%
        /// REG-2380 : Unit: %, Resolution: 0.001%
        /// </summary>
        public UInt32 Power_Factor_B_Min_Timestamp { get; set; }
        /// <summary>
        /// 역률 C 최소
        /// REG-2350 : Unit: %, Resolution: 0.01%
        /// REG-2380 : Unit: %, Resolution: 0.001%
        /// </summary>
        public UInt32 Power_Factor_C_Min_Timestamp { get; set; }
        /// <summary>
        /// 역률 Total 최소
        /// REG-2350 : Unit: %, Resolution: 0.01%
        /// REG-2380 : Unit: %, Resolution: 0.001%
        /// </summary>
        public UInt32 Power_Factor_Total_Min_Timestamp { get; set; }
        #endregion
    }

    /// <summary>
    /// 각 CT 1P 최대/최소
    /// </summary>
    public sealed class MeasuredPeakCT1P : MeasuredPeakSubunit
    {
        #region Max
        /// <summary>
        /// 전류 최대
        /// Unit: A, Resolution: 0.1A
        /// </summary>
        public Single Current_Max { get; set; }
        /// <summary>
        /// 전류 THD 최대
        /// Unit: %, Resolution: 0.001%
        /// </summary>
        public Single Current_THD_Max { get; set; }
        /// <summary>
        /// 전류 TDD 최대
        /// Unit: %, Resolution: 0.001%
        /// </summary>
        public Single Current_TDD_Max { get; set; }
        /// <summary>
        /// 크레스트팩터 최대
        /// Unit: N/A, Resolution: 0.01
        /// </summary>
        public Single Crest_Factor_Max { get; set; }
        /// <summary>
        /// K-팩터 최대
        /// Unit: N/A, Resolution: 0.1
        /// </summary>
        public Single K_Factor_Max { get; set; }
        /// <summary>
        /// 유효전력 최대
        /// Unit: kW, Resolution: 0.001kW
        /// </summary>
        public Single KW_Max { get; set; }
        /// <summary>
        /// 무효전력 최대
        /// Unit: kVAR, Resolution: 0.001kVAR
        /// </summary>
        public Single KVAR_Max { get; set; }
        /// <summary>
        /// 피상전력 최대
        /// Unit: kVA, Resolution: 0.001kVA
        /// </summary>
        public Single KVA_Max { get; set; }
        /// <summary>
        /// 외함전류(GND Current) 최대
        /// Unit: A, Resolution: 1A
        /// </summary>
        public Single ZCT_Current_Max { get; set; }
        /// <summary>
        /// 예측 유효전력 최대
        /// Unit: kW, Resolution: 0.001kW
        /// </summary>
        public Single Demand_KW_Max { get; set; }
        /// <summary>
        /// 예측 전류 최대
        /// Unit: A, Resolution: 0.1A
        /// </summary>
        public Single Demand_Current_Max { get; set; }
        /// <summary>
        /// 역률 최대
        /// REG-2350 : Unit: %, Resolution: 0.01%
        /// REG-2380 : Unit: %, Resolution: 0.001%
        /// </summary>
        public Single Power_Factor_Max { get; set; }
        #endregion
        #region Min
        /// <summary>
        /// 전류 최소
        /// Unit: A, Resolution: 0.1A
        /// </summary>
        public Single Current_Min { get; set; }
        /// <summary>
        /// 유효전력 최소
        /// Unit: kW, Resolution: 0.001kW
        /// </summary>
        public Single KW_Min { get; set; }
        /// <summary>
        /// 무효전력 최소
        /// Unit: kVAR, Resolution: 0.001kVAR
        /// </summary>
        public Single KVAR_Min { get; set; }
        /// <summary>
        /// 피상전력 최소
        /// Unit: kVA, Resolution: 0.001kVA
        /// </summary>
        public Single KVA_Min { get; set; }
        /// <summary>
        /// 외함전류(GND Current) 최소
        /// Unit: A, Resolution: 1A
        /// </summary>
        public Single ZCT_Current_Min { get; set; }
        /// <summary>
        /// 역률 최소
        /// REG-2350 : Unit: %, Resolution: 0.01%
        /// REG-2380 : Unit: %, Resolution: 0.001%
        /// </summary>
        public Single Power_Factor_Min { get; set; }
        #endregion
        #region Option
        /// <summary>
        /// 어떤 상에서 최대/최소값을 기록했는지
        /// * 전압/전류/유/무/피의 Max/Min에 대한 상임
        /// </summary>
        public MeasuredPhaseType Phase { get; set; }
        /// <summary>
        /// 역률 부호
        /// </summary>
        public MeasuredPFSign2 Power_Factor_Sign_Max { get; set; }
        /// <summary>
        /// 역률 부호
        /// </summary>
        public MeasuredPFSign2 Power_Factor_Sign_Min { get; set; }
        #endregion
        #region Max Timestamp
        /// <summary>
        /// 전류 최대
        /// Unit: A, Resolution: 0.1A
        /// </summary>
        public UInt32 Current_Max_Timestamp { get; set; }
        /// <summary>
        /// 전류 THD 최대
        /// Unit: %, Resolution: 0.001%
        /// </summary>
        public UInt32 Current_THD_Max_Timestamp { get; set; }
        /// <summary>
        /// 전류 TDD 최대
        /// Unit: %, Resolution: 0.001%
        /// </summary>
        public UInt32 Current_TDD_Max_Timestamp { get; set; }
        /// <summary>
        /// 크레스트팩터 최대
        /// Unit: N/A, Resolution: 0.01
        /// </summary>
        public UInt32 Crest_Factor_Max_Timestamp { get; set; }
        /// <summary>
        /// K-팩터 최대
        /// Unit: N/A, Resolution: 0.1
        /// </summary>
        public UInt32 K_Factor_Max_Timestamp { get; set; }
        /// <summary>
        /// 유효전력 최대
        /// Unit: kW, Resolution: 0.001kW
        /// </summary>
        public UInt32 KW_Max_Timestamp { get; set; }
        /// <summary>
        /// 무효전력 최대
        /// Unit: kVAR, Resolution: 0.001kVAR
        /// </summary>
        public UInt32 KVAR_Max_Timestamp { get; set; }
        /// <summary>
        /// 피상전력 최대
        /// Unit: kVA, Resolution: 0.001kVA
        /// </summary>
        public UInt32 KVA_Max_Timestamp { get; set; }
        /// <summary>
        /// 외함전류(GND Current) 최대
        /// Unit: A, Resolution: 1A
        /// </summary>
        public UInt32 ZCT_Current_Max_Timestamp { get; set; }
        /// <summary>
        /// 예측 유효전력 최대
        /// Unit: kW, Resolution: 0.001kW
        /// </summary>
        public UInt32 Demand_KW_Max_Timestamp { get; set; }
        /// <summary>
        /// 예측 전류 최대
        /// Unit: A, Resolution: 0.1A
        /// </summary>
        public UInt32 Demand_Current_Max_Timestamp { get; set; }
        /// <summary>
        /// 역률 최대
        /// REG-2350 : Unit: %, Resolution: 0.01%
        /// REG-2380 : Unit: %, Resolution: 0.001%
        /// </summary>
        public UInt32 Power_Factor_Max_Timestamp { get; set; }
        #endregion
        #region Min
        /// <summary>
        /// 전류 최소
        /// Unit: A, Resolution: 0.1A
        /// </summary>
        public UInt32 Current_Min_Timestamp { get; set; }
        /// <summary>
        /// 유효전력 최소
        /// Unit: kW, Resolution: 0.001kW
        /// </summary>
        public UInt32 KW_Min_Timestamp { get; set; }
        /// <summary>
        /// 무효전력 최소
        /// Unit: kVAR, Resolution: 0.001kVAR
        /// </summary>
        public UInt32 KVAR_Min_Timestamp { get; set; }
        /// <summary>
        /// 피상전력 최소
        /// Unit: kVA, Resolution: 0.001kVA
        /// </summary>
        public UInt32 KVA_Min_Timestamp { get; set; }
        /// <summary>
        /// 외함전류(GND Current) 최소
        /// Unit: A, Resolution: 1A
        /// </summary>
        public UInt32 ZCT_Current_Min_Timestamp { get; set; }
        /// <summary>
        /// 역률 최소
        /// REG-2350 : Unit: %, Resolution: 0.01%
        /// REG-2380 : Unit: %, Resolution: 0.001%
        /// </summary>
        public UInt32 Power_Factor_Min_Timestamp { get; set; }
        #endregion
    }
}
