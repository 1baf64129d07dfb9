using LanvoNix.Main.Meas;
using LanvoNix.Modbus.A3700.Waveform;
using System;
using System.Windows.Forms;
namespace LanvoNix.Modbus.A3700.Measured {
    /// <summary>
    /// 디바이스에서 읽어 오는 계측 정보
    /// </summary>
    public class MeasuredDataMain : IMeasured {
        
        #region LMS_Measure
        /// <summary>
        /// Unlike the measurement properties, Validity carries no MeasDefinition attribute, so any
        /// lookup that selects properties by that attribute will not pick it up.
        /// </summary>
        public bool Validity { set; get; }
        /// <summary>
        /// 전압 A상 [V]
        /// </summary>
        [MeasDefinition(Domain.VLN, Feeder.A)]
        public float Voltage_A { set; get; }
        /// <summary>
        /// 전압 B상 [V]
        /// </summary>
        [MeasDefinition(Domain.VLN, Feeder.B)]
        public float Voltage_B { set; get; }
        /// <summary>
        /// 전압 C상 [V]
        /// </summary>
        [MeasDefinition(Domain.VLN, Feeder.C)]
        public float Voltage_C { set; get; }
        /// <summary>
        /// 전압 상, 3상의 평균 전압
        /// </summary>
        [MeasDefinition(Domain.VLN, Trait.AVG)]
        public float Voltage_LN_Average { set; get; }
        /// <summary>
        /// 상전류 A상
        /// </summary>
        [MeasDefinition(Domain.I, Feeder.A)]
        public float Current_A { set; get; }
        /// <summary>
        /// 상전류 B상
        /// </summary>
        [MeasDefinition(Domain.I, Feeder.B)]
        public float Current_B { set; get; }
        /// <summary>
        /// 상전류 C상
        /// </summary>
        [MeasDefinition(Domain.I, Feeder.C)]
        public float Current_C { set; get; }
        /// <summary>
        /// 상전류 상, 3상의 평균 전류
        /// </summary>
        [MeasDefinition(Domain.I, Trait.AVG)]
        public float Current_Average { set; get; }
        /// <summary>
        /// 선간전압 AB상
        /// </summary>
        [MeasDefinition(Domain.VLL, Feeder.AB)]
        public float Voltage_AB { set; get; }
        /// <summary>
        /// 선간전압 BC상
        /// </summary>
        [MeasDefinition(Domain.VLL, Feeder.BC)]
        public float Voltage_BC { set; get; }
        /// <summary>
        /// 선간전압 CA상
        /// </summary>
        [MeasDefinition(Domain.VLL, Feeder.CA)]
        public float Voltage_CA { set; get; }
        /// <summary>
        /// 선간전압 상, 3상의 평균 선간전압
        /// </summary>
        [MeasDefinition(Domain.VLL, Trait.AVG)]
        public float Voltage_LL_Average { set; get; }
        /// <summary>
        /// 유효전력 A상 [KW]
        /// </summary>
        [MeasDefinition(Domain.P, Feeder.A)]
        public float KW_A { set; get; }
        /// <summary>
        /// 유효전력 B상 [KW]
        /// </summary>
        [MeasDefinition(Domain.P, Feeder.B)]
        public float KW_B { set; get; }
        /// <summary>
        /// 유효전력 C상 [KW]
        /// </summary>
        [MeasDefinition(Domain.P, Feeder.C)]
        public float KW_C { set; get; }
        /// <summary>
        /// 유효전력 3상 총합
        /// </summary>
        [MeasDefinition(Domain.P, Trait.TOT)]
        public float KW_Total { set; get; }
        /// <summary>
        /// 무효전력 A상 [KVAR]
        /// </summary>
        [MeasDefinition(Domain.Q, Feeder.A)]
        public float KVAR_A { set; get; }
        /// <summary>
        /// 무효전력 B상 [KVAR]
        /// </summary>
        [MeasDefinition(Domain.Q, Feeder.B)]
        public float KVAR_B { set; get; }
        /// <summary>
        /// 무효전력 C상 [KVAR]
        /// </summary>
        [MeasDefinition(Domain.Q, Feeder.C)]
        public float KVAR_C { set; get; }
        /// <summary>
        /// 무효전력 3상 총합
        /// </summary>
        [MeasDefinition(Domain.Q, Trait.TOT)]
        public float KVAR_Total { set; get; }
        /// <summary>
        /// 피상전력 A상 [KVA]
        /// </summary>
        [MeasDefinition(Domain.S, Feeder.A)]
        public float KVA_A { set; get; }
        /// <summary>
        /// 피상전력 B상 [KVA]
        /// </summary>
        [MeasDefinition(Domain.S, Feeder.B)]
        public float KVA_B { set; get; }
        /// <summary>
        /// 피상전력 C상 [KVA]
        /// </summary>
        [MeasDefinition(Domain.S, Feeder.C)]
        public float KVA_C { set; get; }
        /// <summary>
        /// 피상전력 3상 총합
        /// </summary>
        [MeasDefinition(Domain.S, Trait.TOT)]
        public float KVA_Total { set; get; }
        /// <summary>
        /// 역율 A상
        /// </summary>
        [MeasDefinition(Domain.PF, Feeder.A)]
        public float Power_Factor_A { set; get; }
        /// <summary>
        /// 역율 B상
        /// </summary>
        [MeasDefinition(Domain.PF, Feeder.B)]
        public float Power_Factor_B { set; get; }
        /// <summary>
        /// 역율 C상
        /// </summary>
        [MeasDefinition(Domain.PF, Feeder.C)]
        public float Power_Factor_C { set; get; }
        /// <summary>
        /// 역율, 3상의 총역율
        /// </summary>
        [MeasDefinition(Domain.PF, Trait.TOT)]
        public float Power_Factor_Total { set; get; }
        /// <summary>
        /// 역율 A상 기호
        /// </summary>
        [MeasDefinition(Domain.PF, Trait.Status, Feeder.A)]
        public MeasuredPFSign2 Power_Factor_A_Sign { set; get; }
        /// <summary>
        /// 역율 B상 기호
        /// </summary>
        [MeasDefinition(Domain.PF, Trait.Status, Feeder.B)]
        public MeasuredPFSign2 Power_Factor_B_Sign { set; get; }
        /// <summary>
        /// 역율 C상 기호
        /// </summary>
        [MeasDefinition(Domain.PF, Trait.Status, Feeder.C)]
        public MeasuredPFSign2 Power_Factor_C_Sign { set; get; }
        /// <summary>
        /// 역율 기호, 3상의 총역율 기호
        /// </summary>
        [MeasDefinition(Domain.PF, Trait.Status, Trait.TOT)]
        public MeasuredPFSign2 Power_Factor_Total_Sign { set; get; }
        /// <summary>
        /// 유효전력량 수전 [Wh]
        /// </summary>
        [MeasDefinition(Domain.PE, Trait.REC)]
        public int KWh_Received { set; get; }
        /// <summary>
        /// 유효전력량 공급 [Wh]
        /// </summary>
        [MeasDefinition(Domain.PE, Trait.DEL)]
        public int KWh_Delivered { set; get; }
        /// <summary>
        /// 유효전력량 합계 [Wh]
        /// </summary>
        [MeasDefinition(Domain.PE, Trait.SUM)]
        public int KWh_Sum { set; get; }
        /// <summary>
        /// 유효전력량 순간 [Wh]
        /// </summary>
        [MeasDefinition(Domain.PE, Trait.NET)]
        public int KWh_Net { set; get; }
        /// <summary>
        /// 무효전력량 수전 [varh]
        /// </summary>
        [MeasDefinition(Domain.QE, Trait.REC)]
        public int KVARh_Received { set; get; }
        /// <summary>
        /// 무효전력량 공급 [varh]
        /// </summary>
        [MeasDefinition(Domain.QE, Trait.DEL)]
        public int KVARh_Delivered { set; get; }
        /// <summary>
        /// 무효전력량 합계 [varh]
        /// </summary>
        [MeasDefinition(Domain.QE, Trait.SUM)]
        public int KVARh_Sum { set; get; }
        /// <summary>
        /// 무효전력량 순간 [varh]
        /// </summary>
        [MeasDefinition(Domain.QE, Trait.NET)]
        public int KVARh_Net { set; get; }
        /// <summary>
        /// 피상전력량 [VAh]
        /// </summary>
        [MeasDefinition(Domain.SE)]
        public int KVAh { set; get; }
        /// <summary>
        /// 유효전력량 A상 수전 [Wh]
        /// </summary>
        [MeasDefinition(Domain.PE, Trait.REC, Feeder.A)]
        public int KWh_Received_A { set; get; }
        /// <summary>
        /// 유효전력량 B상 수전 [Wh]
        /// </summary>
        [MeasDefinition(Domain.PE, Trait.REC, Feeder.B)]
        public int KWh_Received_B { set; get; }
        /// <summary>
        /// 유효전력량 C상 수전 [Wh]
        /// </summary>
        [MeasDefinition(Domain.PE, Trait.REC, Feeder.C)]
        public int KWh_Received_C { set; get; }
        /// <summary>
        /// 유효전력량 A상 공급 [Wh]
        /// </summary>
        [MeasDefinition(Domain.PE, Trait.DEL, Feeder.A)]
        public int KWh_Delivered_A { set; get; }
        /// <summary>
        /// 유효전력량 B상 공급 [Wh]
        /// </summary>
        [MeasDefinition(Domain.PE, Trait.DEL, Feeder.B)]
        public int KWh_Delivered_B { set; get; }
        /// <summary>
        /// 유효전력량 C상 공급 [Wh]
        /// </summary>
        [MeasDefinition(Domain.PE, Trait.DEL, Feeder.C)]
        public int KWh_Delivered_C { set; get; }
        /// <summary>
        /// 무효전력량 A상 수전 [varh]
        /// </summary>
        [MeasDefinition(Domain.QE, Trait.REC, Feeder.A)]
        public int KVARh_Received_A { set; get; }
        /// <summary>
        /// 무효전력량 B상 수전 [varh]
        /// </summary>
        [MeasDefinition(Domain.QE, Trait.REC, Feeder.B)]
        public int KVARh_Received_B { set; get; }
        /// <summary>
        /// 무효전력량 C상 수전 [varh]
        /// </summary>
        [MeasDefinition(Domain.QE, Trait.REC, Feeder.C)]
        public int KVARh_Received_C { set; get; }
        /// <summary>
        /// 무효전력량 A상 공급 [varh]
        /// </summary>
        [MeasDefinition(Domain.QE, Trait.DEL, Feeder.A)]
        public int KVARh_Delivered_A { set; get; }
        /// <summary>
        /// 무효전력량 B상 공급 [varh]
        /// </summary>
        [MeasDefinition(Domain.QE, Trait.DEL, Feeder.B)]
        public int KVARh_Delivered_B { set; get; }
        /// <summary>
        /// 무효전력량 C상 공급 [varh]
        /// </summary>
        [MeasDefinition(Domain.QE, Trait.DEL, Feeder.C)]
        public int KVARh_Delivered_C { set; get; }
        /// <summary>
        /// 피상전력량 A상 [VAh]
        /// </summary>
        [MeasDefinition(Domain.SE, Feeder.A)]
        public int KVAh_A { set; get; }
        /// <summary>
        /// 피상전력량 B상 [VAh]
        /// </summary>
        [MeasDefinition(Domain.SE, Feeder.B)]
        public int KVAh_B { set; get; }
        /// <summary>
        /// 피상전력량 C상 [VAh]
        /// </summary>
        [MeasDefinition(Domain.SE, Feeder.C)]
        public int KVAh_C { set; get; }
        /// <summary>
        /// 유효전력 A상 최대수요 [KW]
        /// </summary>
        [MeasDefinition(Domain.PDemand, Feeder.A)]
        public float Demand_KW_A { set; get; }
        /// <summary>
        /// 유효전력 B상 최대수요 [KW]
        /// </summary>
        [MeasDefinition(Domain.PDemand, Feeder.B)]
        public float Demand_KW_B { set; get; }
        /// <summary>
        /// 유효전력 C상 최대수요 [KW]
        /// </summary>
        [MeasDefinition(Domain.PDemand, Feeder.C)]
        public float Demand_KW_C { set; get; }
        /// <summary>
        /// 유효전력 3상 총합 최대수요 [KW]
        /// </summary>
        [MeasDefinition(Domain.PDemand, Trait.TOT)]
        public float Demand_KW_Total { set; get; }
        /// <summary>
        /// 유효전력 최대수요 예상 [W]
        /// </summary>
        [MeasDefinition(Domain.PDemand, Trait.Pred)]
        public float Demand_KW_Total_Prediction { set; get; }
        /// <summary>
        /// 무효전력 A상 최대수요 [KVAR]
        /// </summary>
        [MeasDefinition(Domain.QDemand, Feeder.A)]
        public float Demand_KVAR_A { set; get; }
        /// <summary>
        /// 무효전력 B상 최대수요 [KVAR]
        /// </summary>
        [MeasDefinition(Domain.QDemand, Feeder.B)]
        public float Demand_KVAR_B { set; get; }
        /// <summary>
        /// 무효전력 C상 최대수요 [KVAR]
        /// </summary>
        [MeasDefinition(Domain.QDemand, Feeder.C)]
        public float Demand_KVAR_C { set; get; }
        /// <summary>
        /// 무효전력 3상 총합 최대수요 [KVAR]
        /// </summary>
        [MeasDefinition(Domain.QDemand, Trait.TOT)]
        public float Demand_KVAR_Total { set; get; }
        /// <summary>
        /// 무효전력 최대수요 예상 [var]
        /// </summary>
        [MeasDefinition(Domain.QDemand, Trait.Pred)]
        public float Demand_KVAR_Total_Prediction { set; get; }
        /// <summary>
        /// 피상전력 A상 최대수요 [KVA]
        /// </summary>
        [MeasDefinition(Domain.SDemand, Feeder.A)]
        public float Demand_KVA_A { set; get; }
        /// <summary>
        /// 피상전력 B상 최대수요 [KVA]
        /// </summary>
        [MeasDefinition(Domain.SDemand, Feeder.B)]
        public float Demand_KVA_B { set; get; }
        /// <summary>
        /// 피상전력 C상 최대수요 [KVA]
        /// </summary>
        [MeasDefinition(Domain.SDemand, Feeder.C)]
        public float Demand_KVA_C { set; get; }
        /// <summary>
        /// 피상전력 3상 총합 최대수요 [KVA]
        /// </summary>
        [MeasDefinition(Domain.SDemand, Trait.TOT)]
        public float Demand_KVA_Total { set; get; }
        /// <summary>
        /// 피상전력 최대수요 예상 [VA]
        /// </summary>
        [MeasDefinition(Domain.SDemand, Trait.Pred)]
        public float Demand_KVA_Total_Prediction { set; get; }
        /// <summary>
        /// 전류 A상 최대수요
        /// </summary>
        [MeasDefinition(Domain.IDemand, Feeder.A)]
        public float Demand_Current_A { set; get; }
        /// <summary>
        /// 전류 B상 최대수요
        /// </summary>
        [MeasDefinition(Domain.IDemand, Feeder.B)]
        public float Demand_Current_B { set; get; }
        /// <summary>
        /// 전류 C상 최대수요
        /// </summary>
        [MeasDefinition(Domain.IDemand, Feeder.C)]
        public float Demand_Current_C { set; get; }
        /// <summary>
        /// 전류 상, 3상의 평균 최대수요
        /// </summary>
        [MeasDefinition(Domain.IDemand, Trait.AVG)]
        public float Demand_Current_Average { set; get; }
        /// <summary>
        /// 전류최대수요 예상
        /// </summary>
        [MeasDefinition(Domain.IDemand, Trait.Pred)]
        public float Demand_Current_Average_Prediction { set; get; }
        #endregion
        #region LMS_Advanced
        /// <summary>
        /// 기본파 A상 전압
        /// </summary>
        [MeasDefinition(Domain.VFundLN, Feeder.A)]
        public float Fundamental_Voltage_A { set; get; }
        /// <summary>
        /// 기본파 B상 전압
        /// </summary>
        [MeasDefinition(Domain.VFundLN, Feeder.B)]
        public float Fundamental_Voltage_B { set; get; }
        /// <summary>
        /// 기본파 C상 전압
        /// </summary>
        [MeasDefinition(Domain.VFundLN, Feeder.C)]
        public float Fundamental_Voltage_C { set; get; }
        /// <summary>
        /// 기본파 평균 전압
        /// </summary>
        [MeasDefinition(Domain.VFundLN, Trait.AVG)]
        public float Fundamental_Voltage_Average { set; get; }
        /// <summary>
        /// 기본파 A상 전류
        /// </summary>
        [MeasDefinition(Domain.IFund, Feeder.A)]
        public float Fundamental_Current_A { set; get; }
        /// <summary>
        /// 기본파 B상 전류
        /// </summary>
        [MeasDefinition(Domain.IFund, Feeder.B)]
        public float Fundamental_Current_B { set; get; }
        /// <summary>
        /// 기본파 C상 전류
        /// </summary>
        [MeasDefinition(Domain.IFund, Feeder.C)]
        public float Fundamental_Current_C { set; get; }
        /// <summary>
        /// 기본파 평균 전류
        /// </summary>
        [MeasDefinition(Domain.IFund, Trait.AVG)]
        public float Fundamental_Current_Average { set; get; }
        /// <summary>
        /// A상 전압 고조파 왜형률 [%]
        /// </summary>
        [MeasDefinition(Domain.VThdLN, Feeder.A)]
        public float Voltage_THD_A { set; get; }
        /// <summary>
        /// B상 전압 고조파 왜형률 [%]
        /// </summary>
        [MeasDefinition(Domain.VThdLN, Feeder.B)]
        public float Voltage_THD_B { set; get; }
        /// <summary>
        /// C상 전압 고조파 왜형률 [%]
        /// </summary>
        [MeasDefinition(Domain.VThdLN, Feeder.C)]
        public float Voltage_THD_C { set; get; }
        /// <summary>
        /// A상 전류 고조파 왜형률 [%]
        /// </summary>
        [MeasDefinition(Domain.IThd, Feeder.A)]
        public float Current_THD_A { set; get; }
        /// <summary>
        /// B상 전류 고조파 왜형률 [%]
        /// </summary>
        [MeasDefinition(Domain.IThd, Feeder.B)]
        public float Current_THD_B { set; get; }
        /// <summary>
        /// C상 전류 고조파 왜형률 [%]
        /// </summary>
        [MeasDefinition(Domain.IThd, Feeder.C)]
        public float Current_THD_C { set; get; }
        /// <summary>
        /// A상 전류 평균수요 왜형률
        /// </summary>
        [MeasDefinition(Domain.ITdd, Feeder.A)]
        public float Current_TDD_A { set; get; }
        /// <summary>
        /// B상 전류 평균수요 왜형률
        /// </summary>
        [MeasDefinition(Domain.ITdd, Feeder.B)]
        public float Current_TDD_B { set; get; }
        /// <summary>
        /// C상 전류 평균수요 왜형률
        /// </summary>
        [MeasDefinition(Domain.ITdd, Feeder.C)]
        public float Current_TDD_C { set; get; }
        /// <summary>
        /// A상 전압 X 값
        /// </summary>
        [MeasDefinition(Domain.VPhasorLN, Trait.X, Feeder.A)]
        public float Voltage_Phasor_A_X { set; get; }
        /// <summary>
        /// A상 전압 Y 값
        /// </summary>
        [MeasDefinition(Domain.VPhasorLN, Trait.Y, Feeder.A)]
        public float Voltage_Phasor_A_Y { set; get; }
        /// <summary>
        /// B상 전압 X 값
        /// </summary>
        [MeasDefinition(Domain.VPhasorLN, Trait.X, Feeder.B)]
        public float Voltage_Phasor_B_X { set; get; }
        /// <summary>
        /// B상 전압 Y 값
        /// </summary>
        [MeasDefinition(Domain.VPhasorLN, Trait.Y, Feeder.B)]
        public float Voltage_Phasor_B_Y { set; get; }
        /// <summary>
        /// C상 전압 X 값
        /// </summary>
        [MeasDefinition(Domain.VPhasorLN, Trait.X, Feeder.C)]
        public float Voltage_Phasor_C_X { set; get; }
        /// <summary>
        /// C상 전압 Y 값
        /// </summary>
        [MeasDefinition(Domain.VPhasorLN, Trait.Y, Feeder.C)]
        public float Voltage_Phasor_C_Y { set; get; }
        /// <summary>
        /// A상 전류 X 값
        /// </summary>
        [MeasDefinition(Domain.IPhasor, Trait.X, Feeder.A)]
        public float Current_Phasor_A_X { set; get; }
        /// <summary>
        /// A상 전류 Y 값
        /// </summary>
        [MeasDefinition(Domain.IPhasor, Trait.Y, Feeder.A)]
        public float Current_Phasor_A_Y { set; get; }
        /// <summary>
        /// B상 전류 X 값
        /// </summary>
        [MeasDefinition(Domain.IPhasor, Trait.X, Feeder.B)]
        public float Current_Phasor_B_X { set; get; }
        /// <summary>
        /// B상 전류 Y 값
        /// </summary>
        [MeasDefinition(Domain.IPhasor, Trait.Y, Feeder.B)]
        public float Current_Phasor_B_Y { set; get; }
        /// <summary>
        /// C상 전류 X 값
        /// </summary>
        [MeasDefinition(Domain.IPhasor, Trait.X, Feeder.C)]
        public float Current_Phasor_C_X { set; get; }
        /// <summary>
        /// C상 전류 Y 값
        /// </summary>
        [MeasDefinition(Domain.IPhasor, Trait.Y, Feeder.C)]
        public float Current_Phasor_C_Y { set; get; }
        /// <summary>
        /// 잔류 전압
        /// </summary>
        [MeasDefinition(Domain.VLN, Trait.Res)]
        public float ResidualVoltage { set; get; }
        /// <summary>
        /// 잔류 전류
        /// </summary>
        [MeasDefinition(Domain.I, Trait.Res)]
        public float ResidualCurrent { set; get; }
        /// <summary>
        /// 전압 상 불평율
        /// </summary>
        [MeasDefinition(Domain.VUnbalance, Trait.LN)]
        public float Voltage_LN_Unbalance { set; get; }
        /// <summary>
        /// 전압 선간 불평율
        /// </summary>
        [MeasDefinition(Domain.VUnbalance, Trait.LL)]
        public float Voltage_LL_Unbalance { set; get; }
        /// <summary>
        /// 전압 영상분 불평율
        /// </summary>
        [MeasDefinition(Domain.VUnbalance, Trait.U0)]
        public float Voltage_U0_Unbalance { set; get; }
        /// <summary>
        /// 전압 역상분 불평율
        /// </summary>
        [MeasDefinition(Domain.VUnbalance, Trait.U2)]
        public float Voltage_U2_Unbalance { set; get; }
        /// <summary>
        /// 전류 상 불평율
        /// </summary>
        [MeasDefinition(Domain.IUnbalance, Trait.LN)]
        public float Current_Unbalance { set; get; }
        /// <summary>
        /// 전류 영상분 불평율
        /// </summary>
        [MeasDefinition(Domain.IUnbalance, Trait.U0)]
        public float Current_U0_Unbalance { set; get; }
        /// <summary>
        /// 전류 역상분 불평율
        /// </summary>
        [MeasDefinition(Domain.IUnbalance, Trait.U2)]
        public float Current_U2_Unbalance { set; get; }
        /// <summary>
        /// 파고율 A상
        /// </summary>
        [MeasDefinition(Domain.Crest, Feeder.A)]
        public float Crest_Factor_A { set; get; }
        /// <summary>
        /// 파고율 B상
        /// </summary>
        [MeasDefinition(Domain.Crest, Feeder.B)]
        public float Crest_Factor_B { set; get; }
        /// <summary>
        /// 파고율 C상
        /// </summary>
        [MeasDefinition(Domain.Crest, Feeder.C)]
        public float Crest_Factor_C { set; get; }
        /// <summary>
        /// K 인자 A상
        /// </summary>
        [MeasDefinition(Domain.K, Feeder.A)]
        public float K_Factor_A { set; get; }
        /// <summary>
        /// K 인자 B상
        /// </summary>
        [MeasDefinition(Domain.K, Feeder.B)]
        public float K_Factor_B { set; get; }
        /// <summary>
        /// K 인자 C상
        /// </summary>
        [MeasDefinition(Domain.K, Feeder.C)]
        public float K_Factor_C { set; get; }
        #endregion
        #region LMS_Basic
        /// <summary>
        /// 주파수 [Hz]
        /// </summary>
        [MeasDefinition(Domain.Freq)]
        public float Frequency { set; get; }
          /// <summary>
          /// Temperature has no MeasDefinition attribute, unlike Frequency beside it in the same
          /// region, so attribute-driven lookups will not find it. No unit is stated here.
          /// </summary>
          public float Temperature { set; get; }
        #endregion
        #region OtherInfo
        /// <summary>
        /// Info is a reference-type property with no initializer, so it stays null until a caller
        /// assigns it. It also has no MeasDefinition tag.
        /// </summary>
        public MeasuredDataInfo Info { get; set; }
        #endregion
        #region Misc
        /// <summary>
        /// 고조파 측정 데이터
        /// </summary>
        public Harmonic Harmonic { set; get; }
        #endregion
    }

    /// <summary>
    /// Common base for add-on module readings. It holds only the module identity, and every derived
    /// type shown is sealed, so module-specific values live in those leaf classes.
    /// </summary>
    public abstract class MeasuredDataModule
    {
        #region Module Base
        /// <summary>
        /// 모듈 아이디
        /// </summary>
        public UInt16 ModuleID { get; set; }
        /// <summary>
        /// 모듈 타입
        /// </summary>
        public ModuleTypeInfo ModuleType { get; set; }
        #endregion
    }
    
    /// <summary>
    /// 기본 모듈 데이터
    /// </summary>
    public sealed class MeasuredDataModuleBase : MeasuredDataModule
    {
    }

     /// <summary>
     /// RTD module reading with exactly three channels, each spelled out as its own set of
     /// properties. Supporting another channel means adding a new overflag, resistance and
     /// temperature property rather than extending a collection.
     /// </summary>
     public sealed class MeasuredDataRTD : MeasuredDataModule
     {
         /// <summary>
         /// The raw 16-bit overflag word is stored alongside the per-channel OnOffType flags below.
         /// Nothing in this class derives one from the other, so whoever fills the object has to
         /// keep them consistent.
         /// </summary>
         public UInt16 Status_RTD_Temperature_Overflag { get; set; }
         /// <summary>
         /// Per-channel over flag for channel 1. It sits next to the raw word above and is not
         /// computed from it here.
         /// </summary>
         public OnOffType OverflagStatus_RTD_Channel1 { get; set; }

         public OnOffType OverflagStatus_RTD_Channel2 { get; set; }

         public OnOffType OverflagStatus_RTD_Channel3 { get; set; }

         /// <summary>
         /// Nullable, so null can mean no value was supplied for this channel, which is distinct
         /// from a reading of 0. Consumers need to check HasValue before using it.
         /// </summary>
         public float? Resistence_Channel1 { get; set; }

         public float? Resistence_Channel2 { get; set; }

         public float? Resistence_Channel3 { get; set; }

         /// <summary>
         /// Nullable for the same reason as the resistance values: null means no temperature was
         /// set for the channel, not zero degrees.
         /// </summary>
         public float? Temperature_Channel1 { get; set; }

         public float? Temperature_Channel2 { get; set; }

         public float? Temperature_Channel3 { get; set; }

     }

}
