/*
 * Exposes the current measurements from a StuffMeasSal record as XObject properties, sorted into
 * per-quantity groups: RMS, fundamental, third harmonic, their per-cycle peaks, third-harmonic
 * wave peaks and phasor coordinates. The constructor ties each group to its own metric prefix
 * provider through _MethodsMeas.SetConv. SetFormat later passes a record's matching values to
 * those same provider instances. The readonly fields keep that link fixed between the two steps.
 */
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.View.Parsers.Early;
using System.Runtime.CompilerServices;

namespace LanvoNix.View.A2500.Measure
{
    public class MeasSalWatch : Watchable<StuffMeasSal>
    {
        /// <summary>
        /// ModuleID, DOState, NumberOfCycle and IRmsCycleA to IRmsCycleC are not placed in any
        /// group in the constructor, so no prefix provider is attached to them here.
        /// </summary>
        public XObject ModuleID { get; set; }
        public XObject IA { get; set; }
        public XObject IB { get; set; }
        public XObject IC { get; set; }
        public XObject IResidual { get; set; }
        public XObject IFundA { get; set; }
        public XObject IFundB { get; set; }
        public XObject IFundC { get; set; }
        public XObject IFundResidual { get; set; }
        public XObject I3rdA { get; set; }
        public XObject I3rdB { get; set; }
        public XObject I3rdC { get; set; }
        public XObject IPeakCycleA { get; set; }
        public XObject IPeakCycleB { get; set; }
        public XObject IPeakCycleC { get; set; }
        public XObject IFundPeakCycleA { get; set; }
        public XObject IFundPeakCycleB { get; set; }
        public XObject IFundPeakCycleC { get; set; }
        public XObject I3rdPeakCycleA { get; set; }
        public XObject I3rdPeakCycleB { get; set; }
        public XObject I3rdPeakCycleC { get; set; }
        public XObject I3rdPeakWaveA { get; set; }
        public XObject I3rdPeakWaveB { get; set; }
        public XObject I3rdPeakWaveC { get; set; }
        public XObject DOState { get; set; }
        /// <summary>
        /// The X and Y parts for phases A, B, C and the residual all go into one group of eight in
        /// the constructor, so they share ConvIPhasor.
        /// </summary>
        public XObject IAPhasorX { get; set; }
        public XObject IAPhasorY { get; set; }
        public XObject IBPhasorX { get; set; }
        public XObject IBPhasorY { get; set; }
        public XObject ICPhasorX { get; set; }
        public XObject ICPhasorY { get; set; }
        public XObject IResPhasorX { get; set; }
        public XObject IResPhasorY { get; set; }
        public XObject IRmsCycleA { get; set; }
        public XObject IRmsCycleB { get; set; }
        public XObject IRmsCycleC { get; set; }
        public XObject NumberOfCycle { get; set; }

        /// <summary>
        /// Every provider uses Milli for both Micro and Macro. Each group still has its own
        /// instance, so changing one group's prefixes leaves the others alone. Because the field is
        /// readonly, the instance registered in the constructor is the same one SetFormat later
        /// updates.
        /// </summary>
        public readonly ProviderSingleMetricPrefix ConvI = new ProviderSingleMetricPrefix() { Micro = MetricPrefix.Milli, Macro = MetricPrefix.Milli };
        public readonly ProviderSingleMetricPrefix ConvIFund = new ProviderSingleMetricPrefix() { Micro = MetricPrefix.Milli, Macro = MetricPrefix.Milli };
        public readonly ProviderSingleMetricPrefix ConvI3rd = new ProviderSingleMetricPrefix() { Micro = MetricPrefix.Milli, Macro = MetricPrefix.Milli };
        public readonly ProviderSingleMetricPrefix ConvIPeak = new ProviderSingleMetricPrefix() { Micro = MetricPrefix.Milli, Macro = MetricPrefix.Milli };
        public readonly ProviderSingleMetricPrefix ConvIFundPeak = new ProviderSingleMetricPrefix() { Micro = MetricPrefix.Milli, Macro = MetricPrefix.Milli };
        public readonly ProviderSingleMetricPrefix ConvI3rdPeak = new ProviderSingleMetricPrefix() { Micro = MetricPrefix.Milli, Macro = MetricPrefix.Milli };
        public readonly ProviderSingleMetricPrefix ConvI3rdWave = new ProviderSingleMetricPrefix() { Micro = MetricPrefix.Milli, Macro = MetricPrefix.Milli };
        public readonly ProviderSingleMetricPrefix ConvIPhasor = new ProviderSingleMetricPrefix() { Micro = MetricPrefix.Milli, Macro = MetricPrefix.Milli };

        /// <summary>
        /// Each array holds the objects its properties reference at the moment this body runs,
        /// after any base constructor. Assigning a property afterwards does not change what SetConv
        /// received.
        /// </summary>
        public MeasSalWatch()
        {
            _MethodsMeas.SetConv(ConvI, new XObject[] { IA, IB, IC, IResidual });
            _MethodsMeas.SetConv(ConvIFund, new XObject[] { IFundA, IFundB, IFundC, IFundResidual });
            _MethodsMeas.SetConv(ConvI3rd, new XObject[] { I3rdA, I3rdB, I3rdC });
            _MethodsMeas.SetConv(ConvIPeak, new XObject[] { IPeakCycleA, IPeakCycleB, IPeakCycleC });
            _MethodsMeas.SetConv(ConvIFundPeak, new XObject[] { IFundPeakCycleA, IFundPeakCycleB, IFundPeakCycleC });
            _MethodsMeas.SetConv(ConvI3rdPeak, new XObject[] { I3rdPeakCycleA, I3rdPeakCycleB, I3rdPeakCycleC });
            _MethodsMeas.SetConv(ConvI3rdWave, new XObject[] { I3rdPeakWaveA, I3rdPeakWaveB, I3rdPeakWaveC });
            _MethodsMeas.SetConv(ConvIPhasor, new XObject[] { IAPhasorX, IAPhasorY, IBPhasorX, IBPhasorY, ICPhasorX, ICPhasorY, IResPhasorX, IResPhasorY });
        }

        /// <summary>
        /// Each array lists the record's fields in the same order as the matching property group in
        /// the constructor. For example, sal.IA, sal.IB, sal.IC and sal.IResidual reach ConvI in
        /// the positions where IA, IB, IC and IResidual were registered.
        /// </summary>
        public void SetFormat(StuffMeasSal sal)
        {
            ConvI.SetFormat(new object[] { sal.IA, sal.IB, sal.IC, sal.IResidual });
            ConvIFund.SetFormat(new object[] { sal.IFundA, sal.IFundB, sal.IFundC, sal.IFundResidual });
            ConvI3rd.SetFormat(new object[] { sal.I3rdA, sal.I3rdB, sal.I3rdC });
            ConvIPeak.SetFormat(new object[] { sal.IPeakCycleA, sal.IPeakCycleB, sal.IPeakCycleC });
            ConvIFundPeak.SetFormat(new object[] { sal.IFundPeakCycleA, sal.IFundPeakCycleB, sal.IFundPeakCycleC });
            ConvI3rdPeak.SetFormat(new object[] { sal.I3rdPeakCycleA, sal.I3rdPeakCycleB, sal.I3rdPeakCycleC });
            ConvI3rdWave.SetFormat(new object[] { sal.I3rdPeakWaveA, sal.I3rdPeakWaveB, sal.I3rdPeakWaveC });
        }
    }
}
