namespace LanvoNix.Main
{
    /// <summary>
    /// The A3700 (OLD) window (-a3700): the address list with its location tree, the menu, the
    /// settings and the updater of the model are joined in FormA3700.Model.cs.
    /// </summary>
    public partial class FormA3700 : FormAccuraMain
    {
        public FormA3700()
        {
            InitializeModel();
        }

        partial void InitializeModel();
    }
}
