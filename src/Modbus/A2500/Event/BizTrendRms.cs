/*
 * Selects one event trend log on the device and reads three RMS records from it, then turns them
 * into voltage and current lists. The constructor builds a fixed chain of register writes and
 * reads for a single log index and category. GetBlocksRead hands that chain out in an order that
 * matters: the selection writes come first, then three fetch-write/data-read pairs. MakeStuff only
 * looks at the Buffer of the three data reads, so it depends on those blocks having been run in
 * that order.
 */
using System.Collections.Generic;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.A3700N.Event;

namespace LanvoNix.Modbus.A2500.Event
{
    /// <summary>
    /// The index is fixed when the instance is built, so one instance always targets one log slot;
    /// to reach another slot, build a new instance.
    /// </summary>
    public sealed class BizTrendRms : IBizGetter<StuffTrendRms>
    {
        // write
        readonly ModbusBlockWrite _wSelectType;
        readonly ModbusBlockWrite _wSelectMode;
        readonly ModbusBlockWrite _wApplyIndex;

        // read
        readonly ModbusBlockRead _rFetchIndex;
        readonly ModbusBlockRead _rFetchEvent;
        readonly ModbusBlockRead _rTrendValid;
        readonly ModbusBlockWrite _wFetchRms0;
        readonly ModbusBlockWrite _wFetchRms1;
        readonly ModbusBlockWrite _wFetchRms2;
        readonly ModbusBlockRead _rDataRms0;
        readonly ModbusBlockRead _rDataRms1;
        readonly ModbusBlockRead _rDataRms2;

        // construction
        public BizTrendRms(ushort index, EventCategory type)
        {
            Index = index;

            // write
            const ushort REG_LOG_TYPE = 8301;
            const ushort REG_LOG_MODE = 8302;
            const ushort REG_INDEX = 8304;
            // read
            const ushort REG_FETCH_EVENT = 8311;

            const ushort REG_LOG_VALID = 8323;
            const ushort REG_BASE_LOG = 8401;

            //base select operation 
            _wSelectType = new ModbusBlockWrite(0, REG_LOG_TYPE, new ushort[] { (ushort)type });
            _wSelectMode = new ModbusBlockWrite(0, REG_LOG_MODE, new ushort[] { 0 });
            _wApplyIndex = new ModbusBlockWrite(0, REG_INDEX, new ushort[] { index });

            _rFetchIndex = new ModbusBlockRead(0, REG_INDEX, 1);
            _rFetchEvent = new ModbusBlockRead(0, REG_FETCH_EVENT, 1);
            _rTrendValid = new ModbusBlockRead(0, REG_LOG_VALID, 1);

            // The three writes put 0, 1 and 2 into the same register that the 175-register reads
            // start at. Each read therefore returns the record chosen by the write just before it
            // in GetBlocksRead.
            _wFetchRms0 = new ModbusBlockWrite(0, REG_BASE_LOG, new ushort[] { 0 });
            _wFetchRms1 = new ModbusBlockWrite(0, REG_BASE_LOG, new ushort[] { 1 });
            _wFetchRms2 = new ModbusBlockWrite(0, REG_BASE_LOG, new ushort[] { 2 });

            _rDataRms0 = new ModbusBlockRead(0, REG_BASE_LOG, 175);
            _rDataRms1 = new ModbusBlockRead(0, REG_BASE_LOG, 175);
            _rDataRms2 = new ModbusBlockRead(0, REG_BASE_LOG, 175);
        }

        public ushort Index { get; private set; }

        #region Implementation of IBizGetter<TStuff>

        /// <summary>
        /// Reordering these blocks breaks the pairing. If a data read ran before its fetch write,
        /// it would return whatever record the previous write selected.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _wSelectType;
            yield return _wSelectMode;
            yield return _wApplyIndex;
            yield return _rFetchIndex;
            yield return _rFetchEvent;
            yield return _rTrendValid;
            yield return _wFetchRms0;
            yield return _rDataRms0;
            yield return _wFetchRms1;
            yield return _rDataRms1;
            yield return _wFetchRms2;
            yield return _rDataRms2;
        }

        public StuffTrendRms MakeStuff()
        {
            var stuff = new StuffTrendRms() {FetchedIndex = Index};

            // voltages
            var v0 = ItemTrendRms.GetVoltageFrom(_rDataRms0.Buffer, 1);
            var v1 = ItemTrendRms.GetVoltageFrom(_rDataRms1.Buffer, 1);
            var v2 = ItemTrendRms.GetVoltageFrom(_rDataRms2.Buffer, 1);

            // currents
            var i0 = ItemTrendRms.GetCurrentFrom(_rDataRms0.Buffer, 76);
            var i1 = ItemTrendRms.GetCurrentFrom(_rDataRms1.Buffer, 76);
            var i2 = ItemTrendRms.GetCurrentFrom(_rDataRms2.Buffer, 76);

            // adjustment
            ItemTrendRms.AdjustToPossiblePair(v0, i0);
            ItemTrendRms.AdjustToPossiblePair(v1, i1);
            ItemTrendRms.AdjustToPossiblePair(v2, i2);

            // store data.
            stuff.VoltageRms = new List<ItemTrendRms> {v0, v1, v2};
            stuff.CurrentRms = new List<ItemTrendRms> {i0, i1, i2};

            return stuff;
        }

        #endregion
    }
}
