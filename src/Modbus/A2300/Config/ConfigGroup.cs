
/*
 * Pairs a group number and its phase with a subunit ID. The constructor sets all three, and
 * ToString renders them as "G" plus the number, a dash and the phase name.
 */
namespace LanvoNix.Modbus.A2300.Config
{
    public sealed class ConfigGroup : ISubunitOptional
    {
        public uint SubunitID { get; set; }
        public ushort GroupID { get; set; }

        public GroupPhaseType GroupPhase { get; set; }

        public ConfigGroup(uint unitID, ushort groupID, GroupPhaseType groupPhase)
        {
            GroupID = groupID;
            SubunitID = unitID;
            GroupPhase = groupPhase;
        }

		public override string ToString()
		{
			return string.Format("G{0}—{1}", GroupID, GroupPhase);
		}
    }
}
