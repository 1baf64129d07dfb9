/*
 * Receives a list of device addresses together with a shared-data value of type T, which it passes
 * to RenewControl.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.Shared
{
	public interface IReportee<T>
	{
		void RenewControl(List<string> ipAddresses, T sharedDataType);
	}
}
