using LanvoNix.Modbus;

namespace LanvoNix.Main
{
    /// <summary>
    /// The A2700 window (-a2700): the IP address list of FormAccuraMain; the menu, the settings and
    /// the updater of the model are joined in FormA2700.Model.cs.
    /// </summary>
    public partial class FormA2700 : FormAccuraMain
    {
        public FormA2700() : base(new AddressAreaTcp(DaldadexType.A2700))
        {
            InitializeModel();
        }

        partial void InitializeModel();
    }
}
