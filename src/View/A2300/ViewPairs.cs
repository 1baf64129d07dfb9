namespace LanvoNix.View.A2300
{
    // Small immutable tuples the A2300 screens build in their queries and lookup tables.

    /// <summary>A grid column, the property it shows and the properties changed with it.</summary>
    public sealed class GridColumnProperty<TColumn, TName, TAssociated>
    {
        public TColumn Column { get; }
        public TName PropName { get; }
        public TAssociated Associated { get; }
        public GridColumnProperty(TColumn column, TName propName, TAssociated associated) { Column = column; PropName = propName; Associated = associated; }
    }

    /// <summary>A setup and the address of the device it came from.</summary>
    public sealed class SetupAtAddress<TItem, TAddr>
    {
        public TItem Item { get; }
        public TAddr Addr { get; }
        public SetupAtAddress(TItem item, TAddr addr) { Item = item; Addr = addr; }
    }

    /// <summary>A setup, the device address and the subunit it belongs to.</summary>
    public sealed class SetupAtAddressSubunit<TItem, TAddr, TSubunit>
    {
        public TItem Item { get; }
        public TAddr Addr { get; }
        public TSubunit SubunitID { get; }
        public SetupAtAddressSubunit(TItem item, TAddr addr, TSubunit subunitID) { Item = item; Addr = addr; SubunitID = subunitID; }
    }

    /// <summary>A subunit view and the link control standing for it when collapsed.</summary>
    public sealed class ViewLink<TView, TCtrl>
    {
        public TView View { get; }
        public TCtrl Ctrl { get; }
        public ViewLink(TView view, TCtrl ctrl) { View = view; Ctrl = ctrl; }
    }

    /// <summary>A subunit view, its link and their place in the panels.</summary>
    public sealed class ControlLinkIndex<TControl, TLink, TIndex>
    {
        public TControl Control { get; }
        public TLink Link { get; }
        public TIndex Index { get; }
        public ControlLinkIndex(TControl control, TLink link, TIndex index) { Control = control; Link = link; Index = index; }
    }

    /// <summary>A grid row and whether it is to be shown.</summary>
    public sealed class RowVisibility<TRow, TVisible>
    {
        public TRow Row { get; }
        public TVisible Visible { get; }
        public RowVisibility(TRow row, TVisible visible) { Row = row; Visible = visible; }
    }

    /// <summary>A combo box item bound by DisplayMember "Display" and ValueMember "Value".</summary>
    public sealed class DisplayValue<TDisplay, TValue>
    {
        public TDisplay Display { get; }
        public TValue Value { get; }
        public DisplayValue(TDisplay display, TValue value) { Display = display; Value = value; }
    }
}
