/*
 * Holds view-state data for two kinds of chain view. ViewInfoLCG always creates two ChainInfoLCG
 * chains, aliased "LCG1" and "LCG2", next to a list of StatusP entries. Each ChainInfoLCG
 * describes one chain by role, module numbers, port numbers and two groups of ring settings, and
 * can copy itself with Clone. ViewInfoP carries a ring type, per-unit counts, a capped total and a
 * list of ChainInfoP entries, each pairing a port to the host with an ID.
 */
namespace LanvoNix.View.A2700.Common.Chain {
    using System.Collections.Generic;

    public class ViewInfoLCG {
        public ChainInfoLCG LCG1 { get; set; }

        public ChainInfoLCG LCG2 { get; set; }

        public List<StatusP> LcModules { get; set; }

        /// <summary>
        /// Creates both chains and the module list up front, so callers can read LCG1, LCG2 and
        /// LcModules without null checks; the aliases set here replace the empty Alias that the
        /// ChainInfoLCG constructor assigns.
        /// </summary>
        public ViewInfoLCG() {
            LCG1 = new ChainInfoLCG() {
                Alias = "LCG1",
            };

            LCG2 = new ChainInfoLCG() {
                Alias = "LCG2"
            };
            LcModules = new List<StatusP>();
        }
    }

    public class ChainInfoLCG {

        public OperationModeLCG Role { get; set; }

        public List<ushort> Modules { get; set; }

        public List<ushort> Ports { get; set; }

        public RingTypeLCG Group1RingType { get; set; }

        public ushort Group1_Port1 { get; set; }

        public ushort Group1_Port2 { get; set; }

        public ushort Group1_Port1Count { get; set; }

        public ushort Group1_Port2Count { get; set; }

        public ushort Group1_TotalCount { get; set; }

        public ushort Group1_BasePort1 { get; set; }

        public ushort Group1_BasePort2 { get; set; }



        public RingTypeLCG Group2RingType { get; set; }

        public ushort Group2_Port1 { get; set; }

        public ushort Group2_Port2 { get; set; }

        public ushort Group2_Port1Count { get; set; }

        public ushort Group2_Port2Count { get; set; }

        public ushort Group2_TotalCount { get; set; }

        public ushort Group2_BasePort1 { get; set; }

        public ushort Group2_BasePort2 { get; set; }

        public GroupLCG Group1_BaseGroup { get; set; }

        public GroupLCG Group2_BaseGroup { get; set; }

        public string Alias { get; set; }
        public ChainInfoLCG() {
            Modules = new List<ushort>();
            // Ports starts filled with 1, 2, 3 and 4, while Modules starts empty.
            Ports = new List<ushort>() { 1, 2, 3, 4 };
            Alias = string.Empty;
        }

        /// <summary>
        /// Copies Modules and Ports item by item into new lists, so adding to or removing from the
        /// clone's lists leaves this instance's lists unchanged; every other property is assigned
        /// directly from this instance.
        /// </summary>
        public ChainInfoLCG Clone() {
            List<ushort> ports = new List<ushort>();
            List<ushort> modules = new List<ushort>();
            foreach (ushort module in this.Modules) {
                modules.Add(module);
            }
            foreach (ushort port in this.Ports) {
                ports.Add(port);
            }

            return new ChainInfoLCG() {
                Role = this.Role,
                Modules = modules,
                Ports = ports,
                Group1RingType = this.Group1RingType,
                Group1_Port1 = this.Group1_Port1,
                Group1_Port2 = this.Group1_Port2,
                Group1_Port1Count = this.Group1_Port1Count,
                Group1_Port2Count = this.Group1_Port2Count,
                Group1_TotalCount = this.Group1_TotalCount,
                Group1_BasePort1 = this.Group1_BasePort1,
                Group1_BasePort2 = this.Group1_BasePort2,

                Group2RingType = this.Group2RingType,
                Group2_Port1 = this.Group2_Port1,
                Group2_Port2 = this.Group2_Port2,
                Group2_Port1Count = this.Group2_Port1Count,
                Group2_Port2Count = this.Group2_Port2Count,
                Group2_TotalCount = this.Group2_TotalCount,
                Group2_BasePort1 = this.Group2_BasePort1,
                Group2_BasePort2 = this.Group2_BasePort2,

                Group1_BaseGroup = this.Group1_BaseGroup,
                Group2_BaseGroup = this.Group2_BaseGroup,

                Alias = this.Alias
            };
        }
    }

    public class ViewInfoP {
        /// <summary>
        /// Backing field for UnitTotalCount, so the cap in its setter is applied on every
        /// assignment.
        /// </summary>
        private ushort _totalCount;

        public RingTypeP RingType { get; set; }

        public ushort Unit1Count { get; set; }

        public ushort Unit2Count { get; set; }

        public ushort UnitTotalCount {
            get { return this._totalCount; }
            // Caps the stored value at 40: assigning 55 stores 40, while assigning 12 stores 12.
            set { this._totalCount = value > 40 ? (ushort)40 : value; }
        }

        public List<ChainInfoP> Modules { get; set; }

        public ViewInfoP() {
            Modules = new List<ChainInfoP>();
        }

    }

    public class ChainInfoP {
        public ushort PortToHost { get; set; }

        public ushort ID { get; set; }

        /// <summary>
        /// Leaves PortToHost and ID at zero; the second constructor sets both.
        /// </summary>
        public ChainInfoP() {

        }

        public ChainInfoP(ushort portToHost, ushort id) {
            PortToHost = portToHost;
            ID = id;
        }
    }
}
