/*
 * Renders a module-chain diagram onto a Graphics surface. A central main unit sits in the middle,
 * with Group1's modules laid out on its left and Group2's on its right. The diagram also shows the
 * connecting lines, purple grouping boxes, per-module IDs and badges, and a legend of connect,
 * disconnect and conflict counts. DrawDiagram is the entry point: it first rebuilds the cached
 * block and box lists from Data through InitializePoint, then paints boxes, lines and images, then
 * text, legend and end marks, so later layers sit on top. Geometry and some shared state come from
 * the static ModuleChainPositionMaker, namely the broken-mark flags cleared before layout and the
 * legend offset set before the legend cells are read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500.ModuleChain;
using LanvoNix;
using LanvoNix.Modbus;
using LanvoNix.Presentation;
using LanvoNix.Properties;

namespace LanvoNix.View.A2500.ModuleChain
{
    public class ModuleChainRenderer
    {
        /// <summary>
        /// Static, so each image is loaded once for the type and shared by every renderer instance.
        /// </summary>
        private static Image _imgMain = Resources.A2500_Main;
        private static Image _imgMainPwm = Resources.A2500_Main_PWM;
        private static Image _imgDisconn = Resources.A2500_ModuleDisconn;
        private static Image _imgConflict = Resources.A2500_StateConflict;
        private static Image _imgNew = Resources.A2500_StateNew;
        private static Image _imgChange = Resources.A2500_StateChange;
        private static Image _imgEndPoint = Resources.A2500_StateEndPoint;
        private static Image _imgMainModule = Resources.A2500_StateMain;
        private static Image _imgLeakage = Resources.A2500_StateLeakage;

        /// <summary>
        /// Module body images; DrawImage maps each ShapeModuleType onto one of these, with
        /// _imgDefault for any type it does not list.
        /// </summary>
        private static Image _img3P = Resources.A2500_Module3P;
        private static Image _img1P = Resources.A2500_Module1P;
        private static Image _imgCmd1P = Resources.A2500_ModuleCMD;
        private static Image _imgSpecial = Resources.A2500_ModuleSpecial;
        private static Image _imgIo = Resources.A2500_ModuleIO;
        private static Image _imgDefault = Resources.A2500_ModuleConn;

        /// <summary>
        /// Bounds of the main unit image, recomputed from the center on every DrawDiagram call.
        /// </summary>
        private RectangleF _rectMain;
        /// <summary>
        /// Set on each DrawDiagram call; in this class only DrawLegend reads it, to swap the two
        /// group titles.
        /// </summary>
        private bool _flipped = false;

        /// <summary>
        /// One entry per laid-out module across both groups, Group1 entries first; InitializePoint
        /// clears and refills it on every draw.
        /// </summary>
        private List<BlockData> _listBlock = new List<BlockData>();
        /// <summary>
        /// Padded rectangles around pairs of adjacent boxed modules, filled in DrawImage beneath
        /// the lines and module images.
        /// </summary>
        private List<RectangleF> _listBox = new List<RectangleF>();

        /// <summary>
        /// Source model; while it is null, both draw methods return without painting anything.
        /// </summary>
        public StuffModuleChain Data { get; set; }

        /// <summary>
        /// Lays out the current Data around center, then paints the diagram shifted down so it sits
        /// vertically centered in ctrl. Any transform already on g is discarded first.
        /// </summary>
        public void DrawDiagram(Control ctrl, PointF center, Graphics g, bool flipped)
        {
            if (Data == null) return;

            InitializePoint(ctrl, center);

            _flipped = flipped;

            using (var m = new Matrix())
            {
                var dimHeight = ModuleChainPositionMaker.DefaultSize.Height;
                // Half of the spare height moves the drawing down; a control 100 px taller than
                // the default layout height shifts it by 50. A shorter control gives a negative
                // value, which is clamped to 0 so the top is not pushed off screen.
                var overlapHeight = ctrl.Height - dimHeight;
                var translateY = overlapHeight / 2;
                var safeY = translateY < 0 ? 0 : translateY; //Adjust for minimize height

                g.ResetTransform();
                // Saved after the reset, so the Restore at the end returns g to an identity
                // transform and to the smoothing and interpolation modes it had before.
                var state = g.Save();
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.InterpolationMode = InterpolationMode.Bicubic;

                // The shift is rounded up to a whole pixel before it is applied.
                m.Translate(0, Convert.ToSingle(Math.Ceiling(safeY))); //Adjuster Y
                g.MultiplyTransform(m);

                // Call order sets stacking: boxes, lines and images first, then IDs and badges
                // over the bodies, then the legend, with end marks last.
                DrawImage(g);
                DrawInfo(g);
                DrawLegend(g);
                DrawEndMark(g);

                g.Restore(state);
            }
        }

        /// <summary>
        /// Paints a fixed "Not Supported" message centered over the whole control in place of the
        /// diagram, without the vertical shift used by DrawDiagram; it still does nothing while
        /// Data is null.
        /// </summary>
        public void DrawException(Control ctrl, Graphics g)
        {
            if (Data == null) return;

            using (var m = new Matrix())
            {
                var dimHeight = ModuleChainPositionMaker.DefaultSize.Height;
                var overlapHeight = ctrl.Height - dimHeight;
                var translateY = overlapHeight / 2;
                var safeY = translateY < 0 ? 0 : translateY; //Adjust for minimize height

                g.ResetTransform();
                var state = g.Save();
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.InterpolationMode = InterpolationMode.Bicubic;

                g.MultiplyTransform(m);

                // Client-size rectangle; the centered alignment in sf places both text lines in
                // its middle.
                var rect = new Rectangle(0, 0, ctrl.Width, ctrl.Height);
                using (var font = new Font("Segoe UI", 36, FontStyle.Bold))
                using (var br = new SolidBrush(Color.FromArgb(197, 210, 229)))
                using (var sf = new StringFormat(StringFormatFlags.NoClip | StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center })
                {
                    g.DrawString("Not Supported\r\n:(", font, br, rect, sf, true, true, false);
                }

                g.Restore(state);
            }
        }

        /// <summary>
        /// Replaces Data with a fresh empty model rather than null, so DrawDiagram still runs; only
        /// groups that are non-null and valid produce blocks.
        /// </summary>
        public void ClearData()
        {
            this.Data = new StuffModuleChain();
        }

        /// <summary>
        /// Stores the reference as given; passing null turns drawing off.
        /// </summary>
        public void SetData(StuffModuleChain r)
        {
            this.Data = r;
        }

        /// <summary>
        /// Rebuilds _rectMain, _listBlock and _listBox for the given center. DrawDiagram calls it
        /// before each paint, so the cached geometry matches the current data and control size.
        /// </summary>
        private void InitializePoint(Control ctrl, PointF center)
        {
            // A center whose X and Y sum to zero, such as the default (0,0), is replaced by the
            // control's middle, e.g. (200,150) for a 400x300 control.
            if (Math.Abs(center.X + center.Y) <= 0) center = new PointF(ctrl.Width / 2f, ctrl.Height / 2f);
            _rectMain = ModuleChainPositionMaker.GetRectMain(center);

            if (_listBlock != null) _listBlock.Clear();
            if (_listBox != null) _listBox.Clear();

            // Builds the blocks of one group; isLeft picks the left-side or right-side rectangle
            // and line helpers. A group that is null or not valid adds nothing.
            var func = new Action<StuffModuleChainGroup, bool>((g, isLeft) =>
            {
                if (g != null && g.IsValid)
                {
                    // Port B modules, cut to the reported count and reversed, are appended after
                    // Port A, so the sequence runs out along Port A and back along Port B. A0..A2
                    // with B0..B1 gives A0, A1, A2, B1, B0 at indexes 0 to 4.
                    var l = new List<StuffModuleChainShape>();
                    foreach (var mb in g.PortB.Modules) { l.Add(mb); }
                    l = l.Take(g.PortB.ModuleCount).ToList(); l.Reverse();
                    var data = g.PortA.Modules.Take(g.PortA.ModuleCount).Concat(l).ToList();
                    var i = 0;
                    var points = new List<PointF>();
                    int boxingCount = 0;
                    foreach (var mi in data)
                    {
                        var block = new BlockData();
                        block.ModuleInfo = mi;
                        block.BodyRect = isLeft ? ModuleChainPositionMaker.GetRectLeftModule(i, center) : ModuleChainPositionMaker.GetRectRightModule(i, center);

                        // In a NoRing chain the fail marker goes on the first Port B entry, index
                        // 3 in the example above. With an empty Port B no index reaches
                        // PortA.ModuleCount, so no marker appears.
                        var showFail = g.ChainState == ShapeRing.NoRing && i == g.PortA.ModuleCount;

                        // main Port A line show-up rule
                        var showMainRjLine = (g.ChainState == ShapeRing.Ring) || (g.PortA.ModuleCount > 0);
                        // The Port B line follows the same rule as the Port A line. Both flags
                        // depend only on the group, so they are the same for every module in it.
                        var showSubRjLine = (g.ChainState == ShapeRing.Ring) || (g.PortB.ModuleCount > 0);

                        // Line geometry depends on the index, the group's total module count and
                        // the three flags above.
                        block.Line = isLeft ? ModuleChainPositionMaker.GetLeftLinePoints2(i, data.Count, showMainRjLine, showSubRjLine, showFail, center) : ModuleChainPositionMaker.GetRightLinePoints2(i, data.Count, showMainRjLine, showSubRjLine, showFail, center);

                        // Incremented only after the rectangle and lines are fetched, so the first
                        // module uses index 0.
                        i++;

                        if (_listBlock != null) _listBlock.Add(block);

                        // Draw Boxing
                        if (boxingCount == 0 && mi.Boxing > 0)
                        {
                            // A module with Boxing > 0 opens a box only when none is open. Its
                            // value counts how many following modules join, so Boxing N spans N+1
                            // modules. A Boxing value on a module inside an open box is ignored,
                            // because the else branch only continues the count.
                            boxingCount = mi.Boxing;
                            points.Add(new PointF(block.BodyRect.Left, block.BodyRect.Top));
                            points.Add(new PointF(block.BodyRect.Left, block.BodyRect.Bottom));
                            points.Add(new PointF(block.BodyRect.Right, block.BodyRect.Top));
                            points.Add(new PointF(block.BodyRect.Right, block.BodyRect.Bottom));
                        }
                        else if (boxingCount > 0)
                        {
                            // Each continuing module adds its four corners and uses up one step of
                            // the open count. Corner order does not matter, since only the minimum
                            // and maximum coordinates are used.
                            points.Add(new PointF(block.BodyRect.Left, block.BodyRect.Bottom));
                            points.Add(new PointF(block.BodyRect.Left, block.BodyRect.Top));
                            points.Add(new PointF(block.BodyRect.Right, block.BodyRect.Top));
                            points.Add(new PointF(block.BodyRect.Right, block.BodyRect.Bottom));
                            boxingCount--;
                        }

                        // Eight points means two modules' corners are collected, and their joint
                        // bounds become one box.
                        if (points.Count == 8)
                        {
                            var padding = 5;
                            var x1 = points.Min(f => f.X) - padding;
                            var y1 = points.Min(f => f.Y) - padding;
                            // RectangleF takes width and height, not right and bottom. Subtracting
                            // the padded left or top edge and adding another 5 makes the box
                            // extend 5 px past the right and bottom edges as well.
                            var x2 = points.Max(f => f.X) - x1 + padding;
                            var y2 = points.Max(f => f.Y) - y1 + padding;
                            _listBox.Add(new RectangleF(x1, y1, x2, y2));
                            // Worked case: Boxing 2 on index 1 yields boxes over modules 1–2 and
                            // 2–3. After the first box the older four points are dropped, so index
                            // 3 pairs with index 2; after the second box the count is 0 and the
                            // list is emptied.
                            if (boxingCount == 0) points.Clear();
                            else points.RemoveRange(0, 4);
                        }
                    }
                }
            });

            // These static flags are cleared before both groups are laid out; DrawEndMark draws an
            // end mark only where a flag is true afterwards.
            ModuleChainPositionMaker.IsValidLeftBrokenMark = false;
            ModuleChainPositionMaker.IsValidRightBrokenMark = false;

            // Group1 always goes on the left and Group2 on the right; _flipped changes only the
            // legend titles.
            func(Data.Group1, true);
            func(Data.Group2, false);
        }

        /// <summary>
        /// Layout result for one module: the model it came from, its body rectangle, and the
        /// pen-and-polyline sets that DrawImage strokes.
        /// </summary>
        private class BlockData
        {
            public StuffModuleChainShape ModuleInfo { get; set; }
            public RectangleF BodyRect { get; set; }
            public List<PointF[]> LinePoints { get; set; }
            public List<LineInfo> Line { get; set; }
        }

        /// <summary>
        /// Draws text scaled to fit rect, keeping the width-to-height zoom ratio given by
        /// aspectRatio, over a background of brushB. Empty rectangles and blank text draw nothing,
        /// and a NaN or infinite ratio throws ArgumentException. The Graphics state is saved and
        /// restored, so the transforms set here do not leak to the caller.
        /// </summary>
        public void DrawStringBox(Graphics g, string text, Font font, Brush brushF, Brush brushB, RectangleF rect, StringFormat sf, float aspectRatio)
        {
            if (rect.Width <= 0) return;
            if (rect.Height <= 0) return;
            if (string.IsNullOrWhiteSpace(text)) return;
            if (float.IsInfinity(aspectRatio) || float.IsNaN(aspectRatio)) throw new ArgumentException();

            var state = g.Save();

            // Measure
            SizeF strSize = g.MeasureString(text, font);
            // Zoom factors that would stretch the measured text exactly onto the rect on each
            // axis.
            var zoomX = rect.Width / strSize.Width;
            var zoomY = rect.Height / strSize.Height;

            // calc scale
            if (zoomX > zoomY * aspectRatio)
            {
                // Either branch lowers one factor, so the smaller fit wins on both axes and zoomX
                // ends equal to zoomY times the ratio. With ratio 1, a 60x16 rect and text
                // measuring 80x20 give 0.75 and 0.8; the else branch then sets zoomY to 0.75.
                zoomX = zoomY * aspectRatio;
            }
            else
            {
                zoomY = zoomX / aspectRatio;
            }

            // These calls are prepended, so together they scale about the rect's top-left corner
            // and the half-size offsets cancel out. With zoom 0.75, a point at Left+40 lands at
            // Left+30.
            g.TranslateTransform(rect.Left, rect.Top);
            g.TranslateTransform(-rect.Width * zoomX * 0.5f, -rect.Height * zoomY * 0.5f);
            g.ScaleTransform(zoomX, zoomY);
            g.TranslateTransform(rect.Width * 0.5f, rect.Height * 0.5f);
            g.TranslateTransform(-rect.Left, -rect.Top);

            // The layout rect is enlarged by the zoom so that, once scaled, it covers the original
            // area. In the example, 60x16 becomes 80 by about 21.3, which holds the 80x20 text.
            rect.Width = rect.Width / zoomX;
            rect.Height = rect.Height / zoomY;

            // AddString takes its size in world units, so font.Size is treated as points and
            // converted to pixels: 9 pt at 96 dpi gives 12.
            var fontSize = g.DpiY * font.Size / 72;  // PointToPixel : g.DpiY * PointSize / 72);
            using (var gp = new GraphicsPath())
            {
                gp.AddString(text, font.FontFamily, (int)font.Style,
                    fontSize,   // em size in world units
                    rect,       // location in world units
                    sf);        // alignment
                // The background covers only the glyph bounds clipped to the layout rect and grown
                // by 2 on each side. It is filled before the path so it sits behind the text.
                var rectBg = gp.GetBounds();

                rectBg.Intersect(rect);
                rectBg.Inflate(2, 2);
                g.FillRectangle(brushB, rectBg);
                g.FillPath(brushF, gp);
            }

            g.Restore(state);
        }

        /// <summary>
        /// Paints box fills, then every block's lines, then the main unit and module images when
        /// Data.Assign is set. Anti-aliasing is off for this pass.
        /// </summary>
        private void DrawImage(Graphics g)
        {
            var state = g.Save();
            g.SmoothingMode = SmoothingMode.None;

            // Boxes are painted first so the lines and module images cover them.
            foreach (var rect in _listBox)
            {
                using (var b = new SolidBrush(Color.FromArgb(147, 112, 219)))
                {
                    g.FillRectangle(b, rect);
                }
            }

            for (var i = 0; i < _listBlock.Count; i++)
            {
                var blockData = _listBlock[i];
                foreach (var line in blockData.Line)
                {
                    // Each LineInfo holds one pen and several polylines, and each polyline is
                    // stroked separately.
                    foreach (var pts in line.Points)
                    {
                        g.DrawLines(line.Pen, pts);
                    }
                }
            }

            try
            {
                if (Data.Assign)
                {
                    // Bit 0x100 of McuHwRev selects the PWM variant of the main unit image.
                    var imgMain = (Data.McuHwRev & 0x100) == 0x100 ? _imgMainPwm : _imgMain;
                    g.DrawImage(imgMain, _rectMain);
                    foreach (var item in _listBlock)
                    {
                        // A Deleted module keeps the disconnected image whatever its type.
                        var imgModule = _imgDisconn;
                        if (item.ModuleInfo.Body != ShapeBody.Deleted)
                        {
                            switch (item.ModuleInfo.Type)
                            {
                                case ShapeModuleType.CM3P:
                                case ShapeModuleType.CMZ3P:
                                case ShapeModuleType.CMZ3P4W:
                                case ShapeModuleType.CMS3P4W:
                                case ShapeModuleType.CMM3P:
                                case ShapeModuleType.CMMZ3P:
                                    imgModule = _img3P; break;
                                case ShapeModuleType.CM1P:
                                case ShapeModuleType.CMZ1P:
                                case ShapeModuleType.CMS1P3F:
                                case ShapeModuleType.CMS1P2F:
                                    imgModule = _img1P; break;
                                case ShapeModuleType.CMD1P:
                                case ShapeModuleType.CMDR1P:
                                    imgModule = _imgCmd1P; break;
                                case ShapeModuleType.TEMP:
                                case ShapeModuleType.GW:
                                case ShapeModuleType.DCM:
                                case ShapeModuleType.SAL:
                                case ShapeModuleType.MVM:
                                case ShapeModuleType.VOL:
                                case ShapeModuleType.GWM:
                                    imgModule = _imgSpecial; break;
                                case ShapeModuleType.IO:
                                case ShapeModuleType.IO_DI1:
                                case ShapeModuleType.IO_DO1:
                                case ShapeModuleType.IO_AI1:
                                case ShapeModuleType.IO_AO1:
                                case ShapeModuleType.IO_RTD1:
                                case ShapeModuleType.IO_DI2:
                                case ShapeModuleType.IO_DO2:
                                case ShapeModuleType.IO_AI2:
                                case ShapeModuleType.IO_AO2:
                                case ShapeModuleType.IO_RTD2:
                                    imgModule = _imgIo; break;
                                default:
                                    imgModule = _imgDefault; break;
                            }
                        }

                        g.DrawImage(imgModule, item.BodyRect);
                    }
                }
            }
            catch
            {
                // Any exception while drawing images ends the image pass and outlines the main
                // unit area with a dashed 3-on, 2-off line. Images already drawn before the
                // failure stay on the surface.
                using (var p = new Pen(SystemColors.ScrollBar) { DashStyle = DashStyle.Custom, DashPattern = new float[] { 3, 2 } })
                {
                    g.DrawRectangle(p, Rectangle.Round(_rectMain));
                }
            }

            g.Restore(state);
        }

        /// <summary>
        /// Draws the end-point image at the left and right broken-mark positions whose flags are
        /// set on ModuleChainPositionMaker.
        /// </summary>
        private void DrawEndMark(Graphics g)
        {
            var state = g.Save();
            g.SmoothingMode = SmoothingMode.None;

            if (ModuleChainPositionMaker.IsValidLeftBrokenMark)
            {
                g.DrawImage(_imgEndPoint, ModuleChainPositionMaker.LeftBrokenMark);
            }
            if (ModuleChainPositionMaker.IsValidRightBrokenMark)
            {
                g.DrawImage(_imgEndPoint, ModuleChainPositionMaker.RightBrokenMark);
            }

            g.Restore(state);
        }

        /// <summary>
        /// Writes IDs, descriptions and status badges over each module body, on top of the images
        /// from DrawImage.
        /// </summary>
        private void DrawInfo(Graphics g)
        {
            var stateSize = new Size(18, 18);
            using (var bigFont = new Font("Segoe UI", 14, FontStyle.Bold))
            using (var midFont = new Font("Segoe UI", 10, FontStyle.Bold))
            using (var smlFont = new Font("Segoe UI", 9, FontStyle.Bold))
            using (var brush = new SolidBrush(Color.White))
            using (var grayBrush = new SolidBrush(Color.FromArgb(165, 165, 165)))
            using (var brushBlack = new SolidBrush(Color.Black))
            using (var brushEmpty = new SolidBrush(Color.Empty))
            using (var brushChanged = new SolidBrush(Color.FromArgb(0, 216, 50)))
            using (var sf = new StringFormat(StringFormatFlags.NoClip | StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center })
            using (var sfBox = new StringFormat(StringFormatFlags.NoClip | StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center })
            {
                foreach (var item in _listBlock)
                {
                    var body = item.BodyRect;
                    // The ID fills the middle three fifths of the body height, and the description
                    // uses a 16 px strip along the bottom, inset 1 px on each side. The 18x18
                    // badges sit centered on the top edge at the left and right corners.
                    var displayRectId = new RectangleF(body.X, body.Top + (body.Height / 5), body.Width, (3 * body.Height / 5));
                    var displayRectBox = new RectangleF(body.X + 1, body.Bottom - 16, body.Width - 2, 16);
                    var displayRectEvent = new RectangleF(body.Right - stateSize.Width, body.Top - (stateSize.Height / 2f), stateSize.Width, stateSize.Height);
                    var displayRectMain = new RectangleF(body.Left, body.Top - (stateSize.Height / 2f), stateSize.Width, stateSize.Height);
                    // Holds the previous ID inside the right badge, 4 px lower than the badge. Its
                    // height is 18 / 9 * 5 in integer math, which is 10.
                    var displayRectAdd = new RectangleF(body.Right - stateSize.Width, body.Top - (stateSize.Height / 2f) + 4, stateSize.Width, stateSize.Height / 9 * 5);

                    // A connected module shows its current ID in white, e.g. 7 as "07", plus its
                    // description and badges. Any other module shows only its previous ID in gray.
                    if (item.ModuleInfo.Connect != 0)
                    {
                        g.DrawString($"{item.ModuleInfo.CurrentID:D2}", bigFont, brush, displayRectId, sf, true, true, false);

                        // The Color.Empty background brush has zero alpha, so the description is
                        // drawn with no visible backing.
                        DrawStringBox(g, item.ModuleInfo.Description, smlFont, brushBlack, brushEmpty, displayRectBox, sfBox, 1f);
                        if (item.ModuleInfo.MainModule) g.DrawImage(_imgMainModule, displayRectMain);
                        if (item.ModuleInfo.HasEvent) g.DrawImage(_imgLeakage, displayRectEvent);
                    }
                    else
                    {
                        g.DrawString($"{item.ModuleInfo.PreviousID:D2}", bigFont, grayBrush, displayRectId, sf, true, true, false);
                    }

                    if (item.ModuleInfo.Connect == ShapeConnect.Conflict)
                    {
                        // Drawn after the main-module badge, so in the shared left slot it covers
                        // that badge.
                        g.DrawImage(_imgConflict, displayRectMain);
                    }

                    // A previous ID of 0xFF suppresses the changed marker. Otherwise a green
                    // circle carries the earlier ID, drawn over any leakage badge in the same
                    // right slot; Added modules get the new badge instead.
                    if (item.ModuleInfo.PreviousID != 0xFF && (item.ModuleInfo.Body == ShapeBody.Changed || item.ModuleInfo.Connect == ShapeConnect.Conflict))
                    {
                        g.FillEllipse(brushChanged, displayRectEvent);
                        g.DrawString($"{item.ModuleInfo.PreviousID:D2}", midFont, brush, displayRectAdd, sf, true, true, false);
                    }
                    else if (item.ModuleInfo.Body == ShapeBody.Added)
                    {
                        g.DrawImage(_imgNew, displayRectEvent);
                    }
                }
            }
        }

        /// <summary>
        /// Draws the group titles, column titles and per-group count cells below the main unit. It
        /// does nothing unless Data is set and assigned.
        /// </summary>
        private void DrawLegend(Graphics g)
        {
            if (Data == null || !Data.Assign) return;
            var defaultDisplay = "-";
            // The legend origin is 52 px left of the main unit's horizontal center and 20 px below
            // its bottom. It is stored before any Legend* rectangle is read below.
            var x = _rectMain.X + (_rectMain.Width / 2) - 52;
            var y = _rectMain.Bottom + 20;
            ModuleChainPositionMaker.LegendOffset = new PointF(x, y);

            // Writes one count cell: zero shows "-" in the regular font, and any other count is
            // bold. Connect counts stay black, while disconnect and conflict counts turn red when
            // nonzero. The passed brush's color is changed and stays changed after the call.
            var drawStringValue = new Action<Graphics, int, Font, SolidBrush, ShapeConnect, RectangleF, StringFormat, bool, bool>((gs, count, font, brush, shape, rect, format, allowNarrowSetWidth, userGraphicPath) =>
            {
                var displayString = count == 0 ? defaultDisplay : count.ToString();
                var displayFont = count == 0 ? font : new Font(font, FontStyle.Bold);
                if (shape == ShapeConnect.Unique) brush.Color = Color.Black;
                else brush.Color = count != 0 ? Color.Red : Color.Black;

                gs.DrawString(displayString, displayFont, brush, rect, format, allowNarrowSetWidth, userGraphicPath, false);
            });

            using (var font = new Font("Segoe UI", 14))
            using (var smallFont = new Font("Segoe UI", 9))
            using (var brushGray = new SolidBrush(SystemColors.GradientInactiveCaption))
            using (var brushBlack = new SolidBrush(Color.Black))
            using (var sf = new StringFormat(StringFormatFlags.NoClip | StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Near })
            using (var sfC = new StringFormat(StringFormatFlags.NoClip | StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center })
            {
                // When flipped, the left title reads Group 2 and the right one Group 1; the cells
                // below are still filled from Group1 and Group2 in that order.
                g.DrawString(_flipped ? "Group 2" : "Group 1", smallFont, brushBlack, ModuleChainPositionMaker.LegendGroup1Title, sfC, true, true, false);
                g.DrawString(_flipped ? "Group 1" : "Group 2", smallFont, brushBlack, ModuleChainPositionMaker.LegendGroup2Title, sfC, true, true, false);
                g.DrawString("Connect", smallFont, brushBlack, ModuleChainPositionMaker.LegendConnectTitle, sf, true, true, false);
                g.DrawString("Disconnect", smallFont, brushBlack, ModuleChainPositionMaker.LegendDisconnectTitle, sf, true, true, false);
                g.DrawString("Conflict", smallFont, brushBlack, ModuleChainPositionMaker.LegendConflictTitle, sf, true, true, false);

                // DrawString State Back     *Draw Last
                g.FillRectangle(brushGray, ModuleChainPositionMaker.LegendGroup1State);
                g.FillRectangle(brushGray, ModuleChainPositionMaker.LegendGroup2State);

                // DrawString Initial Value
                if (Data == null)
                {
                    g.FillRectangle(brushGray, ModuleChainPositionMaker.LegendGroup1Connect);
                    g.FillRectangle(brushGray, ModuleChainPositionMaker.LegendGroup1Disconnect);
                    g.FillRectangle(brushGray, ModuleChainPositionMaker.LegendGroup1Conflict);

                    g.FillRectangle(brushGray, ModuleChainPositionMaker.LegendGroup2Connect);
                    g.FillRectangle(brushGray, ModuleChainPositionMaker.LegendGroup2Disconnect);
                    g.FillRectangle(brushGray, ModuleChainPositionMaker.LegendGroup2Conflict);

                    g.DrawString(defaultDisplay, smallFont, brushBlack, ModuleChainPositionMaker.LegendGroup1State, sfC, true, true, false);
                    g.DrawString(defaultDisplay, smallFont, brushBlack, ModuleChainPositionMaker.LegendGroup2State, sfC, true, true, false);

                    g.DrawString(defaultDisplay, font, brushBlack, ModuleChainPositionMaker.LegendGroup1Connect, sfC, true, true, false);
                    g.DrawString(defaultDisplay, font, brushBlack, ModuleChainPositionMaker.LegendGroup1Disconnect, sfC, true, true, false);
                    g.DrawString(defaultDisplay, font, brushBlack, ModuleChainPositionMaker.LegendGroup1Conflict, sfC, true, true, false);

                    g.DrawString(defaultDisplay, font, brushBlack, ModuleChainPositionMaker.LegendGroup2Connect, sfC, true, true, false);
                    g.DrawString(defaultDisplay, font, brushBlack, ModuleChainPositionMaker.LegendGroup2Disconnect, sfC, true, true, false);
                    g.DrawString(defaultDisplay, font, brushBlack, ModuleChainPositionMaker.LegendGroup2Conflict, sfC, true, true, false);
                }
                else
                {
                    // Each group has three layouts. An invalid group shows "-" in gray cells, and
                    // a ring counts Port A only in the group's own cells. Any other chain state
                    // shows Port A and Port B counts in separate RJ1 and RJ2 cells.
                    if (!Data.Group1.IsValid)
                    {
                        g.FillRectangle(brushGray, ModuleChainPositionMaker.LegendGroup1Connect);
                        g.FillRectangle(brushGray, ModuleChainPositionMaker.LegendGroup1Disconnect);
                        g.FillRectangle(brushGray, ModuleChainPositionMaker.LegendGroup1Conflict);

                        g.DrawString(defaultDisplay, smallFont, brushBlack, ModuleChainPositionMaker.LegendGroup1State, sfC, true, true, false);

                        g.DrawString(defaultDisplay, font, brushBlack, ModuleChainPositionMaker.LegendGroup1Connect, sfC, true, true, false);
                        g.DrawString(defaultDisplay, font, brushBlack, ModuleChainPositionMaker.LegendGroup1Disconnect, sfC, true, true, false);
                        g.DrawString(defaultDisplay, font, brushBlack, ModuleChainPositionMaker.LegendGroup1Conflict, sfC, true, true, false);
                    }
                    else if (Data.Group1.ChainState == ShapeRing.Ring)
                    {
                        g.FillRectangle(brushGray, ModuleChainPositionMaker.LegendGroup1Connect);
                        g.FillRectangle(brushGray, ModuleChainPositionMaker.LegendGroup1Disconnect);
                        g.FillRectangle(brushGray, ModuleChainPositionMaker.LegendGroup1Conflict);

                        g.DrawString($"{Data.Group1.ChainState.ToDisplayString()}", smallFont, brushBlack, ModuleChainPositionMaker.LegendGroup1State, sfC, true, true, false);

                        var allGroup1Mains = Data.Group1.PortA.Modules.Take(Data.Group1.PortA.ModuleCount).ToList();
                        // c1 counts every module with a nonzero Connect value, while c2 and c3
                        // count the Disconnected and Conflict values.
                        var c1 = allGroup1Mains.Count(f => f.Connect != 0);
                        var c2 = allGroup1Mains.Count(f => f.Connect == ShapeConnect.Disconnected);
                        var c3 = allGroup1Mains.Count(f => f.Connect == ShapeConnect.Conflict);

                        drawStringValue(g, c1, font, brushBlack, ShapeConnect.Unique, ModuleChainPositionMaker.LegendGroup1Connect, sfC, true, true);
                        drawStringValue(g, c2, font, brushBlack, ShapeConnect.Disconnected, ModuleChainPositionMaker.LegendGroup1Disconnect, sfC, true, true);
                        drawStringValue(g, c3, font, brushBlack, ShapeConnect.Conflict, ModuleChainPositionMaker.LegendGroup1Conflict, sfC, true, true);
                    }
                    else
                    {
                        // Cells are grayed before the counts are written, so the text lands on top
                        // of the fills.
                        g.FillRectangle(brushGray, ModuleChainPositionMaker.LegendRJ1Connect);
                        g.FillRectangle(brushGray, ModuleChainPositionMaker.LegendRJ1Disconnect);
                        g.FillRectangle(brushGray, ModuleChainPositionMaker.LegendRJ1Conflict);

                        g.FillRectangle(brushGray, ModuleChainPositionMaker.LegendRJ2Connect);
                        g.FillRectangle(brushGray, ModuleChainPositionMaker.LegendRJ2Disconnect);
                        g.FillRectangle(brushGray, ModuleChainPositionMaker.LegendRJ2Conflict);

                        g.DrawString($"{Data.Group1.ChainState.ToDisplayString()}", smallFont, brushBlack, ModuleChainPositionMaker.LegendGroup1State, sfC, true, true, false);

                        // Port A and Port B are counted separately, each cut to its reported
                        // module count.
                        var allGroup1MainPortA = Data.Group1.PortA.Modules.Take(Data.Group1.PortA.ModuleCount).ToList();
                        var allGroup1MainPortB = Data.Group1.PortB.Modules.Take(Data.Group1.PortB.ModuleCount).ToList();

                        var c1 = allGroup1MainPortA.Count(f => f.Connect != 0);
                        var c2 = allGroup1MainPortA.Count(f => f.Connect == ShapeConnect.Disconnected);
                        var c3 = allGroup1MainPortA.Count(f => f.Connect == ShapeConnect.Conflict);

                        var c4 = allGroup1MainPortB.Count(f => f.Connect != 0);
                        var c5 = allGroup1MainPortB.Count(f => f.Connect == ShapeConnect.Disconnected);
                        var c6 = allGroup1MainPortB.Count(f => f.Connect == ShapeConnect.Conflict);


                        drawStringValue(g, c1, font, brushBlack, ShapeConnect.Unique, ModuleChainPositionMaker.LegendRJ1Connect, sfC, true, true);
                        drawStringValue(g, c2, font, brushBlack, ShapeConnect.Disconnected, ModuleChainPositionMaker.LegendRJ1Disconnect, sfC, true, true);
                        drawStringValue(g, c3, font, brushBlack, ShapeConnect.Conflict, ModuleChainPositionMaker.LegendRJ1Conflict, sfC, true, true);

                        drawStringValue(g, c4, font, brushBlack, ShapeConnect.Unique, ModuleChainPositionMaker.LegendRJ2Connect, sfC, true, true);
                        drawStringValue(g, c5, font, brushBlack, ShapeConnect.Disconnected, ModuleChainPositionMaker.LegendRJ2Disconnect, sfC, true, true);
                        drawStringValue(g, c6, font, brushBlack, ShapeConnect.Conflict, ModuleChainPositionMaker.LegendRJ2Conflict, sfC, true, true);
                    }

                    // drawStringValue may have left this brush red, so it is reset before Group2's
                    // "-" cells are drawn with it directly.
                    brushBlack.Color = Color.Black;

                    // Group2 follows the same three cases; its non-ring layout uses RJ3 for Port A
                    // and RJ4 for Port B.
                    if (!Data.Group2.IsValid)
                    {
                        g.FillRectangle(brushGray, ModuleChainPositionMaker.LegendGroup2Connect);
                        g.FillRectangle(brushGray, ModuleChainPositionMaker.LegendGroup2Disconnect);
                        g.FillRectangle(brushGray, ModuleChainPositionMaker.LegendGroup2Conflict);

                        g.DrawString(defaultDisplay, smallFont, brushBlack, ModuleChainPositionMaker.LegendGroup2State, sfC, true, true, false);

                        g.DrawString(defaultDisplay, font, brushBlack, ModuleChainPositionMaker.LegendGroup2Connect, sfC, true, true, false);
                        g.DrawString(defaultDisplay, font, brushBlack, ModuleChainPositionMaker.LegendGroup2Disconnect, sfC, true, true, false);
                        g.DrawString(defaultDisplay, font, brushBlack, ModuleChainPositionMaker.LegendGroup2Conflict, sfC, true, true, false);

                    }
                    else if (Data.Group2.ChainState == ShapeRing.Ring)
                    {
                        g.FillRectangle(brushGray, ModuleChainPositionMaker.LegendGroup2Connect);
                        g.FillRectangle(brushGray, ModuleChainPositionMaker.LegendGroup2Disconnect);
                        g.FillRectangle(brushGray, ModuleChainPositionMaker.LegendGroup2Conflict);

                        g.DrawString($"{Data.Group2.ChainState.ToDisplayString()}", smallFont, brushBlack, ModuleChainPositionMaker.LegendGroup2State, sfC, true, true, false);

                        var allGroup2Mains = Data.Group2.PortA.Modules.Take(Data.Group2.PortA.ModuleCount).ToList();
                        var c1 = allGroup2Mains.Count(f => f.Connect != 0);
                        var c2 = allGroup2Mains.Count(f => f.Connect == ShapeConnect.Disconnected);
                        var c3 = allGroup2Mains.Count(f => f.Connect == ShapeConnect.Conflict);

                        drawStringValue(g, c1, font, brushBlack, ShapeConnect.Unique, ModuleChainPositionMaker.LegendGroup2Connect, sfC, true, true);
                        drawStringValue(g, c2, font, brushBlack, ShapeConnect.Disconnected, ModuleChainPositionMaker.LegendGroup2Disconnect, sfC, true, true);
                        drawStringValue(g, c3, font, brushBlack, ShapeConnect.Conflict, ModuleChainPositionMaker.LegendGroup2Conflict, sfC, true, true);
                    }
                    else
                    {
                        g.FillRectangle(brushGray, ModuleChainPositionMaker.LegendRJ3Connect);
                        g.FillRectangle(brushGray, ModuleChainPositionMaker.LegendRJ3Disconnect);
                        g.FillRectangle(brushGray, ModuleChainPositionMaker.LegendRJ3Conflict);

                        g.FillRectangle(brushGray, ModuleChainPositionMaker.LegendRJ4Connect);
                        g.FillRectangle(brushGray, ModuleChainPositionMaker.LegendRJ4Disconnect);
                        g.FillRectangle(brushGray, ModuleChainPositionMaker.LegendRJ4Conflict);

                        g.DrawString($"{Data.Group2.ChainState.ToDisplayString()}", smallFont, brushBlack, ModuleChainPositionMaker.LegendGroup2State, sfC, true, true, false);
                        var allGroup2MainPortA = Data.Group2.PortA.Modules.Take(Data.Group2.PortA.ModuleCount).ToList();
                        var allGroup2MainPortB = Data.Group2.PortB.Modules.Take(Data.Group2.PortB.ModuleCount).ToList();

                        var c1 = allGroup2MainPortA.Count(f => f.Connect != 0);
                        var c2 = allGroup2MainPortA.Count(f => f.Connect == ShapeConnect.Disconnected);
                        var c3 = allGroup2MainPortA.Count(f => f.Connect == ShapeConnect.Conflict);

                        var c4 = allGroup2MainPortB.Count(f => f.Connect != 0);
                        var c5 = allGroup2MainPortB.Count(f => f.Connect == ShapeConnect.Disconnected);
                        var c6 = allGroup2MainPortB.Count(f => f.Connect == ShapeConnect.Conflict);

                        drawStringValue(g, c1, font, brushBlack, ShapeConnect.Unique, ModuleChainPositionMaker.LegendRJ3Connect, sfC, true, true);
                        drawStringValue(g, c2, font, brushBlack, ShapeConnect.Disconnected, ModuleChainPositionMaker.LegendRJ3Disconnect, sfC, true, true);
                        drawStringValue(g, c3, font, brushBlack, ShapeConnect.Conflict, ModuleChainPositionMaker.LegendRJ3Conflict, sfC, true, true);

                        drawStringValue(g, c4, font, brushBlack, ShapeConnect.Unique, ModuleChainPositionMaker.LegendRJ4Connect, sfC, true, true);
                        drawStringValue(g, c5, font, brushBlack, ShapeConnect.Disconnected, ModuleChainPositionMaker.LegendRJ4Disconnect, sfC, true, true);
                        drawStringValue(g, c6, font, brushBlack, ShapeConnect.Conflict, ModuleChainPositionMaker.LegendRJ4Conflict, sfC, true, true);
                    }
                }
            }
        }
    }
}
