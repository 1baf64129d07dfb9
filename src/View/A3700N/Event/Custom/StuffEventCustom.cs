/*
 * Holds the lists that group custom notifications and modules, with the setup variant also
 * carrying event configurations.
 */
using LanvoNix.Modbus.A3700N.Event;
using System.Collections.Generic;

namespace LanvoNix.View.A3700N.Event.Custom {
	public class StuffCustomEventModuleCollection {
		/// <summary>
		/// Each list starts empty rather than null, so callers can add to it right away.
		/// </summary>
		public List<StuffCustomNotification> Notifications { get; set; } = new List<StuffCustomNotification>();
		public List<StuffCustomModule> Modules { get; set; } = new List<StuffCustomModule>();
	}

	public class StuffCustomEventSetupCollection {
		public List<StuffCustomNotification> Notifications { get; set; } = new List<StuffCustomNotification>();
		public List<StuffCustomModule> Modules { get; set; } = new List<StuffCustomModule>();
		public List<StuffCustomEventSetup> Configs { get; set; } = new List<StuffCustomEventSetup>();
	}
}
