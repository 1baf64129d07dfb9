/*
 * Identifies a module by ID and type with value equality, so two instances holding the same pair
 * compare and hash alike. The default pair, ID 100 with MCU, matches what BizCustomEventSetup
 * forces for module 100.
 */
using System;

namespace LanvoNix.Modbus.A2500.Custom
{
    public class StuffCustomModule
    {
        public ushort ID { get; set; } = 100;
        public CustomEventModuleType Type { get; set; } = CustomEventModuleType.MCU;

        public StuffCustomModule() { }
        public StuffCustomModule(ushort id, CustomEventModuleType type) { ID = id; Type = type; }

        public override bool Equals(object obj)
        {
            var any = obj as StuffCustomModule;
            return any != null && ID == any.ID && Type == any.Type;
        }
        /// <summary>
        /// Combines the same two fields Equals compares, so equal objects hash equally. Because
        /// both properties are settable, changing one while the object is used as a dictionary key
        /// changes its hash.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = 430596813;
            hashCode = hashCode * -1521134295 + ID.GetHashCode();
            hashCode = hashCode * -1521134295 + Type.GetHashCode();
            return hashCode;
        }

        /// <summary>
        /// IDs are padded to at least two digits, so ID 7 with CM1P gives "[07] CM-1P". An MCU with
        /// any ID other than 100 falls through to Invalid, as does any unlisted type.
        /// </summary>
        public override string ToString()
        {
            switch (Type)
            {
                case CustomEventModuleType.MCU: if (ID == 100) return "Main"; break;
                case CustomEventModuleType.CM1P: return string.Format("[{0:D2}] CM-1P", ID);
                case CustomEventModuleType.CM3P: return string.Format("[{0:D2}] CM-3P", ID);
                case CustomEventModuleType.CM1P3F: return string.Format("[{0:D2}] CM-1P3F", ID);
                case CustomEventModuleType.CM1P2F: return string.Format("[{0:D2}] CM-1P2F", ID);
                case CustomEventModuleType.CM3P4W: return string.Format("[{0:D2}] CM-3P4W", ID);
                case CustomEventModuleType.IO: return string.Format("[{0:D2}] IO", ID);
                case CustomEventModuleType.TEMP: return string.Format("[{0:D2}] TEMP", ID);
                case CustomEventModuleType.GW: return string.Format("[{0:D2}] GW", ID);
                case CustomEventModuleType.DCM: return string.Format("[{0:D2}] DCM", ID);
            }
            return string.Format("[{0:D2}] Invalid", ID);
        }
    }
}
