/*
 * Holds the settings of one digital output channel: polarity, output type and hold mode, timing
 * values, interrupt enable, energy pulse scaling, and command limits. DisplayName attributes
 * supply the labels shown in the UI.
 */
using LanvoNix.Modbus.Common;
using System;
using System.ComponentModel;

namespace LanvoNix.Modbus.A3700N.Module
{
    public class StuffChannelDO
    {
        [DisplayName("DO Channel")]
        public int ChannelID { get; set; }

        [DisplayName("Polarity")]
        public Polarity Polarity { get; set; }

        [DisplayName("DO Type")]
        public TypeDO Type { get; set; }

        [DisplayName("DO Hold Mode")]
        public HoldModeDO HoldMode { get; set; }

        /// <summary>
        /// Period, OnTime and HoldTime are ushort, so each is limited to 0 to 65535.
        /// </summary>
        [DisplayName("Period")]
        public ushort Period { get; set; }

        [DisplayName("OnTime")]
        public ushort OnTime { get; set; }

        [DisplayName("Hold Time")]
        public ushort HoldTime { get; set; }

        [DisplayName("Interrupt Enable")]
        public EnableState InterruptEnable { get; set; }

        /// <summary>
        /// The only uint here; every other numeric field in this class is a ushort.
        /// </summary>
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
