/*
 * Draws an RSTP ring diagram on a WinForms control and answers mouse hit tests against it. The
 * layout is a 7 by 7 grid centered in the control: the center device sits in cell (3,3), and each
 * side's devices follow a snaking chain of cells generated by DrawLocation.GetNext, skipping the
 * first few generated positions. PaintLayout must run first in every paint pass because it sets
 * the grid size and offset that every cell rectangle uses. Painting also writes each block's
 * HitArea, so HitTest answers against the last painted layout. Consecutive occupied cells are
 * joined by red arrowed lines whose route depends on how the two cells sit relative to each other.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.RstpRing
{
    public class DiagramRenderer
    {
        /// <summary>
        /// The data being drawn; SetData replaces it and ClearData resets it to DataBlock.Empty().
        /// </summary>
        private DataBlock DataBlock { get; set; }

        public DiagramRenderer()
        {
            DataBlock = DataBlock.Empty();
        }

        static int _columnCount = 7; //Side 내 Column의 갯수
        static int _rowCount = 7; //Side 내 Row의 갠수
        static Size _unitSize = new Size(100, 40); //100x40
        /// <summary>
        /// Space around each cell: 8 px left and right, 14 px above and below, so the column pitch
        /// is 100+16 = 116 px and the row pitch is 40+28 = 68 px.
        /// </summary>
        static Padding _unitMargin = new Padding(8, 14, 8, 14);
        /// <summary>
        /// Extra gap added once per cell and removed once from the total; at 0 it has no effect.
        /// </summary>
        static int _unitGrid = 0;
        /// <summary>
        /// Gap in pixels between a cell edge and the end of a connector line.
        /// </summary>
        static int _lineMargin = 2;

        /// <summary>
        /// These two objects are static and shared, and painting writes their Rect, so their
        /// rectangles are overwritten on every paint.
        /// </summary>
        static DrawLocation _centerForLeft = new DrawLocation(3, 3, SideType.Right, FlowType.BottomUp);
        static DrawLocation _centerForRight = new DrawLocation(3, 3, SideType.Left, FlowType.TopDown);
        /// <summary>
        /// Chain start points; the side painters copy them before use, so their own Rect stays
        /// Empty.
        /// </summary>
        static DrawLocation _left = new DrawLocation(3, 3, SideType.Right, FlowType.BottomUp);
        static DrawLocation _right = new DrawLocation(3, 3, SideType.Left, FlowType.TopDown);
        /// <summary>
        /// Each side generates 23 positions, discards the first 3 and keeps 20 for blocks.
        /// </summary>
        static int _maxStacks = 20;
        static int _skipStacks = 3;

        /// <summary>
        /// Full grid size and its top-left corner in the control, set by PaintLayout and read by
        /// every rectangle calculation.
        /// </summary>
        Size _size = new Size();
        Point _offset = new Point();

        /// <summary>
        /// Collects the center and both sides and returns a block whose HitArea, set during the
        /// last paint, contains the point, or null when none does; the search runs as a parallel
        /// query.
        /// </summary>
        public StateBlock HitTest(Point mouseLocation)
        {
            List<StateBlock> l = new List<StateBlock>();
            if (DataBlock.Center != null)
                l.Add(DataBlock.Center);
            l.AddRange(DataBlock.Left);
            l.AddRange(DataBlock.Right);
            StateBlock b = l.AsParallel()
                .WithDegreeOfParallelism(16)
                .Where(f => f.HitArea.Contains(mouseLocation))
                .FirstOrDefault();
            return b;
        }

        public void PaintLayout(Control ctrl, Graphics g)
        {
            //Draw Center    
            _size = new Size(_unitSize.Width * _columnCount + (_unitMargin.Horizontal + _unitGrid) * _columnCount - _unitGrid,
                _unitSize.Height * _rowCount + (_unitMargin.Vertical + _unitGrid) * _rowCount - _unitGrid);
            // Grid size works out to 100*7 + 16*7 = 812 by 40*7 + 28*7 = 476. A 1000-pixel-wide
            // control gives an X offset of (1000-812)/2 = 94; a control smaller than the grid
            // gives a negative offset.
            _offset = new Point((ctrl.Width - _size.Width) / 2, (ctrl.Height - _size.Height) / 2);
            PaintLayout_Center(ctrl, g);
            PaintLayout_SideLeft(ctrl, g);
            PaintLayout_SideRight(ctrl, g);
        }

        private void PaintLayout_Center(Control ctrl, Graphics g)
        {
            DrawLocation centerToShow = _centerForLeft;
            // Center cell at column 3, row 3: left = 300 + 48 + offset.X + 8 = 356 + offset.X, and
            // top = 120 + 84 + offset.Y + 14 = 218 + offset.Y. Width and height are one less than
            // the cell so the outline stays within the 100 by 40 area.
            int l = _unitSize.Width * centerToShow.X + (_unitMargin.Horizontal + _unitGrid) * centerToShow.X + _offset.X + _unitMargin.Left;
            int t = _unitSize.Height * centerToShow.Y + (_unitMargin.Vertical + _unitGrid) * centerToShow.Y + _offset.Y + _unitMargin.Top;
            centerToShow.Rect = new Rectangle(l, t, _unitSize.Width - 1, _unitSize.Height - 1);

            if (DataBlock.Center != null)
            {
                // HitArea is assigned only while drawing; HitTest relies on this.
                DataBlock.Center.HitArea = centerToShow.Rect;
                DataBlock.Center.PaintCenter(g, centerToShow.Rect, ctrl.Font, false, false);

                Rectangle r = centerToShow.Rect;
                // The dashed frame sits 3 px outside the cell on every side.
                r.Inflate(3, 3);
                using (Pen dashedpen = new Pen(SystemColors.ActiveBorder))
                {
                    dashedpen.DashStyle = DashStyle.Custom;
                    dashedpen.DashPattern = new float[] { 3.0f, 2.0f };
                    g.DrawRectangle(dashedpen, r);
                }
                // 1<-Slave 갯수 표시, Master->10 갯수 표시
                int nLeft = DataBlock.Left.Where(f => f.BlockType == DataBlockType.Daldadex).Count();
                int nRight = DataBlock.Right.Where(f => f.BlockType == DataBlockType.Daldadex).Count();
                using (StringFormat left_fmt = new StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
                using (StringFormat right_fmt = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center })
                using (var framebrush = new SolidBrush(DataBlock.Center.ForeColor))
                {
                    // Each count box is _unitMargin.Vertical (28 px) wide, just outside the dashed
                    // frame and spanning its top half. These locals shadow the static _left and
                    // _right fields.
                    Rectangle _left = Rectangle.FromLTRB(r.Left - _unitMargin.Vertical, r.Top, r.Left, (r.Top + r.Bottom) / 2);
                    Rectangle _right = Rectangle.FromLTRB(r.Right, r.Top, r.Right + _unitMargin.Vertical, (r.Top + r.Bottom) / 2);

                    g.DrawString(nLeft.ToString(), ctrl.Font, framebrush, _left, left_fmt);
                    g.DrawString(nRight.ToString(), ctrl.Font, framebrush, _right, right_fmt);
                }

            }
            else
            {
                // Without a center block, only a plain outline marks the middle cell.
                g.DrawRectangle(SystemPens.ActiveBorder, centerToShow.Rect);
            }
        }

        private void PaintLayout_SideLeft(Control ctrl, Graphics g)
        {
            DrawLocation centerToShow = _centerForLeft;
            DrawLocation left1 = new DrawLocation(_left);
            // The result holds 21 locations: index 0 is the center, and index k+1 is where Left[k]
            // is drawn.
            List<DrawLocation> listLocation = left1.GetItems(_columnCount, _maxStacks + _skipStacks).Skip(_skipStacks).ToList();
            listLocation.Insert(0, centerToShow);
            // Each rectangle depends only on its own X and Y, so they are filled in parallel with
            // the same pitch formula as the center cell.
            listLocation.AsParallel()
                .WithDegreeOfParallelism(16)
                .ForAll(curr =>
                {
                    int l = _unitSize.Width * curr.X + (_unitMargin.Horizontal + _unitGrid) * curr.X + _offset.X + _unitMargin.Left;
                    int t = _unitSize.Height * curr.Y + (_unitMargin.Vertical + _unitGrid) * curr.Y + _offset.Y + _unitMargin.Top;
                    curr.Rect = new Rectangle(l, t, _unitSize.Width - 1, _unitSize.Height - 1);
                });
            PaintLayout_SideCommon(g, ctrl.Font, centerToShow, listLocation, this.DataBlock.Left, this.DataBlock.HasRing);
        }

        private void PaintLayout_SideRight(Control ctrl, Graphics g)
        {
            // The right side uses _centerForRight, whose Rect is computed only here and not in
            // PaintLayout_Center.
            DrawLocation centerToShow = _centerForRight;
            DrawLocation right1 = new DrawLocation(_right);
            List<DrawLocation> listLocation = right1.GetItems(_columnCount, _maxStacks + _skipStacks).Skip(_skipStacks).ToList();
            listLocation.Insert(0, centerToShow);
            listLocation.AsParallel()
                .WithDegreeOfParallelism(16)
                .ForAll(curr =>
                {
                    int l = _unitSize.Width * curr.X + (_unitMargin.Horizontal + _unitGrid) * curr.X + _offset.X + _unitMargin.Left;
                    int t = _unitSize.Height * curr.Y + (_unitMargin.Vertical + _unitGrid) * curr.Y + _offset.Y + _unitMargin.Top;
                    curr.Rect = new Rectangle(l, t, _unitSize.Width - 1, _unitSize.Height - 1);
                });
            PaintLayout_SideCommon(g, ctrl.Font, centerToShow, listLocation, this.DataBlock.Right, this.DataBlock.HasRing);
        }

        /// <summary>
        /// Location i shows listBlock[i-1], so the center at index 0 is never redrawn here, and
        /// locations past the last block are hatched as empty slots. A connector runs from location
        /// i to i+1 only when listBlock[i] exists, so lines never lead into an empty slot.
        /// </summary>
        private void PaintLayout_SideCommon(Graphics g, Font font, DrawLocation centerLoc, List<DrawLocation> listLoc, List<StateBlock> listBlock, bool hasRing)
        {
            using (Pen pen = new Pen(Color.Red, 1.0f))
            {
                using (GraphicsPath arrowpath = new GraphicsPath())
                {
                    using (var b = new HatchBrush(HatchStyle.LightDownwardDiagonal, Color.SkyBlue, Color.White))
                    {
                        // The end cap is a V of two strokes from the tip at (0,0) to (±2.598,
                        // -4.5), about 5.2 units long and 60° apart, which turns every connector
                        // into an arrow.
                        arrowpath.AddLine(0, 0, 2.598f, -4.5f);
                        arrowpath.AddLine(0, 0, -2.598f, -4.5f);
                        pen.CustomEndCap = new System.Drawing.Drawing2D.CustomLineCap(null, arrowpath);
                        var lastBlock = listBlock.LastOrDefault();
                        for (int i = 0; i < listLoc.Count; i++)
                        {
                            // ElementAtOrDefault returns null for i = 0 and for positions past the
                            // end of listBlock, and that null selects the empty-slot branch.
                            var prevBlock = listBlock.ElementAtOrDefault(i - 1);
                            g.SmoothingMode = SmoothingMode.Default;
                            g.InterpolationMode = InterpolationMode.Default;
                            //진행 도형 그리기
                            DrawLocation curr = listLoc.ElementAtOrDefault(i);
                            if (curr != null && curr != centerLoc)
                            {
                                if (prevBlock != null)
                                {
                                    prevBlock.HitArea = curr.Rect;
                                    // Only the last block of a side is flagged, and only when the
                                    // data has a ring.
                                    var isMasterLocal = hasRing
                                        && lastBlock != null && lastBlock == prevBlock;
                                    prevBlock.PaintCenter(g, curr.Rect, font, curr.Head == SideType.Right, isMasterLocal);
                                }
                                else
                                {
                                    Rectangle curr_rect = curr.Rect;
                                    // Rect is one pixel short of the cell; widening it by one
                                    // makes the fill cover the full 100 by 40 area.
                                    curr_rect.Width += 1;
                                    curr_rect.Height += 1;
                                    g.FillRectangle(b, curr_rect);
                                }
                            }
                            // Shapes are drawn in default quality and lines anti-aliased. The
                            // modes switch per item and are reset after the loop, leaving the
                            // caller's Graphics in default mode.
                            g.SmoothingMode = SmoothingMode.AntiAlias;
                            g.InterpolationMode = InterpolationMode.Bicubic;
                            //다음 도형으로 이어지는 선 그리기
                            DrawLocation next = listLoc.ElementAtOrDefault(i + 1);
                            if (next != null)
                            {
                                StateBlock prevStBlock = listBlock.ElementAtOrDefault(i);
                                if (prevStBlock == null)
                                    continue;
                                // Same Head, moving the way the Head points (leftward for Right,
                                // rightward for Left), is a step along a row: a straight line in
                                // the same row, otherwise an elbow. Same Head against that
                                // direction uses Case5. A change of Head uses Case4 for the same
                                // row, Case2 for the same column and Case3 otherwise.
                                if (curr.Head == next.Head)
                                {
                                    if ((curr.Head == SideType.Left && curr.X < next.X) ||
                                        (curr.Head == SideType.Right && curr.X > next.X))
                                    {
                                        if (curr.Y == next.Y)
                                        {
                                            g.DrawLines(pen, GetPointCase1(curr, next));
                                        }
                                        else
                                        {
                                            g.DrawLines(pen, GetPointCase2(curr, next));
                                        }
                                    }
                                    else
                                    {
                                        g.DrawLines(pen, GetPointCase5(curr, next));
                                    }
                                }
                                else
                                {
                                    if (curr.Y == next.Y)
                                    {
                                        g.DrawLines(pen, GetPointCase4(curr, next));
                                    }
                                    else if (curr.X == next.X)
                                    {
                                        g.DrawLines(pen, GetPointCase2(curr, next));
                                    }
                                    else
                                    {
                                        g.DrawLines(pen, GetPointCase3(curr, next));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            g.SmoothingMode = SmoothingMode.Default;
            g.InterpolationMode = InterpolationMode.Default;
        }

        private Point[] GetPointCase1(DrawLocation curr, DrawLocation next)
        {
            // Every case uses these endpoints, 2 px outside the cell at its vertical middle. Curr
            // is left from its left edge when its Head is Right, otherwise from its right edge.
            // Next is entered at its left edge when its Head is Left, otherwise at its right edge.
            // Case1 joins them with one segment.
            Point pt_curr = new Point(curr.Head == SideType.Right ? curr.Rect.Left - _lineMargin : curr.Rect.Right + _lineMargin,
                                      curr.Rect.Top + curr.Rect.Height / 2);
            Point pt_next = new Point(next.Head == SideType.Left ? next.Rect.Left - _lineMargin : next.Rect.Right + _lineMargin,
                                      next.Rect.Top + next.Rect.Height / 2);
            return new Point[] { pt_curr, pt_next };
        }

        private Point[] GetPointCase2(DrawLocation curr, DrawLocation next)
        {
            Point pt_curr = new Point(curr.Head == SideType.Right ? curr.Rect.Left - _lineMargin : curr.Rect.Right + _lineMargin,
                                      curr.Rect.Top + curr.Rect.Height / 2);
            Point pt_next = new Point(next.Head == SideType.Left ? next.Rect.Left - _lineMargin : next.Rect.Right + _lineMargin,
                                      next.Rect.Top + next.Rect.Height / 2);
            Point pt_m1 = pt_curr;
            // Three-segment elbow: the vertical leg runs at next's entry X shifted by
            // (int)next.Head times half the horizontal margin (8 px), and pt_m1 is forced onto
            // that X.
            pt_m1.Offset(((int)curr.Head) * -1 * _unitMargin.Horizontal / 2, 0);
            Point pt_m2 = pt_next;
            pt_m2.Offset(((int)next.Head) * 1 * _unitMargin.Horizontal / 2, 0);
            pt_m1.X = pt_m2.X;
            return new Point[] { pt_curr, pt_m1, pt_m2, pt_next };
        }

        private Point[] GetPointCase3(DrawLocation curr, DrawLocation next)
        {
            Point pt_curr = new Point(curr.Head == SideType.Right ? curr.Rect.Left - _lineMargin : curr.Rect.Right + _lineMargin,
                                      curr.Rect.Top + curr.Rect.Height / 2);
            Point pt_next = new Point(next.Head == SideType.Left ? next.Rect.Left - _lineMargin : next.Rect.Right + _lineMargin,
                                      next.Rect.Top + next.Rect.Height / 2);
            Point pt_m1 = pt_curr;
            pt_m1.Offset(((int)next.Head) * 1 * _unitMargin.Horizontal / 2, 0);
            Point pt_m2 = pt_next;
            pt_m2.Offset(((int)next.Head) * 1 * _unitMargin.Horizontal / 2, 0);
            // Both bends are pushed toward next's Head side by (int)next.Head times 8 px. The
            // vertical leg then takes whichever X lies farther out on that side (smaller for Left,
            // larger for Right), so it lies beyond both endpoints.
            if (next.Head == SideType.Left)
            {
                if (pt_m1.X < pt_m2.X)
                    pt_m2.X = pt_m1.X;
                else
                    pt_m1.X = pt_m2.X;
            }
            else
            {
                if (pt_m1.X > pt_m2.X)
                    pt_m2.X = pt_m1.X;
                else
                    pt_m1.X = pt_m2.X;
            }
            return new Point[] { pt_curr, pt_m1, pt_m2, pt_next };
        }

        private Point[] GetPointCase4(DrawLocation curr, DrawLocation next)
        {
            Point pt_curr = new Point(curr.Head == SideType.Right ? curr.Rect.Left - _lineMargin : curr.Rect.Right + _lineMargin,
                                      curr.Rect.Top + curr.Rect.Height / 2);
            Point pt_next = new Point(next.Head == SideType.Left ? next.Rect.Left - _lineMargin : next.Rect.Right + _lineMargin,
                                      next.Rect.Top + next.Rect.Height / 2);
            Point pt_m1 = pt_curr;
            pt_m1.Offset(((int)curr.Head) * -1 * _unitMargin.Horizontal / 2, 0);
            Point pt_m2 = pt_next;
            pt_m2.Offset(((int)next.Head) * 1 * _unitMargin.Horizontal / 2, 0);
            Point pt_m3 = pt_m1;
            // Six-point detour: step sideways out of each cell, move vertically by (int)Flow times
            // half a row pitch ((40+28)/2 = 34 px), then join the two with a level leg in the gap
            // between rows, since pt_m3 takes pt_m4's Y.
            pt_m3.Offset(0, ((int)curr.Flow) * 1 * (_unitSize.Height + _unitMargin.Vertical) / 2);
            Point pt_m4 = pt_m2;
            pt_m4.Offset(0, ((int)next.Flow) * 1 * (_unitSize.Height + _unitMargin.Vertical) / 2);
            pt_m3.Y = pt_m4.Y;
            return new Point[] { pt_curr, pt_m1, pt_m3, pt_m4, pt_m2, pt_next };
        }

        private Point[] GetPointCase5(DrawLocation curr, DrawLocation next)
        {
            Point pt_curr = new Point(curr.Head == SideType.Right ? curr.Rect.Left - _lineMargin : curr.Rect.Right + _lineMargin,
                                      curr.Rect.Top + curr.Rect.Height / 2);
            Point pt_next = new Point(next.Head == SideType.Left ? next.Rect.Left - _lineMargin : next.Rect.Right + _lineMargin,
                                      next.Rect.Top + next.Rect.Height / 2);
            Point pt_m1 = pt_curr;
            pt_m1.Offset(((int)curr.Head) * -1 * _unitMargin.Horizontal / 2, 0);
            Point pt_m2 = pt_next;
            pt_m2.Offset(((int)next.Head) * 1 * _unitMargin.Horizontal / 2, 0);
            Point pt_m3 = pt_m1;
            Point pt_m4 = pt_m2;

            // The vertical direction comes from relative height: if curr's bend is above next's
            // (smaller Y), it moves down 34 px and next's moves up 34 px, otherwise the reverse.
            // The level leg then lies half a row pitch from next, toward curr.
            if (pt_m3.Y < pt_m4.Y)
            {
                pt_m3.Offset(0, 1 * (_unitSize.Height + _unitMargin.Vertical) / 2);
                pt_m4.Offset(0, -1 * (_unitSize.Height + _unitMargin.Vertical) / 2);
            }
            else
            {
                pt_m3.Offset(0, -1 * (_unitSize.Height + _unitMargin.Vertical) / 2);
                pt_m4.Offset(0, +1 * (_unitSize.Height + _unitMargin.Vertical) / 2);
            }
            pt_m3.Y = pt_m4.Y;
            return new Point[] { pt_curr, pt_m1, pt_m3, pt_m4, pt_m2, pt_next };
        }

        public void ClearData()
        {
            DataBlock = DataBlock.Empty();
        }

        public void SetData(DataBlock r)
        {
            // The reference is stored as given; the next paint writes HitArea into these blocks.
            DataBlock = r;
        }

    }

    /// <summary>
    /// A grid position plus the direction a chain travels through it: Head sets the horizontal step
    /// and Flow sets the vertical step when a row runs out. The renderer fills in Rect.
    /// </summary>
    public class DrawLocation
    {
        public int X
        {
            get;
            set;
        }

        public int Y
        {
            get;
            set;
        }

        public SideType Head
        {
            get;
            set;
        }

        public FlowType Flow
        {
            get;
            set;
        }

        public Rectangle Rect
        {
            get;
            set;
        }

        public DrawLocation() : this(0, 0, SideType.Left, FlowType.TopDown) { }

        public DrawLocation(Point pt, SideType side, FlowType flow) : this(pt.X, pt.Y, side, flow) { }

        /// <summary>
        /// Copies position and directions only; Rect starts as Empty.
        /// </summary>
        public DrawLocation(DrawLocation src) : this(src.X, src.Y, src.Head, src.Flow) { }

        public DrawLocation(int x, int y, SideType side, FlowType flow)
        {
            this.X = x;
            this.Y = y;
            this.Head = side;
            this.Flow = flow;
            this.Rect = Rectangle.Empty;
        }

        /// <summary>
        /// Moves one column by the negated integer value of Head. If that leaves columns 0 to
        /// maxColumnCount-1, it stays in the same column, moves rows by (int)Flow and flips Head,
        /// so repeated calls snake back and forth across the rows. The row index is never
        /// bounds-checked.
        /// </summary>
        public DrawLocation GetNext(int maxColumnCount)
        {
            int nextX = X + ((int)Head * -1);
            if ((0 <= nextX && nextX <= (maxColumnCount - 1)))
            {
                return new DrawLocation(nextX, Y, Head, Flow);
            }
            else
            {
                int nextY = Y + (int)Flow;
                SideType nextSide = (Head == SideType.Left) ? SideType.Right : SideType.Left;
                return new DrawLocation(X, nextY, nextSide, Flow);
            }
        }

        /// <summary>
        /// Lazily yields repeatCount successive positions, not including the start. Each is a new
        /// object from GetNext, so setting one item's Rect leaves the others unchanged.
        /// </summary>
        public IEnumerable<DrawLocation> GetItems(int maxColumnCount, int repeatCount)
        {
            DrawLocation curr = this;
            for (int i = 0; i < repeatCount; i++)
            {
                curr = curr.GetNext(maxColumnCount);
                yield return curr;
            }
        }

    }
}
