/*
 * Reads and writes a module's name, location and description texts, choosing between two register
 * layouts by module type. CM1P3F and CM1P2F use the brick at 3441, which has a name and
 * description slot per feeder plus one shared location. CM3P4W and every other type use the brick
 * at 3361, which has a single name, location and description. MakeStuff wraps the decoded texts in
 * a StuffUnitTypicalSystemSetupMerged and fills Single or the Feeder fields according to type;
 * FillData expects the same fields back. ModuleType is fixed at construction, so every method
 * picks the same brick for a given instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module
{
    /************************************************************/
    /*** Typical system setup stuff & business                ***/
    /************************************************************/
    public class StuffUnitTypicalSystemSetupMerged : IStuff
    {
        #region non-Editable props

        [XmlIgnore, Browsable(false)]
        public string IPAddress { get; set; }

        public ushort ModuleID { get; set; }
        public ModuleType ModuleType { get; set; }
        public string Model { get; set; }

        /// <summary>
        /// After MakeStuff, only the fields matching the module type are non-null: Single for the
        /// typical layout, Feeder1 to Feeder3 for CM1P3F, and Feeder1 and Feeder2 for CM1P2F.
        /// </summary>
        public StuffUnitTypicalSystemSetup Single { get; set; } = null;
        public StuffUnitTypicalSystemSetup Feeder1 { get; set; } = null;
        public StuffUnitTypicalSystemSetup Feeder2 { get; set; } = null;
        public StuffUnitTypicalSystemSetup Feeder3 { get; set; } = null;
        #endregion // non-Editable props
    }

    public class BizUnitTypicalSystemSetupMerged
        : Common.IBizGetter<StuffUnitTypicalSystemSetupMerged>
        , Common.IBizSetter<StuffUnitTypicalSystemSetupMerged>
        , Common.IBizBackup
    {
        // 3361(Desc), 3 Feeders
        readonly Common.ModbusBrickUnitReadWrite _rwDescTypical;

        // 3441(Desc), 3 Feeders
        readonly Common.ModbusBrickUnitReadWrite _rwDescForCms;

        public ushort ModuleID { get; private set; }
        public ModuleType ModuleType { get; private set; }
        public string Model { get; private set; }


        public BizUnitTypicalSystemSetupMerged(ushort id, ModuleType type, string model)
        {
            ModuleID = id;
            ModuleType = type;
            Model = model;
            // Both bricks are created for every module type, but the methods below only ever use
            // one of them.
            _rwDescTypical = new Common.ModbusBrickUnitReadWrite(
                0, 3361, 47, id, 1);
            _rwDescForCms = new Common.ModbusBrickUnitReadWrite(
                0, 3441, 107, id, 1);
        }


        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            // CM1P3F and CM1P2F share the feeder layout; CM3P4W and any unlisted type fall through
            // to the typical layout.
            switch (ModuleType)
            {
                case ModuleType.CM1P3F:
                case ModuleType.CM1P2F:
                    return _rwDescForCms.GetReadBlocks();

                case ModuleType.CM3P4W:
                default:
                    return _rwDescTypical.GetReadBlocks();
            }
        }


        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            switch (ModuleType)
            {
                case ModuleType.CM1P3F:
                case ModuleType.CM1P2F:
                    return _rwDescForCms.GetWriteBlocks();

                case ModuleType.CM3P4W:
                default:
                    return _rwDescTypical.GetWriteBlocks();
            }
        }

        public StuffUnitTypicalSystemSetupMerged MakeStuff()
        {
            switch (ModuleType)
            {
                case ModuleType.CM1P3F:
                    {
                        // Slots are 15 wide, at offsets 0, 15, 30, 45, 60 and 75, alternating name
                        // and description per feeder; offset 90 (15 * 6) holds the location.
                        var location = _rwDescForCms.BlockRead.Buffer.ToByteArray(15 * 6, 15);
                        // The single location array is assigned to all three feeders, so they
                        // share one reference, and changing its contents through one feeder
                        // changes it for all.
                        return new StuffUnitTypicalSystemSetupMerged()
                        {
                            ModuleID = ModuleID
                            , ModuleType = ModuleType
                            , Model = Model
                            , Single = null
                            , Feeder1 = new StuffUnitTypicalSystemSetup(ModuleID, ModuleType, Model, ModuleFeederType.Feeder1)
                            {
                                Name = _rwDescForCms.BlockRead.Buffer.ToByteArray(0, 15),
                                Description = _rwDescForCms.BlockRead.Buffer.ToByteArray(15, 15),
                                Location = location,
                            },
                            Feeder2 = new StuffUnitTypicalSystemSetup(ModuleID, ModuleType, Model, ModuleFeederType.Feeder2)
                            {
                                Name = _rwDescForCms.BlockRead.Buffer.ToByteArray(15 * 2, 15),
                                Description = _rwDescForCms.BlockRead.Buffer.ToByteArray(15 * 3, 15),
                                Location = location,
                            },
                            Feeder3 = new StuffUnitTypicalSystemSetup(ModuleID, ModuleType, Model, ModuleFeederType.Feeder3)
                            {
                                Name = _rwDescForCms.BlockRead.Buffer.ToByteArray(15 * 4, 15),
                                Description = _rwDescForCms.BlockRead.Buffer.ToByteArray(15 * 5, 15),
                                Location = location,
                            },
                        };
                    }

                // Same layout as CM1P3F, but only two feeders are decoded; the slots at 60 and 75
                // are not read.
                case ModuleType.CM1P2F:
                    {
                        var location = _rwDescForCms.BlockRead.Buffer.ToByteArray(15 * 6, 15);
                        return new StuffUnitTypicalSystemSetupMerged()
                        {
                            ModuleID = ModuleID
                            , ModuleType = ModuleType
                            , Model = Model
                            , Single = null
                            , Feeder1 = new StuffUnitTypicalSystemSetup(ModuleID, ModuleType, Model, ModuleFeederType.Feeder1)
                            {
                                Name = _rwDescForCms.BlockRead.Buffer.ToByteArray(0, 15),
                                Description = _rwDescForCms.BlockRead.Buffer.ToByteArray(15, 15),
                                Location = location,
                            },
                            Feeder2 = new StuffUnitTypicalSystemSetup(ModuleID, ModuleType, Model, ModuleFeederType.Feeder2)
                            {
                                Name = _rwDescForCms.BlockRead.Buffer.ToByteArray(15 * 2, 15),
                                Description = _rwDescForCms.BlockRead.Buffer.ToByteArray(15 * 3, 15),
                                Location = location,
                            },
                            Feeder3 = null,
                        };
                    }

                // The typical layout orders its slots as name, location and description at 0, 15
                // and 30, unlike the feeder layout, where location comes last.
                case ModuleType.CM3P4W:
                default:
                    return new StuffUnitTypicalSystemSetupMerged()
                    {
                        ModuleID = ModuleID
                        , ModuleType = ModuleType
                        , Model = Model
                        , Feeder1 = null
                        , Feeder2 = null
                        , Feeder3 = null
                        , Single = new StuffUnitTypicalSystemSetup(ModuleID, ModuleType, Model, ModuleFeederType.None)
                        {
                            Name = _rwDescTypical.BlockRead.Buffer.ToByteArray(0, 15),
                            Location = _rwDescTypical.BlockRead.Buffer.ToByteArray(15, 15),
                            Description = _rwDescTypical.BlockRead.Buffer.ToByteArray(15 * 2, 15),
                        }
                    };
            }
        }

        /// <summary>
        /// Writes with the same offsets MakeStuff reads: (3 * 5) is 15, so slot k starts at 15k.
        /// The fields used by the module's layout must be non-null, or a NullReferenceException is
        /// thrown.
        /// </summary>
        public void FillData(StuffUnitTypicalSystemSetupMerged r)
        {
            switch (ModuleType)
            {
                case ModuleType.CM1P3F:
                    _rwDescForCms.BlockWrite.Buffer.SetByteArray(0 * (3 * 5), 15, r.Feeder1.Name);
                    _rwDescForCms.BlockWrite.Buffer.SetByteArray(1 * (3 * 5), 15, r.Feeder1.Description);
                    _rwDescForCms.BlockWrite.Buffer.SetByteArray(2 * (3 * 5), 15, r.Feeder2.Name);
                    _rwDescForCms.BlockWrite.Buffer.SetByteArray(3 * (3 * 5), 15, r.Feeder2.Description);
                    _rwDescForCms.BlockWrite.Buffer.SetByteArray(4 * (3 * 5), 15, r.Feeder3.Name);
                    _rwDescForCms.BlockWrite.Buffer.SetByteArray(5 * (3 * 5), 15, r.Feeder3.Description);
                    // Only Feeder1's location is written; the Location values of the other feeders
                    // are not used when writing.
                    _rwDescForCms.BlockWrite.Buffer.SetByteArray(15 * 6, 15, r.Feeder1.Location);
                    break;

                case ModuleType.CM1P2F:
                    _rwDescForCms.BlockWrite.Buffer.SetByteArray(0 * (3 * 5), 15, r.Feeder1.Name);
                    _rwDescForCms.BlockWrite.Buffer.SetByteArray(1 * (3 * 5), 15, r.Feeder1.Description);
                    _rwDescForCms.BlockWrite.Buffer.SetByteArray(2 * (3 * 5), 15, r.Feeder2.Name);
                    _rwDescForCms.BlockWrite.Buffer.SetByteArray(3 * (3 * 5), 15, r.Feeder2.Description);
                    // The slots at 60 and 75 are not touched, so they keep whatever the write
                    // buffer already held.
                    _rwDescForCms.BlockWrite.Buffer.SetByteArray(15 * 6, 15, r.Feeder1.Location);
                    break;

                case ModuleType.CM3P4W:
                default:
                    _rwDescTypical.BlockWrite.Buffer.SetByteArray(0, 15, r.Single.Name);
                    _rwDescTypical.BlockWrite.Buffer.SetByteArray(15, 15, r.Single.Location);
                    _rwDescTypical.BlockWrite.Buffer.SetByteArray(15 * 2, 15, r.Single.Description);
                    break;
            }
        }

        /// <summary>
        /// Backup and restore make the same type-based choice, so a backup goes back to the layout
        /// it came from.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            switch (ModuleType)
            {
                case ModuleType.CM1P3F:
                case ModuleType.CM1P2F:
                    yield return _rwDescForCms.BlockRead;
                    break;

                case ModuleType.CM3P4W:
                default:
                    yield return _rwDescTypical.BlockRead;
                    break;
            }
        }

        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            switch (ModuleType)
            {
                case ModuleType.CM1P3F:
                case ModuleType.CM1P2F:
                    yield return _rwDescForCms.BlockWrite;
                    break;

                case ModuleType.CM3P4W:
                default:
                    yield return _rwDescTypical.BlockWrite;
                    break;
            }
        }
    }
}
