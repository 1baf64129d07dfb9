namespace LanvoNix.Modbus.A2700.Unit.Summary
{
    public static class StuffUnitSummaryMeasureEx
    {
        public static string ToDisplayString(this InverterMode it)
        {
            switch (it)
            {
                case InverterMode.ext: return "ext";
                case InverterMode.pu: return "pu";
                case InverterMode.ext_jog: return "ext jog";
                case InverterMode.pu_jog: return "pu jog";
                case InverterMode.net: return "net";
                case InverterMode.pu_ext: return "pu+ ext";
                // An undefined mode is shown as four hex digits, so a raw value of 10 appears as
                // "0x000A".
                default: return string.Format("0x{0:X4}", (int)it);
            }
        }
    }

    /// <summary>
    /// ユニットのサマリ読み出しバッファです。
    /// </summary>
    public class StuffUnitSummaryMeasure : IStuff, IStuffTotalState
    {
        public ushort SubunitID { get; set; }

        public OperationStateP OperationStateP { get; set; }

        public ModuleTypeP ModuleTypeP { get; set; }

        public ModuleTypeD ModuleTypeD { get; set; }

        public ModuleTypeDCH ModuleTypeDCH { get; set; }

        public EnableState InverterSupport { get; set; }

        #region 計測値

        /// <summary>
        /// 平均電流[A] 取得/設定します。
        /// 
        /// 1位までの表示
        /// 
        /// 4桁整数で表示
        /// </summary>
        public float CurrentAverage { get; set; }

        /// <summary>
        /// 地絡電流[A] 取得/設定します。
        /// 
        /// 2位までの表示
        /// 
        /// 4桁有効数字
        /// </summary>
        public float CurrentGround { get; set; }

        /// <summary>
        /// 合計電力[kW] 取得/設定します。 2位までの表示
        /// </summary>
        public float KWTotal { get; set; }

        /// <summary>
        /// TCU[%] 取得/設定します。 2位までの表示
        /// </summary>
        public float TCU { get; set; }

        /// <summary>
        /// 平均線間電圧[V] 取得/設定します。 1位までの表示
        /// </summary>
        public float VoltageAverageLL { get; set; }

        /// <summary>
        /// 周波数[Hz] 取得/設定します。 2位までの表示
        /// </summary>
        public float Frequency { get; set; }

        #endregion


        #region 制御項目の状態

        public TotalLockState TotalLockState { get; set; }

        /// <summary>
        /// モータの動作状態 取得/設定します。
        /// </summary>
        public MotorStateDetail MotorState { get; set; }

        /// <summary>
        /// 過負荷時間THRの情報を取得/設定します。
        /// </summary>
        public SummaryStateP Thr { get; set; }

        /// <summary>
        /// OCRの情報を取得/設定します。
        /// </summary>
        public SummaryStateP Ocr { get; set; }

        /// <summary>
        /// POCRの情報を取得/設定します。
        /// </summary>
        public SummaryStateP Pocr { get; set; }

        /// <summary>
        /// PSRの情報を取得/設定します。
        /// </summary>
        public SummaryStateP Psr { get; set; }

        /// <summary>
        /// UBCRの情報を取得/設定します。
        /// </summary>
        public SummaryStateP Ubcr { get; set; }

        /// <summary>
        /// JAMの情報を取得/設定します。
        /// </summary>
        public SummaryStateP Jam { get; set; }

        /// <summary>
        /// LSRの情報を取得/設定します。
        /// </summary>
        public SummaryStateP Lsr { get; set; }

        /// <summary>
        /// 地絡滞続SGR（ZCT）の情報を取得/設定します。
        /// </summary>
        public SummaryStateP GrZct { get; set; }

        /// <summary>
        /// 地絡滞続SGR（CT）の情報を取得/設定します。
        /// </summary>
        public SummaryStateP GrCt { get; set; }

        /// <summary>
        /// 地絡滞続SGRの情報を取得します。
        /// </summary>
        public SummaryStateP Gr
        {
            // This reports a ground fault if either the ZCT or the CT item reports it, as a
            // bitwise OR of the two states. The setter discards its value, so assigning Gr has no
            // effect.
            get { return GrZct | GrCt; }
            set { ; }
        }

        /// <summary>
        /// UCRの情報を取得/設定します。
        /// </summary>
        public SummaryStateP Ucr { get; set; }

        /// <summary>
        /// MCSの情報を取得/設定します。
        /// </summary>
        public SummaryStateP Mcs { get; set; }

        /// <summary>
        /// IOCRの情報を取得/設定します。
        /// </summary>
        public SummaryStateP Iocr { get; set;}

        /// <summary>
        /// LTOCRの情報を取得/設定します。
        /// </summary>
        public SummaryStateP Ltocr { get; set; }

        /// <summary>
        /// 始動指令チェックの情報を取得/設定します。
        /// </summary>
        public SummaryStateP StartCommandCheck { get; set; }

        /// <summary>
        /// 運転チェックバックの情報を取得/設定します。
        /// </summary>
        public SummaryStateP RunCheckBack { get; set; }

        /// <summary>
        /// 停止指令チェックの情報を取得/設定します。
        /// </summary>
        public SummaryStateP StopCommandCheck { get; set; }

        /// <summary>
        /// 停止チェックバックの情報を取得/設定します。
        /// </summary>
        public SummaryStateP StopCheckBack { get; set; }

        #endregion

        #region 動作条件

        /// <summary>
        /// 運転時間制限の情報を取得/設定します。
        /// </summary>
        public SummaryStateP OperTimeLimit { get; set; }

        /// <summary>
        /// 停止時間制限の情報を取得/設定します。
        /// </summary>
        public SummaryStateP NonOperTimeLimit { get; set; }

        /// <summary>
        /// 始動回数制限の情報を取得/設定します。
        /// </summary>
        public SummaryStateP StartsCountLimit { get; set; }

        /// <summary>
        /// 平均始動電流制限の情報を取得/設定します。
        /// </summary>
        public SummaryStateP AvgStartCurrLimit { get; set; }

        /// <summary>
        /// 平均始動時間制限の情報を取得/設定します。
        /// </summary>
        public SummaryStateP AvgStartTimeLimit { get; set; }

        /// <summary>
        /// ユニットの状態を取得/設定します。
        /// </summary>
        public SummaryStateP TotalState { get; set; }

        #endregion

        #region 通信読み出し情報

        /// <summary>
        /// 運転指令出力状態を取得/設定します。
        /// </summary>
        public bool HasRun1 { get; set; }

        /// <summary>
        /// 運転指令２出力状態を取得/設定します。
        /// </summary>
        public bool HasRun2 { get; set; }

        /// <summary>
        /// 停止指令出力状態を取得/設定します。
        /// </summary>
        public bool HasStop { get; set; }

        /// <summary>
        /// リセット指令出力状態を取得/設定します。
        /// </summary>
        public bool HasReset { get; set; }

        #endregion

        #region インバータの状態

        /// <summary>
        /// インバータ周波数＊100 取得/設定します。
        /// </summary>
        public ushort InverterFreq { get; set; }

        /// <summary>
        /// インバータモード 取得/設定します。
        /// </summary>
        public InverterMode InverterMode { get; set; }

        /// <summary>
        /// インバータ動作状態 取得/設定します。
        /// </summary>
        public ushort InverterState { get; set; }

        /// <summary>
        /// インバータ指令 取得/設定します。
        /// </summary>
        public InverterCommand InverterCommand { get; set; }

        #endregion

        /// <summary>
        /// １次側の動作状態から、運転の状態を取得します。
        /// </summary>
        public bool IsRun1
        {
            // This is true if any bit of Run1Mask is set in MotorState.
            get { return (MotorState & MotorStateDetail.Run1Mask) != 0; }
        }

        /// <summary>
        /// １次側の動作状態から、運転２の状態を取得します。
        /// </summary>
        public bool IsRun2
        {
            get { return (MotorState & MotorStateDetail.Run2Mask) != 0; }
        }

        /// <summary>
        /// １次側の動作状態から、停止の状態を取得します。
        /// </summary>
        public bool IsStop
        {
            // This is true only when no bit of RunMask is set, so it does not simply mean "neither
            // IsRun1 nor IsRun2" unless RunMask covers both masks.
            get { return (MotorState & MotorStateDetail.RunMask) == 0; }
        }

        /// <summary>
        /// The result is null when locking is not enabled. It is true when TotalLockState is
        /// locked. Otherwise it follows the Lock bit of MotorState.
        /// </summary>
        public bool? IsLocked
        {
            get
            {
                if (!TotalLockStateEx.IsEnabled(TotalLockState)) return null;
                if (TotalLockStateEx.IsLocked(TotalLockState)) return true;
                return MotorState.HasFlag(MotorStateDetail.Lock);
            }
        }

        #region インタフェース から移動

        /// <summary>
        /// LCのマッチング状態を取得/設定します。
        /// </summary>
        public MatchingStateP LCMatchingStateP { get; set; }

        /// <summary>
        /// LCチェック機能 取得/設定します。
        /// </summary>
        public EnableState LCCheckFunc { get; set; }

        /// <summary>
        /// LC機能 取得/設定します。
        /// </summary>
        public LCLockState LCLockState { get; set; }

        /// <summary>
        /// モジュールタイプ（ロックコネクタモジュール）を取得/設定します。
        /// </summary>
        public ModuleTypeLC ModuleTypeLC { get; set; }

        /// <summary>
        /// 動作状態を取得/設定します。
        /// </summary>
        public OperatingState MotorOperatingState { get; set; }

        /// <summary>
        /// 制御方法を取得/設定します。
        /// </summary>
        public MotorControlMode MotorControlMode { get; set; }

        #endregion

        #region ユニットの状態表示 (計測値等表示占有状態)

        /// <summary>
        /// This is recomputed on every read from the current property values and is never cached.
        /// </summary>
        public UnitTotalState UnitTotalState
        {
            get { return this.GetOperState(); }
        }
        #endregion
    }
}
