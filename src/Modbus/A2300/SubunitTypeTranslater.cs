/*
 * Decodes a 16-bit subunit type code into a product type, rated current and voltage, size, core
 * type, and model and product names. The top nibble (bits 12–15) selects the family, and the lower
 * bits hold fields that depend on the family. For CT-like families the low byte is the rated
 * current, bits 8–10 give the size and bit 11 selects split core. For family 0x5, bits 4–7 give
 * the sub-kind and bits 0–3 give the DCM voltage and current ranges. GetModelName combines the
 * other decoders, while GetProductName decodes the code on its own and checks the current against
 * per-family lists. The methods keep no state.
 */
using System.Linq;

namespace LanvoNix.Modbus.A2300
{
    public static class SubunitTypeTranslater
    {
        /// <summary>
        /// GetProductName returns this for any code it cannot map or whose current is not in the
        /// allowed list.
        /// </summary>
        private static readonly string UNKNOWN_PRODUCT_NAME = "UNKNOWN";

        public static ManagedSubunitType GetProductType(this ushort receivedType)
        {
            // The ushort is promoted to int, so shifting by 12 leaves only the top nibble, 0 to
            // 15, with no sign bits.
            switch (receivedType>>12)
            {
                case 0x0: // 0 000 0 000 xxx xxxx
                    return ManagedSubunitType.CT3P;
                case 0x1: // 0 001 0 xxx yyy yyyy
                    // Bits 8–10 with values 2 to 4 give CT1P3, and every other value gives CT1P.
                    // For example, 0x1300 gives 3, so the result is CT1P3.
                    int curr10 = (receivedType >> 8) & 0x07;
                    return ((curr10 >= 0x02 && curr10 <= 0x04)) ? ManagedSubunitType.CT1P3 : ManagedSubunitType.CT1P;
                case 0x2: // 0 010 0/1 xxx yyyy
                    // Bit 13 is always set in family 0x2, so this test really depends on bit 10.
                    // For example, 0x2400 gives SMOKE and 0x2000 gives GAS.
                    if((receivedType & 0x2400) == 0x2400 )
                        return ManagedSubunitType.SMOKE;
                    return ManagedSubunitType.GAS;
                case 0x3: // 0 011
                    return ManagedSubunitType.GW;
                case 0x5: // 0 101 xxx yyyy zz
                    // Bits 4–7 select the sub-kind, and values 1 to 6 are mapped. For example,
                    // 0x5060 gives 6, so the result is DCM. Any other value gives UNKNOWN.
                    int vold10 = (receivedType >> 4) & 0x0F;
                    if (vold10 == 0x01) return ManagedSubunitType.DI;
                    else if (vold10 == 0x02) return ManagedSubunitType.DO;
                    else if (vold10 == 0x03) return ManagedSubunitType.IDC;
                    else if (vold10 == 0x04) return ManagedSubunitType.AO;
                    else if (vold10 == 0x05) return ManagedSubunitType.VDC;
                    else if (vold10 == 0x06) return ManagedSubunitType.DCM;
                    else return ManagedSubunitType.UNKNOWN;
                case 0x6: // 0 110 0 000 xxx xxxx
                    // Only bit 0 matters: when it is set the result is TEMPV2, otherwise TEMP.
                    int temp10 = receivedType & 0x01;
                    return (temp10 == 0x01) ? ManagedSubunitType.TEMPV2 : ManagedSubunitType.TEMP;
                case 0x7: // 0 111 0 100 101 zzzz
                    // Bits 12–14 are always set in family 0x7, so the mask really tests bit 10.
                    // For example, 0x7400 gives CT1P3FD and 0x7000 gives CT1P3F.
                    return ((receivedType & 0x7400) == 0x7400 ) ? ManagedSubunitType.CT1P3FD : ManagedSubunitType.CT1P3F;
                case 0x8: // 1 000 0 000 xxx xxxx
                    return ManagedSubunitType.CT1P2F;
                // Families 0x4, 0x9, 0xa, 0xc, 0xd and 0xe reach the default case and also give
                // UNKNOWN.
                case 0xb: // 1 011 reserved
                case 0xf: // 1 111 reserved
                    return ManagedSubunitType.UNKNOWN;
                default:
                    return ManagedSubunitType.UNKNOWN;
            }
        }

        public static int GetRatedCurrent(this ushort receivedType)
        {
            // The mask keeps the nibble in its original position, so the cases compare against
            // values of the form 0xN000.
            switch( receivedType & 0xF000 )
            {
                case 0x0000: // 0000
                case 0x1000: // 0001
                case 0x4000: // 0100
                case 0x7000: // 0111
                case 0x8000: // 1000
                    // Low-byte values 251 to 253 stand for ratings that do not fit in a byte, and
                    // every other value is the current itself. For example, 0x10FB gives 400 and
                    // 0x1064 gives 100.
                    int curr10 = receivedType & 0x00FF;
                    if (curr10 == 251) return 400;
                    if (curr10 == 252) return 630;
                    if (curr10 == 253) return 800;
                    return curr10;
                case 0x2000: // 0010
                case 0x3000: // 0011
                case 0x5000: // 0101
                    // In these families only sub-kind 6 carries a current, in bits 2–3. The value
                    // 0 gives 80 and 1 gives 250, while 2 and 3 fall through to 0.
                    int vold10 = (receivedType >> 4) & 0x0F;
                    if(vold10==0b0110)
                    {
                        int rVs2 = (receivedType >> 2) & 0x03;
                        if(rVs2==0b00) return 80;
                        else if (rVs2 == 0b01) return 250;
                    }
                    break;
            }
            // A result of 0 means the code has no rated current. GetModelName uses this to leave
            // out the DCM current suffix.
            return 0;
        }

        public static int GetRatedVoltage(this ushort receivedType)
        {
            switch (receivedType & 0xF000)
            {
                case 0x5000: // 0101
                    int vold10 = (receivedType >> 4) & 0x0F;
                    if (vold10 == 0b0110)
                    {
                        // Bits 0–1 give the voltage: 0 gives 50, 1 gives 500 and 2 gives 5, while
                        // 3 falls through to 0. For example, 0x5061 gives 500.
                        int rVs0 = receivedType & 0x03;
                        if (rVs0 == 0b00) return 50;
                        else if (rVs0 == 0b01) return 500;
                        else if (rVs0 == 0b10) return 5;
                    }
                    break;
            }
            return 0;
        }

        /// <summary>
        /// Only the CT-like families have a size. Every other family returns null.
        /// </summary>
        public static int? GetSize(ushort receivedType)
        {
            switch( receivedType >> 12 )
            {
                case 0x0: // 0 000 0 000 xxx xxxx
                case 0x1: // 0 001 0 xxx yyy yyyy
                case 0x4: // 0 100 0/1 xxx yyyyy zz
                case 0x7: // 0 111 0 100 101 zzzz
                case 0x8: // 1 000 0 000 xxx xxxx
                    // Bits 8–10 index a fixed table. For example, 0x1200 gives 2, which is 75. In
                    // family 0x1 these same bits also choose CT1P3 in GetProductType, which covers
                    // sizes 75, 90 and 105.
                    switch((receivedType >> 8) & 0x07 )
                    {
                        case 0x00: // 000 0
                            return 50;
                        case 0x01: // 001 0
                            return 60;
                        case 0x02: // 010 0
                            return 75;
                        case 0x03: // 011 0
                            return 90;
                        case 0x04: // 100 0
                            return 105;
                        case 0x05: // 101 0
                            return 53;
                        case 0x06: // 110 0
                            return 69;
                        case 0x07: // 111 0
                            return 35;
                        default:
                            return null;
                    }
            }
            return null;
        }

        public static SubunitDeviceType GetDeviceType(ushort receivedType)
        {
            // Bit 11 selects the core type. For example, 0x0864 has bit 11 set, so it gives
            // SplitType.
            switch((receivedType >> 11) & 0x01)
            {
                case 1:
                    return SubunitDeviceType.SplitType;
                case 0:
                    return SubunitDeviceType.Toroidal;
                default:
                    throw new System.ApplicationException("Invalid enum value");
            }
        }

        public static string GetModelName(ushort receivedType)
        {
            ManagedSubunitType productType = GetProductType(receivedType);
            switch(productType)
            {
                case ManagedSubunitType.CT3P:
                case ManagedSubunitType.CT1P:
                case ManagedSubunitType.CT1P3:
                case ManagedSubunitType.CT1P3F:
                case ManagedSubunitType.CT1P3FD:
                case ManagedSubunitType.CT1P2F:
                    int ratedCurrent = GetRatedCurrent(receivedType);
                    SubunitDeviceType deviceType = GetDeviceType(receivedType);
                    // The result is the type's display string, then "SC" for split core and "SH"
                    // for 400 A or more, then a dash, "CT" when the current is 5, and the current
                    // followed by "A". For example, 0x18FB gives CT1P with a split core at 400 A,
                    // so the result is the display string followed by "SCSH-400A".
                    return string.Format("{0}{1}{2}-{3}{4}A",
                        productType.ToDisplayString(),
                        (deviceType == SubunitDeviceType.SplitType) ? "SC" : "", // Split Core type
                        (ratedCurrent >= 400) ? "SH" : "",
                        (ratedCurrent == 5) ? "CT" : "",
                        ratedCurrent);
                case ManagedSubunitType.DCM:
                    int ratedVoltage = GetRatedVoltage(receivedType);
                    ratedCurrent = GetRatedCurrent(receivedType);
                    // The voltage and current suffixes are left out when their value is 0. For
                    // example, 0x5060 gives the display string followed by "-50V-80A".
                    return string.Format("{0}{1}{2}",
                        productType.ToDisplayString(),
                        (ratedVoltage > 0) ? string.Format("-{0}V", ratedVoltage) : "",
                        (ratedCurrent > 0) ? string.Format("-{0}A", ratedCurrent) : "");
                case ManagedSubunitType.GAS:
                case ManagedSubunitType.SMOKE:
                case ManagedSubunitType.GW:
                case ManagedSubunitType.DI:
                case ManagedSubunitType.DO:
                case ManagedSubunitType.IDC:
                case ManagedSubunitType.AO:
                case ManagedSubunitType.VDC:
                case ManagedSubunitType.TEMP:
                case ManagedSubunitType.TEMPV2:
                case ManagedSubunitType.UNKNOWN:
                default:
                    return productType.ToDisplayString();
            }            
        }

        public static string GetProductName(ushort receivedType)
        {      
            string pnBase;
            // The decoding here is separate from GetProductType and does not follow it exactly.
            // Family 0x4 becomes "1P" here, but GetProductType gives UNKNOWN for it.
            switch (receivedType & 0xF000)
            {
                case 0x0000: // 0000
                    pnBase = "3P";
                    break;
                case 0x1000: // 0001
                case 0x4000: // 0100
                    pnBase = "1P";
                    break;
                case 0x7000: // 0111
                    pnBase = "1P3F";
                    break;
                case 0x8000:
                    pnBase = "1P2F";
                    break;

                // Bit 10 separates SMOKE from GAS, as in GetProductType.
                case 0x2000: // 0010
                    return ((receivedType & 0x0400) == 0x0400) ? "SMOKE" : "GAS";
                case 0x3000: // 0011
                    return "GW";
                case 0x6000:
                    // When bit 0 is set the result is "TEMP", and when it is clear the result is
                    // "TEMPS".
                    return ((receivedType & 0x01) == 0x01) ? "TEMP" : "TEMPS";
                case 0x5000: // 0101
                    int vold10 = (receivedType >> 4) & 0x0F;
                    if (vold10 == 0x01) return "DI";
                    else if (vold10 == 0x02) return "DO";
                    else if (vold10 == 0x03) return "IDC";
                    else if (vold10 == 0x04) return "AO";
                    else if (vold10 == 0x05) return "VDC";
                    else if (vold10 == 0x06)
                    {
                        // The voltage suffix comes from bits 0–1 and the current suffix from bits
                        // 2–3. Values that do not match add nothing. For example, 0x5065 gives
                        // "DCM_500V_250A".
                        string dcmPN = "DCM";
                        int rVs0 = receivedType & 0x03;
                        if(rVs0==0) dcmPN += "_50V";
                        else if(rVs0==1) dcmPN += "_500V";
                        else if(rVs0==2) dcmPN += "_5V";

                        int rVs2 = (receivedType >> 2) & 0x03;
                        if(rVs2==0b00) dcmPN += "_80A";
                        else if (rVs2 == 0b01) dcmPN += "_250A";
                        return dcmPN;
                    }
                    else return UNKNOWN_PRODUCT_NAME;

                default:
                    return UNKNOWN_PRODUCT_NAME;
            }

            // Only CT-like families reach this point. Their low byte is decoded with the same 251
            // to 253 mapping as in GetRatedCurrent.
            int ratedCurrent = receivedType & 0x00FF;
            switch (ratedCurrent)
            {
                case 251:
                    ratedCurrent = 400;
                    break;
                case 252:
                    ratedCurrent = 630;
                    break;
                case 253:
                    ratedCurrent = 800;
                    break;
            }

            // The current must be in the list for its family, or the result is UNKNOWN. For
            // example, 3P at 30 A is not in its list.
            if (pnBase == "3P" || pnBase == "1P2F")
            {
                int[] ratedSeries = new int[] { 5, 60, 100, 125, 250 };
                if (!ratedSeries.Contains(ratedCurrent)) return UNKNOWN_PRODUCT_NAME;
            }
            else if (pnBase == "1P")
            {
                int[] ratedSeries = new int[] { 30, 50, 60, 100, 125, 250, 400, 630, 800 };
                if (!ratedSeries.Contains(ratedCurrent)) return UNKNOWN_PRODUCT_NAME;
            }
            else if (pnBase == "1P3F")
            {
                int[] ratedSeries = new int[] { 30, 60, 125 };
                if (!ratedSeries.Contains(ratedCurrent)) return UNKNOWN_PRODUCT_NAME;
            }
            else return UNKNOWN_PRODUCT_NAME;            

            // For example, 3P at 5 A gives "3PCT5A", and 0x10FB gives "1P400A".
            return string.Format("{0}{1}{2}A", pnBase, (ratedCurrent == 5) ? "CT" : "", ratedCurrent);
        }
    }
}
