using LanvoNix.Main.Meas;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Measure
{
    /// <summary>
    /// Lớp chứa dữ liệu đo ở chức năng Meas-Main.
    ///
    /// Được gắn với Modbus Slave chỉ trong chức năng Meas-Main.
    /// </summary>
    public class StuffMeasMain : StuffMeas
    {
        /// <summary>
        /// Số lượng chu kỳ tối đa của vi xử lý.
        /// </summary>
        public const ushort MaxOfCycle = 12;

        /// <summary>
        /// Điện áp pha A (V).
        /// </summary>
        [MeasDefinition(Domain.VLN, Feeder.A)]
        public float VLNA { get; set; }

        /// <summary>
        /// Điện áp pha B (V).
        /// </summary>
        [MeasDefinition(Domain.VLN, Feeder.B)]
        public float VLNB { get; set; }

        /// <summary>
        /// Điện áp pha C (V).
        /// </summary>
        [MeasDefinition(Domain.VLN, Feeder.C)]
        public float VLNC { get; set; }

        /// <summary>
        /// Điện áp trung bình (V).
        /// </summary>
        [MeasDefinition(Domain.VLN, Trait.AVG)]
        public float VLNAverage { get; set; }

        /// <summary>
        /// Điện áp dư (V).
        /// </summary>
        [MeasDefinition(Domain.VLN, Trait.Res)]
        public float VLNResidual { get; set; }

        /// <summary>
        /// Điện áp 2 pha AB (V).
        /// </summary>
        [MeasDefinition(Domain.VLL, Feeder.AB)]
        public float VLLAB { get; set; }

        /// <summary>
        /// Điện áp 2 pha BC (V).
        /// </summary>
        [MeasDefinition(Domain.VLL, Feeder.BC)]
        public float VLLBC { get; set; }

        /// <summary>
        /// Điện áp 2 pha CA (V).
        /// </summary>
        [MeasDefinition(Domain.VLL, Feeder.CA)]
        public float VLLCA { get; set; }

        /// <summary>
        /// Điện áp pha trung bình (V).
        /// </summary>
        [MeasDefinition(Domain.VLL, Trait.AVG)]
        public float VLLAverage { get; set; }

        /// <summary>
        /// Dòng điện pha A (A).
        /// </summary>
        [MeasDefinition(Domain.I, Feeder.A)]
        public float IA { get; set; }

        /// <summary>
        /// Dòng điện pha B (A).
        /// </summary>
        [MeasDefinition(Domain.I, Feeder.B)]
        public float IB { get; set; }

        /// <summary>
        /// Dòng điện pha C (A).
        /// </summary>
        [MeasDefinition(Domain.I, Feeder.C)]
        public float IC { get; set; }

        /// <summary>
        /// Dòng điện trung bình (A).
        /// </summary>
        [MeasDefinition(Domain.I, Trait.AVG)]
        public float IAverage { get; set; }

        /// <summary>
        /// Dòng điện dư (A).
        /// </summary>
        [MeasDefinition(Domain.I, Trait.Res)]
        public float IResidual { get; set; }

        /// <summary>
        /// Điện áp sóng cơ bản pha A (V).
        /// </summary>
        [MeasDefinition(Domain.VFundLN, Feeder.A)]
        public float VFundLNA { get; set; }

        /// <summary>
        /// Điện áp sóng cơ bản pha B (V).
        /// </summary>
        [MeasDefinition(Domain.VFundLN, Feeder.B)]
        public float VFundLNB { get; set; }

        /// <summary>
        /// Điện áp sóng cơ bản pha C (V).
        /// </summary>
        [MeasDefinition(Domain.VFundLN, Feeder.C)]
        public float VFundLNC { get; set; }

        /// <summary>
        /// Điện áp sóng cơ bản các pha trung bình (V).
        /// </summary>
        [MeasDefinition(Domain.VFundLN, Trait.AVG)]
        public float VFundLNAverage { get; set; }

        /// <summary>
        /// Điện áp sóng cơ bản dư (V).
        /// </summary>
        [MeasDefinition(Domain.VFundLN, Trait.Res)]
        public float VFundLNResidual { get; set; }

        /// <summary>
        /// Điện áp sóng cơ bản 2 pha AB (V).
        /// </summary>
        [MeasDefinition(Domain.VFundLL, Feeder.AB)]
        public float VFundLLAB { get; set; }

        /// <summary>
        /// Điện áp sóng cơ bản 2 pha BC (V).
        /// </summary>
        [MeasDefinition(Domain.VFundLL, Feeder.BC)]
        public float VFundLLBC { get; set; }

        /// <summary>
        /// Điện áp sóng cơ bản 2 pha CA (V).
        /// </summary>
        [MeasDefinition(Domain.VFundLL, Feeder.CA)]
        public float VFundLLCA { get; set; }

        /// <summary>
        /// Điện áp sóng cơ bản 2 pha trung bình (V).
        /// </summary>
        [MeasDefinition(Domain.VFundLL, Trait.AVG)]
        public float VFundLLAverage { get; set; }

        /// <summary>
        /// Dòng điện sóng cơ bản pha A (A).
        /// </summary>
        [MeasDefinition(Domain.IFund, Feeder.A)]
        public float IFundA { get; set; }

        /// <summary>
        /// Dòng điện sóng cơ bản pha B (A).
        /// </summary>
        [MeasDefinition(Domain.IFund, Feeder.B)]
        public float IFundB { get; set; }

        /// <summary>
        /// Dòng điện sóng cơ bản pha C (A).
        /// </summary>
        [MeasDefinition(Domain.IFund, Feeder.C)]
        public float IFundC { get; set; }

        /// <summary>
        /// Dòng điện sóng cơ bản trung bình (A).
        /// </summary>
        [MeasDefinition(Domain.IFund, Trait.AVG)]
        public float IFundAverage { get; set; }

        /// <summary>
        /// Dòng điện sóng cơ bản dư (A).
        /// </summary>
        [MeasDefinition(Domain.IFund, Trait.Res)]
        public float IFundResidual { get; set; }

        /// <summary>
        /// Tần số ω (Hz).
        /// </summary>
        [MeasDefinition(Domain.Freq)]
        public float Frequency { get; set; }

        /// <summary>
        /// THD (Total Harmonic Distortion) điện áp pha A (%).
        /// </summary>
        [MeasDefinition(Domain.VThdLN, Feeder.A)]
        public float VThdLNA { get; set; }

        /// <summary>
        /// THD (Total Harmonic Distortion) điện áp pha B (%).
        /// </summary>
        [MeasDefinition(Domain.VThdLN, Feeder.B)]
        public float VThdLNB { get; set; }

        /// <summary>
        /// THD (Total Harmonic Distortion) điện áp pha C (%).
        /// </summary>
        [MeasDefinition(Domain.VThdLN, Feeder.C)]
        public float VThdLNC { get; set; }

        /// <summary>
        /// THD(Total Harmonic Distortion) điện áp 2 pha AB (%).
        /// </summary>
        [MeasDefinition(Domain.VThdLL, Feeder.AB)]
        public float VThdLLAB { get; set; }

        /// <summary>
        /// THD(Total Harmonic Distortion) điện áp 2 pha BC (%).
        /// </summary>
        [MeasDefinition(Domain.VThdLL, Feeder.BC)]
        public float VThdLLBC { get; set; }

        /// <summary>
        /// THD(Total Harmonic Distortion) điện áp 2 pha CA (%).
        /// </summary>
        [MeasDefinition(Domain.VThdLL, Feeder.CA)]
        public float VThdLLCA { get; set; }

        /// <summary>
        /// THD (Total Harmonic Distortion) dòng điện pha A (%).
        /// </summary>
        [MeasDefinition(Domain.IThd, Feeder.A)]
        public float IThdA { get; set; }

        /// <summary>
        /// THD (Total Harmonic Distortion) dòng điện pha B (%).
        /// </summary>
        [MeasDefinition(Domain.IThd, Feeder.B)]
        public float IThdB { get; set; }

        /// <summary>
        /// THD (Total Harmonic Distortion) dòng điện pha C (%).
        /// </summary>
        [MeasDefinition(Domain.IThd, Feeder.C)]
        public float IThdC { get; set; }

        /// <summary>
        /// TDD (Total Demand Distortion) dòng điện pha A (%).
        /// </summary>
        [MeasDefinition(Domain.ITdd, Feeder.A)]
        public float ITddA { get; set; }

        /// <summary>
        /// ITdd(Total Demand Distortion) dòng điện pha B (%).
        /// </summary>
        [MeasDefinition(Domain.ITdd, Feeder.B)]
        public float ITddB { get; set; }

        /// <summary>
        /// TDD (Total Demand Distortion) dòng điện pha C (%).
        /// </summary>
        [MeasDefinition(Domain.ITdd, Feeder.C)]
        public float ITddC { get; set; }

        /// <summary>
        /// Công suất tác dụng pha A (W).
        /// </summary>
        [MeasDefinition(Domain.P, Feeder.A)]
        public float PA { get; set; }

        /// <summary>
        /// Công suất tác dụng pha B (W).
        /// </summary>
        [MeasDefinition(Domain.P, Feeder.B)]
        public float PB { get; set; }

        /// <summary>
        /// Công suất tác dụng pha C (W).
        /// </summary>
        [MeasDefinition(Domain.P, Feeder.C)]
        public float PC { get; set; }

        /// <summary>
        /// Công suất tác dụng tổng (W).
        /// </summary>
        [MeasDefinition(Domain.P, Trait.TOT)]
        public float PTotal { get; set; }

        /// <summary>
        /// Công suất phản kháng pha A (Var).
        /// </summary>
        [MeasDefinition(Domain.Q, Feeder.A)]
        public float QA { get; set; }

        /// <summary>
        /// Công suất phản kháng pha B (Var).
        /// </summary>
        [MeasDefinition(Domain.Q, Feeder.B)]
        public float QB { get; set; }

        /// <summary>
        /// Công suất phản kháng pha C (Var).
        /// </summary>
        [MeasDefinition(Domain.Q, Feeder.C)]
        public float QC { get; set; }

        /// <summary>
        /// Công suất phản kháng tổng (Var).
        /// </summary>
        [MeasDefinition(Domain.Q, Trait.TOT)]
        public float QTotal { get; set; }

        /// <summary>
        /// Công suất biểu kiến pha A (VA).
        /// </summary>
        [MeasDefinition(Domain.S, Feeder.A)]
        public float SA { get; set; }

        /// <summary>
        /// Công suất biểu kiến pha B (VA).
        /// </summary>
        [MeasDefinition(Domain.S, Feeder.B)]
        public float SB { get; set; }

        /// <summary>
        /// Công suất biểu kiến pha C (VA).
        /// </summary>
        [MeasDefinition(Domain.S, Feeder.C)]
        public float SC { get; set; }

        /// <summary>
        /// Công suất biểu kiến tổng (VA).
        /// </summary>
        [MeasDefinition(Domain.S, Trait.TOT)]
        public float STotal { get; set; }

        /// <summary>
        /// Hệ số công suất (PF) pha A.
        /// </summary>
        [MeasDefinition(Domain.PF, Feeder.A)]
        public float PfA { get; set; }

        /// <summary>
        /// Hệ số công suất (PF) pha B.
        /// </summary>
        [MeasDefinition(Domain.PF, Feeder.B)]
        public float PfB { get; set; }

        /// <summary>
        /// Hệ số công suất (PF) pha C.
        /// </summary>
        [MeasDefinition(Domain.PF, Feeder.C)]
        public float PfC { get; set; }

        /// <summary>
        /// Hệ số công suất (PF) tổng.
        /// </summary>
        [MeasDefinition(Domain.PF, Trait.TOT)]
        public float PfTotal { get; set; }

        /// <summary>
        /// Hệ số công suất DPF (Displacement power factor) pha A.
        /// </summary>
        [MeasDefinition(Domain.DPF, Feeder.A)]
        public float DPfA { get; set; }

        /// <summary>
        /// Hệ số công suất DPF (Displacement power factor) pha B.
        /// </summary>
        [MeasDefinition(Domain.DPF, Feeder.B)]
        public float DPfB { get; set; }

        /// <summary>
        /// Hệ số công suất DPF (Displacement power factor) pha C.
        /// </summary>
        [MeasDefinition(Domain.DPF, Feeder.C)]
        public float DPfC { get; set; }

        /// <summary>
        /// Hệ số công suất DPF (Displacement power factor) tổng.
        /// </summary>
        [MeasDefinition(Domain.DPF, Trait.TOT)]
        public float DPfTotal { get; set; }

        /// <summary>
        /// Độ mất cân bằng của điện áp pha-đất (V).
        /// </summary>
        [MeasDefinition(Domain.VUnbalance, Trait.LN)]
        public float VLNUnbalance { get; set; }

        /// <summary>
        /// Độ mất cân bằng của điện áp pha-pha (V).
        /// </summary>
        [MeasDefinition(Domain.VUnbalance, Trait.LL)]
        public float VLLUnbalance { get; set; }

        /// <summary>
        /// Độ mất cân bằng của điện áp pha-đất thứ tự không (U0) (V). (Chỉ dùng cho 43P* và 44P*).
        /// </summary>
        [MeasDefinition(Domain.VUnbalance, Trait.U0)]
        public float VLNUnbalanceU0 { get; set; }

        /// <summary>
        /// Độ mất cân bằng của điện áp pha-đất thứ tự nghịch (U2) (V). (Chỉ dùng cho 43P* và 44P*).
        /// </summary>
        [MeasDefinition(Domain.VUnbalance, Trait.U2)]
        public float VLNUnbalanceU2 { get; set; }

        /// <summary>
        /// Điện áp pha-đất thứ tự thuận tương đương RMS(V_1). (Chỉ dùng cho 43P* và 44P*).
        /// </summary>
        [MeasDefinition(Domain.VSeqRmsLN, Trait.POS)]
        public float VSeqRmsLNPositive { get; set; }

        /// <summary>
        /// Điện áp pha-đất thứ tự nghịch tương đương RMS(V_2). (Chỉ dùng cho 43P* và 44P*).
        /// </summary>
        [MeasDefinition(Domain.VSeqRmsLN, Trait.NEG)]
        public float VSeqRmsLNNegative { get; set; }

        /// <summary>
        /// Điện áp pha-đất thứ tự không tương đương RMS(V_0). (Chỉ dùng cho 43P* và 44P*).
        /// </summary>
        [MeasDefinition(Domain.VSeqRmsLN, Trait.ZERO)]
        public float VSeqRmsLNZero { get; set; }

        /// <summary>
        /// Điện áp pha-pha thứ tự thuận tương đương RMS. (Chỉ dùng cho 43P* và 44P*).
        /// </summary>
        [MeasDefinition(Domain.VSeqRmsLL, Trait.POS)]
        public float VSeqRmsLLPositive { get; set; }

        /// <summary>
        /// Điện áp pha-pha thứ tự nghịch tương đương RMS. (Chỉ dùng cho 43P* và 44P*).
        /// </summary>
        [MeasDefinition(Domain.VSeqRmsLL, Trait.NEG)]
        public float VSeqRmsLLNegative { get; set; }

        /// <summary>
        /// Hệ số đỉnh (CF) dòng điện pha A.
        /// </summary>
        [MeasDefinition(Domain.Crest, Feeder.A)]
        public float CrestFactorA { get; set; }

        /// <summary>
        /// Hệ số đỉnh (CF) dòng điện pha B.
        /// </summary>
        [MeasDefinition(Domain.Crest, Feeder.B)]
        public float CrestFactorB { get; set; }

        /// <summary>
        /// Hệ số đỉnh (CF) dòng điện pha C.
        /// </summary>
        [MeasDefinition(Domain.Crest, Feeder.C)]
        public float CrestFactorC { get; set; }

        /// <summary>
        /// Hệ số K dòng điện pha A.
        /// </summary>
        [MeasDefinition(Domain.K, Feeder.A)]
        public float KFactorA { get; set; }

        /// <summary>
        /// Hệ số K dòng điện pha B.
        /// </summary>
        [MeasDefinition(Domain.K, Feeder.B)]
        public float KFactorB { get; set; }

        /// <summary>
        /// Hệ số K dòng điện pha C.
        /// </summary>
        [MeasDefinition(Domain.K, Feeder.C)]
        public float KFactorC { get; set; }

        /// <summary>
        /// Độ mất cân bằng dòng điện pha-pha (A).
        /// </summary>
        [MeasDefinition(Domain.IUnbalance, Trait.LN)]
        public float IUnbalance { get; set; }

        /// <summary>
        /// Độ mất cân bằng dòng điện pha-pha thứ tự không (U0) (A). (Chỉ dùng cho 43P* và 44P*).
        /// </summary>
        [MeasDefinition(Domain.IUnbalance, Trait.U0)]
        public float IUnbalanceU0 { get; set; }

        /// <summary>
        /// Độ mất cân bằng dòng điện pha-pha thứ tự nghịch (U2) (A). (Chỉ dùng cho 43P* và 44P*).
        /// </summary>
        [MeasDefinition(Domain.IUnbalance, Trait.U2)]
        public float IUnbalanceU2 { get; set; }

        /// <summary>
        /// Dòng điện thứ tự thuận tương đương pha-pha RMS (A). (Chỉ dùng cho 43P* và 44P*).
        /// </summary>
        [MeasDefinition(Domain.ISeqRms, Trait.POS)]
        public float ISeqRmsPositive { get; set; }

        /// <summary>
        /// Dòng điện thứ tự nghịch tương đương pha-pha RMS (A). (Chỉ dùng cho 43P* và 44P*).
        /// </summary>
        [MeasDefinition(Domain.ISeqRms, Trait.NEG)]
        public float ISeqRmsNegative { get; set; }

        /// <summary>
        /// Dòng điện thứ tự không tương đương pha-pha RMS (A). (Chỉ dùng cho 43P* và 44P*).
        /// </summary>
        [MeasDefinition(Domain.ISeqRms, Trait.ZERO)]
        public float ISeqRmsZero { get; set; }

        /// <summary>
        /// Nhiệt độ (°C, °F or K). (Chỉ dùng cho 43P* và 44P*).
        /// </summary>
        public float Temperature { get; set; }

        /// <summary>
        /// Trạng thái hệ số công suất PF pha A: "Uncertainty", "Parttime", "Present", "Absent", "PF Lead", "PF Lag".
        /// A3700N chỉ có các trạng thái: Absent, PF Lead1, PF Lag.
        /// </summary>
        [MeasDefinition(Domain.PF, Trait.Status, Feeder.A)]
        public PfStatus PfStatusA { get; set; }

        /// <summary>
        /// Trạng thái hệ số công suất PF pha B: "Uncertainty", "Parttime", "Present", "Absent", "PF Lead", "PF Lag".
        /// </summary>
        [MeasDefinition(Domain.PF, Trait.Status, Feeder.B)]
        public PfStatus PfStatusB { get; set; }

        /// <summary>
        /// Trạng thái hệ số công suất PF pha C: "Uncertainty", "Parttime", "Present", "Absent", "PF Lead", "PF Lag".
        /// </summary>
        [MeasDefinition(Domain.PF, Trait.Status, Feeder.C)]
        public PfStatus PfStatusC { get; set; }

        /// <summary>
        /// Trạng thái hệ số công suất PF tổng: "Uncertainty", "Parttime", "Present", "Absent", "PF Lead", "PF Lag".
        /// </summary>
        [MeasDefinition(Domain.PF, Trait.Status, Trait.TOT)]
        public PfStatus PfStatusTotal { get; set; }

        /// <summary>
        /// Năng lượng tác dụng thu.
        /// </summary>
        [MeasDefinition(Domain.PE, Trait.REC)]
        public int PERec { get; set; }

        /// <summary>
        /// Năng lượng tác dụng phát.
        /// </summary>
        [MeasDefinition(Domain.PE, Trait.DEL)]
        public int PEDel { get; set; }

        /// <summary>
        /// Tổng của năng lượng tác dụng thu và phát.
        /// </summary>
        [MeasDefinition(Domain.PE, Trait.SUM)]
        public int PESum { get; set; }

        /// <summary>
        /// Chênh lệch giữa tác dụng thu và tác dụng phát.
        /// </summary>
        [MeasDefinition(Domain.PE, Trait.NET)]
        public int PENet { get; set; }

        /// <summary>
        /// Năng lượng công suất phản kháng góc phần tư Q1.
        /// </summary>
        [MeasDefinition(Domain.QE, Trait.Q1)]
        public int QE1 { get; set; }

        /// <summary>
        /// Năng lượng công suất phản kháng góc phần tư Q2.
        /// </summary>
        [MeasDefinition(Domain.QE, Trait.Q2)]
        public int QE2 { get; set; }

        /// <summary>
        /// Năng lượng công suất phản kháng góc phần tư Q3.
        /// </summary>
        [MeasDefinition(Domain.QE, Trait.Q3)]
        public int QE3 { get; set; }

        /// <summary>
        /// Năng lượng công suất phản kháng góc phần tư Q4.
        /// </summary>
        [MeasDefinition(Domain.QE, Trait.Q4)]
        public int QE4 { get; set; }

        /// <summary>
        /// Năng lượng phản kháng nạp, Q1+Q2.
        /// </summary>
        [MeasDefinition(Domain.QE, Trait.REC)]
        public int QERec { get; set; }

        /// <summary>
        /// Năng lượng phản kháng phát, Q3+Q4.
        /// </summary>
        [MeasDefinition(Domain.QE, Trait.DEL)]
        public int QEDel { get; set; }

        /// <summary>
        /// Năng lượng phản kháng lấy tổng, Q1+Q2+Q3+Q4.
        /// </summary>
        [MeasDefinition(Domain.QE, Trait.SUM)]
        public int QESum { get; set; }

        /// <summary>
        /// Năng lượng phản kháng net, (Q1+Q2) - (Q3+Q4).
        /// </summary>
        [MeasDefinition(Domain.QE, Trait.NET)]
        public int QENet { get; set; }

        /// <summary>
        /// Năng lượng biểu kiến.
        /// </summary>
        [MeasDefinition(Domain.SE)]
        public int SE { get; set; }

        /// <summary>
        /// Năng lượng tác dụng thu tích lũy theo chu kỳ (Wh).
        /// </summary>
        public uint PEIntervalRec { get; set; }

        /// <summary>
        /// Năng lượng tác dụng phát tích lũy theo chu kỳ (Wh).
        /// </summary>
        public uint PEIntervalDel { get; set; }

        /// <summary>
        /// Vector điện áp sóng cơ bản pha A - X (V).
        /// </summary>
        [MeasDefinition(Domain.VPhasorLN, Trait.X, Feeder.A)]
        public float VFundPhasorLNAX { get; set; }

        /// <summary>
        /// Vector điện áp sóng cơ bản pha A - Y (V).
        /// </summary>
        [MeasDefinition(Domain.VPhasorLN, Trait.Y, Feeder.A)]
        public float VFundPhasorLNAY { get; set; }

        /// <summary>
        /// Vector điện áp sóng cơ bản pha B - X (V).
        /// </summary>
        [MeasDefinition(Domain.VPhasorLN, Trait.X, Feeder.B)]
        public float VFundPhasorLNBX { get; set; }

        /// <summary>
        /// Vector điện áp sóng cơ bản pha B - Y (V).
        /// </summary>
        [MeasDefinition(Domain.VPhasorLN, Trait.Y, Feeder.B)]
        public float VFundPhasorLNBY { get; set; }

        /// <summary>
        /// Vector điện áp sóng cơ bản pha C - X (V).
        /// </summary>
        [MeasDefinition(Domain.VPhasorLN, Trait.X, Feeder.C)]
        public float VFundPhasorLNCX { get; set; }

        /// <summary>
        /// Vector điện áp sóng cơ bản pha C - Y (V).
        /// </summary>
        [MeasDefinition(Domain.VPhasorLN, Trait.Y, Feeder.C)]
        public float VFundPhasorLNCY { get; set; }

        /// <summary>
        /// Vector điện áp sóng cơ bản 2 pha AB - X (V).
        /// </summary>
        [MeasDefinition(Domain.VPhasorLL, Trait.X, Feeder.AB)]
        public float VFundPhasorLLABX { get; set; }

        /// <summary>
        /// Vector điện áp sóng cơ bản 2 pha AB - Y (V).
        /// </summary>
        [MeasDefinition(Domain.VPhasorLL, Trait.Y, Feeder.AB)]
        public float VFundPhasorLLABY { get; set; }

        /// <summary>
        /// Vector điện áp sóng cơ bản 2 pha BC - X (V).
        /// </summary>
        [MeasDefinition(Domain.VPhasorLL, Trait.X, Feeder.BC)]
        public float VFundPhasorLLBCX { get; set; }

        /// <summary>
        /// Vector điện áp sóng cơ bản 2 pha BC - Y (V).
        /// </summary>
        [MeasDefinition(Domain.VPhasorLL, Trait.Y, Feeder.BC)]
        public float VFundPhasorLLBCY { get; set; }

        /// <summary>
        /// Vector điện áp sóng cơ bản 2 pha CA - X (V).
        /// </summary>
        [MeasDefinition(Domain.VPhasorLL, Trait.X, Feeder.CA)]
        public float VFundPhasorLLCAX { get; set; }

        /// <summary>
        /// Vector điện áp sóng cơ bản 2 pha CA - Y (V).
        /// </summary>
        [MeasDefinition(Domain.VPhasorLL, Trait.Y, Feeder.CA)]
        public float VFundPhasorLLCAY { get; set; }

        /// <summary>
        /// Vector dòng điện pha A - X (A).
        /// </summary>
        [MeasDefinition(Domain.IPhasor, Trait.X, Feeder.A)]
        public float IAPhasorX { get; set; }

        /// <summary>
        /// Vector dòng điện pha A - Y (A).
        /// </summary>
        [MeasDefinition(Domain.IPhasor, Trait.Y, Feeder.A)]
        public float IAPhasorY { get; set; }

        /// <summary>
        /// Vector dòng điện pha B - X (A).
        /// </summary>
        [MeasDefinition(Domain.IPhasor, Trait.X, Feeder.B)]
        public float IBPhasorX { get; set; }

        /// <summary>
        /// Vector dòng điện pha B - Y (A).
        /// </summary>
        [MeasDefinition(Domain.IPhasor, Trait.Y, Feeder.B)]
        public float IBPhasorY { get; set; }

        /// <summary>
        /// Vector dòng điện pha C - X (A).
        /// </summary>
        [MeasDefinition(Domain.IPhasor, Trait.X, Feeder.C)]
        public float ICPhasorX { get; set; }

        /// <summary>
        /// Vector dòng điện pha C - Y (A).
        /// </summary>
        [MeasDefinition(Domain.IPhasor, Trait.Y, Feeder.C)]
        public float ICPhasorY { get; set; }

        /// <summary>
        /// Mảng điện áp RMS các chu kỳ pha A.
        /// </summary>
        [MeasDefinition(Domain.VRmsCycle, Feeder.A)]
        public float[] VRmsCycleA { get; set; }

        /// <summary>
        /// Mảng điện áp RMS các chu kỳ pha B.
        /// </summary>
        [MeasDefinition(Domain.VRmsCycle, Feeder.B)]
        public float[] VRmsCycleB { get; set; }

        /// <summary>
        /// Mảng điện áp RMS các chu kỳ pha C.
        /// </summary>
        [MeasDefinition(Domain.VRmsCycle, Feeder.C)]
        public float[] VRmsCycleC { get; set; }

        /// <summary>
        /// Mảng dòng điện RMS các chu kỳ pha A.
        /// </summary>
        [MeasDefinition(Domain.IRmsCycle, Feeder.A)]
        public float[] IRmsCycleA { get; set; }

        /// <summary>
        /// Mảng dòng điện RMS các chu kỳ pha B.
        /// </summary>
        [MeasDefinition(Domain.IRmsCycle, Feeder.B)]
        public float[] IRmsCycleB { get; set; }

        /// <summary>
        /// Mảng dòng điện RMS các chu kỳ pha C.
        /// </summary>
        [MeasDefinition(Domain.IRmsCycle, Feeder.C)]
        public float[] IRmsCycleC { get; set; }

        /// <summary>
        /// Số lượng chu kỳ trong cụm RMS.
        /// </summary>
        public ushort NumberOfCycle { get; set; }

        /// <summary>
        /// Góc pha điện áp pha A (độ).
        /// </summary>
        [MeasDefinition(Domain.VFundAngleLN, Feeder.A)]
        public float VFundLNAngleA { get; set; }

        /// <summary>
        /// Góc pha điện áp pha B (độ).
        /// </summary>
        [MeasDefinition(Domain.VFundAngleLN, Feeder.B)]
        public float VFundLNAngleB { get; set; }

        /// <summary>
        /// Góc pha điện áp pha C (độ).
        /// </summary>
        [MeasDefinition(Domain.VFundAngleLN, Feeder.C)]
        public float VFundLNAngleC { get; set; }

        /// <summary>
        /// Góc pha điện áp 2 pha AB (độ).
        /// </summary>
        [MeasDefinition(Domain.VFundAngleLL, Feeder.AB)]
        public float VFundLLAngleAB { get; set; }

        /// <summary>
        /// Góc pha điện áp 2 pha BC (độ).
        /// </summary>
        [MeasDefinition(Domain.VFundAngleLL, Feeder.BC)]
        public float VFundLLAngleBC { get; set; }

        /// <summary>
        /// Góc pha điện áp 2 pha CA (độ).
        /// </summary>
        [MeasDefinition(Domain.VFundAngleLL, Feeder.CA)]
        public float VFundLLAngleCA { get; set; }

        /// <summary>
        /// Góc pha của dòng điện pha A (độ).
        /// </summary>
        [MeasDefinition(Domain.IFundAngle, Feeder.A)]
        public float IAAngle { get; set; }

        /// <summary>
        /// Góc pha của dòng điện pha B (độ).
        /// </summary>
        [MeasDefinition(Domain.IFundAngle, Feeder.B)]
        public float IBAngle { get; set; }

        /// <summary>
        /// Góc pha của dòng điện pha C (độ).
        /// </summary>
        [MeasDefinition(Domain.IFundAngle, Feeder.C)]
        public float ICAngle { get; set; }

        /// <summary>
        /// Giá trị trung gian dùng để tính công suất tác dụng tối đa trong demand (W).
        /// </summary>
        public float PTotalForSummary { get; set; }

        /// <summary>
        /// Giá trị trung gian dùng để tính công suất tác dụng net max trong demand (Wh).
        /// </summary>
        public int PENetForSummary { get; set; }

        /// <summary>
        /// Trị số Demand dòng điện pha A (A).
        /// </summary>
        [MeasDefinition(Domain.IDemand, Feeder.A)]
        public float IDemandA { get; set; }

        /// <summary>
        /// Trị số Demand dòng điện pha B (A).
        /// </summary>
        [MeasDefinition(Domain.IDemand, Feeder.B)]
        public float IDemandB { get; set; }

        /// <summary>
        /// Trị số Demand dòng điện pha C (A).
        /// </summary>
        [MeasDefinition(Domain.IDemand, Feeder.C)]
        public float IDemandC { get; set; }

        /// <summary>
        /// Trị số Demand dòng điện trung bình (A).
        /// </summary>
        [MeasDefinition(Domain.IDemand, Trait.AVG)]
        public float IDemandAverage { get; set; }

        /// <summary>
        /// Trị số Demand công suất tác dụng pha A (W).
        /// </summary>
        [MeasDefinition(Domain.PDemand, Feeder.A)]
        public float PDemandA { get; set; }

        /// <summary>
        /// Trị số Demand công suất tác dụng pha B (W).
        /// </summary>
        [MeasDefinition(Domain.PDemand, Feeder.B)]
        public float PDemandB { get; set; }

        /// <summary>
        /// Trị số Demand công suất tác dụng pha C (W).
        /// </summary>
        [MeasDefinition(Domain.PDemand, Feeder.C)]
        public float PDemandC { get; set; }

        /// <summary>
        /// Tổng trị số Demand công suất tác dụng (W).
        /// </summary>
        [MeasDefinition(Domain.PDemand, Trait.TOT)]
        public float PDemandTotal { get; set; }

        /// <summary>
        /// Trị số Demand công suất phản kháng pha A (Var).
        /// </summary>
        [MeasDefinition(Domain.QDemand, Feeder.A)]
        public float QDemandA { get; set; }

        /// <summary>
        /// Trị số Demand công suất phản kháng pha B (Var).
        /// </summary>
        [MeasDefinition(Domain.QDemand, Feeder.B)]
        public float QDemandB { get; set; }

        /// <summary>
        /// Trị số Demand công suất phản kháng pha C (Var).
        /// </summary>
        [MeasDefinition(Domain.QDemand, Feeder.C)]
        public float QDemandC { get; set; }

        /// <summary>
        /// Tổng trị số Demand công suất phản kháng (Var).
        /// </summary>
        [MeasDefinition(Domain.QDemand, Trait.TOT)]
        public float QDemandTotal { get; set; }

        /// <summary>
        /// Trị số Demand công suất biểu kiến pha A (VA).
        /// </summary>
        [MeasDefinition(Domain.SDemand, Feeder.A)]
        public float SDemandA { get; set; }

        /// <summary>
        /// Trị số Demand công suất biểu kiến pha B (VA).
        /// </summary>
        [MeasDefinition(Domain.SDemand, Feeder.B)]
        public float SDemandB { get; set; }

        /// <summary>
        /// Trị số Demand công suất biểu kiến pha C (VA).
        /// </summary>
        [MeasDefinition(Domain.SDemand, Feeder.C)]
        public float SDemandC { get; set; }

        /// <summary>
        /// Tổng trị số Demand công suất biểu kiến (VA).
        /// </summary>
        [MeasDefinition(Domain.SDemand, Trait.TOT)]
        public float SDemandTotal { get; set; }

        /// <summary>
        /// Trị số dự báo Demand dòng điện pha A (A).
        /// </summary>
        [MeasDefinition(Domain.IDemand, Trait.Pred, Feeder.A)]
        public float IDemandPredictionA { get; set; }

        /// <summary>
        /// Trị số dự báo Demand dòng điện pha B (A).
        /// </summary>
        [MeasDefinition(Domain.IDemand, Trait.Pred, Feeder.B)]
        public float IDemandPredictionB { get; set; }

        /// <summary>
        /// Trị số dự báo Demand dòng điện pha C (A).
        /// </summary>
        [MeasDefinition(Domain.IDemand, Trait.Pred, Feeder.C)]
        public float IDemandPredictionC { get; set; }

        /// <summary>
        /// Trị số dự báo Demand dòng điện trung bình (A).
        /// </summary>
        [MeasDefinition(Domain.IDemand, Trait.Pred, Trait.TOT)]
        public float IDemandPredictionAverage { get; set; }

        /// <summary>
        /// Trị số dự báo Demand công suất tác dụng pha A (W).
        /// </summary>
        [MeasDefinition(Domain.PDemand, Trait.Pred, Feeder.A)]
        public float PDemandPredictionA { get; set; }

        /// <summary>
        /// Trị số dự báo Demand công suất tác dụng pha B (W).
        /// </summary>
        [MeasDefinition(Domain.PDemand, Trait.Pred, Feeder.B)]
        public float PDemandPredictionB { get; set; }

        /// <summary>
        /// Trị số dự báo Demand công suất tác dụng pha C (W).
        /// </summary>
        [MeasDefinition(Domain.PDemand, Trait.Pred, Feeder.C)]
        public float PDemandPredictionC { get; set; }

        /// <summary>
        /// Tổng dự báo trị số Demand công suất tác dụng (W).
        /// </summary>
        [MeasDefinition(Domain.PDemand, Trait.Pred, Trait.TOT)]
        public float PDemandPredictionTotal { get; set; }

        /// <summary>
        /// Trị số dự báo Demand công suất phản kháng pha A (Var).
        /// </summary>
        [MeasDefinition(Domain.QDemand, Trait.Pred, Feeder.A)]
        public float QDemandPredictionA { get; set; }

        /// <summary>
        /// Trị số dự báo Demand công suất phản kháng pha B (Var).
        /// </summary>
        [MeasDefinition(Domain.QDemand, Trait.Pred, Feeder.B)]
        public float QDemandPredictionB { get; set; }

        /// <summary>
        /// Trị số dự báo Demand công suất phản kháng pha C (Var).
        /// </summary>
        [MeasDefinition(Domain.QDemand, Trait.Pred, Feeder.C)]
        public float QDemandPredictionC { get; set; }

        /// <summary>
        /// Tổng dự báo trị số Demand công suất phản kháng (Var).
        /// </summary>
        [MeasDefinition(Domain.QDemand, Trait.Pred, Trait.TOT)]
        public float QDemandPredictionTotal { get; set; }

        /// <summary>
        /// Trị số dự báo Demand công suất biểu kiến pha A (VA).
        /// </summary>
        [MeasDefinition(Domain.SDemand, Trait.Pred, Feeder.A)]
        public float SDemandPredictionA { get; set; }

        /// <summary>
        /// Trị số dự báo Demand công suất biểu kiến pha B (VA).
        /// </summary>
        [MeasDefinition(Domain.SDemand, Trait.Pred, Feeder.B)]
        public float SDemandPredictionB { get; set; }

        /// <summary>
        /// Trị số dự báo Demand công suất biểu kiến pha C (VA).
        /// </summary>
        [MeasDefinition(Domain.SDemand, Trait.Pred, Feeder.C)]
        public float SDemandPredictionC { get; set; }

        /// <summary>
        /// Tổng dự báo trị số Demand công suất biểu kiến (VA).
        /// </summary>
        [MeasDefinition(Domain.SDemand, Trait.Pred, Trait.TOT)]
        public float SDemandPredictionTotal { get; set; }

        /// <summary>
        /// Điện áp tham khảo cho tình huống đo góc pha sóng cơ bản trong trường hợp sit pha (V).
        /// </summary>
        [MeasDefinition(Domain.VSlidingRef, Feeder.A)]
        public float SlidingReferenceVoltageA { get; set; }

        /// <summary>
        /// Điện áp tham khảo cho tình huống đo góc pha sóng cơ bản trong trường hợp sit pha (V).
        /// </summary>
        [MeasDefinition(Domain.VSlidingRef, Feeder.B)]
        public float SlidingReferenceVoltageB { get; set; }

        /// <summary>
        /// Điện áp tham khảo cho tình huống đo góc pha sóng cơ bản trong trường hợp sit pha (V).
        /// </summary>
        [MeasDefinition(Domain.VSlidingRef, Feeder.C)]
        public float SlidingReferenceVoltageC { get; set; }

        /// <summary>
        /// Đơn vị nhiệt độ.
        /// </summary>
        public TempUnit TemperatureUnit { get; set; }

        /// <summary>
        /// Đơn vị năng lượng.
        /// </summary>
        public EnergyUnit EnergyUnit { get; set; }

        /// <summary>
        /// Chế độ đấu nối.
        /// </summary>
        public Main.WiringMode WiringMode { get; set; }

        /// <summary>
        /// Tỷ số biến dòng.
        /// </summary>
        public float CurrentRatio { get; set; }

        /// <summary>
        /// Điện áp tham chiếu chức năng sit pha.
        /// </summary>
        public bool SlidingRefVoltage { get; set; }

        /// <summary>
        /// Lists the register ranges to read for this function. The first range covers offsets 0 to
        /// 169, ending with Temperature at 168 to 169. The second covers 250 to 527, ending with
        /// the sliding reference voltage C at 526 to 527. In both, the end is the first argument
        /// plus the second. Offsets 170 to 249 are never decoded in MakeStuff, so moving a field
        /// into that gap needs a matching change here.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            // 170 registers from offset 0 reach Temperature, the last field of the first range.
            yield return new ModbusBlockMeas(0, 170);
            // 250 plus 278 gives 528, one past the last register read (SlidingReferenceVoltageC at
            // 526). Any field added after it must extend this range.
            yield return new ModbusBlockMeas(250, 278);
        }

        /// <summary>
        /// Builds one reading from the raw register image, indexed by absolute register offset.
        /// Each float or Int32 value takes two registers, so the offsets step by 2. The power
        /// factor status values take one register each. The order of assignments only matters in
        /// the last part: the angles and the summary copies read fields set earlier in this method.
        /// </summary>
        public static StuffMeasMain MakeStuff(ushort[] buffer)
        {
            // A null buffer or one shorter than 600 registers gives null rather than a partly
            // filled object, so callers must check for null before using the result.
            if (buffer == null || buffer.Length < ModbusBlockMeas.MaxSize)
                return null;

            StuffMeasMain data = new StuffMeasMain();

            // Offsets 0 to 169 are the first read range. Each ToFloat call consumes the register
            // at the given offset and the one after it.
            data.VLNA = IDeviceEx.ToFloat(buffer, 0);
            data.VLNB = IDeviceEx.ToFloat(buffer, 2);
            data.VLNC = IDeviceEx.ToFloat(buffer, 4);
            data.VLNAverage = IDeviceEx.ToFloat(buffer, 6);
            data.VLNResidual = IDeviceEx.ToFloat(buffer, 8);
            data.VLLAB = IDeviceEx.ToFloat(buffer, 10);
            data.VLLBC = IDeviceEx.ToFloat(buffer, 12);
            data.VLLCA = IDeviceEx.ToFloat(buffer, 14);
            data.VLLAverage = IDeviceEx.ToFloat(buffer, 16);
            data.IA = IDeviceEx.ToFloat(buffer, 18);
            data.IB = IDeviceEx.ToFloat(buffer, 20);
            data.IC = IDeviceEx.ToFloat(buffer, 22);
            data.IAverage = IDeviceEx.ToFloat(buffer, 24);
            data.IResidual = IDeviceEx.ToFloat(buffer, 26);
            data.VFundLNA = IDeviceEx.ToFloat(buffer, 28);
            data.VFundLNB = IDeviceEx.ToFloat(buffer, 30);
            data.VFundLNC = IDeviceEx.ToFloat(buffer, 32);
            data.VFundLNAverage = IDeviceEx.ToFloat(buffer, 34);
            data.VFundLNResidual = IDeviceEx.ToFloat(buffer, 36);
            data.VFundLLAB = IDeviceEx.ToFloat(buffer, 38);
            data.VFundLLBC = IDeviceEx.ToFloat(buffer, 40);
            data.VFundLLCA = IDeviceEx.ToFloat(buffer, 42);
            data.VFundLLAverage = IDeviceEx.ToFloat(buffer, 44);
            data.IFundA = IDeviceEx.ToFloat(buffer, 46);
            data.IFundB = IDeviceEx.ToFloat(buffer, 48);
            data.IFundC = IDeviceEx.ToFloat(buffer, 50);
            data.IFundAverage = IDeviceEx.ToFloat(buffer, 52);
            data.IFundResidual = IDeviceEx.ToFloat(buffer, 54);
            data.Frequency = IDeviceEx.ToFloat(buffer, 56);
            data.VThdLNA = IDeviceEx.ToFloat(buffer, 58);
            data.VThdLNB = IDeviceEx.ToFloat(buffer, 60);
            data.VThdLNC = IDeviceEx.ToFloat(buffer, 62);
            data.VThdLLAB = IDeviceEx.ToFloat(buffer, 64);
            data.VThdLLBC = IDeviceEx.ToFloat(buffer, 66);
            data.VThdLLCA = IDeviceEx.ToFloat(buffer, 68);
            data.IThdA = IDeviceEx.ToFloat(buffer, 70);
            data.IThdB = IDeviceEx.ToFloat(buffer, 72);
            data.IThdC = IDeviceEx.ToFloat(buffer, 74);
            data.ITddA = IDeviceEx.ToFloat(buffer, 76);
            data.ITddB = IDeviceEx.ToFloat(buffer, 78);
            data.ITddC = IDeviceEx.ToFloat(buffer, 80);
            // Crest and K factors come right after the TDD values in the register map, even though
            // their properties are declared further down the class. The offset, not the
            // declaration order, decides where each value is read.
            data.CrestFactorA = IDeviceEx.ToFloat(buffer, 82);
            data.CrestFactorB = IDeviceEx.ToFloat(buffer, 84);
            data.CrestFactorC = IDeviceEx.ToFloat(buffer, 86);
            data.KFactorA = IDeviceEx.ToFloat(buffer, 88);
            data.KFactorB = IDeviceEx.ToFloat(buffer, 90);
            data.KFactorC = IDeviceEx.ToFloat(buffer, 92);
            data.PA = IDeviceEx.ToFloat(buffer, 94);
            data.PB = IDeviceEx.ToFloat(buffer, 96);
            data.PC = IDeviceEx.ToFloat(buffer, 98);
            data.PTotal = IDeviceEx.ToFloat(buffer, 100);
            data.QA = IDeviceEx.ToFloat(buffer, 102);
            data.QB = IDeviceEx.ToFloat(buffer, 104);
            data.QC = IDeviceEx.ToFloat(buffer, 106);
            data.QTotal = IDeviceEx.ToFloat(buffer, 108);
            data.SA = IDeviceEx.ToFloat(buffer, 110);
            data.SB = IDeviceEx.ToFloat(buffer, 112);
            data.SC = IDeviceEx.ToFloat(buffer, 114);
            data.STotal = IDeviceEx.ToFloat(buffer, 116);
            data.PfA = IDeviceEx.ToFloat(buffer, 118);
            data.PfB = IDeviceEx.ToFloat(buffer, 120);
            data.PfC = IDeviceEx.ToFloat(buffer, 122);
            data.PfTotal = IDeviceEx.ToFloat(buffer, 124);
            data.DPfA = IDeviceEx.ToFloat(buffer, 126);
            data.DPfB = IDeviceEx.ToFloat(buffer, 128);
            data.DPfC = IDeviceEx.ToFloat(buffer, 130);
            data.DPfTotal = IDeviceEx.ToFloat(buffer, 132);
            // Each PF status is a single register, so these four use consecutive offsets 134 to
            // 137. The float reads resume at 138. The raw register value is cast straight to
            // PfStatus, so a value with no named member still ends up in the property.
            data.PfStatusA = (PfStatus)buffer[134];
            data.PfStatusB = (PfStatus)buffer[135];
            data.PfStatusC = (PfStatus)buffer[136];
            data.PfStatusTotal = (PfStatus)buffer[137];
            data.VLNUnbalance = IDeviceEx.ToFloat(buffer, 138);
            data.VLLUnbalance = IDeviceEx.ToFloat(buffer, 140);
            data.VLNUnbalanceU0 = IDeviceEx.ToFloat(buffer, 142);
            data.VLNUnbalanceU2 = IDeviceEx.ToFloat(buffer, 144);
            data.VSeqRmsLNPositive = IDeviceEx.ToFloat(buffer, 146);
            data.VSeqRmsLNNegative = IDeviceEx.ToFloat(buffer, 148);
            data.VSeqRmsLNZero = IDeviceEx.ToFloat(buffer, 150);
            data.VSeqRmsLLPositive = IDeviceEx.ToFloat(buffer, 152);
            data.VSeqRmsLLNegative = IDeviceEx.ToFloat(buffer, 154);
            data.IUnbalance = IDeviceEx.ToFloat(buffer, 156);
            data.IUnbalanceU0 = IDeviceEx.ToFloat(buffer, 158);
            data.IUnbalanceU2 = IDeviceEx.ToFloat(buffer, 160);
            data.ISeqRmsPositive = IDeviceEx.ToFloat(buffer, 162);
            data.ISeqRmsNegative = IDeviceEx.ToFloat(buffer, 164);
            data.ISeqRmsZero = IDeviceEx.ToFloat(buffer, 166);
            // Temperature is read without any conversion here. Its unit is carried separately in
            // TemperatureUnit.
            data.Temperature = IDeviceEx.ToFloat(buffer, 168);
            // Energy values start the second read range at offset 250. They are read as signed
            // 32-bit integers across two registers each, ending with SE at 274 to 275.
            data.PERec = IDeviceEx.ToInt32(buffer, 250);
            data.PEDel = IDeviceEx.ToInt32(buffer, 252);
            data.PESum = IDeviceEx.ToInt32(buffer, 254);
            data.PENet = IDeviceEx.ToInt32(buffer, 256);
            data.QE1 = IDeviceEx.ToInt32(buffer, 258);
            data.QE2 = IDeviceEx.ToInt32(buffer, 260);
            data.QE3 = IDeviceEx.ToInt32(buffer, 262);
            data.QE4 = IDeviceEx.ToInt32(buffer, 264);
            data.QERec = IDeviceEx.ToInt32(buffer, 266);
            data.QEDel = IDeviceEx.ToInt32(buffer, 268);
            data.QESum = IDeviceEx.ToInt32(buffer, 270);
            data.QENet = IDeviceEx.ToInt32(buffer, 272);
            data.SE = IDeviceEx.ToInt32(buffer, 274);
            data.VFundPhasorLNAX = IDeviceEx.ToFloat(buffer, 276);
            data.VFundPhasorLNAY = IDeviceEx.ToFloat(buffer, 278);
            data.VFundPhasorLNBX = IDeviceEx.ToFloat(buffer, 280);
            data.VFundPhasorLNBY = IDeviceEx.ToFloat(buffer, 282);
            data.VFundPhasorLNCX = IDeviceEx.ToFloat(buffer, 284);
            data.VFundPhasorLNCY = IDeviceEx.ToFloat(buffer, 286);
            data.VFundPhasorLLABX = IDeviceEx.ToFloat(buffer, 288);
            data.VFundPhasorLLABY = IDeviceEx.ToFloat(buffer, 290);
            data.VFundPhasorLLBCX = IDeviceEx.ToFloat(buffer, 292);
            data.VFundPhasorLLBCY = IDeviceEx.ToFloat(buffer, 294);
            data.VFundPhasorLLCAX = IDeviceEx.ToFloat(buffer, 296);
            data.VFundPhasorLLCAY = IDeviceEx.ToFloat(buffer, 298);
            data.IAPhasorX = IDeviceEx.ToFloat(buffer, 300);
            data.IAPhasorY = IDeviceEx.ToFloat(buffer, 302);
            data.IBPhasorX = IDeviceEx.ToFloat(buffer, 304);
            data.IBPhasorY = IDeviceEx.ToFloat(buffer, 306);
            data.ICPhasorX = IDeviceEx.ToFloat(buffer, 308);
            data.ICPhasorY = IDeviceEx.ToFloat(buffer, 310);
            // Each cycle array always reads MaxOfCycle (12) floats, which is 24 registers,
            // whatever the device reports as the cycle count. Phase A voltage starts at 312, and
            // each following array starts 24 registers later: 336, 360, 384, 408 and 432. The six
            // arrays end at 455, just before the cycle count.
            data.VRmsCycleA = IDeviceEx.ToFloatArray(buffer, 312, MaxOfCycle);
            data.VRmsCycleB = IDeviceEx.ToFloatArray(buffer, 336, MaxOfCycle);
            data.VRmsCycleC = IDeviceEx.ToFloatArray(buffer, 360, MaxOfCycle);
            data.IRmsCycleA = IDeviceEx.ToFloatArray(buffer, 384, MaxOfCycle);
            data.IRmsCycleB = IDeviceEx.ToFloatArray(buffer, 408, MaxOfCycle);
            data.IRmsCycleC = IDeviceEx.ToFloatArray(buffer, 432, MaxOfCycle);
            // The cycle count is one register at 456, directly after the six arrays.
            data.NumberOfCycle = buffer[456];
            // The count is clamped to 12 so that it never exceeds the length of the arrays above.
            // For example, a raw value of 20 becomes 12. Consumers can then index 0 to
            // NumberOfCycle - 1 safely.
            if (data.NumberOfCycle > MaxOfCycle) data.NumberOfCycle = MaxOfCycle;
            // Demand predictions start at 458 and come before the present demand values at 490,
            // which is the reverse of the property declaration order.
            data.IDemandPredictionA = IDeviceEx.ToFloat(buffer, 458);
            data.IDemandPredictionB = IDeviceEx.ToFloat(buffer, 460);
            data.IDemandPredictionC = IDeviceEx.ToFloat(buffer, 462);
            data.IDemandPredictionAverage = IDeviceEx.ToFloat(buffer, 464);
            data.PDemandPredictionA = IDeviceEx.ToFloat(buffer, 466);
            data.PDemandPredictionB = IDeviceEx.ToFloat(buffer, 468);
            data.PDemandPredictionC = IDeviceEx.ToFloat(buffer, 470);
            data.PDemandPredictionTotal = IDeviceEx.ToFloat(buffer, 472);
            data.QDemandPredictionA = IDeviceEx.ToFloat(buffer, 474);
            data.QDemandPredictionB = IDeviceEx.ToFloat(buffer, 476);
            data.QDemandPredictionC = IDeviceEx.ToFloat(buffer, 478);
            data.QDemandPredictionTotal = IDeviceEx.ToFloat(buffer, 480);
            data.SDemandPredictionA = IDeviceEx.ToFloat(buffer, 482);
            data.SDemandPredictionB = IDeviceEx.ToFloat(buffer, 484);
            data.SDemandPredictionC = IDeviceEx.ToFloat(buffer, 486);
            data.SDemandPredictionTotal = IDeviceEx.ToFloat(buffer, 488);
            data.IDemandA = IDeviceEx.ToFloat(buffer, 490);
            data.IDemandB = IDeviceEx.ToFloat(buffer, 492);
            data.IDemandC = IDeviceEx.ToFloat(buffer, 494);
            data.IDemandAverage = IDeviceEx.ToFloat(buffer, 496);
            data.PDemandA = IDeviceEx.ToFloat(buffer, 498);
            data.PDemandB = IDeviceEx.ToFloat(buffer, 500);
            data.PDemandC = IDeviceEx.ToFloat(buffer, 502);
            data.PDemandTotal = IDeviceEx.ToFloat(buffer, 504);
            data.QDemandA = IDeviceEx.ToFloat(buffer, 506);
            data.QDemandB = IDeviceEx.ToFloat(buffer, 508);
            data.QDemandC = IDeviceEx.ToFloat(buffer, 510);
            data.QDemandTotal = IDeviceEx.ToFloat(buffer, 512);
            data.SDemandA = IDeviceEx.ToFloat(buffer, 514);
            data.SDemandB = IDeviceEx.ToFloat(buffer, 516);
            data.SDemandC = IDeviceEx.ToFloat(buffer, 518);
            data.SDemandTotal = IDeviceEx.ToFloat(buffer, 520);
            // The three sliding reference voltages end the decoded data at 526 to 527.
            // SlidingRefVoltage, TemperatureUnit, EnergyUnit, WiringMode and CurrentRatio are not
            // set by this method and keep their default values.
            data.SlidingReferenceVoltageA = IDeviceEx.ToFloat(buffer, 522);
            data.SlidingReferenceVoltageB = IDeviceEx.ToFloat(buffer, 524);
            data.SlidingReferenceVoltageC = IDeviceEx.ToFloat(buffer, 526);

            // The angles must be computed after the phasor components at 276 to 311 have been
            // decoded, because they are derived from those properties. Each call passes the Y
            // component first and the X component second, and the same order is used for every
            // pair below.
            data.VFundLNAngleA = _MethodsMeasure.GetAngle(data.VFundPhasorLNAY, data.VFundPhasorLNAX);
            data.VFundLNAngleB = _MethodsMeasure.GetAngle(data.VFundPhasorLNBY, data.VFundPhasorLNBX);
            data.VFundLNAngleC = _MethodsMeasure.GetAngle(data.VFundPhasorLNCY, data.VFundPhasorLNCX);

            // The line-to-line angles use the fundamental line-to-line phasors (offsets 288 to
            // 299), not the line-to-neutral ones.
            data.VFundLLAngleAB = _MethodsMeasure.GetAngle(data.VFundPhasorLLABY, data.VFundPhasorLLABX);
            data.VFundLLAngleBC = _MethodsMeasure.GetAngle(data.VFundPhasorLLBCY, data.VFundPhasorLLBCX);
            data.VFundLLAngleCA = _MethodsMeasure.GetAngle(data.VFundPhasorLLCAY, data.VFundPhasorLLCAX);

            // The current angles use the current phasors at offsets 300 to 311.
            data.IAAngle = _MethodsMeasure.GetAngle(data.IAPhasorY, data.IAPhasorX);
            data.IBAngle = _MethodsMeasure.GetAngle(data.IBPhasorY, data.IBPhasorX);
            data.ICAngle = _MethodsMeasure.GetAngle(data.ICPhasorY, data.ICPhasorX);

            // The summary copies must come after PTotal and PENet are decoded. Otherwise they
            // would hold zero. They start equal to the live values, so code that later changes the
            // copies for demand summaries leaves the measured readings untouched.
            data.PTotalForSummary = data.PTotal;
            data.PENetForSummary = data.PENet;

            return data;
        }
    }
}
