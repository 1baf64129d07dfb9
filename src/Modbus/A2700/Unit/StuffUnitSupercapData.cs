/*
 * Holds supercap readings for one subunit in two matching groups, one for the P unit and one for
 * the INV unit. Each group has a module type, two ushort OperTime values, two float Value
 * readings, and a UInt32 _Time companion for each of those four. IsExistP and IsExistINV flag the
 * two groups, but nothing in the class ties these flags to the other fields or clears them.
 */
using System;

namespace LanvoNix.Modbus.A2700.Unit
{
    public class StuffUnitSupercapData : IStuff
    {
        public ushort SubunitID { get; set; }



        public bool IsExistP { get; set; }

        public bool IsExistINV { get; set; }

        #region < P-Unit >
        public ModuleTypeP ModuleTypeP { get; set; }

        public ushort OperTimeInitP { get; set; }

        public ushort OperTimeLateP { get; set; }

        public UInt32 OperTimeInitP_Time { get; set; }

        public UInt32 OperTimeLateP_Time { get; set; }

        public float ValueInitP { get; set; }

        public float ValueLateP { get; set; }

        public UInt32 ValueInitP_Time { get; set; }

        public UInt32 ValueLateP_Time { get; set; }
        #endregion



        #region < INV-Unit >
        public ModuleTypeINV ModuleTypeINV { get; set; }

        public ushort OperTimeInitINV { get; set; }

        public ushort OperTimeLateINV { get; set; }

        public UInt32 OperTimeInitINV_Time { get; set; }

        public UInt32 OperTimeLateINV_Time { get; set; }

        public float ValueInitINV { get; set; }

        public float ValueLateINV { get; set; }

        public UInt32 ValueInitINV_Time { get; set; }

        public UInt32 ValueLateINV_Time { get; set; }
        #endregion
    }
}
