/*
 * Contracts for objects that hand out Modbus read and write blocks. Generic forms add building a
 * result from the reads or filling write data from a value.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.Common {
    public interface IAddress {
        string IPAddress { get; set; }
    }
    /// <summary>
    /// GetBlocksRead and GetBlocksWrite share their signatures with IBizGetter and IBizSetter, so
    /// one public method can serve both interfaces.
    /// </summary>
    public interface IBizBackup {
        IEnumerable<IModbusBlock> GetBlocksRead();

        IEnumerable<IModbusBlock> GetBlocksWrite();

        IEnumerable<ModbusBlockRead> GetBlockBackup();
        IEnumerable<ModbusBlockWrite> GetBlockRestore();
    }

    /// <summary>
    /// It just requiresr base read action.
    /// </summary>
    public interface IBizGetter {
        IEnumerable<IModbusBlock> GetBlocksRead();
    }
    /// <summary>
    /// T is covariant, so an IBizGetter&lt;Derived&gt; can stand where an IBizGetter&lt;Base&gt; is
    /// expected.
    /// </summary>
    public interface IBizGetter<out T> : IBizGetter {
        T MakeStuff();
    }

    /// <summary>
    /// It just requiresr base write action.
    /// </summary>
    public interface IBizSetter {
        IEnumerable<IModbusBlock> GetBlocksWrite();
    }
    /// <summary>
    /// An implementer must supply both FillData(T) and FillData(T, sections), plus
    /// GetBlocksWriteSmart.
    /// </summary>
    public interface IBizSetterSmart<in T> : IBizSetter<T>,IBizSetter {
        IEnumerable<IModbusBlock> GetBlocksWriteSmart();
        void FillData(T data,List<SectionType> sections);
    }
    public interface IBizSetter<in T> : IBizSetter {
        void FillData(T data);
    }

    /// <summary>
    /// This interface provides pair funcional methods.
    /// </summary>
    public interface IModbusBrick {
        IEnumerable<IModbusBlock> GetReadBlocks();
        IEnumerable<IModbusBlock> GetWriteBlocks();
    }

}
