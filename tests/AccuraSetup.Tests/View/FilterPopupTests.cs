using System.Linq;
using LanvoNix.Presentation;
using LanvoNix.View.Common;
using Xunit;

namespace AccuraSetup.Tests.View
{
    /// <summary>
    /// A filter pop-up's list is sized after the pop-up is made; the pop-up must follow it.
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
    }
}
