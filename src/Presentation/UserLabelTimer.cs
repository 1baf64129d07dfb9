/*
 * Shows the time since Restart in a control's text, refreshed about twice a second by a background
 * task until Stop is called or the control is disposed.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
  public class UserLabelTimer
  {
    private Stopwatch _watch = new Stopwatch();
    private Task _task = null;
    private bool _stopSignal = false;

    public void Restart(Control control)
    {
      _stopSignal = false;
      _watch.Restart();
      _task = Task.Factory.StartNew(() =>
      {
        while (!_stopSignal)
        {
          TimeSpan elapsed = _watch.Elapsed;
          _MyExtensions.InvokeLocal(control, () =>
          {
            if (!control.Enabled)
              return;
            // Under one hour the text is mm:ss, such as 05:07; from one hour on it is hh:mm:ss. A
            // disabled control keeps its text while the stopwatch runs on.
            if (elapsed.TotalHours >= 1.0)
              control.Text = _watch.Elapsed.ToString("hh\\:mm\\:ss");
            else
              control.Text = _watch.Elapsed.ToString("mm\\:ss");
          });
          Thread.Sleep(500);
          if (control == null)
            break;
          if (control.IsDisposed)
            break;
        }
      });
    }

    public void Stop()
    {
      _stopSignal = true;
    }
  }
}
