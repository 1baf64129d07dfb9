/*
 * Computes the pixel layout for a main box in the middle, chains of 50x50 module boxes to its left
 * and right, and a small legend grid. GetRectLeftModule and GetRectRightModule put module indices
 * into columns of five that run alternately downward and upward. Every line method builds its
 * polylines from those rectangles and GetRectMain, so each call in one drawing must get the same
 * center point. GetLeftLinePoints2 and GetRightLinePoints2 also choose a solid or dashed pen for
 * each line and latch at most one mark rectangle per side into static fields. Initialize clears
 * those marks and lays out the legend rectangles, so it belongs before each drawing pass. All
 * state is static and shared by every caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace LanvoNix.View.A2500.ModuleChain
{
    /// <summary>
    /// Holds no instance state: the mark rectangles, their latch flags and the legend layout are
    /// static fields, so one drawing pass affects what the next one reads until Initialize runs
    /// again.
    /// </summary>
    public static class ModuleChainPositionMaker
    {

        #region 멤버변수
        /// <summary>
        /// Number of modules in one column. It is a double, so index / DIV_COLUMN is a floating
        /// division that Math.Truncate turns into the column number, and index % DIV_COLUMN is a
        /// double compared against 0. Example: index 7 gives column 1 and position 2.
        /// </summary>
        private static readonly double DIV_COLUMN = 5;
        /// <summary>
        /// Horizontal shift applied only to marks on the port lines from the main box (index 0 and
        /// the last index). The left side shifts by -7 and the right side by +7; marks on chain
        /// links between modules are not shifted.
        /// </summary>
        private static readonly float OFFSET_X_ENDPOINT = 7f;
        /// <summary>
        /// Size of the main box. Port A lines leave its side at 1/5 of its height (17.6 px down)
        /// and port B lines at 4/5 (70.4 px down), so the two lines never share a y.
        /// </summary>
        private static SizeF _main = new SizeF(102, 88);
        /// <summary>
        /// The column pitch is this width plus _moduleRight.Width (50 + 25 = 75). The row pitch is
        /// this height plus _moduleBottom.Height (50 + 40 = 90).
        /// </summary>
        private static SizeF _module = new SizeF(50, 50);
        /// <summary>
        /// Only its width (25) is used. It is the horizontal gap between neighbouring columns, so a
        /// column change reaches the neighbour's center at Right + 25 + 25.
        /// </summary>
        private static SizeF _moduleRight = new SizeF(25, 50);
        /// <summary>
        /// Only its height (40) is used. It is the vertical gap between rows, and it is the exact
        /// length of a chain link between two modules in the same column.
        /// </summary>
        private static SizeF _moduleBottom = new SizeF(50, 40);
        /// <summary>
        /// Only its height is read. 120 is the top y of the main box and of the first module row,
        /// so the layout ignores the control's own top.
        /// </summary>
        private static SizeF _spaceHeader = new SizeF(978, 120);
        private static SizeF _spaceFooter = new SizeF(978, 97);
        /// <summary>
        /// Length of the horizontal stub out of the main box. It also sets the gap to the first
        /// column: 15 on the left (plus the 25 column gap) and 15 * 2 on the right.
        /// </summary>
        private static float _mainMargin = 15;
        /// <summary>
        /// Used only in the total width methods, as padding at each outer edge.
        /// </summary>
        private static float _boardMargin = 15;
        /// <summary>
        /// Clearance where a line turns above or below a module. Return lines run at twice this (30
        /// px) below the lowest row so they pass under every column.
        /// </summary>
        private static float _connectLineMargin = 15;

        /// <summary>
        /// Legend rectangles are laid out from a zero origin by Initialize. Until it runs they are
        /// empty rectangles, and the public getters shift them by LegendOffset.
        /// </summary>
        private static RectangleF _legendGroup1Title = new RectangleF();
        private static RectangleF _legendGroup2Title = new RectangleF();
        private static RectangleF _legendStateTitle = new RectangleF();
        private static RectangleF _legendConnectTitle = new RectangleF();
        private static RectangleF _legendDisconnectTitle = new RectangleF();
        private static RectangleF _legendConflictTitle = new RectangleF();
        private static RectangleF _legendGroup1State = new RectangleF();
        private static RectangleF _legendGroup2State = new RectangleF();
        private static RectangleF _legendGroup1Connect = new RectangleF();
        private static RectangleF _legendGroup2Connect = new RectangleF();
        private static RectangleF _legendGroup1Disconnect = new RectangleF();
        private static RectangleF _legendGroup2Disconnect = new RectangleF();
        private static RectangleF _legendGroup1Conflict = new RectangleF();
        private static RectangleF _legendGroup2Conflict = new RectangleF();
        private static RectangleF _legendRJ1Connect = new RectangleF();
        private static RectangleF _legendRJ2Connect = new RectangleF();
        private static RectangleF _legendRJ3Connect = new RectangleF();
        private static RectangleF _legendRJ4Connect = new RectangleF();
        private static RectangleF _legendRJ1Disconnect = new RectangleF();
        private static RectangleF _legendRJ2Disconnect = new RectangleF();
        private static RectangleF _legendRJ3Disconnect = new RectangleF();
        private static RectangleF _legendRJ4Disconnect = new RectangleF();
        private static RectangleF _legendRJ1Conflict = new RectangleF();
        private static RectangleF _legendRJ2Conflict = new RectangleF();
        private static RectangleF _legendRJ3Conflict = new RectangleF();
        private static RectangleF _legendRJ4Conflict = new RectangleF();
        /// <summary>
        /// Mark rectangle for the left chain. Only GetLeftLinePoints2 writes it, and only while
        /// IsValidLeftBrokenMark is false. Initialize clears it. Because it is a field, calling
        /// Offset on it changes the stored value in place.
        /// </summary>
        private static RectangleF _leftBrokenMark = new RectangleF();
        private static RectangleF _rightBrokenMark = new RectangleF();
        #endregion

        #region property
        
		/// <summary>
		/// Origin of the legend grid. It is read on every legend getter call, so changing it moves
		/// every legend rectangle without calling Initialize again.
		/// </summary>
		public static PointF LegendOffset { get; set; }  

        /// <summary>
        /// A new SizeF is built on each read. Its width 978 matches the width of _spaceHeader.
        /// </summary>
        public static SizeF DefaultSize
        {
            get { return new SizeF(978, 627); }
        }
        /// <summary>
        /// Each legend getter passes its zero-origin rectangle and LegendOffset's X and Y to
        /// RectangleFEx.OffsetEx, so the stored field itself never changes.
        /// </summary>
        public static RectangleF LegendGroup1Title
        {
            get { return RectangleFEx.OffsetEx(_legendGroup1Title, LegendOffset.X, LegendOffset.Y); }
        }
        public static RectangleF LegendGroup2Title
        {
            get { return RectangleFEx.OffsetEx(_legendGroup2Title, LegendOffset.X, LegendOffset.Y); }
        }
        public static RectangleF LegendStateTitle
        {
            get { return RectangleFEx.OffsetEx(_legendStateTitle, LegendOffset.X, LegendOffset.Y); }
        }
        public static RectangleF LegendConnectTitle
        {
            get { return RectangleFEx.OffsetEx(_legendConnectTitle, LegendOffset.X, LegendOffset.Y); }
        }
        public static RectangleF LegendDisconnectTitle
        {
            get { return RectangleFEx.OffsetEx(_legendDisconnectTitle, LegendOffset.X, LegendOffset.Y); }
        }
        public static RectangleF LegendConflictTitle
        {
            get { return RectangleFEx.OffsetEx(_legendConflictTitle, LegendOffset.X, LegendOffset.Y); }
        }
        public static RectangleF LegendGroup1State
        {
            get { return RectangleFEx.OffsetEx(_legendGroup1State, LegendOffset.X, LegendOffset.Y); }
        }
        public static RectangleF LegendGroup2State
        {
            get { return RectangleFEx.OffsetEx(_legendGroup2State, LegendOffset.X, LegendOffset.Y); }
        }
        public static RectangleF LegendGroup1Connect
        {
            get { return RectangleFEx.OffsetEx(_legendGroup1Connect, LegendOffset.X, LegendOffset.Y); }
        }
        public static RectangleF LegendGroup2Connect
        {
            get { return RectangleFEx.OffsetEx(_legendGroup2Connect, LegendOffset.X, LegendOffset.Y); }
        }
        public static RectangleF LegendGroup1Disconnect
        {
            get { return RectangleFEx.OffsetEx(_legendGroup1Disconnect, LegendOffset.X, LegendOffset.Y); }
        }
        public static RectangleF LegendGroup2Disconnect
        {
            get { return RectangleFEx.OffsetEx(_legendGroup2Disconnect, LegendOffset.X, LegendOffset.Y); }
        }
        public static RectangleF LegendGroup1Conflict
        {
            get { return RectangleFEx.OffsetEx(_legendGroup1Conflict, LegendOffset.X, LegendOffset.Y); }
        }
        public static RectangleF LegendGroup2Conflict
        {
            get { return RectangleFEx.OffsetEx(_legendGroup2Conflict, LegendOffset.X, LegendOffset.Y); }
        }
        public static RectangleF LegendRJ1Connect
        {
            get { return RectangleFEx.OffsetEx(_legendRJ1Connect, LegendOffset.X, LegendOffset.Y); }
        }
        public static RectangleF LegendRJ2Connect
        {
            get { return RectangleFEx.OffsetEx(_legendRJ2Connect, LegendOffset.X, LegendOffset.Y); }
        }
        public static RectangleF LegendRJ3Connect
        {
            get { return RectangleFEx.OffsetEx(_legendRJ3Connect, LegendOffset.X, LegendOffset.Y); }
        }
        public static RectangleF LegendRJ4Connect
        {
            get { return RectangleFEx.OffsetEx(_legendRJ4Connect, LegendOffset.X, LegendOffset.Y); }
        }
        public static RectangleF LegendRJ1Disconnect
        {
            get { return RectangleFEx.OffsetEx(_legendRJ1Disconnect, LegendOffset.X, LegendOffset.Y); }
        }
        public static RectangleF LegendRJ2Disconnect
        {
            get { return RectangleFEx.OffsetEx(_legendRJ2Disconnect, LegendOffset.X, LegendOffset.Y); }
        }
        public static RectangleF LegendRJ3Disconnect
        {
            get { return RectangleFEx.OffsetEx(_legendRJ3Disconnect, LegendOffset.X, LegendOffset.Y); }
        }
        public static RectangleF LegendRJ4Disconnect
        {
            get { return RectangleFEx.OffsetEx(_legendRJ4Disconnect, LegendOffset.X, LegendOffset.Y); }
        }
        public static RectangleF LegendRJ1Conflict
        {
            get { return RectangleFEx.OffsetEx(_legendRJ1Conflict, LegendOffset.X, LegendOffset.Y); }
        }
        public static RectangleF LegendRJ2Conflict
        {
            get { return RectangleFEx.OffsetEx(_legendRJ2Conflict, LegendOffset.X, LegendOffset.Y); }
        }
        public static RectangleF LegendRJ3Conflict
        {
            get { return RectangleFEx.OffsetEx(_legendRJ3Conflict, LegendOffset.X, LegendOffset.Y); }
        }
        public static RectangleF LegendRJ4Conflict
        {
            get { return RectangleFEx.OffsetEx(_legendRJ4Conflict, LegendOffset.X, LegendOffset.Y); }
        }
        /// <summary>
        /// Unlike the legend getters, this one applies no LegendOffset: the mark is already in the
        /// same coordinates as the module rectangles. RectangleF is a struct, so callers get a copy
        /// and cannot change the stored mark through it.
        /// </summary>
        public static RectangleF LeftBrokenMark
        {
            get
            {
                return _leftBrokenMark;
            }
        }
        public static RectangleF RightBrokenMark
        {
            get
            {
                return _rightBrokenMark;
            }
        }
        /// <summary>
        /// Latch flags. The first line method to record a mark for a side sets its flag, and later
        /// calls leave that mark alone. They are public setters, so a caller can also clear or
        /// force them. Initialize sets both to false.
        /// </summary>
        public static bool IsValidLeftBrokenMark { get; set; }
        public static bool IsValidRightBrokenMark { get; set; }


        #endregion
        #region method
        /// <summary>
        /// Resets both mark rectangles and their latches, then places every legend rectangle on a
        /// 4-column by 8-row grid of fixed offsets. It needs to run before a line-drawing pass,
        /// because it is the only place that clears the stored marks.
        /// </summary>
        public static void Initialize()
        {
            // Column starts. 0 and 54 start the two 51-wide group cells, which leaves a 3 px gap
            // (0..51 and 54..105). 26 and 80 start the second 25-wide cell inside each group, so
            // four 25-wide cells fill the same 105 px span.
            float[] col = new float[4] {
                0, 26, 54, 80 };

            // Rows come in pairs: a 15-high title row, then a 25-high content row 16 px lower.
            // Each pair starts 46 px after the previous one (0, 46, 92, 138).
            float[] row = new float[8] {
                0, 16, 46, 62, 92, 108, 138, 154 };

            SizeF size51x15 = new SizeF(51, 15);
            SizeF size105x15 = new SizeF(105, 15);
            SizeF size51x25 = new SizeF(51, 25);
            SizeF size25x25 = new SizeF(25, 25);

            // The marks are cleared together with their latch flags. Otherwise the next pass's
            // GetLeftLinePoints2 or GetRightLinePoints2 would keep the previous pass's mark.
            _leftBrokenMark = new RectangleF();
            _rightBrokenMark = new RectangleF();
            IsValidLeftBrokenMark = false;
            IsValidRightBrokenMark = false;

            _legendGroup1Title = new RectangleF(col[0], row[0], size51x15.Width, size51x15.Height);
            _legendGroup2Title = new RectangleF(col[2], row[0], size51x15.Width, size51x15.Height);

            _legendGroup1State = new RectangleF(col[0], row[1], size51x25.Width, size51x25.Height);
            _legendGroup2State = new RectangleF(col[2], row[1], size51x25.Width, size51x25.Height);

            // The state title and the connect title get the identical rectangle (col 0, row 2), so
            // both sit in the same place.
            _legendStateTitle = new RectangleF(col[0], row[2], size105x15.Width, size105x15.Height);
            _legendConnectTitle = new RectangleF(col[0], row[2], size105x15.Width, size105x15.Height);
            _legendDisconnectTitle = new RectangleF(col[0], row[4], size105x15.Width, size105x15.Height);
            _legendConflictTitle = new RectangleF(col[0], row[6], size105x15.Width, size105x15.Height);

            // Group content cells are 51 wide and span two 25-wide slots, so they share rows 3, 5
            // and 7 with the RJ cells below.
            _legendGroup1Connect = new RectangleF(col[0], row[3], size51x25.Width, size51x25.Height);
            _legendGroup2Connect = new RectangleF(col[2], row[3], size51x25.Width, size51x25.Height);
            _legendGroup1Disconnect = new RectangleF(col[0], row[5], size51x25.Width, size51x25.Height);
            _legendGroup2Disconnect = new RectangleF(col[2], row[5], size51x25.Width, size51x25.Height);
            _legendGroup1Conflict = new RectangleF(col[0], row[7], size51x25.Width, size51x25.Height);
            _legendGroup2Conflict = new RectangleF(col[2], row[7], size51x25.Width, size51x25.Height);

            // RJ1 and RJ2 fall inside the width of group 1 (0..51), and RJ3 and RJ4 inside group 2
            // (54..105). Each uses the same rows as the matching group cell.
            _legendRJ1Connect = new RectangleF(col[0], row[3], size25x25.Width, size25x25.Height);
            _legendRJ2Connect = new RectangleF(col[1], row[3], size25x25.Width, size25x25.Height);
            _legendRJ3Connect = new RectangleF(col[2], row[3], size25x25.Width, size25x25.Height);
            _legendRJ4Connect = new RectangleF(col[3], row[3], size25x25.Width, size25x25.Height);

            _legendRJ1Disconnect = new RectangleF(col[0], row[5], size25x25.Width, size25x25.Height);
            _legendRJ2Disconnect = new RectangleF(col[1], row[5], size25x25.Width, size25x25.Height);
            _legendRJ3Disconnect = new RectangleF(col[2], row[5], size25x25.Width, size25x25.Height);
            _legendRJ4Disconnect = new RectangleF(col[3], row[5], size25x25.Width, size25x25.Height);

            _legendRJ1Conflict = new RectangleF(col[0], row[7], size25x25.Width, size25x25.Height);
            _legendRJ2Conflict = new RectangleF(col[1], row[7], size25x25.Width, size25x25.Height);
            _legendRJ3Conflict = new RectangleF(col[2], row[7], size25x25.Width, size25x25.Height);
            _legendRJ4Conflict = new RectangleF(col[3], row[7], size25x25.Width, size25x25.Height);

        }

        /// <summary>
        /// Returns the width a layout needs for leftCount and rightCount modules. Both counts are
        /// passed to the rectangle methods as an index, and center (0,0) makes the X of the
        /// returned rectangle the distance from the center. Example: leftCount 3 gives X -141, so
        /// leftWidth = 15 + 30 + 141 = 186. rightCount 3 gives X 81, so rightWidth = 15 + 30 + 81 +
        /// 50 + 25 = 201, and the total is 387.
        /// </summary>
        public static int GetTotalWidth(int leftCount, int rightCount)
        {
            RectangleF rectLeft = ModuleChainPositionMaker.GetRectLeftModule(leftCount, new PointF());
            RectangleF rectRight = ModuleChainPositionMaker.GetRectRightModule(rightCount, new PointF());

            // Math.Abs turns the left module's negative offset into a distance from the center out
            // to that module's left edge.
            float leftWidth = ModuleChainPositionMaker._boardMargin
                + ModuleChainPositionMaker._connectLineMargin * 2 + Math.Abs(rectLeft.X);

            // The right rectangle's X is its left edge, so the module width and the column gap are
            // added to reach past its right edge.
            float rightWidth = ModuleChainPositionMaker._boardMargin
                + ModuleChainPositionMaker._connectLineMargin * 2 + Math.Abs(rectRight.X)
                + ModuleChainPositionMaker._module.Width + ModuleChainPositionMaker._moduleRight.Width;

            // Convert.ToInt32 on a float rounds to the nearest integer, and ties go to the even
            // one. It does not truncate.
            return Convert.ToInt32(leftWidth + rightWidth);
        }

        /// <summary>
        /// Uses the same widths as GetTotalWidth but returns floats. X is the distance from the
        /// board's left edge to the center, and Width is the total width. When the control's
        /// MinimumSize is wider, the center is pushed right by half the shortfall.
        /// </summary>
        public static RectangleF GetTotalWidthCenter(Control ctrl, int leftCount, int rightCount)
        {
            RectangleF rectLeft = ModuleChainPositionMaker.GetRectLeftModule(leftCount, new PointF());
            RectangleF rectRight = ModuleChainPositionMaker.GetRectRightModule(rightCount, new PointF());

            float leftWidth = ModuleChainPositionMaker._boardMargin
                + ModuleChainPositionMaker._connectLineMargin * 2 + Math.Abs(rectLeft.X);

            float rightWidth = ModuleChainPositionMaker._boardMargin
                + ModuleChainPositionMaker._connectLineMargin * 2 + Math.Abs(rectRight.X)
                + ModuleChainPositionMaker._module.Width + ModuleChainPositionMaker._moduleRight.Width;

            // Example: widths 186 + 201 = 387 against a minimum of 978 leave a shortfall of 591.
            // leftWidth becomes 186 + 295.5 = 481.5, so the content is centered.
            if (leftWidth + rightWidth < ctrl.MinimumSize.Width)
            {
                leftWidth += (ctrl.MinimumSize.Width - leftWidth - rightWidth) / 2;
            }

            // Width is computed from the adjusted leftWidth. In the example it is 481.5 + 201 =
            // 682.5, not 978. Y and Height are always 0.
            return new RectangleF(leftWidth, 0, Convert.ToSingle(leftWidth + rightWidth), 0);
        }

        /// <summary>
        /// Centers the main box on center.X and puts its top at the header height, whatever
        /// center.Y is. Example: center.X 489 gives (438, 120, 102, 88).
        /// </summary>
        public static RectangleF GetRectMain(PointF center)
        {
            PointF loc = new PointF(center.X - _main.Width / 2, _spaceHeader.Height);
            return new RectangleF(loc, _main);
        }

        /// <summary>
        /// Places left module index in a column of five that moves left by 75 per column. Columns
        /// run alternately top-down and bottom-up, so the chain can continue from one column into
        /// the next without crossing. Example: index 7 is column 1 (odd), and 7 % 5 = 2 gives row 4
        /// - 2 = 2. x = 51 + 15 + 2 * 75 = 216, and y = 120 + 90 * 2 = 300, giving a rectangle at
        /// (center.X - 216, 300).
        /// </summary>
        public static RectangleF GetRectLeftModule(int index, PointF center)
        {
            // For column c = trunc(index / 5), (c + 1) % 2 - 1 is 0 when c is even and -1 when c
            // is odd. So even columns use row index % 5 (downward), and odd columns use 4 - index
            // % 5 (upward).
            double y = Math.Abs((Math.Truncate(index / DIV_COLUMN) + 1) % 2 - 1) < 1 ? index % DIV_COLUMN : Math.Abs((index % DIV_COLUMN) - (DIV_COLUMN - 1));
            // Column 0 already sits one pitch out: its left edge is 141 from the center, which
            // leaves 40 px between it and the main box's left side at 51.
            double x = _main.Width / 2 + _mainMargin + (Math.Truncate(index / DIV_COLUMN) + 1) * (_module.Width + _moduleRight.Width);
            // Row pitch is 90, so rows 0..4 start at y 120, 210, 300, 390 and 480. The bottom row
            // ends at 530.
            double initY = _spaceHeader.Height + (_module.Height + _moduleBottom.Height) * y;

            PointF loc = new PointF(Convert.ToSingle(center.X - x), Convert.ToSingle(initY));

            // The location is passed through CeilingEx before the rectangle is built. The size is
            // always _module.
            return new RectangleF(loc.CeilingEx(), _module);
        }

        /// <summary>
        /// Mirror of GetRectLeftModule on the right. It uses the same serpentine row order, but the
        /// rectangle's left edge lies at center.X plus the offset, so column 0 starts 30 px past
        /// the main box's right side.
        /// </summary>
        public static RectangleF GetRectRightModule(int index, PointF center)
        {
            double y = Math.Abs((Math.Truncate(index / DIV_COLUMN) + 1) % 2 - 1) < 1 ? index % DIV_COLUMN : Math.Abs((index % DIV_COLUMN) - (DIV_COLUMN - 1));
            // The first right column is not shifted by an extra pitch: index 0..4 give x = 51 + 30
            // = 81, and index 5..9 give 156.
            double x = _main.Width / 2 + _mainMargin * 2 + Math.Truncate(index / DIV_COLUMN) * (_module.Width + _moduleRight.Width);
            double initY = _spaceHeader.Height + (_module.Height + _moduleBottom.Height) * y;

            PointF loc = new PointF(Convert.ToSingle(center.X + x), Convert.ToSingle(initY));

            return new RectangleF(loc.CeilingEx(), _module);
        }
        /// <summary>
        /// Builds the drawable lines for left module index, each paired with a pen. A port A line
        /// runs from the main box to module 0. A port B line runs from the main box to the last
        /// module. A chain link runs back to module index - 1 for every index above 0. A module can
        /// get more than one of these. When a line is drawn as broken, its mark is latched into
        /// _leftBrokenMark if no mark is stored yet.
        /// </summary>
        public static List<LineInfo> GetLeftLinePoints2(int index, int totalCount, bool isValidPortA, bool isValidPortB, bool splitChain, PointF center)
        {
            // Returns null, not an empty list, when index is past the last module or there are no
            // modules. Callers need to handle null.
            if (index > totalCount - 1 || totalCount == 0) return null;

            List<LineInfo> lineInfosLeft = new List<LineInfo>();
            RectangleF markRect = new RectangleF();

            // Two new pens are created on every call. Broken lines use a gray dashed pen (3 on, 2
            // off), and connected lines use a solid DeepSkyBlue one. Each returned LineInfo refers
            // to one of them.
            Pen disconnectPen = new Pen(Color.FromArgb(165, 165, 165), 2) { DashStyle = DashStyle.Custom, DashPattern = new float[] { 3, 2 } };
            Pen connectPen = new Pen(Color.DeepSkyBlue, 2);

            // Both rectangles come from the same center, so the line ends meet the boxes drawn
            // with that center.
            RectangleF mainRect = GetRectMain(center);
            RectangleF myRect = GetRectLeftModule(index, center);

            // Port A route: out of the main box's left side at 1/5 height, 15 px left, then
            // vertically to 15 px above this module, across to its center, and down to its top.
            // Example with center.X 489: (443,137.6) to (428,137.6) to (428,105) to (373,105) to
            // (373,120).
            if (index == 0)
            {
                List<PointF[]> linePoints = new List<PointF[]>();
                // 3개 하드웨어로 구현
                PointF pt1 = new PointF(mainRect.Left + 5, mainRect.Top + mainRect.Height / 5);
                PointF pt2 = new PointF(mainRect.Left + 5 - _mainMargin, pt1.Y);
                PointF pt3 = new PointF(pt2.X, myRect.Top - _connectLineMargin);
                PointF pt4 = new PointF(myRect.Left + _module.Width / 2, pt3.Y);
                PointF pt5 = new PointF(pt4.X, myRect.Top);
                PointF[] line = new PointF[] { pt1, pt2, pt3, pt4, pt5 };
                linePoints.Add(line);
                // The pen depends only on isValidPortA. The line itself is returned either way,
                // and only its style shows the state.
                LineInfo lineInfo = new LineInfo() { Pen = isValidPortA ? connectPen : disconnectPen, Points = linePoints };
                lineInfosLeft.Add(lineInfo);
                // Only the first mark in a pass is kept. Which mark survives depends on the order
                // in which the caller visits the indices.
                if (!isValidPortA && !IsValidLeftBrokenMark)
                {
                    // The mark is centered on the horizontal stub next to the main box. Example:
                    // stub 428..443 at y 137.6 gives (422, 124.1, 27, 27), and the shift below
                    // moves it to x 415.
                    _leftBrokenMark = GetMarkRect(pt1, pt2);
                    _leftBrokenMark.Offset(-OFFSET_X_ENDPOINT, 0);
                    IsValidLeftBrokenMark = true;
                    // IsValidLeftBrokenMark 조건문 처리
                    // 이 조건문 처리하지 않으면 LeftBrokenMark가 
                    // 첫번째와 마지막으로 누적되어 기존 값을 오버라이드하기 때문에
                    // 시스템 오류 발생시 Conflict 쪽에 대한 연결이 원활히 이루어지지 않습니다.
                    // 다른 조건문에서도 같은 문제 발생을 차단하기 위해서 다음과 같이 조건을 추가합니다.
                }
            }
            // This is not an else: with totalCount 1, index 0 gets both the port A line and this
            // port B line.
            if (index == totalCount - 1)
            {
                List<PointF[]> linePoints = new List<PointF[]>();
                // Index 4 is the bottom of column 0. Every column has five rows, so its bottom
                // (530) plus 30 gives y 560, a lane below all modules.
                RectangleF lastRect = GetRectLeftModule(4, center);
                LineInfo lineInfoConflict;
                // Even column: the chain enters at the top and ends at the bottom, so the return
                // line comes up to the module's bottom from the lane below.
                if (Math.Abs((Math.Truncate(index / DIV_COLUMN) + 1) % 2 - 1) < 1)
                {
                    PointF pt1 = new PointF(mainRect.Left + 5, mainRect.Top + mainRect.Height * 4 / 5);
                    PointF pt2 = new PointF(mainRect.Left + 5 - _mainMargin, pt1.Y);
                    // The line drops straight from the stub to y 560, which puts it below the
                    // lowest row whatever the module's own row is.
                    PointF pt3 = new PointF(pt2.X, lastRect.Bottom + _connectLineMargin * 2);
                    PointF pt4 = new PointF(myRect.Left + _module.Width / 2, pt3.Y);
                    PointF pt5 = new PointF(pt4.X, myRect.Bottom);
                    markRect = GetMarkRect(pt1, pt2);
                    PointF[] line = new PointF[] { pt1, pt2, pt3, pt4, pt5 };
                    linePoints.Add(line);
                }
                else
                {
                    // Odd column: the last module ends at its top, so the line has to reach over
                    // it. It runs from the main box down to the lane, out 30 px beyond the
                    // module's far side, up to 15 px above the module, then across and down to its
                    // top.
                    PointF pt4 = new PointF(myRect.Left + _module.Width / 2, myRect.Top);
                    PointF pt3 = new PointF(pt4.X, myRect.Top - _connectLineMargin);
                    // 2 * 15 to the left of the module, so the vertical part clears this column on
                    // its outer side. Example for index 7 at x 273: the vertical runs at x 243.
                    PointF pt2 = new PointF(myRect.Left - _connectLineMargin * 2, pt3.Y);
                    PointF pt5 = new PointF(pt2.X, lastRect.Bottom + _connectLineMargin * 2);
                    PointF pt1 = new PointF(mainRect.Left + 5, mainRect.Top + mainRect.Height * 4 / 5);
                    PointF pt6 = new PointF(mainRect.Left + 5 - _mainMargin, pt1.Y);
                    PointF pt7 = new PointF(pt6.X, lastRect.Bottom + _connectLineMargin * 2);
                    markRect = GetMarkRect(pt1, pt6);
                    // The points are listed from the main box outward so that the polyline is
                    // continuous, even though they are named in the order they were derived.
                    PointF[] line = new PointF[] { pt1, pt6, pt7, pt5, pt2, pt3, pt4 };
                    linePoints.Add(line);
                }
                // The pen depends only on isValidPortB. The mark comes from the main-box stub in
                // either branch.
                lineInfoConflict = new LineInfo() { Pen = isValidPortB ? connectPen : disconnectPen, Points = linePoints };
                lineInfosLeft.Add(lineInfoConflict);
                // Same latch as for port A: a port B mark is stored only if neither port A nor an
                // earlier call has stored one.
                if (!isValidPortB && !IsValidLeftBrokenMark)
                {
                    _leftBrokenMark = markRect;
                    _leftBrokenMark.Offset(-OFFSET_X_ENDPOINT, 0);
                    IsValidLeftBrokenMark = true;
                }
            }
            // Chain link from this module to module index - 1. Index 0 has no predecessor, so it
            // gets only port lines.
            if (index != 0)
            {
                List<PointF[]> linePoints = new List<PointF[]>();
                LineInfo lineInfoChain;
                // Even column (0, 2, ...): the predecessor is above this module, or at the top of
                // the previous column.
                if (Math.Abs((Math.Truncate(index / DIV_COLUMN) + 1) % 2 - 1) < 1)
                {
                    // First module of an even column other than 0 (index 10, 20, ...). It sits at
                    // the top row, and the predecessor is at the top of the odd column one pitch
                    // nearer the main box.
                    if (index % DIV_COLUMN == 0)
                    {
                        PointF pt1 = new PointF(myRect.Left + _module.Width / 2, myRect.Top);
                        PointF pt2 = new PointF(pt1.X, myRect.Top - _connectLineMargin);
                        // Right + 25 + 25 is the horizontal center of the neighbouring column,
                        // whose left edge is 75 to the right of this one.
                        PointF pt3 = new PointF(myRect.Right + _moduleRight.Width + _module.Width / 2, pt2.Y);
                        PointF pt4 = new PointF(pt3.X, myRect.Top);
                        // The mark sits on the middle of the horizontal jump between columns.
                        markRect = GetMarkRect(pt2, pt3);
                        PointF[] line = new PointF[] { pt1, pt2, pt3, pt4 };
                        linePoints.Add(line);
                    }
                    else
                    {
                        // In-column link: straight up 40 px from this module's top to the
                        // predecessor's bottom.
                        PointF pt1 = new PointF(myRect.Left + _module.Width / 2, myRect.Top);
                        PointF pt2 = new PointF(pt1.X, myRect.Top - _moduleBottom.Height);
                        markRect = GetMarkRect(pt1, pt2);
                        PointF[] line = new PointF[] { pt1, pt2 };
                        linePoints.Add(line);
                    }
                }
                else
                {
                    // Odd column: the chain runs upward, so the predecessor is below this module.
                    if (index % DIV_COLUMN == 0)
                    {
                        // First module of an odd column (index 5, 15, ...) is the bottom row. The
                        // link dips 15 px below it and crosses to the bottom of the previous
                        // column's last module.
                        PointF pt1 = new PointF(myRect.Left + _module.Width / 2, myRect.Bottom);
                        PointF pt2 = new PointF(pt1.X, myRect.Bottom + _connectLineMargin);
                        PointF pt3 = new PointF(myRect.Right + _moduleRight.Width + _module.Width / 2, pt2.Y);
                        PointF pt4 = new PointF(pt3.X, myRect.Bottom);
                        markRect = GetMarkRect(pt2, pt3);
                        PointF[] line = new PointF[] { pt1, pt2, pt3, pt4 };
                        linePoints.Add(line);
                    }
                    else
                    {
                        // Example: index 6 is in row 3 (bottom 440), and the link runs down to y
                        // 480, the top of index 5 in row 4.
                        PointF pt1 = new PointF(myRect.Left + _module.Width / 2, myRect.Bottom);
                        PointF pt2 = new PointF(pt1.X, myRect.Bottom + _moduleBottom.Height);
                        markRect = GetMarkRect(pt1, pt2);
                        PointF[] line = new PointF[] { pt1, pt2 };
                        linePoints.Add(line);
                    }
                }

                // splitChain alone picks the pen for the link. Port validity does not affect it.
                lineInfoChain = new LineInfo() { Pen = !splitChain ? connectPen : disconnectPen, Points = linePoints };
                lineInfosLeft.Add(lineInfoChain);
                // Chain marks are stored without the OFFSET_X_ENDPOINT shift, because they sit
                // between modules and not against the main box.
                if (splitChain && !IsValidLeftBrokenMark)
                {
                    _leftBrokenMark = markRect; IsValidLeftBrokenMark = true;
                }
            }
            // The list holds between one and three LineInfo entries, in this order: port A, port
            // B, chain link.
            return lineInfosLeft;
        }

        /// <summary>
        /// Right-side mirror of GetLeftLinePoints2. Lines leave the main box's right side, column
        /// changes move left toward the main box, and marks latch into _rightBrokenMark and are
        /// shifted by +7.
        /// </summary>
        public static List<LineInfo> GetRightLinePoints2(int index, int totalCount, bool isValidPortA, bool isValidPortB, bool splitChain, PointF center)
        {
            // Same null contract as the left version: null when index is out of range or
            // totalCount is 0.
            if (index > totalCount - 1 || totalCount == 0) return null;

            List<LineInfo> lineInfosRight = new List<LineInfo>();
            RectangleF markRect = new RectangleF();

            // A fresh pair of pens per call, as in the left version.
            Pen disconnectPen = new Pen(Color.FromArgb(165, 165, 165), 2) { DashStyle = DashStyle.Custom, DashPattern = new float[] { 3, 2 } };
            Pen connectPen = new Pen(Color.DeepSkyBlue, 2);
            RectangleF mainRect = GetRectMain(center);
            RectangleF myRect = GetRectRightModule(index, center);
            // Port A route on the right: from 5 px inside the main box's right edge, 15 px right,
            // then to 15 px above module 0, across to its center, and down to its top.
            if (index == 0)
            {
                List<PointF[]> linePoints = new List<PointF[]>();
                // 3개 하드웨어로 구현
                PointF pt1 = new PointF(mainRect.Right - 5, mainRect.Top + mainRect.Height / 5);
                PointF pt2 = new PointF(mainRect.Right - 5 + _mainMargin, pt1.Y);
                PointF pt3 = new PointF(pt2.X, myRect.Top - _connectLineMargin);
                PointF pt4 = new PointF(myRect.Left + _module.Width / 2, pt3.Y);
                PointF pt5 = new PointF(pt4.X, myRect.Top);
                PointF[] line = new PointF[] { pt1, pt2, pt3, pt4, pt5 };
                linePoints.Add(line);
                LineInfo lineInfo = new LineInfo() { Pen = isValidPortA ? connectPen : disconnectPen, Points = linePoints };
                lineInfosRight.Add(lineInfo);
                // The first mark on the right side wins until Initialize or a caller clears
                // IsValidRightBrokenMark.
                if (!isValidPortA && !IsValidRightBrokenMark)
                {
                    _rightBrokenMark = GetMarkRect(pt1, pt2);
                    // Offset works here because _rightBrokenMark is a field. Calling it on the
                    // RightBrokenMark property would change only a copy.
                    _rightBrokenMark.Offset(OFFSET_X_ENDPOINT, 0);
                    IsValidRightBrokenMark = true;
                    // IsValidRightBrokenMark 조건문 처리
                    // 이 조건문 처리하지 않으면 RightBrokenMark가 
                    // 첫번째와 마지막으로 누적되어 기존 값을 오버라이드하기 때문에
                    // 시스템 오류 발생시 Conflict 쪽에 대한 연결이 원활히 이루어지지 않습니다. 
                }
            }
            // As on the left, with totalCount 1 both port lines are attached to index 0.
            if (index == totalCount - 1)
            {
                List<PointF[]> linePoints = new List<PointF[]>();
                // The bottom of right column 0 fixes the lane 30 px below the lowest row. All
                // right columns use the same rows, so the lane suits every column.
                RectangleF lastRect = GetRectRightModule(4, center);
                LineInfo lineInfoConflict;
                // Same column-parity test as GetRectRightModule. The even case comes up from below
                // to the module's bottom.
                if (Math.Abs((Math.Truncate(index / DIV_COLUMN) + 1) % 2 - 1) < 1)
                {
                    PointF pt1 = new PointF(mainRect.Right - 5, mainRect.Top + mainRect.Height * 4 / 5);
                    PointF pt2 = new PointF(mainRect.Right - 5 + _mainMargin, pt1.Y);
                    PointF pt3 = new PointF(pt2.X, lastRect.Bottom + _connectLineMargin * 2);
                    PointF pt4 = new PointF(myRect.Left + _module.Width / 2, pt3.Y);
                    PointF pt5 = new PointF(pt4.X, myRect.Bottom);
                    markRect = GetMarkRect(pt1, pt2);
                    PointF[] line = new PointF[] { pt1, pt2, pt3, pt4, pt5 };
                    linePoints.Add(line);
                }
                else
                {
                    // Odd column on the right: the last module ends at its top, so the line loops
                    // around it on the far side from the main box.
                    PointF pt4 = new PointF(myRect.Left + _module.Width / 2, myRect.Top);
                    PointF pt3 = new PointF(pt4.X, myRect.Top - _connectLineMargin);
                    // Right + 25 + 15 puts the vertical part in the gap beyond this column. It is
                    // measured from the right edge, not at twice the margin from the left edge as
                    // on the left side.
                    PointF pt2 = new PointF(myRect.Right + _moduleRight.Width + _connectLineMargin, pt3.Y);
                    PointF pt5 = new PointF(pt2.X, lastRect.Bottom + _connectLineMargin * 2);
                    PointF pt1 = new PointF(mainRect.Right - 5, mainRect.Top + mainRect.Height * 4 / 5);
                    PointF pt6 = new PointF(mainRect.Right - 5 + _mainMargin, pt1.Y);
                    PointF pt7 = new PointF(pt6.X, lastRect.Bottom + _connectLineMargin * 2);
                    markRect = GetMarkRect(pt1, pt6);
                    // The points are ordered from the main box outward so the polyline is drawn as
                    // one continuous path.
                    PointF[] line = new PointF[] { pt1, pt6, pt7, pt5, pt2, pt3, pt4 };
                    linePoints.Add(line);
                }
                lineInfoConflict = new LineInfo() { Pen = isValidPortB ? connectPen : disconnectPen, Points = linePoints };
                lineInfosRight.Add(lineInfoConflict);
                // The port B mark is stored and shifted in one statement. It comes from the stub
                // beside the main box in both branches.
                if (!isValidPortB && !IsValidRightBrokenMark)
                {
                    _rightBrokenMark = markRect; _rightBrokenMark.Offset(OFFSET_X_ENDPOINT, 0); IsValidRightBrokenMark = true;
                }

            }
            // The chain link for index above 0 follows the same parity and column-start rules as
            // the left side, mirrored horizontally.
            if (index != 0)
            {
                List<PointF[]> linePoints = new List<PointF[]>();
                LineInfo lineInfoChain;
                if (Math.Abs((Math.Truncate(index / DIV_COLUMN) + 1) % 2 - 1) < 1)
                {
                    if (index % DIV_COLUMN == 0)
                    {
                        PointF pt1 = new PointF(myRect.Left + _module.Width / 2, myRect.Top);
                        PointF pt2 = new PointF(pt1.X, myRect.Top - _connectLineMargin);
                        // Left - 25 - 25 is the center of the previous column, which lies 75 px
                        // nearer the main box, to the left.
                        PointF pt3 = new PointF(myRect.Left - _moduleRight.Width - _module.Width / 2, pt2.Y);
                        PointF pt4 = new PointF(pt3.X, myRect.Top);
                        markRect = GetMarkRect(pt2, pt3);
                        PointF[] line = new PointF[] { pt1, pt2, pt3, pt4 };
                        linePoints.Add(line);
                    }
                    else
                    {
                        // In-column link upward by the 40 px row gap to the predecessor's bottom.
                        PointF pt1 = new PointF(myRect.Left + _module.Width / 2, myRect.Top);
                        PointF pt2 = new PointF(pt1.X, myRect.Top - _moduleBottom.Height);
                        markRect = GetMarkRect(pt1, pt2);
                        PointF[] line = new PointF[] { pt1, pt2 };
                        linePoints.Add(line);
                    }
                }
                else
                {
                    // Bottom module of an odd right column (index 5, 15, ...): the link goes 15 px
                    // below and back to the previous column's bottom module.
                    if (index % DIV_COLUMN == 0)
                    {
                        PointF pt1 = new PointF(myRect.Left + _module.Width / 2, myRect.Bottom);
                        PointF pt2 = new PointF(pt1.X, myRect.Bottom + _connectLineMargin);
                        // Same horizontal target as the top case: the neighbour's center, 50 px
                        // left of this module's left edge.
                        PointF pt3 = new PointF(myRect.Left - _moduleRight.Width - _module.Width / 2, pt2.Y);
                        PointF pt4 = new PointF(pt3.X, myRect.Bottom);
                        markRect = GetMarkRect(pt2, pt3);
                        PointF[] line = new PointF[] { pt1, pt2, pt3, pt4 };
                        linePoints.Add(line);
                    }
                    else
                    {
                        // In-column link downward 40 px to the predecessor's top, since odd
                        // columns run upward.
                        PointF pt1 = new PointF(myRect.Left + _module.Width / 2, myRect.Bottom);
                        PointF pt2 = new PointF(pt1.X, myRect.Bottom + _moduleBottom.Height);
                        markRect = GetMarkRect(pt1, pt2);
                        PointF[] line = new PointF[] { pt1, pt2 };
                        linePoints.Add(line);
                    }
                }

                // The link's pen depends on splitChain only.
                lineInfoChain = new LineInfo() { Pen = !splitChain ? connectPen : disconnectPen, Points = linePoints };
                lineInfosRight.Add(lineInfoChain);

                // As on the left, a chain mark is stored without the OFFSET_X_ENDPOINT shift.
                if (splitChain && !IsValidRightBrokenMark)
                {
                    _rightBrokenMark = markRect; IsValidRightBrokenMark = true;
                }
            }
            // Up to three entries in the order port A, port B, chain link, or null from the guard
            // above.
            return lineInfosRight;
        }
        /// <summary>
        /// Returns a 27x27 square centered on the midpoint of the segment p1 to p2, in either point
        /// order. Example: (443,137.6) and (428,137.6) give center (435.5, 137.6) and the square
        /// (422, 124.1, 27, 27).
        /// </summary>
        private static RectangleF GetMarkRect(PointF p1, PointF p2)
        {
            // Sorting the coordinates lets callers pass the endpoints in either direction.
            float left = p1.X < p2.X ? p1.X : p2.X;
            float right = p1.X < p2.X ? p2.X : p1.X;
            float top = p1.Y < p2.Y ? p1.Y : p2.Y;
            float bottom = p1.Y < p2.Y ? p2.Y : p1.Y;
            // Both outcomes of the ternary are the midpoint: when left equals right, the midpoint
            // is just left.
            float x1 = left == right ? left : left + (right - left) / 2;
            float y1 = top == bottom ? top : top + (bottom - top) / 2;
            // 13.5 is half of 27, so this moves the corner from the midpoint to the top-left of
            // the square.
            x1 -= 13.5f;
            y1 -= 13.5f;
            return new RectangleF(x1, y1, 27, 27);
        }
        #region reserve

        /// <summary>
        /// Marked Obsolete. It uses the same geometry as GetLeftLinePoints2 but returns bare point
        /// arrays with no pen and records no marks. A line that is invalid or split is left out of
        /// the list altogether instead of being drawn dashed.
        /// </summary>
        [Obsolete]
        public static List<PointF[]> GetLeftLinePoints(int index, int totalCount, bool isValidPortA, bool isValidPortB, bool splitChain, PointF center)
        {
            // Null for an out-of-range index or no modules, as in the newer versions.
            if (index > totalCount - 1 || totalCount == 0) return null;

            List<PointF[]> linePoints = new List<PointF[]>();
            RectangleF mainRect = GetRectMain(center);
            RectangleF moduleRect = GetRectLeftModule(index, center);
            // The port A line is added only when the port is valid. Otherwise index 0 may
            // contribute no line at all.
            if (index == 0 && isValidPortA)
            {
                #region 3개 하드웨어로 구현
                PointF pt1 = new PointF(mainRect.Left + 5, mainRect.Top + mainRect.Height / 5);
                PointF pt2 = new PointF(mainRect.Left + 5 - _mainMargin, pt1.Y);
                PointF pt3 = new PointF(pt2.X, moduleRect.Top - _connectLineMargin);
                PointF pt4 = new PointF(moduleRect.Left + _module.Width / 2, pt3.Y);
                PointF pt5 = new PointF(pt4.X, moduleRect.Top);
                PointF[] line = { pt1, pt2, pt3, pt4, pt5 };
                linePoints.Add(line);
                #endregion
            }
            // The port B line is added only when valid. It uses the same lane below the bottom row
            // (index 4's bottom + 30) and the same parity branches.
            if (index == totalCount - 1 && isValidPortB)
            {
                #region 1개 하드웨어로 구현
                // Index 4, the bottom module of column 0, provides the lane y shared by all
                // columns.
                RectangleF lastRect = GetRectLeftModule(4, center);
                if (Math.Abs((Math.Truncate(index / DIV_COLUMN) + 1) % 2 - 1) < 1)
                {
                    PointF pt1 = new PointF(mainRect.Left + 5, mainRect.Top + mainRect.Height * 4 / 5);
                    PointF pt2 = new PointF(mainRect.Left + 5 - _mainMargin, pt1.Y);
                    PointF pt3 = new PointF(pt2.X, lastRect.Bottom + _connectLineMargin * 2);
                    PointF pt4 = new PointF(moduleRect.Left + _module.Width / 2, pt3.Y);
                    PointF pt5 = new PointF(pt4.X, moduleRect.Bottom);
                    PointF[] line = { pt1, pt2, pt3, pt4, pt5 };
                    linePoints.Add(line);
                }
                else
                {
                    PointF pt4 = new PointF(moduleRect.Left + _module.Width / 2, moduleRect.Top);
                    PointF pt3 = new PointF(pt4.X, moduleRect.Top - _connectLineMargin);
                    PointF pt2 = new PointF(moduleRect.Left - _connectLineMargin * 2, pt3.Y);
                    PointF pt5 = new PointF(pt2.X, lastRect.Bottom + _connectLineMargin * 2);
                    PointF pt1 = new PointF(mainRect.Left + 5, mainRect.Top + mainRect.Height * 4 / 5);
                    PointF pt6 = new PointF(mainRect.Left + 5 - _mainMargin, pt1.Y);
                    PointF pt7 = new PointF(pt6.X, lastRect.Bottom + _connectLineMargin * 2);
                    PointF[] line = { pt1, pt6, pt7, pt5, pt2, pt3, pt4 };
                    linePoints.Add(line);
                }
                #endregion
            }

            // A chain link is added only when the chain is not split, so a split leaves a gap
            // instead of a dashed line.
            if (index != 0 && !splitChain)
            {
                if (Math.Abs((Math.Truncate(index / DIV_COLUMN) + 1) % 2 - 1) < 1)
                {
                    if (index % DIV_COLUMN == 0)
                    {
                        PointF pt1 = new PointF(moduleRect.Left + _module.Width / 2, moduleRect.Top);
                        PointF pt2 = new PointF(pt1.X, moduleRect.Top - _connectLineMargin);
                        PointF pt3 = new PointF(moduleRect.Right + _moduleRight.Width + _module.Width / 2, pt2.Y);
                        PointF pt4 = new PointF(pt3.X, moduleRect.Top);
                        PointF[] line = { pt1, pt2, pt3, pt4 };
                        linePoints.Add(line);
                    }
                    else
                    {
                        PointF pt1 = new PointF(moduleRect.Left + _module.Width / 2, moduleRect.Top);
                        PointF pt2 = new PointF(pt1.X, moduleRect.Top - _moduleBottom.Height);
                        PointF[] line = { pt1, pt2 };
                        linePoints.Add(line);
                    }
                }
                else
                {
                    if (index % DIV_COLUMN == 0)
                    {
                        PointF pt1 = new PointF(moduleRect.Left + _module.Width / 2, moduleRect.Bottom);
                        PointF pt2 = new PointF(pt1.X, moduleRect.Bottom + _connectLineMargin);
                        PointF pt3 = new PointF(moduleRect.Right + _moduleRight.Width + _module.Width / 2, pt2.Y);
                        PointF pt4 = new PointF(pt3.X, moduleRect.Bottom);
                        PointF[] line = { pt1, pt2, pt3, pt4 };
                        linePoints.Add(line);
                    }
                    else
                    {
                        PointF pt1 = new PointF(moduleRect.Left + _module.Width / 2, moduleRect.Bottom);
                        PointF pt2 = new PointF(pt1.X, moduleRect.Bottom + _moduleBottom.Height);
                        PointF[] line = { pt1, pt2 };
                        linePoints.Add(line);
                    }
                }
            }

            // The arrays come in the same order as in GetLeftLinePoints2, but the list can be
            // empty when nothing is valid.
            return linePoints;
        }

        /// <summary>
        /// Right-side counterpart with the same filtering on port validity and splitChain. Unlike
        /// the left method it is not marked Obsolete. It records no marks.
        /// </summary>
        public static List<PointF[]> GetRightLinePoints(int index, int totalCount, bool isValidPortA, bool isValidPortB, bool splitChain, PointF center)
        {
            if (index > totalCount - 1 || totalCount == 0) return null;

            List<PointF[]> linePoints = new List<PointF[]>();
            RectangleF mainRect = GetRectMain(center);
            RectangleF moduleRect = GetRectRightModule(index, center);
            // The port A stub leaves the main box's right side and turns down or up to 15 px above
            // module 0.
            if (index == 0 && isValidPortA)
            {
                #region 3개 하드웨어로 구현
                PointF pt1 = new PointF(mainRect.Right - 5, mainRect.Top + mainRect.Height / 5);
                PointF pt2 = new PointF(mainRect.Right - 5 + _mainMargin, pt1.Y);
                PointF pt3 = new PointF(pt2.X, moduleRect.Top - _connectLineMargin);
                PointF pt4 = new PointF(moduleRect.Left + _module.Width / 2, pt3.Y);
                PointF pt5 = new PointF(pt4.X, moduleRect.Top);
                PointF[] line = { pt1, pt2, pt3, pt4, pt5 };
                linePoints.Add(line);
                #endregion
            }
            // Port B uses the lane below the bottom row, and in odd columns it loops around the
            // far side at Right + 25 + 15.
            if (index == totalCount - 1 && isValidPortB)
            {
                #region 1개 하드웨어로 구현
                RectangleF lastRect = GetRectRightModule(4, center);

                if (Math.Abs((Math.Truncate(index / DIV_COLUMN) + 1) % 2 - 1) < 1)
                {
                    PointF pt1 = new PointF(mainRect.Right - 5, mainRect.Top + mainRect.Height * 4 / 5);
                    PointF pt2 = new PointF(mainRect.Right - 5 + _mainMargin, pt1.Y);
                    PointF pt3 = new PointF(pt2.X, lastRect.Bottom + _connectLineMargin * 2);
                    PointF pt4 = new PointF(moduleRect.Left + _module.Width / 2, pt3.Y);
                    PointF pt5 = new PointF(pt4.X, moduleRect.Bottom);
                    PointF[] line = { pt1, pt2, pt3, pt4, pt5 };
                    linePoints.Add(line);
                }
                else
                {
                    PointF pt4 = new PointF(moduleRect.Left + _module.Width / 2, moduleRect.Top);
                    PointF pt3 = new PointF(pt4.X, moduleRect.Top - _connectLineMargin);
                    PointF pt2 = new PointF(moduleRect.Right + _moduleRight.Width + _connectLineMargin, pt3.Y);
                    PointF pt5 = new PointF(pt2.X, lastRect.Bottom + _connectLineMargin * 2);
                    PointF pt1 = new PointF(mainRect.Right - 5, mainRect.Top + mainRect.Height * 4 / 5);
                    PointF pt6 = new PointF(mainRect.Right - 5 + _mainMargin, pt1.Y);
                    PointF pt7 = new PointF(pt6.X, lastRect.Bottom + _connectLineMargin * 2);
                    PointF[] line = { pt1, pt6, pt7, pt5, pt2, pt3, pt4 };
                    linePoints.Add(line);
                }
                #endregion
            }
            // The chain link is omitted entirely when splitChain is true.
            if (index != 0 && !splitChain)
            {
                if (Math.Abs((Math.Truncate(index / DIV_COLUMN) + 1) % 2 - 1) < 1)
                {
                    if (index % DIV_COLUMN == 0)
                    {
                        PointF pt1 = new PointF(moduleRect.Left + _module.Width / 2, moduleRect.Top);
                        PointF pt2 = new PointF(pt1.X, moduleRect.Top - _connectLineMargin);
                        PointF pt3 = new PointF(moduleRect.Left - _moduleRight.Width - _module.Width / 2, pt2.Y);
                        PointF pt4 = new PointF(pt3.X, moduleRect.Top);
                        PointF[] line = { pt1, pt2, pt3, pt4 };
                        linePoints.Add(line);
                    }
                    else
                    {
                        PointF pt1 = new PointF(moduleRect.Left + _module.Width / 2, moduleRect.Top);
                        PointF pt2 = new PointF(pt1.X, moduleRect.Top - _moduleBottom.Height);
                        PointF[] line = { pt1, pt2 };
                        linePoints.Add(line);
                    }
                }
                else
                {
                    if (index % DIV_COLUMN == 0)
                    {
                        PointF pt1 = new PointF(moduleRect.Left + _module.Width / 2, moduleRect.Bottom);
                        PointF pt2 = new PointF(pt1.X, moduleRect.Bottom + _connectLineMargin);
                        PointF pt3 = new PointF(moduleRect.Left - _moduleRight.Width - _module.Width / 2, pt2.Y);
                        PointF pt4 = new PointF(pt3.X, moduleRect.Bottom);
                        PointF[] line = { pt1, pt2, pt3, pt4 };
                        linePoints.Add(line);
                    }
                    else
                    {
                        PointF pt1 = new PointF(moduleRect.Left + _module.Width / 2, moduleRect.Bottom);
                        PointF pt2 = new PointF(pt1.X, moduleRect.Bottom + _moduleBottom.Height);
                        PointF[] line = { pt1, pt2 };
                        linePoints.Add(line);
                    }
                }
            }
            // The list may be empty, for example for index 0 with an invalid port A that is not
            // also the last module.
            return linePoints;
        }
        #endregion

        /// <summary>
        /// 위치확정안(두 번째 위치도 연결선 포함 보완)
        /// </summary>
        /// <param name="index"></param>
        /// <param name="totalCount"></param>
        /// <param name="center"></param>
        /// <returns></returns>
        public static List<PointF[]> GetLeftLinePoints(int index, int totalCount, PointF center)
        {
            // Returns every line for this index regardless of state: port A for index 0, port B
            // for the last index and a chain link for every other index. There is no pen choice
            // and the mark fields are not touched. Example: totalCount 1 gives two arrays for
            // index 0.
            if (index > totalCount - 1 || totalCount == 0) return null;

            List<PointF[]> linePoints = new List<PointF[]>();
            RectangleF mainRect = GetRectMain(center);
            // The geometry is identical to GetLeftLinePoints2, so lines from either method overlap
            // exactly for the same center.
            RectangleF moduleRect = GetRectLeftModule(index, center);
            // Index 0 always gets the five-point route from the main box's left side to the top of
            // module 0.
            if (index == 0)
            {
                #region 3개 하드웨어로 구현
                PointF pt1 = new PointF(mainRect.Left + 5, mainRect.Top + mainRect.Height / 5);
                PointF pt2 = new PointF(mainRect.Left + 5 - _mainMargin, pt1.Y);
                PointF pt3 = new PointF(pt2.X, moduleRect.Top - _connectLineMargin);
                PointF pt4 = new PointF(moduleRect.Left + _module.Width / 2, pt3.Y);
                PointF pt5 = new PointF(pt4.X, moduleRect.Top);
                PointF[] line = { pt1, pt2, pt3, pt4, pt5 };
                linePoints.Add(line);
                #endregion
            }
            // The last index always gets the return line. With totalCount 1 this is index 0 again,
            // so it has two arrays.
            if (index == totalCount - 1)
            {
                #region 1개 하드웨어로 구현
                // The lane y is 30 below the bottom of column 0's fifth row, which is y 560 for
                // the default header.
                RectangleF lastRect = GetRectLeftModule(4, center);
                if (Math.Abs((Math.Truncate(index / DIV_COLUMN) + 1) % 2 - 1) < 1)
                {
                    PointF pt1 = new PointF(mainRect.Left + 5, mainRect.Top + mainRect.Height * 4 / 5);
                    PointF pt2 = new PointF(mainRect.Left + 5 - _mainMargin, pt1.Y);
                    PointF pt3 = new PointF(pt2.X, lastRect.Bottom + _connectLineMargin * 2);
                    PointF pt4 = new PointF(moduleRect.Left + _module.Width / 2, pt3.Y);
                    PointF pt5 = new PointF(pt4.X, moduleRect.Bottom);
                    PointF[] line = { pt1, pt2, pt3, pt4, pt5 };
                    linePoints.Add(line);
                }
                else
                {
                    PointF pt4 = new PointF(moduleRect.Left + _module.Width / 2, moduleRect.Top);
                    PointF pt3 = new PointF(pt4.X, moduleRect.Top - _connectLineMargin);
                    PointF pt2 = new PointF(moduleRect.Left - _connectLineMargin * 2, pt3.Y);
                    PointF pt5 = new PointF(pt2.X, lastRect.Bottom + _connectLineMargin * 2);
                    PointF pt1 = new PointF(mainRect.Left + 5, mainRect.Top + mainRect.Height * 4 / 5);
                    PointF pt6 = new PointF(mainRect.Left + 5 - _mainMargin, pt1.Y);
                    PointF pt7 = new PointF(pt6.X, lastRect.Bottom + _connectLineMargin * 2);
                    PointF[] line = { pt1, pt6, pt7, pt5, pt2, pt3, pt4 };
                    linePoints.Add(line);
                }
                #endregion
            }

            // Every index above 0 gets a link to its predecessor: a two-point vertical inside a
            // column, or a four-point jog to the neighbouring column at index 5, 10, 15 and so on.
            if (index != 0)
            {
                if (Math.Abs((Math.Truncate(index / DIV_COLUMN) + 1) % 2 - 1) < 1)
                {
                    if (index % DIV_COLUMN == 0)
                    {
                        PointF pt1 = new PointF(moduleRect.Left + _module.Width / 2, moduleRect.Top);
                        PointF pt2 = new PointF(pt1.X, moduleRect.Top - _connectLineMargin);
                        PointF pt3 = new PointF(moduleRect.Right + _moduleRight.Width + _module.Width / 2, pt2.Y);
                        PointF pt4 = new PointF(pt3.X, moduleRect.Top);
                        PointF[] line = { pt1, pt2, pt3, pt4 };
                        linePoints.Add(line);
                    }
                    else
                    {
                        PointF pt1 = new PointF(moduleRect.Left + _module.Width / 2, moduleRect.Top);
                        PointF pt2 = new PointF(pt1.X, moduleRect.Top - _moduleBottom.Height);
                        PointF[] line = { pt1, pt2 };
                        linePoints.Add(line);
                    }
                }
                else
                {
                    if (index % DIV_COLUMN == 0)
                    {
                        PointF pt1 = new PointF(moduleRect.Left + _module.Width / 2, moduleRect.Bottom);
                        PointF pt2 = new PointF(pt1.X, moduleRect.Bottom + _connectLineMargin);
                        PointF pt3 = new PointF(moduleRect.Right + _moduleRight.Width + _module.Width / 2, pt2.Y);
                        PointF pt4 = new PointF(pt3.X, moduleRect.Bottom);
                        PointF[] line = { pt1, pt2, pt3, pt4 };
                        linePoints.Add(line);
                    }
                    else
                    {
                        PointF pt1 = new PointF(moduleRect.Left + _module.Width / 2, moduleRect.Bottom);
                        PointF pt2 = new PointF(pt1.X, moduleRect.Bottom + _moduleBottom.Height);
                        PointF[] line = { pt1, pt2 };
                        linePoints.Add(line);
                    }
                }
            }

            // One to three point arrays, ordered port A, port B, chain link.
            return linePoints;
        }

        /// <summary>
        /// 위치확정안(두 번째 위치도 연결선 포함 보완)
        /// </summary>
        /// <param name="index"></param>
        /// <param name="totalCount"></param>
        /// <param name="center"></param>
        /// <returns></returns>
        public static List<PointF[]> GetRightLinePoints(int index, int totalCount, PointF center)
        {
            // Null guard shared by all line methods: an index past the end or an empty chain gives
            // null.
            if (index > totalCount - 1 || totalCount == 0) return null;

            List<PointF[]> linePoints = new List<PointF[]>();
            RectangleF mainRect = GetRectMain(center);
            // Right module rectangles grow away from the main box, so column-change links point
            // back toward it with Left - 50.
            RectangleF moduleRect = GetRectRightModule(index, center);
            // Port A always goes to right module 0, from 5 px inside the main box's right edge.
            if (index == 0)
            {
                #region 3개 하드웨어로 구현
                PointF pt1 = new PointF(mainRect.Right - 5, mainRect.Top + mainRect.Height / 5);
                PointF pt2 = new PointF(mainRect.Right - 5 + _mainMargin, pt1.Y);
                PointF pt3 = new PointF(pt2.X, moduleRect.Top - _connectLineMargin);
                PointF pt4 = new PointF(moduleRect.Left + _module.Width / 2, pt3.Y);
                PointF pt5 = new PointF(pt4.X, moduleRect.Top);
                PointF[] line = { pt1, pt2, pt3, pt4, pt5 };
                linePoints.Add(line);
                #endregion
            }
            // The last right module always gets the port B return line through the lane below all
            // rows.
            if (index == totalCount - 1)
            {
                #region 1개 하드웨어로 구현
                RectangleF lastRect = GetRectRightModule(4, center);
                if (Math.Abs((Math.Truncate(index / DIV_COLUMN) + 1) % 2 - 1) < 1)
                {
                    PointF pt1 = new PointF(mainRect.Right - 5, mainRect.Top + mainRect.Height * 4 / 5);
                    PointF pt2 = new PointF(mainRect.Right - 5 + _mainMargin, pt1.Y);
                    PointF pt3 = new PointF(pt2.X, lastRect.Bottom + _connectLineMargin * 2);
                    PointF pt4 = new PointF(moduleRect.Left + _module.Width / 2, pt3.Y);
                    PointF pt5 = new PointF(pt4.X, moduleRect.Bottom);
                    PointF[] line = { pt1, pt2, pt3, pt4, pt5 };
                    linePoints.Add(line);
                }
                else
                {
                    PointF pt4 = new PointF(moduleRect.Left + _module.Width / 2, moduleRect.Top);
                    PointF pt3 = new PointF(pt4.X, moduleRect.Top - _connectLineMargin);
                    // Odd-column loop on the right passes 40 px beyond the module's right edge (25
                    // gap + 15 margin) before rising above it.
                    PointF pt2 = new PointF(moduleRect.Right + _moduleRight.Width + _connectLineMargin, pt3.Y);
                    PointF pt5 = new PointF(pt2.X, lastRect.Bottom + _connectLineMargin * 2);
                    PointF pt1 = new PointF(mainRect.Right - 5, mainRect.Top + mainRect.Height * 4 / 5);
                    PointF pt6 = new PointF(mainRect.Right - 5 + _mainMargin, pt1.Y);
                    PointF pt7 = new PointF(pt6.X, lastRect.Bottom + _connectLineMargin * 2);
                    PointF[] line = { pt1, pt6, pt7, pt5, pt2, pt3, pt4 };
                    linePoints.Add(line);
                }
                #endregion
            }
            // A chain link is returned for every index above 0, with the same parity and
            // column-start rules as the right-hand part of GetRightLinePoints2.
            if (index != 0)
            {
                if (Math.Abs((Math.Truncate(index / DIV_COLUMN) + 1) % 2 - 1) < 1)
                {
                    if (index % DIV_COLUMN == 0)
                    {
                        PointF pt1 = new PointF(moduleRect.Left + _module.Width / 2, moduleRect.Top);
                        PointF pt2 = new PointF(pt1.X, moduleRect.Top - _connectLineMargin);
                        PointF pt3 = new PointF(moduleRect.Left - _moduleRight.Width - _module.Width / 2, pt2.Y);
                        PointF pt4 = new PointF(pt3.X, moduleRect.Top);
                        PointF[] line = { pt1, pt2, pt3, pt4 };
                        linePoints.Add(line);
                    }
                    else
                    {
                        PointF pt1 = new PointF(moduleRect.Left + _module.Width / 2, moduleRect.Top);
                        PointF pt2 = new PointF(pt1.X, moduleRect.Top - _moduleBottom.Height);
                        PointF[] line = { pt1, pt2 };
                        linePoints.Add(line);
                    }
                }
                else
                {
                    if (index % DIV_COLUMN == 0)
                    {
                        PointF pt1 = new PointF(moduleRect.Left + _module.Width / 2, moduleRect.Bottom);
                        PointF pt2 = new PointF(pt1.X, moduleRect.Bottom + _connectLineMargin);
                        PointF pt3 = new PointF(moduleRect.Left - _moduleRight.Width - _module.Width / 2, pt2.Y);
                        PointF pt4 = new PointF(pt3.X, moduleRect.Bottom);
                        PointF[] line = { pt1, pt2, pt3, pt4 };
                        linePoints.Add(line);
                    }
                    else
                    {
                        PointF pt1 = new PointF(moduleRect.Left + _module.Width / 2, moduleRect.Bottom);
                        PointF pt2 = new PointF(pt1.X, moduleRect.Bottom + _moduleBottom.Height);
                        PointF[] line = { pt1, pt2 };
                        linePoints.Add(line);
                    }
                }
            }
            // Returns one to three arrays, or null from the guard.
            return linePoints;
        }
       
        #endregion
    }
}
