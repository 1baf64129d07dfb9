/*
 * Paints a chain diagram of up to 40 modules that compares a saved module arrangement with the
 * current one, and maps mouse points back to module IDs. SetData supplies a ConnectionInfoP. Each
 * DrawDiagram call then recomputes the layout in InitializePoint and rebuilds the shared
 * _listBlock state in RefreshData from the two views. It then paints lines, the main devices, the
 * module blocks and a legend in that order under one scale-and-center transform, so later layers
 * cover earlier ones. Blocks sit in a serpentine grid of eight columns of five, and the order
 * RefreshData fills them in is the chain order that DrawLine connects. HitTest reads the same
 * block list, so it reflects the last painted state.
 */
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Common.Chain
{
    /// <summary>
    /// All coordinates used here are in a fixed 987 by 610 board space that DrawDiagram maps onto
    /// the control.
    /// </summary>
    public class DiagramRendererP
    {
        #region [ Constant Fields ]
        /// <summary>
        /// Logical board size. DrawDiagram and DrawException divide the control size by these
        /// values and never let the ratio fall below 1, so the board is enlarged to fit but never
        /// shrunk.
        /// </summary>
        private const float BOARD_WIDTH = 987F;
        private const float BOARD_HEIGHT = 610F;
        /// <summary>
        /// Number of slots created in the constructor and the most blocks RefreshData can fill.
        /// DrawLine also uses it as a plain 40-unit vertical distance for the Unit2 bus.
        /// </summary>
        private const int TOTAL_UNIT_CONUNT = 40;

        /// <summary>
        /// Top-left of the first slot. Every other slot is this origin plus whole column and row
        /// pitches.
        /// </summary>
        private const int POINT_X = 150;
        private const int POINT_Y = 120;

        /// <summary>
        /// Applied on both sides of a slot, so the column pitch is 60 + 30 + 6 + 6 = 102. With
        /// MARGIN_Y, the row pitch is 56 + 24 + 6 + 6 = 92.
        /// </summary>
        private const int MARGIN_X = 6;
        private const int MARGIN_Y = 6;
        /// <summary>
        /// Distance of the horizontal bridge segments in DrawLine above a block's top, or below a
        /// block's bottom.
        /// </summary>
        private const int MARGIN_BRIDGE_Y = 20;

        /// <summary>
        /// Slots per column. Columns alternate direction: even 0-based columns run top to bottom,
        /// odd ones bottom to top.
        /// </summary>
        private const int DIVIDE_Y = 5;
        #endregion

        /// <summary>
        /// Connection data read by every draw step. DrawDiagram and DrawException do nothing while
        /// it is null.
        /// </summary>
        public ConnectionInfoP Data { get; set; }
        #region [ Private Fileds ]
        /// <summary>
        /// Size of each slot and of its HitArea; DrawBlock inflates it by 3 on each side when
        /// painting.
        /// </summary>
        private Size _sUnit = new Size(60, 56);
        private Size _sSocket = new Size(14, 38);
        private Size _sMarginUnit = new Size(30, 24);

        /// <summary>
        /// Offset that InitializePoint adds to the device points and to every block location; it is
        /// set to (1, 1) there.
        /// </summary>
        private Point _pCenter = new Point();
        /// <summary>
        /// Top-left corners of the active and standby main devices and the two bridge sockets,
        /// filled by InitializePoint before each paint.
        /// </summary>
        private Point _pActive = new Point();
        private Point _pStandby = new Point();
        private Point _pSocket1 = new Point();
        private Point _pSocket2 = new Point();

        /// <summary>
        /// One entry per slot, created once in the constructor and reused. RefreshData clears and
        /// refills them on every paint, so their order is the chain order.
        /// </summary>
        private List<BlockDataP> _listBlock = new List<BlockDataP>();
        /// <summary>
        /// Images keyed by role. Lookups with First throw when a key is absent, while lookups with
        /// FirstOrDefault yield a null image instead.
        /// </summary>
        private Dictionary<ImageTypeChainView, Image> _dicImage = new Dictionary<ImageTypeChainView, Image>();
        #endregion

        /// <summary>
        /// Creates the 40 slots with their hit rectangles, then registers the images. For slot i, x
        /// is the 1-based column and y the 1-based row. Example: i = 7 gives x = 2 and y = 2.
        /// Column 2 is odd, so k = 4 and the slot sits at (150 + 102, 120 + 3 * 92) = (252, 396),
        /// one row above i = 6 at (252, 488).
        /// </summary>
        public DiagramRendererP()
        {
            for (int i = 1; i <= TOTAL_UNIT_CONUNT; i++)
            {
                BlockDataP block = new BlockDataP();
                // Column number, i / 5 rounded up, so 5 maps to 1 and 6 maps to 2.
                int x = (i % DIVIDE_Y >= 1) ? ((i / DIVIDE_Y) + 1) : (i / DIVIDE_Y);
                // Row within the column, 1 to 5; multiples of 5 land in row 5.
                int y = (i % DIVIDE_Y != 0) ? (i % DIVIDE_Y) : DIVIDE_Y;

                int pointX = POINT_X + ((x - 1) * (_sUnit.Width + _sMarginUnit.Width + MARGIN_X + MARGIN_X));
                // (i - 1) / 5 is the 0-based column. Odd columns mirror the row with k = 6 - y, so
                // the chain snakes back upward.
                if (((i - 1) / DIVIDE_Y) % 2 == 0)
                {
                    int pointY = POINT_Y + ((y - 1) * (_sUnit.Height + _sMarginUnit.Height + MARGIN_Y + MARGIN_Y));
                    block.Location = new Point(pointX, pointY);
                }
                else
                {
                    int k = DIVIDE_Y + 1 - y;
                    int pointY = POINT_Y + ((k - 1) * (_sUnit.Height + _sMarginUnit.Height + MARGIN_Y + MARGIN_Y));
                    block.Location = new Point(pointX, pointY);
                }
                // HitArea is set only here, from this unshifted location. InitializePoint later
                // moves Location but does not touch HitArea.
                block.HitArea = new Rectangle(block.Location, _sUnit);
                _listBlock.Add(block);
            }

            // Registers one image per role. Draw methods fetch them by key, so a role missing here
            // shows up as a thrown lookup or a null image, depending on which lookup is used.
            _dicImage.Add(ImageTypeChainView.RingAdd, Resources.A2700_RingStateAdd);
            _dicImage.Add(ImageTypeChainView.Shield_NoNeed, Resources.A2700_LCNoNeed);
            _dicImage.Add(ImageTypeChainView.Shield_Enable_Lock, Resources.A2700_LCLock);
            _dicImage.Add(ImageTypeChainView.Shield_Enable_Unlock, Resources.A2700_LCUnlock);
            _dicImage.Add(ImageTypeChainView.Shield_NotMatched, Resources.A2700_LCNone);
            _dicImage.Add(ImageTypeChainView.State_NotReady, Resources.A2700_MotorFault);
            _dicImage.Add(ImageTypeChainView.State_Running, Resources.A2700_MotorRun);
            _dicImage.Add(ImageTypeChainView.State_Starting, Resources.A2700_MotorStart);
            _dicImage.Add(ImageTypeChainView.State_Stop, Resources.A2700_MotorStop);
            _dicImage.Add(ImageTypeChainView.A2700_Active, Resources.A2700_RingMActive);
            _dicImage.Add(ImageTypeChainView.A2700_Standby, Resources.A2700_RingMStby);
            _dicImage.Add(ImageTypeChainView.A2750_PC, Resources.A2700_RingPC);
            _dicImage.Add(ImageTypeChainView.BridgeSocket, Resources.A2700_RingBridge);
            _dicImage.Add(ImageTypeChainView.Event_On, Resources.A2700_EventCaution);
            _dicImage.Add(ImageTypeChainView.Alarm_On, Resources.A2700_EventAlarm);
            _dicImage.Add(ImageTypeChainView.Fault_On, Resources.A2700_EventFault);
        }

        /// <summary>
        /// Paints the whole diagram for one frame, rebuilding layout and block state first because
        /// every layer reads them. The scale is the smaller of the two axis ratios, each clamped to
        /// at least 1. Example: a 1974 x 915 control gives ratios 2 and 1.5, so the scale is 1.5.
        /// The board width becomes 1480.5, the left margin (1974 - 1480.5) / 2 = 246.75 is
        /// truncated to 246, and the top margin is 0.
        /// </summary>
        public void DrawDiagram(Control ctrl, Graphics g)
        {
            if (this.Data == null) return;

            this.InitializePoint();
            this.RefreshData();

            float scaleX = (ctrl.Width / BOARD_WIDTH) < 1F ? 1F : (ctrl.Width / BOARD_WIDTH);
            float scaleY = (ctrl.Height / BOARD_HEIGHT) < 1F ? 1F : (ctrl.Height / BOARD_HEIGHT);
            float scale = (scaleX > scaleY) ? scaleY : scaleX;

            float scaleLeft = (ctrl.Width - (BOARD_WIDTH * scale)) / 2F;
            float scaleTop = (ctrl.Height - (BOARD_HEIGHT * scale)) / 2F;

            // Offsets are truncated to whole units and clamped at 0. When the control is smaller
            // than the board, the scale stays 1 and the margins go negative, so the board is drawn
            // from the top-left and cut off at the edges.
            float offsetX = (scaleLeft < 0F) ? 0F : (int)scaleLeft;
            float offsetY = (scaleTop < 0F) ? 0F : (int)scaleTop;

            using (Matrix m = new Matrix())
            {
                // The transform is reset before saving, so the restore at the end leaves the
                // Graphics with no transform and its original quality settings.
                g.ResetTransform();
                GraphicsState cs = g.Save();

                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.InterpolationMode = InterpolationMode.Bicubic;
                g.PixelOffsetMode = PixelOffsetMode.Half;

                // Translate followed by Scale on the same matrix scales board coordinates first
                // and then shifts the result by the offset in control pixels.
                m.Translate(offsetX, offsetY);
                m.Scale(scale, scale);
                g.MultiplyTransform(m);

                // Lines go first so the device and block images cover their ends; the legend is
                // drawn last, on top.
                this.DrawLine(ctrl, g);
                this.DrawDevice(ctrl, g);
                this.DrawBlock(ctrl, g);
                this.DrawLegend(ctrl, g);

                g.Restore(cs);
            }
        }
        /// <summary>
        /// Draws a centered "Not Supported" message in place of the diagram. It is skipped when no
        /// data is set or the control is under 200 high. It uses the same scale as DrawDiagram but
        /// no translation.
        /// </summary>
        public void DrawException(Control ctrl, Graphics g)
        {
            if (this.Data == null) return;
            if (ctrl.Height < 200) return;

            float scaleX = (ctrl.Width / BOARD_WIDTH) < 1F ? 1F : (ctrl.Width / BOARD_WIDTH);
            float scaleY = (ctrl.Height / BOARD_HEIGHT) < 1F ? 1F : (ctrl.Height / BOARD_HEIGHT);
            float scale = (scaleX > scaleY) ? scaleY : scaleX;

            float scaleLeft = (ctrl.Width - (BOARD_WIDTH * scale)) / 2F;
            float scaleTop = (ctrl.Height - (BOARD_HEIGHT * scale)) / 2F;

            float offsetX = (scaleLeft < 0F) ? 0F : (int)scaleLeft;
            float offsetY = (scaleTop < 0F) ? 0F : (int)scaleTop;

            using (Matrix m = new Matrix())
            {
                g.ResetTransform();
                GraphicsState cs = g.Save();

                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.InterpolationMode = InterpolationMode.Bicubic;
                g.PixelOffsetMode = PixelOffsetMode.Half;

                m.Scale(scale, scale);
                g.MultiplyTransform(m);

                // Dividing by the scale cancels the transform. A 1974 x 915 control at scale 1.5
                // gives a 1316 x 610 rectangle, which maps back onto the full control, so the text
                // is centered in it.
                Rectangle rect = new Rectangle(0, 0, (int)(ctrl.Width / scale), (int)(ctrl.Height / scale));
                using (Font f = new Font("Segoe UI", 36F, FontStyle.Bold))
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(197, 210, 229)))
                using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center })
                    g.DrawString("Not Supported\r\n:(", f, brush, rect, sf, true, true, false);

                g.Restore(cs);
            }
        }
        /// <summary>
        /// Replaces the data for the next paint; nothing is recomputed until DrawDiagram runs.
        /// </summary>
        public void SetData(ConnectionInfoP r)
        {
            this.Data = r;
        }
        /// <summary>
        /// Puts a new, empty ConnectionInfoP in place rather than null, so the null checks in the
        /// draw methods do not stop the next paint.
        /// </summary>
        public void ClearData()
        {
            this.Data = new ConnectionInfoP();
        }
        /// <summary>
        /// Returns the ID of the visible block whose HitArea contains the point, or 0 when none
        /// does or no block is visible. The point is compared directly with HitArea, in board units
        /// without the paint scale and offset. Slots are 102 and 92 apart but only 60 by 56 in
        /// size, so the rectangles never overlap and at most one can match, whatever order the
        /// parallel search takes.
        /// </summary>
        public int HitTest(Point mouseLocation)
        {
            List<BlockDataP> listBlock = _listBlock.Where(f => f.Visible).ToList();
            if (listBlock.Count <= 0) return 0;

            var r = listBlock.AsParallel().WithDegreeOfParallelism(16).FirstOrDefault(f => f.HitArea.Contains(mouseLocation));
            if (r == null) return 0;

            return r.ID;
        }
        /// <summary>
        /// Sets the device and socket positions and recomputes each block location with the
        /// constructor's column and row rules, plus _pCenter. With _pCenter at (1, 1), the active
        /// device lands at (6, 191) and the standby at (6, 391). The sockets land at (91, 253) and
        /// (91, 439), and block 1 moves to (151, 121).
        /// </summary>
        private void InitializePoint()
        {
            _pCenter = new Point(1, 1);
            _pActive = new Point(MARGIN_Y - 1 + _pCenter.X, 190 + _pCenter.Y);
            _pStandby = new Point(MARGIN_Y - 1 + _pCenter.X, 390 + _pCenter.Y);

            _pSocket1 = new Point(90 + _pCenter.X, 252 + _pCenter.Y);
            _pSocket2 = new Point(90 + _pCenter.X, 438 + _pCenter.Y);

            for (int i = 1; i <= TOTAL_UNIT_CONUNT; i++)
            {
                BlockDataP block = _listBlock[i - 1];

                int x = (i % DIVIDE_Y >= 1) ? ((i / DIVIDE_Y) + 1) : (i / DIVIDE_Y);
                int y = (i % DIVIDE_Y != 0) ? (i % DIVIDE_Y) : DIVIDE_Y;

                int pointX = POINT_X + ((x - 1) * (_sUnit.Width + _sMarginUnit.Width + MARGIN_X + MARGIN_X)) + _pCenter.X;
                if (((i - 1) / DIVIDE_Y) % 2 == 0)
                {
                    int pointY = POINT_Y + ((y - 1) * (_sUnit.Height + _sMarginUnit.Height + MARGIN_Y + MARGIN_Y)) + _pCenter.Y;
                    block.Location = new Point(pointX, pointY);
                }
                else
                {
                    int k = DIVIDE_Y + 1 - y;
                    int pointY = POINT_Y + ((k - 1) * (_sUnit.Height + _sMarginUnit.Height + MARGIN_Y + MARGIN_Y)) + _pCenter.Y;
                    block.Location = new Point(pointX, pointY);
                }
            }
        }
        /// <summary>
        /// Fills the block list in chain order by merging the saved and current module ID lists;
        /// the local CurrentView holds Data.SavedView and NewView holds Data.CurrentView. Each ID
        /// present in both lists owns a group: the saved-only IDs just before it, plus itself. The
        /// last shared ID also takes every saved ID after it. Walking the current list then places
        /// each group, marking members other than the owner as removed, and places current-only IDs
        /// as added.
        /// </summary>
        private void RefreshData()
        {
            if (Data == null) return;
            // Every block is reset first, so slots past the last placed module stay hidden.
            foreach (var item in _listBlock) item.Clear();

            ViewInfoP CurrentView = Data.SavedView;
            ViewInfoP NewView = Data.CurrentView;

            // With no modules in either view, nothing is placed and all blocks stay cleared.
            if (CurrentView.UnitTotalCount == 0 && NewView.UnitTotalCount == 0) return;
            List<ushort> savedList = new List<ushort>();
            List<ushort> newList = new List<ushort>();

            for (int i = 0; i < CurrentView.UnitTotalCount; i++) savedList.Add(CurrentView.Modules[i].ID);
            for (int i = 0; i < NewView.UnitTotalCount; i++) newList.Add(NewView.Modules[i].ID);

            // Port assignment follows chain order. It starts at Unit1 and, once switched to Unit2,
            // never switches back during this pass.
            UnitPort unit = UnitPort.Unit1;

            // IDs are split by position: the first Unit1Count belong to the Unit1 port and the
            // next Unit2Count to Unit2. Counts larger than the list simply yield shorter lists.
            List<ushort> savedUnit1List = savedList.Take(CurrentView.Unit1Count).ToList();
            List<ushort> savedUnit2List = savedList.Skip(CurrentView.Unit1Count).Take(CurrentView.Unit2Count).ToList();
            List<ushort> newUnit1List = newList.Take(NewView.Unit1Count).ToList();
            List<ushort> newUnit2List = newList.Skip(NewView.Unit1Count).Take(NewView.Unit2Count).ToList();

            // Shared IDs, without repeats, in saved order.
            List<ushort> duplicateList = savedList.Intersect(newList).ToList();

            Dictionary<ushort, List<ushort>> dicMulti = new Dictionary<ushort, List<ushort>>();
            // Example: saved [1, 2, 3, 4, 5], current [1, 3, 6], shared [1, 3]. ID 1 is at index
            // 0, so its group is [1] and the saved list becomes [2, 3, 4, 5]. ID 3 is the last
            // shared ID, so it takes all remaining items, [2, 3, 4, 5], and the saved list ends
            // empty.
            foreach (ushort id in duplicateList)
            {
                // The index is searched in the already shortened list. So count is one more than
                // the number of saved-only IDs still left before this one.
                int idx = savedList.FindIndex(f => f == id);
                int count = (id == duplicateList.Last()) ? savedList.Count : idx + 1;

                List<ushort> rg = savedList.Take(count).ToList();
                savedList.RemoveRange(0, count);
                dicMulti.Add(id, rg);
            }

            // Items are only left here when no ID is shared. Each leftover saved ID becomes its
            // own one-item group, and a repeated ID keeps its first group.
            foreach (ushort id in savedList)
            {
                if (dicMulti.ContainsKey(id)) continue;
                else dicMulti.Add(id, new List<ushort>() { id });
            }

            // i counts filled slots and advances once per placed block, not once per pass. The
            // loop stops at 40 slots or when both lists are used up, taking current IDs first and
            // then leftover saved IDs. Continuing the example: 1 fills slot 0 normally, then group
            // [2, 3, 4, 5] fills slots 1 to 4 with 2, 4 and 5 removed, then 6 fills slot 5 as
            // added.
            for (int i = 0; i < TOTAL_UNIT_CONUNT;)
            {
                if (newList.Count == 0 && savedList.Count == 0) break;

                ushort id;
                if (newList.Count > 0) { id = newList.FirstOrDefault(); }
                else if (savedList.Count > 0) { id = savedList.FirstOrDefault(); }
                else { break; }

                List<ushort> findDummy = new List<ushort>();
                // The lookup finds a group for shared IDs and, once the current list is empty, for
                // leftover saved IDs.
                if (dicMulti.TryGetValue(id, out findDummy))
                {
                    foreach (var dummy in findDummy)
                    {
                        // Stops at the last slot. i then equals the slot count, which also ends
                        // the outer loop.
                        if (_listBlock.Count <= i) break;
                        BlockDataP block = _listBlock[i];
                        block.ID = dummy;
                        block.Visible = true;

                        // A block is removed when it is a saved-only member of another ID's group,
                        // or a leftover saved ID placed after the current list ran out. A shared
                        // ID with a one-item group stays unremoved, because savedList is already
                        // empty whenever IDs are shared. Example: saved [7, 8], current [9] gives
                        // 9 added in slot 0, then 7 and 8 removed in slots 1 and 2.
                        if ((dummy != id) || ((findDummy.Count == 1) && savedList.Contains(dummy)))
                        {
                            block.IsRemoved = true;

                            // For a removed block, the saved Unit1 list decides: the first removed
                            // ID not in it moves the port to Unit2.
                            if (unit != UnitPort.Unit2 && !savedUnit1List.Contains(dummy)) unit = UnitPort.Unit2;
                        }
                        else
                        {
                            // For a kept block, the current split decides: only an ID listed under
                            // current Unit2, and not under Unit1, moves the port.
                            if (unit != UnitPort.Unit2 && !newUnit1List.Contains(dummy) && newUnit2List.Contains(dummy)) unit = UnitPort.Unit2;
                        }
                        block.UnitPort = unit;
                        i++;
                    }

                    // Each group is placed once; a later lookup of the same ID falls through to
                    // the added branch.
                    dicMulti.Remove(id);
                }
                else
                {
                    // An ID without a group was not shared with the saved list, or its group was
                    // already placed, so it is shown as added.
                    BlockDataP block = _listBlock[i];
                    block.ID = id;
                    block.Visible = true;
                    block.IsAdded = true;

                    if (unit != UnitPort.Unit2 && newUnit2List.Contains(id)) unit = UnitPort.Unit2;

                    block.UnitPort = unit;
                    i++;
                }

                // Consumes the head of whichever list supplied id, matching the choice made at the
                // top of the loop.
                if (newList.Count > 0) { newList.RemoveAt(0); }
                else if (savedList.Count > 0) { savedList.RemoveAt(0); }
            }
        }

        /// <summary>
        /// Draws the connection lines from the main devices to the two bridge sockets, then the
        /// device and socket images. The active device's lines are blue and the standby's grey.
        /// Standby parts appear only when Data.HasStandby is set.
        /// </summary>
        private void DrawDevice(Control ctrl, Graphics g)
        {
            Size sMain = new Size(51, 117);
            Size sLC = new Size(14, 14);

            Rectangle rectActive = new Rectangle(_pActive, sMain);
            Rectangle rectStandby = new Rectangle(_pStandby, sMain);

            Rectangle rectSocket1 = new Rectangle(_pSocket1, _sSocket);
            Rectangle rectSocket2 = new Rectangle(_pSocket2, _sSocket);

            Rectangle rectLC1 = new Rectangle(new Point(rectActive.Left + 1, rectActive.Bottom - sLC.Height - 1), sLC);
            Rectangle rectLC2 = new Rectangle(new Point(rectLC1.Right - 1, rectLC1.Top), sLC);
            Rectangle rectLC3 = new Rectangle(new Point(rectLC2.Right - 1, rectLC1.Top), sLC);

            GraphicsState cs = g.Save();
            // Antialiasing is turned off so the axis-aligned 2-unit lines stay sharp; the saved
            // state brings it back before the images are drawn.
            g.SmoothingMode = SmoothingMode.None;
            using (Pen p = new Pen(Color.DeepSkyBlue, 2F * 1F))
            {
                // With the InitializePoint positions, interX = 56, socketCenterX = 98 and offsetX1
                // = 56 + 42 / 3 = 70. The first polyline runs straight from (56, 260) into socket
                // 1, which spans y 253 to 291. The second leaves at y 271, turns down at x 70 and
                // enters socket 2 at y 446.
                int interX = _pActive.X + sMain.Width - 1;
                int socketCenterX = _pSocket1.X + _sSocket.Width / 2;
                int offsetX1 = interX + (socketCenterX - interX) / 3;
                int offsetY1 = _pActive.Y + 69;
                int offsetY2 = offsetY1 + 11;

                int offsetY3 = _pSocket2.Y + 7;

                List<Point> pt = new List<Point>();
                pt.Add(new Point(interX, offsetY1));
                pt.Add(new Point(socketCenterX, offsetY1));
                pt.Add(new Point(interX, offsetY2));
                pt.Add(new Point(offsetX1, offsetY2));
                pt.Add(new Point(offsetX1, offsetY3));
                pt.Add(new Point(socketCenterX, offsetY3));

                // Points 0 to 1 and 2 to 5 form two separate polylines, one per socket.
                g.DrawLines(p, pt.Take(2).ToArray());
                g.DrawLines(p, pt.Skip(2).Take(4).ToArray());
            }

            if (Data.HasStandby)
            {
                using (Pen p = new Pen(SystemColors.ScrollBar, 2F * 1F))
                {
                    int interX = _pStandby.X + sMain.Width - 1;
                    int socketCenterX = _pSocket2.X + _sSocket.Width / 2;
                    // The standby's vertical run sits two thirds of the way across, at 56 + 28 - 1
                    // = 83, so it does not overlap the active run at x 70. The standby feeds
                    // socket 2 at y 471 and socket 1 at y 284.
                    int offsetX1 = interX + (2 * (socketCenterX - interX) / 3) - 1;
                    int offsetY1 = _pStandby.Y + 69;
                    int offsetY2 = _pSocket1.Y + 31;
                    int offsetY3 = offsetY1 + 11;

                    List<Point> pt = new List<Point>();
                    pt.Add(new Point(interX, offsetY3));
                    pt.Add(new Point(socketCenterX, offsetY3));
                    pt.Add(new Point(interX, offsetY1));
                    pt.Add(new Point(offsetX1, offsetY1));
                    pt.Add(new Point(offsetX1, offsetY2));
                    pt.Add(new Point(socketCenterX, offsetY2));

                    g.DrawLines(p, pt.Take(2).ToArray());
                    g.DrawLines(p, pt.Skip(2).Take(4).ToArray());
                }
            }
            g.Restore(cs);

            // First throws when a key is missing, and DrawImage throws on a null image. Either
            // way, the catch draws dashed outlines of the device areas instead; any images drawn
            // before the failure stay on screen.
            try
            {
                Image imgMotor_01_Active = _dicImage.First(f => f.Key == ImageTypeChainView.A2700_Active).Value;
                Image imgMotor_02_Active = _dicImage.First(f => f.Key == ImageTypeChainView.BridgeSocket).Value;
                Image imgMotor_03_Info_Event = _dicImage.First(f => f.Key == ImageTypeChainView.Event_On).Value;
                Image imgMotor_04_Info_Alarm = _dicImage.First(f => f.Key == ImageTypeChainView.Alarm_On).Value;
                Image imgMotor_05_Info_Fault = _dicImage.First(f => f.Key == ImageTypeChainView.Fault_On).Value;

                g.DrawImage(imgMotor_01_Active, rectActive);
                g.DrawImage(imgMotor_02_Active, rectSocket1);
                g.DrawImage(imgMotor_02_Active, rectSocket2);

                // The event and alarm markers sit in the 14 x 14 squares along the bottom-left
                // edge of the active device.
                if (Data.EventFlag) g.DrawImage(imgMotor_03_Info_Event, rectLC1);
                if (Data.AlarmFlag) g.DrawImage(imgMotor_04_Info_Alarm, rectLC2);

                if (Data.HasStandby)
                {
                    Image imgMotor_01_Standby = _dicImage.First(f => f.Key == ImageTypeChainView.A2700_Standby).Value;
                    g.DrawImage(imgMotor_01_Standby, rectStandby);
                }
            }
            catch
            {
                using (Pen p = new Pen(SystemColors.WindowFrame)
                {
                    DashStyle = DashStyle.Custom,
                    DashPattern = new float[] { 3, 2 },
                    Width = 1F * 1F
                })
                {
                    g.DrawRectangle(p, rectActive);
                    g.DrawRectangle(p, rectSocket1);
                    g.DrawRectangle(p, rectSocket2);
                    if (Data.HasStandby) g.DrawRectangle(p, rectStandby);
                }
            }
        }
        /// <summary>
        /// Draws every visible block in slot order. Each call flips IsDrawDisappeared on all
        /// blocks, so added and removed blocks alternate between the full drawing and an empty
        /// dashed box on successive paints. A removed block, in its shown phase, carries only the
        /// image and ID. An added block also gets the add marker. Every other block gets status
        /// icons from Data.Modules_LC.
        /// </summary>
        private void DrawBlock(Control ctrl, Graphics g)
        {
            Image imgControllerModule = _dicImage.First(f => f.Key == ImageTypeChainView.A2750_PC).Value;
            Image imgLC_Event = _dicImage.First(f => f.Key == ImageTypeChainView.Event_On).Value;
            Image imgLC_Alarm = _dicImage.First(f => f.Key == ImageTypeChainView.Alarm_On).Value;
            Image imgLC_Fault = _dicImage.First(f => f.Key == ImageTypeChainView.Fault_On).Value;

            foreach (BlockDataP item in _listBlock)
            {
                // Flipped before the visibility check, so every block stays in the same phase.
                item.IsDrawDisappeared = !item.IsDrawDisappeared;
                if (!item.Visible) continue;

                // Inflating by 3 gives a 66 x 62 drawing box around the 60 x 56 slot. The top
                // corners hold 23 x 23 icon squares, and the bottom-right holds three 14 x 14
                // squares that overlap by one unit.
                Rectangle rectAC = new Rectangle(item.Location, _sUnit);
                rectAC.Inflate(3, 3);

                Size sLC = new Size(25, 25);
                Size sMotor = new Size(14, 14);
                Rectangle rectLC1 = new Rectangle(rectAC.X, rectAC.Top, sLC.Width, sLC.Height);
                Rectangle rectLC2 = new Rectangle(rectAC.Right - sLC.Width + 2, rectAC.Top, sLC.Width, sLC.Height);
                rectLC1.Width -= 2;
                rectLC1.Height -= 2;
                rectLC2.Width -= 2;
                rectLC2.Height -= 2;

                Rectangle rectLC3 = new Rectangle(new Point(rectAC.X + rectAC.Width - 3 * sMotor.Width, rectAC.Bottom - sMotor.Height - 1), sMotor);
                Rectangle rectLC4 = new Rectangle(new Point(rectLC3.Right - 1, rectLC3.Top), sMotor);
                Rectangle rectLC5 = new Rectangle(new Point(rectLC4.Right - 1, rectLC4.Top), sMotor);

                using (Pen pEmpty = new Pen(Color.DodgerBlue) { DashStyle = DashStyle.Custom, DashPattern = new float[] { 3, 2 }, Width = 1F * 1F })
                using (Font f = new Font("Segoe UI", 11F, FontStyle.Bold))
                using (SolidBrush bText_White = new SolidBrush(Color.White))
                using (SolidBrush bBgEmpty = new SolidBrush(ctrl.BackColor))
                using (SolidBrush bBgUnit = new SolidBrush(Color.SteelBlue))
                using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center })
                {
                    // In the off phase, the part of the block from 14 units down, inflated by 3,
                    // is cleared with the control's back color and outlined, which hides the image
                    // from the previous paint.
                    if ((item.IsRemoved && !item.IsDrawDisappeared) || (item.IsAdded && !item.IsDrawDisappeared))
                    {
                        Point p = new Point(item.Location.X, item.Location.Y); p.Offset(0, 14);
                        Rectangle r = new Rectangle(p, new Size(_sUnit.Width, _sUnit.Height - 14)); r.Inflate(3, 3);
                        g.FillRectangle(bBgEmpty, r);
                        g.DrawRectangle(pEmpty, r);
                        continue;
                    }

                    g.DrawImage(imgControllerModule, rectAC);
                    // The ID band spans 7/17 to 13/17 of the box height in integer math; for a
                    // height of 62 that is a top offset of 25 and a height of 21. The ID is
                    // written with at least two digits, so 5 shows as 05.
                    Rectangle rectBgUnit = new Rectangle(rectAC.X, rectAC.Top + ((7 * rectAC.Height) / 17), rectAC.Width, 6 * rectAC.Height / 17);
                    g.FillRectangle(bBgUnit, rectBgUnit);
                    g.DrawString(string.Format("{0:D2}", item.ID), f, bText_White, rectBgUnit, sf, true, true);

                    // Added blocks get only the add marker; status icons are skipped for them.
                    if (item.IsAdded)
                    {
                        Image imgRingAdd = _dicImage.First(k => k.Key == ImageTypeChainView.RingAdd).Value;
                        if (imgRingAdd != null) g.DrawImage(imgRingAdd, rectLC2);
                        continue;
                    }
                }

                if (!item.IsRemoved)
                {
                    // A kept block whose ID has no entry in Modules_LC is drawn without status
                    // icons.
                    StatusP r = Data.Modules_LC.FirstOrDefault(f => f.ID == item.ID);
                    if (r == null) continue;

                    Image imgLC = GetImage_LC(r);
                    Image imgMotor = GetImage_Motor(r);

                    if (imgLC != null) { g.DrawImage(imgLC, rectLC1); }
                    if (imgMotor != null) { g.DrawImage(imgMotor, rectLC2); }

                    if (r.EventFlag) { g.DrawImage(imgLC_Event, rectLC3); }
                    if (r.AlarmFlag) { g.DrawImage(imgLC_Alarm, rectLC4); }
                    if (r.FaultFlag) { g.DrawImage(imgLC_Fault, rectLC5); }
                }
            }
        }
        /// <summary>
        /// Builds all polylines first, then draws them. They are the Unit1 feed from socket 1 to
        /// the first block, the Unit2 feed from socket 2 to the last visible block, and one link
        /// between each pair of consecutive visible blocks. A line is red and dashed when its port
        /// lost its modules, or when it crosses from one port to the other outside Ring mode;
        /// otherwise it is solid blue.
        /// </summary>
        private void DrawLine(Control ctrl, Graphics g)
        {
            ViewInfoP CurrentView = Data.CurrentView;
            ViewInfoP SavedView = Data.SavedView;

            GraphicsState cs = g.Save();
            g.SmoothingMode = SmoothingMode.None;

            using (Pen pDefault = new Pen(Color.DeepSkyBlue, 2F * 1F))
            using (Pen pDash = new Pen(Color.Red, 2F * 1F) { DashStyle = DashStyle.Custom, DashPattern = new float[] { 3, 2 } })
            {
                List<LineInfo> listLine = new List<LineInfo>();

                bool bChangedUnit1 = false;
                bool bChangedUnit2 = false;

                #region Unit1
                // The Unit1 feed is drawn when either view is Ring or either view has Unit1
                // modules. It is left out only when neither view is Ring and both Unit1 counts are
                // 0.
                if (!(CurrentView.RingType != RingTypeP.Ring && SavedView.RingType != RingTypeP.Ring && CurrentView.Unit1Count == 0) || SavedView.Unit1Count != 0)
                {
                    BlockDataP bFirst = _listBlock.FirstOrDefault();

                    int activeX = _pSocket1.X + _sSocket.Width / 2;
                    // With block 1 at (151, 121) and socket 1 centered at x 98, the feed leaves
                    // socket 1 at y 272 and turns at x 124. It rises to y 101 above the block,
                    // then drops to the block's middle at (181, 149).
                    int tempX = activeX + (bFirst.Location.X - activeX) / 2;
                    int pointX = bFirst.Location.X + _sUnit.Width / 2;
                    int pointY_active = _pSocket1.Y + 19;
                    int pointY_group = bFirst.Location.Y - MARGIN_BRIDGE_Y;
                    int pointY_unit = bFirst.Location.Y + _sUnit.Height / 2;

                    LineInfo line_unit1 = new LineInfo();
                    line_unit1.PointArray = new Point[] {
                        new Point(activeX,pointY_active),
                        new Point(tempX, pointY_active),
                        new Point(tempX,pointY_group),
                        new Point(pointX, pointY_group),
                        new Point(pointX,pointY_unit),
                    };

                    // Dashed when the current view is not Ring and has no Unit1 modules, while the
                    // saved view was Ring or had Unit1 modules.
                    if (SavedView.RingType == RingTypeP.Ring && CurrentView.RingType != RingTypeP.Ring && CurrentView.Unit1Count == 0)
                    {
                        bChangedUnit1 = true;
                    }
                    else if (SavedView.RingType != RingTypeP.Ring && CurrentView.RingType != RingTypeP.Ring && SavedView.Unit1Count > 0 && CurrentView.Unit1Count == 0)
                    {
                        bChangedUnit1 = true;
                    }
                    line_unit1.PaintPen = bChangedUnit1 ? pDash : pDefault;
                    listLine.Add(line_unit1);
                }
                #endregion

                #region  Unit2
                if (!(CurrentView.RingType != RingTypeP.Ring && SavedView.RingType != RingTypeP.Ring && CurrentView.Unit2Count == 0) || SavedView.Unit2Count != 0)
                {
                    int count = _listBlock.Count(f => f.Visible);
                    // RefreshData fills slots from index 0 without gaps, so count is the 1-based
                    // slot of the last visible block. b is true when that slot's 0-based column,
                    // (count - 1) / 5, is even, that is, a top-to-bottom column.
                    bool b = ((count % DIVIDE_Y != 0) ? (count / DIVIDE_Y) % 2 == 0 : ((count - 1) / DIVIDE_Y) % 2 == 0);

                    BlockDataP b1 = _listBlock.FirstOrDefault();
                    BlockDataP b2 = _listBlock[DIVIDE_Y - 1];
                    BlockDataP b3 = _listBlock.Where(f => f.Visible).LastOrDefault();
                    if (b3 != null)
                    {
                        int activeX = _pSocket2.X + _sSocket.Width / 2;
                        int tempX1 = activeX + (b1.Location.X - activeX) / 2;
                        int pointY_active = _pSocket2.Y + 19;
                        // The bus runs 40 units below the bottom row: 489 + 56 + 40 = 585 with the
                        // InitializePoint positions.
                        int pointY_group = b2.Location.Y + _sUnit.Height + TOTAL_UNIT_CONUNT;

                        LineInfo line_unit2 = new LineInfo();

                        // In a downward column the chain would continue below the last block, so
                        // the feed rises into its bottom edge. In an upward column it goes around
                        // the block's right side and comes down into its middle from 20 units
                        // above.
                        if (b)
                        {
                            int pointX_unitRight = b3.Location.X + _sUnit.Width / 2;
                            int pointY_unitRight = b3.Location.Y + _sUnit.Height;
                            line_unit2.PointArray = new Point[] {
                                new Point(activeX,pointY_active),
                                new Point(tempX1, pointY_active),
                                new Point(tempX1,pointY_group),
                                new Point(pointX_unitRight, pointY_group),
                                new Point(pointX_unitRight,pointY_unitRight),
                            };
                        }
                        else
                        {
                            // The turn sits half the socket-to-first-column gap, 26 units, to the
                            // right of the last block.
                            int tempX2 = b3.Location.X + _sUnit.Width + (b1.Location.X - activeX) / 2;
                            int pointX_unitLeft = b3.Location.X + _sUnit.Width / 2;
                            int pointY_unitLeft = b3.Location.Y - MARGIN_BRIDGE_Y;
                            int pointY_unit = b3.Location.Y + _sUnit.Height / 2;

                            line_unit2.PointArray = new Point[] {
                                new Point(activeX,pointY_active),
                                new Point(tempX1, pointY_active),
                                new Point(tempX1,pointY_group),
                                new Point(tempX2, pointY_group),
                                new Point(tempX2,pointY_unitLeft),
                                new Point(pointX_unitLeft, pointY_unitLeft),
                                new Point(pointX_unitLeft,pointY_unit),
                            };
                        }

                        // Same dashed rule as the Unit1 feed, applied to the Unit2 counts.
                        if (SavedView.RingType == RingTypeP.Ring && CurrentView.RingType != RingTypeP.Ring && CurrentView.Unit2Count == 0)
                        {
                            bChangedUnit2 = true;
                        }
                        else if (SavedView.RingType != RingTypeP.Ring && CurrentView.RingType != RingTypeP.Ring && SavedView.Unit2Count > 0 && CurrentView.Unit2Count == 0)
                        {
                            bChangedUnit2 = true;
                        }
                        line_unit2.PaintPen = bChangedUnit2 ? pDash : pDefault;
                        listLine.Add(line_unit2);
                    }
                }
                #endregion

                #region Modules predecessor/successor connection line
                // Holds the port of the previous slot. Starting at Unknown means the first slot
                // only records its port and gets no link.
                UnitPort LastUnit = UnitPort.Unknown;

                for (int i = 0; i < _listBlock.Count; i++)
                {
                    if (i == TOTAL_UNIT_CONUNT) break;
                    bool bChangedModule = false;
                    BlockDataP block = _listBlock[i];
                    // Hidden slots draw nothing but still update LastUnit.
                    if (!block.Visible || LastUnit == UnitPort.Unknown) { LastUnit = block.UnitPort; continue; }

                    // Outside Ring mode, a port change between neighbours marks the boundary
                    // between the two feeds, so that link is dashed.
                    if (Data.CurrentView.RingType != RingTypeP.Ring)
                        if (block.UnitPort != LastUnit) { bChangedModule = true; }

                    int idx = i + 1;
                    // idx is the 1-based slot, and b is true in a top-to-bottom column, by the
                    // same test as the Unit2 feed.
                    bool b = ((idx % DIVIDE_Y != 0) ? (idx / DIVIDE_Y) % 2 == 0 : ((idx - 1) / DIVIDE_Y) % 2 == 0);
                    // The first slot of each later column is joined to the last slot of the
                    // previous column by a U-shaped bridge. The bridge runs below the bottom row
                    // when entering an upward column and above the top row when entering a
                    // downward one. Example: slot 6 links from slot 5's bottom at (181, 545), dips
                    // to y 565 and comes back up at x 283.
                    if (idx / DIVIDE_Y > 0 && idx % DIVIDE_Y == 1)
                    {
                        int pointX = _listBlock[i - 1].Location.X + _sUnit.Width / 2;
                        int pinX = block.Location.X + _sUnit.Width / 2;
                        int pointY_unit_bottom = !b ? _listBlock[i - 1].Location.Y + _sUnit.Height : _listBlock[i - 1].Location.Y + _sUnit.Height / 2;
                        int pointY_group = !b ? pointY_unit_bottom + MARGIN_BRIDGE_Y : _listBlock[i - 1].Location.Y - MARGIN_BRIDGE_Y;

                        LineInfo lineBlock = new LineInfo();
                        lineBlock.PointArray = new Point[] {
                        new Point(pointX,pointY_unit_bottom),
                        new Point(pointX,pointY_group),
                        new Point(pinX,pointY_group),
                        new Point(pinX,pointY_unit_bottom),
                        };
                        lineBlock.PaintPen = pDefault;
                        // Dashed for a port change, or for a removed block whose port's feed is
                        // dashed; the Unit1 test covers every port other than Unit2.
                        if (bChangedModule)
                        { lineBlock.PaintPen = pDash; }
                        else if ((block.IsRemoved && block.UnitPort != UnitPort.Unit2) && bChangedUnit1)
                        { lineBlock.PaintPen = pDash; }
                        else if ((block.IsRemoved && block.UnitPort != UnitPort.Unit1) && bChangedUnit2)
                        { lineBlock.PaintPen = pDash; }
                        listLine.Add(lineBlock);

                        LastUnit = block.UnitPort;
                    }
                    else
                    {
                        // Within a column, the link joins the predecessor's edge to this block's
                        // middle. Going down, it runs from 36 above this block (the predecessor's
                        // bottom, 92 - 56) to 28 below its top. Going up, it runs from this
                        // block's bottom to the middle of the predecessor 92 units below.
                        int pointY_pred_bottom = b ? block.Location.Y - (12 + _sMarginUnit.Height) : block.Location.Y + _sUnit.Height;
                        int pointY_succ_top = b ? block.Location.Y + _sUnit.Height / 2 : pointY_pred_bottom + (12 + _sMarginUnit.Height) + _sUnit.Height / 2;

                        int pointX = block.Location.X + _sUnit.Width / 2;
                        LineInfo lineBlock = new LineInfo();
                        lineBlock.PointArray = new Point[] {
                        new Point(pointX,pointY_pred_bottom),
                        new Point(pointX,pointY_succ_top),
                        };
                        lineBlock.PaintPen = pDefault;
                        if (bChangedModule)
                        { lineBlock.PaintPen = pDash; }
                        else if ((block.IsRemoved && block.UnitPort != UnitPort.Unit2) && bChangedUnit1)
                        { lineBlock.PaintPen = pDash; }
                        else if ((block.IsRemoved && block.UnitPort != UnitPort.Unit1) && bChangedUnit2)
                        { lineBlock.PaintPen = pDash; }
                        listLine.Add(lineBlock);

                        LastUnit = block.UnitPort;
                    }
                }
                #endregion

                foreach (LineInfo i in listLine)
                {
                    if (i.PaintPen != null && i.PointArray != null) g.DrawLines(i.PaintPen, i.PointArray);
                }
            }
            g.Restore(cs);
        }
        /// <summary>
        /// Draws a small table in the board's top-right area: row labels, Current and Saved column
        /// heads, and each view's ring state and Unit1 and Unit2 counts. Columns sit at x 789, 851
        /// and 903 and rows at y 7, 23, 39 and 55; the third column offset reuses the value of
        /// POINT_Y, 120. In Ring mode, a view's two count cells are replaced by one taller cell
        /// showing only the Unit1 count.
        /// </summary>
        private void DrawLegend(Control ctrl, Graphics g)
        {
            if (Data == null) return;

            Point p = new Point(783, 4);
            int[] xOffset = new int[] { 6, 68, POINT_Y };
            int[] yOffset = new int[] { 3, 19, 35, 51 };
            Size sMarker = new Size(60, 15);
            Size sItem = new Size(51, 15);
            Size sValue = new Size(51, 31);

            Rectangle rectS1 = new Rectangle(p.X + xOffset[0], p.Y + yOffset[1], sMarker.Width, sMarker.Height);
            Rectangle rectS2 = new Rectangle(p.X + xOffset[0], p.Y + yOffset[2], sMarker.Width, sMarker.Height);
            Rectangle rectS3 = new Rectangle(p.X + xOffset[0], p.Y + yOffset[3], sMarker.Width, sMarker.Height);

            Rectangle rectCurrent = new Rectangle(p.X + xOffset[1], p.Y + yOffset[0], sItem.Width, sItem.Height);
            Rectangle rectCurrentUnit1 = new Rectangle(p.X + xOffset[1], p.Y + yOffset[1], sItem.Width, sItem.Height);
            Rectangle rectCurrentUnit2 = new Rectangle(p.X + xOffset[1], p.Y + yOffset[2], sItem.Width, sItem.Height);
            Rectangle rectCurrentState = new Rectangle(p.X + xOffset[1], p.Y + yOffset[3], sItem.Width, sItem.Height);

            Rectangle rectSaved = new Rectangle(p.X + xOffset[2], p.Y + yOffset[0], sItem.Width, sItem.Height);
            Rectangle rectSavedUnit1 = new Rectangle(p.X + xOffset[2], p.Y + yOffset[1], sItem.Width, sItem.Height);
            Rectangle rectSavedUnit2 = new Rectangle(p.X + xOffset[2], p.Y + yOffset[2], sItem.Width, sItem.Height);
            Rectangle rectSavedState = new Rectangle(p.X + xOffset[2], p.Y + yOffset[3], sItem.Width, sItem.Height);

            // 31 high, so this cell covers the Unit1 and Unit2 rows together, y 23 to 54.
            Rectangle rectValueCurrentRingUnit1 = new Rectangle(p.X + xOffset[1], p.Y + yOffset[1], sValue.Width, sValue.Height);
            Rectangle rectValueSavedRingUnit1 = new Rectangle(p.X + xOffset[2], p.Y + yOffset[1], sValue.Width, sValue.Height);

            using (Font f = new Font("Segoe UI", 8F))
            using (Font fRing = new Font("Segoe UI", 9F))
            using (SolidBrush bText_White = new SolidBrush(Color.White))
            using (SolidBrush bText_Black = new SolidBrush(SystemColors.ControlText))
            using (StringFormat sfLeft = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Near })
            using (StringFormat sfCenter = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center })
            {
                g.DrawString("UNIT1 port", fRing, bText_Black, rectS1, sfLeft, true, true);
                g.DrawString("UNIT2 port", fRing, bText_Black, rectS2, sfLeft, true, true);
                g.DrawString("Ring state", fRing, bText_Black, rectS3, sfLeft, true, true);

                g.DrawString("Current", fRing, bText_Black, rectCurrent, sfCenter, true, true);
                g.DrawString("Saved", fRing, bText_Black, rectSaved, sfCenter, true, true);

                g.FillRectangle(bText_White, rectCurrentState);
                g.FillRectangle(bText_White, rectSavedState);

                g.DrawString(string.Format("{0}", Data == null ? "ㅡ" : Data.CurrentView.RingType.ToString()), f, bText_Black, rectCurrentState, sfCenter, true, true);
                g.DrawString(string.Format("{0}", Data == null ? "ㅡ" : Data.SavedView.RingType.ToString()), f, bText_Black, rectSavedState, sfCenter, true, true);

                if (Data.CurrentView.RingType != RingTypeP.Ring)
                {
                    g.FillRectangle(bText_White, rectCurrentUnit1);
                    g.FillRectangle(bText_White, rectCurrentUnit2);

                    g.DrawString(string.Format("{0}", Data.CurrentView.Unit1Count), f, bText_Black, rectCurrentUnit1, sfCenter, true, true);
                    g.DrawString(string.Format("{0}", Data.CurrentView.Unit2Count), f, bText_Black, rectCurrentUnit2, sfCenter, true, true);
                }
                else
                {
                    g.FillRectangle(bText_White, rectValueCurrentRingUnit1);
                    g.DrawString(string.Format("{0}", Data.CurrentView.Unit1Count), f, bText_Black, rectValueCurrentRingUnit1, sfCenter, true, true);
                }

                if (Data.SavedView.RingType != RingTypeP.Ring)
                {
                    g.FillRectangle(bText_White, rectSavedUnit1);
                    g.FillRectangle(bText_White, rectSavedUnit2);

                    g.DrawString(string.Format("{0}", Data.SavedView.Unit1Count), f, bText_Black, rectSavedUnit1, sfCenter, true, true);
                    g.DrawString(string.Format("{0}", Data.SavedView.Unit2Count), f, bText_Black, rectSavedUnit2, sfCenter, true, true);
                }
                else
                {
                    g.FillRectangle(bText_White, rectValueSavedRingUnit1);
                    g.DrawString(string.Format("{0}", Data.SavedView.Unit1Count), f, bText_Black, rectValueSavedRingUnit1, sfCenter, true, true);
                }
            }
        }

        /// <summary>
        /// Chooses the shield icon for a module. A null status or ID 0 gets none. When the check is
        /// enabled but matching has not succeeded, the not-matched icon wins before the lock state
        /// is considered. Otherwise there is no icon unless the lock state is enabled, and then the
        /// lock or unlock icon. FirstOrDefault yields a null image for a missing key, which the
        /// caller skips.
        /// </summary>
        private Image GetImage_LC(StatusP r)
        {
            if (r == null || r.ID == 0) return null;
            if (r.LCCheckFunc == LOPFunc.Enable && r.MatchingState_LC != MatchingStateP.Matched) return _dicImage.FirstOrDefault(f => f.Key == ImageTypeChainView.Shield_NotMatched).Value;
            if (!r.TotalLockState.IsEnabled()) return null;
            return (r.TotalLockState.IsLocked()) ? _dicImage.FirstOrDefault(f => f.Key == ImageTypeChainView.Shield_Enable_Lock).Value : _dicImage.FirstOrDefault(f => f.Key == ImageTypeChainView.Shield_Enable_Unlock).Value;
        }
        /// <summary>
        /// Maps the motor state to an icon, treating each Test_ state and the second Starting and
        /// Running states like their base states. Any other state, a null status or ID 0 gives
        /// null, and no icon is drawn.
        /// </summary>
        private Image GetImage_Motor(StatusP r)
        {
            if (r == null || r.ID == 0) return null;
            switch (r.MotorOperationState)
            {
                case OperatingState.NotReady:
                case OperatingState.Test_NotReady:
                    return _dicImage.FirstOrDefault(f => f.Key == ImageTypeChainView.State_NotReady).Value;
                case OperatingState.Stop:
                case OperatingState.Test_Stop:
                    return _dicImage.FirstOrDefault(f => f.Key == ImageTypeChainView.State_Stop).Value;
                case OperatingState.Starting:
                case OperatingState.Test_Starting:
                case OperatingState.Starting2:
                case OperatingState.Test_Starting2:
                    return _dicImage.FirstOrDefault(f => f.Key == ImageTypeChainView.State_Starting).Value;
                case OperatingState.Running:
                case OperatingState.Test_Running:
                case OperatingState.Running2:
                case OperatingState.Test_Running2:
                    return _dicImage.FirstOrDefault(f => f.Key == ImageTypeChainView.State_Running).Value;
            }
            return null;
        }
    }
}
