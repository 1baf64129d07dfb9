/*
 * Watchable view over StuffLMainEventSetup that exposes settable XObject properties: twelve
 * event-enable categories followed by dead bands for AI and AO.
 */
using LanvoNix.Modbus.A2750LM.Setup;

namespace LanvoNix.View.A2750LM.Setup
{
    public class LMainEventSetupWatch : Watchable<StuffLMainEventSetup>
    {
        #region
        /// <summary>
        /// Each member is a plain auto-property with no validation here; the EventEnable entries
        /// run from Invalid through AO, then come the two dead-band values.
        /// </summary>
        public XObject EventEnable_Invalid { get; set; }
        public XObject EventEnable_System { get; set; }
        public XObject EventEnable_ControlLogic { get; set; }
        public XObject EventEnable_Communication { get; set; }
        public XObject EventEnable_ModuleManagement { get; set; }
        public XObject EventEnable_SetupChange { get; set; }
        public XObject EventEnable_LMDI { get; set; }
        public XObject EventEnable_LMDO { get; set; }
        public XObject EventEnable_DI { get; set; }
        public XObject EventEnable_DO { get; set; }
        public XObject EventEnable_AI { get; set; }
        public XObject EventEnable_AO { get; set; }
        public XObject EventDeadBandAI { get; set; }
        public XObject EventDeadBandAO { get; set; }
        #endregion
    }
}
