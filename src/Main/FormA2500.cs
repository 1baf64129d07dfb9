using LanvoNix.Modbus;

namespace LanvoNix.Main
{
    /// <summary>
    /// The A2500 window (-a2500): the IP address list of FormAccuraMain; the menu, the settings and
    /// the updater of the model are joined in FormA2500.Model.cs.
    /// </summary>
    public partial class FormA2500 : FormAccuraMain
    {
        public FormA2500() : base(new AddressAreaTcp(DaldadexType.A2500))
        {
            InitializeModel();
        }

        partial void InitializeModel();
    }
}
