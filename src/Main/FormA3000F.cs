namespace LanvoNix.Main
{
    /// <summary>
    /// The A3000F window (-a3000): the serial list of FormAccuraMain; the menu, the settings and
    /// the updater of the model are joined in FormA3000F.Model.cs.
    /// </summary>
    public partial class FormA3000F : FormAccuraMain
    {
        public FormA3000F() : base(new AddressAreaRtu())
        {
            InitializeModel();
        }

        partial void InitializeModel();
    }
}
