/*
 * Builds display records for A2300 subunits: GetDataSubunit turns an id, a type and the subunit's
 * optional settings into a DataA2300Subunit carrying display text in FullName, Description and
 * DescriptionAlter. When a ConfigGroup is among the settings, the record describes a grouped unit
 * and lists the other subunits that share its GroupID; otherwise FullName names the model looked
 * up from the type. Equality compares only UnitID and UnitType, so two records with different text
 * still count as equal.
 */
using System;
using System.Collections.Generic;
using System.Linq;




namespace LanvoNix.View.A2300.Measured.Other
{
    class DataA2300Subunit : IEquatable<DataA2300Subunit>
    {
        public ushort UnitID { get; set; }
        public ushort UnitType { get; set; }
        public string FullName { get; set; }
        public string Description { get; set; }
        public string DescriptionAlter { get; set; }




        public DataA2300Subunit()
            : base()
        {

        }




        public bool Equals(DataA2300Subunit other)
        {
            if (other == null) return false;
            else if (this.UnitID != other.UnitID) return false;
            else if (this.UnitType != other.UnitType) return false;
            else return true;
        }




        /// <summary>
        /// Returns null when the first ConfigGroup has a nonzero GroupPhase, so callers must expect
        /// null. A null list, or a list without a ConfigGroup, falls through to the plain record
        /// built from the type's model name.
        /// </summary>
        public static DataA2300Subunit GetDataSubunit(ushort id, ushort type, List<Modbus.A2300.ISubunitOptional> list, List<Modbus.A2300.ItemA2300SubunitStateInfo> others)
        {
            Modbus.A2300.Config.ConfigGroup config =
                list != null ? list.OfType<Modbus.A2300.Config.ConfigGroup>().FirstOrDefault() : null;
            if (config != null)
            {
                if ((ushort)config.GroupPhase != 0) return null;
                string fullName = string.Format("[{0}]\tA2350-3P, Grouped"
                    , id);
                string desc = string.Empty;
                string descAlter = string.Empty;
                if (others != null)
                {
                    // An entry in others is kept only if its own first ConfigGroup has the same
                    // GroupID. For example, entries 3 and 4 in the same group give "<model> [3]
                    // <model> [4]", with each model text coming from GetModelName.
                    List<string> subs = others
                        .Select(f => new
                        {
                            ID = f.UnitID,
                            Type = f.UnitType,
                            Sub = f.Optional != null ? f.Optional.OfType<Modbus.A2300.Config.ConfigGroup>().FirstOrDefault() : null
                        })
                        .Where(f => f.Sub != null && f.Sub.GroupID == config.GroupID)
                        .Select(f => string.Format("{1} [{0}]"
                            , f.ID
                            , Modbus.A2300.SubunitTypeTranslater.GetModelName(f.Type))
                        )
                        .ToList();
                    desc = string.Format("Group {0} ―", config.GroupID);
                    // Without others, Description and DescriptionAlter stay empty even for a
                    // grouped unit.
                    descAlter = string.Join(" ", subs);
                }
                return new DataA2300Subunit()
                {
                    UnitID = id,
                    UnitType = type,
                    FullName = fullName,
                    Description = desc,
                    DescriptionAlter = descAlter
                };
            }

            // The tab in FullName separates the bracketed id from the model text, the same way the
            // grouped form does.
            return new DataA2300Subunit()
            {
                UnitID = id,
                UnitType = type,
                FullName = string.Format("[{0}]\tA2350-{1}"
                    , id
                    , Modbus.A2300.SubunitTypeTranslater.GetModelName(type)),
                Description = string.Empty,
                DescriptionAlter = string.Empty
            };
        }
    }
}
