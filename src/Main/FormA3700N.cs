using LanvoNix.Modbus;

namespace LanvoNix.Main
{
    /// <summary>
    /// The A3700 (TFT-LCD) window (-a3701): the IP address list of FormAccuraMain; the menu, the settings and
    /// the updater of the model are joined in FormA3700N.Model.cs.
    /// </summary>
    public partial class FormA3700N : FormAccuraMain
    {
        public FormA3700N() : base(new AddressAreaTcp(DaldadexType.A3700N))
        {
            InitializeModel();
        }

        partial void InitializeModel();
    }
}
