using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.View.Common;
using Xunit;

namespace AccuraSetup.Tests.View
{
    /// <summary>
    /// A filter pop-up's list is sized after the pop-up is made; the pop-up must follow it. Its
    /// Select All box follows the items' checks.
    /// </summary>
    public class FilterPopupTests
    {
        // As the A3700 Measurement Events' Event Type filter: 320 wide, two columns of 20 items.
        [Fact]
        public void PopupHostTakesTheListSizeSetAfterItWasMade()
        {
            using (var menu = new ContextMenu<FilterCommand>())
            {
                menu.InnerControl.Width = 320;
                menu.InnerControl.InitializeControls(2, Enumerable.Range(1, 20).Select(f => "Event " + f).ToList());
                Assert.Equal(menu.Items[0].Bounds, menu.InnerControl.Bounds);
            }
        }

        // As a Power Quality chart's legend filter with one of three series shown: Select All
        // starts unchecked, and a click on it checks every series.
        [Fact]
        public void SelectAllChecksEveryItemAfterAPartialSelection()
        {
            using (var filter = new FilterCommand())
            {
                var items = new List<string> { "V1", "V2", "V3" };
                filter.InitializeControls(1, items, new List<string> { "V1" });
                var selectAll = (UserDropCheckbox)typeof(FilterCommand).GetField("cbSelectAll", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(filter);
                Assert.False(selectAll.Checked);
                typeof(UserDropCheckbox).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(selectAll, new object[] { EventArgs.Empty });
                filter.WorkOnClosing(ToolStripDropDownCloseReason.CloseCalled);
                Assert.Equal(items, filter.SelectedItems);
            }
        }
    }
}
