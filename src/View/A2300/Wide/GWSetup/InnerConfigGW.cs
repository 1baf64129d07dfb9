/*
 * Bundles gateway base settings with their channels held in editable ConfigGWChannelInterim form.
 */
using System.Collections.Generic;

using LanvoNix;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Modbus.A2300.UserExpr;

namespace LanvoNix.View.A2300.Wide.GWSetup
{
	public class InnerConfigGW
	{
		public List<ConfigGW> Base {
			set; get;
		}
		public List<ConfigGWChannelInterim> Channels {
			set; get;
		}
	}
}
