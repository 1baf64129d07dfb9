namespace LanvoNix.Main
{
    /// <summary>
    /// The A3300E window (-a3301, -a3302): the serial list of FormAccuraMain; the menu, the settings and
    /// the updater of the model are joined in FormA3300EN.Model.cs.
    /// </summary>
    public partial class FormA3300EN : FormAccuraMain
    {
        public FormA3300EN() : base(new AddressAreaRtu())
        {
            InitializeModel();
        }

        partial void InitializeModel();
    }
}
