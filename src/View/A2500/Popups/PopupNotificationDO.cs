/*
 * Lets the user bind a DO notification to one digital-output channel of one module, or to none.
 * The caller fills Value and ListIO and then calls WorkOnOpening. That method shows one checkbox
 * per identified module with a DO channel, restores the stored selection and trims the popup width
 * to the columns in use. Module and channel clicks behave like radio groups, and a module click
 * re-enables only that module's channels. Apply writes the selection into Value and raises
 * Closing; Cancel raises Closing and leaves Value as it was.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Module;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Popups
{
    /// <summary>
    /// Popup body with a title bar, a module panel with a "Not Used" choice, a channel panel and
    /// Apply/Cancel buttons.
    /// </summary>
    [ToolboxItem(false)]
    public class PopupNotificationDO : UserControl, Presentation.IMenuControl
    {
        #region Designer Controls

        private Panel panel1;
        private Presentation.UserShape usTitle;
        private Presentation.UserButton ubApply;
        private Presentation.UserButton ubCancel;
        private Presentation.UserShape userShape2;
        private Presentation.UserShape userShape1;
        private Presentation.UserGroupCheckbox ubModule01;
        private Presentation.UserGroupCheckbox ubNotUsed;
        private Presentation.UserGroupCheckbox ubModule07;
        private Presentation.UserGroupCheckbox ubModule02;
        private Presentation.UserGroupCheckbox ubModule03;
        /// <summary>
        /// Holds 15 module checkboxes laid out top-down, five per column in three columns, so at
        /// most 15 modules can be offered.
        /// </summary>
        private FlowLayoutPanel flpModules;
        private Presentation.UserGroupCheckbox ubModule04;
        private Presentation.UserGroupCheckbox ubModule05;
        private Presentation.UserGroupCheckbox ubModule06;
        private Presentation.UserGroupCheckbox ubModule08;
        private Presentation.UserGroupCheckbox ubModule09;
        private Presentation.UserGroupCheckbox ubModule10;
        private Presentation.UserGroupCheckbox ubModule11;
        private Presentation.UserGroupCheckbox ubModule12;
        private Presentation.UserGroupCheckbox ubModule13;
        private Presentation.UserGroupCheckbox ubModule14;
        /// <summary>
        /// Holds 12 channel checkboxes, six per column in two columns, each tagged with its 1-based
        /// channel number in the constructor.
        /// </summary>
        private FlowLayoutPanel flpChannels;
        private Presentation.UserGroupCheckbox ubChannel01;
        private Presentation.UserGroupCheckbox ubChannel02;
        private Presentation.UserGroupCheckbox ubChannel03;
        private Presentation.UserGroupCheckbox ubChannel04;
        private Presentation.UserGroupCheckbox ubChannel05;
        private Presentation.UserGroupCheckbox ubChannel06;
        private Presentation.UserGroupCheckbox ubChannel07;
        private Presentation.UserGroupCheckbox ubChannel08;
        private Presentation.UserGroupCheckbox ubChannel09;
        private Presentation.UserGroupCheckbox ubChannel10;
        private Presentation.UserGroupCheckbox ubChannel11;
        private Presentation.UserGroupCheckbox ubChannel12;
        private Presentation.UserGroupCheckbox ubModule15;

        private IContainer components = null;

        #endregion

        #region Customize Properties

        // AccuraSetup.Module에서 담기는 정보
        public ModuleDONotification Value { get; set; } = ModuleDONotification.Default;

        // 현재 공통 셋탑에서 동작중인 모듈 정보
        public List<StuffUnitInfoIO> ListIO { get; set; }

        public object Target { get; set; }

        public object Source { get; set; }

        public Action ActionAtFinalize { get; set; }

        // Closing reason은 고정이라서 편의상 property 처리함
        public ToolStripDropDownCloseReason ClosingReason => ToolStripDropDownCloseReason.CloseCalled;

        #endregion

        #region Constructor

        public PopupNotificationDO()
        {
            InitializeComponent();
            // A null Tag makes UpdateChannels count zero channels for "Not Used", so choosing it
            // disables every channel box.
            this.ubNotUsed.Tag = null;
            this.ubNotUsed.Click += CtrlModule_Click;
            // Module boxes get no Tag here; WorkOnOpening tags each visible one with its
            // StuffUnitInfoIO before any click can be handled.
            var radios = this.flpModules.Controls.OfType<Presentation.UserGroupCheckbox>()
                .OrderBy(f => f.TabIndex).ToList();
            foreach (var radio in radios)
                radio.Click += CtrlModule_Click;

            // Tags come from TabIndex order, so ubChannel01 gets 1 and ubChannel12 gets 12,
            // matching their labels; Apply reads the channel number back from this Tag.
            ushort chnl = 0;
            var chlrds = this.flpChannels.Controls.OfType<Presentation.UserGroupCheckbox>()
                .OrderBy(f => f.TabIndex).ToList();
            foreach (var radio in chlrds)
            {
                radio.Tag = ++chnl;
                radio.Click += CtrlChnl_Click;
            }

        }

        #endregion

        #region Public Events

        // 팝업이 닫혀질 때 발생하는 이벤트
        public event ToolStripDropDownClosingEventHandler Closing;

        #endregion

        #region Private Events

        // AccuraSetup.Module의 채널 정보를 설정한다.

        /// <summary>
        /// 선택된 Moudle에 따라서 Channel에 대한 Control의 Checked, Tag를 설정한다.
        /// </summary>
        /// <param name="uc"></param>
        /// <param name="chnl"></param>
        private void UpdateChannels(Presentation.UserGroupCheckbox uc, ushort chnl)
        {
            var sui = uc?.Tag as StuffUnitInfoIO;
            // The channel count is main board plus extension board; "Not Used" or an untagged box
            // gives 0.
            var cnt = (sui is null) ? 0 : sui.MainBoardType.GetValidChannelCount() + sui.ExtensionBoardType.GetValidChannelCount();

            var enabled = this.flpChannels.Controls.OfType<Presentation.UserGroupCheckbox>()
                .OrderBy(f => f.TabIndex).ToList();

            // Example: main 4 plus extension 2 gives cnt 6, so channels 1–6 are enabled and 7–12
            // are disabled and unchecked. A count above 12 just enables all twelve, and chnl 0
            // checks none because the tags start at 1.
            enabled.Take(cnt).ToList().ForEach(f =>
            {
                f.Enabled = true;
                f.Checked = f.Tag is ushort a && a == chnl;
            });
            enabled.Skip(cnt).ToList().ForEach(f =>
            {
                f.Enabled = false;
                f.Checked = false;
            });
        }


        /// <summary>
        /// Control이 Click 될대 Event
        /// </summary>
        /// <param name="sender">Presentation.UserGroupCheckbox</param>
        /// <param name="e"></param>
        private void CtrlModule_Click(object sender, EventArgs e)
        {
            if (!(sender is Presentation.UserGroupCheckbox tsm)) return;
            // "Not Used" is added so that the module boxes and it form one exclusive group; a
            // click on an already checked box keeps it checked instead of clearing it.
            var items = this.flpModules.Controls.OfType<Presentation.UserGroupCheckbox>()
                .Concat(new Presentation.UserGroupCheckbox[] { this.ubNotUsed })
                .ToList();
            foreach (var item in items)
            {
                if (!item.Checked && item == tsm) item.Checked = true;
                if (item.Checked && item != tsm) item.Checked = false;
            }

            // Any module click resets the channel choice to channel 1, or to nothing when the
            // module has no channels.
            this.UpdateChannels(tsm, 1);
        }


        /// <summary>
        /// Control이 Click 될대 Event
        /// </summary>
        /// <param name="sender">Presentation.UserGroupCheckbox</param>
        /// <param name="e"></param>
        private void CtrlChnl_Click(object sender, EventArgs e)
        {
            if (!(sender is Presentation.UserGroupCheckbox tsm)) return;

            // Same exclusive-select rule as for modules; order does not matter here because every
            // box is visited.
            var items = this.flpChannels.Controls.OfType<Presentation.UserGroupCheckbox>().ToList();
            foreach (var item in items)
            {
                if (!item.Checked && item == tsm) item.Checked = true;
                if (item.Checked && item != tsm) item.Checked = false;
            }

        }


        /// <summary>
        /// [Apply] 버튼 클릭 시 Event
        /// </summary>
        /// <param name="sender">UserButton</param>
        /// <param name="e"></param>
        private void UbApply_Click(object sender, EventArgs e)
        {
            // Default supplies the "no module / no channel" IDs, used for "Not Used" and as a
            // per-field fallback.
            var rs = ModuleDONotification.Default;
            var vs = new ModuleDONotification();

            if (this.ubNotUsed.Checked)
            {
                vs.ModuleID = rs.ModuleID; vs.ChannelID = rs.ChannelID;
            }
            else
            {
                var module = this.flpModules.Controls.OfType<Presentation.UserGroupCheckbox>().FirstOrDefault(f => f.Checked);
                var chnnel = this.flpChannels.Controls.OfType<Presentation.UserGroupCheckbox>().FirstOrDefault(f => f.Checked);
                vs.ModuleID = (module?.Tag as StuffUnitInfoIO)?.ModuleID ?? rs.ModuleID;
                // The Tag holds a boxed ushort, so the "as ushort?" unboxes it; with no checked
                // channel the default ChannelID is kept.
                vs.ChannelID = (chnnel?.Tag as ushort?) ?? rs.ChannelID;
            }

            this.Value = vs;
            // Value is set before Closing is raised so that the handler reads the new selection.
            this.Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked)
            {
                Cancel = false
            });
        }


        /// <summary>
        /// [Cancel] 버튼 클릭 시 Event
        /// </summary>
        /// <param name="sender">UserButton</param> 
        /// <param name="e"></param>
        private void UbCancel_Click(object sender, EventArgs e)
        {
            // Raises the same closing event as Apply but leaves Value untouched, so the handler
            // sees the value the popup opened with.
            this.Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked)
            {
                Cancel = false
            });
        }


        /// <summary>
        /// 팝업이 Opening될때 Value, ListIO 준비가 완료된 이후에 Event 발생
        /// </summary>
        public void WorkOnOpening()
        {
            // Works on a copy of the current IDs while the boxes are rebuilt.
            var ns = new ModuleDONotification(this.Value.ModuleID, this.Value.ChannelID);
            // A null ListIO is treated as empty. Only identified modules that have DO channels are
            // offered, sorted by ModuleID, so box n shows the n-th such module.
            var ss = (ListIO ?? new List<StuffUnitInfoIO>()).Where(f => f.OperState != ModuleOperState.Unidentified)
                .Where(f => f.ModuleIOType.HasDOChannel()).OrderBy(f => f.ModuleID).ToList();

            var i = 0;
            var uctrls = this.flpModules.Controls.OfType<Presentation.UserGroupCheckbox>()
                .OrderBy(f => f.TabIndex).ToList();
            var notuse = true;
            foreach (var uctrl in uctrls)
            {
                // Boxes beyond the module count are hidden and untagged, so Apply and the width
                // step ignore them.
                var item = ss.ElementAtOrDefault(i++);
                if (item != null)
                {
                    uctrl.Visible = true;
                    // The label is the zero-padded module ID and its short type, e.g. "[03] DO2".
                    uctrl.Text = $"[{item.ModuleID:00}] {item.ModuleIOType.ToShortString()}";
                    uctrl.Tag = item;
                    var check = ns.ModuleID == item.ModuleID;
                    uctrl.Checked = check;
                    if (check)
                    {
                        notuse = false;
                        this.UpdateChannels(uctrl, ns.ChannelID);
                    }
                }
                else
                {
                    uctrl.Visible = false;
                    uctrl.Tag = null;
                    uctrl.Checked = false;
                }
            }
            // If no offered module matches the stored ModuleID, "Not Used" is checked and all
            // channels are disabled.
            this.ubNotUsed.Checked = notuse;
            if (notuse)
            {
                this.UpdateChannels(this.ubNotUsed, 0);
            }

            #region Size 수정

            var oldWidth = this.flpModules.Width;
            // The first box is always included so that Max never runs on an empty sequence when no
            // module is visible. Example: three modules fill only the first column, giving 2+85+0,
            // then +2 padding = 89.
            var newWidth = this.flpModules.Padding.Right +
                uctrls.Where((f, j) => f.Visible || j == 0) // 첫번째것은 지워도 상관없도록
                .Max(f => f.Right + f.Margin.Right);

            // Shrinks, or grows, the popup by the difference. Because flpModules is anchored left
            // and right, its width follows, and the right-anchored channel panel and buttons move
            // with the edge. From 259 to 89 the popup goes from 368 to 198 wide.
            this.Width -= oldWidth - newWidth;

            #endregion
        }


        #endregion
        #region Item override

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Apply and Cancel are wired here, while the module and channel click
        /// handlers are attached in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.ubNotUsed = new Presentation.UserGroupCheckbox();
            this.flpModules = new FlowLayoutPanel();
            this.ubModule01 = new Presentation.UserGroupCheckbox();
            this.ubModule02 = new Presentation.UserGroupCheckbox();
            this.ubModule03 = new Presentation.UserGroupCheckbox();
            this.ubModule04 = new Presentation.UserGroupCheckbox();
            this.ubModule05 = new Presentation.UserGroupCheckbox();
            this.ubModule06 = new Presentation.UserGroupCheckbox();
            this.ubModule07 = new Presentation.UserGroupCheckbox();
            this.ubModule08 = new Presentation.UserGroupCheckbox();
            this.ubModule09 = new Presentation.UserGroupCheckbox();
            this.ubModule10 = new Presentation.UserGroupCheckbox();
            this.ubModule11 = new Presentation.UserGroupCheckbox();
            this.ubModule12 = new Presentation.UserGroupCheckbox();
            this.ubModule13 = new Presentation.UserGroupCheckbox();
            this.ubModule14 = new Presentation.UserGroupCheckbox();
            this.ubModule15 = new Presentation.UserGroupCheckbox();
            this.userShape2 = new Presentation.UserShape();
            this.userShape1 = new Presentation.UserShape();
            this.ubCancel = new Presentation.UserButton();
            this.ubApply = new Presentation.UserButton();
            this.flpChannels = new FlowLayoutPanel();
            this.ubChannel01 = new Presentation.UserGroupCheckbox();
            this.ubChannel02 = new Presentation.UserGroupCheckbox();
            this.ubChannel03 = new Presentation.UserGroupCheckbox();
            this.ubChannel04 = new Presentation.UserGroupCheckbox();
            this.ubChannel05 = new Presentation.UserGroupCheckbox();
            this.ubChannel06 = new Presentation.UserGroupCheckbox();
            this.ubChannel07 = new Presentation.UserGroupCheckbox();
            this.ubChannel08 = new Presentation.UserGroupCheckbox();
            this.ubChannel09 = new Presentation.UserGroupCheckbox();
            this.ubChannel10 = new Presentation.UserGroupCheckbox();
            this.ubChannel11 = new Presentation.UserGroupCheckbox();
            this.ubChannel12 = new Presentation.UserGroupCheckbox();
            this.usTitle = new Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.flpModules.SuspendLayout();
            this.flpChannels.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.Window;
            this.panel1.Controls.Add(this.ubNotUsed);
            this.panel1.Controls.Add(this.flpModules);
            this.panel1.Controls.Add(this.userShape2);
            this.panel1.Controls.Add(this.userShape1);
            this.panel1.Controls.Add(this.ubCancel);
            this.panel1.Controls.Add(this.ubApply);
            this.panel1.Controls.Add(this.flpChannels);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(4);
            this.panel1.Size = new Size(366, 173);
            this.panel1.TabIndex = 1;
            // 
            // ubNotUsed
            // 
            this.ubNotUsed.Alignment = StringAlignment.Near;
            this.ubNotUsed.ForeColorBlinked = Color.Empty;
            this.ubNotUsed.Location = new Point(6, 24);
            this.ubNotUsed.Margin = new Padding(0);
            this.ubNotUsed.MarkerWidth = 16;
            this.ubNotUsed.Name = "ubNotUsed";
            this.ubNotUsed.Padding = new Padding(4, 4, 0, 4);
            this.ubNotUsed.Size = new Size(85, 18);
            this.ubNotUsed.TabIndex = 1;
            this.ubNotUsed.Text = "Not Used";
            this.ubNotUsed.UseMnemonic = false;
            // 
            // flpModules
            // 
            this.flpModules.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.flpModules.Controls.Add(this.ubModule01);
            this.flpModules.Controls.Add(this.ubModule02);
            this.flpModules.Controls.Add(this.ubModule03);
            this.flpModules.Controls.Add(this.ubModule04);
            this.flpModules.Controls.Add(this.ubModule05);
            this.flpModules.Controls.Add(this.ubModule06);
            this.flpModules.Controls.Add(this.ubModule07);
            this.flpModules.Controls.Add(this.ubModule08);
            this.flpModules.Controls.Add(this.ubModule09);
            this.flpModules.Controls.Add(this.ubModule10);
            this.flpModules.Controls.Add(this.ubModule11);
            this.flpModules.Controls.Add(this.ubModule12);
            this.flpModules.Controls.Add(this.ubModule13);
            this.flpModules.Controls.Add(this.ubModule14);
            this.flpModules.Controls.Add(this.ubModule15);
            this.flpModules.FlowDirection = FlowDirection.TopDown;
            this.flpModules.Location = new Point(4, 42);
            this.flpModules.Margin = new Padding(0);
            this.flpModules.Name = "flpModules";
            this.flpModules.Padding = new Padding(2, 1, 2, 1);
            this.flpModules.Size = new Size(259, 97);
            this.flpModules.TabIndex = 2;
            // 
            // ubModule01
            // 
            this.ubModule01.Alignment = StringAlignment.Near;
            this.ubModule01.ForeColorBlinked = Color.Empty;
            this.ubModule01.Location = new Point(2, 1);
            this.ubModule01.Margin = new Padding(0, 0, 0, 1);
            this.ubModule01.MarkerWidth = 16;
            this.ubModule01.Name = "ubModule01";
            this.ubModule01.Padding = new Padding(4, 4, 0, 4);
            this.ubModule01.Size = new Size(85, 18);
            this.ubModule01.TabIndex = 0;
            this.ubModule01.Text = "[01] DO2";
            this.ubModule01.UseMnemonic = false;
            // 
            // ubModule02
            // 
            this.ubModule02.Alignment = StringAlignment.Near;
            this.ubModule02.ForeColorBlinked = Color.Empty;
            this.ubModule02.Location = new Point(2, 20);
            this.ubModule02.Margin = new Padding(0, 0, 0, 1);
            this.ubModule02.MarkerWidth = 16;
            this.ubModule02.Name = "ubModule02";
            this.ubModule02.Padding = new Padding(4, 4, 0, 4);
            this.ubModule02.Size = new Size(85, 18);
            this.ubModule02.TabIndex = 1;
            this.ubModule02.Text = "[02] DO2";
            this.ubModule02.UseMnemonic = false;
            // 
            // ubModule03
            // 
            this.ubModule03.Alignment = StringAlignment.Near;
            this.ubModule03.ForeColorBlinked = Color.Empty;
            this.ubModule03.Location = new Point(2, 39);
            this.ubModule03.Margin = new Padding(0, 0, 0, 1);
            this.ubModule03.MarkerWidth = 16;
            this.ubModule03.Name = "ubModule03";
            this.ubModule03.Padding = new Padding(4, 4, 0, 4);
            this.ubModule03.Size = new Size(85, 18);
            this.ubModule03.TabIndex = 2;
            this.ubModule03.Text = "[03] DO2";
            this.ubModule03.UseMnemonic = false;
            // 
            // ubModule04
            // 
            this.ubModule04.Alignment = StringAlignment.Near;
            this.ubModule04.ForeColorBlinked = Color.Empty;
            this.ubModule04.Location = new Point(2, 58);
            this.ubModule04.Margin = new Padding(0, 0, 0, 1);
            this.ubModule04.MarkerWidth = 16;
            this.ubModule04.Name = "ubModule04";
            this.ubModule04.Padding = new Padding(4, 4, 0, 4);
            this.ubModule04.Size = new Size(85, 18);
            this.ubModule04.TabIndex = 3;
            this.ubModule04.Text = "[04] DO2";
            this.ubModule04.UseMnemonic = false;
            // 
            // ubModule05
            // 
            this.ubModule05.Alignment = StringAlignment.Near;
            this.ubModule05.ForeColorBlinked = Color.Empty;
            this.ubModule05.Location = new Point(2, 77);
            this.ubModule05.Margin = new Padding(0, 0, 0, 1);
            this.ubModule05.MarkerWidth = 16;
            this.ubModule05.Name = "ubModule05";
            this.ubModule05.Padding = new Padding(4, 4, 0, 4);
            this.ubModule05.Size = new Size(85, 18);
            this.ubModule05.TabIndex = 4;
            this.ubModule05.Text = "[05] DO2";
            this.ubModule05.UseMnemonic = false;
            // 
            // ubModule06
            // 
            this.ubModule06.Alignment = StringAlignment.Near;
            this.ubModule06.ForeColorBlinked = Color.Empty;
            this.ubModule06.Location = new Point(87, 1);
            this.ubModule06.Margin = new Padding(0, 0, 0, 1);
            this.ubModule06.MarkerWidth = 16;
            this.ubModule06.Name = "ubModule06";
            this.ubModule06.Padding = new Padding(4, 4, 0, 4);
            this.ubModule06.Size = new Size(85, 18);
            this.ubModule06.TabIndex = 5;
            this.ubModule06.Text = "[06] DO2";
            this.ubModule06.UseMnemonic = false;
            // 
            // ubModule07
            // 
            this.ubModule07.Alignment = StringAlignment.Near;
            this.ubModule07.ForeColorBlinked = Color.Empty;
            this.ubModule07.Location = new Point(87, 20);
            this.ubModule07.Margin = new Padding(0, 0, 0, 1);
            this.ubModule07.MarkerWidth = 16;
            this.ubModule07.Name = "ubModule07";
            this.ubModule07.Padding = new Padding(4, 4, 0, 4);
            this.ubModule07.Size = new Size(85, 18);
            this.ubModule07.TabIndex = 6;
            this.ubModule07.Text = "[07] DO2";
            this.ubModule07.UseMnemonic = false;
            // 
            // ubModule08
            // 
            this.ubModule08.Alignment = StringAlignment.Near;
            this.ubModule08.ForeColorBlinked = Color.Empty;
            this.ubModule08.Location = new Point(87, 39);
            this.ubModule08.Margin = new Padding(0, 0, 0, 1);
            this.ubModule08.MarkerWidth = 16;
            this.ubModule08.Name = "ubModule08";
            this.ubModule08.Padding = new Padding(4, 4, 0, 4);
            this.ubModule08.Size = new Size(85, 18);
            this.ubModule08.TabIndex = 7;
            this.ubModule08.Text = "[08] DO2";
            this.ubModule08.UseMnemonic = false;
            // 
            // ubModule09
            // 
            this.ubModule09.Alignment = StringAlignment.Near;
            this.ubModule09.ForeColorBlinked = Color.Empty;
            this.ubModule09.Location = new Point(87, 58);
            this.ubModule09.Margin = new Padding(0, 0, 0, 1);
            this.ubModule09.MarkerWidth = 16;
            this.ubModule09.Name = "ubModule09";
            this.ubModule09.Padding = new Padding(4, 4, 0, 4);
            this.ubModule09.Size = new Size(85, 18);
            this.ubModule09.TabIndex = 8;
            this.ubModule09.Text = "[09] DO2";
            this.ubModule09.UseMnemonic = false;
            // 
            // ubModule10
            // 
            this.ubModule10.Alignment = StringAlignment.Near;
            this.ubModule10.ForeColorBlinked = Color.Empty;
            this.ubModule10.Location = new Point(87, 77);
            this.ubModule10.Margin = new Padding(0, 0, 0, 1);
            this.ubModule10.MarkerWidth = 16;
            this.ubModule10.Name = "ubModule10";
            this.ubModule10.Padding = new Padding(4, 4, 0, 4);
            this.ubModule10.Size = new Size(85, 18);
            this.ubModule10.TabIndex = 9;
            this.ubModule10.Text = "[10] DO2";
            this.ubModule10.UseMnemonic = false;
            // 
            // ubModule11
            // 
            this.ubModule11.Alignment = StringAlignment.Near;
            this.ubModule11.ForeColorBlinked = Color.Empty;
            this.ubModule11.Location = new Point(172, 1);
            this.ubModule11.Margin = new Padding(0, 0, 0, 1);
            this.ubModule11.MarkerWidth = 16;
            this.ubModule11.Name = "ubModule11";
            this.ubModule11.Padding = new Padding(4, 4, 0, 4);
            this.ubModule11.Size = new Size(85, 18);
            this.ubModule11.TabIndex = 10;
            this.ubModule11.Text = "[11] DO2";
            this.ubModule11.UseMnemonic = false;
            // 
            // ubModule12
            // 
            this.ubModule12.Alignment = StringAlignment.Near;
            this.ubModule12.ForeColorBlinked = Color.Empty;
            this.ubModule12.Location = new Point(172, 20);
            this.ubModule12.Margin = new Padding(0, 0, 0, 1);
            this.ubModule12.MarkerWidth = 16;
            this.ubModule12.Name = "ubModule12";
            this.ubModule12.Padding = new Padding(4, 4, 0, 4);
            this.ubModule12.Size = new Size(85, 18);
            this.ubModule12.TabIndex = 11;
            this.ubModule12.Text = "[12] DO2";
            this.ubModule12.UseMnemonic = false;
            // 
            // ubModule13
            // 
            this.ubModule13.Alignment = StringAlignment.Near;
            this.ubModule13.ForeColorBlinked = Color.Empty;
            this.ubModule13.Location = new Point(172, 39);
            this.ubModule13.Margin = new Padding(0, 0, 0, 1);
            this.ubModule13.MarkerWidth = 16;
            this.ubModule13.Name = "ubModule13";
            this.ubModule13.Padding = new Padding(4, 4, 0, 4);
            this.ubModule13.Size = new Size(85, 18);
            this.ubModule13.TabIndex = 12;
            this.ubModule13.Text = "[13] DO2";
            this.ubModule13.UseMnemonic = false;
            // 
            // ubModule14
            // 
            this.ubModule14.Alignment = StringAlignment.Near;
            this.ubModule14.ForeColorBlinked = Color.Empty;
            this.ubModule14.Location = new Point(172, 58);
            this.ubModule14.Margin = new Padding(0, 0, 0, 1);
            this.ubModule14.MarkerWidth = 16;
            this.ubModule14.Name = "ubModule14";
            this.ubModule14.Padding = new Padding(4, 4, 0, 4);
            this.ubModule14.Size = new Size(85, 18);
            this.ubModule14.TabIndex = 13;
            this.ubModule14.Text = "[14] DO2";
            this.ubModule14.UseMnemonic = false;
            // 
            // ubModule15
            // 
            this.ubModule15.Alignment = StringAlignment.Near;
            this.ubModule15.ForeColorBlinked = Color.Empty;
            this.ubModule15.Location = new Point(172, 77);
            this.ubModule15.Margin = new Padding(0, 0, 0, 1);
            this.ubModule15.MarkerWidth = 16;
            this.ubModule15.Name = "ubModule15";
            this.ubModule15.Padding = new Padding(4, 4, 0, 4);
            this.ubModule15.Size = new Size(85, 18);
            this.ubModule15.TabIndex = 14;
            this.ubModule15.Text = "[15] DO2";
            this.ubModule15.UseMnemonic = false;
            // 
            // userShape2
            // 
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.userShape2.BackColor = Color.FromArgb(216, 225, 238);
            this.userShape2.BorderCorner = 0;
            this.userShape2.CustomObject = null;
            this.userShape2.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape2.ForeColor = Color.FromArgb(14, 38, 62);
            this.userShape2.Location = new Point(269, 6);
            this.userShape2.Name = "userShape2";
            this.userShape2.Padding = new Padding(2, 2, 2, 3);
            this.userShape2.Shape = Presentation.UserShape.ShapeType.Label;
            this.userShape2.Size = new Size(90, 13);
            this.userShape2.TabIndex = 3;
            this.userShape2.Text = "Channel";
            this.userShape2.UseGraphicPath = true;
            // 
            // userShape1
            // 
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.userShape1.BackColor = Color.FromArgb(216, 225, 238);
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape1.ForeColor = Color.FromArgb(14, 38, 62);
            this.userShape1.Location = new Point(6, 6);
            this.userShape1.Name = "userShape1";
            this.userShape1.Padding = new Padding(2, 2, 2, 3);
            this.userShape1.Shape = Presentation.UserShape.ShapeType.Label;
            this.userShape1.Size = new Size(255, 13);
            this.userShape1.TabIndex = 0;
            this.userShape1.Text = "Module";
            this.userShape1.UseGraphicPath = true;
            // 
            // ubCancel
            // 
            this.ubCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ubCancel.Location = new Point(299, 143);
            this.ubCancel.Margin = new Padding(3, 5, 3, 3);
            this.ubCancel.Name = "ubCancel";
            this.ubCancel.Size = new Size(60, 23);
            this.ubCancel.TabIndex = 6;
            this.ubCancel.Text = "Cancel";
            this.ubCancel.UseMnemonic = false;
            this.ubCancel.Click += new EventHandler(this.UbCancel_Click);
            // 
            // ubApply
            // 
            this.ubApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ubApply.Location = new Point(233, 143);
            this.ubApply.Name = "ubApply";
            this.ubApply.Size = new Size(60, 23);
            this.ubApply.TabIndex = 5;
            this.ubApply.Text = "Apply";
            this.ubApply.UseMnemonic = false;
            this.ubApply.Click += new EventHandler(this.UbApply_Click);
            // 
            // flpChannels
            // 
            this.flpChannels.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.flpChannels.Controls.Add(this.ubChannel01);
            this.flpChannels.Controls.Add(this.ubChannel02);
            this.flpChannels.Controls.Add(this.ubChannel03);
            this.flpChannels.Controls.Add(this.ubChannel04);
            this.flpChannels.Controls.Add(this.ubChannel05);
            this.flpChannels.Controls.Add(this.ubChannel06);
            this.flpChannels.Controls.Add(this.ubChannel07);
            this.flpChannels.Controls.Add(this.ubChannel08);
            this.flpChannels.Controls.Add(this.ubChannel09);
            this.flpChannels.Controls.Add(this.ubChannel10);
            this.flpChannels.Controls.Add(this.ubChannel11);
            this.flpChannels.Controls.Add(this.ubChannel12);
            this.flpChannels.FlowDirection = FlowDirection.TopDown;
            this.flpChannels.Location = new Point(267, 23);
            this.flpChannels.Margin = new Padding(0);
            this.flpChannels.Name = "flpChannels";
            this.flpChannels.Padding = new Padding(2, 1, 2, 1);
            this.flpChannels.Size = new Size(94, 116);
            this.flpChannels.TabIndex = 4;
            // 
            // ubChannel01
            // 
            this.ubChannel01.Alignment = StringAlignment.Near;
            this.ubChannel01.ForeColorBlinked = Color.Empty;
            this.ubChannel01.Location = new Point(2, 1);
            this.ubChannel01.Margin = new Padding(0, 0, 0, 1);
            this.ubChannel01.MarkerWidth = 16;
            this.ubChannel01.Name = "ubChannel01";
            this.ubChannel01.Padding = new Padding(4, 4, 0, 4);
            this.ubChannel01.Size = new Size(45, 18);
            this.ubChannel01.TabIndex = 0;
            this.ubChannel01.Text = "1";
            this.ubChannel01.UseMnemonic = false;
            // 
            // ubChannel02
            // 
            this.ubChannel02.Alignment = StringAlignment.Near;
            this.ubChannel02.ForeColorBlinked = Color.Empty;
            this.ubChannel02.Location = new Point(2, 20);
            this.ubChannel02.Margin = new Padding(0, 0, 0, 1);
            this.ubChannel02.MarkerWidth = 16;
            this.ubChannel02.Name = "ubChannel02";
            this.ubChannel02.Padding = new Padding(4, 4, 0, 4);
            this.ubChannel02.Size = new Size(45, 18);
            this.ubChannel02.TabIndex = 1;
            this.ubChannel02.Text = "2";
            this.ubChannel02.UseMnemonic = false;
            // 
            // ubChannel03
            // 
            this.ubChannel03.Alignment = StringAlignment.Near;
            this.ubChannel03.ForeColorBlinked = Color.Empty;
            this.ubChannel03.Location = new Point(2, 39);
            this.ubChannel03.Margin = new Padding(0, 0, 0, 1);
            this.ubChannel03.MarkerWidth = 16;
            this.ubChannel03.Name = "ubChannel03";
            this.ubChannel03.Padding = new Padding(4, 4, 0, 4);
            this.ubChannel03.Size = new Size(45, 18);
            this.ubChannel03.TabIndex = 2;
            this.ubChannel03.Text = "3";
            this.ubChannel03.UseMnemonic = false;
            // 
            // ubChannel04
            // 
            this.ubChannel04.Alignment = StringAlignment.Near;
            this.ubChannel04.ForeColorBlinked = Color.Empty;
            this.ubChannel04.Location = new Point(2, 58);
            this.ubChannel04.Margin = new Padding(0, 0, 0, 1);
            this.ubChannel04.MarkerWidth = 16;
            this.ubChannel04.Name = "ubChannel04";
            this.ubChannel04.Padding = new Padding(4, 4, 0, 4);
            this.ubChannel04.Size = new Size(45, 18);
            this.ubChannel04.TabIndex = 3;
            this.ubChannel04.Text = "4";
            this.ubChannel04.UseMnemonic = false;
            // 
            // ubChannel05
            // 
            this.ubChannel05.Alignment = StringAlignment.Near;
            this.ubChannel05.ForeColorBlinked = Color.Empty;
            this.ubChannel05.Location = new Point(2, 77);
            this.ubChannel05.Margin = new Padding(0, 0, 0, 1);
            this.ubChannel05.MarkerWidth = 16;
            this.ubChannel05.Name = "ubChannel05";
            this.ubChannel05.Padding = new Padding(4, 4, 0, 4);
            this.ubChannel05.Size = new Size(45, 18);
            this.ubChannel05.TabIndex = 4;
            this.ubChannel05.Text = "5";
            this.ubChannel05.UseMnemonic = false;
            // 
            // ubChannel06
            // 
            this.ubChannel06.Alignment = StringAlignment.Near;
            this.ubChannel06.ForeColorBlinked = Color.Empty;
            this.ubChannel06.Location = new Point(2, 96);
            this.ubChannel06.Margin = new Padding(0, 0, 0, 1);
            this.ubChannel06.MarkerWidth = 16;
            this.ubChannel06.Name = "ubChannel06";
            this.ubChannel06.Padding = new Padding(4, 4, 0, 4);
            this.ubChannel06.Size = new Size(45, 18);
            this.ubChannel06.TabIndex = 5;
            this.ubChannel06.Text = "6";
            this.ubChannel06.UseMnemonic = false;
            // 
            // ubChannel07
            // 
            this.ubChannel07.Alignment = StringAlignment.Near;
            this.ubChannel07.ForeColorBlinked = Color.Empty;
            this.ubChannel07.Location = new Point(47, 1);
            this.ubChannel07.Margin = new Padding(0, 0, 0, 1);
            this.ubChannel07.MarkerWidth = 16;
            this.ubChannel07.Name = "ubChannel07";
            this.ubChannel07.Padding = new Padding(4, 4, 0, 4);
            this.ubChannel07.Size = new Size(45, 18);
            this.ubChannel07.TabIndex = 6;
            this.ubChannel07.Text = "7";
            this.ubChannel07.UseMnemonic = false;
            // 
            // ubChannel08
            // 
            this.ubChannel08.Alignment = StringAlignment.Near;
            this.ubChannel08.ForeColorBlinked = Color.Empty;
            this.ubChannel08.Location = new Point(47, 20);
            this.ubChannel08.Margin = new Padding(0, 0, 0, 1);
            this.ubChannel08.MarkerWidth = 16;
            this.ubChannel08.Name = "ubChannel08";
            this.ubChannel08.Padding = new Padding(4, 4, 0, 4);
            this.ubChannel08.Size = new Size(45, 18);
            this.ubChannel08.TabIndex = 7;
            this.ubChannel08.Text = "8";
            this.ubChannel08.UseMnemonic = false;
            // 
            // ubChannel09
            // 
            this.ubChannel09.Alignment = StringAlignment.Near;
            this.ubChannel09.ForeColorBlinked = Color.Empty;
            this.ubChannel09.Location = new Point(47, 39);
            this.ubChannel09.Margin = new Padding(0, 0, 0, 1);
            this.ubChannel09.MarkerWidth = 16;
            this.ubChannel09.Name = "ubChannel09";
            this.ubChannel09.Padding = new Padding(4, 4, 0, 4);
            this.ubChannel09.Size = new Size(45, 18);
            this.ubChannel09.TabIndex = 8;
            this.ubChannel09.Text = "9";
            this.ubChannel09.UseMnemonic = false;
            // 
            // ubChannel10
            // 
            this.ubChannel10.Alignment = StringAlignment.Near;
            this.ubChannel10.ForeColorBlinked = Color.Empty;
            this.ubChannel10.Location = new Point(47, 58);
            this.ubChannel10.Margin = new Padding(0, 0, 0, 1);
            this.ubChannel10.MarkerWidth = 16;
            this.ubChannel10.Name = "ubChannel10";
            this.ubChannel10.Padding = new Padding(4, 4, 0, 4);
            this.ubChannel10.Size = new Size(45, 18);
            this.ubChannel10.TabIndex = 9;
            this.ubChannel10.Text = "10";
            this.ubChannel10.UseMnemonic = false;
            // 
            // ubChannel11
            // 
            this.ubChannel11.Alignment = StringAlignment.Near;
            this.ubChannel11.ForeColorBlinked = Color.Empty;
            this.ubChannel11.Location = new Point(47, 77);
            this.ubChannel11.Margin = new Padding(0, 0, 0, 1);
            this.ubChannel11.MarkerWidth = 16;
            this.ubChannel11.Name = "ubChannel11";
            this.ubChannel11.Padding = new Padding(4, 4, 0, 4);
            this.ubChannel11.Size = new Size(45, 18);
            this.ubChannel11.TabIndex = 10;
            this.ubChannel11.Text = "11";
            this.ubChannel11.UseMnemonic = false;
            // 
            // ubChannel12
            // 
            this.ubChannel12.Alignment = StringAlignment.Near;
            this.ubChannel12.ForeColorBlinked = Color.Empty;
            this.ubChannel12.Location = new Point(47, 96);
            this.ubChannel12.Margin = new Padding(0, 0, 0, 1);
            this.ubChannel12.MarkerWidth = 16;
            this.ubChannel12.Name = "ubChannel12";
            this.ubChannel12.Padding = new Padding(4, 4, 0, 4);
            this.ubChannel12.Size = new Size(45, 18);
            this.ubChannel12.TabIndex = 11;
            this.ubChannel12.Text = "12";
            this.ubChannel12.UseMnemonic = false;
            // 
            // usTitle
            // 
            this.usTitle.AllowNarrowSetWidth = true;
            this.usTitle.BorderCorner = 0;
            this.usTitle.CustomObject = null;
            this.usTitle.Dock = DockStyle.Top;
            this.usTitle.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitle.ForeColor = SystemColors.Window;
            this.usTitle.Location = new Point(1, 1);
            this.usTitle.Name = "usTitle";
            this.usTitle.Shape = Presentation.UserShape.ShapeType.Label;
            this.usTitle.Size = new Size(366, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Notification DO";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupNotificationDO
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new Font("Segoe UI", 9F);
            this.ForeColor = Color.FromArgb(34, 41, 59);
            this.Name = "PopupNotificationDO";
            this.Padding = new Padding(1);
            this.Size = new Size(368, 190);
            this.panel1.ResumeLayout(false);
            this.flpModules.ResumeLayout(false);
            this.flpChannels.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
