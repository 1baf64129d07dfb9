/*
 * Computes the drawing geometry for a chain diagram: a main block on the left, modules to its
 * right in two rows filled column by column in a snake order, and legend boxes to the right of the
 * module area. Initialize must run before the legend properties are read, because it fills the
 * stored legend rectangles that those properties shift by LegendOffset. GetRightLinePoints places
 * its connectors with GetRectRightModule, so lines and boxes agree on where module i sits, and
 * each call yields one link of the chain.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace LanvoNix.View.A2750LM.Common.Chain
{
    public static class ChainMakerLUnit
    {
        #region Constants
        /// <summary>
        /// Rows per column: column = Truncate(index / 2) and the slot within the column is index %
        /// 2.
        /// </summary>
        private static readonly double DIV_COLUMN = 2d;
        #endregion

        #region Branch Objects
        /// <summary>
        /// Its left-top corner is the pStart given to every method, and module columns begin
        /// _mainMargin * 2 = 40 right of its 100-wide body, at pStart.X + 140.
        /// </summary>
        private static SizeF _main = new SizeF(100, 86);
        /// <summary>
        /// With _moduleRight's 20, the horizontal pitch between columns is 51 + 20 = 71.
        /// </summary>
        private static SizeF _module = new SizeF(51, 86);
        /// <summary>
        /// Only its width is used, as the gap between columns that the connectors joining
        /// neighbouring columns run through.
        /// </summary>
        private static SizeF _moduleRight = new SizeF(20, 86);
        /// <summary>
        /// Only its height is used: the 40 vertical gap between the two rows, which makes the row
        /// pitch 86 + 40 = 126 and is the length of a straight connector inside a column.
        /// </summary>
        private static SizeF _moduleBottom = new SizeF(51, 40);
        private static float _mainMargin = 20;
        /// <summary>
        /// Distance a connector steps away from a module edge before it turns, and twice this below
        /// the bottom row for the return line.
        /// </summary>
        private static float _connectLineMargin = 15;
        #endregion

        #region LegendRects
        /// <summary>
        /// Legend boxes relative to the diagram origin, filled by Initialize; until it runs they
        /// are empty rectangles.
        /// </summary>
        private static RectangleF _legendGroup1Title,
            _legendGroup2Title,
            _legendGroup1State,
            _legendGroup2State,
            _legendGroup1Connect,
            _legendGroup2Connect;
        /// <summary>
        /// Each LegendGroup getter passes its stored rectangle and this offset to OffsetEx, so
        /// moving the legend needs only a new offset, not another Initialize.
        /// </summary>
        public static PointF LegendOffset { get; set; }
        public static RectangleF LegendGroup1Title { get { return _legendGroup1Title.OffsetEx(LegendOffset.X, LegendOffset.Y); } }
        public static RectangleF LegendGroup2Title { get { return _legendGroup2Title.OffsetEx(LegendOffset.X, LegendOffset.Y); } } 
        public static RectangleF LegendGroup1State { get { return _legendGroup1State.OffsetEx(LegendOffset.X, LegendOffset.Y); } }
        public static RectangleF LegendGroup2State { get { return _legendGroup2State.OffsetEx(LegendOffset.X, LegendOffset.Y); } }
        public static RectangleF LegendGroup1Connect { get { return _legendGroup1Connect.OffsetEx(LegendOffset.X, LegendOffset.Y); } }
        public static RectangleF LegendGroup2Connect { get { return _legendGroup2Connect.OffsetEx(LegendOffset.X, LegendOffset.Y); } }
        #endregion

        #region Sizes
        public static SizeF DefaultSize { get { return new SizeF(898, 627); } }
        #endregion
        #region Methods
        /// <summary>
        /// Places the legend as a two-column grid starting at boundsWidth, the right edge of seven
        /// module columns plus half a module: 100 + 40 + 71 * 7 + 25.5 = 662.5. Group 1 sits at x
        /// 662.5 and group 2 at 726.5; the rows are the title at y 0 (15 high), then the connect
        /// box at 16 and the state box at 43 (25 high each).
        /// </summary>
        public static void Initialize()
        {
            float[] legendPosX = new float[] { 0, 64 };
            float[] legendPosY = new float[] { 0, 16, 43 };
            float boundsWidth = _main.Width + _mainMargin * 2 + ((_module.Width + _moduleRight.Width) * 7) + _module.Width / 2;
            SizeF titleSize = new SizeF(61, 15);
            SizeF connSize = new SizeF(61, 25);
            _legendGroup1Title = new RectangleF(legendPosX[0] + boundsWidth, legendPosY[0], titleSize.Width, titleSize.Height);
            _legendGroup2Title = new RectangleF(legendPosX[1] + boundsWidth, legendPosY[0], titleSize.Width, titleSize.Height);
            _legendGroup1Connect = new RectangleF(legendPosX[0] + boundsWidth, legendPosY[1], connSize.Width, connSize.Height);
            _legendGroup2Connect = new RectangleF(legendPosX[1] + boundsWidth, legendPosY[1], connSize.Width, connSize.Height);
            _legendGroup1State = new RectangleF(legendPosX[0] + boundsWidth, legendPosY[2], connSize.Width, connSize.Height);
            _legendGroup2State = new RectangleF(legendPosX[1] + boundsWidth, legendPosY[2], connSize.Width, connSize.Height);
        }
        public static RectangleF GetRectMain(PointF pStart)
        {
            return new RectangleF(pStart, _main);
        }

        public static RectangleF GetRectRightModule(int index, PointF pStart)
        {
            // For an even column the test is true and the row is index % 2; for an odd column the
            // row is flipped, giving the snake order: index 0 top, 1 bottom, 2 bottom, 3 top, 4
            // top, and so on.
            double y = (Math.Abs((Math.Truncate(index / DIV_COLUMN) + 1) % 2 - 1) < 1) ? index % DIV_COLUMN : Math.Abs(index % DIV_COLUMN - (DIV_COLUMN - 1));
            // Example with pStart (0,0): index 3 is in column 1, so x = 140 + 1 * 71 = 211, and
            // its top row gives y 0; index 2 in the same column gets y 126.
            double x = pStart.X + (_main.Width + _mainMargin * 2) + (Math.Truncate(index / DIV_COLUMN) * (_module.Width + _moduleRight.Width));
            double yy = pStart.Y + (_module.Height + _moduleBottom.Height) * y;
            PointF pModule = new PointF((float)x, (float)yy);
            return new RectangleF(pModule.CeilingEx(), _module);
        }

        /// <summary>
        /// Returns one LineInfo holding one polyline drawn with pen. Index 0 joins the main block
        /// to module 0, 1 to totalCount-1 join module index to module index-1, and totalCount draws
        /// the return line from the main block to the last module. Returns null when index exceeds
        /// totalCount or totalCount is zero; a negative index is not checked.
        /// </summary>
        public static List<LineInfo> GetRightLinePoints(int index, int totalCount, Pen pen, PointF pStart)
        {
            if (index > totalCount || totalCount == 0) return null;

            List<LineInfo> lines = new List<LineInfo>();
            RectangleF rMain = new RectangleF(pStart, _main);
            // For the return line there is no module at index, so the last real module, index - 1,
            // is the target.
            RectangleF mod = (index != totalCount) ?
                GetRectRightModule(index, pStart) :
                GetRectRightModule(index - 1, pStart);

            if (index == 0)
            {
                List<PointF[]> points = new List<PointF[]>();
                // Leaves the main block 5 inside its right edge at 1/5 of its height, then runs to
                // 15 above module 0 and down into its top centre. With pStart (0,0): (95,17.2),
                // (115,17.2), (115,-15), (165.5,-15), (165.5,0).
                PointF p1 = new PointF(rMain.Right - 5, rMain.Top + rMain.Height / 5);
                PointF p2 = new PointF(rMain.Right - 5 + _mainMargin, p1.Y);
                PointF p3 = new PointF(p2.X, mod.Top - _connectLineMargin);
                PointF p4 = new PointF(mod.Left + _module.Width / 2, p3.Y);
                PointF p6 = new PointF(p4.X, mod.Top);
                PointF[] p = new PointF[] { p1, p2, p3, p4, p6 };
                points.Add(p);
                LineInfo info = new LineInfo();
                info.Pen = pen;
                info.Points = points;
                lines.Add(info);
            }
            else if (index == totalCount)
            {
                List<PointF[]> points = new List<PointF[]>();
                // Index 1 is column 0's bottom box; its bottom, 126 + 86 = 212 from pStart, puts
                // the return line at 212 + 30 = 242, below every module.
                RectangleF mod_bottom = GetRectRightModule((int)(DIV_COLUMN - 1d), pStart);
                LineInfo info;
                // True when the last module lies in an even column; the return line then enters it
                // from below at its bottom centre.
                if (Math.Abs((Math.Truncate((index - 1) / DIV_COLUMN) + 1) % DIV_COLUMN - 1) < 1)
                {
                    // Starts at 4/5 of the main block's height, apart from the 1/5 start used by
                    // link 0.
                    PointF p1 = new PointF(rMain.Right - 5, rMain.Top + rMain.Height * 4 / 5);
                    PointF p2 = new PointF(rMain.Right - 5 + _mainMargin, p1.Y);
                    PointF p3 = new PointF(p2.X, mod_bottom.Bottom + (_connectLineMargin * 2));
                    PointF p4 = new PointF(mod.Left + _module.Width / 2, p3.Y);
                    PointF p6 = new PointF(p4.X, mod.Bottom);
                    PointF[] p = new PointF[] { p1, p2, p3, p4, p6 };
                    points.Add(p);
                }
                else
                {
                    // Odd column: the path runs from the main block under all modules, up 15 to
                    // the right of the gap beside the last module, over it and down into its top
                    // centre. With totalCount 4 and pStart (0,0), the target is (211,0,51,86) and
                    // the path is (95,68.8), (115,68.8), (115,242), (297,242), (297,-15),
                    // (236.5,-15), (236.5,0).
                    PointF p6 = new PointF(mod.Left + _module.Width / 2, mod.Top);
                    PointF p5 = new PointF(p6.X, mod.Top - _connectLineMargin);
                    PointF p4 = new PointF(mod.Right + _moduleRight.Width + _connectLineMargin, p5.Y);
                    PointF p3 = new PointF(p4.X, mod_bottom.Bottom + (_connectLineMargin * 2));
                    PointF p1 = new PointF(rMain.Right - 5, rMain.Top + rMain.Height * 4 / 5);
                    PointF p2 = new PointF(rMain.Right - 5 + _mainMargin, p1.Y);
                    PointF p7 = new PointF(p2.X, mod_bottom.Bottom + (_connectLineMargin * 2));
                    PointF[] p = new PointF[] { p1, p2, p7, p3, p4, p5, p6 };
                    points.Add(p);
                }
                info = new LineInfo();
                info.Pen = pen;
                info.Points = points;
                lines.Add(info);
            }
            else
            {
                List<PointF[]> points = new List<PointF[]>();
                LineInfo info;
                // Even column: module index is either the top of a new column, reached from the
                // previous column's top module, or the bottom module under its column partner.
                if (Math.Abs((Math.Truncate(index / DIV_COLUMN) + 1) % DIV_COLUMN - 1) < 1)
                {
                    if ((index % DIV_COLUMN) == 0)
                    {
                        PointF p1 = new PointF(mod.Left + _module.Width / 2, mod.Top);
                        PointF p2 = new PointF(p1.X, mod.Top - _connectLineMargin);
                        // mod.Left - 20 - 25.5 is the centre of the module one column to the left,
                        // since the column pitch is 71 and half a module is 25.5.
                        PointF p3 = new PointF(mod.Left - _moduleRight.Width - _module.Width / 2, p2.Y);
                        PointF p4 = new PointF(p3.X, mod.Top);
                        PointF[] p = new PointF[] { p1, p2, p3, p4 };
                        points.Add(p);
                    }
                    else
                    {
                        PointF p1 = new PointF(mod.Left + _module.Width / 2, mod.Top);
                        // Straight up across the 40 gap to the bottom edge of module index - 1.
                        PointF p2 = new PointF(p1.X, mod.Top - _moduleBottom.Height);
                        PointF[] p = new PointF[] { p1, p2 };
                        points.Add(p);
                    }
                }
                else
                {
                    // Odd column, mirrored: column links run below the bottom edges, because this
                    // column fills bottom first.
                    if ((index % DIV_COLUMN) == 0)
                    {
                        PointF p1 = new PointF(mod.Left + _module.Width / 2, mod.Bottom);
                        PointF p2 = new PointF(p1.X, mod.Bottom + _connectLineMargin);
                        PointF p3 = new PointF(mod.Left - _moduleRight.Width - _module.Width / 2, p2.Y);
                        PointF p4 = new PointF(p3.X, mod.Bottom);
                        PointF[] p = new PointF[] { p1, p2, p3, p4 };
                        points.Add(p);
                    }
                    else
                    {
                        PointF p1 = new PointF(mod.Left + _module.Width / 2, mod.Bottom);
                        // Straight down across the gap to the top edge of module index - 1.
                        PointF p2 = new PointF(p1.X, mod.Bottom + _moduleBottom.Height);
                        PointF[] p = new PointF[] { p1, p2 };
                        points.Add(p);
                    }
                }
                info = new LineInfo();
                info.Pen = pen;
                info.Points = points;
                lines.Add(info);
            }

            return lines;
        }
        #endregion
    }
}
