using System.ComponentModel;
using LanvoNix.Modbus.A2700.Main.Summary;
using LanvoNix.Modbus.A2700.Unit.Summary;

namespace LanvoNix.View.A2700.Summary
{
    /// <summary>
    /// The values watched for the main-unit summary screen. Each property is hidden from designer
    /// serialization so the form designer never writes it into generated code.
    /// </summary>
    public class SumMeasWatchMain : Watchable<StuffMainSummaryMeasure>
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject Dip { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject Swell { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject TotalState { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject Voltage_LL_Average { get; set; }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject Frequency { get; set; }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject Current_Average { get; set; }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject KW_Total { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject KWh_Received { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject Power_Factor_Total { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject Phase_Angle_State_Total { get; set; }

    }

    /// <summary>
    /// The values watched for one sub-unit summary, covering drive measurements, protection states,
    /// control relay checks, limits, and input and output contacts. The properties are hidden from
    /// the designer for the same reason as in SumMeasWatchMain.
    /// </summary>
    public class SumMeasWatchUnit : Watchable<StuffUnitSummaryMeasure>
    {
        /// <summary>
        /// 소모선번 (실제 연동되는 Device ID)
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject SubunitID { get; set; }

        /// <summary>
        /// (드라이브) 전동기 상태
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject MotorState { get; set; }

        /// <summary>
        /// (드라이브) 평균 전류
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject CurrentAverage { get; set; }

        /// <summary>
        /// (드라이브) 누설전류
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject CurrentGround { get; set; }

        /// <summary>
        /// (드라이브) 유효전력
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject KWTotal { get; set; }

        /// <summary>
        /// (드라이브) 권선/베어링 온도
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject TCU { get; set; }

        /// <summary>
        /// (드라이브) 선간전압
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject VoltageAverageLL { get; set; }
                
        /// <summary>
        /// (드라이브) 주파수
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject Frequency { get; set; }
        
        /// <summary>
        /// (보호) THR
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject Thr { get; set; }

        /// <summary>
        /// (보호) OCR
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject Ocr { get; set; }
        
        /// <summary>
        /// (보호) POCR
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject Pocr { get; set; }
                
        /// <summary>
        /// (보호) PSR
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject Psr { get; set; }
        
        /// <summary>
        /// (보호) UBCR
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject Ubcr { get; set; }
        
        /// <summary>
        /// (보호) JAM
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject Jam { get; set; }
        
        /// <summary>
        /// (보호) LSR
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject Lsr { get; set; }
        
        /// <summary>
        /// (보호) GrZCT
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject GrZct { get; set; }
        
        /// <summary>
        /// (보호) GrCT
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject GrCt { get; set; }
        
        /// <summary>
        /// (보호) Gr
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject Gr { get; set; }
        
        /// <summary>
        /// (보호) UCR
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject Ucr { get; set; }
        
        /// <summary>
        /// (보호) MCS
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject Mcs { get; set; }

        
        /// <summary>
        /// (보호) IOCR (Current Unbalance)
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject Iocr { get; set; }
        
        /// <summary>
        /// (보호) LTOCR (Load Reduction)
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject Ltocr { get; set; }

        /// <summary>
        /// (Control) 기동릴레이 감시(시작명령)
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject StartCommandCheck { get; set; }

        /// <summary>
        /// (Control) 기동릴레이 감시(현재상태)
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject RunCheckBack { get; set; }

        /// <summary>
        /// (Control) 정지릴레이 감시(정지명령)
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject StopCommandCheck { get; set; }

        /// <summary>
        /// (Control) 정지릴레이 감시(현재상태)
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject StopCheckBack { get; set; }

        /// <summary>
        /// 운전 시간
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject OperTimeLimit { get; set; }
        
        /// <summary>
        /// 정지 시간
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject NonOperTimeLimit { get; set; }

        /// <summary>
        /// 기동 횟수
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject StartsCountLimit { get; set; }

        /// <summary>
        /// 평균 기동 전류
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject AvgStartCurrLimit { get; set; }

        /// <summary>
        /// 평균 기동 시간
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject AvgStartTimeLimit { get; set; }

        /// <summary>
        /// 상태
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject TotalState { get; set; }
        
        /// <summary>
        /// 구운전 출력 현재상태
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject HasRun1 { get; set; }
        
        /// <summary>
        /// 신운전 출력 현재상태
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject HasRun2 { get; set; }
        
        /// <summary>
        /// 정지 출력 현재상태
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject HasStop { get; set; }
        
        /// <summary>
        /// 리셋 출력 현재상태
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject HasReset { get; set; }
        
        /// <summary>
        /// INVERTER 출력주파수
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject InverterFreq { get; set; }
        
        /// <summary>
        /// INVERTER 현재모드
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject InverterMode { get; set; }
        
        /// <summary>
        /// INVERTER 현재상태
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject InverterState { get; set; }
        
        /// <summary>
        /// INVERTER 동작명령
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject InverterCommand { get; set; }

        /// <summary>
        /// 구운전 입력-Input1
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject IsRun1 { get; set; }

        /// <summary>
        /// 신운전 입력-Input2
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject IsRun2 { get; set; }

        /// <summary>
        /// 정지 입력-Input3
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject IsStop { get; set; }

        /// <summary>
        /// 사고 입력-Input4
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject IsFault { get; set; }

        /// <summary>
        /// 인터락 입력-Input5
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject IsLocked { get; set; }
        
        /// <summary>
        /// 인터락 동작 유무
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject IsLockEnabled { get; set; }

        /// <summary>
        /// The unit's overall state. It is decoded through GetEnum_OperState as a UnitTotalState
        /// value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XObject UnitTotalState { get; set; }
    }
}
