namespace LanvoNix.Modbus.A2700.Unit.Summary
{
    /// <summary>
    /// ユニットのサマリ読み出しバッファです。
    /// </summary>
    public class StuffUnitSummaryMotor : IStuff, IStuffTotalState, IModulePCINV
    {
        /// <summary>
        /// ユニットのアドレスを返します。
        /// </summary>
        public ushort SubunitID { get; set; }

        /// <summary>
        /// モータの動作状態 取得/設定します。
        /// </summary>
        public MotorStateDetail MotorState { get; set; }

        /// <summary>
        /// モータの運転電力不可状態を取得/設定します。
        /// </summary>
        public NotReadyStatus NotReadyState { get; set; }

        /// <summary>
        /// TOTAL_LOCKの設定値取得/設定します。
        /// </summary>
        public TotalLockState TotalLockState { get; set; }

        /// <summary>
        /// LCチェック機能 取得/設定します。
        /// </summary>
        public EnableState LCCheckFunc { get; set; }

        /// <summary>
        /// 動作状態を取得/設定します。
        /// </summary>
        public OperatingState MotorOperatingState { get; set; }

        /// <summary>
        /// 禁止状態を取得/設定します。
        /// </summary>
        public InhibitState MotorInhibitState { get; set; }

        /// <summary>
        /// 制御方法を取得/設定します。
        /// </summary>
        public MotorControlMode MotorControlMode { get; set; }

        /// <summary>
        /// インバータのサポートを取得/設定します。 
        /// </summary>
        public EnableState InverterSupport { get; set; }

        /// <summary>
        /// モジュールタイプ（Dモジュール）を取得/設定します。
        /// </summary>
        public ModuleTypeD ModuleTypeD { get; set; }

        /// <summary>
        /// DI状態 取得/設定します。
        /// </summary>
        public ushort DIStatus { get; set; }

        /// <summary>
        /// DO状態 取得/設定します。
        /// </summary>
        public ushort DOStatus { get; set; }

        /// <summary>
        /// 電流比[％] 取得/設定します。
        /// </summary>
        public float CurrentRatio { get; set; }

        /// <summary>
        /// TCU[％] 取得/設定します。
        /// </summary>
        public float TCU { get; set; }

        /// <summary>
        /// トリップ時間[秒] 取得/設定します。
        /// </summary>
        public float TimeToTrip { get; set; }

        /// <summary>
        /// 再始動可能時間[秒] 取得/設定します。
        /// </summary>
        public float TimeToRestart { get; set; }

        /// <summary>
        /// 始動電流(最大値)[A] 取得/設定します。
        /// </summary>
        public float StartingCurrentMax { get; set; }

        /// <summary>
        /// 始動電流(平均値)[A] 取得/設定します。
        /// </summary>
        public float StartingCurrentAvg { get; set; }

        /// <summary>
        /// 始動電流(最小値)[A] 取得/設定します。
        /// </summary>
        public float StartingCurrentMin { get; set; }

        /// <summary>
        /// 最終始動電流 取得/設定します。
        /// </summary>
        public float LastStartingCurrent { get; set; }

        /// <summary>
        /// 始動時間(最大値)[秒] 取得/設定します。
        /// </summary>
        public float StartingTimeMax { get; set; }

        /// <summary>
        /// 始動時間(平均値)[秒] 取得/設定します。
        /// </summary>
        public float StartingTimeAvg { get; set; }

        /// <summary>
        /// 始動時間(最小値)[秒] 取得/設定します。
        /// </summary>
        public float StartingTimeMin { get; set; }

        /// <summary>
        /// 最終始動時間[秒] 取得/設定します。
        /// </summary>
        public float LastStartingTime { get; set; }

        /// <summary>
        /// 始動回数制限して始動する場合の残り回数 取得/設定します。
        /// </summary>
        public ushort StartsNumber { get; set; }

        /// <summary>
        /// 始動回数制限で認められる残り始動回数 取得/設定します。
        /// </summary>
        public ushort StartsLeftNumber { get; set; }

        /// <summary>
        /// 機械的始動回数 取得/設定します。
        /// </summary>
        public uint StartsCount { get; set; }

        /// <summary>
        /// 運転DO操作回数 取得/設定します。
        /// </summary>
        public uint Run1DOCount { get; set; }

        /// <summary>
        /// 運転２DO操作回数 取得/設定します。
        /// </summary>
        public uint Run2DOCount { get; set; }

        /// <summary>
        /// 前１時間経過の始動回数 取得/設定します。 
        /// </summary>
        public uint StartsCountPerHour { get; set; }

        /// <summary>
        /// 総運転時間（表示単位）[時間] 取得/設定します。
        /// </summary>
        public uint TotalOperTime { get; set; }

        /// <summary>
        /// 総停止時間（表示単位）[時間] 取得/設定します。
        /// </summary>
        public uint TotalNonOperTime { get; set; }

        /// <summary>
        /// 総始動時間（表示単位）[時間] 取得/設定します。
        /// </summary>
        public uint TotalStartingTime { get; set; }

        /// <summary>
        /// 動作状態を取得/設定します。　※ 通信モジュール
        /// </summary>
        public OperationStateP OperationStateP { get; set; }

        /// <summary>
        /// LCのマッチング状態を取得/設定します。　※ 通信モジュール
        /// </summary>
        public MatchingStateP LCMatchingStateP { get; set; }

        /// <summary>
        /// モジュールタイプ（通信モジュール）を取得/設定します。　※ 通信モジュール
        /// </summary>
        public ModuleTypeP ModuleTypeP { get; set; }

        /// <summary>
        /// LC機能 取得/設定します。　※ ロックコネクタモジュール
        /// </summary>
        public LCLockState LCLockState { get; set; }

        /// <summary>
        /// モジュールタイプ（ロックコネクタモジュール）を取得/設定します。　※ ロックコネクタモジュール
        /// </summary>
        public ModuleTypeLC ModuleTypeLC { get; set; }

        /// <summary>
        /// モジュールタイプ（インバータモジュール）を取得/設定します。　※ インバータモジュール
        /// </summary>
        public ModuleTypeINV ModuleTypeINV { get; set; }

        #region ユニットの状態表示 (計測値等表示占有状態)

        /// <summary>
        /// This is recomputed on every read through GetOperState.
        /// </summary>
        public UnitTotalState UnitTotalState
        {
            get { return this.GetOperState(); }
        }
        #endregion

        #region モード表示(LOP-MCC) 03.20
        /// <summary>
        /// ロックコネクタ or LOP 可視状態
        /// </summary>
        public bool ModeLopVisible { get { return GetVisibleLop(); } }

        /// <summary>
        /// ロックコネクタ or LOP表示ラベル
        /// </summary>
        public string ModeInv { get { return GetModeInv(); } }
        public string ModeMcc { get { return GetModeMcc(); } }
        public string ModeLop { get { return GetModeLop(); } }

        /// <summary>
        /// INV 文字列
        /// </summary>
        /// <returns></returns>
        string GetModeInv()
        {
            // The labels match GetStateInverter: an empty string when there is no inverter
            // support, BPS when the Inverter bit is clear, and otherwise AUTO or MANU.
            return (InverterSupport == EnableState.Enable) ? 
                ((MotorState.HasFlag(MotorStateDetail.Inverter) == false) ? "BPS" :
                    (MotorState.HasFlag(MotorStateDetail.Auto) ? "INV(AUTO)" : "INV(MANU)")) : 
                        string.Empty;
        }
        
        /// <summary>
        /// MCC 文字列
        /// </summary>
        string GetModeMcc()
        {
            // The MCC label follows the first part of the mode name. Any value not listed gives a
            // dash.
            switch (MotorControlMode)
            {
                case MotorControlMode.MccLocLopRem:
                    return "LOCAL";
                case MotorControlMode.MccLocLopLoc:
                    return "LOCAL";
                case MotorControlMode.MccRemLopRem:
                    return "REMOTE";
                case MotorControlMode.MccRemLopLoc:
                    return "REMOTE";
             }
            return "―";
        }

        /// <summary>
        /// LOP 文字列
        /// </summary>
        string GetModeLop()
        {
            // The LOP label follows the second part of the mode name, so MccLocLopRem shows LOCAL
            // for MCC and REMOTE for LOP.
            switch (MotorControlMode)
            {
                case MotorControlMode.MccLocLopRem:
                    return "REMOTE";
                case MotorControlMode.MccRemLopRem:
                    return "REMOTE";
                case MotorControlMode.MccLocLopLoc:
                    return "LOCAL";
                case MotorControlMode.MccRemLopLoc:
                    return "LOCAL";
            }
            return "―";
        }

        /// <summary>
        /// LOP 可視か
        /// </summary>
        bool GetVisibleLop()
        {
            // This uses the same condition under which GetStateMode distinguishes the four LOP
            // modes.
            return (LCCheckFunc == EnableState.Enable) 
                && (ModuleTypeLC == ModuleTypeLC.A2750LCNew);
        }

        #endregion

    }
}
