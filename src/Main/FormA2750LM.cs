namespace LanvoNix.Main
{
    /// <summary>
    /// The A2750LM window (-a2751): the serial list of FormAccuraMain; the menu, the settings and
    /// the updater of the model are joined in FormA2750LM.Model.cs.
    /// </summary>
    public partial class FormA2750LM : FormAccuraMain
    {
        public FormA2750LM() : base(new AddressAreaRtu())
        {
            InitializeModel();
        }

        partial void InitializeModel();
    }
}
