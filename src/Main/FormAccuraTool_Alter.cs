namespace LanvoNix.Main
{
    /// <summary>
    /// The connection check tool (-tools): the serial list of FormAccuraMain; its settings and
    /// its one view, the measurements of every checked device, are joined in
    /// FormAccuraTool_Alter.Model.cs.
    /// </summary>
    public partial class FormAccuraTool_Alter : FormAccuraMain
    {
        public FormAccuraTool_Alter() : base(new AddressAreaRtu())
        {
            InitializeModel();
        }

        partial void InitializeModel();
    }
}
