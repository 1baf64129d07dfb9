using System;
using System.Linq;

namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Feedback information received in response to an operational control command.
    /// </summary>
    public class StuffUnitFeedbackMotorControl : IStuff
    {
        /// <summary>
        /// Specified Module ID.
        /// </summary>
        public UInt16 SubunitID { get; set; }

        /// <summary>
        /// Command results.
        /// </summary>
        public MotorControlCommandResult Result { get; set; }

        /// <summary>
        /// Control command type to be fed back.
        /// </summary>
        public MotorControlFeedbackCommandType FeedbackCommand { get; set; }

        /// <summary>
        /// Control result to be fed back.
        /// </summary>
        public MotorControlFeedbackResult FeedbackResult { get; set; }

        /// <summary>
        /// Cause to be fed back.
        /// </summary>
        public MotorControlFeedbackRejectCause FeedbackRejectCause { get; set; }

        /// <summary>
        /// Constructs message strings from command execution results.
        /// </summary>
        /// <returns>Command execution result message.</returns>
        public string ToMessageString()
        {
            // Only Error and Done are expected outcomes; every other Result is treated as a state
            // that should not occur.
            StuffUnitFeedbackMotorControl cres = this;            
            switch (cres.Result)
            {
                case MotorControlCommandResult.Error:
                    // Error carries no feedback fields worth showing, so a fixed sentence is
                    // returned without the ID or the command.
                    return "The module ID is out of range or the requested control is not received on A2750PC.";
                case MotorControlCommandResult.Done:
                    // Lines are joined with CRLF because the text is shown in a Windows Forms
                    // message, one item per line.
                    string detail = String.Format(
                        "\r\n— ID: {0}, Command: {1}\r\n— Result: {2}"
                        , cres.SubunitID
                        , cres.FeedbackCommand.ToDisplayString()
                        , cres.FeedbackResult.ToDisplayString()
                        );
                    // The cause line is added only when a reject cause is set; Invalid means no
                    // refusal, so the line is left out.
                    if (cres.FeedbackRejectCause != MotorControlFeedbackRejectCause.Invalid) detail += String.Format("\r\n— Cause of Refusal: {0}", cres.FeedbackRejectCause.ToDisplayString());
                    return "The command was processed as follows." + detail;
                case MotorControlCommandResult.Empty:
                case MotorControlCommandResult.Received:
                case MotorControlCommandResult.Executing:
                default:
                    // Raw enum names are printed here instead of the display strings, so the exact
                    // values can be passed on when reporting the problem.
                    string err_info = String.Format("{0}, {1}, {2}, {3}, {4}"
                        , cres.SubunitID
                        , cres.Result
                        , cres.FeedbackCommand
                        , cres.FeedbackResult
                        , cres.FeedbackRejectCause
                        );
                    return "It is a result that can not exist.\r\nPlease contact your system administrator.\r\n— " + err_info;
            }
        }
    }
}
