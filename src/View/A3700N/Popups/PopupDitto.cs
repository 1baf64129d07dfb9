using System;
using System.ComponentModel;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700N.Popups
{
    /// <summary>
    /// "Same as" popup
    /// </summary>
    [ToolboxItem(false)] // Don't display this component in the ToolBox list.
    public partial class PopupDitto : UserControl, IMenuControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PopupDitto()
        {
            InitializeComponent();
        }

        #region IMenuControl members

        /// <summary>
        /// IMenuControl.Source
        /// </summary>
        public object Source { get; set; }

        /// <summary>
        /// IMenuControl.Value
        /// </summary>
        public object Value { get; set; }
        #endregion

        /// <summary>
        /// 連動するドロップダウンの終了時に発生するイベントハンドラ
        /// </summary>
        public event ToolStripDropDownClosingEventHandler Closing;

        /// <summary>
        /// Title String
        /// </summary>
        public string ValueTitle { get; set; }

        /// <summary>
        /// Call this after setting ValueTitle and Value. It only refreshes the labels from them.
        /// </summary>
        public void WorkOnOpening()
        {
            // ValueTitle must not be null, because Regex.Replace throws on null input. Runs of
            // line breaks become one space, e.g. "AI\r\nRange" shows as "AI Range".
            usTitle.Text = System.Text.RegularExpressions.Regex.Replace(this.ValueTitle, @"[\r|\n]+", " ");
            // A null Value shows as "[ (null) ]", and 12 shows as "[ 12 ]".
            ubSetToSame.TextSub = string.Format("[ {0} ]", this.Value ?? "(null)");
        }

        /// <summary>
        /// "Set to Same" click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ubSetToSame_Click(object sender, EventArgs e)
        {
            // Nothing here copies Value anywhere. The click only reports ItemClicked through
            // Closing.
            if (this.Closing != null)
            {
                var closingEvent = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                closingEvent.Cancel = false;
                Closing(this, closingEvent);
            }
        }
    }
}
