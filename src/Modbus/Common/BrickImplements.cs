/*
 * Turns a backup object's register blocks into one flat byte array, loads such an array back into
 * them, and links both steps to a Modbus client. Each block's Length counts 16-bit words, so a
 * block's slice of the array starts at twice the summed lengths of the blocks before it. Backup
 * reads from the device and then serializes the blocks. Restore fills the buffers and then writes
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace LanvoNix.Modbus.Common
{
    /// <summary>
    /// Holds one read block and one write block over the same page, address and size; each getter
    /// yields only its own block.
    /// </summary>
    public class ModbusBrickAddlReadWrite : IModbusBrick
    {
        public ModbusBlockRead BlockRead { get; set; }
        public ModbusBlockWrite BlockWrite { get; set; }

        public ModbusBrickAddlReadWrite(uint page, uint addr, uint size)
        {
            BlockRead = new ModbusBlockRead(page, addr, size);
            BlockWrite = new ModbusBlockWrite(page, addr, size);
        }
        public IEnumerable<IModbusBlock> GetReadBlocks()
        {
            yield return BlockRead;
        }

        public IEnumerable<IModbusBlock> GetWriteBlocks()
        {
            yield return BlockWrite;
        }
    }

    public static class IBizBackupEx
    {
        public static byte[] GetBytes(this IBizBackup it)
        {
            var bricks = it.GetBlockBackup();
            // Blocks are joined in the order GetBlockBackup returns them, each converted from its
            // first Length words.
            return bricks.SelectMany(f => IDeviceEx.ToByteArray(f.Buffer, 0, (int)f.Length)).ToArray();
        }

        public static void SetBytes(this IBizBackup it, byte[] data)
        {
            var bricks = it.GetBlockRestore();
            // WordOffset sums the lengths of all earlier blocks: for lengths 3 and 5, the second
            // block gets offset 3 and takes bytes 6 through 15.
            var list = bricks
                .Select((f, i) => new
                {
                    Brick = f,
                    WordOffset = bricks.Take(i).Sum(g => (int)g.Length),
                    WordLength = (int)f.Length,
                })
                .ToList();
            foreach (var i in list)
            {
                byte[] curr = data
                    .Skip(i.WordOffset * 2).Take(i.WordLength * 2)
                    .ToArray();
                IDeviceEx.SetByteArray(i.Brick.Buffer, 0, i.WordLength, curr);
            }
        }
        /// <summary>
        /// Slices data the same way as SetBytes, but loads the blocks from GetBlockBackup instead
        /// of GetBlockRestore.
        /// </summary>
        public static void SetBytesForDiff(this IBizBackup it, byte[] data)
        {
            var bricks = it.GetBlockBackup();
            var list = bricks
                .Select((f, i) => new
                {
                    Brick = f,
                    WordOffset = bricks.Take(i).Sum(g => (int)g.Length),
                    WordLength = (int)f.Length,
                })
                .ToList();
            foreach (var i in list)
            {
                byte[] curr = data
                    .Skip(i.WordOffset * 2).Take(i.WordLength * 2)
                    .ToArray();
                IDeviceEx.SetByteArray(i.Brick.Buffer, 0, i.WordLength, curr);
            }
        }

        /// <summary>
        /// A null client or getter returns an empty array and never reaches the device.
        /// </summary>
        public static byte[] Backup(this IModbus client, IBizBackup bizGetter)
        {
            if (client == null) return new byte[0];
            if (bizGetter == null) return new byte[0];
            client.ReadWriteExpandedMultiblockRegisters(bizGetter.GetBlocksRead().ToArray());
            return bizGetter.GetBytes();
        }
        public static void Restore(this IModbus client, IBizBackup bizSetter, byte[] data)
        {
            if (client == null) return;
            if (bizSetter == null) return;
            if (data == null) return;
            // The restore buffers are loaded from data before the write request is sent.
            bizSetter.SetBytes(data);
            client.ReadWriteExpandedMultiblockRegisters(bizSetter.GetBlocksWrite().ToArray());
        }

        /// <summary>
        /// Loads data into the backup blocks with the same word layout, then lets the object build
        /// its value from those blocks through MakeStuff.
        /// </summary>
        public static T MakeStuffFrom<T,TU>(this TU it, byte[] data) where TU : IBizBackup, IBizGetter<T>
        {
            var bricks = it.GetBlockBackup();
            var list = bricks
                .Select((f, i) => new
                {
                    Brick = f,
                    WordOffset = bricks.Take(i).Sum(g => (int)g.Length),
                    WordLength = (int)f.Length,
                })
                .ToList();
            foreach (var i in list)
            {
                byte[] curr = data
                    .Skip(i.WordOffset * 2).Take(i.WordLength * 2)
                    .ToArray();
                IDeviceEx.SetByteArray(i.Brick.Buffer, 0, i.WordLength, curr);
            }
            return it.MakeStuff();
        }
    }
}
