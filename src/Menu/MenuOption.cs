using System;

namespace LanvoNix.Menu
{
    /// <summary>
    /// Layout and access flags of a menu entry. An entry with none of the role bits
    /// (AdministratorAbove) is shown at every level; one with role bits only to those roles.
    /// </summary>
    [Flags]
    public enum MenuOption
    {
        None = 0,
        /// <summary>The view gets the selected address only, not the checked list.</summary>
        SingleIPAddr = 0x01,
        /// <summary>The view keeps its own height in the content panel.</summary>
        FixedHeight = 0x02,
        /// <summary>The view can also open in a window of its own, at its own size.</summary>
        CanPopupFixed = 0x04,
        /// <summary>The view can also open in a window of its own that can be resized.</summary>
        CanPopupSizable = 0x08,

        Administrator = 0x10,
        Distributor = 0x20,
        Developer = 0x40,

        DistributorAbove = Distributor | Developer,
        AdministratorAbove = Administrator | Distributor | Developer,
    }
}
