/*
 * Holds the settings of one digital output channel of an A3500E module as plain properties:
 * polarity, output type and hold mode, and the period, on-time and hold-time values. It also keeps
 * an interrupt switch, an energy scale with the energy parameter it applies to, and command and
 * count limits. DisplayName supplies the labels the user sees.
 */
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.Common;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A3500E.Module
{
    public class StuffChannelDO
    {
        [DisplayName("DO Channel")]
        public int ChannelID { get; set; }

        [DisplayName("Polarity")]
        public Polarity Polarity { get; set; }

        [DisplayName("DO Type")]
        public TypeDO3500E Type { get; set; }

        [DisplayName("DO Hold Mode")]
        public HoldModeDO HoldMode { get; set; }

        [DisplayName("Period")]
        public ushort Period { get; set; }

        [DisplayName("OnTime")]
        public ushort OnTime { get; set; }

        [DisplayName("Hold Time")]
        public ushort HoldTime { get; set; }

        [DisplayName("Interrupt Enable")]
        public EnableState InterruptEnable { get; set; }

        [DisplayName("Energy Scale")]
        public uint EnergyScale { get; set; }

        [DisplayName("Energy Parameter")]
        public EnergyParameter EnergyParameter { get; set; }
               
        [DisplayName("Max Command")]
        public ushort MaxCommand { get; set; }

        [DisplayName("Count Limit")]
        public ushort CountLimit { get; set; }
    }
}
