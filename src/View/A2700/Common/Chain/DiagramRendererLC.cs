/*
 * Draws a two-LCG chain diagram with GDI+ into a WinForms control. Each DrawDiagram call runs a
 * fixed sequence. SetTopActive moves an Active LCG into the LCG1 slot. The roles then give
 * ChainState. RefreshData rebuilds the LC block slot lists by comparing each group's current
 * modules with the saved ones. InitializePoint positions those slots on a fixed 988 by 627 board.
 * DrawLine, DrawLC and DrawLCG then paint lines, blocks and LCG images under one scale-and-centre
 * transform. The twelve slot lists (20-slot normal layout, 40-slot dense layout chosen by _isOver)
 * are the state these steps share, so RefreshData must run before InitializePoint and both before
 * drawing. Removed modules that cannot be set beside a surviving neighbour go to
 * UnknownChangedLcList instead of onto the board. _isBlinked flips after each draw, so added and
 * removed blocks alternate colours.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Linq;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2700.Common.Chain
{
    /// <summary>
    /// State carries over between calls. The slot lists and cached images are built once in the
    /// constructor, while ChainState, _isOver and _isBlinked keep their values from one paint into
    /// the next, so the result of a paint can depend on the paints before it.
    /// </summary>
    public class DiagramRendererLC
    {
        const int POINT_X = 0;
        const int POINT_Y = 0;
        /// <summary>
        /// Slot count of every normal-layout list. A group whose block list grows past this count
        /// sets _isOver, and only the first 20 blocks of a group are copied into the normal lists.
        /// </summary>
        const int UNIT_COUNT = 20;
        /// <summary>
        /// Slot count of every dense-layout list. SetBlockData_* copies a group's blocks into these
        /// slots by index, so the index of a group's last block is expected to stay below 40.
        /// </summary>
        const int UNIT_COUNT_OVER = 40;
        /// <summary>
        /// Both margins are doubled inside the pitch formulas. Horizontal pitch is block width + 18
        /// + 2*2: 37+18+4 = 59 normal and 29+18+4 = 51 dense. Vertical pitch uses the _vMarginUnit
        /// height the same way: 45+9+4 = 58 normal and 35+9+4 = 48 dense.
        /// </summary>
        const int MARGIN_X = 2;
        const int MARGIN_Y = 2;
        /// <summary>
        /// Vertical clearance (unitMarginY) for the line legs that run above or below a block row,
        /// and for bridges between columns: 20 in the normal layout, 16 in the dense one.
        /// DrawLC_Inner also borrows the dense value 16 as the height of the normal number band and
        /// the width of the previous-ID box.
        /// </summary>
        const int MARGIN_BRIDGE_Y = 20;
        const int MARGIN_BRIDGE_Y_OVER = 16;
        /// <summary>
        /// Blocks per column for each layout, passed as 'divide' to the layout methods and used as
        /// 'div' by the line code. With 20 slots, 4 per column gives 5 columns and 5 per column
        /// gives 4; with 40 slots, 5 gives 8 columns and 8 gives 5.
        /// </summary>
        const int DIVIDE_2ACTIVE_Y = 4;
        const int DIVIDE_DUAL_Y = 5;
        const int DIVIDE_2ACTIVE_Y_OVER = 5;
        const int DIVIDE_DUAL_Y_OVER = 8;
        /// <summary>
        /// Logical drawing surface in board units. Every coordinate in this class is on this board,
        /// and DrawDiagram scales it to the control by the smaller of the width and height ratios,
        /// each clamped to at least 1.
        /// </summary>
        const float BOARD_WIDTH = 988;
        const float BOARD_HEIGHT = 627;

        /// <summary>
        /// Images needed on most paints are taken from _dicImage once in the constructor;
        /// DrawLC_Inner and DrawLCG use these fields instead of searching the dictionary.
        /// </summary>
        System.Drawing.Image _imgAdd = null;
        System.Drawing.Image _imgActive_LCG = null;
        System.Drawing.Image _imgStandby_LCG = null;
        System.Drawing.Image _img_LC = null;
        System.Drawing.Image _imgBlue_LC = null;
        System.Drawing.Image _imgRed_LC = null;
        System.Drawing.Image _imageEvent = null;
        System.Drawing.Image _imageAlarm = null;
        System.Drawing.Image _imageFault = null;

        /// <summary>
        /// The model being drawn; DrawDiagram does nothing while it is null. SetTopActive and the
        /// SetPort_* methods write into it (swapping LCGs, renaming aliases, replacing Ports), so
        /// those changes are visible to every other holder of the same object.
        /// </summary>
        public ConnectionInfoLCG Data { get; set; }
        /// <summary>
        /// Recomputed by DrawDiagram from the two roles on each paint and read by every build and
        /// draw step. Role pairs that the switches there do not list leave the previous value in
        /// place; before any such paint, the _2Active set in the constructor stays.
        /// </summary>
        public RedundancyState ChainState { get; set; }
        /// <summary>
        /// Chooses which view SetTopActive treats as the source. Now makes SavedView share
        /// CurrentView's data, Saved makes CurrentView share SavedView's. Any other value keeps
        /// both views apart so current and saved modules can be compared.
        /// </summary>
        public ViewModeLC ViewMode { get; set; }
        /// <summary>
        /// Filled on each paint with removed modules that could not be placed on the board. It is
        /// cleared at the start of DrawDiagram and again in RefreshData, so its contents describe
        /// only the latest paint.
        /// </summary>
        public List<UnknownChangedLC> UnknownChangedLcList { get; set; }

        /// <summary>
        /// Every image the renderer uses, keyed by kind and filled once in the constructor.
        /// GetImage_LC and GetImage_Motor search it with FirstOrDefault, which yields a null image
        /// for a key that was never added.
        /// </summary>
        Dictionary<ImageTypeChainView, System.Drawing.Image> _dicImage = new Dictionary<ImageTypeChainView, System.Drawing.Image>();
        /// <summary>
        /// Flipped at the end of each DrawDiagram. DrawLC_Inner and DrawOneSideLine read it within
        /// the same paint, so on alternate paints removed blocks show the red image and added
        /// blocks the blue one.
        /// </summary>
        bool _isBlinked = false;
        /// <summary>
        /// True when some group in the latest RefreshData produced more than 20 blocks. It selects
        /// the dense lists, block size, fonts, column counts and margins in every draw step, and
        /// DrawLC_Inner skips the status icons in dense mode.
        /// </summary>
        bool _isOver = false;
        /// <summary>
        /// Block sizes for the normal and dense layouts; a slot's drawn image and its HitArea both
        /// use them.
        /// </summary>
        Size _sBlock = new Size(37, 45);
        Size _sOverBlock = new Size(29, 35);

        /// <summary>
        /// Only the width of _hMarginUnit and the height of _vMarginUnit are read. That gives 18
        /// units between columns and 9 units between blocks of a column, each widened by the
        /// doubled MARGIN_X or MARGIN_Y.
        /// </summary>
        Size _hMarginUnit = new Size(18, 45);
        Size _vMarginUnit = new Size(37, 9);
        /// <summary>
        /// _sLCG (60 by 56) supplies line attachment points in DrawLine. _sLCG2 (60 by 42) is the
        /// size at which DrawLCG draws the LCG image itself.
        /// </summary>
        Size _sLCG = new Size(60, 56);
        Size _sLCG2 = new Size(60, 42);
        /// <summary>
        /// Size of the four bridge-socket images. DrawLine attaches socket lines at fixed offsets
        /// inside this box: 7 units from the edges and 18 units down.
        /// </summary>
        Size _sSocket = new Size(14, 36);
        /// <summary>
        /// Offset added to every board position. It stays (0, 0) for the constructor's first layout
        /// and becomes (-7, 0) in InitializePoint on each paint, moving the whole diagram 7 units
        /// left.
        /// </summary>
        Point _pCenter = new Point();

        /// <summary>
        /// Starting LCG and socket positions. InitializePoint overwrites all six on every paint
        /// with its own values plus _pCenter; for example LCG1 becomes (462, 208).
        /// </summary>
        Point _pLCG1 = new Point(469, 215);
        Point _pLCG2 = new Point(469, 351);
        Point _pSocket1 = new Point(391, 132);
        Point _pSocket2 = new Point(391, 469);
        Point _pSocket3 = new Point(593, 132);
        Point _pSocket4 = new Point(593, 469);
        /// <summary>
        /// Layout origins passed to the block layout methods. _pLeft and _pRight serve the dual
        /// states, _pLeft1/_pRight1 and _pLeft2/_pRight2 serve LCG1 and LCG2 in the _2Active state,
        /// and the _pOver set serves the dense layout.
        /// </summary>
        Point _pLeft = new Point(124, 170);
        Point _pLeft1 = new Point(144, 54);
        Point _pLeft2 = new Point(144, 344);
        Point _pRight = new Point(662, 170);
        Point _pRight1 = new Point(583, 54);
        Point _pRight2 = new Point(583, 344);
        Point _pOverLeft = new Point(104, 125);
        Point _pOverLeft1 = new Point(34, 39);
        Point _pOverLeft2 = new Point(34, 334);
        Point _pOverRight = new Point(662, 125);
        Point _pOverRight1 = new Point(578, 39);
        Point _pOverRight2 = new Point(578, 334);
        Point _pDevice = new Point(310, 200);

        /// <summary>
        /// Normal-layout slot lists with 20 entries each. Suffix 1 and 2 belong to LCG1 and LCG2 in
        /// the _2Active state, and the unsuffixed pair to the dual states. SetBlockData_* puts
        /// group 1 into the Left lists and group 2 into the Right lists.
        /// </summary>
        List<BlockDataLC> _listLeft1 = new List<BlockDataLC>();
        List<BlockDataLC> _listLeft2 = new List<BlockDataLC>();
        List<BlockDataLC> _listRight1 = new List<BlockDataLC>();
        List<BlockDataLC> _listRight2 = new List<BlockDataLC>();
        List<BlockDataLC> _listLeft = new List<BlockDataLC>();
        List<BlockDataLC> _listRight = new List<BlockDataLC>();
        /// <summary>
        /// Dense-layout counterparts with 40 entries each. For indexes below 20, SetBlockData_*
        /// stores the same block object in the dense and the normal list, so a block changed
        /// through one list is changed in the other.
        /// </summary>
        List<BlockDataLC> _listOverLeft1 = new List<BlockDataLC>();
        List<BlockDataLC> _listOverLeft2 = new List<BlockDataLC>();
        List<BlockDataLC> _listOverRight1 = new List<BlockDataLC>();
        List<BlockDataLC> _listOverRight2 = new List<BlockDataLC>();
        List<BlockDataLC> _listOverLeft = new List<BlockDataLC>();
        List<BlockDataLC> _listOverRight = new List<BlockDataLC>();

        /// <summary>
        /// Builds every slot list at full length so later code can index slots 0 to 19 or 0 to 39
        /// directly. It also loads all images and sets ChainState and UnknownChangedLcList, so a
        /// draw before SetData finds them non-null.
        /// </summary>
        public DiagramRendererLC() : base()
        {
            // _pCenter is still (0, 0) here, so these first positions lack the -7 shift. They only
            // last until InitializePoint re-lays a list or SetBlockData_* replaces its slot
            // objects.
            InitializeBlock(_listLeft1, _pLeft1, true, DIVIDE_2ACTIVE_Y);
            InitializeBlock(_listLeft2, _pLeft2, true, DIVIDE_2ACTIVE_Y);
            InitializeBlock(_listRight1, _pRight1, false, DIVIDE_2ACTIVE_Y);
            InitializeBlock(_listRight2, _pRight2, false, DIVIDE_2ACTIVE_Y);
            InitializeBlock(_listLeft, _pLeft, true, DIVIDE_DUAL_Y);
            InitializeBlock(_listRight, _pRight, false, DIVIDE_DUAL_Y);
            InitializeBlockOver(_listOverLeft1, _pOverLeft1, true, DIVIDE_2ACTIVE_Y_OVER);
            InitializeBlockOver(_listOverLeft2, _pOverLeft2, true, DIVIDE_2ACTIVE_Y_OVER);
            InitializeBlockOver(_listOverRight1, _pOverRight1, false, DIVIDE_2ACTIVE_Y_OVER);
            InitializeBlockOver(_listOverRight2, _pOverRight2, false, DIVIDE_2ACTIVE_Y_OVER);
            InitializeBlockOver(_listOverLeft, _pOverLeft, true, DIVIDE_DUAL_Y_OVER);
            InitializeBlockOver(_listOverRight, _pOverRight, false, DIVIDE_DUAL_Y_OVER);

            // Dictionary.Add throws on a repeated key, so each ImageTypeChainView value can be
            // registered only once here.
            _dicImage.Add(ImageTypeChainView.RingAdd, global::LanvoNix.Properties.Resources.A2700_RingStateAdd);
            _dicImage.Add(ImageTypeChainView.A2700_Active, global::LanvoNix.Properties.Resources.A2700_RingMActive);
            _dicImage.Add(ImageTypeChainView.A2700_Standby, global::LanvoNix.Properties.Resources.A2700_RingMStby);
            _dicImage.Add(ImageTypeChainView.BridgeSocket, global::LanvoNix.Properties.Resources.A2700_RingBridge);
            _dicImage.Add(ImageTypeChainView.LCG_Active, global::LanvoNix.Properties.Resources.A2700_RingLCGActive);
            _dicImage.Add(ImageTypeChainView.LCG_Standby, global::LanvoNix.Properties.Resources.A2700_RingLCGStby);
            _dicImage.Add(ImageTypeChainView.LC, global::LanvoNix.Properties.Resources.A2700_RingLC);
            _dicImage.Add(ImageTypeChainView.LC_Blue, global::LanvoNix.Properties.Resources.A2700_RingLC_Blue);
            _dicImage.Add(ImageTypeChainView.LC_Red, global::LanvoNix.Properties.Resources.A2700_RingLC_Red);
            _dicImage.Add(ImageTypeChainView.Event_On, global::LanvoNix.Properties.Resources.A2700_EventCaution);
            _dicImage.Add(ImageTypeChainView.Alarm_On, global::LanvoNix.Properties.Resources.A2700_EventAlarm);
            _dicImage.Add(ImageTypeChainView.Fault_On, global::LanvoNix.Properties.Resources.A2700_EventFault);
            _dicImage.Add(ImageTypeChainView.Shield_NoNeed, global::LanvoNix.Properties.Resources.A2700_LCNoNeed);
            _dicImage.Add(ImageTypeChainView.Shield_Enable_Lock, global::LanvoNix.Properties.Resources.A2700_LCLock);
            _dicImage.Add(ImageTypeChainView.Shield_Enable_Unlock, global::LanvoNix.Properties.Resources.A2700_LCUnlock);
            _dicImage.Add(ImageTypeChainView.Shield_NotMatched, global::LanvoNix.Properties.Resources.A2700_LCNone);
            _dicImage.Add(ImageTypeChainView.State_NotReady, global::LanvoNix.Properties.Resources.A2700_MotorFault);
            _dicImage.Add(ImageTypeChainView.State_Running, global::LanvoNix.Properties.Resources.A2700_MotorRun);
            _dicImage.Add(ImageTypeChainView.State_Starting, global::LanvoNix.Properties.Resources.A2700_MotorStart);
            _dicImage.Add(ImageTypeChainView.State_Stop, global::LanvoNix.Properties.Resources.A2700_MotorStop);

            // Starting state, used until DrawDiagram derives one from the roles.
            ChainState = RedundancyState._2Active;

            UnknownChangedLcList = new List<UnknownChangedLC>();

            // First throws if no entry matches. Every key read here was added above, so each
            // lookup finds an image.
            _imgAdd = _dicImage.First(f => f.Key == ImageTypeChainView.RingAdd).Value;
            _imgActive_LCG = _dicImage.First(f => f.Key == ImageTypeChainView.LCG_Active).Value;
            _imgStandby_LCG = _dicImage.First(f => f.Key == ImageTypeChainView.LCG_Standby).Value;
            _img_LC = _dicImage.First(f => f.Key == ImageTypeChainView.LC).Value;
            _imgRed_LC = _dicImage.First(f => f.Key == ImageTypeChainView.LC_Red).Value;
            _imgBlue_LC = _dicImage.First(f => f.Key == ImageTypeChainView.LC_Blue).Value;
            _imageEvent = _dicImage.First(f => f.Key == ImageTypeChainView.Event_On).Value;
            _imageAlarm = _dicImage.First(f => f.Key == ImageTypeChainView.Alarm_On).Value;
            _imageFault = _dicImage.First(f => f.Key == ImageTypeChainView.Fault_On).Value;
        }

        /// <summary>
        /// Entry point for one paint. It normalises the LCG order, derives ChainState, rebuilds the
        /// block data and positions the slots, then draws lines, blocks and LCGs under one
        /// transform. It writes to the caller's Graphics and resets its transform first.
        /// </summary>
        public void DrawDiagram(Control ctrl, Graphics g)
        {
            if (Data == null) return;

            // Must run before the roles are read below, because it can swap LCG1 and LCG2 so that
            // the Active unit sits in the LCG1 slot.
            SetTopActive();

            // The roles are read after the swap. The saved-view roles are only used for the Error
            // check further down.
            ChainInfoLCG lcg1 = Data.CurrentView.LCG1;
            ChainInfoLCG lcg2 = Data.CurrentView.LCG2;
            ChainInfoLCG savedLcg1 = Data.SavedView.LCG1;
            ChainInfoLCG savedLcg2 = Data.SavedView.LCG2;

            // Examples: LCG1 Active with LCG2 Standby gives ActiveStandby, LCG1 Active with LCG2
            // Disconnected gives _2Active, and neither Active gives None. If LCG2's role is not
            // one of the five listed cases, ChainState keeps the previous paint's value.
            if (lcg1.Role == OperationModeLCG.Active)
            {
                switch (lcg2.Role)
                {
                    case OperationModeLCG.Error: ChainState = RedundancyState.None; break;
                    case OperationModeLCG.Standby: ChainState = RedundancyState.ActiveStandby; break;
                    case OperationModeLCG.Disconnected: ChainState = RedundancyState._2Active; break;
                    case OperationModeLCG.Active: ChainState = RedundancyState._2Active; break;
                    case OperationModeLCG.Detect: ChainState = RedundancyState._2Active; break;
                }
            }
            else if (lcg2.Role == OperationModeLCG.Active)
            {
                // Reached only when LCG1 is not Active. A Standby LCG1 gives StandbyActive, Error
                // gives None, and Disconnected or Detect give _2Active; other roles leave
                // ChainState unchanged.
                switch (lcg1.Role)
                {
                    case OperationModeLCG.Error: ChainState = RedundancyState.None; break;
                    case OperationModeLCG.Standby: ChainState = RedundancyState.StandbyActive; break;
                    case OperationModeLCG.Disconnected: ChainState = RedundancyState._2Active; break;
                    case OperationModeLCG.Detect: ChainState = RedundancyState._2Active; break;
                    case OperationModeLCG.Active: break;
                }
            }
            else
            {
                // None skips lines and blocks: DrawLine and DrawLC return early, and DrawLCG draws
                // the two LCG images but no sockets. RefreshData then only fills
                // UnknownChangedLcList.
                ChainState = RedundancyState.None;
            }
            // An Error role in the saved view forces None whatever the current roles are, which
            // also sends RefreshData down the SetBlockData_None path.
            if (savedLcg1.Role == OperationModeLCG.Error || savedLcg2.Role == OperationModeLCG.Error) { ChainState = RedundancyState.None; }

            UnknownChangedLcList.Clear();

            // RefreshData puts new block objects without a position into the slot lists, and
            // InitializePoint then computes their Location and HitArea. The two calls must stay in
            // this order and before any Draw call.
            RefreshData();
            InitializePoint();

            using (Matrix m = new Matrix())
            {
                // Scale factor per axis, clamped to at least 1 so the board is never shrunk.
                // Example: a 1482 by 1254 control gives 1.5 and 2.0, and the smaller value, 1.5,
                // is used so the whole board fits.
                float rat1 = ((ctrl.Width / BOARD_WIDTH) < 1 ? 1 : (ctrl.Width / BOARD_WIDTH));
                float rat2 = ((ctrl.Height / BOARD_HEIGHT) < 1 ? 1 : (ctrl.Height / BOARD_HEIGHT));
                float rat = ((rat1 > rat2) ? (rat2) : (rat1));
                // The leftover space is split evenly to centre the board. For the 1482 by 1254
                // example, l = (1482 - 988*1.5)/2 = 0 and t = (1254 - 627*1.5)/2 = 156.75.
                float l = (((ctrl.Width - BOARD_WIDTH * rat) / 2));
                float t = (((ctrl.Height - BOARD_HEIGHT * rat) / 2));
                // For a control smaller than the board, rat stays 1 and l or t goes negative.
                // Clamping to 0 pins the board to the top-left corner and lets it run past the
                // right or bottom edge.
                float x = ((l < 0) ? 0 : l);
                float y = ((t < 0) ? 0 : t);

                // Any transform the caller set on g is discarded first, so the board starts at the
                // control's origin. Save and Restore then bring back this reset state and the
                // earlier quality settings after drawing.
                g.ResetTransform();
                GraphicsState gs = g.Save();

                // Quality settings for images and text. DrawLine turns anti-aliasing off again for
                // its own axis-aligned lines.
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;
                g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;

                // Translate then scale, multiplied into the reset transform: a board point (bx,
                // by) lands at (x + bx*rat, y + by*rat).
                m.Translate(x, y);
                m.Scale(rat, rat);
                g.MultiplyTransform(m);

                // Lines are drawn first, so the LC block images and LCG images painted afterwards
                // cover the line ends.
                DrawLine(ctrl, g);
                DrawLC(ctrl, g);
                DrawLCG(ctrl, g);

                g.Restore(gs);
                // Toggled once per paint after everything is drawn, so all steps of this paint see
                // the same blink phase.
                _isBlinked = !_isBlinked;
            }
        }

        /// <summary>
        /// Paints a centred 'Not Supported' message instead of the diagram. It uses the same scale
        /// factor as DrawDiagram but no translation, and relies on a rectangle sized to the whole
        /// control for centring.
        /// </summary>
        public void DrawException(Control ctrl, Graphics g)
        {
            if (Data == null) return;
            // Controls less than 200 pixels high are left blank, and so is any call while Data is
            // null.
            if (ctrl.Height < 200) return;

            // Same clamped, aspect-preserving factor as DrawDiagram, e.g. 1.5 for a 1482 by 1254
            // control.
            float rat1 = ((ctrl.Width / BOARD_WIDTH) < 1 ? 1 : (ctrl.Width / BOARD_WIDTH));
            float rat2 = ((ctrl.Height / BOARD_HEIGHT) < 1 ? 1 : (ctrl.Height / BOARD_HEIGHT));
            float rat = ((rat1 > rat2) ? (rat2) : (rat1));
            float l = (((ctrl.Width - BOARD_WIDTH * rat) / 2));
            float t = (((ctrl.Height - BOARD_HEIGHT * rat) / 2));
            float x = ((l < 0) ? 0 : (int)l);
            float y = ((t < 0) ? 0 : (int)t);

            using (Matrix m = new Matrix())
            {
                g.ResetTransform();
                GraphicsState gs = g.Save();

                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;
                g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;

                m.Scale(rat, rat);
                g.MultiplyTransform(m);

                // The rectangle is the control's size divided by the scale, so after scaling it
                // covers the visible area and the text stays centred.
                Rectangle r = new Rectangle(0, 0, (int)(ctrl.Width / rat), (int)(ctrl.Height / rat));

                // Font, brush and format are disposed by their using blocks after the single
                // DrawString call.
                using (Font fontHeader = new Font("Segoe UI", 36, FontStyle.Bold))
                {
                    using (SolidBrush ksp2 = new SolidBrush(Color.FromArgb(197, 210, 229)))
                    {
                        using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center })
                        {
                            UserShapeEx.DrawString(g, "Not Supported\r\n:(", fontHeader, ksp2, r, sf, true, true, false);
                        }
                    }
                }

                g.Restore(gs);
            }
        }

        /// <summary>
        /// Replaces Data with a new empty object rather than null. DrawDiagram's null check then no
        /// longer stops a paint, and the drawing steps read whatever the new object's views hold.
        /// </summary>
        public void ClearData()
        {
            Data = new ConnectionInfoLCG();
        }

        /// <summary>
        /// Stores the caller's object by reference; SetTopActive and SetPort_* later modify it in
        /// place during DrawDiagram.
        /// </summary>
        public void SetData(ConnectionInfoLCG r)
        {
            Data = r;
        }

        /// <summary>
        /// Repositions the LCGs, the sockets and the slot lists that the current ChainState and
        /// _isOver will draw. It must follow RefreshData, which puts fresh block objects without a
        /// Location into those lists.
        /// </summary>
        void InitializePoint()
        {
            // The -7 shifts everything 7 board units left. LCG1 lands at (462, 208) and LCG2 at
            // (462, 344); the sockets land at (384, 132), (384, 469), (586, 132) and (586, 469).
            _pCenter = new Point(-7, 0);
            _pSocket1 = new Point(391 + _pCenter.X, 132 + _pCenter.Y);
            _pSocket2 = new Point(391 + _pCenter.X, 469 + _pCenter.Y);
            _pSocket3 = new Point(593 + _pCenter.X, 132 + _pCenter.Y);
            _pSocket4 = new Point(593 + _pCenter.X, 469 + _pCenter.Y);
            _pLCG1 = new Point(469 + _pCenter.X, 208 + _pCenter.Y);
            _pLCG2 = new Point(469 + _pCenter.X, 344 + _pCenter.Y);

            // Only the lists the current state draws are re-laid. For None no list is touched, and
            // lists belonging to other states keep the positions they had.
            if (ChainState == RedundancyState.ActiveStandby || ChainState == RedundancyState.StandbyActive)
            {
                if (_isOver == false)
                {
                    ReInitializeBlock(_listLeft, _pLeft, true, DIVIDE_DUAL_Y);
                    ReInitializeBlock(_listRight, _pRight, false, DIVIDE_DUAL_Y);
                }
                else
                {
                    ReInitializeBlockOver(_listOverLeft, _pOverLeft, true, DIVIDE_DUAL_Y_OVER);
                    ReInitializeBlockOver(_listOverRight, _pOverRight, false, DIVIDE_DUAL_Y_OVER);
                }
            }
            else if (ChainState == RedundancyState._2Active)
            {
                if (_isOver == false)
                {
                    ReInitializeBlock(_listLeft1, _pLeft1, true, DIVIDE_2ACTIVE_Y);
                    ReInitializeBlock(_listLeft2, _pLeft2, true, DIVIDE_2ACTIVE_Y);
                    ReInitializeBlock(_listRight1, _pRight1, false, DIVIDE_2ACTIVE_Y);
                    ReInitializeBlock(_listRight2, _pRight2, false, DIVIDE_2ACTIVE_Y);
                }
                else
                {
                    ReInitializeBlockOver(_listOverLeft1, _pOverLeft1, true, DIVIDE_2ACTIVE_Y_OVER);
                    ReInitializeBlockOver(_listOverLeft2, _pOverLeft2, true, DIVIDE_2ACTIVE_Y_OVER);
                    ReInitializeBlockOver(_listOverRight1, _pOverRight1, false, DIVIDE_2ACTIVE_Y_OVER);
                    ReInitializeBlockOver(_listOverRight2, _pOverRight2, false, DIVIDE_2ACTIVE_Y_OVER);
                }
            }
        }

        /// <summary>
        /// Creates one slot per count from 1 to 20 and lays the slots out as columns of 'divide'
        /// blocks that snake. Even (0-based) columns run top to bottom and odd ones bottom to top,
        /// so consecutive blocks stay adjacent. Left lists number their columns with valX = divide
        /// - div1.
        /// </summary>
        void InitializeBlock(List<BlockDataLC> list, Point pStandard, bool isLeft, int divide)
        {
            for (int count = 1; count <= UNIT_COUNT; count++)
            {
                BlockDataLC data = new BlockDataLC();

                // div1 is the 1-based column (the ceiling of count/divide) and div2 the 1-based
                // row within it. Example with divide 4: count 6 gives 6%4 = 2, so div1 = 2 and
                // div2 = 2; count 4 gives 4%4 = 0, so div1 = 1 and div2 = 4.
                int div1 = (count % divide) >= 1 ? (count / divide + 1) : (count / divide);
                int div2 = (count % divide) != 0 ? (count % divide) : divide; // 0으로 나누어질경우 나머지는 divide값.

                // Example, left list at _pLeft1 (144, 54) with divide 4. Count 1 gives div1 = 1,
                // valX = 3 and locX = 144 + 2*59 = 262. Count 20 gives valX = -1 and locX = 144 -
                // 2*59 = 26.
                int valX = isLeft ? divide - div1 : div1;
                int locX = pStandard.X + (valX - 1) * (_sBlock.Width + (_hMarginUnit.Width + MARGIN_X * 2)) + _pCenter.X;

                // The column index (count-1)/divide decides the direction. Example, count 6 with
                // divide 4: column 1 is odd, so valY = 4 + 1 - 2 = 3 and locY = 54 + 2*58 = 170,
                // the third row from the top.
                if (((count - 1) / divide) % 2 == 0)
                {
                    int valY = div2;
                    int locY = pStandard.Y + (valY - 1) * (_sBlock.Height + (_vMarginUnit.Height + MARGIN_Y * 2)) + _pCenter.Y;

                    data.Location = new Point(locX, locY);
                }
                else
                {
                    int valY = divide + 1 - div2;
                    int locY = pStandard.Y + (valY - 1) * (_sBlock.Height + (_vMarginUnit.Height + MARGIN_Y * 2)) + _pCenter.Y;

                    data.Location = new Point(locX, locY);
                }
                // HitArea equals the drawn block rectangle in board units.
                data.HitArea = new Rectangle(data.Location, _sBlock);
                list.Add(data);
            }
        }

        /// <summary>
        /// Same snake layout as InitializeBlock for the 40 dense slots; the 29 by 35 block gives
        /// pitches of 51 horizontally and 48 vertically.
        /// </summary>
        void InitializeBlockOver(List<BlockDataLC> list, Point pStandard, bool isLeft, int divide)
        {
            for (int count = 1; count <= UNIT_COUNT_OVER; count++)
            {
                BlockDataLC data = new BlockDataLC();

                int div1 = (count % divide) >= 1 ? (count / divide + 1) : (count / divide);
                int div2 = (count % divide) != 0 ? (count % divide) : divide;

                int valX = isLeft ? divide - div1 : div1;
                int locX = pStandard.X + (valX - 1) * (_sOverBlock.Width + (_hMarginUnit.Width + MARGIN_X * 2)) + _pCenter.X;

                if (((count - 1) / divide) % 2 == 0)
                {
                    int valY = div2;
                    int locY = pStandard.Y + (valY - 1) * (_sOverBlock.Height + (_vMarginUnit.Height + MARGIN_Y * 2)) + _pCenter.Y;

                    data.Location = new Point(locX, locY);
                }
                else
                {
                    int valY = divide + 1 - div2;
                    int locY = pStandard.Y + (valY - 1) * (_sOverBlock.Height + (_vMarginUnit.Height + MARGIN_Y * 2)) + _pCenter.Y;

                    data.Location = new Point(locX, locY);
                }
                data.HitArea = new Rectangle(data.Location, _sOverBlock);
                list.Add(data);
            }
        }

        /// <summary>
        /// Recomputes Location and HitArea for the 20 slot objects already in the list, which after
        /// RefreshData are the new blocks. Left lists number columns with valX = div0 - div1, so
        /// the first column lands next to the LCG and the last one at pStandard.X.
        /// </summary>
        void ReInitializeBlock(List<BlockDataLC> list, Point pStandard, bool isLeft, int divide)
        {
            for (int count = 1; count <= UNIT_COUNT; count++)
            {
                BlockDataLC data = list[count - 1];

                // div0 is the column count plus one. Example with divide 4: div0 = 20/4 + 1 = 6,
                // so left columns 1 to 5 get valX 5 to 1. At _pLeft1, count 1 lands at 144 + 4*59
                // - 7 = 373 and count 20 at 144 - 7 = 137. With divide 5, div0 = 5 and columns 1
                // to 4 get valX 4 to 1.
                int div0 = UNIT_COUNT / divide + 1;
                int div1 = (count % divide) >= 1 ? (count / divide + 1) : (count / divide);
                int div2 = (count % divide) != 0 ? (count % divide) : divide;

                // Right lists keep valX = div1, so their first column sits at pStandard.X; at
                // _pRight1, count 1 lands at 583 - 7 = 576.
                int valX = isLeft ? div0 - div1 : div1;
                int locX = pStandard.X + (valX - 1) * (_sBlock.Width + (_hMarginUnit.Width + MARGIN_X * 2)) + _pCenter.X;

                // Same snake rule as InitializeBlock. Example with divide 4, count 5: column 1 is
                // odd and valY = 4 + 1 - 1 = 4. At _pLeft1 the block sits at y = 54 + 3*58 = 228,
                // the bottom row, directly beside count 4.
                if (((count - 1) / divide) % 2 == 0)
                {
                    int valY = div2;
                    int locY = pStandard.Y + (valY - 1) * (_sBlock.Height + (_vMarginUnit.Height + MARGIN_Y * 2)) + _pCenter.Y;

                    data.Location = new Point(locX, locY);
                }
                else
                {
                    int valY = divide + 1 - div2;
                    int locY = pStandard.Y + (valY - 1) * (_sBlock.Height + (_vMarginUnit.Height + MARGIN_Y * 2)) + _pCenter.Y;

                    data.Location = new Point(locX, locY);
                }
                data.HitArea = new Rectangle(data.Location, _sBlock);
            }
        }

        /// <summary>
        /// Dense counterpart of ReInitializeBlock over 40 slots, using the smaller block size.
        /// </summary>
        void ReInitializeBlockOver(List<BlockDataLC> list, Point pStandard, bool isLeft, int divide)
        {
            for (int count = 1; count <= UNIT_COUNT_OVER; count++)
            {
                BlockDataLC data = list[count - 1];

                // Example with divide 5: div0 = 40/5 + 1 = 9, so left columns 1 to 8 get valX 8 to
                // 1. At _pOverLeft1 (34, 39), count 1 lands at x = 34 + 7*51 - 7 = 384 and count 5
                // at y = 39 + 4*48 = 231.
                int div0 = UNIT_COUNT_OVER / divide + 1;
                int div1 = (count % divide) >= 1 ? (count / divide + 1) : (count / divide);
                int div2 = (count % divide) != 0 ? (count % divide) : divide;

                int valX = isLeft ? div0 - div1 : div1;
                int locX = pStandard.X + (valX - 1) * (_sOverBlock.Width + (_hMarginUnit.Width + MARGIN_X * 2)) + _pCenter.X;

                if (((count - 1) / divide) % 2 == 0)
                {
                    int valY = div2;
                    int locY = pStandard.Y + (valY - 1) * (_sOverBlock.Height + (_vMarginUnit.Height + MARGIN_Y * 2)) + _pCenter.Y;

                    data.Location = new Point(locX, locY);
                }
                else
                {
                    int valY = divide + 1 - div2;
                    int locY = pStandard.Y + (valY - 1) * (_sOverBlock.Height + (_vMarginUnit.Height + MARGIN_Y * 2)) + _pCenter.Y;

                    data.Location = new Point(locX, locY);
                }
                data.HitArea = new Rectangle(data.Location, _sOverBlock);
            }
        }

        /// <summary>
        /// Puts a Standby/Active pair into Active-on-top order and aligns the two views according
        /// to ViewMode. Swapped units keep their stored names through Alias. In the Now and Saved
        /// modes both views end up sharing the same LCG objects, so the saved-versus-current
        /// comparison later finds no removed or added modules.
        /// </summary>
        void SetTopActive()
        {
            if (ViewMode == ViewModeLC.Now)
            {
                // Only a Standby LCG1 with an Active LCG2 triggers a swap; any other pair is drawn
                // in stored order.
                if (Data.CurrentView.LCG1.Role == OperationModeLCG.Standby && Data.CurrentView.LCG2.Role == OperationModeLCG.Active)
                {
                    var clone1 = Data.CurrentView.LCG1.Clone();
                    var clone2 = Data.CurrentView.LCG2.Clone();

                    Data.CurrentView.LCG1 = clone2;
                    Data.CurrentView.LCG2 = clone1;
                    
                    // The saved view receives the very same clone objects as the current view.
                    // Later edits through either view, such as the alias lines below or SetPort_*,
                    // therefore show up in both.
                    Data.SavedView.LCG1 = clone2;
                    Data.SavedView.LCG2 = clone1;

                    // Aliases follow the units, so the unit drawn on top still shows its stored
                    // name 'LCG2' and the one below shows 'LCG1'.
                    Data.CurrentView.LCG1.Alias = "LCG2";
                    Data.CurrentView.LCG2.Alias = "LCG1";
                    Data.SavedView.LCG1.Alias = "LCG2";
                    Data.SavedView.LCG2.Alias = "LCG1";
                }
                else
                {
                    // Without a swap, SavedView becomes the CurrentView object itself rather than
                    // a copy.
                    var backup = Data.CurrentView;
                    Data.SavedView = backup;
                }
            }
            else if (ViewMode == ViewModeLC.Saved)
            {
                // Saved mode tests the saved roles. With a swap it writes the swapped saved clones
                // into both views; without one, CurrentView is replaced by the SavedView object.
                if (Data.SavedView.LCG1.Role == OperationModeLCG.Standby && Data.SavedView.LCG2.Role == OperationModeLCG.Active)
                {
                    var clone1 = Data.SavedView.LCG1.Clone();
                    var clone2 = Data.SavedView.LCG2.Clone();

                    Data.CurrentView.LCG1 = clone2;
                    Data.CurrentView.LCG2 = clone1;
                    
                    Data.SavedView.LCG1 = clone2;
                    Data.SavedView.LCG2 = clone1;

                    Data.CurrentView.LCG1.Alias = "LCG2";
                    Data.CurrentView.LCG2.Alias = "LCG1";
                    Data.SavedView.LCG1.Alias = "LCG2";
                    Data.SavedView.LCG2.Alias = "LCG1";
                }
                else
                {
                    var backup = Data.SavedView;
                    Data.CurrentView = backup;
                }
            }
            else
            {
                // Any other ViewMode swaps each view using its own clones, keeping current and
                // saved data separate so SetBlockData_* can mark added and removed modules. The
                // swap is decided by the current roles alone, and without a swap neither view is
                // touched.
                if (Data.CurrentView.LCG1.Role == OperationModeLCG.Standby && Data.CurrentView.LCG2.Role == OperationModeLCG.Active)
                {
                    var cloneCurrent1 = Data.CurrentView.LCG1.Clone();
                    var cloneCurrent2 = Data.CurrentView.LCG2.Clone();
                    var cloneSaved1 = Data.SavedView.LCG1.Clone();
                    var cloneSaved2 = Data.SavedView.LCG2.Clone();

                    Data.CurrentView.LCG1 = cloneCurrent2;
                    Data.CurrentView.LCG2 = cloneCurrent1;
                    
                    Data.SavedView.LCG1 = cloneSaved2;
                    Data.SavedView.LCG2 = cloneSaved1;

                    Data.CurrentView.LCG1.Alias = "LCG2";
                    Data.CurrentView.LCG2.Alias = "LCG1";
                    Data.SavedView.LCG1.Alias = "LCG2";
                    Data.SavedView.LCG2.Alias = "LCG1";
                }
            }
        }

        /// <summary>
        /// Draws the two LCG images with their aliases, role text and port numbers, plus the four
        /// bridge sockets when the chain state allows them. It reads the current view only.
        /// </summary>
        void DrawLCG(Control ctrl, Graphics g)
        {
            if (Data == null) return;

            // With InitializePoint's positions, rectLCG1 is (462, 208, 60, 42) and rectLCG2 is
            // (462, 344, 60, 42); the smaller _sLCG2 size is used here, not _sLCG.
            Rectangle rectLCG1 = new Rectangle(_pLCG1, _sLCG2);
            Rectangle rectLCG2 = new Rectangle(_pLCG2, _sLCG2);
            Rectangle rectBack = new Rectangle(new Point(123, 190), new Size(741, 150));
            int divideLine = 19;

            using (SolidBrush spPorted = new SolidBrush(Color.FromArgb(200, 192, 00, 00)))
            using (SolidBrush spOk = new SolidBrush(Color.SteelBlue))
            using (SolidBrush spState = new SolidBrush(Color.WhiteSmoke))
            using (SolidBrush spHead = new SolidBrush(Color.FromArgb(34, 67, 112)))
            using (SolidBrush spGray = new SolidBrush(Color.Gray))
            using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = StringAlignment.Far, Alignment = StringAlignment.Center })
            using (Font fontNorm = new Font("Segoe UI", 8, FontStyle.Bold))
            using (Font fontHeader = new Font("Segoe UI", 48, FontStyle.Bold))
            {
                // Four 15 by 15 port circles overlap each LCG's corners. For LCG1 they sit at
                // top-left (459, 212), bottom-left (459, 250 - 19 = 231), top-right (522 - 12 =
                // 510, 212) and bottom-right (510, 231), showing Ports[0] to Ports[3] in that
                // order.
                RectangleF rectLCG1Ring11 = new Rectangle(rectLCG1.X - 3, rectLCG1.Top + 4, 15, 15);
                RectangleF rectLCG1Ring12 = new Rectangle(rectLCG1.X - 3, rectLCG1.Bottom - divideLine, 15, 15);
                RectangleF rectLCG1Ring21 = new Rectangle(rectLCG1.Right - 12, rectLCG1.Top + 4, 15, 15);
                RectangleF rectLCG1Ring22 = new Rectangle(rectLCG1.Right - 12, rectLCG1.Bottom - divideLine, 15, 15);

                RectangleF rectLCG2Ring11 = new Rectangle(rectLCG2.X - 3, rectLCG2.Top + 4, 15, 15);
                RectangleF rectLCG2Ring12 = new Rectangle(rectLCG2.X - 3, rectLCG2.Bottom - divideLine, 15, 15);
                RectangleF rectLCG2Ring21 = new Rectangle(rectLCG2.Right - 12, rectLCG2.Top + 4, 15, 15);
                RectangleF rectLCG2Ring22 = new Rectangle(rectLCG2.Right - 12, rectLCG2.Bottom - divideLine, 15, 15);

                // Role text sits in a band 18 units above the image and the alias in a band just
                // below it. Each band is 2/5 of the image height: 84/5 = 16 with integer division.
                RectangleF rectLCG1State = new Rectangle(rectLCG1.X, rectLCG1.Top - 18, rectLCG1.Width, 2 * rectLCG1.Height / 5);
                RectangleF rectLCG2State = new Rectangle(rectLCG2.X, rectLCG2.Top - 18, rectLCG2.Width, 2 * rectLCG2.Height / 5);
                RectangleF rectLCG1Head = new Rectangle(rectLCG1.X, rectLCG1.Bottom, rectLCG1.Width, 2 * rectLCG1.Height / 5);
                RectangleF rectLCG2Head = new Rectangle(rectLCG2.X, rectLCG2.Bottom, rectLCG2.Width, 2 * rectLCG2.Height / 5);

                bool isTop = false;

                // The Active image is used only for role Active. Every other role, Error and None
                // included, gets the Standby image.
                g.DrawImage(Data.CurrentView.LCG1.Role == OperationModeLCG.Active ? _imgActive_LCG : _imgStandby_LCG, rectLCG1);
                g.DrawImage(Data.CurrentView.LCG2.Role == OperationModeLCG.Active ? _imgActive_LCG : _imgStandby_LCG, rectLCG2);

                UserShapeEx.DrawString(g, Data.CurrentView.LCG1.Alias, fontNorm, spOk, rectLCG1Head, sf, true, true, false);
                UserShapeEx.DrawString(g, Data.CurrentView.LCG2.Alias, fontNorm, spOk, rectLCG2Head, sf, true, true, false);

                // Port numbers and circles are skipped for None and Error. Past this check Ports
                // must hold at least four entries, and a port of 0 is shown as '-'.
                if (Data.CurrentView.LCG1.Role != OperationModeLCG.None && Data.CurrentView.LCG1.Role != OperationModeLCG.Error)
                {
                    ChainInfoLCG c1 = Data.CurrentView.LCG1;
                    string ring11 = c1.Ports[0] == 0x00 ? "-" : string.Format("{0}", c1.Ports[0]);
                    string ring12 = c1.Ports[1] == 0x00 ? "-" : string.Format("{0}", c1.Ports[1]);
                    string ring21 = c1.Ports[2] == 0x00 ? "-" : string.Format("{0}", c1.Ports[2]);
                    string ring22 = c1.Ports[3] == 0x00 ? "-" : string.Format("{0}", c1.Ports[3]);

                    // Only Active and Standby get circles and role text: dark blue circles for
                    // Active, gray for Standby. Other roles such as Disconnected or Detect still
                    // set isTop.
                    if (c1.Role == OperationModeLCG.Active || c1.Role == OperationModeLCG.Standby)
                    {
                        SolidBrush sp1 = c1.Role == OperationModeLCG.Active ? spHead : spGray;
                        g.FillEllipse(sp1, rectLCG1Ring11);
                        g.FillEllipse(sp1, rectLCG1Ring12);
                        g.FillEllipse(sp1, rectLCG1Ring21);
                        g.FillEllipse(sp1, rectLCG1Ring22);

                        UserShapeEx.DrawString(g, string.Format("{0}", c1.Role), fontNorm, spOk, rectLCG1State, sf, true, true, false);
                        UserShapeEx.DrawString(g, string.Format("{0}", ring11), fontNorm, spState, rectLCG1Ring11, sf, true, true, false);
                        UserShapeEx.DrawString(g, string.Format("{0}", ring12), fontNorm, spState, rectLCG1Ring12, sf, true, true, false);
                        UserShapeEx.DrawString(g, string.Format("{0}", ring21), fontNorm, spState, rectLCG1Ring21, sf, true, true, false);
                        UserShapeEx.DrawString(g, string.Format("{0}", ring22), fontNorm, spState, rectLCG1Ring22, sf, true, true, false);
                    }
                    // isTop records that at least one LCG has a role other than None or Error; the
                    // sockets below depend on it.
                    isTop = true;
                }
                if (Data.CurrentView.LCG2.Role != OperationModeLCG.None && Data.CurrentView.LCG2.Role != OperationModeLCG.Error)
                {
                    ChainInfoLCG c2 = Data.CurrentView.LCG2;
                    string ring11 = c2.Ports[0] == 0x00 ? "-" : string.Format("{0}", c2.Ports[0]);
                    string ring12 = c2.Ports[1] == 0x00 ? "-" : string.Format("{0}", c2.Ports[1]);
                    string ring21 = c2.Ports[2] == 0x00 ? "-" : string.Format("{0}", c2.Ports[2]);
                    string ring22 = c2.Ports[3] == 0x00 ? "-" : string.Format("{0}", c2.Ports[3]);

                    if (c2.Role == OperationModeLCG.Active || c2.Role == OperationModeLCG.Standby)
                    {
                        SolidBrush sp2 = c2.Role == OperationModeLCG.Active ? spHead : spGray;
                        g.FillEllipse(sp2, rectLCG2Ring11);
                        g.FillEllipse(sp2, rectLCG2Ring12);
                        g.FillEllipse(sp2, rectLCG2Ring21);
                        g.FillEllipse(sp2, rectLCG2Ring22);

                        UserShapeEx.DrawString(g, string.Format("{0}", c2.Role), fontNorm, spOk, rectLCG2State, sf, true, true, false);
                        UserShapeEx.DrawString(g, string.Format("{0}", ring11), fontNorm, spState, rectLCG2Ring11, sf, true, true, false);
                        UserShapeEx.DrawString(g, string.Format("{0}", ring12), fontNorm, spState, rectLCG2Ring12, sf, true, true, false);
                        UserShapeEx.DrawString(g, string.Format("{0}", ring21), fontNorm, spState, rectLCG2Ring21, sf, true, true, false);
                        UserShapeEx.DrawString(g, string.Format("{0}", ring22), fontNorm, spState, rectLCG2Ring22, sf, true, true, false);
                    }
                    isTop = true;
                }

                // Sockets are drawn in the _2Active and dual states alike, provided one LCG passed
                // the role test above.
                if (ChainState != RedundancyState.None && ChainState != RedundancyState.NotSupported && isTop)
                {
                    System.Drawing.Image imgSocket = _dicImage.First(f => f.Key == ImageTypeChainView.BridgeSocket).Value;
                    Rectangle rectSocket1 = new Rectangle(_pSocket1, _sSocket);
                    Rectangle rectSocket2 = new Rectangle(_pSocket2, _sSocket);
                    Rectangle rectSocket3 = new Rectangle(_pSocket3, _sSocket);
                    Rectangle rectSocket4 = new Rectangle(_pSocket4, _sSocket);

                    g.DrawImage(imgSocket, rectSocket1);
                    g.DrawImage(imgSocket, rectSocket2);
                    g.DrawImage(imgSocket, rectSocket3);
                    g.DrawImage(imgSocket, rectSocket4);
                }
            }
        }

        /// <summary>
        /// Picks the slot lists to draw for the current state and hands them to DrawLC_Inner. An
        /// LCG with a CrossRing in either group contributes no LC blocks.
        /// </summary>
        void DrawLC(Control ctrl, Graphics g)
        {
            List<BlockDataLC> list = new List<BlockDataLC>();
            RingTypeLCG tLCG1G1 = Data.CurrentView.LCG1.Group1RingType;
            RingTypeLCG tLCG1G2 = Data.CurrentView.LCG1.Group2RingType;
            RingTypeLCG tLCG2G1 = Data.CurrentView.LCG2.Group1RingType;
            RingTypeLCG tLCG2G2 = Data.CurrentView.LCG2.Group2RingType;

            // In ActiveStandby the Active unit is LCG1, so its ring types decide; in StandbyActive
            // the same check is made on LCG2. Both states draw the shared dual lists, left then
            // right.
            if (ChainState == RedundancyState.ActiveStandby)
            {
                if (tLCG1G1 == RingTypeLCG.CrossRing || tLCG1G2 == RingTypeLCG.CrossRing) return;

                list = (_isOver == true) ? _listOverLeft.Concat(_listOverRight).ToList() : _listLeft.Concat(_listRight).ToList();
            }

            else if (ChainState == RedundancyState.StandbyActive)
            {
                if (tLCG2G1 == RingTypeLCG.CrossRing || tLCG2G2 == RingTypeLCG.CrossRing) return;

                list = (_isOver == true) ? _listOverLeft.Concat(_listOverRight).ToList() : _listLeft.Concat(_listRight).ToList();
            }
            else if (ChainState == RedundancyState._2Active)
            {
                // In _2Active each LCG contributes its own two lists independently, so a cross
                // ring on one LCG still lets the other's blocks show. With both crossed the list
                // stays empty and nothing is drawn.
                if (tLCG1G1 != RingTypeLCG.CrossRing && tLCG1G2 != RingTypeLCG.CrossRing)
                {
                    list = (_isOver == true) ? _listOverLeft1.Concat(_listOverRight1).ToList() : _listLeft1.Concat(_listRight1).ToList();
                }
                if (tLCG2G1 != RingTypeLCG.CrossRing && tLCG2G2 != RingTypeLCG.CrossRing)
                {
                    list = (_isOver == true) ? list.Concat(_listOverLeft2).Concat(_listOverRight2).ToList() : list.Concat(_listLeft2).Concat(_listRight2).ToList();
                }
            }
            else
            {
                return;
            }

            // An exception while drawing is written to the console and ends this paint's block
            // drawing. Lines already drawn stay, and DrawLCG still runs afterwards.
            try
            {
                DrawLC_Inner(ctrl, g, list);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Draws each visible slot: the block image, a coloured band with the two-digit ID, and the
        /// previous ID when it changed. Added blocks get a plus marker. In the normal layout the
        /// lock, motor and event/alarm/fault icons come from the module status.
        /// </summary>
        void DrawLC_Inner(Control ctrl, Graphics g, List<BlockDataLC> list)
        {
            // Dense mode uses smaller fonts, 9 and 7 points instead of 11 and 8, to fit the 29 by
            // 35 block.
            using (Font fontNumber = new Font("Segoe UI", _isOver == false ? 11 : 9, FontStyle.Bold))
            using (Font fontNormal = new Font("Segoe UI", _isOver == false ? 8 : 7, FontStyle.Bold))
            using (SolidBrush sp1 = new SolidBrush(Color.White))
            using (SolidBrush sp2 = new SolidBrush(Color.FromArgb(34, 67, 112)))
            using (SolidBrush sp3 = new SolidBrush(Color.WhiteSmoke))
            using (SolidBrush sp4 = new SolidBrush(Color.FromArgb(0, 160, 185)))
            using (SolidBrush sp5 = new SolidBrush(Color.FromArgb(34, 67, 112)))
            using (SolidBrush sp6 = new SolidBrush(Color.FromArgb(0, 180, 177)))
            using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center })
            {
                foreach (BlockDataLC item in list)
                {
                    if (item.Visible == false) continue;

                    Rectangle rectButton = new Rectangle(item.Location, _isOver == false ? _sBlock : _sOverBlock);
                    Size sizeMargin1_0 = new Size(12, 12);
                    Size sizeMargin1 = new Size(MARGIN_BRIDGE_Y_OVER, 12);
                    Size sizeMargin2 = new Size(14, 14);
                    // Overlay rectangles around the block. Example for a normal block at (100,
                    // 100): the lock icon is at (100, 96), 14 by 14, and the motor icon at (100 +
                    // 18 + 6 = 124, 96). The previous-ID box is at (136, 100), 16 by 12. Three 12
                    // by 12 flag icons run along the bottom from (101, 131), each overlapping the
                    // previous one by 1.
                    Rectangle rectEvent = new Rectangle(new Point(rectButton.X, rectButton.Y - 4), sizeMargin2);
                    Rectangle rectAlarm = new Rectangle(new Point(rectButton.X + rectButton.Width / 2 + 6, rectButton.Y - 4), sizeMargin2);
                    Rectangle rectState00 = new Rectangle(new Point(rectButton.X + rectButton.Width - 1, rectButton.Y), sizeMargin1_0);
                    Rectangle rectState10 = new Rectangle(new Point(rectButton.X + rectButton.Width - 1, rectButton.Y), sizeMargin1);
                    Rectangle rectState01 = new Rectangle(new Point(rectButton.X + 1, rectButton.Bottom - sizeMargin1_0.Height - 2), sizeMargin1_0);
                    Rectangle rectState11 = new Rectangle(new Point(rectState01.Right - 1, rectState01.Top), sizeMargin1_0);
                    Rectangle rectState21 = new Rectangle(new Point(rectState11.Right - 1, rectState11.Top), sizeMargin1_0);

                    // On paints where _isBlinked is true, a removed block shows only the red image
                    // and an added block only the blue one, with no number or icons. On other
                    // paints both fall through and are drawn like any block. IsRemoved is tested
                    // first, so a block flagged both ways blinks red.
                    if (item.IsRemoved && _isBlinked == true)
                    {
                        g.DrawImage(_imgRed_LC, rectButton);
                        continue;
                    }
                    else if (item.IsAdded == true && _isBlinked == true)
                    {
                        g.DrawImage(_imgBlue_LC, rectButton);
                        continue;
                    }
                    else
                    {
                        g.DrawImage(_img_LC, rectButton);

                        // Blocks whose ID is in Data.List_LCI get the teal band; all others get
                        // the dark blue one.
                        var sp = item.IsLCI ? sp6 : sp5;

                        // The band is centred vertically: 12 high at Height/2 - 7 in dense mode,
                        // 16 high at Height/2 - 10 in normal mode. Example: a normal block at y
                        // 100 gets a band from 112 to 128 that is 35 wide.
                        RectangleF rectLine = _isOver ? new Rectangle(rectButton.X + 1, rectButton.Top + rectButton.Height / 2 - 7, rectButton.Width - 2, 12) : new Rectangle(rectButton.X + 1, rectButton.Top + rectButton.Height / 2 - 10, rectButton.Width - 2, MARGIN_BRIDGE_Y_OVER);
                        g.FillRectangle(sp, rectLine);

                        // IDs are zero-padded to two digits, so 7 shows as '07'; larger IDs print
                        // in full.
                        UserShapeEx.DrawString(g, string.Format("{0:D2}", item.ID), fontNumber, sp3, rectLine, sf, true, true, false);
                        // PreviousID is the saved ID that held this slot index. A changed slot
                        // shows the old ID beside the block unless it is 0. If the block is also
                        // flagged added, it gets a plus badge in the motor-icon position and skips
                        // the status icons.
                        if (item.ID != item.PreviousID)
                        {
                            if (item.PreviousID != 0)
                            {
                                UserShapeEx.DrawString(g, string.Format("{0:D2}", item.PreviousID), fontNormal, sp2, rectState10, sf, true, true, false);
                            }

                            if (item.IsAdded == true && _imgAdd != null)
                            {
                                g.FillEllipse(sp4, rectAlarm);
                                UserShapeEx.DrawString(g, "+", fontNormal, sp1, rectAlarm, sf, true, true, false);
                                continue;
                            }
                        }

                        // Status icons are drawn only in the normal layout and only for modules
                        // found in LcModules by ID; an unmatched ID leaves the block without
                        // icons.
                        if (_isOver == false)
                        {
                            StatusP status = Data.CurrentView.LcModules.FirstOrDefault(f => f.ID == item.ID);
                            if (status == null) continue;

                            // Either lookup can return null (ID 0, lock not enabled, or an
                            // unlisted motor state), and that icon is then left out.
                            System.Drawing.Image imgLC = GetImage_LC(status);
                            System.Drawing.Image imgMotor = GetImage_Motor(status);

                            if (imgLC != null) { g.DrawImage(imgLC, rectEvent); }
                            if (imgMotor != null) { g.DrawImage(imgMotor, rectAlarm); }
                            if (status.EventFlag) { g.DrawImage(_imageEvent, rectState01); }
                            if (status.AlarmFlag) { g.DrawImage(_imageAlarm, rectState11); }
                            if (status.FaultFlag) { g.DrawImage(_imageFault, rectState21); }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds connection polylines for the current state and draws them with anti-aliasing off.
        /// The cl/cr lines run from the LCGs or sockets to the first block and the last visible
        /// block of each list. DrawOneSideLine adds the links between consecutive blocks to
        /// extLines.
        /// </summary>
        void DrawLine(Control ctrl, Graphics g)
        {
            if (Data == null) return;

            if (ChainState == RedundancyState.None) return;

            // Collects the block-to-block links and, in the dual states, the eight LCG-to-socket
            // lines; all of them are drawn after the eight fixed lines.
            List<LineInfo> extLines = new List<LineInfo>();

            // cl lines belong to LCG1, or to the single dual pair; cr lines belong to LCG2 in the
            // _2Active state. The 1 variant enters the first block and the 2 variant the last
            // visible one, or both carry a short loop for a cross ring.
            LineInfo clLeft1 = new LineInfo();
            LineInfo clLeft2 = new LineInfo();
            LineInfo clRight1 = new LineInfo();
            LineInfo clRight2 = new LineInfo();

            LineInfo crLeft1 = new LineInfo();
            LineInfo crLeft2 = new LineInfo();
            LineInfo crRight1 = new LineInfo();
            LineInfo crRight2 = new LineInfo();

            ChainInfoLCG lcg1 = Data.CurrentView.LCG1;
            ChainInfoLCG lcg2 = Data.CurrentView.LCG2;
            ChainInfoLCG savedLcg1 = Data.SavedView.LCG1;
            ChainInfoLCG savedLcg2 = Data.SavedView.LCG2;

            // How the pens are used below. paint1red is DeepSkyBlue and is passed as the 'blue'
            // (connected) pen. paint1blue uses the system ScrollBar colour for standby socket
            // lines. paint2red is solid red for cross-ring loops, and paint2redDash is the dashed
            // red pen passed as the 'red' pen.
            using (Pen paint1red = new Pen(Color.DeepSkyBlue, 2))
            using (Pen paint1blue = new Pen(SystemColors.ScrollBar, 2))
            using (Pen paint2red = new Pen(Color.Red, 2))
            using (Pen paint2redDash = new Pen(Color.Red, 2) { DashStyle = System.Drawing.Drawing2D.DashStyle.Custom, DashPattern = new float[] { 2, 2 } })
            {
                if (ChainState == RedundancyState._2Active)
                {
                    // Each LCG has its own pair of lists here. Block size, column count, slot
                    // count and clearance follow the normal or dense layout.
                    List<BlockDataLC> listLCG1Left = _isOver ? _listOverLeft1 : _listLeft1;
                    List<BlockDataLC> listLCG2Left = _isOver ? _listOverLeft2 : _listLeft2;
                    List<BlockDataLC> listLCG1Right = _isOver ? _listOverRight1 : _listRight1;
                    List<BlockDataLC> listLCG2Right = _isOver ? _listOverRight2 : _listRight2;
                    Size sizeUnit = _isOver ? _sOverBlock : _sBlock;
                    int div = _isOver ? DIVIDE_2ACTIVE_Y_OVER : DIVIDE_2ACTIVE_Y;
                    int maxCount = _isOver ? UNIT_COUNT_OVER : UNIT_COUNT;
                    int unitMarginY = _isOver ? MARGIN_BRIDGE_Y_OVER : MARGIN_BRIDGE_Y;

                    // xmLCG1 is a third of the gap between the LCG's left edge and the right edge
                    // of the first left block, and vertical legs run at that distance. Normal
                    // example: the first left block is at x 373, so (462 - (373 + 37))/3 = 17. The
                    // legs start at 461 and turn at 461 - 17 = 444, and the line ends over the
                    // block centre at 373 + 18 = 391.
                    int xmLCG1 = (_pLCG1.X - (listLCG1Left.FirstOrDefault().Location.X + sizeUnit.Width)) / 3;
                    int p2clXLCG1St1 = (_pLCG1.X - 1);
                    int p2clXLCG1St2 = p2clXLCG1St1 - xmLCG1;
                    int p2clXLCG1End = listLCG1Left.FirstOrDefault().Location.X + sizeUnit.Width / 2;
                    // The right side mirrors this from the LCG's right edge: 462 + 60 = 522 and
                    // 522 + 17 = 539. The first right block's centre is at 576 + 18 = 594.
                    int p2clXLCG1St1R = (_pLCG1.X + _sLCG.Width);
                    int p2clXLCG1St2R = p2clXLCG1St1R + xmLCG1;
                    int p2crXLCG1End = listLCG1Right.FirstOrDefault().Location.X + sizeUnit.Width / 2;

                    // Normal example for LCG1: the upper exit is at 208 + 11 = 219 and the lower
                    // exit at 208 + 30 = 238. The first block's top is at 54, with the entry run
                    // 20 above it at 34. The bottom run is at 208 + 56 + 2*20 = 304.
                    int p2YLCG1 = _pLCG1.Y + 11;
                    int p2YLCG1End = listLCG1Left.FirstOrDefault().Location.Y - unitMarginY;
                    int p2clYLCG1Low = listLCG1Left.FirstOrDefault().Location.Y;
                    int p2YLCG1Low = _pLCG1.Y + 30;
                    int p2YLCG1Bottom = _pLCG1.Y + _sLCG.Height + (unitMarginY * 2);

                    // The LCG2 values follow the same pattern, except that its bottom run sits
                    // under the lowest row of LCG2's left list. In the normal layout
                    // listLCG2Left[3] is at y 518, so 518 + 45 + 20 + 12 = 595.
                    int p2YLCG2 = _pLCG2.Y + 11;
                    int p2YLCG2End = listLCG2Left.FirstOrDefault().Location.Y - unitMarginY;
                    int p2clYLCG2Low = listLCG2Left.FirstOrDefault().Location.Y;
                    int p2YLCG2Low = _pLCG2.Y + 30;
                    int p2YLCG2Bottom = listLCG2Left[div - 1].Location.Y + sizeUnit.Height + (unitMarginY + (_isOver ? 10 : 12));

                    // A cross ring on LCG1 gets only a closed red loop beside the LCG: out at the
                    // upper exit, down, and back in at the lower exit. No line reaches its blocks
                    // and its right side stays empty; both LineInfo objects carry the same loop.
                    if (lcg1.Group1RingType == RingTypeLCG.CrossRing || lcg1.Group2RingType == RingTypeLCG.CrossRing)
                    {
                        clLeft1.PointArray = new Point[] { new Point(p2clXLCG1St1, p2YLCG1), new Point(p2clXLCG1St2, p2YLCG1), new Point(p2clXLCG1St2, p2YLCG1Low), new Point(p2clXLCG1St1, p2YLCG1Low) };
                        clLeft1.PaintPen = paint2red;
                        clLeft2.PointArray = new Point[] { new Point(p2clXLCG1St1, p2YLCG1), new Point(p2clXLCG1St2, p2YLCG1), new Point(p2clXLCG1St2, p2YLCG1Low), new Point(p2clXLCG1St1, p2YLCG1Low) };
                        clLeft2.PaintPen = paint2red;
                    }
                    else
                    {
                        // Lines are built only when the list has at least one visible block. The
                        // first leg runs from the LCG's upper exit out, up to the entry run and
                        // across to the top of the first block: (461,219) (444,219) (444,34)
                        // (391,34) (391,54) in the normal example.
                        if (listLCG1Left.Where(f => f.Visible).Count() > 0)
                        {
                            clLeft1.PointArray = new Point[] { new Point(p2clXLCG1St1, p2YLCG1), new Point(p2clXLCG1St2, p2YLCG1), new Point(p2clXLCG1St2, p2YLCG1End), new Point(p2clXLCG1End, p2YLCG1End), new Point(p2clXLCG1End, p2clYLCG1Low) };
                            int count = listLCG1Left.Where(f => f.Visible).Count();
                            // odd tells whether the last visible block sits in an even (0-based)
                            // column, which runs top to bottom and so has its free end at the
                            // bottom. Example with div 4: 4 visible gives (3/4)%2 == 0, true; 5
                            // visible gives (5/4)%2 == 1, false; 9 visible gives true.
                            bool odd = (count % div) == 0 ? ((count - 1) / div % 2 == 0) : (count / div % 2 == 0);
                            // Taking the last visible block relies on the visible blocks forming a
                            // leading run of slots, which is how SetBlockData_* fills the lists
                            // from index 0.
                            BlockDataLC last = listLCG1Left.Where(f => f.Visible).LastOrDefault();
                            // Free end at the bottom: the return leg goes from the lower exit down
                            // to the bottom run, across to the block centre, and up to its lower
                            // edge.
                            if (odd)
                            {
                                int tx = last.Location.X + sizeUnit.Width / 2;
                                int ty = last.Location.Y + sizeUnit.Height;
                                clLeft2.PointArray = new Point[] { new Point(p2clXLCG1St1, p2YLCG1Low), new Point(p2clXLCG1St2, p2YLCG1Low), new Point(p2clXLCG1St2, p2YLCG1Bottom), new Point(tx, p2YLCG1Bottom), new Point(tx, ty) };
                            }
                            else
                            {
                                // Free end at the top: the leg follows the bottom run to a point
                                // xmLCG1 left of the block, rises to unitMarginY above it, crosses
                                // to its centre and drops onto its top edge.
                                int txLow = last.Location.X - xmLCG1;
                                int tx = last.Location.X + sizeUnit.Width / 2;
                                int tyLow = last.Location.Y - unitMarginY;
                                int ty = last.Location.Y;
                                clLeft2.PointArray = new Point[] { new Point(p2clXLCG1St1, p2YLCG1Low), new Point(p2clXLCG1St2, p2YLCG1Low), new Point(p2clXLCG1St2, p2YLCG1Bottom), new Point(txLow, p2YLCG1Bottom), new Point(txLow, tyLow), new Point(tx, tyLow), new Point(tx, ty) };
                            }
                            // Dashed red marks a non-Ring group with no modules on that port;
                            // anything else gets the DeepSkyBlue pen. Group 1 colours the left
                            // side, with Port1Count deciding the first leg and Port2Count the
                            // return leg.
                            clLeft1.PaintPen = GetPaintPen(lcg1.Group1RingType, lcg1.Group1_Port1Count, paint2redDash, paint1red);
                            clLeft2.PaintPen = GetPaintPen(lcg1.Group1RingType, lcg1.Group1_Port2Count, paint2redDash, paint1red);
                        }

                        if (listLCG1Right.Where(f => f.Visible).Count() > 0)
                        {
                            clRight1.PointArray = new Point[] { new Point(p2clXLCG1St1R, p2YLCG1), new Point(p2clXLCG1St2R, p2YLCG1), new Point(p2clXLCG1St2R, p2YLCG1End), new Point(p2crXLCG1End, p2YLCG1End), new Point(p2crXLCG1End, p2clYLCG1Low) };
                            int count = listLCG1Right.Where(f => f.Visible).Count();
                            bool odd = (count % div) == 0 ? ((count - 1) / div % 2 == 0) : (count / div % 2 == 0);
                            BlockDataLC last = listLCG1Right.Where(f => f.Visible).LastOrDefault();
                            if (odd)
                            {
                                int tx = last.Location.X + sizeUnit.Width / 2;
                                int ty = last.Location.Y + sizeUnit.Height;
                                clRight2.PointArray = new Point[] { new Point(p2clXLCG1St1R, p2YLCG1Low), new Point(p2clXLCG1St2R, p2YLCG1Low), new Point(p2clXLCG1St2R, p2YLCG1Bottom), new Point(tx, p2YLCG1Bottom), new Point(tx, ty) };
                            }
                            else
                            {
                                // On the right side the detour passes xmLCG1 beyond the block's
                                // right edge instead of to its left.
                                int txLow = last.Location.X + sizeUnit.Width + xmLCG1;
                                int tx = last.Location.X + sizeUnit.Width / 2;
                                int tyLow = last.Location.Y - unitMarginY;
                                int ty = last.Location.Y;
                                clRight2.PointArray = new Point[] { new Point(p2clXLCG1St1R, p2YLCG1Low), new Point(p2clXLCG1St2R, p2YLCG1Low), new Point(p2clXLCG1St2R, p2YLCG1Bottom), new Point(txLow, p2YLCG1Bottom), new Point(txLow, tyLow), new Point(tx, tyLow), new Point(tx, ty) };
                            }
                            // The right side is coloured from group 2's ring type and port counts.
                            clRight1.PaintPen = GetPaintPen(lcg1.Group2RingType, lcg1.Group2_Port1Count, paint2redDash, paint1red);
                            clRight2.PaintPen = GetPaintPen(lcg1.Group2RingType, lcg1.Group2_Port2Count, paint2redDash, paint1red);
                        }
                    }

                    // This branch writes the cr* lines, so a cross ring on LCG2 draws its short red
                    // loop next to LCG2.
                    if (lcg2.Group1RingType == RingTypeLCG.CrossRing || lcg2.Group2RingType == RingTypeLCG.CrossRing)
                    {
                        crLeft1.PointArray = new Point[] { new Point(p2clXLCG1St1, p2YLCG2), new Point(p2clXLCG1St2, p2YLCG2), new Point(p2clXLCG1St2, p2YLCG2Low), new Point(p2clXLCG1St1, p2YLCG2Low) };
                        crLeft1.PaintPen = paint2red;
                        crLeft2.PointArray = new Point[] { new Point(p2clXLCG1St1, p2YLCG2), new Point(p2clXLCG1St2, p2YLCG2), new Point(p2clXLCG1St2, p2YLCG2Low), new Point(p2clXLCG1St1, p2YLCG2Low) };
                        crLeft2.PaintPen = paint2red;
                    }
                    else
                    {
                        // LCG2 reuses LCG1's x positions, which matches because InitializePoint
                        // gives both LCGs the same x of 462.
                        if (listLCG2Left.Where(f => f.Visible).Count() > 0)
                        {
                            crLeft1.PointArray = new Point[] { new Point(p2clXLCG1St1, p2YLCG2), new Point(p2clXLCG1St2, p2YLCG2), new Point(p2clXLCG1St2, p2YLCG2End), new Point(p2clXLCG1End, p2YLCG2End), new Point(p2clXLCG1End, p2clYLCG2Low) };
                            int count = listLCG2Left.Where(f => f.Visible).Count();
                            bool odd = (count % div) == 0 ? ((count - 1) / div % 2 == 0) : (count / div % 2 == 0);
                            BlockDataLC last = listLCG2Left.Where(f => f.Visible).LastOrDefault();
                            if (odd)
                            {
                                int tx = last.Location.X + sizeUnit.Width / 2;
                                int ty = last.Location.Y + sizeUnit.Height;
                                crLeft2.PointArray = new Point[] { new Point(p2clXLCG1St1, p2YLCG2Low), new Point(p2clXLCG1St2, p2YLCG2Low), new Point(p2clXLCG1St2, p2YLCG2Bottom), new Point(tx, p2YLCG2Bottom), new Point(tx, ty) };
                            }
                            else
                            {
                                int txLow = last.Location.X - xmLCG1;
                                int tx = last.Location.X + sizeUnit.Width / 2;
                                int tyLow = last.Location.Y - unitMarginY;
                                int ty = last.Location.Y;
                                crLeft2.PointArray = new Point[] { new Point(p2clXLCG1St1, p2YLCG2Low), new Point(p2clXLCG1St2, p2YLCG2Low), new Point(p2clXLCG1St2, p2YLCG2Bottom), new Point(txLow, p2YLCG2Bottom), new Point(txLow, tyLow), new Point(tx, tyLow), new Point(tx, ty) };
                            }
                            // LCG2's lines take their colours from LCG2's own group settings, by
                            // the same rules as LCG1.
                            crLeft1.PaintPen = GetPaintPen(lcg2.Group1RingType, lcg2.Group1_Port1Count, paint2redDash, paint1red);
                            crLeft2.PaintPen = GetPaintPen(lcg2.Group1RingType, lcg2.Group1_Port2Count, paint2redDash, paint1red);
                        }

                        if (listLCG2Right.Where(f => f.Visible).Count() > 0)
                        {
                            crRight1.PointArray = new Point[] { new Point(p2clXLCG1St1R, p2YLCG2), new Point(p2clXLCG1St2R, p2YLCG2), new Point(p2clXLCG1St2R, p2YLCG2End), new Point(p2crXLCG1End, p2YLCG2End), new Point(p2crXLCG1End, p2clYLCG2Low) };
                            int count = listLCG2Right.Where(f => f.Visible).Count();
                            bool odd = (count % div) == 0 ? ((count - 1) / div % 2 == 0) : (count / div % 2 == 0);
                            BlockDataLC last = listLCG2Right.Where(f => f.Visible).LastOrDefault();
                            if (odd)
                            {
                                int tx = last.Location.X + sizeUnit.Width / 2;
                                int ty = last.Location.Y + sizeUnit.Height;
                                crRight2.PointArray = new Point[] { new Point(p2clXLCG1St1R, p2YLCG2Low), new Point(p2clXLCG1St2R, p2YLCG2Low), new Point(p2clXLCG1St2R, p2YLCG2Bottom), new Point(tx, p2YLCG2Bottom), new Point(tx, ty) };
                            }
                            else
                            {
                                int txLow = last.Location.X + sizeUnit.Width + xmLCG1;
                                int tx = last.Location.X + sizeUnit.Width / 2;
                                int tyLow = last.Location.Y - unitMarginY;
                                int ty = last.Location.Y;
                                crRight2.PointArray = new Point[] { new Point(p2clXLCG1St1R, p2YLCG2Low), new Point(p2clXLCG1St2R, p2YLCG2Low), new Point(p2clXLCG1St2R, p2YLCG2Bottom), new Point(txLow, p2YLCG2Bottom), new Point(txLow, tyLow), new Point(tx, tyLow), new Point(tx, ty) };
                            }
                            crRight1.PaintPen = GetPaintPen(lcg2.Group2RingType, lcg2.Group2_Port1Count, paint2redDash, paint1red);
                            crRight2.PaintPen = GetPaintPen(lcg2.Group2RingType, lcg2.Group2_Port2Count, paint2redDash, paint1red);
                        }
                    }

                    // Block-to-block links are added only for an LCG without a cross ring.
                    // isRedDraw is true when a non-Ring group has no modules on port 1, and it
                    // only affects the link drawn for slot 0.
                    if (lcg1.Group1RingType != RingTypeLCG.CrossRing && lcg1.Group2RingType != RingTypeLCG.CrossRing)
                    {
                        DrawOneSideLine(listLCG1Left, extLines, maxCount, div, sizeUnit, unitMarginY, paint2redDash, paint1red, lcg1.Group1RingType != RingTypeLCG.Ring && lcg1.Group1_Port1Count == 0);
                        DrawOneSideLine(listLCG1Right, extLines, maxCount, div, sizeUnit, unitMarginY, paint2redDash, paint1red, lcg1.Group2RingType != RingTypeLCG.Ring && lcg1.Group2_Port1Count == 0);
                    }
                    if (lcg2.Group1RingType != RingTypeLCG.CrossRing && lcg2.Group2RingType != RingTypeLCG.CrossRing)
                    {
                        DrawOneSideLine(listLCG2Left, extLines, maxCount, div, sizeUnit, unitMarginY, paint2redDash, paint1red, lcg2.Group1RingType != RingTypeLCG.Ring && lcg2.Group1_Port1Count == 0);
                        DrawOneSideLine(listLCG2Right, extLines, maxCount, div, sizeUnit, unitMarginY, paint2redDash, paint1red, lcg2.Group2RingType != RingTypeLCG.Ring && lcg2.Group2_Port1Count == 0);
                    }
                }
                else if (ChainState == RedundancyState.ActiveStandby || ChainState == RedundancyState.StandbyActive)
                {
                    // Dual states use one pair of lists shared by the two LCGs. Lines reach the
                    // blocks from the sockets, and eight further lines join each LCG to the
                    // sockets.
                    List<BlockDataLC> listLeft = _isOver ? _listOverLeft : _listLeft;
                    List<BlockDataLC> listRight = _isOver ? _listOverRight : _listRight;
                    Size sizeUnit = _isOver ? _sOverBlock : _sBlock;
                    int div = _isOver ? DIVIDE_DUAL_Y_OVER : DIVIDE_DUAL_Y;
                    int maxCount = _isOver ? UNIT_COUNT_OVER : UNIT_COUNT;
                    int unitMarginY = _isOver ? MARGIN_BRIDGE_Y_OVER : MARGIN_BRIDGE_Y;

                    // Same third-of-gap rule, measured from socket 1. Normal example: the first
                    // left block is at x 294 (124 + 3*59 - 7), so (384 - 331)/3 = 17. The first
                    // leg starts at the socket centre 384 + 7 - 1 = 390, turns at 384 - 17 = 367
                    // and ends over the block centre at 312.
                    int xmLCG1 = (_pSocket1.X - (listLeft.FirstOrDefault().Location.X + sizeUnit.Width)) / 3;
                    int clXSocket1St1 = _pSocket1.X + _sSocket.Width / 2 - 1;
                    int clXSocket1St2 = _pSocket1.X - xmLCG1;
                    int clXSocket1End = listLeft.FirstOrDefault().Location.X + sizeUnit.Width / 2;

                    int crXSocket1St = _pSocket3.X + _sSocket.Width / 2 + 1;
                    int crXSocket1St2R = _pSocket3.X + _sSocket.Width + xmLCG1;
                    int crXSocket1End = listRight.FirstOrDefault().Location.X + sizeUnit.Width / 2;

                    // Normal example: the socket 1 exit is at 132 + 18 = 150 and the entry run at
                    // 170 - 20 = 150, so the first leg has no vertical part. The socket 2 exit is
                    // at 469 + 18 = 487, and the bottom run under listLeft[4] (y 402) is 402 + 45
                    // + 40 = 487 as well.
                    int YSocket1 = _pSocket1.Y + 18;
                    int YSocket1End = listLeft.FirstOrDefault().Location.Y - unitMarginY;
                    int clYSocket1Low = listLeft.FirstOrDefault().Location.Y;
                    int YSocket2 = _pSocket2.Y + 18;
                    int YSocket2End = listLeft[div - 1].Location.Y + sizeUnit.Height + (unitMarginY * 2);

                    // lcg1_s is the Active unit in either dual state, and its group settings
                    // decide the block-line colours.
                    var lcg1_s = ChainState == RedundancyState.ActiveStandby ? lcg1 : lcg2;
                    var lcg2_s = ChainState == RedundancyState.ActiveStandby ? lcg2 : lcg1;
                    var s_lcg1 = ChainState == RedundancyState.ActiveStandby ? savedLcg1 : savedLcg2;


                    // Same entry and return legs as in _2Active, except that the return leg leaves
                    // from socket 2 instead of the LCG.
                    if (listLeft.Where(f => f.Visible).Count() > 0)
                    {
                        clLeft1.PointArray = new Point[] { new Point(clXSocket1St1, YSocket1), new Point(clXSocket1St2, YSocket1), new Point(clXSocket1St2, YSocket1End), new Point(clXSocket1End, YSocket1End), new Point(clXSocket1End, clYSocket1Low) };
                        int count = listLeft.Where(f => f.Visible).Count();
                        bool odd = (count % div) == 0 ? ((count - 1) / div % 2 == 0) : (count / div % 2 == 0);
                        BlockDataLC last = listLeft.Where(f => f.Visible).LastOrDefault();
                        if (odd)
                        {
                            int tx = last.Location.X + sizeUnit.Width / 2;
                            int ty = last.Location.Y + sizeUnit.Height;
                            clLeft2.PointArray = new Point[] { new Point(clXSocket1St1, YSocket2), new Point(clXSocket1St2, YSocket2), new Point(clXSocket1St2, YSocket2End), new Point(tx, YSocket2End), new Point(tx, ty) };
                        }
                        else
                        {
                            // The detour over the top here runs 2*xmLCG1 to the left of the block.
                            int txLow = last.Location.X - xmLCG1 * 2;
                            int tx = last.Location.X + sizeUnit.Width / 2;
                            int tyLow = last.Location.Y - unitMarginY;
                            int ty = last.Location.Y;
                            clLeft2.PointArray = new Point[] { new Point(clXSocket1St1, YSocket2), new Point(clXSocket1St2, YSocket2), new Point(clXSocket1St2, YSocket2End), new Point(txLow, YSocket2End), new Point(txLow, tyLow), new Point(tx, tyLow), new Point(tx, ty) };
                        }
                        // Red only when the Active unit's group is not Ring, its port count is 0
                        // and the two LCGs agree on that port, both set or both 0; otherwise blue.
                        clLeft1.PaintPen = GetPaintPen(lcg1_s.Group1RingType, lcg1_s.Group1_Port1Count, lcg1.Ports[0], lcg2.Ports[0], paint2redDash, paint1red);
                        clLeft2.PaintPen = GetPaintPen(lcg1_s.Group1RingType, lcg1_s.Group1_Port2Count, lcg1.Ports[1], lcg2.Ports[1], paint2redDash, paint1red);
                    }

                    if (listRight.Where(f => f.Visible).Count() > 0)
                    {
                        clRight1.PointArray = new Point[] { new Point(crXSocket1St, YSocket1), new Point(crXSocket1St2R, YSocket1), new Point(crXSocket1St2R, YSocket1End), new Point(crXSocket1End, YSocket1End), new Point(crXSocket1End, clYSocket1Low) };
                        int count = listRight.Where(f => f.Visible).Count();
                        bool odd = (count % div) == 0 ? ((count - 1) / div % 2 == 0) : (count / div % 2 == 0);
                        BlockDataLC last = listRight.Where(f => f.Visible).LastOrDefault();
                        if (odd)
                        {
                            int tx = last.Location.X + sizeUnit.Width / 2;
                            int ty = last.Location.Y + sizeUnit.Height;
                            clRight2.PointArray = new Point[] { new Point(crXSocket1St, YSocket2), new Point(crXSocket1St2R, YSocket2), new Point(crXSocket1St2R, YSocket2End), new Point(tx, YSocket2End), new Point(tx, ty) };
                        }
                        else
                        {
                            int txLow = last.Location.X + sizeUnit.Width + xmLCG1 * 2;
                            int tx = last.Location.X + sizeUnit.Width / 2;
                            int tyLow = last.Location.Y - unitMarginY;
                            int ty = last.Location.Y;
                            clRight2.PointArray = new Point[] { new Point(crXSocket1St, YSocket2), new Point(crXSocket1St2R, YSocket2), new Point(crXSocket1St2R, YSocket2End), new Point(txLow, YSocket2End), new Point(txLow, tyLow), new Point(tx, tyLow), new Point(tx, ty) };
                        }
                        clRight1.PaintPen = GetPaintPen(lcg1_s.Group2RingType, lcg1_s.Group2_Port1Count, lcg1.Ports[2], lcg2.Ports[2], paint2redDash, paint1red);
                        clRight2.PaintPen = GetPaintPen(lcg1_s.Group2RingType, lcg1_s.Group2_Port2Count, lcg1.Ports[3], lcg2.Ports[3], paint2redDash, paint1red);
                    }

                    // Coordinates of the eight LCG-to-socket lines. Normal example: LCG1's left
                    // lines start at x 461, bend at 444 and end at 384 + 14 - 7 = 391, while
                    // LCG2's left lines bend further out at 461 - 34 = 427.
                    int socketX1 = _pLCG1.X - 1;
                    int socketX2 = socketX1 - xmLCG1;
                    int socketX3 = _pSocket1.X + _sSocket.Width - 7;

                    int socketX1V = _pLCG1.X + _sLCG.Width;
                    int socketX2V = socketX1V + xmLCG1;
                    int socketX3V = _pSocket3.X + 7;

                    int socketX1B = _pLCG1.X - 1;
                    int socketX2B = socketX1 - xmLCG1 * 2;
                    int socketX3B = _pLCG1.X + _sLCG.Width;
                    int socketX4B = socketX3B + xmLCG1 * 2;

                    // Normal example: LCG1's exits at y 219 and 238 lead to socket 1 at 139 and
                    // socket 2 at 476. LCG2's exits at 355 and 374 lead to socket 1 at 161 and
                    // socket 2 at 498, so each socket takes one line from each LCG at different
                    // heights.
                    int socketY1 = _pLCG1.Y + 11;
                    int socketY1T = _pSocket1.Y + 7;
                    int socketY1B = _pLCG1.Y + _sLCG.Height - 26;
                    int socketY2T = _pSocket2.Y + 7;
                    int socketY2 = _pLCG2.Y + 11;
                    int socketY2B = _pSocket1.Y + _sSocket.Height - 7;
                    int socketY3 = _pLCG2.Y + _sLCG.Height - 26;
                    int socketY3B = _pSocket2.Y + _sSocket.Height - 7;

                    ChainInfoLCG paintLcg1 = Data.CurrentView.LCG1;
                    ChainInfoLCG paintLcg2 = Data.CurrentView.LCG2;

                    // myPort holds the Standby unit's ports and otherPort the Active unit's.
                    // Combined with the role test in GetPaintPen, each LCG's lines are checked
                    // against that LCG's own Ports entry in both dual states.
                    List<ushort> myPort = ChainState == RedundancyState.ActiveStandby ? paintLcg2.Ports : paintLcg1.Ports;
                    List<ushort> otherPort = ChainState == RedundancyState.ActiveStandby ? paintLcg1.Ports : paintLcg2.Ports;

                    // The Active unit's socket lines use DeepSkyBlue and the Standby unit's the
                    // system ScrollBar colour; a port of 0 turns the line dashed red.
                    Pen paintPenMy = ChainState == RedundancyState.ActiveStandby ? paint1red : paint1blue;
                    Pen paintPenOther = ChainState == RedundancyState.ActiveStandby ? paint1blue : paint1red;

                    LineInfo line1 = new LineInfo();
                    LineInfo line2 = new LineInfo();
                    LineInfo line3 = new LineInfo();
                    LineInfo line4 = new LineInfo();
                    LineInfo line5 = new LineInfo();
                    LineInfo line6 = new LineInfo();
                    LineInfo line7 = new LineInfo();
                    LineInfo line8 = new LineInfo();
                    // line1 joins LCG1's upper-left exit to socket 1: (461,219) (444,219)
                    // (444,139) (391,139) in the normal example. line2 takes the lower exit to
                    // socket 2, and line3 and line4 mirror them on the right to sockets 3 and 4.
                    line1.PointArray = new Point[] { new Point(socketX1, socketY1), new Point(socketX2, socketY1), new Point(socketX2, socketY1T), new Point(socketX3, socketY1T) };
                    line2.PointArray = new Point[] { new Point(socketX1, socketY1B), new Point(socketX2, socketY1B), new Point(socketX2, socketY2T), new Point(socketX3, socketY2T) };
                    line3.PointArray = new Point[] { new Point(socketX1V, socketY1), new Point(socketX2V, socketY1), new Point(socketX2V, socketY1T), new Point(socketX3V, socketY1T) };
                    line4.PointArray = new Point[] { new Point(socketX1V, socketY1B), new Point(socketX2V, socketY1B), new Point(socketX2V, socketY2T), new Point(socketX3V, socketY2T) };
                    line5.PointArray = new Point[] { new Point(socketX1B, socketY2), new Point(socketX2B, socketY2), new Point(socketX2B, socketY2B), new Point(socketX3, socketY2B) };
                    line6.PointArray = new Point[] { new Point(socketX1B, socketY3), new Point(socketX2B, socketY3), new Point(socketX2B, socketY3B), new Point(socketX3, socketY3B) };
                    line7.PointArray = new Point[] { new Point(socketX3B, socketY2), new Point(socketX4B, socketY2), new Point(socketX4B, socketY2B), new Point(socketX3V, socketY2B) };
                    line8.PointArray = new Point[] { new Point(socketX3B, socketY3), new Point(socketX4B, socketY3), new Point(socketX4B, socketY3B), new Point(socketX3V, socketY3B) };

                    // Line n on each LCG is coloured from port index n-1 (mod 4): indexes 0 and 1
                    // on the left (sockets 1 and 2), and 2 and 3 on the right (sockets 3 and 4).
                    line1.PaintPen = GetPaintPen(paintLcg1.Role, otherPort[0], myPort[0], paint2redDash, paintPenMy);
                    line2.PaintPen = GetPaintPen(paintLcg1.Role, otherPort[1], myPort[1], paint2redDash, paintPenMy);
                    line3.PaintPen = GetPaintPen(paintLcg1.Role, otherPort[2], myPort[2], paint2redDash, paintPenMy);
                    line4.PaintPen = GetPaintPen(paintLcg1.Role, otherPort[3], myPort[3], paint2redDash, paintPenMy);
                    line5.PaintPen = GetPaintPen(paintLcg2.Role, otherPort[0], myPort[0], paint2redDash, paintPenOther);
                    line6.PaintPen = GetPaintPen(paintLcg2.Role, otherPort[1], myPort[1], paint2redDash, paintPenOther);
                    line7.PaintPen = GetPaintPen(paintLcg2.Role, otherPort[2], myPort[2], paint2redDash, paintPenOther);
                    line8.PaintPen = GetPaintPen(paintLcg2.Role, otherPort[3], myPort[3], paint2redDash, paintPenOther);

                    extLines.Add(line1);
                    extLines.Add(line2);
                    extLines.Add(line3);
                    extLines.Add(line4);
                    extLines.Add(line5);
                    extLines.Add(line6);
                    extLines.Add(line7);
                    extLines.Add(line8);

                    // Port 1 of each group goes through the same red test as the six-argument
                    // GetPaintPen, and the result is handed to DrawOneSideLine as isRedDraw. &&
                    // binds tighter than ||, so each half of the expression is a complete
                    // condition.
                    bool line1Port = lcg1_s.Group1_Port1Count == 0 && lcg1.Ports[0] != 0 && lcg2.Ports[0] != 0 || (lcg1_s.Group1_Port1Count == 0 && lcg1.Ports[0] == 0 && lcg2.Ports[0] == 0);
                    bool line2Port = lcg1_s.Group2_Port1Count == 0 && lcg1.Ports[2] != 0 && lcg2.Ports[2] != 0 || (lcg1_s.Group2_Port1Count == 0 && lcg1.Ports[2] == 0 && lcg2.Ports[2] == 0);

                    DrawOneSideLine(listLeft, extLines, maxCount, div, sizeUnit, unitMarginY, paint2redDash, paint1red, line1Port);
                    DrawOneSideLine(listRight, extLines, maxCount, div, sizeUnit, unitMarginY, paint2redDash, paint1red, line2Port);
                }

                // Anti-aliasing is switched off so the axis-aligned 2-unit lines stay crisp;
                // Restore brings back the previous setting.
                GraphicsState gs = g.Save();
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;

                #region Draw

                // Only lines that received both a pen and points above are drawn.
                if (clLeft1.PaintPen != null && clLeft1.PointArray != null) { g.DrawLines(clLeft1.PaintPen, clLeft1.PointArray); }
                if (clLeft2.PaintPen != null && clLeft2.PointArray != null) { g.DrawLines(clLeft2.PaintPen, clLeft2.PointArray); }

                if (clRight1.PaintPen != null && clRight1.PointArray != null) { g.DrawLines(clRight1.PaintPen, clRight1.PointArray); }
                if (clRight2.PaintPen != null && clRight2.PointArray != null) { g.DrawLines(clRight2.PaintPen, clRight2.PointArray); }

                if (crLeft1.PaintPen != null && crLeft1.PointArray != null) { g.DrawLines(crLeft1.PaintPen, crLeft1.PointArray); }
                if (crLeft2.PaintPen != null && crLeft2.PointArray != null) { g.DrawLines(crLeft2.PaintPen, crLeft2.PointArray); }

                if (crRight1.PaintPen != null && crRight1.PointArray != null) { g.DrawLines(crRight1.PaintPen, crRight1.PointArray); }
                if (crRight2.PaintPen != null && crRight2.PointArray != null) { g.DrawLines(crRight2.PaintPen, crRight2.PointArray); }

                // Block-to-block links are drawn last, on top of the LCG and socket lines.
                foreach (LineInfo data in extLines)
                {
                    if (data.PaintPen != null && data.PointArray != null) { g.DrawLines(data.PaintPen, data.PointArray); }
                }

                #endregion

                g.Restore(gs);
            }
        }

        /// <summary>
        /// Adds one link per visible block. It is either a short vertical stub to the previous
        /// block in the same column, or a U-shaped bridge from the previous column's end block when
        /// this block starts a new column. The pen shows whether the link is connected (pBlue) or
        /// broken (pRed), judged from port changes and removed blocks.
        /// </summary>
        void DrawOneSideLine(List<BlockDataLC> list, List<LineInfo> lines, int uCount, int div, Size bSize, int ybMargin, Pen pRed, Pen pBlue, bool isRedDraw)
        {
            // firstblue holds the UnitPort of the run being drawn. When a block's port differs,
            // the link into it is red and the run switches to the new port.
            LCGPort firstblue = LCGPort.Unknown;

            for (int i = 0; i < list.Count; i++)
            {
                if (i == uCount) return;
                BlockDataLC data = list[i];

                // An invisible slot still updates firstblue with its own port, so the next visible
                // block is compared against that.
                if (data.Visible == false)
                {
                    firstblue = data.UnitPort;
                    continue;
                }
                else
                {
                    if (firstblue == LCGPort.Unknown)
                    {
                        firstblue = data.UnitPort;
                    }

                    // odd is true when slot i lies in a top-to-bottom column. Example with div 4:
                    // i = 2 gives iAdd1 = 3 and (3/4)%2 == 0, true. i = 3 gives iAdd1 = 4 and
                    // (3/4)%2 == 0, true. i = 5 gives 6/4 = 1, false.
                    int iAdd1 = i + 1;
                    bool odd = iAdd1 % div != 0 ? ((iAdd1 / div) % 2 == 0) : ((iAdd1 - 1) / div % 2 == 0);

                    // In a top-down column the previous block is above, so the stub spans the
                    // 13-unit gap (4 + 9) above the block's top; the first visible block's stub
                    // starts 2 units lower, 11 above. In a bottom-up column the stub spans the 13
                    // units below the block.
                    int yy11 = odd == false ? data.Location.Y + bSize.Height : (list.First(f => f.Visible) == data ? data.Location.Y - (2 + _vMarginUnit.Height) : data.Location.Y - (4 + _vMarginUnit.Height));
                    int yy12 = odd == false ? yy11 + 4 + _vMarginUnit.Height : data.Location.Y;

                    int xx1 = data.Location.X + bSize.Width / 2;

                    // On blink-on paints, a removed block marked penetrate gets a vertical line
                    // through its full height; it is drawn before the block images.
                    if (data.IsRemoved && data.IsPenetrate && _isBlinked)
                    {
                        var bLine = new LineInfo();
                        bLine.PointArray = new Point[] { new Point(xx1, data.Location.Y), new Point(xx1, data.Location.Y + bSize.Height) };
                        bLine.PaintPen = pBlue;
                        lines.Add(bLine);
                    }

                    // Slot i starts a new column when iAdd1 % div == 1 past the first column.
                    // Example, normal layout with div 4 and i = 4: the previous block is at (373,
                    // 228) and this one at (314, 228). odd is false, so the bridge runs under
                    // them: (391,273) (391,293) (332,293) (332,273).
                    if (iAdd1 / div > 0 && iAdd1 % div == 1)
                    {
                        int xx2 = list[i - 1].Location.X + bSize.Width / 2;
                        int xx3 = data.Location.X + bSize.Width / 2;
                        int yy2 = odd == false ? list[i - 1].Location.Y + bSize.Height : list[i - 1].Location.Y;
                        int yy3 = odd == false ? yy2 + ybMargin : list[i - 1].Location.Y - ybMargin;

                        LineInfo line = new LineInfo();
                        line.PointArray = new Point[] { new Point(xx2, yy2), new Point(xx2, yy3), new Point(xx3, yy3), new Point(xx3, yy2) };

                        // A changed port makes the link red. On the same port, a live block gets
                        // blue unless the previous slot is a visible removed block that does not
                        // penetrate. A removed block on the same port gets no pen for its bridge,
                        // so that bridge is not drawn.
                        if (data.UnitPort != firstblue)
                        {
                            firstblue = data.UnitPort;
                            line.PaintPen = pRed;
                        }
                        else
                        {
                            if (data.IsRemoved == false)
                            {
                                line.PaintPen = pBlue;
                                if (!(i - 1 < 0))
                                {
                                    var before = list[i - 1];
                                    if (before.Visible && before.IsRemoved && !before.IsPenetrate)
                                        line.PaintPen = pRed;
                                }
                                else if (i == 0)
                                {
                                    if (isRedDraw) line.PaintPen = pRed;
                                }
                            }
                        }
                        lines.Add(line);
                    }
                    else
                    {
                        // The in-column stub follows the same colouring, except that a removed
                        // block on the same port is linked blue when it penetrates and red when it
                        // does not.
                        LineInfo line = new LineInfo();
                        line.PointArray = new Point[] { new Point(xx1, yy11), new Point(xx1, yy12) };

                        if (data.UnitPort != firstblue)
                        {
                            firstblue = data.UnitPort;
                            line.PaintPen = pRed;
                        }
                        else
                        {
                            if (data.IsRemoved == false)
                            {
                                line.PaintPen = pBlue;
                                if (!(i - 1 < 0))
                                {
                                    var before = list[i - 1];
                                    if (before.Visible && before.IsRemoved && !before.IsPenetrate)
                                        line.PaintPen = pRed;
                                }
                                else if (i == 0)
                                {
                                    if (isRedDraw) line.PaintPen = pRed;
                                }
                            }
                            else
                            {
                                line.PaintPen = (data.IsPenetrate == true ? pBlue : pRed);
                            }
                        }
                        lines.Add(line);
                    }
                }
            }
        }

        /// <summary>
        /// Pen for socket lines. An Active unit is tested with activePort and a Standby unit with
        /// standbyPort; a non-zero port gives pBlue, zero gives pRed, and any other role gives
        /// pRed.
        /// </summary>
        Pen GetPaintPen(OperationModeLCG role, int activePort, int standbyPort, Pen pRed, Pen pBlue)
        {
            if (role == OperationModeLCG.Active) return (activePort != 0x00 ? pBlue : pRed);
            else if (role == OperationModeLCG.Standby) return (standbyPort != 0x00 ? pBlue : pRed);
            else return pRed;
        }

        /// <summary>
        /// Red only for a non-Ring group with count 0 whose port is set on both LCGs or on neither.
        /// A Ring group, a non-zero count, or a port set on only one LCG gives pBlue; for example
        /// count 0 with ports 3 and 0 gives pBlue.
        /// </summary>
        Pen GetPaintPen(RingTypeLCG ringType, int count, int port_LCG1, int port_LCG2, Pen pRed, Pen pBlue)
        {
            if (ringType != RingTypeLCG.Ring)
            {
                if (count == 0 && port_LCG1 != 0x00 && port_LCG2 != 0x00)
                {
                    return pRed;
                }
                else if
                    (count == 0 && port_LCG1 == 0x00 && port_LCG2 == 0x00)
                {
                    return pRed;
                }
            }
            return pBlue;
        }

        /// <summary>
        /// Block-line pen in the _2Active state: a non-Ring group with count 0 is red, any other
        /// case blue.
        /// </summary>
        Pen GetPaintPen(RingTypeLCG ringType, int count, Pen pRed, Pen pBlue)
        {
            if (ringType != RingTypeLCG.Ring) return count == 0 ? pRed : pBlue;
            else return pBlue;
        }

        /// <summary>
        /// Chooses the lock icon. Not-matched wins when LC checking is enabled and matching failed;
        /// otherwise lock or unlock is chosen when the total lock is enabled, else no icon. ID 0
        /// gets no icon.
        /// </summary>
        System.Drawing.Image GetImage_LC(StatusP r)
        {
            if (r == null || r.ID == 0) return null;

            // The not-matched test comes first, so it takes precedence over the lock state.
            if (r.LCCheckFunc == LOPFunc.Enable && r.MatchingState_LC != MatchingStateP.Matched) { return _dicImage.FirstOrDefault(f => f.Key == ImageTypeChainView.Shield_NotMatched).Value; }

            if (!TotalLockStateEx.IsEnabled(r.TotalLockState)) return null;
            if (TotalLockStateEx.IsLocked(r.TotalLockState))
            {
                return _dicImage.FirstOrDefault(f => f.Key == ImageTypeChainView.Shield_Enable_Lock).Value;
            }
            else
            {
                return _dicImage.FirstOrDefault(f => f.Key == ImageTypeChainView.Shield_Enable_Unlock).Value;
            }
        }

        /// <summary>
        /// Maps each motor state and its Test_ variant to one icon. States not listed return null,
        /// so no motor icon is drawn for them.
        /// </summary>
        System.Drawing.Image GetImage_Motor(StatusP r)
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

        /// <summary>
        /// Builds the dual-state block list for one group of the chosen LCG by comparing its
        /// current modules with the saved ones. Current modules become live blocks. Runs of saved
        /// modules no longer present are re-inserted as removed blocks beside a surviving neighbour
        /// where possible, and the rest are reported through UnknownChangedLcList.
        /// </summary>
        void SetBlockData_Dual(bool isFirstLcg, bool isFirstGroup)
        {
            ChainInfoLCG current = isFirstLcg ? Data.CurrentView.LCG1 : Data.CurrentView.LCG2;
            ChainInfoLCG old = isFirstLcg ? Data.SavedView.LCG1 : Data.SavedView.LCG2;
            ushort cGroupTotal = isFirstGroup ? current.Group1_TotalCount : current.Group2_TotalCount;
            ushort oGroupTotal = isFirstGroup ? old.Group1_TotalCount : old.Group2_TotalCount;
            // Modules stores group 1 from index 0 and group 2 from index 20, in both views.
            int cStartIndex = isFirstGroup ? 0 : 20;
            int oStartIndex = isFirstGroup ? 0 : 20;
            // Group 1 uses port values 0 and 1 and group 2 uses 2 and 3; these values are only
            // compared with each other, never used as indexes.
            LCGPort currentPort = (LCGPort)(isFirstGroup ? 0 : 2);
            LCGPort nextPort = (LCGPort)(isFirstGroup ? 1 : 3);
            ushort oPort1Count = isFirstGroup ? old.Group1_Port1Count : old.Group2_Port1Count;
            ushort oPort2Count = isFirstGroup ? old.Group1_Port2Count : old.Group2_Port2Count;
            ushort cPort1Count = isFirstGroup ? current.Group1_Port1Count : current.Group2_Port1Count;
            ushort cPort2Count = isFirstGroup ? current.Group1_Port2Count : current.Group2_Port2Count;
            RingTypeLCG cRingType = isFirstGroup ? current.Group1RingType : current.Group2RingType;
            RingTypeLCG oRingType = isFirstGroup ? old.Group1RingType : old.Group2RingType;

            List<ushort> allNumCur1 = new List<ushort>();
            List<ushort> allNumSav1 = new List<ushort>();

            // Reads up to the group total from Modules and skips indexes beyond its end, so a
            // count larger than the stored list yields fewer IDs rather than an exception.
            for (int i = 0; i < cGroupTotal; i++)
            {
                if (current.Modules.Count > cStartIndex + i) allNumCur1.Add(current.Modules.ElementAt(cStartIndex + i));
            }

            for (int i = 0; i < oGroupTotal; i++)
            {
                if (old.Modules.Count > oStartIndex + i) allNumSav1.Add(old.Modules.ElementAt(oStartIndex + i));
            }

            // The group's IDs split into a port 1 slice (the first Port1Count) and a port 2 slice
            // (the next Port2Count). Example: IDs [5, 6, 7, 8] with counts 2 and 2 give [5, 6] and
            // [7, 8], reversed [8, 7]. The reversed saved port 2 slice lines up with the reversed
            // sort2 further down.
            List<ushort> sameNumCur1 = allNumCur1.Take(cPort1Count).ToList();
            List<ushort> sameNumCur2 = allNumCur1.Skip(cPort1Count).Take(cPort2Count).ToList();
            List<ushort> sameNumCur2R = allNumCur1.Skip(cPort1Count).Take(cPort2Count).Reverse().ToList();
            List<ushort> sameNumSav1 = allNumSav1.Take(oPort1Count).ToList();
            List<ushort> sameNumSav20 = allNumSav1.Skip(oPort1Count).Take(oPort2Count).ToList();
            List<ushort> sameNumSav2 = allNumSav1.Skip(oPort1Count).Take(oPort2Count).Reverse().ToList();

            List<BlockDataLC> list = new List<BlockDataLC>();
            List<ReferChainInfo> referList = new List<ReferChainInfo>();

            // If either view has a Ring group, the group is handled as one sequence in stored
            // order; otherwise port 1 and port 2 are handled as two separate sequences.
            if (cRingType == RingTypeLCG.Ring || oRingType == RingTypeLCG.Ring)
            {
                // IDs present in the saved group but absent from the current one; Except also
                // drops duplicates.
                List<ushort> removeList = allNumSav1.Except(allNumCur1).ToList();

                // Each current module becomes a live block on port 1 if it is in the port 1 slice,
                // otherwise on port 2.
                foreach (ushort num in allNumCur1)
                {
                    BlockDataLC item = new BlockDataLC();
                    item.ID = num;
                    item.Visible = true;
                    item.UnitPort = sameNumCur1.Contains(num) ? currentPort : nextPort;
                    if (Data.List_LCI.Contains(item.ID)) item.IsLCI = true;
                    list.Add(item);
                }

                //연속된 숫자, 0번째 인덱스부터 i번째 인덱스까지 다른 수
                Dictionary<ushort, List<ushort>> removedList = new Dictionary<ushort, List<ushort>>();

                // Groups consecutive removed IDs of the saved order into runs keyed by their first
                // ID. Example: saved [3, 4, 5, 6, 7] with 4, 5 and 7 removed gives {4: [4, 5], 7:
                // [7]}.
                for (int i = 0; i < allNumSav1.Count; i++)
                {
                    ushort d = allNumSav1[i];
                    if (!removeList.Contains(d)) continue;

                    List<ushort> history = new List<ushort>();
                    history.Add(d);
                    removedList.Add(d, history);

                    // Steps past the run start. When the loop below stops on a kept ID, the outer
                    // for's i++ then steps over that kept ID, which could not start a run anyway.
                    i++;

                    while (i < allNumSav1.Count)
                    {
                        ushort d2 = allNumSav1[i];
                        if (!removeList.Contains(d2))
                        {
                            break;
                        }

                        if (removedList.ContainsKey(d))
                        {
                            removedList[d].Add(d2);
                            i++;
                        }
                        else
                        {
                            break;
                        }
                    }
                }

                // Finds each run's saved neighbours. before and after keep 100 when that side has
                // no neighbour. p counts -1 for a neighbour before and +1 for one after, so both
                // give 0, and no neighbour at all is turned into 2. The number is cast to the
                // run's ReferenceLC position.
                List<ReferChainInfo> cList = new List<ReferChainInfo>();
                foreach (KeyValuePair<ushort, List<ushort>> pair in removedList)
                {
                    short p = 0;
                    ushort before = 100;
                    ushort after = 100;

                    var first = pair.Value.First();
                    var last = pair.Value.Last();

                    int findBefore = allNumSav1.FindIndex(f => f == first);
                    int findAfter = allNumSav1.FindIndex(f => f == last);

                    if (findBefore - 1 >= 0 && allNumSav1.Count > findBefore - 1)
                    {
                        before = allNumSav1[findBefore - 1];
                        p -= 1;
                    }

                    if (findAfter + 1 <= allNumSav1.Count - 1 && allNumSav1.Count > findAfter + 1)
                    {
                        after = allNumSav1[findAfter + 1];
                        p += 1;
                    }

                    if (p == 0 && before == 100 && after == 100) p = 2;

                    var refer = new ReferChainInfo() { Elements = pair.Value, Position = (ReferenceLC)p, BeforeReference = before, AfterReference = after };
                    cList.Add(refer);
                }

                // Tries to place each run beside its neighbour in the current list. A placed run
                // is marked Delete, and unplaced runs stay in referList to be reported. Later runs
                // see blocks inserted by earlier ones.
                foreach (var rInfo in cList)
                {
                    var tempList = new List<BlockDataLC>();

                    foreach (ushort num in rInfo.Elements)
                    {
                        BlockDataLC item = new BlockDataLC();
                        item.ID = num;
                        item.Visible = true;
                        item.IsRemoved = true;
                        // In this path removed blocks start as penetrate when the current group is
                        // Ring; the pass below can still set it for the others.
                        item.IsPenetrate = cRingType == RingTypeLCG.Ring;
                        tempList.Add(item);
                    }

                    // A Before run is appended after BeforeReference, and only when that block is
                    // last in the current list; it inherits that block's port. Example:
                    // BeforeReference 4 with current [3, 4] gives [3, 4, 5 removed] for run [5].
                    if (rInfo.Position == ReferenceLC.Before)
                    {
                        if (!list.Select(f => f.ID).Contains(rInfo.BeforeReference)) continue;

                        int index = list.FindIndex(f => f.ID == rInfo.BeforeReference);
                        // 이하 조건 때문에 방금 전에 이루어진 인덱스 길이 체크
                        if (list.Count - 1 < 0 || list.Count - 1 != index) continue;

                        BlockDataLC refItem = list[index];

                        foreach (BlockDataLC item in tempList)
                        {
                            item.UnitPort = refItem.UnitPort;
                        }

                        list.AddRange(tempList);

                        rInfo.Position = ReferenceLC.Delete;
                    }
                    else if (rInfo.Position == ReferenceLC.After)
                    {
                        // An After run goes to the front, and only when AfterReference is the
                        // first block; it takes that block's port.
                        if (!list.Select(f => f.ID).Contains(rInfo.AfterReference)) continue;

                        int index = list.FindIndex(f => f.ID == rInfo.AfterReference);
                        // 이하 조건 때문에 방금 전에 이루어진 인덱스 길이 체크
                        if (index != 0) continue;

                        BlockDataLC refItem = list[index];

                        foreach (BlockDataLC item in tempList)
                        {
                            item.UnitPort = refItem.UnitPort;
                        }

                        list.InsertRange(0, tempList);

                        rInfo.Position = ReferenceLC.Delete;
                    }
                    else if (rInfo.Position == ReferenceLC.Between)
                    {
                        // A Between run goes between its neighbours if both still exist and are
                        // adjacent in the list. Example: neighbours 3 and 5 in [3, 5] sit at
                        // indexes 0 and 1, so run [4] is inserted at 1, giving [3, 4 removed, 5].
                        // If the neighbours appear in reverse order, the run is reversed and
                        // inserted before the 'before' block.
                        if (!allNumCur1.Contains(rInfo.BeforeReference) || !allNumCur1.Contains(rInfo.AfterReference)) continue;

                        int indexBefore = list.FindIndex(f => f.ID == rInfo.BeforeReference);
                        int indexAfter = list.FindIndex(f => f.ID == rInfo.AfterReference);

                        if (Math.Abs(indexBefore - indexAfter) != 1) continue;

                        BlockDataLC refItem = list[indexBefore];

                        foreach (BlockDataLC item in tempList)
                        {
                            item.UnitPort = refItem.UnitPort;
                        }

                        if (indexBefore - indexAfter > 0)
                        {
                            tempList.Reverse();
                            list.InsertRange(indexBefore, tempList);
                        }
                        else
                        {
                            list.InsertRange(indexAfter, tempList);
                        }

                        rInfo.Position = ReferenceLC.Delete;
                    }

                }

                // Penetrate pass per port, with port 1 in stored order and port 2 reversed. A
                // removed block lying before the last live block of its port becomes penetrate,
                // and removed blocks past that point keep their value. Example: port 1 [3, 4
                // removed, 5, 6 removed] marks 4 but not 6.
                var current1 = list.Where(f => f.UnitPort == currentPort).ToList();
                var current2 = list.Where(f => f.UnitPort == nextPort).Reverse().ToList();

                var bItem = current1.FindLast(f => f.Visible == true && f.IsRemoved == false);
                var aItem = current2.FindLast(f => f.Visible == true && f.IsRemoved == false);

                if (bItem != null)
                {
                    int lastIndex = current1.LastIndexOf(bItem);

                    for (int i = 0; i < current1.Count; i++)
                    {
                        BlockDataLC cItem = current1[i];
                        if (cItem.Visible == false) { break; }
                        if (cItem.IsRemoved == false) { continue; }

                        if (cItem.IsPenetrate == false) cItem.IsPenetrate = i < lastIndex;
                    }
                }
                if (aItem != null)
                {
                    int lastIndex = current2.LastIndexOf(aItem);

                    for (int i = 0; i < current2.Count; i++)
                    {
                        BlockDataLC cItem = current2[i];
                        if (cItem.Visible == false) { break; }
                        if (cItem.IsRemoved == false) { continue; }

                        if (cItem.IsPenetrate == false) cItem.IsPenetrate = i < lastIndex;
                    }
                }

                // Runs that found no place are kept for UnknownChangedLcList.
                referList = cList.Where(f => f.Position != ReferenceLC.Delete).ToList();

                // 추가된 항목 설정
                for (int i = 0; i < list.Count; i++)
                {
                    // PreviousID is the saved ID at the same index, and IDs absent from the saved
                    // group are flagged added. Example: saved [3, 4] and list [3, 9, 4] give block
                    // 9 PreviousID 4 and IsAdded. Index 2 lies past the saved list, so its
                    // PreviousID is not set here.
                    if (i < allNumSav1.Count)
                    {
                        list[i].PreviousID = allNumSav1[i];
                    }
                    ushort n = list[i].ID;
                    if (!allNumSav1.Contains(n))
                    {
                        list[i].IsAdded = true;
                    }
                }
            }
            else
            {
                // Non-Ring path: port 1 blocks go to sort1 and port 2 blocks to sort2. Each list
                // is placed and flagged on its own, then the two are joined as port 1 followed by
                // port 2 in stored order.
                List<BlockDataLC> sort1 = new List<BlockDataLC>();
                List<BlockDataLC> sort2 = new List<BlockDataLC>();

                List<ushort> removeList = allNumSav1.Except(allNumCur1).ToList();

                foreach (ushort num in sameNumCur1)
                {
                    BlockDataLC item = new BlockDataLC();
                    item.ID = num;
                    item.Visible = true;
                    item.UnitPort = currentPort;
                    if (Data.List_LCI.Contains(item.ID)) item.IsLCI = true; // 계속 새로 만들어지기 떄문에 매번 체크
                    sort1.Add(item);
                }

                foreach (ushort num in sameNumCur2)
                {
                    BlockDataLC item = new BlockDataLC();
                    item.ID = num;
                    item.Visible = true;
                    item.UnitPort = nextPort;
                    if (Data.List_LCI.Contains(item.ID)) item.IsLCI = true; // 계속 새로 만들어지기 떄문에 매번 체크
                    sort2.Add(item);
                }

                //연속된 숫자, 0번째 인덱스부터 i번째 인덱스까지 다른 수
                Dictionary<ushort, List<ushort>> removedList = new Dictionary<ushort, List<ushort>>();

                // Removed runs on saved port 1, in stored order.
                for (int i = 0; i < sameNumSav1.Count; i++)
                {
                    ushort d = sameNumSav1[i];
                    if (!removeList.Contains(d)) continue;

                    List<ushort> history = new List<ushort>();
                    history.Add(d);
                    removedList.Add(d, history);

                    i++;

                    while (i < sameNumSav1.Count)
                    {
                        ushort d2 = sameNumSav1[i];
                        if (!removeList.Contains(d2))
                        {
                            break;
                        }

                        if (removedList.ContainsKey(d))
                        {
                            removedList[d].Add(d2);
                            i++;
                        }
                        else
                        {
                            break;
                        }
                    }
                }

                // Removed runs on saved port 2 are found in reversed order, so a run's key is its
                // last stored ID and its Elements are in reverse stored order.
                for (int i = 0; i < sameNumSav2.Count; i++)
                {
                    ushort d = sameNumSav2[i];
                    if (!removeList.Contains(d)) continue;

                    List<ushort> history = new List<ushort>();
                    history.Add(d);
                    removedList.Add(d, history);

                    i++;

                    while (i < sameNumSav2.Count)
                    {
                        ushort d2 = sameNumSav2[i];
                        if (!removeList.Contains(d2))
                        {
                            break;
                        }

                        if (removedList.ContainsKey(d))
                        {
                            removedList[d].Add(d2);
                            i++;
                        }
                        else
                        {
                            break;
                        }
                    }
                }

                List<ReferChainInfo> cList = new List<ReferChainInfo>();
                foreach (KeyValuePair<ushort, List<ushort>> pair in removedList)
                {
                    short p = 0;
                    ushort before = 100;
                    ushort after = 100;

                    var first = pair.Value.First();
                    var last = pair.Value.Last();

                    // The neighbour indexes are taken from the saved run of the port that holds
                    // the removed modules, in storage order as sort2 is here, and used to index
                    // that same run.
                    List<ushort> target = sameNumSav1.Contains(pair.Key) ? sameNumSav1 : sameNumSav20;
                    int findBefore = Math.Min(target.FindIndex(f => f == first), target.FindIndex(f => f == last));
                    int findAfter = Math.Max(target.FindIndex(f => f == first), target.FindIndex(f => f == last));

                    if (findBefore - 1 >= 0 && target.Count > findBefore - 1)
                    {
                        before = target[findBefore - 1];
                        p -= 1;
                    }

                    if (findAfter + 1 <= allNumSav1.Count - 1 && target.Count > findAfter + 1)
                    {
                        after = target[findAfter + 1];
                        p += 1;
                    }

                    if (p == 0 && before == 100 && after == 100) p = 2;

                    var refer = new ReferChainInfo() { Elements = pair.Value, Position = (ReferenceLC)p, BeforeReference = before, AfterReference = after };
                    cList.Add(refer);
                }

                // Placement works as in the Ring path but inside the port list that holds the
                // neighbour; removed blocks here start without penetrate.
                foreach (var rInfo in cList)
                {
                    var tempList = new List<BlockDataLC>();

                    foreach (ushort num in rInfo.Elements)
                    {
                        BlockDataLC item = new BlockDataLC();
                        item.ID = num;
                        item.Visible = true;
                        item.IsRemoved = true;
                        tempList.Add(item);
                    }

                    if (rInfo.Position == ReferenceLC.Before)
                    {
                        if (!allNumCur1.Contains(rInfo.BeforeReference)) continue;

                        // The neighbour's list is sort1 when it is in the current port 1 slice,
                        // otherwise sort2.
                        List<BlockDataLC> ref2List = sameNumCur1.Contains(rInfo.BeforeReference) ? sort1 : sort2;

                        int index = ref2List.FindIndex(f => f.ID == rInfo.BeforeReference);
                        // 이하 조건 때문에 방금 전에 이루어진 인덱스 길이 체크
                        if (index == -1 || ref2List.Count - 1 != index) continue;

                        BlockDataLC refItem = ref2List[index];

                        foreach (BlockDataLC item in tempList)
                        {
                            item.UnitPort = refItem.UnitPort;
                        }

                        ref2List.AddRange(tempList);

                        rInfo.Position = ReferenceLC.Delete;
                    }
                    else if (rInfo.Position == ReferenceLC.After)
                    {
                        if (!allNumCur1.Contains(rInfo.AfterReference)) continue;

                        List<BlockDataLC> ref2List = sameNumCur1.Contains(rInfo.AfterReference) ? sort1 : sort2;

                        int index = ref2List.FindIndex(f => f.ID == rInfo.AfterReference);

                        if (index == -1 || index != 0) continue;

                        BlockDataLC refItem = ref2List[index];

                        foreach (BlockDataLC item in tempList)
                        {
                            item.UnitPort = refItem.UnitPort;
                        }

                        ref2List.InsertRange(0, tempList);

                        rInfo.Position = ReferenceLC.Delete;
                    }
                    else if (rInfo.Position == ReferenceLC.Between)
                    {
                        if (!allNumCur1.Contains(rInfo.BeforeReference) || !allNumCur1.Contains(rInfo.AfterReference)) continue;

                        List<ushort> all = new List<ushort>();
                        List<BlockDataLC> ref2List = new List<BlockDataLC>();

                        // For Between, the target is sort1 when both neighbours are in the current
                        // port 1 slice, and sort2 when the following neighbour is in the port 2
                        // slice; otherwise the run stays unplaced.
                        if (sameNumCur1.Contains(rInfo.AfterReference) && sameNumCur1.Contains(rInfo.BeforeReference))
                        {
                            ref2List = sort1;
                        }
                        else if (sameNumCur2R.Contains(rInfo.AfterReference) && sameNumCur2R.Contains(rInfo.AfterReference))
                        {
                            ref2List = sort2;
                        }
                        else continue;

                        // The indexes are looked up in the port list that holds both neighbours.
                        int indexBefore = ref2List.FindIndex(f => f.ID == rInfo.BeforeReference);
                        int indexAfter = ref2List.FindIndex(f => f.ID == rInfo.AfterReference);

                        if (Math.Abs(indexBefore - indexAfter) != 1) continue;

                        BlockDataLC tempItem = ref2List[indexBefore];

                        foreach (BlockDataLC item in tempList)
                        {
                            item.UnitPort = tempItem.UnitPort;
                        }

                        if (indexBefore - indexAfter > 0)
                        {
                            tempList.Reverse();
                            ref2List.InsertRange(indexBefore, tempList);
                        }
                        else
                        {
                            ref2List.InsertRange(indexAfter, tempList);
                        }

                        rInfo.Position = ReferenceLC.Delete;
                    }

                }

                referList = cList.Where(f => f.Position != ReferenceLC.Delete).ToList();

                // 추가된 항목 설정
                for (int i = 0; i < sort1.Count; i++)
                {
                    // Port 1 previous IDs and added flags are matched index by index against saved
                    // port 1, in stored order.
                    if (i < sameNumSav1.Count)
                    {
                        sort1[i].PreviousID = sameNumSav1[i];
                    }

                    ushort n = sort1[i].ID;
                    if (!sameNumSav1.Contains(n))
                    {
                        sort1[i].IsAdded = true;
                    }
                }

                // sort2 is reversed to line up with the reversed saved port 2 slice, so index 0
                // compares the last stored block with the last saved one.
                sort2.Reverse();
                // 추가된 항목 설정
                for (int i = 0; i < sort2.Count; i++)
                {
                    if (i < sameNumSav2.Count)
                    {
                        sort2[i].PreviousID = sameNumSav2[i];
                    }

                    ushort n = sort2[i].ID;
                    if (!sameNumSav2.Contains(n))
                    {
                        sort2[i].IsAdded = true;
                    }
                }

                // Penetrate pass on sort1 in stored order and on sort2 while it is still reversed,
                // as in the Ring path.
                var aItem = sort1.FindLast(f => f.Visible == true && f.IsRemoved == false);
                var bItem = sort2.FindLast(f => f.Visible == true && f.IsRemoved == false);

                if (aItem != null)
                {
                    int lastIndex = sort1.LastIndexOf(aItem);

                    for (int i = 0; i < sort1.Count; i++)
                    {
                        BlockDataLC cItem = sort1[i];
                        if (cItem.Visible == false) { break; }
                        if (cItem.IsRemoved == false) { continue; }

                        if (cItem.IsPenetrate == false) cItem.IsPenetrate = i < lastIndex;
                    }
                }
                if (bItem != null)
                {
                    int lastIndex = sort2.LastIndexOf(bItem);

                    for (int i = 0; i < sort2.Count; i++)
                    {
                        BlockDataLC cItem = sort2[i];
                        if (cItem.Visible == false) { break; }
                        if (cItem.IsRemoved == false) { continue; }

                        cItem.IsPenetrate = i < lastIndex;
                    }
                }

                // sort2 goes back to stored order before joining. list is empty at this point, so
                // the result is port 1 followed by port 2.
                sort2.Reverse();
                list = list.Concat(sort1).Concat(sort2).ToList();
            }

            // The layout switches to the 40-slot mode as soon as any group of the frame exceeds
            // 20. Each group is written to both layouts, the normal one up to 20 slots.
            _isOver = (isFirstGroup ? false : _isOver) || list.Count > UNIT_COUNT;
            // Group 1 fills the Left lists and group 2 the Right lists. Old slot objects in both
            // layouts are cleared before the new blocks are stored, and slots past the end of the
            // new list keep their cleared objects.
            List<BlockDataLC> refTargetList = isFirstGroup ? _listOverLeft : _listOverRight;
            List<BlockDataLC> refNormalList = isFirstGroup ? _listLeft : _listRight;

            foreach (BlockDataLC item in refTargetList) { item.Clear(); }
            foreach (BlockDataLC item in refNormalList) { item.Clear(); }
            // Blocks beyond index 19 exist only in the dense list; the normal list holds the first
            // 20.
            for (int i = 0; i < list.Count; i++)
            {
                refTargetList[i] = list[i];
                if (i < UNIT_COUNT) refNormalList[i] = list[i];
            }

            // 변경 동기화 지점 생성
            PositionLCG pos = cRingType != oRingType ? PositionLCG.NotMatched : (isFirstLcg ? PositionLCG.Left : PositionLCG.Right);
            GroupLCG group = isFirstGroup ? GroupLCG.Group1 : GroupLCG.Group2;

            // Each module of an unplaced run becomes one UnknownChangedLC entry tagged with its
            // group. The LCG tag is NotMatched when the current and saved ring types differ,
            // otherwise Left for LCG1 and Right for LCG2.
            foreach (var rInfo in referList)
            {
                if (rInfo.Position == ReferenceLC.Delete) continue;

                foreach (ushort num in rInfo.Elements)
                {
                    UnknownChangedLC newUnknown = new UnknownChangedLC();
                    newUnknown.LCG = pos;
                    newUnknown.Group = group;
                    newUnknown.ID = num;
                    UnknownChangedLcList.Add(newUnknown);
                }
            }
        }

        /// <summary>
        /// Same comparison and placement as SetBlockData_Dual, for the _2Active state, where each
        /// LCG's two groups fill lists of their own. LCG1 uses _listLeft1 and _listRight1, LCG2
        /// uses _listLeft2 and _listRight2, and the dense counterparts follow the same split.
        /// </summary>
        void SetBlockData_Active(bool isFirstLcg, bool isFirstGroup)
        {
            ChainInfoLCG current = isFirstLcg ? Data.CurrentView.LCG1 : Data.CurrentView.LCG2;
            ChainInfoLCG old = isFirstLcg ? Data.SavedView.LCG1 : Data.SavedView.LCG2;
            ushort cGroupTotal = isFirstGroup ? current.Group1_TotalCount : current.Group2_TotalCount;
            ushort oGroupTotal = isFirstGroup ? old.Group1_TotalCount : old.Group2_TotalCount;
            int cStartIndex = isFirstGroup ? 0 : 20;
            int oStartIndex = isFirstGroup ? 0 : 20;
            LCGPort currentPort = (LCGPort)(isFirstGroup ? 0 : 2);
            LCGPort nextPort = (LCGPort)(isFirstGroup ? 1 : 3);
            ushort oPort1Count = isFirstGroup ? old.Group1_Port1Count : old.Group2_Port1Count;
            ushort oPort2Count = isFirstGroup ? old.Group1_Port2Count : old.Group2_Port2Count;
            ushort cPort1Count = isFirstGroup ? current.Group1_Port1Count : current.Group2_Port1Count;
            ushort cPort2Count = isFirstGroup ? current.Group1_Port2Count : current.Group2_Port2Count;
            RingTypeLCG cRingType = isFirstGroup ? current.Group1RingType : current.Group2RingType;
            RingTypeLCG oRingType = isFirstGroup ? old.Group1RingType : old.Group2RingType;

            List<ushort> allNumCur1 = new List<ushort>();
            List<ushort> allNumSav1 = new List<ushort>();

            for (int i = 0; i < cGroupTotal; i++)
            {
                if (current.Modules.Count > cStartIndex + i) allNumCur1.Add(current.Modules.ElementAt(cStartIndex + i));
            }

            for (int i = 0; i < oGroupTotal; i++)
            {
                if (old.Modules.Count > oStartIndex + i) allNumSav1.Add(old.Modules.ElementAt(oStartIndex + i));
            }

            List<ushort> sameNumCur1 = allNumCur1.Take(cPort1Count).ToList();
            List<ushort> sameNumCur2 = allNumCur1.Skip(cPort1Count).Take(cPort2Count).ToList();
            List<ushort> sameNumCur2R = allNumCur1.Skip(cPort1Count).Take(cPort2Count).Reverse().ToList();
            List<ushort> sameNumSav1 = allNumSav1.Take(oPort1Count).ToList();
            List<ushort> sameNumSav20 = allNumSav1.Skip(oPort1Count).Take(oPort2Count).ToList();
            List<ushort> sameNumSav2 = allNumSav1.Skip(oPort1Count).Take(oPort2Count).Reverse().ToList();

            List<BlockDataLC> list = new List<BlockDataLC>();
            List<ReferChainInfo> referList = new List<ReferChainInfo>();

            if (cRingType == RingTypeLCG.Ring || oRingType == RingTypeLCG.Ring)
            {
                List<ushort> removeList = allNumSav1.Except(allNumCur1).ToList();

                foreach (ushort num in allNumCur1)
                {
                    BlockDataLC item = new BlockDataLC();
                    item.ID = num;
                    item.Visible = true;
                    item.UnitPort = sameNumCur1.Contains(num) ? currentPort : nextPort;
                    if (Data.List_LCI.Contains(item.ID)) item.IsLCI = true;
                    list.Add(item);
                }

                //연속된 숫자, 0번째 인덱스부터 i번째 인덱스까지 다른 수
                Dictionary<ushort, List<ushort>> removedList = new Dictionary<ushort, List<ushort>>();

                for (int i = 0; i < allNumSav1.Count; i++)
                {
                    ushort d = allNumSav1[i];
                    if (!removeList.Contains(d)) continue;

                    List<ushort> history = new List<ushort>();
                    history.Add(d);
                    removedList.Add(d, history);

                    i++;

                    while (i < allNumSav1.Count)
                    {
                        ushort d2 = allNumSav1[i];
                        if (!removeList.Contains(d2))
                        {
                            break;
                        }

                        if (removedList.ContainsKey(d))
                        {
                            removedList[d].Add(d2);
                            i++;
                        }
                        else
                        {
                            break;
                        }
                    }
                }

                List<ReferChainInfo> cList = new List<ReferChainInfo>();
                foreach (KeyValuePair<ushort, List<ushort>> pair in removedList)
                {
                    short p = 0;
                    ushort before = 100;
                    ushort after = 100;

                    var first = pair.Value.First();
                    var last = pair.Value.Last();

                    int findBefore = allNumSav1.FindIndex(f => f == first);
                    int findAfter = allNumSav1.FindIndex(f => f == last);

                    if (findBefore - 1 >= 0 && allNumSav1.Count > findBefore - 1)
                    {
                        before = allNumSav1[findBefore - 1];
                        p -= 1;
                    }

                    if (findAfter + 1 <= allNumSav1.Count - 1 && allNumSav1.Count > findAfter + 1)
                    {
                        after = allNumSav1[findAfter + 1];
                        p += 1;
                    }

                    if (p == 0 && before == 100 && after == 100) p = 2;

                    var refer = new ReferChainInfo() { Elements = pair.Value, Position = (ReferenceLC)p, BeforeReference = before, AfterReference = after };
                    cList.Add(refer);
                }

                foreach (var rInfo in cList)
                {
                    var tempList = new List<BlockDataLC>();

                    foreach (ushort num in rInfo.Elements)
                    {
                        BlockDataLC item = new BlockDataLC();
                        item.ID = num;
                        item.Visible = true;
                        item.IsRemoved = true;
                        item.IsPenetrate = cRingType == RingTypeLCG.Ring;
                        tempList.Add(item);
                    }

                    if (rInfo.Position == ReferenceLC.Before)
                    {
                        if (!list.Select(f => f.ID).Contains(rInfo.BeforeReference)) continue;

                        int index = list.FindIndex(f => f.ID == rInfo.BeforeReference);
                        // 이하 조건 때문에 방금 전에 이루어진 인덱스 길이 체크
                        if (list.Count - 1 < 0 || list.Count - 1 != index) continue;

                        BlockDataLC refItem = list[index];

                        foreach (BlockDataLC item in tempList)
                        {
                            item.UnitPort = refItem.UnitPort;
                        }

                        list.AddRange(tempList);

                        rInfo.Position = ReferenceLC.Delete;
                    }
                    else if (rInfo.Position == ReferenceLC.After)
                    {
                        if (!list.Select(f => f.ID).Contains(rInfo.AfterReference)) continue;

                        int index = list.FindIndex(f => f.ID == rInfo.AfterReference);
                        // 이하 조건 때문에 방금 전에 이루어진 인덱스 길이 체크
                        if (index != 0) continue;

                        BlockDataLC refItem = list[index];

                        foreach (BlockDataLC item in tempList)
                        {
                            item.UnitPort = refItem.UnitPort;
                        }

                        list.InsertRange(0, tempList);

                        rInfo.Position = ReferenceLC.Delete;
                    }
                    else if (rInfo.Position == ReferenceLC.Between)
                    {
                        if (!allNumCur1.Contains(rInfo.BeforeReference) || !allNumCur1.Contains(rInfo.AfterReference)) continue;

                        int indexBefore = list.FindIndex(f => f.ID == rInfo.BeforeReference);
                        int indexAfter = list.FindIndex(f => f.ID == rInfo.AfterReference);

                        if (Math.Abs(indexBefore - indexAfter) != 1) continue;

                        BlockDataLC refItem = list[indexBefore];

                        foreach (BlockDataLC item in tempList)
                        {
                            item.UnitPort = refItem.UnitPort;
                        }

                        if (indexBefore - indexAfter > 0)
                        {
                            tempList.Reverse();
                            list.InsertRange(indexBefore, tempList);
                        }
                        else
                        {
                            list.InsertRange(indexAfter, tempList);
                        }

                        rInfo.Position = ReferenceLC.Delete;
                    }

                }

                var current1 = list.Where(f => f.UnitPort == currentPort).ToList();
                var current2 = list.Where(f => f.UnitPort == nextPort).Reverse().ToList();

                var bItem = current1.FindLast(f => f.Visible == true && f.IsRemoved == false);
                var aItem = current2.FindLast(f => f.Visible == true && f.IsRemoved == false);

                if (bItem != null)
                {
                    int lastIndex = current1.LastIndexOf(bItem);

                    for (int i = 0; i < current1.Count; i++)
                    {
                        BlockDataLC cItem = current1[i];
                        if (cItem.Visible == false) { break; }
                        if (cItem.IsRemoved == false) { continue; }

                        if (cItem.IsPenetrate == false) cItem.IsPenetrate = i < lastIndex;
                    }
                }
                if (aItem != null)
                {
                    int lastIndex = current2.LastIndexOf(aItem);

                    for (int i = 0; i < current2.Count; i++)
                    {
                        BlockDataLC cItem = current2[i];
                        if (cItem.Visible == false) { break; }
                        if (cItem.IsRemoved == false) { continue; }

                        if (cItem.IsPenetrate == false) cItem.IsPenetrate = i < lastIndex;
                    }
                }
                referList = cList.Where(f => f.Position != ReferenceLC.Delete).ToList();

                // 추가된 항목 설정
                for (int i = 0; i < list.Count; i++)
                {
                    if (i < allNumSav1.Count)
                    {
                        list[i].PreviousID = allNumSav1[i];
                    }


                    ushort n = list[i].ID;
                    if (!allNumSav1.Contains(n))
                    {
                        list[i].IsAdded = true;
                    }
                }
            }
            else
            {
                List<BlockDataLC> sort1 = new List<BlockDataLC>();
                List<BlockDataLC> sort2 = new List<BlockDataLC>();

                List<ushort> removeList = allNumSav1.Except(allNumCur1).ToList();

                foreach (ushort num in sameNumCur1)
                {
                    BlockDataLC item = new BlockDataLC();
                    item.ID = num;
                    item.Visible = true;
                    item.UnitPort = currentPort;
                    if (Data.List_LCI.Contains(item.ID)) item.IsLCI = true; // 계속 새로 만들어지기 떄문에 매번 체크
                    sort1.Add(item);
                }

                foreach (ushort num in sameNumCur2)
                {
                    BlockDataLC item = new BlockDataLC();
                    item.ID = num;
                    item.Visible = true;
                    item.UnitPort = nextPort;
                    if (Data.List_LCI.Contains(item.ID)) item.IsLCI = true; // 계속 새로 만들어지기 떄문에 매번 체크
                    sort2.Add(item);
                }

                //연속된 숫자, 0번째 인덱스부터 i번째 인덱스까지 다른 수
                Dictionary<ushort, List<ushort>> removedList = new Dictionary<ushort, List<ushort>>();

                for (int i = 0; i < sameNumSav1.Count; i++)
                {
                    ushort d = sameNumSav1[i];
                    if (!removeList.Contains(d)) continue;

                    List<ushort> history = new List<ushort>();
                    history.Add(d);
                    removedList.Add(d, history);

                    i++;

                    while (i < sameNumSav1.Count)
                    {
                        ushort d2 = sameNumSav1[i];
                        if (!removeList.Contains(d2))
                        {
                            break;
                        }

                        if (removedList.ContainsKey(d))
                        {
                            removedList[d].Add(d2);
                            i++;
                        }
                        else
                        {
                            break;
                        }
                    }
                }

                for (int i = 0; i < sameNumSav2.Count; i++)
                {
                    ushort d = sameNumSav2[i];
                    if (!removeList.Contains(d)) continue;

                    List<ushort> history = new List<ushort>();
                    history.Add(d);
                    removedList.Add(d, history);

                    i++;

                    while (i < sameNumSav2.Count)
                    {
                        ushort d2 = sameNumSav2[i];
                        if (!removeList.Contains(d2))
                        {
                            break;
                        }

                        if (removedList.ContainsKey(d))
                        {
                            removedList[d].Add(d2);
                            i++;
                        }
                        else
                        {
                            break;
                        }
                    }
                }

                List<ReferChainInfo> cList = new List<ReferChainInfo>();
                foreach (KeyValuePair<ushort, List<ushort>> pair in removedList)
                {
                    short p = 0;
                    ushort before = 100;
                    ushort after = 100;

                    var first = pair.Value.First();
                    var last = pair.Value.Last();

                    // Here the port-2 neighbours are read from the saved port-2 run in storage
                    // order, as in the Dual path.
                    List<ushort> target = sameNumSav1.Contains(pair.Key) ? sameNumSav1 : sameNumSav20;
                    int findBefore = Math.Min(target.FindIndex(f => f == first), target.FindIndex(f => f == last));
                    int findAfter = Math.Max(target.FindIndex(f => f == first), target.FindIndex(f => f == last));

                    if (findBefore - 1 >= 0 && target.Count > findBefore - 1)
                    {
                        before = target[findBefore - 1];
                        p -= 1;
                    }

                    if (findAfter + 1 <= target.Count - 1 && target.Count > findAfter + 1)
                    {
                        after = target[findAfter + 1];
                        p += 1;
                    }

                    if (p == 0 && before == 100 && after == 100) p = 2;

                    var refer = new ReferChainInfo() { Elements = pair.Value, Position = (ReferenceLC)p, BeforeReference = before, AfterReference = after };
                    cList.Add(refer);
                }

                foreach (var rInfo in cList)
                {
                    var tempList = new List<BlockDataLC>();

                    foreach (ushort num in rInfo.Elements)
                    {
                        BlockDataLC item = new BlockDataLC();
                        item.ID = num;
                        item.Visible = true;
                        item.IsRemoved = true;
                        tempList.Add(item);
                    }

                    if (rInfo.Position == ReferenceLC.Before)
                    {
                        if (!allNumCur1.Contains(rInfo.BeforeReference)) continue;

                        List<BlockDataLC> ref2List = sameNumCur1.Contains(rInfo.BeforeReference) ? sort1 : sort2;

                        int index = ref2List.FindIndex(f => f.ID == rInfo.BeforeReference);
                        // 이하 조건 때문에 방금 전에 이루어진 인덱스 길이 체크
                        if (index == -1 || ref2List.Count - 1 != index) continue;

                        BlockDataLC refItem = ref2List[index];

                        foreach (BlockDataLC item in tempList)
                        {
                            item.UnitPort = refItem.UnitPort;
                        }

                        ref2List.AddRange(tempList);

                        rInfo.Position = ReferenceLC.Delete;
                    }
                    else if (rInfo.Position == ReferenceLC.After)
                    {
                        if (!allNumCur1.Contains(rInfo.AfterReference)) continue;

                        List<BlockDataLC> ref2List = sameNumCur1.Contains(rInfo.AfterReference) ? sort1 : sort2;

                        int index = ref2List.FindIndex(f => f.ID == rInfo.AfterReference);

                        if (index == -1 || index != 0) continue;

                        BlockDataLC refItem = ref2List[index];

                        foreach (BlockDataLC item in tempList)
                        {
                            item.UnitPort = refItem.UnitPort;
                        }

                        ref2List.InsertRange(0, tempList);

                        rInfo.Position = ReferenceLC.Delete;
                    }
                    else if (rInfo.Position == ReferenceLC.Between)
                    {
                        if (!allNumCur1.Contains(rInfo.BeforeReference) || !allNumCur1.Contains(rInfo.AfterReference)) continue;

                        List<ushort> all = new List<ushort>();
                        List<BlockDataLC> ref2List = new List<BlockDataLC>();

                        if (sameNumCur1.Contains(rInfo.AfterReference) && sameNumCur1.Contains(rInfo.BeforeReference))
                        {
                            ref2List = sort1;
                        }
                        else if (sameNumCur2R.Contains(rInfo.AfterReference) && sameNumCur2R.Contains(rInfo.AfterReference))
                        {
                            ref2List = sort2;
                        }
                        else continue;

                        int indexBefore = ref2List.FindIndex(f => f.ID == rInfo.BeforeReference);
                        int indexAfter = ref2List.FindIndex(f => f.ID == rInfo.AfterReference);

                        if (Math.Abs(indexBefore - indexAfter) != 1) continue;

                        BlockDataLC tempItem = ref2List[indexBefore];

                        foreach (BlockDataLC item in tempList)
                        {
                            item.UnitPort = tempItem.UnitPort;
                        }

                        if (indexBefore - indexAfter > 0)
                        {
                            tempList.Reverse();
                            ref2List.InsertRange(indexBefore, tempList);
                        }
                        else
                        {
                            ref2List.InsertRange(indexAfter, tempList);
                        }

                        rInfo.Position = ReferenceLC.Delete;
                    }

                }

                var aItem = sort1.FindLast(f => f.Visible == true && f.IsRemoved == false);
                var bItem = sort2.FindLast(f => f.Visible == true && f.IsRemoved == false);

                if (aItem != null)
                {
                    int lastIndex = sort1.LastIndexOf(aItem);

                    for (int i = 0; i < sort1.Count; i++)
                    {
                        BlockDataLC cItem = sort1[i];
                        if (cItem.Visible == false) { break; }
                        if (cItem.IsRemoved == false) { continue; }

                        if (cItem.IsPenetrate == false) cItem.IsPenetrate = i < lastIndex;
                    }
                }
                // In this method sort2 is reversed before both the penetrate pass and the
                // previous-ID pass, so both work on port 2 from its far end; it is reversed back
                // before joining.
                sort2.Reverse();
                if (bItem != null)
                {
                    int lastIndex = sort2.LastIndexOf(bItem);

                    for (int i = 0; i < sort2.Count; i++)
                    {
                        BlockDataLC cItem = sort2[i];
                        if (cItem.Visible == false) { break; }
                        if (cItem.IsRemoved == false) { continue; }

                        if (cItem.IsPenetrate == false) cItem.IsPenetrate = i < lastIndex;
                    }
                }
                referList = cList.Where(f => f.Position != ReferenceLC.Delete).ToList();

                // 추가된 항목 설정
                for (int i = 0; i < sort1.Count; i++)
                {
                    if (i < sameNumSav1.Count)
                    {
                        sort1[i].PreviousID = sameNumSav1[i];
                    }

                    ushort n = sort1[i].ID;
                    if (!sameNumSav1.Contains(n))
                    {
                        sort1[i].IsAdded = true;
                    }

                }

                // 추가된 항목 설정
                for (int i = 0; i < sort2.Count; i++)
                {
                    if (i < sameNumSav2.Count)
                    {
                        sort2[i].PreviousID = sameNumSav2[i];
                    }

                    ushort n = sort2[i].ID;
                    if (!sameNumSav2.Contains(n))
                    {
                        sort2[i].IsAdded = true;
                    }
                }

                sort2.Reverse();
                list = list.Concat(sort1).Concat(sort2).ToList();
            }

            // Only the first call of a paint (LCG1, group 1) resets _isOver and the three later
            // calls can only set it, so one group over 20 blocks puts all four groups into the
            // dense layout.
            _isOver = ((isFirstLcg && isFirstGroup) ? false : _isOver) || list.Count > UNIT_COUNT;
            // The four calls fill four different list pairs: LCG1 group 1 uses Left1, LCG1 group 2
            // Right1, LCG2 group 1 Left2, and LCG2 group 2 Right2.
            List<BlockDataLC> refTargetList = (isFirstLcg && isFirstGroup) ? _listOverLeft1 : ((isFirstLcg && !isFirstGroup) ? _listOverRight1 : ((!isFirstLcg && isFirstGroup) ? _listOverLeft2 : _listOverRight2));
            List<BlockDataLC> refNormalList = (isFirstLcg && isFirstGroup) ? _listLeft1 : ((isFirstLcg && !isFirstGroup) ? _listRight1 : ((!isFirstLcg && isFirstGroup) ? _listLeft2 : _listRight2));

            foreach (BlockDataLC item in refTargetList) item.Clear();
            foreach (BlockDataLC item in refNormalList) item.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                refTargetList[i] = list[i];
                if (i < UNIT_COUNT) refNormalList[i] = list[i];
            }

            // 변경 동기화 지점 생성
            PositionLCG pos = cRingType != oRingType ? PositionLCG.NotMatched : (isFirstLcg ? PositionLCG.Left : PositionLCG.Right);
            GroupLCG group = isFirstGroup ? GroupLCG.Group1 : GroupLCG.Group2;

            foreach (var rInfo in referList)
            {
                if (rInfo.Position == ReferenceLC.Delete) continue;

                foreach (ushort num in rInfo.Elements)
                {
                    UnknownChangedLC newUnknown = new UnknownChangedLC();
                    newUnknown.LCG = pos;
                    newUnknown.Group = group;
                    newUnknown.ID = num;
                    UnknownChangedLcList.Add(newUnknown);
                }
            }
        }

        /// <summary>
        /// Used when ChainState is None. Nothing is drawn, and every module of each saved-view unit
        /// whose role is Active is listed in UnknownChangedLcList. The locals current and old are
        /// saved LCG1 and saved LCG2.
        /// </summary>
        void SetBlockData_None()
        {
            ChainInfoLCG current = Data.SavedView.LCG1;
            ChainInfoLCG old = Data.SavedView.LCG2;
            if (current.Role == OperationModeLCG.Active)
            {
                for (int i = 0; i < current.Group1_TotalCount; i++)
                {
                    UnknownChangedLC newUnknown = new UnknownChangedLC();
                    // The LCG tag is NotMatched when group 1 of that unit is a Ring, otherwise
                    // Left for LCG1 and Right for LCG2. Group 2 entries use the same group 1 test.
                    newUnknown.LCG = current.Group1RingType == RingTypeLCG.Ring ? PositionLCG.NotMatched : PositionLCG.Left;
                    newUnknown.Group = GroupLCG.Group1;
                    newUnknown.ID = current.Modules.ElementAt(i);
                    UnknownChangedLcList.Add(newUnknown);
                }

                for (int i = 0; i < current.Group2_TotalCount; i++)
                {
                    UnknownChangedLC newUnknown = new UnknownChangedLC();
                    newUnknown.LCG = current.Group1RingType == RingTypeLCG.Ring ? PositionLCG.NotMatched : PositionLCG.Left;
                    newUnknown.Group = GroupLCG.Group2;
                    // Group 2 IDs are read from index 20 onward, the same layout SetBlockData_*
                    // uses.
                    newUnknown.ID = current.Modules.ElementAt(i + 20);
                    UnknownChangedLcList.Add(newUnknown);
                }
            }

            if (old.Role == OperationModeLCG.Active)
            {
                for (int i = 0; i < old.Group1_TotalCount; i++)
                {
                    UnknownChangedLC newUnknown = new UnknownChangedLC();
                    newUnknown.LCG = old.Group1RingType == RingTypeLCG.Ring ? PositionLCG.NotMatched : PositionLCG.Right;
                    newUnknown.Group = GroupLCG.Group1;
                    newUnknown.ID = old.Modules.ElementAt(i);
                    UnknownChangedLcList.Add(newUnknown);
                }

                for (int i = 0; i < old.Group2_TotalCount; i++)
                {
                    UnknownChangedLC newUnknown = new UnknownChangedLC();
                    newUnknown.LCG = old.Group1RingType == RingTypeLCG.Ring ? PositionLCG.NotMatched : PositionLCG.Right;
                    newUnknown.Group = GroupLCG.Group2;
                    newUnknown.ID = old.Modules.ElementAt(i + 20);
                    UnknownChangedLcList.Add(newUnknown);
                }
            }
        }

        /// <summary>
        /// In _2Active, an LCG with a cross ring in either group gets a fixed four-entry Ports
        /// list, so DrawLCG shows 1, 3, 2 and 4 in its top-left, bottom-left, top-right and
        /// bottom-right circles. Other LCGs keep the ports they already hold.
        /// </summary>
        void SetPort_2Active(ViewInfoLCG view)
        {
            ChainInfoLCG current = view.LCG1;
            ChainInfoLCG old = view.LCG2;

            if (current.Group1RingType == RingTypeLCG.CrossRing || current.Group2RingType == RingTypeLCG.CrossRing) current.Ports = new List<ushort>() { 0x01, 0x03, 0x02, 0x04 };
            if (old.Group1RingType == RingTypeLCG.CrossRing || old.Group2RingType == RingTypeLCG.CrossRing) old.Ports = new List<ushort>() { 0x01, 0x03, 0x02, 0x04 };
        }

        /// <summary>
        /// Rebuilds Ports for the dual states from the base-port settings. Cross-ring units get the
        /// fixed list and nothing else changes. Otherwise the Active unit loses ports whose base
        /// port is 0, and the Standby unit's ports are recomputed from its own base ports and base
        /// groups.
        /// </summary>
        void SetPort_Dual(ViewInfoLCG view)
        {
            ChainInfoLCG current = view.LCG1;
            ChainInfoLCG old = view.LCG2;

            bool isCross = false;

            if (current.Group1RingType == RingTypeLCG.CrossRing || current.Group2RingType == RingTypeLCG.CrossRing)
            {
                current.Ports = new List<ushort>() { 0x01, 0x03, 0x02, 0x04 };
                isCross = true;
            }
            if (old.Group1RingType == RingTypeLCG.CrossRing || old.Group2RingType == RingTypeLCG.CrossRing)
            {
                old.Ports = new List<ushort>() { 0x01, 0x03, 0x02, 0x04 };
                isCross = true;
            }
            // If either unit has a cross ring, the Active/Standby remapping below is skipped
            // entirely.
            if (isCross) return;

            // The roles are tested again here. For any pair other than Active with Standby, state
            // stays None and no port is changed.
            RedundancyState state = RedundancyState.None;
            ChainInfoLCG active = current; ChainInfoLCG standby = old;

            if (current.Role == OperationModeLCG.Active && old.Role == OperationModeLCG.Standby)
            {
                state = RedundancyState.ActiveStandby;
                active = current; standby = old;
            }
            else if (current.Role == OperationModeLCG.Standby && old.Role == OperationModeLCG.Active)
            {
                state = RedundancyState.StandbyActive;
                active = old; standby = current;
            }

            if (state == RedundancyState.ActiveStandby || state == RedundancyState.StandbyActive)
            {
                // Base ports in Ports order: group 1 port 1, group 1 port 2, group 2 port 1, group
                // 2 port 2.
                List<ushort> cPorts = new List<ushort>() { standby.Group1_BasePort1, standby.Group1_BasePort2, standby.Group2_BasePort1, standby.Group2_BasePort2 };
                List<ushort> oPorts = new List<ushort>() { active.Group1_BasePort1, active.Group1_BasePort2, active.Group2_BasePort1, active.Group2_BasePort2 };
                // The Standby unit gets a fresh list of zeros, while the Active unit's existing
                // list is edited in place and must already hold four entries.
                standby.Ports = new List<ushort>() { 0x00, 0x00, 0x00, 0x00 };
                ushort[] psValue = new ushort[] { 0x00, 0x00, 0x00, 0x00 };

                for (int i = 0; i < 4; i++)
                {
                    GroupLCG checkG2 = i < 2 ? active.Group1_BaseGroup : active.Group2_BaseGroup;
                    GroupLCG buildG2 = i < 2 ? standby.Group1_BaseGroup : standby.Group2_BaseGroup;

                    // An Active entry whose base port is 0 is cleared to 0.
                    if (oPorts[i] == 0x00) { active.Ports[i] = 0x00; }
                    // psValue[i] is the standby base port of entry i: unchanged for base group
                    // Group1, plus 2 for Group2, and 0 for None. It is used below as a 1-based
                    // Ports index.
                    if (cPorts[i] != 0x00)
                    {
                        switch (buildG2)
                        {
                            case GroupLCG.None: psValue[i] = 0x00; break;
                            case GroupLCG.Group1: psValue[i] = cPorts[i]; break;
                            case GroupLCG.Group2: psValue[i] = (ushort)(cPorts[i] + 0x02); break;
                        }
                    }
                    else { standby.Ports[i] = 0x00; }
                }

                // Inverts the mapping: if entry i names port p, Ports[p-1] becomes i + 1. Example:
                // Group1_BasePort1 = 2 with base group Group1 gives psValue[0] = 2, so Ports[1] =
                // 1. Group2_BasePort1 = 1 with base group Group2 gives psValue[2] = 3, so Ports[2]
                // = 3. Zero entries leave their Ports slot at 0.
                for (int i = 0; i < 4; i++)
                {
                    ushort psData = psValue[i];
                    if (psData == 0x00) continue;
                    standby.Ports[psData - 1] = (ushort)(i + 0x01);
                }
            }
        }

        /// <summary>
        /// Chooses the port setup and the block builders for the current ChainState. It reads the
        /// ChainState DrawDiagram has just derived, so it must run after that step.
        /// </summary>
        void RefreshData()
        {
            if (Data == null) return;

            UnknownChangedLcList.Clear();

            // ActiveStandby builds the dual lists from LCG1, which is the Active unit in this
            // state.
            if (ChainState == RedundancyState.ActiveStandby)
            {
                SetPort_Dual(Data.CurrentView);
                // Group 1 is processed first and resets _isOver; the group 2 call can only set it.
                SetBlockData_Dual(true, true);
                SetBlockData_Dual(true, false);
            }
            else if (ChainState == RedundancyState.StandbyActive)
            {
                // StandbyActive builds the same dual lists from LCG2 instead.
                SetPort_Dual(Data.CurrentView);
                SetBlockData_Dual(false, true);
                SetBlockData_Dual(false, false);
            }
            else if (ChainState == RedundancyState._2Active)
            {
                // _2Active builds four list pairs, one per LCG and group; the LCG1 group 1 call
                // must stay first because it resets _isOver.
                SetPort_2Active(Data.CurrentView);
                SetBlockData_Active(true, true);
                SetBlockData_Active(true, false);
                SetBlockData_Active(false, true);
                SetBlockData_Active(false, false);
            }
            else
            {
                // Every other state, None included, only fills UnknownChangedLcList.
                SetBlockData_None();
            }
        }
    }
}
