using System;

namespace LanvoNix.View.A2700.Summary
{
    partial class SumEventSubviewPCACB
    {
        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private object FormatHandler_MccbFunc(object value, object enableValue, object disableValue)
        {
            LanvoNix.Modbus.A2700.Unit.Summary.ItemEventMccbTrip ItemEventMccbTrip =
                    value as LanvoNix.Modbus.A2700.Unit.Summary.ItemEventMccbTrip;
            if (ItemEventMccbTrip == null)
                return disableValue;
            switch (ItemEventMccbTrip.FaultFunction)
            {
                case LanvoNix.Modbus.A2700.Unit.FaultEnableType.Enable:
                    return enableValue;
                case LanvoNix.Modbus.A2700.Unit.FaultEnableType.Disable:
                    return disableValue;
            }
            return disableValue;
        }

        private object FormatHandler_MccbOccurence(object value, System.Drawing.Color enableColor, System.Drawing.Color disableColor)
        {
            LanvoNix.Modbus.A2700.Unit.Summary.ItemEventMccbTrip ItemEventMccbTrip =
                    value as LanvoNix.Modbus.A2700.Unit.Summary.ItemEventMccbTrip;

            if (ItemEventMccbTrip == null)
                return disableColor;

            if (!ItemEventMccbTrip.Occurrence)
                return disableColor;

            switch (ItemEventMccbTrip.FaultFunction)
            {
                case LanvoNix.Modbus.A2700.Unit.FaultEnableType.Enable:
                    return enableColor;
                case LanvoNix.Modbus.A2700.Unit.FaultEnableType.Disable:
                    return disableColor;
            }
            return disableColor;
        }

        private object FormatHandler_ExtAlarmFunc(object value, object enableValue, object disableValue)
        {
            LanvoNix.Modbus.A2700.Unit.Summary.ItemEventExternalAlarm ItemEventExternalAlarm =
                    value as LanvoNix.Modbus.A2700.Unit.Summary.ItemEventExternalAlarm;
            if (ItemEventExternalAlarm == null)
                return disableValue;
            switch (ItemEventExternalAlarm.AlarmFunction)
            {
                case LanvoNix.Modbus.A2700.AlarmEnableType.Disable:
                    return disableValue;
                case LanvoNix.Modbus.A2700.AlarmEnableType.Alarm:
                case LanvoNix.Modbus.A2700.AlarmEnableType.LatchedAlarm:
                    return enableValue;
            }
            return disableValue;
        }

        private object FormatHandler_ExtAlarmOccurence(object value, System.Drawing.Color enableColor, System.Drawing.Color disableColor)
        {
            LanvoNix.Modbus.A2700.Unit.Summary.ItemEventExternalAlarm ItemEventExternalAlarm =
                    value as LanvoNix.Modbus.A2700.Unit.Summary.ItemEventExternalAlarm;

            if (ItemEventExternalAlarm == null)
                return disableColor;

            if (!ItemEventExternalAlarm.Occurrence)
                return disableColor;

            switch (ItemEventExternalAlarm.AlarmFunction)
            {
                case LanvoNix.Modbus.A2700.AlarmEnableType.Disable:
                    return disableColor;
                case LanvoNix.Modbus.A2700.AlarmEnableType.Alarm:
                case LanvoNix.Modbus.A2700.AlarmEnableType.LatchedAlarm:
                    return enableColor;
            }
            return disableColor;
        }

        #region Realtime assign subview interface

        /// <summary>
        /// Method for assign other to this
        /// </summary>
        /// <param name="a">Source to assign</param>
        public void Assign(string a)
        {
          //Dummy
        }

        /// <summary>
        /// Assign stuffer data to view
        /// </summary>
        /// <param name="data">Data of view</param>
        public void Apply(LanvoNix.Modbus.A2700.Unit.Summary.StuffUnitSummaryEvent data)
        {
            if (data == null)
            {
                _viewSource.ResetChanges();
                return;
            }

            SubunitID = data.SubunitID;
            _viewSource.ApplyChanges(data);
        }

        #endregion

        private void UbClose_Click(object sender, EventArgs e)
        {
            Dispose();
        }
    }
}
