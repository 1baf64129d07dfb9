/*
 * Describes one subunit for display: its ID, type, display name and, when grouped, the group ID
 * and member units. GetDataSubunit builds the description from the unit's optional settings,
 * folding a group into its phase A unit and collecting the members from the other units' state
 * list. GetDesc and GetDescForWaveform turn it into label text, printing the group block only when
 * both a group ID and members are present. Equality compares only the ID and the type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.View.A2300.Measured.Graph
{
    using LanvoNix.Modbus.A2300;
    using LanvoNix.Modbus.A2300.Config;

    public class DataA2300Subunit : IEquatable<DataA2300Subunit>
    {
        // 65535代表没有分组信息
        private const ushort NoGroupID = 65535;

        #region Public Properties

        public ushort UnitID { get; set; }

        public ushort UnitType { get; set; }

        public string UnitFullName { get; set; }

        /// <summary>
        /// Starts as NoGroupID, so an instance built without GetDataSubunit reads as ungrouped
        /// until this is set.
        /// </summary>
        public ushort UnitGroupID { get; set; } = NoGroupID;

        /// <summary>
        /// Name and group data are ignored, so two descriptions of the same ID and type with
        /// different group lists are equal.
        /// </summary>
        public bool Equals(DataA2300Subunit other)
        {
            if (other == null) return false;

            if (UnitID != other.UnitID) return false;
            if (UnitType != other.UnitType) return false;

            return true;
        }

        /// <summary>
        /// Builds the description for one unit. Without a ConfigGroup the unit is single. With a
        /// group config, only the phase A unit stands for the group and any other phase returns
        /// null, so callers must handle null.
        /// </summary>
        public static DataA2300Subunit GetDataSubunit(ushort id,
                                                     ushort type,
                                                     List<ISubunitOptional> list,
                                                     List<ItemA2300SubunitStateInfo> others)
        {
            // Only the first ConfigGroup in the options counts; a null or group-free list yields a
            // single unit.
            var config = list?
                .OfType<ConfigGroup>()
                .FirstOrDefault();

            if (config != null)
            {
                if (config.GroupPhase != GroupPhaseType.A)
                {
                    return null;
                }
                else
                {
                    // 处理升分组的情况
                    string modelA = "A2350-3P, Grouped";

                    // If others is null, these defaults stay, so the unit is named as grouped but
                    // GetDesc prints it like a single unit.
                    ushort idA = NoGroupID;
                    List<DataA2300SubunitGroup> listA = new List<DataA2300SubunitGroup>();

                    if (others != null)
                    {
                        // 用分组信息查询所有子单元的状态
                        var listB = others.Select(f =>
                            {
                                ushort unitID = f.UnitID;
                                ushort unitType = f.UnitType;
                                var optionsB = f.Optional;
                                var configB = optionsB?
                                    .OfType<ConfigGroup>()
                                    .FirstOrDefault();
                                return new { ID = unitID, Type = unitType, Sub = configB };
                            })
                            .Where(f => f.Sub != null && f.Sub.GroupID == config.GroupID)
                            .Select(f => new DataA2300SubunitGroup
                                                      {
                                                          UnitID = f.ID,
                                                          UnitFullName = SubunitTypeTranslater.GetModelName(f.Type)
                                                      });

                        // ToList runs the query once here, so later reads of UnitGroupList do not
                        // re-scan others.
                        listA = listB.ToList();
                        idA = config.GroupID;
                    }

                    return new DataA2300Subunit
                    {
                        UnitID = id,
                        UnitType = type,
                        UnitFullName = modelA,
                        UnitGroupID = idA,
                        UnitGroupList = listA
                    };
                }
            }
            // Ungrouped units get "A2350-" plus the model name of their type and a null member
            // list.
            return new DataA2300Subunit
            {
                UnitID = id,
                UnitType = type,
                UnitFullName = @"A2350-" + SubunitTypeTranslater.GetModelName(type),
                UnitGroupID = NoGroupID,
                UnitGroupList = null
            };
        }

        public string GetDesc()
        {
            string baseInfo = string.Format(@"[{0}] {1}", UnitID, UnitFullName);

            bool isSingleUnit = UnitGroupList == null || UnitGroupList.Any() == false;
            // Example: UnitID 5 with no members gives just "[5] " followed by the full name.
            if (isSingleUnit || UnitGroupID == NoGroupID) return baseInfo;

            // Each member goes on its own line after a dash. Group 3 with members 5 and 6 gives
            // "Group 3 ― <name> [5] ", a new line " ― <name> [6] ", then a new line with the base
            // text.
            string groupInfo = string.Join(
                "\r\n ― ",
                UnitGroupList.Select(u => $"{u.UnitFullName} [{u.UnitID}] "));


            return $"Group {UnitGroupID}" + " ― " + groupInfo + $"\r\n{baseInfo}";
        }

        public string GetDescForWaveform()
        {
            string baseInfo = string.Format(@"[{0}] {1}", UnitID, UnitFullName);

            bool isSingleUnit = UnitGroupList == null || UnitGroupList.Any() == false;
            if (isSingleUnit || UnitGroupID == NoGroupID) return baseInfo;

            // Same layout as GetDesc, except the members share one line separated by commas.
            string groupInfo = string.Join(
                ", ",
                UnitGroupList.Select(u => $"{u.UnitFullName} [{u.UnitID}] "));


            return $"Group {UnitGroupID}" + " ― " + groupInfo + $"\r\n{baseInfo}";
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Defaults to an empty list, but GetDataSubunit sets null for single units; both
        /// descriptions treat null and empty alike.
        /// </summary>
        public List<DataA2300SubunitGroup> UnitGroupList { get; set; } = new List<DataA2300SubunitGroup>();

        #endregion
    }

    /// <summary>
    /// One member of a group, holding the member's ID and its model name.
    /// </summary>
    public class DataA2300SubunitGroup
    {
        #region Public Properties

        public ushort UnitID { get; set; }
        public string UnitFullName { get; set; }

        #endregion
    }
}
