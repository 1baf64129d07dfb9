/*
 * Paints a chain diagram of one main unit and its attached modules onto a WinForms Graphics.
 * InitializePoint turns Data into layout entries: a main block, plus one block per module with
 * connecting lines from ChainMakerLUnit. DrawImage, DrawInfo and DrawLegend then draw lines and
 * images, labels, and a Saved/Now legend from those entries. DrawDiagram runs this sequence on
 * each call and flips a blink flag at the end, so modules whose body is Missing alternate between
 * a dashed outline and their normal image on successive repaints. SetData and ClearData replace
 * Data; with no Data both draw methods return at once.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A2750LM.Common.Chain;
using LanvoNix.Presentation;
using LanvoNix.Modbus.A2750LM;
using LanvoNix.Modbus.A2700.Hull.Unit.Chain;
using ShapeBodyLIO = LanvoNix.Modbus.A2700.Hull.Unit.Chain.ShapeBodyLIO;
using ShapeLineLIO = LanvoNix.Modbus.A2700.Hull.Unit.Chain.ShapeLineLIO;
using RingStateLIO = LanvoNix.Modbus.A2700.Hull.Unit.Chain.RingStateLIO;
using ChangedStateChainLIO = LanvoNix.Modbus.A2700.Hull.Unit.Chain.ChangedStateChainLIO;
using ModuleTypeLIO = LanvoNix.Modbus.A2700.Hull.ModuleTypeLIO;

namespace LanvoNix.View.A2750LM.Common.Chain
{
    public class ChainRenderLUnit
    {
        #region Field & Property

        /// <summary>
        /// Layout entry for one module, holding its shape info, body rectangle and connecting
        /// lines. The entry added after the modules carries only Line and leaves Info null, so
        /// drawing loops that need Info skip it.
        /// </summary>
        private class BlockData
        {
            public StuffShapeLIO Info { get; set; }
            public RectangleF BodyRect { get; set; }

            public List<LineInfo> Line { get; set; }
        }

        /// <summary>
        /// Layout entry for the main unit; Name is drawn as a caption under BodyRect.
        /// </summary>
        private class MainBlockData
        {
            public StuffChainLIO Info { get; set; }
            public RectangleF BodyRect { get; set; }

            public string Name { get; set; }
        }
        /// <summary>
        /// Read by InitializePoint on every DrawDiagram call, so a new value shows on the next
        /// repaint.
        /// </summary>
        public StuffChainLIO Data { get; set; }

        private List<MainBlockData> _listMain = new List<MainBlockData>();
        private List<BlockData> _listBlock = new List<BlockData>();
        /// <summary>
        /// Module types drawn with the analog image; every other type gets the digital image.
        /// </summary>
        private ModuleTypeLIO[] _analogModules = new ModuleTypeLIO[]
        { ModuleTypeLIO.AI2, ModuleTypeLIO.AI, ModuleTypeLIO.AIO };
        static Image _imgMain;
        static Image _imgNew;
        static Image _imgConflict;
        static Image _imgLIO_Default;
        static Image _imgLIO_Digital;
        static Image _imgLIO_Analog;
        static PointF _pStartLM1;
        static PointF _pStartLM2;

        /// <summary>
        /// Flipped after each DrawDiagram call; while true, Missing modules are drawn as a dashed
        /// outline with no text.
        /// </summary>
        bool _blink;
        #endregion

        #region Constructor

        /// <summary>
        /// Loads the images once for the type, shared by every instance, and fixes the top-left
        /// origins used for main blocks.
        /// </summary>
        static ChainRenderLUnit()
        {
            _imgMain = Properties.Resources.A2700_RingLM;
            _imgLIO_Default = Properties.Resources.A2700_RingLIO;
            _imgLIO_Analog = Properties.Resources.A2700_RingLIO_A;
            _imgLIO_Digital = Properties.Resources.A2700_RingLIO_D;
            _imgConflict = Properties.Resources.A2500_StateConflict;
            _imgNew = Properties.Resources.A2700_RingStateAdd;

            _pStartLM1 = new PointF(50, 40);
            _pStartLM2 = new PointF(50, 350);
        }

        #endregion

        #region Method [Public]

        public void DrawDiagram(Control ctrl, Graphics g)
        {
            if (Data == null) return;

            var ctrlHeight = (float)ChainMakerLUnit.DefaultSize.Height;
            var dis = (ctrl.Height - ctrlHeight) / 2;
            // Centers the default diagram height vertically and never shifts it upward: a 600 px
            // control with a 500 px default height gives 50, while a 400 px control gives 0.
            var alignY = dis < 0 ? 0 : dis;

            InitializePoint(ctrl, 0);

            using (var m = new Matrix())
            {
                // Reset before Save so the saved state holds the identity transform, and Restore
                // leaves the Graphics untransformed.
                g.ResetTransform();
                var state = g.Save();
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.InterpolationMode = InterpolationMode.Bicubic;

                // The offset is rounded up to a whole unit, so 50.5 becomes 51.
                m.Translate(0, Convert.ToSingle(Math.Ceiling(alignY)));

                g.MultiplyTransform(m);

                // Order matters: lines and images first, then text and icons over them, then the
                // legend.
                DrawImage(g);
                DrawInfo(g);
                DrawLegend(g);

                g.Restore(state);
            }

            // Toggled after drawing, so the Missing outline alternates between consecutive
            // repaints.
            _blink = !_blink;
        }

        /// <summary>
        /// Draws a centered "Not Supported" message across the whole control in place of the
        /// diagram, and does nothing when Data is null.
        /// </summary>
        public void DrawException(Control ctrl, Graphics g)
        {
            if (Data == null) return;

            using (var m = new Matrix())
            {
                var ctrlHeight = (float)ChainMakerLUnit.DefaultSize.Height;
                var dis = (ctrl.Height - ctrlHeight) / 2;
                var alignY = dis < 0 ? 0 : dis;

                g.ResetTransform();
                var state = g.Save();
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.InterpolationMode = InterpolationMode.Bicubic;
                g.MultiplyTransform(m);

                Rectangle rect = new Rectangle(0, 0, ctrl.Width, ctrl.Height);
                using (Font font = new Font("Segoe UI", 36, FontStyle.Bold))
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(197, 210, 229)))
                using (StringFormat stringFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
                { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center })
                {
                    UserShapeEx.DrawString(g, "Not Supported\r\n:(", font, brush, rect, stringFormat, true, true, false);
                }
                g.Restore(state);
            }
        }

        public void ClearData()
        {
            Data = null;
        }

        public void SetData(StuffChainLIO r)
        {
            Data = r;
        }

        #endregion

        #region Method [Private]

        /// <summary>
        /// Rebuilds both layout lists from Data on each call; offsetY shifts every position
        /// vertically.
        /// </summary>
        private void InitializePoint(Control ctrl, float offsetY)
        {
            _listBlock?.Clear();
            _listMain?.Clear();

            // Adds the main block, then one block per module in list order at index mi, each with
            // its rectangle and line points from ChainMakerLUnit; a null chain adds nothing.
            Action<StuffChainLIO, PointF, string> disp = (o, p, name) =>
            {
                if (o == null) return;
                int mi = 0;

                PointF pStart = new PointF(p.X, p.Y + offsetY);

                MainBlockData mBlock = new MainBlockData()
                {
                    Info = o,
                    BodyRect = ChainMakerLUnit.GetRectMain(pStart),
                    Name = name
                };

                _listMain.Add(mBlock);

                foreach (var item in o.UnitLIO)
                {
                    BlockData block = new BlockData();
                    block.Info = item;
                    block.BodyRect = ChainMakerLUnit.GetRectRightModule(mi, pStart);

                    block.Line = ChainMakerLUnit.GetRightLinePoints(
                        mi, o.UnitLIO.Count, item.Line.ToPen(), pStart);
                    mi++;

                    _listBlock?.Add(block);
                }
                // After the loop mi equals the module count, so this extra entry takes the line at
                // that index, drawn with the LineModuleToMain pen; it has no Info or body
                // rectangle.
                BlockData bApi = new BlockData();
                bApi.Line = ChainMakerLUnit.GetRightLinePoints(mi, o.UnitLIO.Count, o.LineModuleToMain.ToPen(), pStart);

                _listBlock?.Add(bApi);
            };

            // Only Data is laid out, starting at the first main-unit origin with the caption "LM
            // ".
            disp(Data, _pStartLM1, "LM ");
        }

        /// <summary>
        /// Draws text scaled to fit rect, with the ratio of horizontal to vertical scale fixed at
        /// aspectRatio, over a filled background box. It returns without drawing for an empty rect
        /// or blank text, and throws for an infinite or NaN aspectRatio.
        /// </summary>
        public void DrawStringBox(Graphics g, string text, Font font, Brush brushF, Brush brushB, RectangleF rect, StringFormat sf, float aspectRatio)
        {
            if (rect.Width <= 0) return;
            if (rect.Height <= 0) return;
            if (String.IsNullOrWhiteSpace(text)) return;
            if (float.IsInfinity(aspectRatio) || float.IsNaN(aspectRatio)) throw new ArgumentException();
            GraphicsState state = g.Save();
            SizeF size = g.MeasureString(text, font);
            float rx = rect.Width / size.Width; //rate n% of x
            float ry = rect.Height / size.Height; //rate n% of y

            // Keeps the tighter axis so both scales fit: for a 300×40 rect, 100×20 text and
            // aspectRatio 1, rx = 3 and ry = 2, so rx becomes 2 and the text is drawn at twice its
            // size.
            if (rx > ry * aspectRatio)
            {
                rx = ry * aspectRatio;
            }
            else
            {
                ry = rx / aspectRatio;
            }
            // These calls prepend, so the last one applies first. Composed, they give x' = Left +
            // rx·(x − Left) and y' = Top + ry·(y − Top), a scale about the rect's top-left corner
            // in which the half-size shifts cancel.
            g.TranslateTransform(rect.Left, rect.Top);
            g.TranslateTransform(-rect.Width * rx * 0.5f, -rect.Height * ry * 0.5f);
            g.ScaleTransform(rx, ry);
            g.TranslateTransform(rect.Width * 0.5f, rect.Height * 0.5f);
            g.TranslateTransform(-rect.Left, -rect.Top);

            // Shrinks the layout rect so that, once scaled, it covers the same device area as
            // before.
            rect.Width = rect.Width / rx;
            rect.Height = rect.Height / ry;

            // AddString takes the em size in world units, so points are converted: a 12 pt font at
            // 96 dpi gives 16.
            float emSize = g.DpiY * font.Size / 72f;



            using (GraphicsPath gp = new GraphicsPath())
            {

                gp.AddString(text, font.FontFamily, (int)font.Style, emSize, rect, sf);
                // Rectangle 으로 관리
                RectangleF gpRect = gp.GetBounds();
                // The background box is the text bounds clipped to the layout rect and grown 2
                // units on each side; it is filled before the text so the text stays on top.
                gpRect.Intersect(rect);
                gpRect.Inflate(2, 2);

                g.FillRectangle(brushB, gpRect);
                g.FillPath(brushF, gp);
            }

            g.Restore(state);
        }

        /// <summary>
        /// Step 1.
        /// </summary>
        /// <param name="g"></param>
        private void DrawImage(Graphics g)
        {
            // Lines and outlines are drawn without antialiasing. Because exceptions are swallowed,
            // the Restore below still runs and brings the caller's smoothing back.
            var originState = g.Save();

            g.SmoothingMode = SmoothingMode.None;
            try
            {
                // 라인 표시
                for (int i = 0; i < _listBlock.Count; i++)
                {
                    // Every entry's lines are drawn, including the closing-line entry without
                    // Info. Null LineInfo items are skipped, and each point array is drawn as a
                    // separate polyline.
                    var b = _listBlock[i];
                    foreach (var item in b.Line)
                    {
                        if (item == null) continue;

                        for (int j = 0; j < item.Points.Count; j++)
                        {
                            g.DrawLines(item.Pen, item.Points[j]);
                        }

                    }
                }

                foreach (var mba in _listMain)
                {
                    g.DrawImage(_imgMain, mba.BodyRect);
                }

                // Dashed pen, 2 on and 1 off, for the outline shown in place of a Missing module
                // while _blink is true.
                using (Pen brk = new Pen(Color.DeepSkyBlue, 1))
                {
                    brk.DashStyle = DashStyle.Custom;
                    brk.DashPattern = new float[] { 2, 1 };

                    foreach (var item in _listBlock)
                    {
                        if (item.Info == null) continue;

                        // Empty slots draw nothing. Missing slots show the outline while _blink is
                        // true and fall through to the normal type image otherwise.
                        if (item.Info.Body == ShapeBodyLIO.Empty)
                        {
                            continue;
                        }

                        if (item.Info.Body == ShapeBodyLIO.Missing && _blink)
                        {
                            Rectangle rect = Rectangle.Round(item.BodyRect);
                            g.DrawRectangle(brk, rect);

                            continue;
                        }

                        Image image;

                        if (_analogModules.Contains(item.Info.Type))
                        {
                            image = _imgLIO_Analog;
                        }
                        else
                        {
                            image = _imgLIO_Digital;
                        }
                        g.DrawImage(image, item.BodyRect);
                    }
                }

            }
            catch { }
            g.Restore(originState);
        }

        /// <summary>
        /// Draws the main unit's caption and, for each module, its hex UnitID, its type name and an
        /// Added marker.
        /// </summary>
        private void DrawInfo(Graphics g)
        {
            Size iconSize = new Size(18, 18);

            using (Font f1 = new Font("Segoe UI", 14, FontStyle.Bold))
            using (Font f2 = new Font("Segoe UI", 10, FontStyle.Bold))
            using (Font f3 = new Font("Segoe UI", 8, FontStyle.Regular))
            using (SolidBrush brushWI = new SolidBrush(Color.White))
            using (SolidBrush brushBL = new SolidBrush(Color.Black))
            {

                using (StringFormat stringFormatCC = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center })
                using (StringFormat stringFormatCN = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Near })
                {
                    foreach (var r in _listMain)
                    {
                        RectangleF rect = r.BodyRect;
                        // Caption band 15 units tall, placed 2 units below the main image.
                        RectangleF rect2 = new RectangleF(rect.X, rect.Bottom + 2, rect.Width, 15);

                        UserShapeEx.DrawString(g, r.Name ?? "", f3, brushBL, rect2, stringFormatCC, true, false, false) ;//title
                    }
                    foreach (var r in _listBlock)
                    {
                        if (r.Info == null) continue;

                        RectangleF rect = r.BodyRect;
                        // The ID and type bands start 26 and 56 units below the module's top.
                        RectangleF rectID = new RectangleF(rect.X, rect.Top + 26, rect.Width, 30);
                        RectangleF rectType = new RectangleF(rect.X, rect.Top + 56, rect.Width, 20);

                        // Text and marker are skipped in the blink phase where DrawImage shows
                        // only the outline.
                        if (r.Info.Body == ShapeBodyLIO.Missing && _blink)
                        {
                            continue;
                        }

                        if (r.Info.Body != ShapeBodyLIO.Empty)
                        {
                            // Formats UnitID as uppercase hex, so 26 prints as 1A.
                            UserShapeEx.DrawString(g, string.Format("{0:X}", r.Info.UnitID), f1, brushWI, rectID, stringFormatCC, true, true, false);

                            UserShapeEx.DrawString(g, string.Format("{0}", r.Info.Type), f2, brushWI, rectType, stringFormatCC, true, true, false);
                        }

                        // An 18×18 icon whose right edge matches the module's and whose center
                        // sits on its top edge, at Top − 9.
                        RectangleF iconRect = new RectangleF(
                            rect.Right - iconSize.Width,
                            rect.Top - iconSize.Height / 2f,
                            iconSize.Width,
                            iconSize.Height);

                        if (r.Info.Body == ShapeBodyLIO.Added)
                        {
                            g.DrawImage(_imgNew, iconRect);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Draws a Saved/Now legend for each main block. Each column shows the connected count and
        /// ring state, or hyphens when the block has no chain info.
        /// </summary>
        private void DrawLegend(Graphics g)
        {
            if (Data == null) return;

            string hiphen = "-";

            foreach (var r in _listMain)
            {
                var buji = r.Info;
                {
                    // Shared static state, set to this block's top-left before the LegendGroup
                    // rectangles are read for it.
                    ChainMakerLUnit.LegendOffset = new PointF(r.BodyRect.X, r.BodyRect.Y);

                    using (Font legendTxtFont = new Font("Segoe UI", 8, FontStyle.Bold))
                    using (SolidBrush legendTitleBrush = new SolidBrush(SystemColors.GradientInactiveCaption))
                    using (SolidBrush legendBackgroundBrush = new SolidBrush(SystemColors.ControlLight))
                    using (SolidBrush legendTextBrush = new SolidBrush(Color.Black))
                    using (StringFormat stringFormatCC = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Far })
                    using (StringFormat stringFormatCN = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center })
                    {
                        // Title cells get the background brush; count and state cells get the
                        // title brush.
                        g.FillRectangle(legendBackgroundBrush, ChainMakerLUnit.LegendGroup1Title);
                        g.FillRectangle(legendBackgroundBrush, ChainMakerLUnit.LegendGroup2Title);

                        g.FillRectangle(legendTitleBrush, ChainMakerLUnit.LegendGroup1Connect);
                        g.FillRectangle(legendTitleBrush, ChainMakerLUnit.LegendGroup2Connect);
                        g.FillRectangle(legendTitleBrush, ChainMakerLUnit.LegendGroup1State);
                        g.FillRectangle(legendTitleBrush, ChainMakerLUnit.LegendGroup2State);

                        UserShapeEx.DrawString(g, "Saved", legendTxtFont, legendTextBrush, ChainMakerLUnit.LegendGroup1Title, stringFormatCN, true, false, false);
                        UserShapeEx.DrawString(g, "Now", legendTxtFont, legendTextBrush, ChainMakerLUnit.LegendGroup2Title, stringFormatCN, true, false, false);

                        if (buji == null)
                        {
                            UserShapeEx.DrawString(g, hiphen, legendTxtFont, legendTextBrush, ChainMakerLUnit.LegendGroup1Connect, stringFormatCN, true, false, false);
                            UserShapeEx.DrawString(g, hiphen, legendTxtFont, legendTextBrush, ChainMakerLUnit.LegendGroup2Connect, stringFormatCN, true, false, false);
                            UserShapeEx.DrawString(g, hiphen, legendTxtFont, legendTextBrush, ChainMakerLUnit.LegendGroup1State, stringFormatCN, true, false, false);
                            UserShapeEx.DrawString(g, hiphen, legendTxtFont, legendTextBrush, ChainMakerLUnit.LegendGroup2State, stringFormatCN, true, false, false);
                        }
                        else
                        {
                            UserShapeEx.DrawString(g, buji.SavedCount.ToString(), legendTxtFont, legendTextBrush, ChainMakerLUnit.LegendGroup1Connect, stringFormatCN, true, false, false);
                            UserShapeEx.DrawString(g, buji.CurrentCount.ToString(), legendTxtFont, legendTextBrush, ChainMakerLUnit.LegendGroup2Connect, stringFormatCN, true, false, false);

                            UserShapeEx.DrawString(g
                                , buji.SavedRingState.ToDisplayString()
                                , legendTxtFont
                                , legendTextBrush, ChainMakerLUnit.LegendGroup1State, stringFormatCN, true, false, false);

                            UserShapeEx.DrawString(g
                                , buji.CurrentRingState.ToDisplayString()
                                , legendTxtFont
                                , legendTextBrush, ChainMakerLUnit.LegendGroup2State, stringFormatCN, true, false, false);
                        }
                    }
                }
            }
        }
    }
    #endregion
}
