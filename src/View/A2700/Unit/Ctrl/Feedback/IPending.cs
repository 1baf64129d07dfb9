/*
 * Declares a Fill call that takes a list of FeedbackRequest items of type T.
 */
using System.Collections.Generic;

using LanvoNix.Modbus.A2700;

namespace LanvoNix.View.A2700.Unit.Ctrl.Feedback
{
    public interface IPending<T> where T : IStuff
    {
        void Fill(List<FeedbackRequest<T>> data);
    }
}
