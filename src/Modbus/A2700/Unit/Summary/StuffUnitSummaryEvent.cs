namespace LanvoNix.Modbus.A2700.Unit.Summary
{
    /// <summary>
    /// ユニットのサマリ読み出しバッファです。
    /// </summary>
    public class StuffUnitSummaryEvent : IStuff, IModulePCINV
    {
        /// <summary>
        /// ユニットのアドレスを返します。
        /// </summary>
        public ushort SubunitID { get; set; }

        /// <summary>
        /// 動作状態を取得/設定します。　※ 通信モジュール
        /// </summary>
        public OperationStateP OperationStateP { get; set; }

        /// <summary>
        /// モジュールタイプ（通信モジュール）を取得/設定します。　※ 通信モジュール
        /// </summary>
        public ModuleTypeP ModuleTypeP { get; set; }

        /// <summary>
        /// モジュールタイプ（インバータモジュール）を取得/設定します。　※ インバータモジュール
        /// </summary>
        public ModuleTypeINV ModuleTypeINV { get; set; }

        /// <summary>
        /// インバータのサポートを取得/設定します。　※ 接続インバータモジュール
        /// </summary>
        public EnableState InverterSupport { get; set; }

        #region 制御項目

        /// <summary>
        /// 過負荷時間THR 取得/設定します。
        /// </summary>
        public ItemEventProtection Thr { get; set; }

        /// <summary>
        /// OCR 取得/設定します。
        /// </summary>
        public ItemEventProtection Ocr { get; set; }

        /// <summary>
        /// POCR 取得/設定します。
        /// </summary>
        public ItemEventProtection Pocr { get; set; }

        /// <summary>
        /// PSR 取得/設定します。
        /// </summary>
        public ItemEventProtection Psr { get; set; }

        /// <summary>
        /// UBCR 取得/設定します。
        /// </summary>
        public ItemEventProtection Ubcr { get; set; }

        /// <summary>
        /// JAM 取得/設定します。
        /// </summary>
        public ItemEventProtection Jam { get; set; }

        /// <summary>
        /// LSR 取得/設定します。
        /// </summary>
        public ItemEventProtection Lsr { get; set; }

        /// <summary>
        /// 地絡滞続SGR（ZCT） 取得/設定します。
        /// </summary>
        public ItemEventProtection GrZct { get; set; }

        /// <summary>
        /// 地絡滞続SGR（CT） 取得/設定します。
        /// </summary>
        public ItemEventProtection GrCt { get; set; }

        /// <summary>
        /// UCR 取得/設定します。
        /// </summary>
        public ItemEventProtection Ucr { get; set; }

        /// <summary>
        /// MCS 取得/設定します。
        /// </summary>
        public ItemEventProtection Mcs { get; set; }

        /// <summary>
        /// IOCR 取得/設定します。
        /// </summary>
        public ItemEventProtection Iocr { get; set; }

        /// <summary>
        /// LTOCR 取得/設定します。
        /// </summary>
        public ItemEventProtection Ltocr { get; set; }

        /// <summary>
        /// 始動指令チェック 取得/設定します。
        /// </summary>
        public ItemEventControlError StartCommandCheck { get; set; }

        /// <summary>
        /// 運転チェックバック 取得/設定します。
        /// </summary>
        public ItemEventControlError RunCheckBack { get; set; }

        /// <summary>
        /// 停止指令チェック 取得/設定します。
        /// </summary>
        public ItemEventControlError StopCommandCheck { get; set; }

        /// <summary>
        /// 停止チェックバック 取得/設定します。
        /// </summary>
        public ItemEventControlError StopCheckBack { get; set; }

        #endregion

        #region 動作条件

        /// <summary>
        /// 運転時間制限 取得/設定します。
        /// </summary>
        public ItemEventOperLimit OperTimeLimit { get; set; }

        /// <summary>
        /// 停止時間制限 取得/設定します。
        /// </summary>
        public ItemEventOperLimit NonOperTimeLimit { get; set; }

        /// <summary>
        /// 始動回数制限 取得/設定します。
        /// </summary>
        public ItemEventOperLimit StartsCountLimit { get; set; }

        /// <summary>
        /// 平均始動電流制限 取得/設定します。
        /// </summary>
        public ItemEventOperLimit AvgStartCurrLimit { get; set; }

        /// <summary>
        /// 平均始動時間制限 取得/設定します。
        /// </summary>
        public ItemEventOperLimit AvgStartTimeLimit { get; set; }

        #endregion

        /// <summary>
        /// 外部アラームプロテクション 取得/設定します。
        /// </summary>
        public ItemEventExternalAlarm ExternalAlarm { get; set; }

        /// <summary>
        /// 開閉器トリップ 取得/設定します。
        /// </summary>
        public ItemEventMccbTrip MccbTrip { get; set; }

        /// <summary>
        /// INV開閉器トリップ 取得/設定します。
        /// </summary>
        public ItemEventMccbTrip InvMccbTrip { get; set; }

        /// <summary>
        /// INV事故1 取得/設定します。
        /// </summary>
        public ItemEventMccbTrip InvFault1 { get; set; }

        /// <summary>
        /// INV事故2 取得/設定します。
        /// </summary>
        public ItemEventMccbTrip InvFault2 { get; set; }

        /// <summary>
        /// Every item is created here so that callers can set its fields without a null check. An
        /// item that is never filled keeps false occurrence flags and zero counts.
        /// </summary>
        public StuffUnitSummaryEvent()
        {
            Thr = new ItemEventProtection();
            Ocr = new ItemEventProtection();
            Pocr = new ItemEventProtection();
            Psr = new ItemEventProtection();
            Ubcr = new ItemEventProtection();
            Jam = new ItemEventProtection();
            Lsr = new ItemEventProtection();
            GrZct = new ItemEventProtection();
            GrCt = new ItemEventProtection();
            Ucr = new ItemEventProtection();
            Mcs = new ItemEventProtection();
            Iocr = new ItemEventProtection();
            Ltocr = new ItemEventProtection();
            StartCommandCheck = new ItemEventControlError();
            RunCheckBack = new ItemEventControlError();
            StopCommandCheck = new ItemEventControlError();
            StopCheckBack = new ItemEventControlError();
            OperTimeLimit = new ItemEventOperLimit();
            NonOperTimeLimit = new ItemEventOperLimit();
            StartsCountLimit = new ItemEventOperLimit();
            AvgStartCurrLimit = new ItemEventOperLimit();
            AvgStartTimeLimit = new ItemEventOperLimit();
            ExternalAlarm = new ItemEventExternalAlarm();
            MccbTrip = new ItemEventMccbTrip();
            InvMccbTrip = new ItemEventMccbTrip();
            InvFault1 = new ItemEventMccbTrip();
            InvFault2 = new ItemEventMccbTrip();
        }
    }
}
