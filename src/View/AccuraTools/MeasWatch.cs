/*
 * Derives from Watchable over StuffMeasureData and adds only auto-implemented XObject properties.
 * All behaviour comes from the base type and from the code that assigns these properties.
 */
using System.Runtime.CompilerServices;

namespace LanvoNix.View.AccuraTools
{
    public class MeasWatch : Watchable<Modbus.AccuraTools.StuffMeasureData>
    {
        /// <summary>
        /// Each property has a public setter and no validation, and it holds its default value
        /// until assigned.
        /// </summary>
        public XObject Model { get; set; }
        public XObject Module { get; set; }
        public XObject V1 { get; set; }
        public XObject V2 { get; set; }
        public XObject V3 { get; set; }
        public XObject VAvg { get; set; }
        public XObject I1 { get; set; }
        public XObject I2 { get; set; }
        public XObject I3 { get; set; }
        public XObject IAvg { get; set; }
        public XObject P1 { get; set; }
        public XObject P2 { get; set; }
        public XObject P3 { get; set; }
        public XObject PTot { get; set; }
        public XObject E1 { get; set; }
        public XObject E2 { get; set; }
        public XObject E3 { get; set; }
        public XObject ETot { get; set; }
        public XObject VSummary { get; set; }
        public XObject ISummary { get; set; }
        public XObject PSummary { get; set; }
    }
}
