/*
 * Receives an AccuraType map, a list of device addresses and a SharedCategory, and passes them to
 * RenewControl.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.SharedV2
{
	public interface IReporteeAlias
	{
		void RenewControl(AccuraType mapType, List<string> ipAddresses, SharedCategory cate);
	}
}
