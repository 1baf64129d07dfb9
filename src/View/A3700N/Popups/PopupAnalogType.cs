/*
 * Presents a two-button popup for choosing the analog input range. Each button carries its
 * AnalogType in Tag. A click copies that value into Value and raises Closing with reason
 * ItemClicked. WorkOnOpening, called once Value is set, focuses the button that matches the
 * current Value.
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
    /// Analog Type
    /// </summary>
    [ToolboxItem(false)]
    public partial class PopupAnalogType : UserControl, IMenuControl, IMenuData<AnalogType>
    {
        #region Constructor
        /// <summary>
        ///  Constructor
        /// </summary>
        public PopupAnalogType()
        {
            // The buttons exist only after this call, so the Tag assignments below must come after
            // it.
            InitializeComponent();

            //元データとして使えるようにTagへ設定しておく
            usAnalogInputRange4_20.Tag = AnalogType._4_20;
            usAnalogInputRange0_20.Tag = AnalogType._0_20;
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

            // A button with no AnalogType Tag falls back to _0_20, the same fallback WorkOnOpening
            // uses, so both sides compare alike; for example, clicking "4 ~ 20" stores _4_20.
            this.Value = (button.Tag as AnalogType?) ?? AnalogType._0_20;

            if (Closing != null)
            {
                var closingEvent = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                closingEvent.Cancel = false;
                // Value is already updated when subscribers run, so a handler can read the choice
                // from the sender; with no subscriber the click only changes Value.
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
            // Only UserButton children of panel1 are searched, so the title shape is never
            // matched; if no Tag equals Value, nothing is selected.
            Control control = panel1.Controls.OfType<UserButton>().Where(f => ((f.Tag as AnalogType?) ?? AnalogType._0_20) == this.Value).FirstOrDefault();
            if (control != null) control.Select();
        }
        #endregion

        #region Custom Property

        /// <summary>
        /// IMenuControl.Source
        /// </summary>
        public object Source { get; set; }

        /// <summary>
        /// 対象となるアナログタイプ
        /// </summary>
        public AnalogType Value { get; set; }
        #endregion

        /// <summary>
        /// 連動するドロップダウンの終了時に発生するイベントハンドラ
        /// </summary>
        public event ToolStripDropDownClosingEventHandler Closing;
    }

}
