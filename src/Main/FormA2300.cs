using LanvoNix.Modbus;

namespace LanvoNix.Main
{
    /// <summary>
    /// The A2300 window (-a2300): the IP address list of FormAccuraMain; the menu, the settings and
    /// the updater of the model are joined in FormA2300.Model.cs.
    /// </summary>
    public partial class FormA2300 : FormAccuraMain
    {
        public FormA2300() : base(new AddressAreaTcp(DaldadexType.A2300))
        {
            InitializeModel();
        }

        partial void InitializeModel();
    }
}
