namespace LanvoNix.View.A2700.Unit.Ctrl.Feedback
{
    /// <summary>
    /// Empty = 0 means no result has been recorded yet.
    /// </summary>
    public enum FeedbackResultType
    {
        Empty = 0,
        OK = 1,
        ModbusError = 2,
        Disconnected = 3,
        Timeout = 4,
        Cancelled = 5
    }
}
