/*
 * Turns a redundancy event record into readable detail lines. GetDetails always yields the error
 * type first, then switches on ErrorType to decide how ErrorInfo, Detail1 and Detail2 are read.
 * Depending on the case they are a serial number, a phase, a port, a ring position, packed group
 * and position bits, or an enum code carried in a float. Measured floats are formatted through
 * _EventMethods.GetStdPrefixString. The LM IO mismatch case reads the inherited Contents array
 * instead of the properties. The nested enums give names to the raw codes cast in those lines.
 */
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2700.Event
{
    /// <summary>
    /// // Redundant: 30
    /// </summary>
    public sealed class EventData10Redundancy : EventData
    {
        #region Enum

        /// <summary>
        /// Values of ErrorInfo for an LCG active change; casting any other value prints its number
        /// instead of a name.
        /// </summary>
        internal enum RedundancyActivePort :
            ushort
        {
            LOP1 = 1,
            LOP2 = 2,
        }

        internal enum RedundancyLIOType :
            int
        {
            None = 0,
            DI = 1,
            DO = 2,
            AI = 3,
            DI2 = 4,
            DIO = 5,
            DO2 = 6,
            AIO = 7,
            AI2 = 8,
        }

        /// <summary>
        /// Code taken from the second word of Contents for an LM IO mismatch; its text comes from
        /// the private ToString below rather than from the member names.
        /// </summary>
        internal enum RedundancyMismatch :
                int
        {
            LM_Operating = 0x00,
            LM_DI = 0x01,
            LM_DO = 0x02,
            LIO_ID = 0x03,
            LIO_Type = 0x04,
            LIO_Status = 0x05,
        }

        internal enum RedundancyOperState : int
        {
            Unidentified = 0x00,
            Bootloader = 0x01,
            Operating = 0x02,
        }

        /// <summary>
        /// Starts at 1, so a raw ErrorInfo of 2 prints as B, while 0 or anything above 3 prints as
        /// a bare number.
        /// </summary>
        internal enum RedundancyPhaseIncoming : ushort
        {
            A = 1,
            B,
            C,
        }

        /// <summary>
        /// Same as the incoming phases plus ZCT as 4; used only for the motor-side current
        /// mismatch.
        /// </summary>
        internal enum RedundancyPhaseMotor : ushort
        {
            A = 1,
            B,
            C,
            ZCT,
        }

        #endregion

        #region Properties

        public RedundancyErrorType ErrorType
        {
            get;
            set;
        }

        /// <summary>
        /// Meaning depends on ErrorType: serial number, phase, active port, ring position, group
        /// number, or packed group and position bits.
        /// </summary>
        public ushort ErrorInfo
        {
            get;
            set;
        }

        /// <summary>
        /// Holds either a measured value or, for several error types, an enum code that is
        /// truncated to an integer before being cast.
        /// </summary>
        public float Detail1
        {
            get;
            set;
        }

        public float Detail2
        {
            get;
            set;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Lazily yields lines. An ErrorType outside the listed cases yields only the error type
        /// line.
        /// </summary>
        public override IEnumerable<string> GetDetails()
        {
            yield return "Error Type = " + this.ErrorType.ToDisplayString();

            switch (this.ErrorType)
            {
                case RedundancyErrorType.A2700M_Active_Changed:
                    yield return $"Serial Number = {this.ErrorInfo}";

                    // The float is truncated to an int, e.g. 3.0f gives code 3. The Detail line is
                    // left out when the code is not a defined member, so the quoted fallback of
                    // ToDisplayString is not reached from here.
                    var detailType = (EventRedunErrorDetail)(int)Detail1;
                    if (Enum.IsDefined(typeof(EventRedunErrorDetail), detailType))
                    {
                        yield return string.Format($"Detail = {detailType.ToDisplayString()}");
                    }                
                    
                    break;

                case RedundancyErrorType.A2700M_Standby_Volt_Mismatch:
                    yield return $"Phase = {(RedundancyPhaseIncoming)ErrorInfo}";
                    yield return $"Active A2700M Voltage [V] = {_EventMethods.GetStdPrefixString(Detail1)}";
                    yield return $"Standby A2700M Voltage [V] = {_EventMethods.GetStdPrefixString(Detail2)}";
                    break;

                case RedundancyErrorType.A2700M_Standby_Curr_Mismatch:
                    yield return $"Phase = {(RedundancyPhaseIncoming)ErrorInfo}";
                    yield return $"Active A2700M Current [A] = {_EventMethods.GetStdPrefixString(Detail1)}";
                    yield return $"Standby A2700M Current [A] = {_EventMethods.GetStdPrefixString(Detail2)}";
                    break;

                case RedundancyErrorType.A2750LCG_Active_Changed:
                    yield return $"Active port = {(RedundancyActivePort)ErrorInfo}";
                    break;

                case RedundancyErrorType.A2750PC2_Curr_Mismatch:
                    yield return $"Phase = {(RedundancyPhaseMotor)ErrorInfo}";
                    yield return $"Primary A2750PC Current [A] = {_EventMethods.GetStdPrefixString(Detail1)}";
                    yield return $"Secondary A2750PC Current [A] = {_EventMethods.GetStdPrefixString(Detail2)}";
                    break;

                // Position is printed as the raw ErrorInfo count and the last ID as the
                // unformatted float.
                case RedundancyErrorType.A2750P_Ring_Broken:        // Redundant: 46
                    yield return $"Last: Nth Position from UNIT1 port = {this.ErrorInfo}";
                    yield return $"Last ID = {this.Detail1}";
                    break;

                case RedundancyErrorType.A2750LC_Ring_Broken:       // Redundant: 45
                    {
                        // Bits 6-7 hold the group as 0-3, shifted to 1-4, and bits 0-4 hold the
                        // position. For example, ErrorInfo 0x45 gives group 2 (LC3) and position
                        // 5. Groups 3 and 4 print as Invalid.
                        var groupID = ((ErrorInfo >> 6) & 0x3) + 1;
                        var position = ErrorInfo & 0x1F;
                        yield return $"1,2 Port Group = {ToLCName(groupID)}";
                        yield return $"Last: Nth Position from LC1,LC3 port = {position}";
                        yield return $"Last ID = {Detail1}";
                        // Detail2 carries the operation mode code; it is cast through ushort, so
                        // fractional parts are dropped.
                        yield return $"LCG Operation Mode = {((EventLCGOperationMode)(ushort)Detail2)}";
                        break;
                    }

                case RedundancyErrorType.A2750LC_Cross_Ring:        // Redundant: 34 - LCG Cross ring mismatch between LC1 and LC3
                    yield return $"LCG Operation Mode = {((EventLCGOperationMode)(ushort)Detail1)}";
                    break;

                // Recover and Unknown share the same output, and here Group is the raw ErrorInfo,
                // not decoded from bits as in the ring-broken case.
                case RedundancyErrorType.A2750LC_Ring_Recover:           // Redundant: 35
                case RedundancyErrorType.A2750LC_Ring_Unknown:           // Redundant: 35
                    yield return $"Group = {ErrorInfo}";
                    yield return $"LCG Operation Mode = {((EventLCGOperationMode)(ushort)Detail1)}";
                    break;

                case RedundancyErrorType.A2750LM_IO_Mismatch:
                    {
                        // Contents must hold at least two words; otherwise indexing throws when
                        // this part of the sequence is enumerated.
                        foreach (var detail in GetDetailsForMismatchLM(this.Contents))
                        {
                            yield return detail;
                        }

                        break;
                    }

                default:
                    break;
            }
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Takes the 1-based group decoded from ErrorInfo: 1 gives LC1, 2 gives LC3, and any other
        /// value gives Invalid.
        /// </summary>
        internal static string ToLCName(int groupID)
        {
            switch (groupID)
            {
                case 1:
                    return "LC1";
                case 2:
                    return "LC3";
            }

            return "Invalid";
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Yields one line built from the second word of the raw contents.
        /// </summary>
        private static IEnumerable<string> GetDetailsForMismatchLM(ushort[] contents)
        {
            var mismatchType = (RedundancyMismatch)contents[1];
            yield return $"Error Type 2 = {ToString(mismatchType)}";
        }

        private static string ToBinary(int value, int totalWidth) => Convert.ToString(value, 2).PadLeft(totalWidth, '0');

        private static string ToString(RedundancyMismatch it)
        {
            switch (it)
            {
                case RedundancyMismatch.LM_Operating:
                    return "LM Operating Mismatch";
                case RedundancyMismatch.LM_DI:
                    return "LM DI Mismatch";
                case RedundancyMismatch.LM_DO:
                    return "LM DO Mismatch";
                case RedundancyMismatch.LIO_ID:
                    return "IO ID Mismatch";
                case RedundancyMismatch.LIO_Type:
                    return "IO Type Mismatch";
                case RedundancyMismatch.LIO_Status:
                    return "IO Status Mismatch";

                default:
                    // The X format on an enum pads to its underlying int width, so an unknown code
                    // 6 prints as Invalid (0x00000006).
                    return string.Format("Invalid (0x{0:X})", it);
            }
        }

        #endregion
    }
}
