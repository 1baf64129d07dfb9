using LanvoNix.Modbus;

namespace LanvoNix.Main
{
    /// <summary>
    /// The A2700 (H) window (-a2701): the IP address list of FormAccuraMain; the menu, the settings and
    /// the updater of the model are joined in FormA2700H.Model.cs.
    /// </summary>
    public partial class FormA2700H : FormAccuraMain
    {
        public FormA2700H() : base(new AddressAreaTcp(DaldadexType.A2700))
        {
            InitializeModel();
        }

        partial void InitializeModel();
    }
}
