/*
 * Decorates another IModbus client and forwards every call to it unchanged, except
 * ReadWriteExpandedMultiblockRegisters. That method first rewrites each block according to the
 * device alias given at construction. For A3500E, page-0 blocks below address 44101 are passed to
 * AlterOffset(10000). Page-0 blocks from 44101 up to but not including 54101 throw
 * IndexOutOfRangeException. Other blocks are left as they are. A3700N and any other alias leave
 * every block untouched. IPAddress is available only when the inner client is a ModbusTcpClient.
 */
using LanvoNix.Modbus.A3700N;
using System;

namespace LanvoNix.Modbus.A3700N
{
    public class TamperedModbus : IModbus
    {
        // 뉴 방법 - 디바이스 주소를 변조
        AccuraType _alias;

        IModbus _client;
        public TamperedModbus(AccuraType alias, IModbus client)
        {
            _alias = alias;
            _client = client;
        }

        public string IPAddress
        {
            get
            {
                // Any other kind of inner client gives null.
                if (_client is ModbusTcpClient client)
                    return client.IpEndpoint.ToAddressString();
                return null;
            }
        }

        /// <summary>
        /// Worked cases for A3500E on page 0: address 2901 passes the first check and is offset by
        /// 10000, address 50000 throws, and address 60000 is untouched. Any block on another page
        /// is untouched.
        /// </summary>
        static void AlterMapPage(AccuraType alias, IModbusBlock blk)
        {
            switch (alias)
            {
                case AccuraType.A3500E:
                    {
                        if (blk.Address >= 54101 || blk.Address < 44101 || blk.Page != 0)
                            { /* it's okay */; }
                        else
                            throw new IndexOutOfRangeException();

                        if (blk.Address >= 54101 || blk.Page != 0)
                            {/* it's okay */;}
                        else
                            blk.AlterOffset(10000);
                    }
                    break;

                case AccuraType.A3700N:
                    // A3700N 은 변조를 사용하지 않는다. 예약. 
                    break;
            }
        }

        #region IModbus


        public DateTime LastWriteTime => _client.LastWriteTime;

        public void ReadHoldingRegisters(uint address, uint length, ushort[] buffer)
            => _client.ReadHoldingRegisters(address, length, buffer);

        public void WriteMultipleRegisters(uint address, uint length, ushort[] data)
            => _client.WriteMultipleRegisters(address, length, data);

        public void WriteSingleRegister(uint address, ushort value)
            => _client.WriteSingleRegister(address, value);

        public void ReadMultiblockRegisters(uint address, uint length, ushort[] buffer)
            => _client.ReadMultiblockRegisters(address, length, buffer);

        public void ReadMultiblockRegisters(ModbusMultiblockPair[] pairs, ushort[] buffer)
            => _client.ReadMultiblockRegisters(pairs, buffer);

        public void ReadMultiblockRegisters(params ModbusMultiblockPair2[] pairs)
            => _client.ReadMultiblockRegisters(pairs);

        public void ReadWriteExpandedMultiblockRegisters(IModbusBlock[] blocks)
        {
            // Blocks are changed in place before any are sent. If one throws, the earlier blocks
            // in the array stay altered and nothing is forwarded.
            foreach (var blk in blocks)
                AlterMapPage(_alias, blk);

            _client.ReadWriteExpandedMultiblockRegisters(blocks);
        }



        public void WriteExpandedMultipleRegisters(uint address, uint length, ushort[] data)
            => _client.WriteExpandedMultipleRegisters(address, length, data);

        public void ReadExpandedMultiblockRegisters(uint address, uint length, ushort[] buffer)
            => _client.ReadExpandedMultiblockRegisters(address, length, buffer);

        public void ReadExpandedMultiblockRegisters(ModbusMultiblockPair[] pairs, ushort[] buffer)
           => _client.ReadExpandedMultiblockRegisters(pairs, buffer);

        #endregion
    }
}
