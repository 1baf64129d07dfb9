using System.Collections.Generic;

namespace LanvoNix.View.A3500E
{
    // Small immutable pairs the A3500E screens build in their queries.

    /// <summary>A value and the name shown for it (event source filter).</summary>
    public sealed class NamedValue<TValue, TName>
    {
        public TValue Value { get; }
        public TName Name { get; }
        public NamedValue(TValue value, TName name) { Value = value; Name = name; }
    }

    /// <summary>A grid row and the place it is sorted to.</summary>
    public sealed class RowOrder<TRow, TIndex>
    {
        public TRow Row { get; }
        public TIndex Index { get; }
        public RowOrder(TRow row, TIndex index) { Row = row; Index = index; }
    }

    /// <summary>A module panel, its show/hide check box and the child index both take.</summary>
    public sealed class ControlLinkIndex<TControl, TLink, TIndex>
    {
        public TControl Control { get; }
        public TLink Link { get; }
        public TIndex Index { get; }
        public ControlLinkIndex(TControl control, TLink link, TIndex index) { Control = control; Link = link; Index = index; }
    }

    /// <summary>A module ID and type; equal when both are, so Distinct keeps one per pair.</summary>
    public sealed class ModuleIdType<TModuleID, TModuleType>
    {
        public TModuleID ModuleID { get; }
        public TModuleType ModuleType { get; }
        public ModuleIdType(TModuleID moduleID, TModuleType moduleType) { ModuleID = moduleID; ModuleType = moduleType; }

        public override bool Equals(object obj) => obj is ModuleIdType<TModuleID, TModuleType> o
            && EqualityComparer<TModuleID>.Default.Equals(ModuleID, o.ModuleID)
            && EqualityComparer<TModuleType>.Default.Equals(ModuleType, o.ModuleType);
        public override int GetHashCode() => EqualityComparer<TModuleID>.Default.GetHashCode(ModuleID) * 31 + EqualityComparer<TModuleType>.Default.GetHashCode(ModuleType);
    }
}
