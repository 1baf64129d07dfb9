using System;

namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Configure the maintenance of information.
    /// </summary>
    public class StuffUnitMaintenanceSetup : IStuff
    {
        /// <summary>
        /// Alert to the specified Module ID.
        /// </summary>
        public UInt16 SubunitID { get; set; }


        #region Operation time management configuration
        /// <summary>
        /// Enable Driving time management alarm.
        /// </summary>
        public EventEnable OperatingTimeLimitEnable { get; set; }

        /// <summary>
        /// Driving time management alarm value.
        /// </summary>
        public UInt16 OperatingTimeLimitLevel { get; set; }
        #endregion

        #region Configuring the stop time management
        /// <summary>
        /// To enable the alarm management by the stop time.
        /// </summary>
        public EventEnable NonOperatingTimeLimitEnable { get; set; }

        /// <summary>
        /// Alarm management by the stop time.
        /// </summary>
        public UInt16 NonOperatingTimeLimitLevel { get; set; }
        #endregion

        #region After operation start number management configuration
        /// <summary>
        /// To enable the alarm for the number of drive start management.
        /// </summary>
        public EventEnable StartsCountLimitEnable { get; set; }

        /// <summary>
        /// Alert the start count value by the operation management.
        /// </summary>
        public UInt16 StartsCountLimitLevel { get; set; }
        #endregion

        #region Configuring the average starting current management
        /// <summary>
        /// To enable an alert to the average management of the starting current.
        /// </summary>
        public EventEnable AverageStartingCurrentLimitEnable { get; set; }

        /// <summary>
        /// Alert the starting current average value management.
        /// </summary>
        public UInt16 AverageStartingCurrentLimitLevel { get; set; }

        /// <summary>
        /// Alert the starting current average value management start count value.
        /// </summary>
        public UInt16 AverageStartingCurrentLimitMinStartNumber { get; set; }
        #endregion

        #region Configuring the average starting time management
        /// <summary>
        /// To enable the alert to the average starting time management.
        /// </summary>
        public EventEnable AverageStartingTimeLimitEnable { get; set; }

        /// <summary>
        /// Alert to the average start time managing values.
        /// </summary>
        public UInt16 AverageStartingTimeLimitLevel { get; set; }

        /// <summary>
        /// Alert the start count value to the average starting time management.
        /// </summary>
        public UInt16 AverageStartingTimeLimitMinStartNumber { get; set; }
        #endregion
    }
}
