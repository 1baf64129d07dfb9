/*
 * Single-action popup that shows ValueTitle as its heading and Value inside its one button.
 * Clicking the button only raises Closing and leaves Value unchanged.
 */
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Popups {
    [ToolboxItem(false)]
    public partial class PopupDitto : UserControl, IMenuControl {
        public object Source { get; set; }

        public object Value { get; set; }

        /// <summary>ValueTitle: Popup 메뉴 Title에 표시될 내용</summary>
        public string ValueTitle { get; set; }

        /// <summary>Closing: 메뉴가 열렸을 때, 취소할지 확인</summary>
        public event ToolStripDropDownClosingEventHandler Closing;

        public PopupDitto() {
            InitializeComponent();
        }

        public void WorkOnOpening() {
            // ValueTitle must be set first, because Regex.Replace throws on null. Each run of CR,
            // LF or '|' characters becomes one space, so "Rated\r\nCurrent" reads "Rated Current".
            usTitle.Text = Regex.Replace(ValueTitle, @"[\r|\n]+", " ");
            // A Value of 230 shows as "[ 230 ]", and null shows as "[ (null) ]".
            ubSetToSame.TextSub = string.Format("[ {0} ]", this.Value ?? "(null)");
        }

        private void UbSetToSame_Click(object sender, EventArgs e) {
            this.Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

    }
}
