/*
 * Pop-up menu for choosing a ModuleGwFuncCode from four buttons labelled 0x01 to 0x04, each tagged
 * in the constructor. A click stores the tagged code in Value, accepting only Func01 to Func04,
 * and raises Closing. WorkOnOpening hands panel1 to SelectButton when the menu opens.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Popups {
    [ToolboxItem(false)]
    public partial class PopupGwFuncCode : UserControl, IMenuControl, IMenuData<ModuleGwFuncCode> {

        public object Source { get; set; }

        public ModuleGwFuncCode Value { get; set; }

        public ModuleGwFuncCode DefaultValue { get => ModuleGwFuncCode.Func03; }

        /// <summary>Closing: 메뉴가 열렸을 때, 취소할지 확인</summary>
        public event ToolStripDropDownClosingEventHandler Closing;

        public PopupGwFuncCode() {
            InitializeComponent();

            usFunc01.Tag = ModuleGwFuncCode.Func01;
            usFunc02.Tag = ModuleGwFuncCode.Func02;
            usFunc03.Tag = ModuleGwFuncCode.Func03;
            usFunc04.Tag = ModuleGwFuncCode.Func04;
        }

        private void UbDefault_Click(object sender, EventArgs e) {
            Control src = sender as Control;
            if (src == null) return;

            ModuleGwFuncCode? source = src.Tag as ModuleGwFuncCode?;
            // Only the four listed codes are copied. A null Tag, a Tag of another type or any
            // other ModuleGwFuncCode member falls to default and sets Func03.
            switch (source) {
                case ModuleGwFuncCode.Func01:
                case ModuleGwFuncCode.Func02:
                case ModuleGwFuncCode.Func03:
                case ModuleGwFuncCode.Func04:
                this.Value = source.Value;
                break;
            default:
                this.Value = this.DefaultValue;
                break;
            }
            // Raised after Value is set, so a Closing handler reads the new choice.
            this.Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        public void WorkOnOpening() => this.SelectButton<ModuleGwFuncCode, Panel>(panel1);

    }
}
