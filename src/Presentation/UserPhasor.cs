using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// Phasor diagram: a polar grid and one line per visible ValuePhasor from the centre, at its
    /// angle (counter-clockwise from the right). Each domain (voltage, current, leakage …) is
    /// scaled on its own, its longest phasor reaching the outer circle; MinimumLineLength is the
    /// smallest length taken as full scale, so that near-zero values stay short. With
    /// LabelVisible, FormatText gives the label drawn beyond each line's end.
    /// </summary>
    [DefaultProperty("Values")]
    [DesignerCategory("code")]
    public class UserPhasor : Control
    {
        private static readonly Color GridColor = Color.FromArgb(197, 210, 229);
        /// <summary>Room kept round the outer circle for the labels.</summary>
        private const float LabelRoom = 28f;

        private List<ValuePhasor> _values = new List<ValuePhasor>();
        private bool _labelVisible = true;
        private float _minimumLineLength;

        /// <summary>Makes the label of a phasor; null or an empty result draws no label.</summary>
        public Func<ValuePhasor, string> FormatText;

        public UserPhasor()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.Selectable, false);
            BackColor = Color.White;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<ValuePhasor> Values
        {
            get { return _values; }
            set { _values = value ?? new List<ValuePhasor>(); Invalidate(); }
        }

        [Category("Appearance"), DefaultValue(true)]
        public bool LabelVisible
        {
            get { return _labelVisible; }
            set { _labelVisible = value; Invalidate(); }
        }

        [Category("Appearance"), DefaultValue(0f)]
        public float MinimumLineLength
        {
            get { return _minimumLineLength; }
            set { _minimumLineLength = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            var gs = g.Save();
            g.Clear(BackColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;

            var area = new RectangleF(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            var radius = Math.Min(area.Width, area.Height) / 2f - LabelRoom;
            if (radius > 1f)
            {
                var centre = new PointF(area.Left + area.Width / 2f, area.Top + area.Height / 2f);
                PaintGrid(g, centre, radius);
                PaintPhasors(g, centre, radius);
            }

            g.Restore(gs);
            base.OnPaint(e);
        }

        private void PaintGrid(Graphics g, PointF centre, float radius)
        {
            using (var pen = new Pen(GridColor, 1f))
            {
                g.DrawEllipse(pen, centre.X - radius, centre.Y - radius, radius * 2, radius * 2);
                pen.DashStyle = DashStyle.Dash;
                g.DrawEllipse(pen, centre.X - radius / 2, centre.Y - radius / 2, radius, radius);
                // Spokes every 30 degrees.
                for (int angle = 0; angle < 360; angle += 30)
                    g.DrawLine(pen, centre, PointAt(centre, radius, angle));
            }
        }

        private void PaintPhasors(Graphics g, PointF centre, float radius)
        {
            var visible = Values.Where(f => f != null && f.Visible).ToList();
            visible.ForEach(f => f.Calculate());
            // Full scale per domain: the longest phasor, but never below MinimumLineLength.
            var fullScale = visible.GroupBy(f => f.Domain)
                .ToDictionary(f => f.Key, f => Math.Max(MinimumLineLength, f.Max(h => h.LineLength)));

            foreach (var phasor in visible)
            {
                var scale = fullScale[phasor.Domain];
                if (!(scale > 0f) || float.IsNaN(phasor.LineLength) || float.IsInfinity(scale)) continue;
                var length = radius * phasor.LineLength / scale;
                var end = PointAt(centre, length, phasor.Angle);
                using (var pen = new Pen(phasor.LineColor, phasor.LineWidth > 0 ? phasor.LineWidth : 1f))
                {
                    pen.EndCap = phasor.LineEndCap;
                    if (length >= 1f) g.DrawLine(pen, centre, end);
                }

                if (!LabelVisible || FormatText == null) continue;
                var text = FormatText(phasor);
                if (string.IsNullOrEmpty(text)) continue;
                using (var brush = new SolidBrush(phasor.LineColor))
                using (var sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                    g.DrawString(text, Font, brush, PointAt(centre, length + LabelRoom / 2f, phasor.Angle), sf);
            }
        }

        /// <summary>The point at a distance from the centre, at an angle counter-clockwise from the right.</summary>
        private static PointF PointAt(PointF centre, float distance, float degrees)
        {
            var radians = degrees * Math.PI / 180.0;
            return new PointF(centre.X + (float)(distance * Math.Cos(radians)), centre.Y - (float)(distance * Math.Sin(radians)));
        }
    }
}
