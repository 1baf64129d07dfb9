using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.Presentation.A2700
{
    /// <summary>
    /// Blinks linked controls by showing and hiding them on one shared one-second cycle, each as
    /// its UserBlinkStyle says: AlwaysOn shown, AlwaysOff hidden, the duty styles shown for 10, 50
    /// or 90 percent of the cycle. While stopped every control rests shown, except AlwaysOff.
    /// </summary>
    public sealed class UserBlinker : IDisposable
    {
        /// <summary>Ticks in one cycle; one tick is 100 ms.</summary>
        private const int TicksPerCycle = 10;

        private readonly object _syncObject = new object();
        private readonly Dictionary<Control, UserBlinkStyle> _controls = new Dictionary<Control, UserBlinkStyle>();
        private readonly Timer _timer = new Timer { Interval = 1000 / TicksPerCycle };
        private int _tick;

        public UserBlinker()
        {
            _timer.Tick += (ss, ee) =>
            {
                _tick = (_tick + 1) % TicksPerCycle;
                ApplyAll();
            };
        }

        /// <summary>Links a control, or changes the style of one already linked.</summary>
        public void AddOrUpdate(Control ctrl, UserBlinkStyle style)
        {
            if (ctrl == null) return;
            lock (_syncObject) _controls[ctrl] = style;
            Apply(ctrl, style);
        }

        /// <summary>Starts the cycle again from its beginning (every control shown).</summary>
        public void Restart()
        {
            _tick = 0;
            _timer.Stop();
            _timer.Start();
            ApplyAll();
        }

        public void Stop()
        {
            _timer.Stop();
            ApplyAll();
        }

        public void Dispose()
        {
            _timer.Stop();
            _timer.Dispose();
            lock (_syncObject) _controls.Clear();
        }

        private void ApplyAll()
        {
            List<KeyValuePair<Control, UserBlinkStyle>> items;
            lock (_syncObject)
            {
                // Disposed controls leave the list.
                foreach (var gone in _controls.Keys.Where(f => f.IsDisposed).ToList()) _controls.Remove(gone);
                items = _controls.ToList();
            }
            foreach (var item in items) Apply(item.Key, item.Value);
        }

        private void Apply(Control ctrl, UserBlinkStyle style)
        {
            if (ctrl.IsDisposed) return;
            bool visible;
            var running = _timer.Enabled;
            switch (style)
            {
                case UserBlinkStyle.AlwaysOff: visible = false; break;
                case UserBlinkStyle.Duty10Percents: visible = !running || _tick < 1; break;
                case UserBlinkStyle.Duty50Percents: visible = !running || _tick < 5; break;
                case UserBlinkStyle.Duty90Percents: visible = !running || _tick < 9; break;
                default: visible = true; break;
            }
            if (ctrl.Visible == visible) return;
            if (ctrl.InvokeRequired) ctrl.BeginInvoke((Action)(() => ctrl.Visible = visible));
            else ctrl.Visible = visible;
        }
    }
}
