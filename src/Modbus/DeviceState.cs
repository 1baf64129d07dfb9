using System;

namespace LanvoNix.Modbus
{
    /// <summary>
    /// デバイスの接続状態
    /// </summary>
    public class DeviceState
    {
        /// <summary>
        /// IPアドレス
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 接続状態
        /// true -> 接続中
        /// false -> 切断中
        /// null -> 状態不明
        /// </summary>
        public bool? IsConnected { get; set; }

        /// <summary>
        /// 状態のタイムスタンプ
        /// </summary>
        public DateTime? Timestamp { get; set; }

        /// <summary>
        /// ファームウェアバージョン、互換性情報
        /// </summary>
        public AccuraType Compatibilty { get; set; }

        /// <summary>
        /// ユーザ任意状態
        /// </summary>
        public object UserState { get; set; }

        /// <summary>
        /// 新規インスタンス
        /// Defalutで状態不明(IsConnected = null)のインスタンスを作成する
        /// </summary>
        public DeviceState() : this(string.Empty, null, AccuraType.None, null) { }

        /// <summary>
        /// 新規インスタンス
        /// </summary>
        /// <param name="ipAddress">IPアドレス</param>
        /// <param name="isConnected">ture=接続中、false=切断中、null=状態不明</param>
        /// <param name="compatibilty">ファームウェアバージョンの有効情報</param>
        /// <param name="userState">ユーザ任意情報</param>
        public DeviceState(string ipAddress, bool? isConnected, AccuraType compatibilty, object userState)
        {
            // The timestamp records when the instance was built, in local time, and is not
            // refreshed when IsConnected changes later. Callers must update it themselves if they
            // reuse the instance.
            this.Timestamp = DateTime.Now;
            this.Address = ipAddress;
            // A null value means the state is unknown, which is different from false
            // (disconnected). Code that reads this must test HasValue before Value.
            this.IsConnected = isConnected;
            this.Compatibilty = compatibilty;
            this.UserState = userState;
        }
    }
}
