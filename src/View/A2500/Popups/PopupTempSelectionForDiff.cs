/*
 * Lets the user pick a ModuleTempSelection from eight buttons: TEMP, six sensors and Max/Min.
 * Clicks follow the same path as the other popups: the button's Tag goes into Value and Closing is
 * raised. WorkOnOpening also rebuilds the view on each opening from IsMax, Value and ValueExcept,
 * so the host sets those properties before calling it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Popups
{
    [ToolboxItem(false)]
    public partial class PopupTempSelectionForDiff : UserControl, IMenuControl, IMenuData<ModuleTempSelection>
    {
        public PopupTempSelectionForDiff()
        {
            InitializeComponent();

            // 버튼에 Tag 값을 지정
            this.usTemp.Tag = ModuleTempSelection.Temp;
            this.usTsen1.Tag = ModuleTempSelection.Tsen1;
            this.usTsen2.Tag = ModuleTempSelection.Tsen2;
            this.usTsen3.Tag = ModuleTempSelection.Tsen3;
            this.usTsen4.Tag = ModuleTempSelection.Tsen4;
            this.usTsen5.Tag = ModuleTempSelection.Tsen5;
            this.usTsen6.Tag = ModuleTempSelection.Tsen6;
            this.usMaxMin.Tag = ModuleTempSelection.MaxMin;
        }


        #region IMenuControl

        public object Source { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;

        private void UbDefault_Click(object sender, EventArgs e)
        {
            if (!(sender is Control ctl)) return;
            Value = ctl.Tag is ModuleTempSelection item ? item : DefaultValue;
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) {Cancel = false});
        }
        #endregion

        #region IMenuData

        public ModuleTempSelection Value { get; set; }
        public ModuleTempSelection DefaultValue => ModuleTempSelection.Tsen1;

        #endregion

        public void WorkOnOpening()
        {
            // The Max/Min label is rebuilt on every opening, because IsMax can change between
            // uses.
            this.usMaxMin.Text = ModuleTempSelection.MaxMin.ToDisplayString(IsMax);


            // 팝업 재사용시 남아있는 상태 초기화
            var allChild = this.panel1.Controls.OfType<UserButton>().ToList();
            foreach (var child in allChild)
            {
                // tag is ModuleTempSelection 이다.
                if (child.Tag is ModuleTempSelection tag && Value == tag)
                    child.Select();
                // Enabled is recomputed for every button on each opening. A button is disabled
                // only when its Tag is a ModuleTempSelection, ValueExcept is non-null and the list
                // contains that value. For example, ValueExcept = {Tsen1} disables only Sensor.1,
                // and a null list enables all buttons.
                child.Enabled = !(child.Tag is ModuleTempSelection item && ValueExcept != null) || !ValueExcept.Contains(item);
            }


        }

        /// <summary>
        /// Selections whose buttons are disabled; null excludes none.
        /// </summary>
        public List<ModuleTempSelection> ValueExcept { get; set; }


        /// <summary>
        /// Read only in WorkOnOpening to build the Max/Min button text.
        /// </summary>
        public bool IsMax { get; set; }
    }
}
