using LanvoNix.Modbus;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace LanvoNix.View.Handler
{
    /// <summary>
    /// Rows of T read from each device and edited in a grid: the delegates say how a row is read,
    /// addressed, ordered, named and formatted; subclasses build the changes and the rows to write.
    /// </summary>
    public abstract class WatchableHelperBase<T>
        where T : class
    {
        public WatchableHelper.OnGetData<T> GetData { get; set; }

        public Func<T, string> GetAddress { get; set; }

        public Func<T, WatchableHelper.InnerOrder> GetOrder { get; set; }

        public Func<T, string> GetAlias { get; set; }

        public Func<T, ushort?> GetSubSection { get; set; }

        public WatchableHelper.OnTryFormat<T> TryFormat { get; set; }

        public WatchableDiffType DiffType { get; set; } = WatchableDiffType.Changed;

        public WatchableIgnoreType IgnoreType { get; set; } = WatchableIgnoreType.BrowsableAttribute;

        /// <summary>
        /// The changes between the device's rows and the edited rows of its address.
        /// </summary>
        public abstract List<XChangesCore> MakeChanges(ModbusTcpClient d, BindingList<T> configs);

        /// <summary>
        /// The device's rows with the edits written in, ready to be sent.
        /// </summary>
        public abstract List<T> MakeData(ModbusTcpClient d, BindingList<T> configs);
    }
}
