/*
 * Lets the user pick one CustomEventSourceType from five buttons. The constructor tags each button
 * with its value, and a click runs UbDefault_Click, which stores that tag in Value and raises
 * Closing. WorkOnOpening hands panel1 to SelectButtonAllowed when the menu opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500.Custom;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Popups {
    [ToolboxItem(false)]
    public partial class PopupCustomEventSourceType : UserControl, IMenuControl, IMenuDataAllowed<CustomEventSourceType>, IMenuData<CustomEventSourceType> {

        public object Source { get; set; }

        public CustomEventSourceType Value { get; set; }

        public CustomEventSourceType DefaultValue { get => CustomEventSourceType.Etc; }

        /// <summary>Allowed Values</summary>
        public List<CustomEventSourceType> Allowed { get; set; }

        /// <summary>Closing: 메뉴가 열렸을 때, 취소할지 확인</summary>
        public event ToolStripDropDownClosingEventHandler Closing;

        public PopupCustomEventSourceType() {
            InitializeComponent();

            // These are set after InitializeComponent creates the buttons, and the click handler
            // reads them back. The "Etc" button carries Etc, which is also DefaultValue.
            usCustom.Tag = CustomEventSourceType.Etc;
            usVoltage.Tag = CustomEventSourceType.Voltage;
            usCurrent.Tag = CustomEventSourceType.Current;
            usPower.Tag = CustomEventSourceType.Power;
            usLeakage.Tag = CustomEventSourceType.Leakage;
        }

        private void UbDefault_Click(object sender, EventArgs e) {
            Control src = sender as Control;
            if (src == null) return;

            // A null Tag, or one of another type, gives null here, so Value falls back to Etc.
            CustomEventSourceType? source = src.Tag as CustomEventSourceType?;
            this.Value = source ?? this.DefaultValue;
            this.Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        public void WorkOnOpening() => this.SelectButtonAllowed<CustomEventSourceType, Panel>(panel1);
    }
}
