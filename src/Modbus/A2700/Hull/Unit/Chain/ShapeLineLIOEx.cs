/*
 * Maps a chain connection-line state to the pen used to draw that line.
 */
using LanvoNix.Modbus.A2700.Hull.Unit.Chain;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace LanvoNix.Modbus.A2700.Hull.Unit.Chain
{
    /// <summary>
    /// <see cref="ShapeLineLIO"/>에 대한 확장 클래스.
    /// </summary>
    public static class ShapeLineLIOEx
    {
        /// <summary>
        /// 연결선 그리기.
        /// </summary>
        public static Pen ToPen(this ShapeLineLIO it)
        {
            switch (it)
            {
                case ShapeLineLIO.Connect:
                    return new Pen(Color.DeepSkyBlue, 2);

                // Disconnected lines are red and dashed, 3 units on and 2 off, with each unit
                // scaled by the 2-pixel pen width.
                case ShapeLineLIO.Disconnect:
                    Pen pen = new Pen(Color.Red, 2);
                    pen.DashStyle = DashStyle.Custom;
                    pen.DashPattern = new float[] { 3, 2 };
                    return pen;
            }
            // Each call returns a new Pen, which the caller must dispose; any other state gets a
            // thin white pen.
            return new Pen(Color.White);
        }
    }
}
