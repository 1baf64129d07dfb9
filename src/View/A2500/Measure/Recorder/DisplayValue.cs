namespace LanvoNix.View.A2500.Measure.Recorder
{
    /// <summary>
    /// One item of a combo box bound by DisplayMember "Display" and ValueMember "Value".
    /// </summary>
    internal sealed class av<TDisplay, TValue>
    {
        public TDisplay Display { get; }
        public TValue Value { get; }

        public av(TDisplay display, TValue value)
        {
            Display = display;
            Value = value;
        }
    }

    /// <summary>
    /// A module offered by the waveform recorder: its ID, its caption and what is recorded for it.
    /// </summary>
    internal sealed class df<TModuleID, TDisplay, TValue>
    {
        public TModuleID ModuleID { get; }
        public TDisplay Display { get; }
        public TValue Value { get; }

        public df(TModuleID moduleID, TDisplay display, TValue value)
        {
            ModuleID = moduleID;
            Display = display;
            Value = value;
        }
    }
}
