using System;
using System.Drawing;
using System.Windows.Forms;

using LanvoNix.Modbus.A2700.Hull.Unit.Chain;

namespace LanvoNix.View.A2700.Hull.Common.Chain
{
    /// <summary>
    /// Draws the IO chains of both LMs of the A2700 (H): LM1's in the upper half of the control and
    /// LM2's in the lower half, each as the A2750LM chain view draws one chain.
    /// </summary>
    public class ChainRenderLUnit
    {
        readonly View.A2750LM.Common.Chain.ChainRenderLUnit _lm1 = new View.A2750LM.Common.Chain.ChainRenderLUnit();
        readonly View.A2750LM.Common.Chain.ChainRenderLUnit _lm2 = new View.A2750LM.Common.Chain.ChainRenderLUnit();

        public void ClearData()
        {
            _lm1.ClearData();
            _lm2.ClearData();
        }

        public void SetData(StuffChainLIOWhole r)
        {
            ClearData();
            if (r == null) return;
            if (r.LM1 != null) _lm1.SetData(r.LM1);
            if (r.LM2 != null) _lm2.SetData(r.LM2);
        }

        public void DrawDiagram(Control ctrl, Graphics g)
        {
            Draw(ctrl, g, (c, h) => _lm1.DrawDiagram(c, h), (c, h) => _lm2.DrawDiagram(c, h));
        }

        public void DrawException(Control ctrl, Graphics g)
        {
            Draw(ctrl, g, (c, h) => _lm1.DrawException(c, h), (c, h) => _lm2.DrawException(c, h));
        }

        static void Draw(Control ctrl, Graphics g, Action<Control, Graphics> top, Action<Control, Graphics> bottom)
        {
            var half = Math.Max(1, ctrl.Height / 2);
            using (var area = new Control { Size = new Size(Math.Max(1, ctrl.Width), half) })
            {
                DrawHalf(area, g, top, 0);
                DrawHalf(area, g, bottom, half);
            }
        }

        static void DrawHalf(Control area, Graphics g, Action<Control, Graphics> draw, int y)
        {
            using (var bitmap = new Bitmap(area.Width, area.Height))
            {
                using (var gb = Graphics.FromImage(bitmap))
                    draw(area, gb);
                g.DrawImageUnscaled(bitmap, 0, y);
            }
        }
    }
}
