using LanvoNix.Modbus;

namespace LanvoNix.Main
{
    /// <summary>
    /// The A3500E window (-a3501): the IP address list of FormAccuraMain; the menu, the settings and
    /// the updater of the model are joined in FormA3500E.Model.cs.
    /// </summary>
    public partial class FormA3500E : FormAccuraMain
    {
        public FormA3500E() : base(new AddressAreaTcp(DaldadexType.A3500E))
        {
            InitializeModel();
        }

        partial void InitializeModel();
    }
}
