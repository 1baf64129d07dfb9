/*
 * Exposes the status fields of a Watchable over StuffMeasStatus1P2F as XObject properties. The
 * constructor attaches display converters from _BizStatus to five of them, and the other ten keep
 * whatever converter they already have.
 */
namespace LanvoNix.View.A2500.ModuleStatus 
{
    using LanvoNix.Modbus.A2500.ModuleStatus;

    public class Status1P2FWatch : Watchable<StuffMeasStatus1P2F>
    {
        #region Status
        public XObject ModuleID
        {
            get;
            set;
        }
        public XObject ModuleType
        {
            get;
            set;
        }
        /// <summary>
        /// Fields ending in 1 and 2 form two parallel sets of the same status values, one per
        /// channel.
        /// </summary>
        public XObject ZctValidity1
        {
            get;
            set;
        }
        public XObject Z1
        {
            get;
            set;
        }
        public XObject MccbState1
        {
            get;
            set;
        }
        public XObject ZctValidity2
        {
            get;
            set;
        }
        public XObject Z2
        {
            get;
            set;
        }
        public XObject MccbState2
        {
            get;
            set;
        }
        public XObject HasAlarm
        {
            get;
            set;
        }
        public XObject HasFault1
        {
            get;
            set;
        }
        public XObject HasFault2
        {
            get;
            set;
        }
        public XObject HasLeakage1
        {
            get;
            set;
        }
        public XObject HasLeakage2
        {
            get;
            set;
        }
        public XObject Description1
        {
            get;
            set;
        }
        public XObject Description2
        {
            get;
            set;
        }
        /// <summary>
        /// The constructor only sets Converter on these properties and never creates them, so each
        /// must already hold an object when it runs, or a NullReferenceException is thrown.
        /// </summary>
        public Status1P2FWatch()
        {
            ModuleID.Converter = _BizStatus.ConvModuleID;
            // Both Z channels share ConvLeakageV2, and both MccbState channels share ConvMccb, so
            // channel 1 and channel 2 are converted the same way.
            Z1.Converter = _BizStatus.ConvLeakageV2;
            Z2.Converter = _BizStatus.ConvLeakageV2;
            MccbState1.Converter = _BizStatus.ConvMccb;
            MccbState2.Converter = _BizStatus.ConvMccb;
        }
        #endregion
    }
}
