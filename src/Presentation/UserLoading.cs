/*
 * Draws a spinning ring of spokes whose opacity fades around the circle, driven by a WinForms
 * Timer. Each tick advances a step counter and invalidates, and OnPaint maps that counter to spoke
 * positions so the fade moves one position per tick. The timer runs only while IsActive and
 * Visible are both true outside design mode, and both setters recompute this.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LanvoNix.Presentation {

    [DesignerCategory("code")]
    public class UserLoading : Control {

        Timer _timer;
        /// <summary>
        /// _progressValue is the step counter. The radii and the thickness are in pixels, with the
        /// radii measured from the control's centre.
        /// </summary>
        int _progressValue, _spokeCount = 7, _spokeThickness = 4, _radiusOuter = 11, _radiusInner = 4;
        bool _isActive;

        [Category("Appearance")]
        [DefaultValue(false)]
        public bool IsActive { get => _isActive;
            // The timer runs only when the control is active and visible, and it is always off in
            // design mode, so the designer shows a still frame.
            set { _isActive = value; if (_timer != null) if (DesignMode) { _timer.Enabled = false; } else { _timer.Enabled = (base.Visible && value); } } }
        [Category("Appearance")]
        [DefaultValue(7)]
        public int SpokeCount { get => _spokeCount;
            // While the spinner is active the next tick repaints anyway, so the setter invalidates
            // only when it is idle.
            set { _spokeCount = value; if (!IsActive) Invalidate(); } }
        [Category("Appearance")]
        [DefaultValue(4)]
        public int SpokeThickness { get => _spokeThickness;
            set { _spokeThickness = value; if (!IsActive) Invalidate(); } }
        [Category("Appearance")]
        [DefaultValue(11)]
        public int RadiusOuter { get => _radiusOuter;
            set { _radiusOuter = value; if (!IsActive) Invalidate(); } }
        [Category("Appearance")]
        [DefaultValue(4)]
        public int RadiusInner { get => _radiusInner;
            set { _radiusInner = value; if (!IsActive) Invalidate(); } }

        /// <summary>
        /// Hides Control.Visible with new, so only assignments through a UserLoading-typed
        /// reference update the timer. Setting it through a Control reference goes straight to
        /// base.Visible.
        /// </summary>
        public new bool Visible { get => base.Visible; set { base.Visible = value; if (_timer != null) if (DesignMode) { _timer.Enabled = false; } else { _timer.Enabled = (IsActive && value); } } }

        public UserLoading() {
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
            _timer = new Timer();
            _timer.Tick += (ss, ee) => {
                _progressValue++;
                Invalidate();
            };
            // IsActive is still false at this point, so the timer starts disabled on either
            // branch.
            if (DesignMode) { _timer.Enabled = false; } else { _timer.Enabled = (IsActive && Visible); }
        }

        protected override void OnPaint(PaintEventArgs e) {
            if (_spokeCount > 0) {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

                // Spokes are spaced evenly at theta = 2π / SpokeCount; a SpokeCount of 0 or less
                // skips drawing entirely.
                double theta = Math.PI * 2 / _spokeCount;
                var center = new PointF(Width / 2f, Height / 2f);
                // draw spokes
                for (int i = 0; i < _spokeCount; i++) {
                    // Spoke i sits at position (progress + i) mod count and has alpha 255 * i /
                    // count with integer division. With 7 spokes the alphas are 0, 36, 72, 109,
                    // 145, 182 and 218. The pattern moves one position clockwise per tick, because
                    // screen y grows downward.
                    int col = (_progressValue + i) % _spokeCount;
                    double angle = theta * col;

                    double cos = Math.Cos(angle);
                    double sin = Math.Sin(angle);

                    var p0 = new PointF(
                        center.X + (float)(_radiusInner * cos),
                        center.Y + (float)(_radiusInner * sin));
                    var p3 = new PointF(
                        center.X + (float)(_radiusOuter * cos),
                        center.Y + (float)(_radiusOuter * sin));

                    byte alpha = (byte)(255 * i / _spokeCount);

                    // The pen is disposed after each spoke. Round caps extend each line by half
                    // its thickness past both radii.
                    using (var p = new Pen(Color.FromArgb(alpha, ForeColor), _spokeThickness)) {
                        p.StartCap = p.EndCap = LineCap.Round;
                        e.Graphics.DrawLine(p, p0, p3);
                    }
                }
            }
            base.OnPaint(e);
        }
    }

}
