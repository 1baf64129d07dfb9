/*
 * Binds one module's measured values to display objects and keeps their number formats in step
 * with the latest reading. The constructor attaches a converter to each numeric property once.
 * After that, SetFormat recalculates the three converters owned here from a StuffAbbrCmz reading,
 * and ResetFormat returns them to their starting state. The remaining converters come from
 * _ConstantsMeas and are never changed by this class.
 */
using LanvoNix.Modbus.A2500.Measure.Abbr;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure.Abbr
{
    public class AbbrCmzWatch : Watchable<StuffAbbrCmz>
    {
        #region Properties
        public XObject ModuleID { get; set; }

        public XObject ModelName { get; set; }

        public XObject IA { get; set; }

        public XObject IB { get; set; }

        public XObject IC { get; set; }

        public XObject IAverage { get; set; }

        public XObject IUnbalance { get; set; }

        public XObject ZFund { get; set; }

        public XObject PTotal { get; set; }

        public XObject QTotal { get; set; }

        public XObject PfTotal { get; set; }

        public XObject LeakageEventState { get; set; }
        #endregion

        #region Fields
        /// <summary>
        /// The three phase currents and their average share this one converter, so the format it
        /// derives from all four values applies to each of them.
        /// </summary>
        private readonly ProviderSingleAssociated ConvI = new ProviderSingleAssociated();

        private readonly ProviderSingleAssociated ConvP = new ProviderSingleAssociated(3);

        private readonly ProviderSingleAssociated ConvQ = new ProviderSingleAssociated(3);
        #endregion

        #region Constructors
        public AbbrCmzWatch()
        {
            _MethodsMeas.SetConv(ConvI, IA, IB, IC, IAverage);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, IUnbalance);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvStdUnitZCurr, ZFund);
            _MethodsMeas.SetConv(ConvP, PTotal);
            _MethodsMeas.SetConv(ConvQ, QTotal);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, PfTotal);
        }
        #endregion

        #region Methods
        public void SetFormat(StuffAbbrCmz v, bool useNegative)
        {
            // UseMilli is assigned before SetFormat so that the new format is computed with this
            // setting in place.
            ConvI.UseMilli = useNegative;
            ConvI.SetFormat(v?.IA, v?.IB, v?.IC, v?.IAverage);
            // Power is formatted from one third of the total: PTotal 1500 gives 500. A null
            // reading passes null instead of dividing.
            ConvP.SetFormat(v == null ? null : (float?)(v.PTotal / 3f));
            ConvQ.SetFormat(v == null ? null : (float?)(v.QTotal / 3f));
        }

        public void ResetFormat(bool useNegative)
        {
            ConvI.UseMilli = useNegative;
            ConvI.ResetFormat();
            ConvP.ResetFormat();
            ConvQ.ResetFormat();
        }
        #endregion
    }
}
