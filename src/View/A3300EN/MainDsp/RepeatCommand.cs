/*
 * Holds the state for re-running a console command on a Windows Forms timer: the command text, the
 * requested count, the current count and an active flag. SetReapeat replaces any previous repeat,
 * restarts the count at 1 and starts the timer.
 */
using System.Windows.Forms;

namespace LanvoNix.View.A3300EN.MainDsp
{
    public class RepeatCommand
    {
        public Timer Timer { get; set; }
        public string RepeatString { get; set; } = string.Empty;
        public int RepeatCnt { get; set; } = 0;
        public int CurCnt { get; set; } = 1;
        public bool IsRepeat { get; set; } = false;

        public RepeatCommand(Timer timer)
        {
            Timer = timer;
        }

        public void SetReapeat(string inputCmd ,int repeatCount)
        {
            RepeatString = inputCmd;
            RepeatCnt = repeatCount;
            IsRepeat = true;
            CurCnt = 1;

            if (!Timer.Enabled) Timer.Enabled = true;
            Timer.Start();
        }
    }

}
