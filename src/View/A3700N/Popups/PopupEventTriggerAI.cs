/*
 * Presents a popup with Disable, Over and Under buttons for choosing an EventTriggerAI value. The
 * constructor stores each value in its button's Tag. A click copies the Tag into Value and raises
 * Closing with reason ItemClicked. WorkOnOpening, to be called after Value and Title are set,
 * replaces the header text and focuses the button whose Tag equals Value.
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
    /// Trigger設定
    /// </summary>
    [ToolboxItem(false)]
    public partial class PopupEventTriggerAI : UserControl, IMenuControl, IMenuData<EventTriggerAI>
    {
        #region Constructor
        /// <summary>
        ///  Constructor
        /// </summary>
        public PopupEventTriggerAI()
        {
            // Tags are assigned after this call because the buttons exist only once it has run.
            InitializeComponent();

            //元データとして使えるようにTagへ設定しておく
            usDisable.Tag = EventTriggerAI.Disable;
            usOver.Tag = EventTriggerAI.Over;
            usUnder.Tag = EventTriggerAI.Under;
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

            // This falls back to default(EventTriggerAI), the zero value, when Tag holds no
            // EventTriggerAI.
            this.Value = (button.Tag as EventTriggerAI?).GetValueOrDefault();

            if (Closing != null)
            {
                var closingEvent = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                closingEvent.Cancel = false;
                // When no handler is attached, the click only updates Value.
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
            // Leaving Title null or empty keeps the designer caption "Trigger".
            if (!string.IsNullOrEmpty(this.Title)) usTitle.Text = this.Title;

            // The fallback is the same as in the click handler, so the comparison stays
            // consistent; the first matching button is selected, or none if Value matches no Tag.
            Control control = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as EventTriggerAI?).GetValueOrDefault() == this.Value).FirstOrDefault();
            if (control != null) control.Select();
        }
        #endregion

        #region Custom Property

        /// <summary>
        /// IMenuControl.Source
        /// </summary>
        public object Source { get; set; }

        /// <summary>
        /// 対象となる Trigger
        /// </summary>
        public EventTriggerAI Value { get; set; }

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
