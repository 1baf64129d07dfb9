using System.Collections.Generic;
using LanvoNix.Modbus;

namespace LanvoNix.Main
{
    /// <summary>
    /// The connection check tool (-tools): the ports and device addresses of
    /// SettingsDaldadexTools and the measurement view of every checked device
    /// (FormAccuraTool_Alter.View.cs).
    /// </summary>
    public partial class FormAccuraTool_Alter : FormAccuraMain
    {
        public FormAccuraTool_Alter() : base(new AddressAreaRtu())
        {
            var d = SettingsDaldadexTools.Data;
            var address = (AddressAreaRtu)Address;
            address.SetPorts(d.ConnectionList ?? new List<PortEntry>(), null);
            address.SetDeviceAddresses(d.DeviceAddressList);
            address.Range = d.Range;
            address.Append = d.Append;
            SaveSettings = () =>
            {
                if (!IsSubstituted)
                {
                    d.ConnectionList = address.GetPorts();
                    d.DeviceAddressList = address.GetDeviceAddresses();
                }
                d.Range = address.Range;
                d.Append = address.Append;
                SettingsDaldadexTools.SaveSettings();
            };
            InitializeView();
        }

        partial void InitializeView();
    }
}
