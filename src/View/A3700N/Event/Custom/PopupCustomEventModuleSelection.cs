/*
 * A popup panel that lets the user pick one custom event module from a grid of buttons.
 * WorkOnOpening rebuilds the panel each time: it disposes the old buttons, makes one button per
 * entry of ListWhole, and disables entries whose Type is not in Allowed. It adds a marked extra
 * button when Value is not in the list, then resizes the control to fit the buttons. Clicking an
 * enabled button stores its module in Value and raises Closing. UpdateModules swaps the list and
 * rebuilds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A3700N.Event.Custom
{
    using Modbus.A3700N.Event;
    using Popups;
    using Presentation;

    [System.ComponentModel.ToolboxItem(false)]
    public class PopupCustomEventModuleSelection : UserControl, IMenuControl, IMenuData<StuffCustomModule>
    {
        /// <summary>
        /// Width as set by the designer; WorkOnOpening resets to it before laying out, so a width
        /// grown on an earlier opening does not carry over.
        /// </summary>
        readonly int _widthOrigin;

        #region Properties

        public object Source { get; set; }

        public StuffCustomModule Value { get; set; }

        public List<StuffCustomModule> ListWhole { get; set; }

        public List<CustomEventModuleType> Allowed { get; set; }

        #region Private Controls Properties
        #endregion

        #endregion

        public PopupCustomEventModuleSelection()
        {
            InitializeComponent();

            _widthOrigin = Width;
        }

        #region Events
#pragma warning disable 0067, 0108, 1591
        /// <summary>
        /// Hides the inherited Closing; raised only from ubControl_Click, with reason ItemClicked
        /// and Cancel false, after Value has been set.
        /// </summary>
        public new event ToolStripDropDownClosingEventHandler Closing;
#pragma warning restore 0067, 0108, 1591
        #endregion

        private void ubControl_Click(object sender, EventArgs e)
        {
            // Clicks from a control without a StuffCustomModule Tag are ignored.
            if (!(sender is Control ctrl)) return;
            if (!(ctrl.Tag is StuffCustomModule stuff)) return;

            Value = stuff;
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        #region Workers

        public void WorkOnOpening()
        {
            // Button width: 72 normally, 128 when the list has two or fewer modules.
            var widthGrow = 72;
            var font = new System.Drawing.Font(Font.FontFamily, 8f);

            var main = new StuffCustomModule();
            var list = ListWhole?.ToList() ?? new List<StuffCustomModule>();
            var tempLast = list?.LastOrDefault();
            if (list.Count <= 2) widthGrow = 128;

            // Reads Value.ID for each listed module. A row break follows any entry that Equals a
            // freshly constructed module, and also follows the last entry, so an invalid-module
            // button starts its own row.
            var flist = list.Select(f => (Selected: f.ID == Value.ID,
                                                                     FlowBreak: f.Equals(main) || f.Equals(tempLast),
                                                                     Ctrl: (Control)CreateControl(f, widthGrow))).ToList();

            // Contains compares with Equals, so a current Value missing from the list still gets
            // shown, preselected.
            if (!list.Contains(Value))
            {
                var ctrlInvalid = CreateInvalidControl(Value);
                flist.Add((true, false, ctrlInvalid));
            }

            bool selected = false;

            #region Blank
            // The children are copied before Clear so that disposing them does not touch the
            // collection being cleared.
            var oldControls = pMain.Controls.Cast<Control>().ToList();
            pMain.Controls.Clear();
            foreach (var old in oldControls) old.Dispose();
            Width = _widthOrigin;

            foreach (var item in flist)
            {
                pMain.Controls.Add(item.Ctrl);
                if (item.FlowBreak) pMain.SetFlowBreak(item.Ctrl, true);
                // Focus goes only to a selected button that is enabled; failing that, the title
                // takes focus.
                if (item.Selected && item.Ctrl.Enabled) { item.Ctrl.Select(); selected = true; }
            }
            if (!selected) usTitle.Select();
            #endregion

            // These offsets are the space around pMain (title, border). With the designer sizes
            // they are 2 wide and 17 high. A single button whose Bottom is 29 with margin 2 gives
            // Height 17 + 31 + 4 = 52.
            var widthOffset = Width - pMain.Width;
            var heightOffset = Height - pMain.Height;
            Height = heightOffset + flist.Select(f => f.Ctrl.Bottom + f.Ctrl.Margin.Bottom).DefaultIfEmpty(pMain.Padding.Top).Max() + pMain.Padding.Bottom;
            Width = widthOffset + flist.Select(f => f.Ctrl.Right + f.Ctrl.Margin.Right).DefaultIfEmpty(pMain.Padding.Left).Max() + pMain.Padding.Right;

            //upgate controls
            UserButton CreateControl(StuffCustomModule stuff, int w)
            {
                if (stuff == null) return null;

                // A null or empty Allowed list allows every module type.
                var isAllowed = Allowed == null || !Allowed.Any() || Allowed.Contains(stuff.Type);
                // The name pads the ID to three digits, e.g. ID 7 gives usModule007.
                var btn = new UserButton()
                {
                    BackColor = isAllowed ? System.Drawing.SystemColors.ButtonFace : System.Drawing.Color.Empty,
                    BorderColor = System.Drawing.SystemColors.ButtonFace,
                    Enabled = isAllowed,
                    Font = font,
                    Margin = new Padding(2),
                    Name = string.Format("usModule{0:D3}", stuff.ID),
                    Size = new System.Drawing.Size(w, 23),
                    TabIndex = 33,
                    Tag = stuff,
                    Text = stuff.ToString(),
                    UseMnemonic = false,
                };
                btn.Click += ubControl_Click;

                return btn;
            }

            // Button for a Value absent from the list: fixed width 148, no Tag and no Click
            // handler, so clicking it leaves Value unchanged.
            UserButton CreateInvalidControl(StuffCustomModule stuff)
            {
                if (stuff == null) return null;

                return new UserButton()
                {
                    BackColor = System.Drawing.Color.Empty,
                    BorderColor = System.Drawing.Color.FromArgb(217, 217, 217),
                    Enabled = true,
                    Font = font,
                    ForeColor = System.Drawing.Color.FromArgb(140, 56, 54),
                    FontSub = font,
                    Margin = new Padding(2),
                    Name = string.Format("usModule{0:D3}", stuff.ID),
                    Size = new System.Drawing.Size(148, 23),
                    TabIndex = 33,
                    Text = string.Format("{0} (Invalid Module)", stuff),
                    ThemeBackColor = System.Drawing.Color.White,
                    UseMnemonic = false,
                };
            }
        }

        public void UpdateModules(List<StuffCustomModule> modules)
        {
            // A null list is taken as empty, and the panel is rebuilt at once.
            ListWhole = modules ?? new List<StuffCustomModule>();
            WorkOnOpening();
        }
        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private FlowLayoutPanel pMain;
        private UserShape usTitle;

        private void InitializeComponent()
        {
            this.pMain = new System.Windows.Forms.FlowLayoutPanel();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.SystemColors.Window;
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.Location = new System.Drawing.Point(1, 16);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(4);
            this.pMain.Size = new System.Drawing.Size(388, 251);
            this.pMain.TabIndex = 1;
            // 
            // usTitle
            // 
            this.usTitle.AllowNarrowSetWidth = true;
            this.usTitle.BorderCorner = 0;
            this.usTitle.CustomObject = null;
            this.usTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.ForeColor = System.Drawing.SystemColors.Window;
            this.usTitle.Location = new System.Drawing.Point(1, 1);
            this.usTitle.Name = "usTitle";
            this.usTitle.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitle.Size = new System.Drawing.Size(388, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Module Selection";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupCustomEventModuleSelection
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.Name = "PopupCustomEventModuleSelection";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(390, 268);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
