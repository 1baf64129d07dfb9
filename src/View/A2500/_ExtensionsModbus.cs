/*
 * Checks a DO notification parameter against the listed IO modules. It returns null when nothing
 * can be checked, false when the notification is empty or valid, and true when it names a missing
 * DO module or a channel that module lacks.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using LanvoNix.Modbus.A2500;
using System.Linq.Expressions;
using LanvoNix.Modbus.A2500.Module;

namespace LanvoNix.View.A2500
{
    public static class _ExtensionsModbus
    {
        public static bool? CheckDONotification(this List<StuffUnitInfoIO> listIO, XObject xo)
        {
            if (listIO == null) return null;
            var noti = xo?.Parameter as ModuleDONotification;
            if (noti == null) return null;

            // An empty notification is not flagged, so the list is not searched.
            if (noti.IsEmpty()) return false;

            var stuffUnitInfoIO = 
                listIO
                .Where(f => f.ModuleIOType.HasDOChannel())
                .FirstOrDefault(f => f.ModuleID == noti.ModuleID);

            // True when no DO-capable module in the list has the notification's module ID.
            if (stuffUnitInfoIO == null) return true;
            var nIOChannelConfig = stuffUnitInfoIO.ModuleIOType.GetValidChannelCount(ModuleIOBoard.DO);
            // Channel IDs are one-based: with 8 valid DO channels, IDs 1 to 8 give false and 0 or
            // 9 give true.
            if (noti.ChannelID < 1 || noti.ChannelID > nIOChannelConfig) return true;

            return false;
        }
    }
}
