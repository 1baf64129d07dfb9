/*
 * Computes the screen layout of a chain diagram: a main block, module boxes in a two-row column
 * grid to its right, a right-hand legend grid, and the connecting lines between them. Initialize
 * must run first, because it fills the private legend rectangles that the LegendGroup properties
 * return shifted by LegendOffset. GetRectRightModule places modules column by column in snake
 * order: rows go top-bottom in even columns and bottom-top in odd ones. GetRightLinePoints uses
 * the same placement to build one polyline per call. Index 0 goes from main to module 0, each
 * middle index joins module index to module index - 1, and index == totalCount returns from the
 * last module to main.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using LanvoNix.View.A2500.ModuleChain;

namespace LanvoNix.View.A2700.Hull.Common.Chain
{
    /// <summary>
    /// ChainMaster의 좌우 두 개의 라인으로 구성된 ChainMemberAll.Right.X의 크기를 기본값으로 함.
    /// 두개의 라인중 한 개만 그리려면 Left, Right 개별 메소드 호출.
    /// </summary>
    public static class ChainMakerLUnit
    {
        // 외부 노출용 로컬(Local) 프로퍼티(Property).
        // 다분히 컨트롤(ktbLegendGroup)과 밀접한 관계에 있는 프로퍼티이므로 컨트롤을 위하여 추가적으로 만들어 두었음.
        private static RectangleF _legendGroup1Title, _legendGroup2Title;
        /// <summary>
        /// Until Initialize runs these hold default empty rectangles, so the public properties
        /// return a zero-size rectangle placed at LegendOffset.
        /// </summary>
        private static RectangleF _legendGroup1State, _legendGroup2State;
        private static RectangleF _legendGroup1Connect, _legendGroup2Connect;

        /// <summary>
        /// 연결 정보 설정하는 것이 아니라 이름표 폼의 DataGridView 그리는 그룹 도형의 좌표를 기본값에서 가감하여 증분한 만큼 차이 보정하는 좌표값.
        /// 2592x1944의 사이즈일 때 Chain 로컬 모듈의 LegendX는 가운데를 의미.
        /// </summary>
        public static PointF LegendOffset { get; set; }

        /// <summary>
        /// ChainMaker의 X, Y의 기본적인 크기.
        /// </summary>
        public static SizeF DefaultSize
        {
            get
            {
                return new SizeF(898, 627);
            }
        }

        /// <summary>
        /// "단위" 그룹 영역으로 보정된 출력 좌표값. (LegendOffset 적용한 것임.)
        /// </summary>
        public static RectangleF LegendGroup1Title
        {
            // OffsetEx shifts a copy, so the stored rectangle never moves. A new LegendOffset
            // applies on the next read and offsets never accumulate.
            get { return _legendGroup1Title.OffsetEx(LegendOffset.X, LegendOffset.Y); }
        }

        /// <summary>
        /// "단위" 그룹 영역으로 보정된 출력 좌표값. (LegendOffset 적용한 것임.)
        /// </summary>
        public static RectangleF LegendGroup2Title
        {
            get { return _legendGroup2Title.OffsetEx(LegendOffset.X, LegendOffset.Y); }
        }

        /// <summary>
        /// "상태명" 그룹 영역으로 보정된 출력 좌표값. (LegendOffset 적용한 것임.)
        /// </summary>
        public static RectangleF LegendGroup1State
        {
            get { return _legendGroup1State.OffsetEx(LegendOffset.X, LegendOffset.Y); }
        }

        /// <summary>
        /// "상태명" 그룹 영역으로 보정된 출력 좌표값. (LegendOffset 적용한 것임.)
        /// </summary>
        public static RectangleF LegendGroup2State
        {
            get { return _legendGroup2State.OffsetEx(LegendOffset.X, LegendOffset.Y); }
        }

        /// <summary>
        /// "연결정보" 그룹 영역으로 보정된 출력 좌표값. (LegendOffset 적용한 것임.)
        /// </summary>
        public static RectangleF LegendGroup1Connect
        {
            get { return _legendGroup1Connect.OffsetEx(LegendOffset.X, LegendOffset.Y); }
        }

        /// <summary>
        /// "연결정보" 그룹 영역으로 보정된 출력 좌표값. (LegendOffset 적용한 것임.)
        /// </summary>
        public static RectangleF LegendGroup2Connect
        {
            get { return _legendGroup2Connect.OffsetEx(LegendOffset.X, LegendOffset.Y); }
        }

        /// <summary>
        /// 한 라인(모듈 갯수)을 나누기 위해 몫을 담다. 
        /// </summary>
        private static readonly double DIV_COLUMN = 2;

        /// <summary>
        /// 이해를 돕기 위하여 모듈 크기를 명시하였음.
        /// </summary>
        private static SizeF _main = new SizeF(100f, 86f);
        /// <summary>
        /// Width and height of one module box. Every module rectangle gets this size.
        /// </summary>
        private static SizeF _module = new SizeF(51f, 86f);
        /// <summary>
        /// Only the width is used, as the horizontal gap between module columns, giving a column
        /// pitch of 51 + 20 = 71.
        /// </summary>
        private static SizeF _moduleRight = new SizeF(20f, 86f);
        /// <summary>
        /// Only the height is used, as the vertical gap between the two rows, giving a row pitch of
        /// 86 + 40 = 126.
        /// </summary>
        private static SizeF _moduleBottom = new SizeF(51f, 40f);

        /// <summary>
        /// ChainMain의 여유분 공간.
        /// </summary>
        private static float _mainMargin = 20f;

        /// <summary>
        /// Distance that connection lines run above or below a module before turning, and twice
        /// this below the bottom row for the return line.
        /// </summary>
        private static float _connectLineMargin = 15f;

        /// <summary>
        /// Legend cells form two columns at X offsets 0 and 64 and three rows at tops 0, 16 and 43.
        /// Titles are 15 high; connect and state cells are 25 high.
        /// </summary>
        public static void Initialize()
        {
            float[] local = new[] { 0f, 64f };
            float[] tops = new[] { 0f, 16f, 43f };

            // ChainMaker의 Right Chain (이름표 폼의 gbxChainMem.Right.Right) 그리는 데이터 그룹 X 좌표.
            float rightLegendGroupX = _main.Width + (_mainMargin * 2) + ((_module.Width + _moduleRight.Width) * 7) + (_module.Width / 2);
            SizeF sizeLegendTitle = new SizeF(61, 15);
            SizeF sizeLegendLabel = new SizeF(61, 25);

            // rightLegendGroupX is 100 + 40 + 71 * 7 + 25.5 = 662.5, the centre of an eighth
            // module column. The first legend column spans 662.5 to 723.5 and the second starts at
            // 726.5.
            _legendGroup1Title = new RectangleF(local[0] + rightLegendGroupX, tops[0], sizeLegendTitle.Width, sizeLegendTitle.Height);
            _legendGroup2Title = new RectangleF(local[1] + rightLegendGroupX, tops[0], sizeLegendTitle.Width, sizeLegendTitle.Height);
            
            // The connect row spans Y 16 to 41, directly under the title row and above the state
            // row at 43 to 68.
            _legendGroup1Connect = new RectangleF(local[0] + rightLegendGroupX, tops[1], sizeLegendLabel.Width, sizeLegendLabel.Height);
            _legendGroup2Connect = new RectangleF(local[1] + rightLegendGroupX, tops[1], sizeLegendLabel.Width, sizeLegendLabel.Height);

            _legendGroup1State = new RectangleF(local[0] + rightLegendGroupX, tops[2], sizeLegendLabel.Width, sizeLegendLabel.Height);
            _legendGroup2State = new RectangleF(local[1] + rightLegendGroupX, tops[2], sizeLegendLabel.Width, sizeLegendLabel.Height);
        }

        /// <summary>
        /// Unlike module rectangles, the main rectangle keeps pStart unrounded.
        /// </summary>
        public static RectangleF GetRectMain(PointF pStart)
        {
            return new RectangleF(pStart, _main);
        }

        /// <summary>
        /// Column is Truncate(index / 2). The row is index % 2 in even columns and is flipped in
        /// odd ones, so indices 0,1,2,3,4 land in rows 0,1,1,0,0.
        /// </summary>
        public static RectangleF GetRectRightModule(int index, PointF pStart)
        {
            // 한 줄 index의 계산.
            double div = Math.Abs((Math.Truncate(index / DIV_COLUMN) + 1) % 2 - 1) < 1 ? index % DIV_COLUMN : Math.Abs(index % DIV_COLUMN - (DIV_COLUMN - 1));

            // With pStart (0,0), index 3 is column 1, row 0: x = 140 + 71 = 211, y = 0. Index 2 is
            // column 1, row 1: y = 126.
            double x = pStart.X + (_main.Width + (_mainMargin * 2)) + (Math.Truncate(index / DIV_COLUMN) * (_module.Width + _moduleRight.Width));
            double y = pStart.Y + ((_module.Height + _moduleBottom.Height) * div);
            PointF pt = new PointF((float)x, (float)y);

            // The corner is rounded up to whole pixels, so a fractional pStart moves modules right
            // or down by less than one pixel.
            return new RectangleF(pt.CeilingEx(), _module);
        }

        /// <summary>
        /// 전달 받은 pen으로 연결선을 구성함.
        /// </summary>
        public static List<LineInfo> GetRightLinePoints(int index, int totalCount, Pen pen, PointF pStart)
        {
            // Returns null for an index past totalCount or an empty chain; callers must check for
            // null. Every other path returns exactly one LineInfo holding one point array.
            if (index > totalCount || totalCount == 0)
                return null;

            // index = 모듈의 순서, totalCount = 모듈의 갯수
            // pStart 은 rectMain의 시작점.
            List<LineInfo> lis = new List<LineInfo>();

            // When index equals totalCount no module exists there, so the next line targets module
            // index - 1, the last real one.
            RectangleF rectMain = new RectangleF(pStart, _main);

            // 모듈을 계산해 내는 목표값.
            RectangleF rectModule = (index != totalCount) ? GetRectRightModule(index, pStart) : GetRectRightModule(index - 1, pStart);

            // Outgoing line from main to module 0. With pStart (0,0) it runs (95,17.2) →
            // (115,17.2) → (115,-15) → (165.5,-15) → (165.5,0): out of main at one fifth of its
            // height, then above the module and down onto its top centre.
            if (index == 0)
            {
                List<PointF[]> pts = new List<PointF[]>();

                PointF pm0 = new PointF(rectMain.Right - 5f, rectMain.Top + (rectMain.Height / 5));
                PointF pm1 = new PointF(rectMain.Right - 5f + _mainMargin, pm0.Y);
                PointF pm2 = new PointF(pm1.X, rectModule.Top - _connectLineMargin);
                PointF pm3 = new PointF(rectModule.Left + (_module.Width / 2), pm2.Y);
                PointF pm4 = new PointF(pm3.X, rectModule.Top);
                PointF[] p0 = { pm0, pm1, pm2, pm3, pm4 };
                pts.Add(p0);

                LineInfo li = new LineInfo { Pen = pen, Points = pts };
                lis.Add(li);
            }
            else if (index == totalCount)
            {
                List<PointF[]> pts = new List<PointF[]>();
                // (int)DIV_COLUMN - 1 is module 1, the bottom row of column 0. With pStart (0,0)
                // its bottom is 212, so the return line runs at y 242, below every bottom-row
                // module.
                RectangleF rigthModuleRight = GetRectRightModule((int)DIV_COLUMN - 1, pStart);

                LineInfo li;

                // /2 여야 하므로 %를 사용해서는 안됨.
                if (Math.Abs((Math.Truncate((index - 1) / DIV_COLUMN) + 1) % 2 - 1) < 1)
                {
                    // The last module is in an even column. The line leaves main at four fifths of
                    // its height (68.8), drops to the low run and comes up into the module's
                    // bottom centre.
                    PointF pm0 = new PointF(rectMain.Right - 5f, rectMain.Top + ((rectMain.Height / 5) * 4));
                    PointF pm1 = new PointF(rectMain.Right - 5f + _mainMargin, pm0.Y);
                    PointF pm2 = new PointF(pm1.X, rigthModuleRight.Bottom + (_connectLineMargin * 2));
                    PointF pm3 = new PointF(rectModule.Left + (_module.Width / 2), pm2.Y);
                    PointF pm4 = new PointF(pm3.X, rectModule.Bottom);
                    PointF[] p0 = { pm0, pm1, pm2, pm3, pm4 };
                    pts.Add(p0);

                    li = new LineInfo { Pen = pen, Points = pts };
                    lis.Add(li);
                }
                else
                {
                    // The last module is in an odd column. The line instead leaves the module top,
                    // goes 15 up, then right to 35 past the module's right edge, and down to the
                    // low run.
                    PointF pm0 = new PointF(rectModule.Left + (_module.Width / 2), rectModule.Top);
                    PointF pm1 = new PointF(pm0.X, rectModule.Top - _connectLineMargin);
                    PointF pm2 = new PointF(rectModule.Right + _moduleRight.Width + _connectLineMargin, pm1.Y);
                    PointF pm3 = new PointF(pm2.X, rigthModuleRight.Bottom + (_connectLineMargin * 2));
                    
                    PointF pm4 = new PointF(rectMain.Right - 5f, rectMain.Top + ((rectMain.Height / 5) * 4));
                    PointF pm5 = new PointF(rectMain.Right - 5f + _mainMargin, pm4.Y);
                    PointF pm6 = new PointF(pm5.X, rigthModuleRight.Bottom + (_connectLineMargin * 2));
                    // The points are ordered from main outward, so the path reads main → down →
                    // right → up → left → onto the module top.
                    PointF[] p2 = { pm4, pm5, pm6, pm3, pm2, pm1, pm0 };
                    pts.Add(p2);

                    li = new LineInfo { Pen = pen, Points = pts };
                    lis.Add(li);
                }
            }
            else
            {
                List<PointF[]> pts = new List<PointF[]>();
                LineInfo li;

                // /2 여야 하므로 %를 사용해서는 안됨.
                if (Math.Abs((Math.Truncate(index / DIV_COLUMN) + 1) % 2 - 1) < 1)
                {
                    // Even column, row 0, for example index 4. The line leaves the top centre,
                    // rises 15 and goes left by 20 + 25.5 to the centre of the previous column's
                    // row-0 module (index 3), then drops onto its top.
                    if (index % DIV_COLUMN == 0)
                    {
                        PointF pm0 = new PointF(rectModule.Left + (_module.Width / 2), rectModule.Top);
                        PointF pm1 = new PointF(pm0.X, rectModule.Top - _connectLineMargin);
                        PointF pm2 = new PointF(rectModule.Left - _moduleRight.Width - (_module.Width / 2), pm1.Y);
                        PointF pm3 = new PointF(pm2.X, rectModule.Top);
                        PointF[] p0 = { pm0, pm1, pm2, pm3 };
                        pts.Add(p0); // left, right

                        li = new LineInfo { Pen = pen, Points = pts };
                        lis.Add(li);
                    }
                    else
                    {
                        PointF pm0 = new PointF(rectModule.Left + (_module.Width / 2), rectModule.Top);
                        PointF pm1 = new PointF(pm0.X, rectModule.Top - (_moduleBottom.Height));
                        PointF[] p0 = { pm0, pm1 };
                        pts.Add(p0); // bottom

                        li = new LineInfo { Pen = pen, Points = pts };
                        lis.Add(li);
                    }
                }
                else
                {
                    // Odd column, row 1, for example index 2 at (211,126). The path is (236.5,212)
                    // → (236.5,227) → (165.5,227) → (165.5,212), ending under module 1's bottom
                    // centre.
                    if (index % DIV_COLUMN == 0)
                    {
                        PointF pm0 = new PointF(rectModule.Left + (_module.Width / 2), rectModule.Bottom);
                        PointF pm1 = new PointF(pm0.X, rectModule.Bottom + _connectLineMargin);
                        PointF pm2 = new PointF(rectModule.Left - _moduleRight.Width - (_module.Width / 2), pm1.Y);
                        PointF pm3 = new PointF(pm2.X, rectModule.Bottom);
                        PointF[] p0 = { pm0, pm1, pm2, pm3 };
                        pts.Add(p0); // left, right

                        li = new LineInfo { Pen = pen, Points = pts };
                        lis.Add(li);
                    }
                    else
                    {
                        // Odd column, row 0: the line drops 40 from this module's bottom to the
                        // top of index - 1 in the row below.
                        PointF pm0 = new PointF(rectModule.Left + (_module.Width / 2), rectModule.Bottom);
                        PointF pm1 = new PointF(pm0.X, rectModule.Bottom + (_moduleBottom.Height));
                        PointF[] p0 = { pm0, pm1 };
                        pts.Add(p0); // bottom

                        li = new LineInfo { Pen = pen, Points = pts };
                        lis.Add(li);
                    }
                }
            }

            return lis;
        }
    }

    public static class PointFEx
    {
        /// <summary>
        /// Math.Ceiling per coordinate, so (3.2, -1.5) becomes (4, -1).
        /// </summary>
        public static Point CeilingEx(this PointF it)
        {
            return Point.Ceiling(it);
        }
    }

    public static class RectangleFEx
    {
        /// <summary>
        /// RectangleF is a struct, so the assignment copies it and Offset changes only the copy;
        /// the caller's value is untouched.
        /// </summary>
        public static RectangleF OffsetEx(this RectangleF it, float x, float y)
        {
            var result = it;
            result.Offset(x, y);
            return result;
        }
    }
}
