/*
 * Turns one module's DO and AO channel values into editable rows and back. BizStuffModuleControl
 * wraps a single ModbusBrickUnitReadWrite and exposes that unit's read and write blocks. MakeStuff
 * decodes the unit's read buffer into rows whose count and kind depend on the module type, and
 * FillData encodes rows into its write buffer. Both directions share one layout: DO values sit one
 * per register from index 0 and AO values are two-register floats from index 6. On write, DO
 * enables start at 18 and AO enables at 24.
 */
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A3700N.Module {
    /// <summary>
    /// Channels starts as an empty list, so it is never null on a new instance, and MakeStuff only
    /// appends to it.
    /// </summary>
    public class StuffModuleControl : IStuff {
        public ushort ModuleID { get; set; }

        public ModuleType ModuleType { get; set; }

        public List<StuffChannelControl> Channels { get; set; } = new List<StuffChannelControl>();
    }

    public sealed class BizStuffModuleControl : IBizGetter<StuffModuleControl>, IBizSetter<StuffModuleControl> {

        /// <summary>
        /// _id and _type stay fixed after construction. MakeStuff stamps both onto the result and
        /// onto every channel, and _type alone picks the channel layout.
        /// </summary>
        private readonly ushort _id;
        private readonly ModuleType _type;
        private readonly ModbusBrickUnitReadWrite _rwModule;

        public BizStuffModuleControl(ushort id, ModuleType type) {
            _id = id;
            _type = type;

            // Group 0, region 6301 and length 32 go to the read/write unit, along with the module
            // id and the numeric value of the type.
            const uint groupIP = 0;
            const uint regionControl = 6301;
            const uint lengthControl = 32;

            _rwModule = new ModbusBrickUnitReadWrite(groupIP, regionControl, lengthControl, id, (ushort)type);
        }

        public System.Collections.Generic.IEnumerable<IModbusBlock> GetBlocksRead() {
            // Yields exactly the read blocks of _rwModule, lazily, afresh on each enumeration.
            foreach (var rw in new[] { _rwModule }) {
                foreach (var r in rw.GetReadBlocks()) {
                    yield return r;
                }
            }
        }

        public System.Collections.Generic.IEnumerable<IModbusBlock> GetBlocksWrite() {
            foreach (var rw in new[] { _rwModule }) {
                foreach (var r in rw.GetWriteBlocks()) {
                    yield return r;
                }
            }
        }

        /// <summary>
        /// Builds channel rows from whatever the read buffer holds at call time; it performs no I/O
        /// itself.
        /// </summary>
        public StuffModuleControl MakeStuff() {
            var stuff = new StuffModuleControl();
            var d = _rwModule.BlockRead.Buffer;
            // AO values take two registers each from index 6, so AO channel 3 (j = 2) is read from
            // indexes 10 and 11. DO values take one register each from index 0.
            const int POS_AO_START = 6;

            // Channels per type: DO has six DO, DIO two DO, AO six AO, A2D4 two AO then four DO,
            // and A4D2 four AO then two DO. DC and ELD have one DO each. Any other type leaves
            // Channels empty.
            switch (_type) {
                case ModuleType.DO:
                    for (var j = 0; j < 6; j++) {
                        // Each DO value is the raw register at index j, cast to LowHigh without a
                        // range check. Enable is always Disable here because the enable registers
                        // are not decoded on read.
                        var chnl = new StuffChannelControl {
                            ChannelType = ChannelType.DO,
                            ChannelNumber = j + 1,
                            Enable = EnableState.Disable,
                            ValueAO = 0.0f,
                            ValueDO = (LowHigh)d[j],
                        };
                        stuff.Channels.Add(chnl);
                    }
                    break;

                case ModuleType.DIO:
                    for (var j = 0; j < 2; j++) {
                        var chnl = new StuffChannelControl {
                            ChannelType = ChannelType.DO,
                            ChannelNumber = j + 1,
                            Enable = EnableState.Disable,
                            ValueAO = 0.0f,
                            ValueDO = (LowHigh)d[j],
                        };
                        stuff.Channels.Add(chnl);
                    }
                    break;

                case ModuleType.AO:
                    for (var j = 0; j < 6; j++) {
                        var chnl = new StuffChannelControl {
                            ChannelType = ChannelType.AO,
                            ChannelNumber = j + 1,
                            Enable = EnableState.Disable,
                            ValueAO = d.ToFloat(POS_AO_START + j * 2),
                            ValueDO = LowHigh.Low,
                        };
                        stuff.Channels.Add(chnl);
                    }
                    break;

                case ModuleType.A2D4:
                    for (var j = 0; j < 2; j++) {
                        var chnl = new StuffChannelControl {
                            ChannelType = ChannelType.AO,
                            ChannelNumber = j + 1,
                            Enable = EnableState.Disable,
                            ValueAO = d.ToFloat(POS_AO_START + j * 2),
                            ValueDO = LowHigh.Low,
                        };
                        stuff.Channels.Add(chnl);
                    }

                    // DO numbering restarts at 1 and reads from index 0, so A2D4 yields both an AO
                    // 1 and a DO 1. Only ChannelType separates them, and FillData relies on that.
                    for (var j = 0; j < 4; j++) {
                        var chnl = new StuffChannelControl {
                            ChannelType = ChannelType.DO,
                            ChannelNumber = j + 1,
                            Enable = EnableState.Disable,
                            ValueAO = 0.0f,
                            ValueDO = (LowHigh)d[j],
                        };
                        stuff.Channels.Add(chnl);
                    }
                    break;

                case ModuleType.A4D2:
                    for (var j = 0; j < 4; j++) {
                        var chnl = new StuffChannelControl {
                            ChannelType = ChannelType.AO,
                            ChannelNumber = j + 1,
                            Enable = EnableState.Disable,
                            ValueAO = d.ToFloat(POS_AO_START + j * 2),
                            ValueDO = LowHigh.Low,
                        };
                        stuff.Channels.Add(chnl);
                    }

                    for (var j = 0; j < 2; j++) {
                        var chnl = new StuffChannelControl {
                            ChannelType = ChannelType.DO,
                            ChannelNumber = j + 1,
                            Enable = EnableState.Disable,
                            ValueAO = 0.0f,
                            ValueDO = (LowHigh)d[j],
                        };
                        stuff.Channels.Add(chnl);
                    }
                    break;

                case ModuleType.DC:
                    for (var j = 0; j < 1; j++) {
                        var chnl = new StuffChannelControl {
                            ChannelType = ChannelType.DO,
                            ChannelNumber = j + 1,
                            Enable = EnableState.Disable,
                            ValueAO = 0.0f,
                            ValueDO = (LowHigh)d[j],
                        };
                        stuff.Channels.Add(chnl);
                    }
                    break;

                case ModuleType.ELD:
                    for (var j = 0; j < 1; j++) {
                        var chnl = new StuffChannelControl {
                            ChannelType = ChannelType.DO,
                            ChannelNumber = j + 1,
                            Enable = EnableState.Disable,
                            ValueAO = 0.0f,
                            ValueDO = (LowHigh)d[j],
                        };
                        stuff.Channels.Add(chnl);
                    }
                    break;
            }

            // Id and type come from the constructor, not from the buffer. They are copied onto
            // each row so every channel describes itself in a flat list.
            stuff.ModuleID = _id;
            stuff.ModuleType = _type;
            foreach (var chnl in stuff.Channels) {
                chnl.ModuleType = _type;
                chnl.ModuleID = _id;
            }

            return stuff;
        }

        /// <summary>
        /// Writes rows into the write buffer only. Nothing is sent here, and registers for channels
        /// absent from data are not touched.
        /// </summary>
        public void FillData(StuffModuleControl data) {
            var d = _rwModule.BlockWrite.Buffer;

            const int POS_AO_START = 6;
            const int POS_DO_START = 18;
            // Enable flags live apart from the values. Six DO enables occupy 18 to 23 and six AO
            // enables 24 to 29, beside the AO floats at 6 to 17.
            const int POS_EN_START = 24;

            for (var i = 0; i < 6; i++) {
                // Channels of each kind must be numbered from 1 up to their count, because each
                // one is looked up below by number and type.
                var numDo = data.Channels.Where(f => f.ChannelType == ChannelType.DO).Count();
                var numAo = data.Channels.Where(f => f.ChannelType == ChannelType.AO).Count();
                {
                    //! DO and Enable
                    for (var j = 0; j < numDo; j++) {
                        var chnl = data.Channels.Find(f => f.ChannelNumber == (j + 1) && f.ChannelType == ChannelType.DO);
                        d[j] = (ushort)chnl.ValueDO;
                        d[POS_DO_START + j] = (ushort)chnl.Enable;
                    }
                }
                {
                    //! AO and Enable
                    for (var j = 0; j < numAo; j++) {
                        var chnl = data.Channels.Find(f => f.ChannelNumber == (j + 1) && f.ChannelType == ChannelType.AO);
                        // The float is split into its high and low 16-bit halves, high half first.
                        // On a little-endian host, 1.0f gives bytes 00 00 80 3F, so the pair
                        // becomes 0x3F80 then 0x0000.
                        var d1 = System.BitConverter.GetBytes((float)chnl.ValueAO);
                        d[POS_AO_START + j * 2] = (ushort)(d1[3] << 8 | d1[2]);
                        d[POS_AO_START + j * 2 + 1] = (ushort)(d1[1] << 8 | d1[0]);
                        d[POS_EN_START + j] = (ushort)chnl.Enable;
                    }
                }
            }
        }
    }
}
