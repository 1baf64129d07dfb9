/*
 * Reads the user-map descriptors and moves a user file to and from the device through a register
 * window. Each transfer first requests access by writing 0x8000 at offset 199 and reading the
 * result at 200. It then releases access by writing 0xA5A5 at 199 inside a finally block, so an
 * exception during the transfer still releases it. File bytes travel in chunks of up to 240 bytes
 * through the data window at offset 208. After every chunk the state and error words at 206 and
 * 207 are read back. A Modbus CRC-16 over the file bytes, byte-swapped when isLittle is set,
 * checks the content. All addresses are written as offset + 40001.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using LanvoNix.Modbus.A2700.Main.UserMap;
using LanvoNix.Modbus.A2750LM.Event;

namespace LanvoNix.Modbus.A2700
{
    public sealed class A2700UserMap : A2700Core
    {
        #region Construct
        public A2700UserMap(IModbus iModbus) 
            => _client = iModbus;

        public static implicit operator A2700UserMap(ModbusTcpClient device)
        {
            if (device == null) return null;
            return new A2700UserMap(device);
        }
        #endregion Construct

        public StuffMainUserMapInfo GetMainUserMapInfo()
        {
            // Two 6-word blocks at offsets 329 and 339 are fetched together in one exchange; the
            // first fills the register fields and the second the coil fields in the same order.
            ModbusBlockRead block2830 = new ModbusBlockRead(0xFFFF, 329 + 40001, 6);
            ModbusBlockRead block2840 = new ModbusBlockRead(0xFFFF, 339 + 40001, 6);

            this._client.ReadWriteExpandedMultiblockRegisters(block2830, block2840);

            return new StuffMainUserMapInfo
            {
                MapRegisterValidity = block2830.Buffer[0],
                MapRegisterCount = block2830.Buffer[1],
                MapRegisterVersion = block2830.Buffer[2],
                MapRegisterPage = block2830.Buffer[3],
                MapRegisterLength = block2830.Buffer[4],
                MapRegisterAddress = block2830.Buffer[5],
                MapCoilValidity = block2840.Buffer[0],
                MapCoilCount = block2840.Buffer[1],
                MapCoilVersion = block2840.Buffer[2],
                MapCoilPage = block2840.Buffer[3],
                MapCoilLength = block2840.Buffer[4],
                MapCoilAddress = block2840.Buffer[5],
            };
        }

        public StuffMainUserMapFileResult ReadFile(UserFileType type, bool isLittle, out string text)
        {
            text = null;

            // Get Permission (establish)
            UserFileAuthority authority = GetPermission();
            // This returns before the try block, so ReturnPermission runs only when access was
            // obtained.
            if (authority != UserFileAuthority.Obtained)
            {
                return new StuffMainUserMapFileResult(authority);
            }

            // operation for after (return)
            int lengthForChecksum;
            ushort crc;
            List<byte> buffer;
            UserFileOperationState operState = UserFileOperationState.Idle;
            UserFileOperationError operError = UserFileOperationError.None;
            // The loop treats this as a byte limit per chunk, so each chunk reads at most 120
            // words.
            ushort maxRegisterCountForReadFile = 240;

            try
            {
                // Do Read
                const ushort ikind = 202;
                const ushort icmd = 201;
                // The length block starts at the same offset as the kind register. Word 1 of the
                // block is the CRC and words 2-3 are the byte length, which matches the header
                // that WriteFile writes.
                const ushort ilength = 202;

                // Write Kind & Cmd
                ModbusBlockWrite blockKind = new ModbusBlockWrite(0xFFFF, ikind + 40001, (ushort)type);
                ModbusBlockWrite blockCmd = new ModbusBlockWrite(0xFFFF, icmd + 40001, (ushort)UserFileOperationCommand.ReadFile);
                ModbusBlockRead blockLength = new ModbusBlockRead(0xFFFF, ilength + 40001, 4);

                // Writing the kind and the ReadFile command and reading the header happen in one
                // exchange.
                _client.ReadWriteExpandedMultiblockRegisters(blockKind, blockCmd, blockLength);

                lengthForChecksum = IDeviceEx.ToInt32(blockLength.Buffer, 2);

                crc = blockLength.Buffer[1];

                List<ushort> wordList = new List<ushort>();

                // This is ceiling division. For example, a 500-byte file gives 2 + 1 = 3 chunks of
                // 240, 240 and 20 bytes, and a zero length gives no chunks and an empty buffer.
                int maxReadCount = (lengthForChecksum / maxRegisterCountForReadFile) + ((lengthForChecksum % maxRegisterCountForReadFile) > 0 ? 1 : 0);

                for (int i = 0; i < maxReadCount; i++)
                {
                    int count = lengthForChecksum - (i * maxRegisterCountForReadFile);
                    if (count > maxRegisterCountForReadFile)
                    {
                        count = maxRegisterCountForReadFile;
                    }
                    // Bytes are rounded up to whole words, so 20 bytes read 10 words and 21 bytes
                    // read 11.
                    ushort length = (ushort)((count / 2) + (count % 2));

                    ModbusBlockRead blockData = new ModbusBlockRead(0xFFFF, 208 + 40001, length);
                    ModbusBlockRead blockOperStateError = new ModbusBlockRead(0xFFFF, 206 + 40001, 2);

                    // Every chunk reads the same window at 208, and the state and error words are
                    // read in the same exchange.
                    _client.ReadWriteExpandedMultiblockRegisters(blockData, blockOperStateError);

                    operState = (UserFileOperationState)blockOperStateError.Buffer[0];
                    operError = (UserFileOperationError)blockOperStateError.Buffer[1];

                    // Any device error ends the read with that state and error, and the finally
                    // block still releases access.
                    if (operError != UserFileOperationError.None)
                    {
                        return new StuffMainUserMapFileResult(authority, operState, operError);
                    }

                    wordList.AddRange(blockData.Buffer);
                }
                // isLittle picks the byte order used to split each word into two bytes.
                if (isLittle) buffer = new List<byte>(IDeviceEx.ToByteArray_LittleEndian(wordList.ToArray(), 0, wordList.Count));
                else buffer = new List<byte>(IDeviceEx.ToByteArray(wordList.ToArray(), 0, wordList.Count));
            }
            finally
            {
                ReturnPermission();
            }

            // An odd length leaves one padding byte from the last word. For example, 21 bytes
            // arrive as 11 words or 22 bytes and are trimmed back to 21 before the CRC is taken.
            if (lengthForChecksum != buffer.Count)
            {
                buffer = new List<byte>(buffer.Take(lengthForChecksum));
            }

            // Check CRC
            ushort crcCal = MakeCrc_Modbus(buffer, isLittle);

            // On a mismatch the result carries CrcError and text stays null.
            if (crcCal != crc)
            {
                return new StuffMainUserMapFileResult(authority, operState, UserFileOperationError.CrcError);
            }

            text = Encoding.ASCII.GetString(buffer.ToArray());

            return new StuffMainUserMapFileResult(authority, operState, operError);
        }

        public StuffMainUserMapFileResult WriteFile(UserFileType type, bool isLittle, string text)
        {
            byte[] buffer = Encoding.ASCII.GetBytes(text);

            // Calculate CRC
            ushort crc = MakeCrc_Modbus(buffer, isLittle);

            // ASCII encoding yields one byte per character, so the character count equals the byte
            // count here.
            int length = text.Length;
            // This is the same 240-byte ceiling division used in ReadFile; for example, 241
            // characters need 2 writes.
            int maxWriteRepeatCount = (length / /*Total Payload*/240) + ((length % /*Total Payload*/240 > 0) ? 1 : 0);

            // Words are rounded up, and an odd final byte fills half of the last word.
            ushort[] buffer2 = new ushort[(length / /*Word*/2) + (length % /*Word*/2)];
            if (isLittle) IDeviceEx.SetByteArray_LittleEndian(buffer2, 0, buffer2.Length, buffer);
            else IDeviceEx.SetByteArray(buffer2, 0, buffer2.Length, buffer);

            // The bytes and CRC are prepared before access is requested, and a refusal returns
            // without calling ReturnPermission.
            UserFileAuthority authority = GetPermission();
            if (authority != UserFileAuthority.Obtained)
            {
                return new StuffMainUserMapFileResult(authority);
            }

            // operation for after (return)
            UserFileOperationState operState = UserFileOperationState.Idle;
            UserFileOperationError operError = UserFileOperationError.None;

            try
            {
                // Write File Kind & Command & Length & CRC
                const ushort ikind = 202;
                const ushort icmd = 201;

                // The header goes to offsets 202-205 as the kind, the CRC, the high length word
                // and the low length word.
                ushort[] data = { (ushort)type, crc, (ushort)(length >> 16), (ushort)(length & 0xFFFF) };

                ModbusBlockWrite blockKindCmdLength = new ModbusBlockWrite(0xFFFF, ikind + 40001, data);
                // The WriteFile command block is listed after the header block in the same
                // exchange.
                ModbusBlockWrite blockCmd = new ModbusBlockWrite(0xFFFF, icmd + 40001, (ushort)UserFileOperationCommand.WriteFile);

                _client.ReadWriteExpandedMultiblockRegisters(blockKindCmdLength, blockCmd);

                for (int i = 0; i < maxWriteRepeatCount; i++)
                {
                    // Chunk i covers words i*120 through i*120+119, and the last chunk takes
                    // whatever words remain.
                    ushort[] wordList2 = buffer2.Skip(i * 240 / 2).Take(120).ToArray();
                    ModbusBlockWrite blockData = new ModbusBlockWrite(0xFFFF, 208 + 40001, wordList2);
                    ModbusBlockRead blockOperStateError = new ModbusBlockRead(0xFFFF, 206 + 40001, 2);

                    _client.ReadWriteExpandedMultiblockRegisters(blockData, blockOperStateError);
                    operState = (UserFileOperationState)blockOperStateError.Buffer[0];
                    operError = (UserFileOperationError)blockOperStateError.Buffer[1];

                    if (operError != UserFileOperationError.None)
                    {
                        return new StuffMainUserMapFileResult(authority, operState, operError);
                    }
                }

                return new StuffMainUserMapFileResult(authority, operState, operError);
            }
            finally
            {
                ReturnPermission();
            }
        }

        /// <summary>
        /// The device's reply at offset 200 is cast directly to UserFileAuthority, and callers go
        /// on only when it equals Obtained.
        /// </summary>
        UserFileAuthority GetPermission()
        {
            ModbusBlockWrite blockUserWrite = new ModbusBlockWrite(0xFFFF, 199 + 40001, 0x8000);
            ModbusBlockRead blockUserRead = new ModbusBlockRead(0xFFFF, 200 + 40001, 1);

            _client.ReadWriteExpandedMultiblockRegisters(blockUserWrite, blockUserRead);

            return (UserFileAuthority)(blockUserRead.Buffer[0]);
        }

        /// <summary>
        /// Writing 0xA5A5 back to offset 199 gives up the access taken in GetPermission.
        /// </summary>
        void ReturnPermission()
            => LanvoNix.Modbus.IModbusEx.WriteExpanded(_client, 0xFFFF, 199 + 40001, 0xA5A5);

        /*
        The bits of the most significant byte of the CRC is sent first. 
        Calculate CRC has done as below: It is equals little when CRC LOW attached on first. (It equals swapped Endia). 
        0xFFFF crc = ‘initialize 16 bit CRC as 0xFFFF 
        repeat 
        { 
           crc++ XOR byte. 
           for (i = 8; i > 0; i--) 
           {  ‘loop for bits. 
              right shift crc. 
              if (LSB of crc was 1) exclusive or crc with 0xA001;  
           } 
        } until all bytes were done; 
        */
        ushort MakeCrc_Modbus(IEnumerable<byte> packet, bool isLittle)
        {
            ushort crc = 0xFFFF;

            for (int j = 0; j < packet.Count(); j++)
            {
                crc ^= packet.ElementAt(j);

                for (int i = 8; i != 0; i--)
                {
                    char lsb = (char)(crc & 0x0001);

                    // right shift
                    crc = (ushort)((crc >> 1) & 0x7FFF);
                    if (lsb == 1)
                        crc ^= 0xA001;
                }
            }
            // A little-endian result swaps the two bytes, so 0x4B37 becomes 0x374B.
            if (isLittle) return (ushort)(crc << 8 | (crc >> 8));
            return crc;
        }
    }
}
