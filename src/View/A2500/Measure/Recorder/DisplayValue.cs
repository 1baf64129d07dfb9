namespace LanvoNix.View.A2500.Measure.Recorder
{
    /// <summary>
    /// One item of a combo box bound by DisplayMember "Display" and ValueMember "Value".
    /// </summary>
    internal sealed class DisplayValue<TDisplay, TValue>
    {
        public TDisplay Display { get; }
        public TValue Value { get; }

        public DisplayValue(TDisplay display, TValue value)
        {
            Display = display;
            Value = value;
        }
    }

    /// <summary>
    /// A module offered by the waveform recorder: its ID, its caption and what is recorded for it.
    /// </summary>
    internal sealed class ModuleDisplayValue<TModuleID, TDisplay, TValue>
    {
        public TModuleID ModuleID { get; }
        public TDisplay Display { get; }
        public TValue Value { get; }

        public ModuleDisplayValue(TModuleID moduleID, TDisplay display, TValue value)
        {
            ModuleID = moduleID;
            Display = display;
            Value = value;
        }
    }
}
