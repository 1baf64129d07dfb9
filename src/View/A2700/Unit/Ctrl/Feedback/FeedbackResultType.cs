/*
 * Lists the possible outcomes of a feedback request and turns each one into the short text shown
 * to the user.
 */
namespace LanvoNix.View.A2700.Unit.Ctrl.Feedback
{
    public enum FeedbackResultType
    {
        Empty, 
        OK,
        ModbusError,
        Disconnected,
        Timeout,
        Cancelled
    }

    public static class FeedbackResultTypeEx
    {
        public static string ToDisplayString(this FeedbackResultType it)
        {
            switch (it)
            {
                case FeedbackResultType.OK          : return "Done";
                case FeedbackResultType.ModbusError : return "Modbus Error";
                case FeedbackResultType.Disconnected: return "Disconnected";
                case FeedbackResultType.Timeout     : return "Timeout";
                case FeedbackResultType.Cancelled   : return "Cancelled";
            }
            // Empty, and any value not listed above, shows as an empty string.
            return string.Empty;
        }
    }
}
