/*
 * Holds a DCM adjustment command as one Action value, shown as two bool toggles. Setting either
 * toggle to true replaces the action. Setting it to false resets to Noop only if that toggle's
 * action is current.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module
{
	public class StuffUnitTypicalAdjustmentControl
	{
		public string IPAddress { get; set; }

		public ushort ModuleID { get; set; }

		[XmlIgnore]
		public string Model { get; set; }

		[XmlIgnore]
		public bool AdjustmentStart
		{
			get => Action == ModuleDcAdjustment.Start;
			// For example, setting AdjustmentClear to true and then AdjustmentStart to false
			// leaves Clear, because Start was not the current action.
			set { if (value) { Action = ModuleDcAdjustment.Start; } else if(Action == ModuleDcAdjustment.Start) { Action = ModuleDcAdjustment.Noop; } }
		}

		[XmlIgnore]
		public bool AdjustmentClear
		{
			get => Action == ModuleDcAdjustment.Clear;
			set { if (value) { Action = ModuleDcAdjustment.Clear; } else if(Action == ModuleDcAdjustment.Clear) { Action = ModuleDcAdjustment.Noop; } }
		}

		/// <summary>
		/// The setter is private, so only the two toggles can change the action.
		/// </summary>
		[Browsable(false)]
		public ModuleDcAdjustment Action { get; private set; } = ModuleDcAdjustment.Noop;
	}
}
