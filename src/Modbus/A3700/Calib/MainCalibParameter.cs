/*
 * Holds one calibration entry for XML serialization: a gain type, a phase, an index and three
 * numeric values. ToString gives a one-line text form.
 */
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A3700.Calib
{
    public class MainCalibParameter
    {
        [XmlAttribute("Gain")]
        public ParameterGainType GainType { get; set; }

        [XmlAttribute("Phase")]
        public ParameterPhaseType PhaseType { get; set; }

        [XmlAttribute("Index")]
        public int Index { get; set; }

        /// <summary>
        /// The XML attribute names differ from the property names. Renaming a property keeps the
        /// file format, but editing an attribute string means existing files no longer fill that
        /// property.
        /// </summary>
        [XmlAttribute("MagniX")]
        public int MagnitudeX { get; set; }

        [XmlAttribute("MagniY")]
        public short MagnitudeY { get; set; }

        [XmlAttribute("PhaseY")]
        public short PhaseY { get; set; }

        /// <summary>
        /// Prints the enum names, not the ToDisplayString labels.
        /// </summary>
        public override string ToString()
        {
            return $"{GainType}, {PhaseType}, {Index}," +
                $" MagnitudeX = {MagnitudeX}, MagnitudeY = {MagnitudeY}, PhaseY = {PhaseY}";
        }
    }
}
