/*
 * Holds one input/output unit's subunit ID, power-module rated current and type, and control-part
 * type, and formats them as a short display label. The IsValidINV flag decides whether the
 * control-part type shows up in that label.
 */
using LanvoNix.Modbus.A2700.Unit;

namespace LanvoNix.View.A2700.Unit.SetupBackup
{   
    /// <summary>
    /// 入出力ユニット種情報（パワーモジュールと制御部）保持用の型
    /// </summary>
    public class StuffUnitPair
    {
        /// <summary>
        /// サブユニットID
        /// </summary>
        public ushort SubunitID {get;set;}
        /// <summary>
        /// 入出力ユニット定格電流(パワーモジュール)
        /// </summary>
        public ushort RatingCurrentP {get;set;}
        /// <summary>
        /// パワーモジュールの種情報が有効か
        /// </summary>
        public bool IsValidINV {get;set;}
        /// <summary>
        /// パワーモジュールの種情報
        /// </summary>
        public ModuleTypeP ModuleTypeP {get;set;}
        /// <summary>
        /// 制御部の種情報
        /// </summary>
        public ModuleTypeINV ModuleTypeINV { get; set; }
        /// <summary>
        /// 簡易文字列に変換
        /// </summary>
        /// <returns>string</returns>
        public override string ToString()
        {
            // The control-part type is left out whenever IsValidINV is false, even if
            // ModuleTypeINV is set. For example, SubunitID 3 and RatingCurrentP 50 give "[3] 50A,
            // " followed by the power-module short string. When the flag is true, the control-part
            // short string is added after it in parentheses.
            if(!IsValidINV) return string.Format("[{0}] {1}A, {2}",       SubunitID, RatingCurrentP, StuffUnitInfoPEx.ToShortString(this.ModuleTypeP));
            else            return string.Format("[{0}] {1}A, {2}({3})", SubunitID, RatingCurrentP, StuffUnitInfoPEx.ToShortString(this.ModuleTypeP), StuffUnitInfoINVEx.ToShortString(this.ModuleTypeINV));
        }
    }
}
