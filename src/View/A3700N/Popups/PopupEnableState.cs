/*
 * Presents a popup with Enable and Disable buttons for an EnableState choice. Each button holds
 * its EnableState in Tag. A click stores that value in Value and raises Closing with reason
 * ItemClicked. WorkOnOpening, which the caller runs after setting Value and optionally Title,
 * relabels the header and focuses the matching button.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Presentation;
namespace LanvoNix.View.A3700N.Popups
{
    /// <summary>
    /// Enable State
    /// </summary>
    [ToolboxItem(false)]
    public partial class PopupEnableState : UserControl, IMenuControl, IMenuData<EnableState>
    {
        #region Constructor
        /// <summary>
        ///  Constructor
        /// </summary>
        public PopupEnableState()
        {
            // This call creates the buttons; the Tag assignments must come after it or they would
            // hit null fields.
            InitializeComponent();

            //元データとして使えるようにTagへ設定しておく
            usDisabled.Tag = EnableState.Disable;
            usEnabled.Tag = EnableState.Enable;
        }
        #endregion

        #region Event : 各ボタン押下
        /// <summary>
        /// 各ボタン押下
        /// </summary>
        /// <param name="sender">イベント発行元</param>
        /// <param name="e">イベントパラメータ</param>
        private void ubDefault_Click(object sender, EventArgs e)
        {
            var button = sender as Control;
            if (button == null) return;

            // A missing Tag, or one that is not an EnableState, yields default(EnableState), the
            // zero value, rather than throwing.
            this.Value = (button.Tag as EnableState?).GetValueOrDefault();

            if (Closing != null)
            {
                var closingEvent = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                closingEvent.Cancel = false;
                Closing(this, closingEvent);
            }
        }
        #endregion

        #region Method : WorkOnOpening
        /// <summary>
        /// クリックされる前の処理
        /// </summary>
        public void WorkOnOpening()
        {
            // A null or empty Title keeps the designer text "Enable State".
            if (!string.IsNullOrEmpty(this.Title)) usTitle.Text = this.Title;

            // Matching uses the same GetValueOrDefault fallback as the click handler; if no
            // button's Tag equals Value, focus is left unchanged.
            Control control = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as EnableState?).GetValueOrDefault() == this.Value).FirstOrDefault();
            if (control != null) control.Select();
        }
        #endregion

        #region Custom Property

        /// <summary>
        /// IMenuControl.Source
        /// </summary>
        public object Source { get; set; }

        /// <summary>
        /// 対象となる有効/無効状態
        /// </summary>
        public EnableState Value { get; set; }

        /// <summary>
        /// Title String
        /// </summary>
        public string Title { get; set; }
        #endregion

        /// <summary>
        /// 連動するドロップダウンの終了時に発生するイベントハンドラ
        /// </summary>
        public event ToolStripDropDownClosingEventHandler Closing;
    }

}
