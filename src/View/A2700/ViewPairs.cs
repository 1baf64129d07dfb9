namespace LanvoNix.View.A2700
{
    // Small immutable pairs the A2700 screens build in their queries and binding tables.

    /// <summary>A view and the unit index it shows.</summary>
    public sealed class ViewIndex<TView, TIndex>
    {
        public TView View { get; }
        public TIndex Index { get; }
        public ViewIndex(TView view, TIndex index) { View = view; Index = index; }
    }

    /// <summary>A view, its unit index and its place among the panel's children.</summary>
    public sealed class ViewIndexOrder<TView, TIndex, TOrder>
    {
        public TView View { get; }
        public TIndex Index { get; }
        public TOrder Order { get; }
        public ViewIndexOrder(TView view, TIndex index, TOrder order) { View = view; Index = index; Order = order; }
    }

    /// <summary>A combo box item bound by DisplayMember "Display" and ValueMember "Value".</summary>
    public sealed class DisplayValue<TDisplay, TValue>
    {
        public TDisplay Display { get; }
        public TValue Value { get; }
        public DisplayValue(TDisplay display, TValue value) { Display = display; Value = value; }
    }

    /// <summary>A value and the name shown for it.</summary>
    public sealed class NamedValue<TValue, TName>
    {
        public TValue Value { get; }
        public TName Name { get; }
        public NamedValue(TValue value, TName name) { Value = value; Name = name; }
    }

    /// <summary>A grid row and whether it is to be shown.</summary>
    public sealed class RowVisibility<TRow, TVisible>
    {
        public TRow Row { get; }
        public TVisible Visible { get; }
        public RowVisibility(TRow row, TVisible visible) { Row = row; Visible = visible; }
    }

    /// <summary>An index, the control that shows it and the field bound to it.</summary>
    public sealed class KeyTitleField<TKey, TTitle, TField>
    {
        public TKey Key { get; }
        public TTitle Title { get; }
        public TField XObject { get; }
        public KeyTitleField(TKey key, TTitle title, TField field) { Key = key; Title = title; XObject = field; }
    }
}

namespace LanvoNix.View.A2700.Summary
{
    /// <summary>A title control and the field it is bound to.</summary>
    public sealed class Binding<TTitle, TTarget>
    {
        public TTitle Title { get; }
        public TTarget Target { get; }
        public Binding(TTitle title, TTarget target) { Title = title; Target = target; }
    }

    /// <summary>The function, count and occurrence controls of one row and its field.</summary>
    public sealed class Binding<TFunc, TCount, TOccur, TTarget>
    {
        public TFunc Func { get; }
        public TCount Count { get; }
        public TOccur Occur { get; }
        public TTarget Target { get; }
        public Binding(TFunc func, TCount count, TOccur occur, TTarget target) { Func = func; Count = count; Occur = occur; Target = target; }
    }
}

namespace LanvoNix.View.A2700.Summary
{
    /// <summary>The function and occurrence controls of one row and its field.</summary>
    public sealed class Binding<TFunc, TOccur, TTarget>
    {
        public TFunc Func { get; }
        public TOccur Occur { get; }
        public TTarget Target { get; }
        public Binding(TFunc func, TOccur occur, TTarget target) { Func = func; Occur = occur; Target = target; }
    }
}

namespace LanvoNix.View.A2700
{
    /// <summary>A subview's watch and the units its edits are for.</summary>
    public sealed class BiVal<TWatch, TList>
    {
        public TWatch ViewSource { get; }
        public TList ListSubunitID { get; }
        public BiVal(TWatch viewSource, TList listSubunitID) { ViewSource = viewSource; ListSubunitID = listSubunitID; }
    }
}
