/*
 * Declares the RTU form of polling by device address. It has two AssignMany overloads, and only
 * the one that also takes a single address returns a bool.
 */
using System.Collections.Generic;

namespace LanvoNix.View
{
	public interface IPollableRtu
	{
		bool IsUserDisposable { get; set; }
		void AssignMany(List<string> deviceAddresses);
		bool AssignMany(string deviceAddress, List<string> deviceAddresses);
		void ApplyMany(List<string> deviceAddrApply = null);
		void RefreshMany();
	}
}
