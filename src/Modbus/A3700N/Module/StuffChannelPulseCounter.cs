/*
 * Describes one pulse-counter channel and builds the full channel list for a module from its type.
 * MakeStuff creates the channels with MakeChannel, then stamps every entry with the module ID and
 * type. A3700NModule returns these lists to callers. It reads back only the entries whose Command
 * was set to Reset, and routes them to a register by ChannelType.
 */
using LanvoNix.Modbus.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace LanvoNix.Modbus.A3700N.Module
{
    public class StuffChannelPulseCounter
    {
        /// <summary>
        /// MakeStuff never sets this field, so it stays null unless a caller fills it in.
        /// </summary>
        [DisplayName("IP Address")]
        public string IPAddress { get; set; }

        [DisplayName("Module ID")]
        public ushort ModuleID { get; set; }

        [DisplayName("Module Type")]
        public ModuleType ModuleType { get; set; }

        [DisplayName("Channel Type")]
        public ChannelType ChannelType { get; set; }

        /// <summary>
        /// Numbered from 1 within each channel type, so a module can have both DI 1 and DO 1;
        /// ChannelType tells them apart.
        /// </summary>
        [DisplayName("Channel Number")]
        public int ChannelNumber { get; set; }

        [DisplayName("Command")]
        public ResetCommand Command { get; set; }

        /// <summary>
        /// Channel counts per type: DIO gives 8 DI and 2 DO (10 entries), DI gives 12 DI, DO gives
        /// 6 DO, A4D2 gives 2 DO, A2D4 gives 4 DO, DC gives 4 DI and 1 DO, ELD gives 1 DO. Any
        /// other type gives an empty list.
        /// </summary>
        public static List<StuffChannelPulseCounter> MakeStuff(ushort id, ModuleType type)
        {
            var result = new List<StuffChannelPulseCounter>();
            switch (type)
            {
                case ModuleType.DIO:

                    for (int i = 0; i < 8; i++)
                    {
                        var channel = MakeChannel(ChannelType.DI, i + 1);
                        result.Add(channel);
                    }

                    for (int i = 0; i < 2; i++)
                    {
                        var channel = MakeChannel(ChannelType.DO, i + 1);
                        result.Add(channel);
                    }

                    break;

                case ModuleType.DI:

                    for (int i = 0; i < 12; i++)
                    {
                        var channel = MakeChannel(ChannelType.DI, i + 1);
                        result.Add(channel);
                    }

                    break;

                case ModuleType.DO:

                    for (int i = 0; i < 6; i++)
                    {
                        var channel = MakeChannel(ChannelType.DO, i + 1);
                        result.Add(channel);
                    }

                    break;
                case ModuleType.A4D2:

                    for (int i = 0; i < 2; i++)
                    {
                        var channel = MakeChannel(ChannelType.DO, i + 1);
                        result.Add(channel);
                    }

                    break;
                case ModuleType.A2D4:

                    for (int i = 0; i < 4; i++)
                    {
                        var channel = MakeChannel(ChannelType.DO, i + 1);
                        result.Add(channel);
                    }
                    break;

                case ModuleType.DC:
                    for (int i = 0; i < 4; i++)
                    {
                        var channel = MakeChannel(ChannelType.DI, i + 1);
                        result.Add(channel);
                    }

                    // A single-pass loop that adds only DO 1.
                    for (int i = 0; i < 1; i++)
                    {
                        var channel = MakeChannel(ChannelType.DO, i + 1);
                        result.Add(channel);
                    }

                    break;

                case ModuleType.ELD:

                    // ELD adds one DO channel directly, without a loop.
                    var do1 = MakeChannel(ChannelType.DO, 1);
                    result.Add(do1);

                    break;
            }

            // The ID and type are set here, after the switch, so MakeChannel does not need them.
            result.ForEach(f =>
            {
                f.ModuleID = id;
                f.ModuleType = type;
            });

            return result;
        }

        /// <summary>
        /// Starts every channel with Command None, so nothing is reset until a caller changes it to
        /// Reset.
        /// </summary>
        private static StuffChannelPulseCounter MakeChannel(ChannelType type, int number)
            => new StuffChannelPulseCounter
            {
                ChannelType = type,
                ChannelNumber = number,
                Command = ResetCommand.None
            };
    }
}
