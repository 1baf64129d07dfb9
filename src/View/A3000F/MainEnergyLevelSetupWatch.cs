/*
 * Groups the energy-level setup values under one watch type bound to StuffMainEnergyLevelSetup.
 * Five quantities each get one XObject property per suffix A, B and C, fifteen in all: kWh
 * received, kWh delivered, positive kVARh, negative kVARh and kVAh received. The class holds only
 * auto-properties and adds no logic beyond its base.
 */
using LanvoNix.Modbus.A3000F;

namespace LanvoNix.View.A3000F
{
    public class MainEnergyLevelSetupWatch : Watchable<LanvoNix.Modbus.A3000F.StuffMainEnergyLevelSetup>
    {

        #region [================ P High ================]

        #region [Receiver]

        /// <summary>
        /// Every region below repeats the same A, B, C pattern, so adding or renaming a quantity
        /// means changing all three properties.
        /// </summary>
        public XObject KWhRecA { get; set; }

        public XObject KWhRecB { get; set; }

        public XObject KWhRecC { get; set; }

        #endregion [Receiver]

        #region [Delivery]

        public XObject KWhDelA { get; set; }

        public XObject KWhDelB { get; set; }

        public XObject KWhDelC { get; set; }

        #endregion [Delivery]

        #region [Reactive +]

        public XObject KVARhPositiveA { get; set; }

        public XObject KVARhPositiveB { get; set; }

        public XObject KVARhPositiveC { get; set; }

        #endregion [Reactive +]

        #region [Reactive -]

        public XObject KVARhNegativeA { get; set; }

        public XObject KVARhNegativeB { get; set; }

        public XObject KVARhNegativeC { get; set; }

        #endregion [Reactive -]

        #region [Apparent]

        public XObject KVAhRecA { get; set; }

        public XObject KVAhRecB { get; set; }

        public XObject KVAhRecC { get; set; }

        #endregion [Apparent]

        #endregion [================ P High ================]
    }
}
