namespace LanvoNix.View.A2500.Custom
{
    /// <summary>
    /// One entry of the module selection popup: whether it is the current module, whether a line
    /// break follows it, and its button.
    /// </summary>
    internal sealed class ModuleButtonItem<TSelected, TFlowBreak, TCtrl>
    {
        public TSelected Selected { get; }
        public TFlowBreak FlowBreak { get; }
        public TCtrl Ctrl { get; }

        public ModuleButtonItem(TSelected selected, TFlowBreak flowBreak, TCtrl ctrl)
        {
            Selected = selected;
            FlowBreak = flowBreak;
            Ctrl = ctrl;
        }
    }
}
