/// <summary>
/// A3300E의 Flatten된 ReadData/ WriteData 함수를 위한 Alias 클래스 모음
/// </summary>
namespace LanvoNix.Modbus.A3300E
{
    /// <summary>
    /// 측정 설정 정보
    /// </summary>
    public class StuffA3300EMeasurementSetup
    {
        /// <summary>
        /// 배선방식
        /// </summary>
        public WiringMode WiringMode { get; set; }
        /// <summary>
        /// 위상 순서 모드
        /// </summary>
        public PhaseSequenceMode PhaseSequence { get; set; }
        /// <summary>
        /// 최소측정전압
        /// </summary>
        public ushort MinimumMeasuredVoltage { get; set; }
        /// <summary>
        /// VT 제차측 전압
        /// </summary>
        public uint PrimaryVoltage { get; set; }
        /// <summary>
        /// VT 2차측 전압
        /// </summary>
        public ushort SecondaryVoltage { get; set; }
        /// <summary>
        /// CT 1차측 전류
        /// </summary>
        public uint PrimaryCurrent { get; set; }
        /// <summary>
        /// CT 2차측 전류
        /// </summary>
        public ushort SeocondaryCurrent { get; set; }
        /// <summary>
        /// 수요 평가 요건 전원
        /// </summary>
        public DemandEvaluationPowerSource DemandEvaluationPowerSource { get; set; }
        /// <summary>
        /// 수요구간수
        /// </summary>
        public ushort NumOfSubdemand { get; set; }
        /// <summary>
        /// 수요구간 갱신 주기
        /// </summary>
        public ushort SubDemandUpdatePeriod { get; set; }
        /// <summary>
        /// 수요예측응답
        /// </summary>
        public ushort DemandPredictionResponse { get; set; }
        /// <summary>
        /// 무효전력 산출방법
        /// </summary>
        public QMethod QMethod { get; set; }
        /// <summary>
        /// 피상전력 산출방법
        /// </summary>
        public SMethod SMethod { get; set; }
        /// <summary>
        /// 전류고조파 THD 산출 참조
        /// </summary>
        public TddSource TddSource { get; set; }
        /// <summary>
        /// 전류고조파 THD 정격전류
        /// </summary>
        public uint NominalTddCurrent { get; set; }
        /// <summary>
        /// 전류고조파 최소측정전류
        /// </summary>
        public ushort MinimumMeasuredCurrent { get; set; }
        /// <summary>
        /// 전압고조파 THD 참조전압
        /// </summary>
        public uint RefVoltage { get; set; }
        /// <summary>
        /// 전류고조파 THD 참조전류
        /// </summary>
        public uint RefCurrent { get; set; }
        /// <summary>
        /// 역률부호 모드
        /// </summary>
        public PowerFactorSign PowerFactorSign { get; set; }
        /// <summary>
        /// 역률 공백값 대체
        /// </summary>
        public PowerFactorInvalid PowerFactorInvalid { get; set; }
        /// <summary>
        /// 무효전력 부호 전환
        /// </summary>
        public ReactivePowerSign ReactivePowerSign { get; set; }
    };

    /// <summary>
    /// 시리얼 설정 정보
    /// </summary>
    public class StuffA3300ESerialSetup
    {
        /// <summary>
        /// MODBUS 장치주소
        /// </summary>
        public ushort DeviceAddr { get; set; }
        /// <summary>
        /// 보레이트
        /// </summary>
        public BaudRate BaudRate { get; set; }
        /// <summary>
        /// 통신캐릭터 패리티
        /// </summary>
        public UserParity Parity { get; set; }
        /// <summary>
        /// 통신캐릭터 정지비트
        /// </summary>
        public UserStopBits StopBits { get; set; }
        /// <summary>
        /// 프로토콜 선택
        /// </summary>
        public ProtocolType ProtocolSelection { get; set; }
    };

    /// <summary>
    /// 소스 선택 설정 정보
    /// </summary>
    public class StuffA3300ESourceSelectSetup
    {
        /// <summary>
        /// 전압 소스 채널 위상 판정 방법
        /// </summary>
        public PhaseSelection VoltageSequence { get; set; }
        /// <summary>
        /// 전압 소스 채널 위상 방향
        /// </summary>
        public PhaseDirection VoltageDirecion1 { get; set; }
        /// <summary>
        /// Directions 2 and 3 share the summary above; each holds the direction of the second or
        /// third voltage source channel.
        /// </summary>
        public PhaseDirection VoltageDirecion2 { get; set; }
        public PhaseDirection VoltageDirecion3 { get; set; }
        /// <summary>
        /// 전류 소스 채널 위상 판정 방법
        /// </summary>
        public PhaseSelection CurrentSequence { get; set; }
        /// <summary>
        /// 전류 소스 채널 위상 방향
        /// </summary>
        public PhaseDirection CurrentDirecion1 { get; set; }
        /// <summary>
        /// Directions 2 and 3 share the summary above; each holds the direction of the second or
        /// third current source channel.
        /// </summary>
        public PhaseDirection CurrentDirecion2 { get; set; }
        public PhaseDirection CurrentDirecion3 { get; set; }

        /// <summary>
        /// Source channel shown in position 1 of the voltage order, as text for display. For
        /// example, _231 gives "2".
        /// </summary>
        public string VoltageSequence1
        {
            get
            {
                return ParseSequence(1, this.VoltageSequence);
            }
        }
        /// <summary>
        /// Source channel shown in position 2 of the voltage order. For example, _231 gives "3".
        /// </summary>
        public string VoltageSequence2
        {
            get
            {
                return ParseSequence(2, this.VoltageSequence);
            }
        }
        /// <summary>
        /// Source channel shown in position 3 of the voltage order. For example, _231 gives "1".
        /// </summary>
        public string VoltageSequence3
        {
            get
            {
                return ParseSequence(3, this.VoltageSequence);
            }
        }
        /// <summary>
        /// Source channel shown in position 1 of the current order, mapped by the same table as the
        /// voltage order.
        /// </summary>
        public string CurrentSequence1
        {
            get
            {
                return ParseSequence(1, this.CurrentSequence);
            }
        }
        public string CurrentSequence2
        {
            get
            {
                return ParseSequence(2, this.CurrentSequence);
            }
        }
        public string CurrentSequence3
        {
            get
            {
                return ParseSequence(3, this.CurrentSequence);
            }
        }
        /// <summary>
        /// Format returns an object, so an unmatched order falls back to the enum's own name
        /// through ToString rather than to a digit.
        /// </summary>
        string ParseSequence(ushort v, PhaseSelection seqence)
        {
            return Format(v, seqence).ToString();
        }

        /// <summary>
        /// Maps a position from 1 to 3 to the channel digit at that place in the order's name, so
        /// _312 gives "3", "1", "2" for positions 1, 2 and 3. Any other position, a value that is
        /// not a PhaseSelection, or an order outside the six known ones is returned unchanged.
        /// </summary>
        public object Format(ushort pos, object value)
        {
            // Position 0 and positions above 3 are passed back as they are. A ushort can never be
            // negative, so the first test only catches 0.
            if (pos <= 0 || pos > 3) return value;
            if (!(value is PhaseSelection)) return value;
            PhaseSelection ps = (PhaseSelection)value;
            // Across the three positions, each known order yields each digit once, because every
            // order is a permutation of 1, 2 and 3.
            if (pos == 1)
            {
                switch (ps)
                {
                    case PhaseSelection._123: return "1";
                    case PhaseSelection._132: return "1";

                    case PhaseSelection._213: return "2";
                    case PhaseSelection._231: return "2";

                    case PhaseSelection._312: return "3";
                    case PhaseSelection._321: return "3";
                }
            }
            else if (pos == 2)
            {
                switch (ps)
                {
                    case PhaseSelection._123: return "2";
                    case PhaseSelection._132: return "3";

                    case PhaseSelection._213: return "1";
                    case PhaseSelection._231: return "3";

                    case PhaseSelection._312: return "1";
                    case PhaseSelection._321: return "2";
                }
            }
            else if (pos == 3)
            {
                switch (ps)
                {
                    case PhaseSelection._123: return "3";
                    case PhaseSelection._132: return "2";

                    case PhaseSelection._213: return "3";
                    case PhaseSelection._231: return "1";

                    case PhaseSelection._312: return "2";
                    case PhaseSelection._321: return "1";
                }
            }
            // Reached when the order matches none of the cases, so the caller gets the enum value
            // back, not a digit.
            return value;
        }
    };

    /// <summary>
    /// 시스템 정보
    /// </summary>
    public class StuffA3300ESystemInfo
    {
        /// <summary>
        /// 제품ID
        /// </summary>
        public ushort ProductID { get; set; }
        /// <summary>
        /// 일련 번호
        /// </summary>
        public uint SerialNumber { get; set; }
        /// <summary>
        /// 제조업체명
        /// </summary>
        public string VendorName { get; set; }
        /// <summary>
        /// 하드웨어 버전
        /// </summary>
        public ushort HardwareVersion { get; set; }
        /// <summary>
        /// 펌웨어 버전
        /// </summary>
        public ushort FirmwareVersion { get; set; }
        /// <summary>
        /// 맵 버전
        /// </summary>
        public ushort MapVersion { get; set; }
        /// <summary>
        /// 부트로더 버전
        /// </summary>
        public ushort BootloaderVersion { get; set; }
        /// <summary>
        /// PCB ID1
        /// </summary>
        public ushort PcbID1 { get; set; }
        /// <summary>
        /// PCB ID2
        /// </summary>
        public ushort PcbID2 { get; set; }
        /// <summary>
        /// CT형식
        /// </summary>
        public CtType CtType { get; set; }
    };

    /// <summary>
    /// 사용자 인터페이스 설정 정보
    /// </summary>
    public class StuffA3300EUserInterfaceSetup
    {
        /// <summary>
        /// 표시부 백라이트 Off Timeout
        /// </summary>
        public ushort BacklightOffTimeout { get; set; }
        /// <summary>
        /// 백라이트 DUTY - High
        /// </summary>
        public ushort BacklightDutyHigh { get; set; }
        /// <summary>
        /// 백라이트 DUTY - Middle
        /// </summary>
        public ushort BacklightDutyMiddle { get; set; }
        /// <summary>
        /// 백라이트 DUTY - Low
        /// </summary>
        public ushort BacklightDutyLow { get; set; }
        /// <summary>
        /// 로컬 설정 타임아웃
        /// </summary>
        public ushort SetupExitTimeout { get; set; }
        /// <summary>
        /// 에너지 값 표시 형식
        /// </summary>
        public EnergyDisplayType EnergyDisplayType { get; set; }
        /// <summary>
        /// 전면부 설정 잠금
        /// </summary>
        public LockType LocalSetupLock { get; set; }
        /// <summary>
        /// 이벤트 백라이트 유지시간
        /// </summary>
        public ushort EventBacklightTime { get; set; }
        /// <summary>
        /// 버저 사용
        /// </summary>
        public OnOffState BeepEnable { get; set; }
    };

    /// <summary>
    /// 파형 데이터
    /// </summary>
    public class StuffA3300EWaveformData
    {
        /// <summary>
        /// 배선모드 (설비 형식)
        /// </summary>
        public WiringMode WiringMode { get; set; }
        /// <summary>
        /// 위상각도
        /// </summary>
        public PhasorData Phasor { get; set; }
        /// <summary>
        /// 파형
        /// </summary>
        public WaveformData[] Waveforms { get; set; }
    };

    /// <summary>
    /// 파형 데이터
    /// </summary>
    public class WaveformData
    {
        /// <summary>
        /// Each waveform array holds 64 samples, from 16 times 4. Changing this resizes all six
        /// channel arrays that the constructor allocates.
        /// </summary>
        public static readonly int SIZE = 16 * 4;
        
        /// <summary>
        /// 유효성
        /// </summary>
        public bool Validity { get; set; }
        /// <summary>
        /// 배율
        /// </summary>
        public float[] ScaleFactor { get; set; }
        /// <summary>
        /// A상 전압
        /// </summary>
        public short[] PhaseA_Voltage_Waveform { get; set; }
        /// <summary>
        /// B상 전압
        /// </summary>
        public short[] PhaseB_Voltage_Waveform { get; set; }
        /// <summary>
        /// C상 전압
        /// </summary>
        public short[] PhaseC_Voltage_Waveform { get; set; }
        /// <summary>
        /// A상 전류
        /// </summary>
        public short[] PhaseA_Current_Waveform { get; set; }
        /// <summary>
        /// B상 전류
        /// </summary>
        public short[] PhaseB_Current_Waveform { get; set; }
        /// <summary>
        /// C상 전류
        /// </summary>
        public short[] PhaseC_Current_Waveform { get; set; }

        /// <summary>
        /// Allocates every array up front, so a reader can fill them by index without null checks.
        /// There is one scale factor for each of the six channels, three voltages and three
        /// currents.
        /// </summary>
        public WaveformData()
        {
            this.ScaleFactor = new float[6];
            this.PhaseA_Voltage_Waveform = new short[WaveformData.SIZE];
            this.PhaseB_Voltage_Waveform = new short[WaveformData.SIZE];
            this.PhaseC_Voltage_Waveform = new short[WaveformData.SIZE];
            this.PhaseA_Current_Waveform = new short[WaveformData.SIZE];
            this.PhaseB_Current_Waveform = new short[WaveformData.SIZE];
            this.PhaseC_Current_Waveform = new short[WaveformData.SIZE];
        }
    }
}
