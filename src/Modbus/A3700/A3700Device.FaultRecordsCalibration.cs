/*
 * Reads and writes a device's Modbus holding registers through the shared _client to cover saved
 * waveform records, energy preset counters, module IDs, fault records, COMTRADE header fields,
 * Modbus map choices, clear and trigger commands, calibration tables and module control outputs.
 * Several operations select before they read: a selector register is written first, and then a
 * window of registers is read for the chosen record or module. Multi-word values are built from
 * consecutive 16-bit registers, mostly through the IDeviceEx helpers, and are split back into high
 * and low words on write. Fault records are fetched in pages, acknowledging each page until the
 * device reports none remaining.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Text;
using LanvoNix.Modbus.A3700.Calib;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Module.Ctrl;
using LanvoNix.Modbus.A3700.Waveform;
using LanvoNix.View.A3700.Wide;
namespace LanvoNix.Modbus.A3700
{
    public partial class A3700Device : IDevice
    {
        /// <summary>
        /// Writes 0 to 40004, then writes the 32-bit selection index to 40002–40003. It then checks
        /// the saved-record counter at 40101. Frames are read only when the caller's savedCount
        /// matches the device. On a mismatch the method returns null instead of an empty result, so
        /// callers must test for null.
        /// </summary>
        public WaveformDataAltered GetSave6FrameWaveformDataList ( uint selectionIndex , ushort savedCount )
        {
            WaveformDataAltered r = new WaveformDataAltered ( );
            _client.WriteSingleRegister ( 40004 , 0 );

            // High word first. For example, selectionIndex 0x00012345 becomes {0x0001, 0x2345}, so
            // 0x0001 goes to 40002 and 0x2345 goes to 40003.
            ushort [ ] setIndex = new ushort [ ] { ( ushort ) (selectionIndex>>16) , ( ushort ) ( selectionIndex & 0xFFFF ) };
            _client.WriteMultipleRegisters ( 40002 , 2 , setIndex );

            ushort [ ] data = new ushort [ 24 ];
            _client.ReadHoldingRegisters ( 40001 , 12 , data );

            ushort [ ] counter = new ushort [ 2 ];
            _client.ReadHoldingRegisters ( 40101 , 2 , counter );
            // counter[1] is register 40102. A value of 3 from the device with savedCount 2 returns
            // null, and no frame blocks are read.
            if ( savedCount != counter [ 1 ] )
                return null;

            List<WaveformDataCollect> retVal = GetSaved6FrameWaveformData ( savedCount );

            r.WaveformCollection = retVal;
            return r;
        }
        // 기존 사용하던 로직 방식으로 호출
        public List<WaveformDataCollect> GetSave6FrameWaveformDataList_Prev ( uint selectionIndex , ushort savedCount )
        {
            // Performs the same select-and-verify steps as GetSave6FrameWaveformDataList, but
            // returns the frame list directly rather than wrapping it in a WaveformDataAltered. It
            // also returns null when savedCount differs from register 40102.
            _client.WriteSingleRegister ( 40004 , 0 );

            ushort [ ] setIndex = new ushort [ ] { ( ushort ) ( selectionIndex >> 16 ) , ( ushort ) ( selectionIndex & 0xFFFF ) };
            _client.WriteMultipleRegisters ( 40002 , 2 , setIndex );

            ushort [ ] data = new ushort [ 12 ];
            _client.ReadHoldingRegisters ( 40001 , 12 , data );

            ushort [ ] counter = new ushort [ 2 ];
            _client.ReadHoldingRegisters ( 40101 , 2 , counter );

            if ( savedCount != counter [ 1 ] )
                return null;

            return GetSaved6FrameWaveformData ( savedCount );
        }

        /// <summary>
        /// For each record number from 0 to savedCount-1, selects the record, decodes its start and
        /// end times, and reads twelve 400-register frame blocks. The result is one
        /// WaveformDataCollect per record, in record order. A savedCount of 0 gives an empty list
        /// and no register traffic.
        /// </summary>
        List<WaveformDataCollect> GetSaved6FrameWaveformData ( ushort savedCount )
        {
            // Words per frame block. This value is both the stride between blocks and the number
            // of words read per block.
            uint count = 400;
            List<WaveformDataCollect> dss = new List<WaveformDataCollect> ( );
            for ( ushort j = 0; j < savedCount; j++ )
            {
                WaveformData [ ] ws = new WaveformData [ 12 ];

                // start utc in year month day 

                ushort [ ] date = new ushort [ 8 ];
                // The record number is written to 40103 before the time window at 40104 and the
                // frame area from 42000 are read, so those reads come after record j has been
                // selected.
                _client.WriteSingleRegister ( 40103 , j );
                // 시작시간 과 끝시간 알아 낸다.                  
                _client.ReadHoldingRegisters ( 40104 , 1 , date );

                _client.ReadHoldingRegisters ( 40104 , 8 , date );

                // Start time is whole seconds from words 2–3 (times 10,000,000 ticks) plus
                // milliseconds from word 4 (times 10,000 ticks), added to the Unix epoch in UTC.
                // For example, 1,000,000 seconds and 250 ms gives 1970-01-12 13:46:40.250 UTC.
                TimeSpan startSpan = new TimeSpan ( ( IDeviceEx.ToInt32 ( date , 2 ) * 10000000L ) + ( date [ 4 ] * 10000 ) );
                DateTime startUtc = new DateTime ( 1970 , 1 , 1 , 0 , 0 , 0 , DateTimeKind.Utc ) + startSpan;


                // End time uses the same encoding, with seconds from words 5–6 and milliseconds
                // from word 7.
                TimeSpan endSpan = new TimeSpan ( ( IDeviceEx.ToInt32 ( date , 5 ) * 10000000L ) + ( date [ 7 ] * 10000 ) );
                DateTime endUtc = new DateTime ( 1970 , 1 , 1 , 0 , 0 , 0 , DateTimeKind.Utc ) + endSpan;

                for ( int k = 0; k < 12; k++ )
                {
                    WaveformData w = ws [ k ] = new WaveformData ( );

                    // 웨이브폼 가져오기 
                    ushort [ ] d = new ushort [ count ];
                    // Block k starts at 42000 + 400·k. For example, k = 3 reads 43200–43599, and
                    // the last block (k = 11) reads 46400–46799.
                    _client.ReadHoldingRegisters ( ( uint ) ( 42000 + ( count * k ) ) , count , d );

                    // Only a word-0 value of exactly 1 marks the frame valid. Any other value,
                    // including 2, marks it invalid, but the frame is still kept in the list.
                    w.Validity = d [ 0 ] == 1;
                    // Six scale factors occupy word pairs 1–2, 3–4 and so on up to 11–12, in the
                    // order voltage A, B, C then current A, B, C.
                    w.Voltage_PhaseA_ScaleFactor = IDeviceEx.ToFloat ( d , 1 );
                    w.Voltage_PhaseB_ScaleFactor = IDeviceEx.ToFloat ( d , 3 );
                    w.Voltage_PhaseC_ScaleFactor = IDeviceEx.ToFloat ( d , 5 );

                    w.Current_PhaseA_ScaleFactor = IDeviceEx.ToFloat ( d , 7 );
                    w.Current_PhaseB_ScaleFactor = IDeviceEx.ToFloat ( d , 9 );
                    w.Current_PhaseC_ScaleFactor = IDeviceEx.ToFloat ( d , 11 );

                    // Each channel holds 64 samples, starting at words 13, 77, 141, 205, 269 and
                    // 333, which reaches word 396 of the 400. Casting to short reinterprets each
                    // word as signed, so 0xFFFF becomes -1 and 0x8000 becomes -32768.
                    w.Voltage_PhaseA_Waveform_Origin = d.Select ( f => ( short ) f ).Skip ( 13 ).Take ( 64 ).ToArray ( );
                    w.Voltage_PhaseB_Waveform_Origin = d.Select ( f => ( short ) f ).Skip ( 77 ).Take ( 64 ).ToArray ( );
                    w.Voltage_PhaseC_Waveform_Origin = d.Select ( f => ( short ) f ).Skip ( 141 ).Take ( 64 ).ToArray ( );
                    w.Current_PhaseA_Waveform_Origin = d.Select ( f => ( short ) f ).Skip ( 205 ).Take ( 64 ).ToArray ( );
                    w.Current_PhaseB_Waveform_Origin = d.Select ( f => ( short ) f ).Skip ( 269 ).Take ( 64 ).ToArray ( );
                    w.Current_PhaseC_Waveform_Origin = d.Select ( f => ( short ) f ).Skip ( 333 ).Take ( 64 ).ToArray ( );

                }

                // Frames are added in block order 0 to 11, so Waveforms[k] corresponds to block
                // 42000 + 400·k.
                WaveformDataCollect wc = new WaveformDataCollect ( ) { StartUtc = startUtc, EndUtc = endUtc };

                foreach ( WaveformData w in ws )
                    wc.Waveforms.Add ( w );

                dss.Add ( wc );

            }

            return dss;

        }

        /// <summary>
        /// Reads 31 registers from 3001. Word 0 (register 3001) is not mapped. The fifteen 32-bit
        /// counters come from word pairs 1–2 through 29–30, which are registers 3002–3031. This
        /// matches the layout that SetEnergyLevelSetup writes.
        /// </summary>
        public StuffEnergyLevelSetup GetEnergyLevelSetup ( )
        {
            ushort [ ] data = new ushort [ 31 ];

            _client.ReadHoldingRegisters ( 3001 , 31 , data );

            return new StuffEnergyLevelSetup ( )
            {
                KWhRecA = IDeviceEx.ToUInt32 ( data , 1 ),
                KWhRecB = IDeviceEx.ToUInt32 ( data , 3 ),
                KWhRecC = IDeviceEx.ToUInt32 ( data , 5 ),

                KWhDelA = IDeviceEx.ToUInt32 ( data , 7 ),
                KWhDelB = IDeviceEx.ToUInt32 ( data , 9 ),
                KWhDelC = IDeviceEx.ToUInt32 ( data , 11 ),

                KVARhRecA = IDeviceEx.ToUInt32 ( data , 13 ),
                KVARhRecB = IDeviceEx.ToUInt32 ( data , 15 ),
                KVARhRecC = IDeviceEx.ToUInt32 ( data , 17 ),

                KVARhDelA = IDeviceEx.ToUInt32 ( data , 19 ),
                KVARhDelB = IDeviceEx.ToUInt32 ( data , 21 ),
                KVARhDelC = IDeviceEx.ToUInt32 ( data , 23 ),

                KVAhRecA = IDeviceEx.ToUInt32 ( data , 25 ),
                KVAhRecB = IDeviceEx.ToUInt32 ( data , 27 ),
                KVAhRecC = IDeviceEx.ToUInt32 ( data , 29 ),
            };
        }

        /// <summary>
        /// Splits each of the fifteen 32-bit values into two words, high word first, in the same
        /// field order that GetEnergyLevelSetup reads. The values are written to 3002–3031, and
        /// then 1 is written to 3001.
        /// </summary>
        public void SetEnergyLevelSetup ( StuffEnergyLevelSetup r )
        {
            ushort [ ] data = new ushort [ 30 ];
            // For example, KWhRecA = 70000 (0x00011170) gives data[0] = 0x0001 and data[1] =
            // 0x1170.
            data [ 0 ] = ( ushort ) ( r.KWhRecA >> 16 );
            data [ 1 ] = ( ushort ) ( r.KWhRecA & 0xFFFF );

            data [ 2 ] = ( ushort ) ( r.KWhRecB >> 16 );
            data [ 3 ] = ( ushort ) ( r.KWhRecB & 0xFFFF );

            data [ 4 ] = ( ushort ) ( r.KWhRecC >> 16 );
            data [ 5 ] = ( ushort ) ( r.KWhRecC & 0xFFFF );

            data [ 6 ] = ( ushort ) ( r.KWhDelA >> 16 );
            data [ 7 ] = ( ushort ) ( r.KWhDelA & 0xFFFF );

            data [ 8 ] = ( ushort ) ( r.KWhDelB >> 16 );
            data [ 9 ] = ( ushort ) ( r.KWhDelB & 0xFFFF );

            data [ 10 ] = ( ushort ) ( r.KWhDelC >> 16 );
            data [ 11 ] = ( ushort ) ( r.KWhDelC & 0xFFFF );

            data [ 12 ] = ( ushort ) ( r.KVARhRecA >> 16 );
            data [ 13 ] = ( ushort ) ( r.KVARhRecA & 0xFFFF );

            data [ 14 ] = ( ushort ) ( r.KVARhRecB >> 16 );
            data [ 15 ] = ( ushort ) ( r.KVARhRecB & 0xFFFF );

            data [ 16 ] = ( ushort ) ( r.KVARhRecC >> 16 );
            data [ 17 ] = ( ushort ) ( r.KVARhRecC & 0xFFFF );

            data [ 18 ] = ( ushort ) ( r.KVARhDelA >> 16 );
            data [ 19 ] = ( ushort ) ( r.KVARhDelA & 0xFFFF );

            data [ 20 ] = ( ushort ) ( r.KVARhDelB >> 16 );
            data [ 21 ] = ( ushort ) ( r.KVARhDelB & 0xFFFF );

            data [ 22 ] = ( ushort ) ( r.KVARhDelC >> 16 );
            data [ 23 ] = ( ushort ) ( r.KVARhDelC & 0xFFFF );

            data [ 24 ] = ( ushort ) ( r.KVAhRecA >> 16 );
            data [ 25 ] = ( ushort ) ( r.KVAhRecA & 0xFFFF );

            data [ 26 ] = ( ushort ) ( r.KVAhRecB >> 16 );
            data [ 27 ] = ( ushort ) ( r.KVAhRecB & 0xFFFF );

            data [ 28 ] = ( ushort ) ( r.KVAhRecC >> 16 );
            data [ 29 ] = ( ushort ) ( r.KVAhRecC & 0xFFFF );

            // All thirty value registers go out in one multi-register write before register 3001
            // is touched.
            _client.WriteMultipleRegisters ( 3002 , 30 , data );

            // This single write of 1 to 3001 comes only after the value block has been written.
            _client.WriteSingleRegister ( 3001 , 1 );
        }

        /// <summary>
        /// Reads 7 registers from AddrModuleIDSetup. Word 0 is not used. Count comes from word 1,
        /// and the five module IDs come from words 2–6.
        /// </summary>
        public StuffModuleIDSetup GetModuleIDSetup ( )
        {
            ushort [ ] data = new ushort [ 7 ];
            _client.ReadHoldingRegisters ( AddrModuleIDSetup , 7 , data );

            return new StuffModuleIDSetup ( )
            {
                Count = data [ 1 ] ,

                First = data [ 2 ] ,
                Second = data [ 3 ] ,
                Third = data [ 4 ] ,
                Fourth = data [ 5 ] ,
                Fifth = data [ 6 ] ,
            };
        }

        /// <summary>
        /// Reads 103 registers from 62301. Words 0–2 are the header (newest fetched index,
        /// selection index, remaining count), and word 3 is not used. Ten 10-word record slots
        /// start at word 4. Only slots that pass the date check are added to FaultRecords.
        /// </summary>
        public FaultRecord GetFaultRecordPrev ( )
        {
            FaultRecord r = new FaultRecord ( );

            ushort [ ] data = new ushort [ 103 ];
            _client.ReadHoldingRegisters ( 62301 , 103 , data );

            r.NewestFetchedFaultRecoredIndex = data [ 0 ];
            r.IndexSelection = data [ 1 ];
            r.RemainCount = data [ 2 ];

            for ( int i = 0; i < 10; i++ )
            {
                FaultRecordData frd = new FaultRecordData ( );

                // Slot start: i = 0 gives word 4 and i = 9 gives word 94. The highest word read
                // per slot, m + 7, is at most 101, which stays within the 103 words.
                int m = 4 + ( i * 10 );

                // Converts a day count to ticks: 24·60·60·10,000,000 = 864,000,000,000 ticks per
                // day. The multiplication runs in long, so a day count up to 65535 cannot
                // overflow.
                long c1 = ( ( long ) 24.0 * 60 * 60 * 10000000 * data [ m ] );
                // Converts the 32-bit millisecond value starting at word m + 1 to ticks (×10,000).
                // Word m + 3 is the next field.
                long c2 = ( long ) ( 10000.0 * IDeviceEx.ToUInt32 ( data , m + 1 ) );

                TimeSpan ts = TimeSpan.FromTicks ( c1 + c2 );
                // Time counts from 1990-01-01 rather than the Unix epoch used for waveforms. For
                // example, 365 days plus 3,600,000 ms gives 1991-01-01 01:00:00.
                DateTime dt = new DateTime ( 1990 , 1 , 1 ) + ts;

                // The record index is the device's selection index plus the slot position. For
                // example, a selection of 40 with i = 2 gives 42.
                frd.Index = data [ 1 ] + i;
                frd.Date = dt;
                frd.IPAddress3 = data [ m + 3 ];
                frd.IPAddress4 = data [ m + 4 ];
                frd.ModuleID = data [ m + 5 ];
                frd.OccuredChannel = data [ m + 6 ];
                frd.Status = ( OnOffType ) data [ m + 7 ];

                // 파워빌더에서는 DateTime 값을 가지고 IsValid 했으나 여기선 1990 년을 기준으로 판단.
                if ( c2 == 0 || dt.Year == 1990 )
                {
                    // A slot is rejected when its millisecond part is zero or its date still falls
                    // in 1990. For example, a day count of 0 with 5,000 ms lands on 1990-01-01
                    // 00:00:05, which is rejected, and so is a day count of 400 with 0 ms.
                    frd.Validity = false;                    
                }
                else
                {
                    frd.Validity = true;
                    r.FaultRecords.Add ( frd ); // 유효성 false 면 리스트에 더하지 않는다.
                }
            }
            // The header fields are set even when no slot passes, so FaultRecords may hold
            // anywhere from zero to ten entries.
            return r;
        }

        /// <summary>
        /// Reads a single 12-register record from 62301, using the same header and slot layout as
        /// GetFaultRecordPrev with the slot at word 4. The date and validity rules are the same.
        /// Unlike the ten-slot reader, Index is the selection index itself with no offset.
        /// </summary>
        public FaultRecord GetFaultRecordNew()
        {
            
            FaultRecord r = new FaultRecord();
            ushort[] data = new ushort[12];
            _client.ReadHoldingRegisters(62301, 12, data);
            r.NewestFetchedFaultRecoredIndex = data[0];
            r.IndexSelection = data[1];
            r.RemainCount = data[2];
            FaultRecordData frd = new FaultRecordData();
            long c1 = ((long)24.0 * 60 * 60 * 10000000 * data[4]);

            long c2 = (long)(10000.0 * IDeviceEx.ToUInt32(data, 5));
            TimeSpan ts = TimeSpan.FromTicks(c1 + c2);
            DateTime dt = new DateTime(1990, 1, 1) + ts;
            frd.Index = data[1];
            frd.Date = dt;
            frd.IPAddress3 = data[7];
            frd.IPAddress4 = data[8];
            frd.ModuleID = data[9];
            frd.OccuredChannel = data[10];
            frd.Status = (OnOffType)data[11];
            // 파워빌더에서는 DateTime 값을 가지고 IsValid 했으나 여기선 1990 년을 기준으로 판단.
            if (c2 == 0 || dt.Year == 1990)
            {
                // An invalid record leaves FaultRecords empty, but the header fields are still
                // returned.
                frd.Validity = false;
            }
            else
            {
                frd.Validity = true;
                r.FaultRecords.Add(frd); // 유효성 false 면 리스트에 더하지 않는다.
            }
            return r;
        }
        /// <summary>
        /// Repeatedly reads a ten-slot page and acknowledges it by writing 1 to 62304, collecting
        /// the valid records from each page. It stops only when a read reports RemainCount = 0.
        /// That last page is neither appended nor acknowledged, and r keeps only the last
        /// IndexSelection.
        /// </summary>
        public FaultRecord GetFaultRecordAll ( )
        {
            FaultRecord r = new FaultRecord ( );

            for ( ; ; )
            {
                FaultRecord z = GetFaultRecordPrev ( );
                if ( z.RemainCount == 0 )
                    break;
                // The acknowledgement is sent after RemainCount is checked and before the page's
                // records are appended, so each appended page has been acknowledged.
                _client.WriteSingleRegister ( 62304 , 1 ); // auto fault record ack
                r.IndexSelection = z.IndexSelection;
                r.FaultRecords.AddRange ( z.FaultRecords );
            }

            return r;
        }

        /// <summary>
        /// Writes the given index to 62302, unlike SetAutoFaultRecordAck, which writes a fixed 1 to
        /// 62304.
        /// </summary>
        public void SetFaultRecordAck ( ushort index )
        {
            _client.WriteSingleRegister ( 62302 , index );
        }

        public void SetAutoFaultRecordAck ( )
        {
            _client.WriteSingleRegister ( 62304 , 1 ); // auto fault record ack
        }

        /// <summary>
        /// Gathers three header fields from separate register blocks: the station name from 2001, a
        /// dotted device ID from 2041, and the primary and secondary voltages from 2161. Both
        /// voltages are divided by 10 with integer truncation.
        /// </summary>
        public ComtradeInfo GetComtradeInfo ( )
        {
            ComtradeInfo commtradeInfo = new ComtradeInfo ( );
            ushort startAddress_StationName = 2001;
            ushort count_StationName = 20;

            ushort[] data_StationName = new ushort[count_StationName];
            _client.ReadHoldingRegisters(startAddress_StationName, count_StationName, data_StationName);
           
            byte[] b_StationName = new byte[40];
            // Copies the 20 registers byte for byte into 40 bytes in their in-memory order, which
            // are then decoded as UTF-16LE.
            Buffer.BlockCopy(data_StationName, 0, b_StationName, 0, 40);
            // Trailing NUL characters are trimmed, so a name shorter than 20 characters that is
            // padded with zeros comes back without padding. A name made entirely of NULs becomes
            // an empty string.
            string stationName = Encoding.Unicode.GetString(b_StationName).TrimEnd(new char[] { '\0' });

            ushort[] data_DeviceIDBytes = new ushort[9];
            _client.ReadHoldingRegisters(2041, 9, data_DeviceIDBytes);

                                byte[] deviceIDBytes = new byte[4];
            // Four bytes are taken from the 9 registers read at 2041, starting at word 2, and
            // rendered as decimal numbers joined by dots.
            IDeviceEx.ToByteArray(data_DeviceIDBytes, 2, 2, deviceIDBytes);
            var deviceID = deviceIDBytes.Select(f => f.ToString()).Aggregate((f, g) => f + "." + g);

            ushort[] data_VoltageForCOMTRADE = new ushort[6];
            _client.ReadHoldingRegisters(2161, 6, data_VoltageForCOMTRADE);
            // The primary voltage is a 32-bit value with word 3 as the high half and word 4 as the
            // low half. For example, words 0x0001 and 0x86A0 give 100000. The secondary voltage is
            // the single word 5.
            UInt32 vol1 = ((UInt32)(data_VoltageForCOMTRADE[3])) << 16 | data_VoltageForCOMTRADE[4];
            UInt32 vol2 = data_VoltageForCOMTRADE[5];


            commtradeInfo.StationName = stationName;
            commtradeInfo.DeviceID = deviceID;
            // Integer division truncates. For example, 100000 becomes 10000, and a secondary value
            // of 1105 becomes 110.
            commtradeInfo.PrimaryVoltage = vol1 / 10;
            commtradeInfo.SecondaryVoltage = (ushort)(vol2 / 10);

            return commtradeInfo;
        }

        /// <summary>
        /// Reads registers 61000 and 61001 and casts them directly to ModbusMapType. No range check
        /// is done, so any raw word value is passed through.
        /// </summary>
        public StuffModbusMapSetup GetModbusMapSetup ( )
        {
            ushort[] data = new ushort[2];
            _client.ReadHoldingRegisters(61000, 2, data);

            return new StuffModbusMapSetup()
            {
                MapEthernet = ( ModbusMapType ) data[0],
                MapSerialComm = ( ModbusMapType ) data[1],
            };
        }

        /// <summary>
        /// Writes the two settings as separate single-register writes, Ethernet map to 61000 first
        /// and then serial map to 61001.
        /// </summary>
        public void SetModbusMapSetup ( StuffModbusMapSetup r )
        {
            _client.WriteSingleRegister ( 61000 , ( ushort ) r.MapEthernet );
            _client.WriteSingleRegister ( 61001 , ( ushort ) r.MapSerialComm );
        }

        // set mp external trigger
        public void SetExternalTrigger ( )
        {
            _client.WriteSingleRegister ( 49950 , 0xA5A5 );
        }
        // set non-volatile memory in all modules
        public void SetMeasurementEventAlarmClear ( )
        {
            _client.WriteSingleRegister ( 41000 , 1 ); 
        }
        // set mp non-volatile memory
        public void SetMeasurementEventDataClear ( )
        {
            _client.WriteSingleRegister ( 2421 , 1 );
        }

        /// <summary>
        /// Writes 1 to 9501 first, then reads a 56-word voltage table at 9502 and a 170-word
        /// current table at 9558, which is contiguous with the first. It then reads the calibration
        /// date at 9728. Each table carries its own entry counts and flag words. Entries are
        /// emitted as phase A, B and C for each index, and then the Z entries.
        /// </summary>
        public StuffMainCalibValue GetMainCalibParameter ( )
        {
            StuffMainCalibValue r = new StuffMainCalibValue ( );
            ushort [ ] kk = new ushort [ 1 ];
            // This write of 1 to 9501 precedes every table read from 9502 onward.
            _client.WriteSingleRegister ( 9501 , 1 );
            _client.ReadHoldingRegisters ( 9501 , 1 , kk );

            ushort [ ] data = new ushort [  56 ];
            _client.ReadHoldingRegisters ( 9502 , 56 , data );
            // The voltage count in word 54 is used only when flag word 55 equals 1. Any other flag
            // value yields zero voltage entries.
            r.NumberOfVoltage = data [ 55 ] == 1 ? data [ 54 ] : ( ushort ) 0;
            for ( int i = 0; i < r.NumberOfVoltage; i++ )
            {
                // Per phase, MagnitudeX is a 32-bit value in a 12-word area (A at 0, B at 12, C at
                // 24, two words per index), and MagnitudeY is a signed word (A at 36, B at 42, C
                // at 48). For example, index 2 takes A's X from words 4–5 and its Y from word 38.
                // The layout leaves room for six indexes per phase.
                MainCalibParameter vol0 = new MainCalibParameter ( )
                {
                    GainType         = ParameterGainType.Voltage ,
                    PhaseType        = ParameterPhaseType.A,
                    Index            = i,
                    MagnitudeX     = IDeviceEx.ToInt32 ( data , 0 + ( 2 * i ) ) ,
                    MagnitudeY     = ( short ) data [ 36 + i ] ,                    
                };

                MainCalibParameter vol1 = new MainCalibParameter ( )
                {
                    GainType         = ParameterGainType.Voltage ,
                    PhaseType        = ParameterPhaseType.B ,
                    Index            = i,
                    MagnitudeX     = IDeviceEx.ToInt32 ( data , 12 + ( 2 * i ) ) ,                    
                    MagnitudeY     = ( short ) data [ 42 + i ] ,
                };

                MainCalibParameter vol2 = new MainCalibParameter ( )
                {
                    GainType         = ParameterGainType.Voltage ,
                    PhaseType        = ParameterPhaseType.C,
                    Index            = i,
                    MagnitudeX     = IDeviceEx.ToInt32 ( data , 24 + ( 2 * i ) ) ,                    
                    MagnitudeY     = ( short ) data [ 48 + i ] , 
                };

                
                // Items are interleaved by index. For example, with two voltage entries the order
                // is A0, B0, C0, A1, B1, C1.
                r.Items.Add ( vol0 );
                r.Items.Add ( vol1 );
                r.Items.Add ( vol2 );
            }

            ushort [ ] data2 = new ushort [ 170 ];
            _client.ReadHoldingRegisters ( 9558 , 170 , data2 );
            // Flag word 165 gates both the high-gain count (word 162) and the normal-gain count
            // (word 163). Flag word 166 separately gates the ZCT count (word 164). A flag other
            // than 1 gives a count of zero.
            r.NumberOfHGainCurrent = data2 [ 165 ] == 1 ? data2 [ 162 ] : ( ushort ) 0;
            r.NumberOfNGainCurrent = data2 [ 165 ] == 1 ? data2 [ 163 ] : ( ushort ) 0;
            r.NumberOfZCT          = data2 [ 166 ] == 1 ? data2 [ 164 ] : ( ushort ) 0;

            for ( int i = 0; i < r.NumberOfHGainCurrent; i++ )
            {
                // The high-gain layout repeats the voltage one, with X at 0/12/24 and Y at
                // 36/42/48. It adds a signed phase word per phase at 54/60/66 + index.
                MainCalibParameter cHigh0 = new MainCalibParameter ( )
                {
                    GainType = ParameterGainType.CurrHigh,
                    PhaseType = ParameterPhaseType.A,
                    Index = i,
                    MagnitudeX       = IDeviceEx.ToInt32(data2, 0 + (2 * i)),                    
                    MagnitudeY       = ( short ) data2 [ 36 + i ] ,                   
                    PhaseY           = ( short ) data2 [ 54 + i ] ,
                };

                MainCalibParameter cHigh1 = new MainCalibParameter ( )
                {
                    GainType = ParameterGainType.CurrHigh,
                    PhaseType = ParameterPhaseType.B,
                    Index = i,
                    MagnitudeX       = IDeviceEx.ToInt32(data2, 12 + (2 * i)),                    
                    MagnitudeY       = ( short ) data2 [ 42 + i ] ,                   
                    PhaseY           = ( short ) data2 [ 60 + i ] ,
                };

                MainCalibParameter cHigh2 = new MainCalibParameter ( )
                {
                    GainType = ParameterGainType.CurrHigh,
                    PhaseType = ParameterPhaseType.C,
                    Index = i,
                    MagnitudeX       = IDeviceEx.ToInt32(data2, 24 + (2 * i)),                    
                    MagnitudeY       = ( short ) data2 [ 48 + i ] ,                   
                    PhaseY           = ( short ) data2 [ 66 + i ] ,
                };
                
                r.Items.Add(cHigh0);
                r.Items.Add(cHigh1);
                r.Items.Add(cHigh2);
            }

            for ( int i = 0; i < r.NumberOfNGainCurrent; i++ )
            {
                // The normal-gain areas sit after the high-gain ones: X at 72/84/96 + 2·index, Y
                // at 120/126/132 + index, and phase at 144/150/156 + index.
                MainCalibParameter cNormal0 = new MainCalibParameter ( )
                {
                    GainType = ParameterGainType.CurrNormal,
                    PhaseType = ParameterPhaseType.A,
                    Index = i,
                    MagnitudeX       = IDeviceEx.ToInt32(data2, 72 + (2 * i)),                    
                    MagnitudeY       = ( short ) data2 [ 120 + i ] ,                   
                    PhaseY           = ( short ) data2 [ 144 + i ],
                };

                MainCalibParameter cNormal1 = new MainCalibParameter ( )
                {
                    GainType = ParameterGainType.CurrNormal,
                    PhaseType = ParameterPhaseType.B,
                    Index = i,
                    MagnitudeX       = IDeviceEx.ToInt32(data2, 84 + (2 * i)),                    
                    MagnitudeY       = ( short ) data2 [ 126 + i ] ,                    
                    PhaseY           = ( short ) data2 [ 150 + i ] ,
                };

                MainCalibParameter cNormal2 = new MainCalibParameter ( )
                {
                    GainType = ParameterGainType.CurrNormal,
                    PhaseType = ParameterPhaseType.C,
                    Index = i,
                    MagnitudeX       = IDeviceEx.ToInt32(data2, 96 + (2 * i)),                    
                    MagnitudeY       = ( short ) data2 [ 132 + i ] ,                    
                    PhaseY           = ( short ) data2 [ 156 + i ] ,
                };
                
                r.Items.Add(cNormal0);
                r.Items.Add(cNormal1);
                r.Items.Add(cNormal2);
            }

            for ( int i = 0; i < r.NumberOfZCT; i++ )
            {
                // A ZCT entry has X at 108 + 2·index and Y at 138 + index. It has no phase word,
                // so PhaseY is set to 0.
                MainCalibParameter cNormal0 = new MainCalibParameter ( )
                {
                    GainType  = ParameterGainType.ZCurr,
                    PhaseType = ParameterPhaseType.Z,
                    Index     = i,
                    MagnitudeX  = IDeviceEx.ToInt32 ( data2 , 108 + ( 2 * i ) ) ,                    
                    MagnitudeY  = ( short ) data2 [ 138 + i],
                    PhaseY      = 0,
                };
                
                r.Items.Add(cNormal0);                
            }
            ushort[] timest = new ushort[3];
            // Year, month and day are three raw words starting at 9728, copied without validation.
            _client.ReadHoldingRegisters(9728, 3, timest);

            r.CalibrationYear = timest [ 0 ];
            r.CalibrationMonth = timest [ 1 ];
            r.CalibrationDay = timest [ 2 ];
            return r;
        }

        /// <summary>
        /// Reads 85 registers from 8901 and maps them into three groups (AI, AO, RTD). Each group
        /// has six gains, six offsets, a done-channel word and a year/month/day date. A calibration
        /// version word sits between the AO and RTD groups.
        /// </summary>
        public StuffModuleCalibValue GetModuleCalibParameter ( )
        {
            ushort startAddress = 8901;
            ushort count = 85;

            ushort[] data = new ushort[count];
            _client.ReadHoldingRegisters(startAddress, count, data);

            StuffModuleCalibValue r = new StuffModuleCalibValue ( );

            // Each float comes from an adjacent word pair passed odd index first, then even (1,
            // 0), using the three-argument ToFloat form. The waveform reader instead uses the
            // two-argument form with a single start index.
            r.AI_CompensatedGain [ 0 ] = IDeviceEx.ToFloat ( data , 1 , 0 );
            r.AI_CompensatedGain [ 1 ] = IDeviceEx.ToFloat ( data , 3 , 2 );
            r.AI_CompensatedGain [ 2 ] = IDeviceEx.ToFloat ( data , 5 , 4 );
            r.AI_CompensatedGain [ 3 ] = IDeviceEx.ToFloat ( data , 7 , 6 );
            r.AI_CompensatedGain [ 4 ] = IDeviceEx.ToFloat ( data , 9 , 8 );
            r.AI_CompensatedGain [ 5 ] = IDeviceEx.ToFloat ( data , 11 , 10 );

            r.AI_CompensatedOffset [ 0 ] = IDeviceEx.ToFloat ( data , 13 , 12 );
            r.AI_CompensatedOffset [ 1 ] = IDeviceEx.ToFloat ( data , 15 , 14 );
            r.AI_CompensatedOffset [ 2 ] = IDeviceEx.ToFloat ( data , 17 , 16 );
            r.AI_CompensatedOffset [ 3 ] = IDeviceEx.ToFloat ( data , 19 , 18 );
            r.AI_CompensatedOffset [ 4 ] = IDeviceEx.ToFloat ( data , 21 , 20 );
            r.AI_CompensatedOffset [ 5 ] = IDeviceEx.ToFloat ( data , 23 , 22 );
            r.AI_DoneChannel = ( ChannelType ) data [ 24 ];
            r.AI_Year = data [ 25 ];
            r.AI_Month = data [ 26 ];
            r.AI_Day = data [ 27 ];

            r.AO_CompensatedGain [ 0 ] = IDeviceEx.ToFloat ( data , 29 , 28 );
            r.AO_CompensatedGain [ 1 ] = IDeviceEx.ToFloat ( data , 31 , 30 );
            r.AO_CompensatedGain [ 2 ] = IDeviceEx.ToFloat ( data , 33 , 32 );
            r.AO_CompensatedGain [ 3 ] = IDeviceEx.ToFloat ( data , 35 , 34 );
            r.AO_CompensatedGain [ 4 ] = IDeviceEx.ToFloat ( data , 37 , 36 );
            r.AO_CompensatedGain [ 5 ] = IDeviceEx.ToFloat ( data , 39 , 38 );

            r.AO_CompensatedOffset [ 0 ] = IDeviceEx.ToFloat ( data , 41 , 40 );
            r.AO_CompensatedOffset [ 1 ] = IDeviceEx.ToFloat ( data , 43 , 42 );
            r.AO_CompensatedOffset [ 2 ] = IDeviceEx.ToFloat ( data , 45 , 44 );
            r.AO_CompensatedOffset [ 3 ] = IDeviceEx.ToFloat ( data , 47 , 46 );
            r.AO_CompensatedOffset [ 4 ] = IDeviceEx.ToFloat ( data , 49 , 48 );
            r.AO_CompensatedOffset [ 5 ] = IDeviceEx.ToFloat ( data , 51 , 50 );

            r.AO_DoneChannel = ( ChannelType ) data [ 52 ];
            r.AO_Year = data [ 53 ];
            r.AO_Month = data [ 54 ];
            r.AO_Day = data [ 55 ];
            // The version word at 56 shifts the RTD pairs so that they start on odd indexes (58,
            // 57), and the RTD date ends at the last word, 84.
            r.Cali_Version = data [ 56 ];

            r.Rtd_CompensatedGain [ 0 ] = IDeviceEx.ToFloat ( data , 58 , 57 );
            r.Rtd_CompensatedGain [ 1 ] = IDeviceEx.ToFloat ( data , 60 , 59 );
            r.Rtd_CompensatedGain [ 2 ] = IDeviceEx.ToFloat ( data , 62 , 61 );
            r.Rtd_CompensatedGain [ 3 ] = IDeviceEx.ToFloat ( data , 64 , 63 );
            r.Rtd_CompensatedGain [ 4 ] = IDeviceEx.ToFloat ( data , 66 , 65 );
            r.Rtd_CompensatedGain [ 5 ] = IDeviceEx.ToFloat ( data , 68 , 67 );

            r.Rtd_CompensatedOffset [ 0 ] = IDeviceEx.ToFloat ( data , 70 , 69 );
            r.Rtd_CompensatedOffset [ 1 ] = IDeviceEx.ToFloat ( data , 72 , 71 );
            r.Rtd_CompensatedOffset [ 2 ] = IDeviceEx.ToFloat ( data , 74 , 73 );
            r.Rtd_CompensatedOffset [ 3 ] = IDeviceEx.ToFloat ( data , 76 , 75 );
            r.Rtd_CompensatedOffset [ 4 ] = IDeviceEx.ToFloat ( data , 78 , 77 );
            r.Rtd_CompensatedOffset [ 5 ] = IDeviceEx.ToFloat ( data , 80 , 79 );

            r.Rtd_DoneChannel = ( ChannelType ) data [ 81 ];
            r.Rtd_Year = data [ 82 ];
            r.Rtd_Month = data [ 83 ];
            r.Rtd_Day = data [ 84 ];
            return r;
        }

        /// <summary>
        /// Selects a module by writing its id to 8801, then reads three registers back from 8801.
        /// The third word (register 8803) is cast to ModuleTypeInfo and returned without range
        /// checking.
        /// </summary>
        public ModuleTypeInfo SetIDModuleCalibration ( ushort id )
        {
            ushort startAddress = 8801;
            ushort count = 3;

            ushort[] data = new ushort[count];

            _client.WriteSingleRegister ( startAddress , id );
            _client.ReadHoldingRegisters ( startAddress , count , data );

            return ( ModuleTypeInfo ) data [ 2 ];
        }


        /// <summary>
        /// Queries the control state only for modules whose type is neither 0 nor INVALID and whose
        /// ID is between 1 and 9. A null state is skipped. Each kept state gets its ModuleID from
        /// the module list, because it is assigned after GetModuleControlState returns.
        /// </summary>
        public CtrlModuleData GetCtrlModule ( )
        {
            CtrlModuleData data = new CtrlModuleData();
            var hadMModules = GetModuleInfoList ( );
            List<StuffModuleInfo> existModules = hadMModules
                .Where(f => f.ModuleType != 0)
                .Where(f => f.ModuleType != ModuleTypeInfo.INVALID)
                .Where(f => f.ModuleID >= 1 && f.ModuleID <= 9)
                .ToList();

            foreach ( var x in existModules )
            {
                var m = GetModuleControlState ( x.ModuleID );
                if ( m != null )
                {
                    m.ModuleID = x.ModuleID;
                    data.Modules.Add ( m );
                }
            }

            return data;
        }

        /// <summary>
        /// Builds 31 words for the module's 32-register block and writes them from the block's
        /// second register onward. Words from 0 upward hold channel values, words 18 upward hold
        /// one enable flag per channel index, and word 30 holds the module type. A null argument
        /// writes nothing.
        /// </summary>
        public void SetModuleControlState(CtrlModule data )
        {
            if ( data == null ) 
                return;

            uint numberOfWrite = 32;
            
            // Each module owns a 32-register block starting at 52001. For example, ModuleID 3
            // gives 52001 + 64 = 52065, and the write below covers 52066–52096.
            uint startAddress = (uint)( 52001 + ( ( data.ModuleID-1 ) * numberOfWrite ) );

            int controlCountOffset = 18; // ( Max 22  2개씩)


            ushort[] write = new ushort[numberOfWrite - 1];
            byte[] v;
            int m = 0;
            for ( int i = 0; i < data.Channels.Count; i++ )
            {
                ControlChannel c = data.Channels[i];
                if ( c.ChannelType == ControlChannelType.AO )
                {
                    // The float's bytes are placed most-significant word first, assuming the
                    // little-endian byte order BitConverter reports on common platforms. For
                    // example, 1.0f (0x3F800000) gives write[m] = 0x3F80 and write[m+1] = 0x0000.
                    v = BitConverter.GetBytes((float) c.Value);
                    write[m] = ( ushort ) ( ( v[3] << 8 ) | v[2] );
                    write[m+1] = ( ushort ) ( ( v [ 1 ] << 8 ) | v [ 0 ] );
                    m += 2;
                }
                else
                {
                    // A non-AO channel takes a single word at the running position m, and AO
                    // channels take two words from the same running position.
                    write[m] = ( ushort ) c.Value;
                    m++;
                }
                int codeEnable = c.Mask == EnableState.Enable ? 1 : 0;
                // Enable flags are indexed by channel position i, not by the running value
                // position m. For example, the third channel's flag is at word 20 whatever types
                // came before it.
                write[controlCountOffset + i] = ( ushort ) codeEnable;
            }

            // The module type goes in the block's last written word, register startAddress + 31.
            write [ 30] = ( ushort ) data.ModuleType;

            // The block's first register (startAddress) is never written here. Only the 31
            // registers after it are sent, in a single write.
            _client.WriteMultipleRegisters ( startAddress + 1 , numberOfWrite - 1 , write );
        }
    }
}
