/*
 * Declares views that are polled over many addresses: they assign one address with a list, apply,
 * and refresh. ApplyMany takes an optional list that defaults to null. IPollableAlias adds a
 * settable AccuraType.
 */
using System.Collections.Generic;

namespace LanvoNix.View
{
    public interface IPollable
    {
        bool IsUserDisposable { get; set; }
        bool AssignMany(string singleAddress, List<string> addressList);
        void ApplyMany(List<string> ipAddrApply = null);
        void RefreshMany();
    }

    public interface IPollableAlias : IPollable
    {
        LanvoNix.Modbus.AccuraType Alias { get; set; }
    }
}
