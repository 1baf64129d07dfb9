/*
 * Shows one PC subunit's summary event on a user control. Apply takes an event record and stores
 * its subunit ID and module type. It then picks a caption format from the module type and passes
 * the record to _viewSource.ApplyChanges; a null record resets pending changes instead. Four
 * private handlers turn MCCB trip and external alarm sub-items into a value or a colour, and treat
 * a missing or wrongly typed item as disabled. The colour handlers also require that the event
 * occurred. The close button disposes the control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Modbus.A2700.Unit.Summary;

namespace LanvoNix.View.A2700.Summary
{
    /// <summary>
    /// PC 概要事件子視圖。
    /// </summary>
    public partial class SumEventSubviewPC : UserControl
    {
        /// <summary>
        /// Each caption format has one placeholder, {0}, after "ID:". The three formats differ only
        /// in the model suffix.
        /// </summary>
        private static readonly string FORMAT_A2750P = "Accura 2750P[ ID:{0} ]";

        private static readonly string FORMAT_A2750PC = "Accura 2750PC[ ID:{0} ]";

        private static readonly string FORMAT_A2750PH = "Accura 2750PH[ ID:{0} ]";

        /// <summary>
        /// 處理脫扣格式。
        /// </summary>
        /// <param name="value">MCCB 脫扣子項目</param>
        /// <param name="enableValue">數值,當功能為啟用</param>
        /// <param name="disableValue">數值,當功能為設定為非啟用</param>
        /// <returns></returns>
        private object FormatHandler_MccbFunc(object value, object enableValue, object disableValue)
        {
            // Only FaultFunction Enable returns enableValue. A null value, a value that is not an
            // ItemEventMccbTrip, Disable, or any other enum value all return disableValue.
            ItemEventMccbTrip t = value as ItemEventMccbTrip;
            if (t == null)
                return disableValue;

            switch (t.FaultFunction)
            {
                case FaultEnableType.Enable:
                    return enableValue;
                case FaultEnableType.Disable:
                    return disableValue;
            }

            return disableValue;
        }

        /// <summary>
        /// 處理警示格式。
        /// </summary>
        /// <param name="value">MCCB 脫扣子項目</param>
        /// <param name="enableColor">顏色,當功能為啟用</param>
        /// <param name="disableColor">顏色,當功能為設定為非啟用</param>
        /// <returns></returns>
        private object FormatHandler_MccbOccurence(object value, Color enableColor, Color disableColor)
        {
            // Occurrence is checked before the function. For example, Occurrence true with Enable
            // gives enableColor, but Occurrence false with Enable gives disableColor. The Color
            // comes back boxed as object.
            ItemEventMccbTrip t = value as ItemEventMccbTrip;
            if (t == null)
                return disableColor;
            else if (t.Occurrence == false)
                return disableColor;

            switch (t.FaultFunction)
            {
                case FaultEnableType.Enable:
                    return enableColor;
                case FaultEnableType.Disable:
                    return disableColor;
            }

            return disableColor;
        }

        /// <summary>
        /// 處理安控格式。
        /// </summary>
        /// <param name="value">ExtAlarm 子項目</param>
        /// <param name="enableValue">數值,當功能為啟用</param>
        /// <param name="disableValue">數值,當功能為設定為非啟用</param>
        /// <returns></returns>
        private object FormatHandler_ExtAlarmFunc(object value, object enableValue, object disableValue)
        {
            ItemEventExternalAlarm t = value as ItemEventExternalAlarm;

            // A null argument, or one that is not an ItemEventExternalAlarm, fails the cast and
            // counts as disabled.
            if (t == null)
                return disableValue;

            // Alarm and Latched Alarm both count as enabled. Only these two values give enableValue.
            switch (t.AlarmFunction)
            {
                case AlarmEnableType.Disable:
                    return disableValue;
                case AlarmEnableType.LatchedAlarm:
                    return enableValue;
                case AlarmEnableType.Alarm:
                    return enableValue;
            }

            return disableValue;
        }

        /// <summary>
        /// 處理警示格式。
        /// </summary>
        /// <param name="value">ExtAlarm 子項目</param>
        /// <param name="enableColor">顏色,當功能為啟用</param>
        /// <param name="disableColor">顏色,當功能為設定為非啟用</param>
        /// <returns></returns>
        private object FormatHandler_ExtAlarmOccurence(object value, Color enableColor, Color disableColor)
        {
            // The enable colour needs both an occurrence and an enabled alarm function.
            // Anything else gives the disable colour.
            ItemEventExternalAlarm t = value as ItemEventExternalAlarm;

            if (t == null)
                return disableColor;
            else if (t.Occurrence == false)
                return disableColor;

            // For example, Occurrence true with LatchedAlarm gives enableColor, the same as Alarm.
            switch (t.AlarmFunction)
            {
                case AlarmEnableType.Disable:
                    return disableColor;
                case AlarmEnableType.LatchedAlarm:
                    return enableColor;
                case AlarmEnableType.Alarm:
                    return enableColor;
            }

            return disableColor;
        }

        #region 事件題材
        /// <summary>
        /// 指示用的識別碼。
        /// </summary>
        /// <param name="a"></param>
        public void Assign(string a)
        {
            /* Do nothing basically. */
        }

        /// <summary>
        /// 套用異動資料至視圖。
        /// </summary>
        /// <param name="data">異動資料</param>
        public void Apply(StuffUnitSummaryEvent data)
        {
            // A null record resets changes without touching SubunitID, ModuleTypeP or the format,
            // so these keep the values from the last non-null call.
            if (data == null)
            {
                this._viewSource.ResetChanges();
                return; // 清理變更。
            }

            // These are set on the control before the format is chosen and before the record is
            // applied.
            this.SubunitID = data.SubunitID;
            this.ModuleTypeP = data.ModuleTypeP;

            // A2750PC and any unlisted module type share the PC format. A module type value with
            // no case of its own is therefore captioned as 2750PC.
            switch (data.ModuleTypeP)
            {
                case LanvoNix.Modbus.A2700.Unit.ModuleTypeP.A2750P:
                    this._prop.Format = FORMAT_A2750P;
                    break;
                case LanvoNix.Modbus.A2700.Unit.ModuleTypeP.A2750PH:
                    this._prop.Format = FORMAT_A2750PH;
                    break;
                case LanvoNix.Modbus.A2700.Unit.ModuleTypeP.A2750PC:
                default:
                    this._prop.Format = FORMAT_A2750PC;
                    break;
            }

            // ApplyChanges runs last, after the format and properties for this record are in
            // place.
            this._viewSource.ApplyChanges(data);
        }
        #endregion

        #region 事件控制項
        /// <summary>
        /// Clicking close disposes the whole control, which reaches Dispose(true) below.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) => this.Dispose();
        #endregion

        /// <summary>
        /// The components container is disposed only when disposing is true and it exists. The base
        /// class always gets the call afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
