/*
 * Compares and writes the per-channel setup of A3700 I/O modules, and supplies per-property
 * parsing, display formatting and input ranges for each channel type. GetLambdaForModule reads a
 * module's live setup from the device according to its module type. Both GetChangesLambda
 * overloads compare that live copy with edited copies channel by channel, through one static
 * WatchableHelperManual per channel type. SetLambdaForModule merges the edits into the live copy
 * and sends it back. Each helper formats values through the TryFormat overload for its channel
 * type. TryParse and GetRange for a channel type repeat the same numeric bounds: once when
 * converting typed input, once when reporting the allowed range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Module;
using LanvoNix.Modbus.A3700.Module.Setup;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
namespace LanvoNix.View.A3700.Module.Setup
{
    /// <summary>
    /// Each channel type gets its own TryParse, TryFormat and GetRange overloads, picked by the
    /// static type of the first argument. Adding a channel type means adding a helper field, a case
    /// in every module-type switch, and that trio of overloads.
    /// </summary>
    public static class ModuleSetupHandler
    {
        #region implement
        /// <summary>
        /// Shared helper for analog-input channels. Its alias and order both come from ChannelID,
        /// so two AI channels with the same ID collapse into one compared row. Assigning the method
        /// group TryFormat binds to the ChannelAI overload, because the delegate's first parameter
        /// type selects it.
        /// </summary>
        private static readonly WatchableHelperManual<ChannelAI> _helperAI = new WatchableHelperManual<ChannelAI>()
        {
            GetAlias = f => $"AI Chnl {f.ChannelID}",
            GetOrder = f => new WatchableHelper.InnerOrder(f.ChannelID),
            TryFormat = TryFormat,
        };
        private static readonly WatchableHelperManual<ChannelAO> _helperAO = new WatchableHelperManual<ChannelAO>()
        {
            GetAlias = f => $"AO Chnl {f.ChannelID}",
            GetOrder = f => new WatchableHelper.InnerOrder(f.ChannelID),
            TryFormat = TryFormat,
        };
        /// <summary>
        /// DC channels are keyed by ChannelType rather than ChannelID. The enum is cast to ushort
        /// to build the order, so each DC type can appear once per module. Any MarkingKey for a DC
        /// channel must carry that ushort as its channel number.
        /// </summary>
        private static readonly WatchableHelperManual<ChannelDC> _helperDC = new WatchableHelperManual<ChannelDC>()
        {
            GetAlias = f => $"DC Chnl {f.ChannelType}",
            GetOrder = f => new WatchableHelper.InnerOrder((ushort)f.ChannelType),
            TryFormat = TryFormat,
        };
        private static readonly WatchableHelperManual<ChannelDI> _helperDI = new WatchableHelperManual<ChannelDI>()
        {
            GetAlias = f => $"DI Chnl {f.ChannelID}",
            GetOrder = f => new WatchableHelper.InnerOrder(f.ChannelID),
            TryFormat = TryFormat,
        };
        private static readonly WatchableHelperManual<ChannelDO> _helperDO = new WatchableHelperManual<ChannelDO>()
        {
            GetAlias = f => $"DO Chnl {f.ChannelID}",
            GetOrder = f => new WatchableHelper.InnerOrder(f.ChannelID),
            TryFormat = TryFormat,
        };
        private static readonly WatchableHelperManual<ChannelELD> _helperELD = new WatchableHelperManual<ChannelELD>()
        {
            GetAlias = f => $"ELD Chnl {f.ChannelID}",
            GetOrder = f => new WatchableHelper.InnerOrder(f.ChannelID),
            TryFormat = TryFormat,
        };
        private static readonly WatchableHelperManual<ChannelRTD> _helperRTD = new WatchableHelperManual<ChannelRTD>()
        {
            GetAlias = f => $"RTD Chnl {f.ChannelID}",
            GetOrder = f => new WatchableHelper.InnerOrder(f.ChannelID),
            TryFormat = TryFormat,
        };
        /// <summary>
        /// The RTD sense block is a single object with no channel number. The parameterless
        /// InnerOrder gives it one fixed order, so the wrapping one-element lists always line up as
        /// a single row labelled "Common".
        /// </summary>
        private static readonly WatchableHelperManual<SenseRTD> _helperSense = new WatchableHelperManual<SenseRTD>()
        {
            GetAlias = f => $"Common",
            GetOrder = f => new WatchableHelper.InnerOrder(),
            TryFormat = TryFormat,
        };
        /// <summary>
        /// Threshold for the app argument of the ChannelDO TryParse and GetRange. At 330 or above,
        /// CountablePulseValue accepts up to 999999; below 330 the upper bound is 9999.
        /// </summary>
        private static readonly ushort ALTER_MAIN = 330;
        #endregion

        
        #region lambda

        /// <summary>
        /// Three-way comparison: the device's current setup, the setup as first loaded (orig) and
        /// the edited setup (alter). The helper's MakeChanges produces the change rows for each
        /// channel list. The result is empty when nothing differs or a cast fails. It holds one
        /// "Module type not matched." row when the live module differs in type from alter.
        /// </summary>
        public static List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<LanvoNix.View.Parsers.IParseProvider> providers, SetupModule orig, SetupModule alter)
        {
            var lists = new List<XChangesCore>();
            
            // Reads the live setup fresh from the device on every call, so the comparison reflects
            // the module's current state rather than a cached copy.
            var getDevice = GetLambdaForModule(d, alter.ModuleID, alter.ModuleType);

            // A null read (unknown module type) and a type mismatch are both reported as one row
            // carrying both module types, and no channels are compared.
            if (getDevice == null || getDevice.ModuleType != alter.ModuleType)
            {
                lists.Add(new XChangesCore(string.Empty, "Module type not matched.", getDevice?.ModuleType, alter?.ModuleType));
                return lists;
            }
            var moduleID = alter.ModuleID;
            // Module types without a case fall through to the empty list. Inside each case, the
            // order of the AddRange calls fixes the order in which channel groups appear in the
            // result.
            switch (alter.ModuleType)
            {
                case ModuleTypeInfo.DO:
                {
                    var setupSrc = getDevice as SetupDO;
                    var setupOrg = orig as SetupDO;
                    var setupAlt = alter as SetupDO;
                    // If any of the three copies is not the expected Setup class, the case exits
                    // with no rows, so a wrongly typed orig or alter shows as "no changes" rather
                    // than an error.
                    if (setupSrc == null || setupOrg == null || setupAlt == null) break;
                    var data1 = _helperDO.MakeChanges(moduleID, setupSrc.Channels, setupOrg.Channels, setupAlt.Channels);
                    if (data1.Any()) lists.AddRange(data1);
                    break;
                }
                case ModuleTypeInfo.DI:
                {
                    var setupSrc = getDevice as SetupDI;
                    var setupOrg = orig as SetupDI;
                    var setupAlt = alter as SetupDI;
                    if (setupSrc == null || setupOrg == null || setupAlt == null) break;
                    var data1 = _helperDI.MakeChanges(moduleID, setupSrc.Channels, setupOrg.Channels, setupAlt.Channels);
                    if (data1.Any()) lists.AddRange(data1);
                    break;
                }
                case ModuleTypeInfo.AO:
                {
                    var setupSrc = getDevice as SetupAO;
                    var setupOrg = orig as SetupAO;
                    var setupAlt = alter as SetupAO;
                    if (setupSrc == null || setupOrg == null || setupAlt == null) break;
                    var data1 = _helperAO.MakeChanges(moduleID, setupSrc.Channels, setupOrg.Channels, setupAlt.Channels);
                    if (data1.Any()) lists.AddRange(data1);
                    break;
                }
                case ModuleTypeInfo.AI:
                {
                    var setupSrc = getDevice as SetupAI;
                    var setupOrg = orig as SetupAI;
                    var setupAlt = alter as SetupAI;
                    if (setupSrc == null || setupOrg == null || setupAlt == null) break;
                    var data1 = _helperAI.MakeChanges(moduleID, setupSrc.Channels, setupOrg.Channels, setupAlt.Channels);
                    if (data1.Any()) lists.AddRange(data1);
                    break;
                }
                // DIO modules are compared as two lists: DO channels first, then DI channels, each
                // through its own helper.
                case ModuleTypeInfo.DIO:
                {
                    var setupSrc = getDevice as SetupDIO;
                    var setupOrg = orig as SetupDIO;
                    var setupAlt = alter as SetupDIO;
                    if (setupSrc == null || setupOrg == null || setupAlt == null) break;
                    var data1 = _helperDO.MakeChanges(moduleID, setupSrc.Channels_DO, setupOrg.Channels_DO, setupAlt.Channels_DO);
                    if (data1.Any()) lists.AddRange(data1);
                    var data2 = _helperDI.MakeChanges(moduleID, setupSrc.Channels_DI, setupOrg.Channels_DI, setupAlt.Channels_DI);
                    if (data2.Any()) lists.AddRange(data2);
                    break;
                }
                case ModuleTypeInfo.A2D4:
                {
                    var setupSrc = getDevice as SetupA2D4;
                    var setupOrg = orig as SetupA2D4;
                    var setupAlt = alter as SetupA2D4;
                    if (setupSrc == null || setupOrg == null || setupAlt == null) break;
                    var data1 = _helperAO.MakeChanges(moduleID, setupSrc.Channels_AO, setupOrg.Channels_AO, setupAlt.Channels_AO);
                    if (data1.Any()) lists.AddRange(data1);
                    var data2 = _helperDO.MakeChanges(moduleID, setupSrc.Channels_DO, setupOrg.Channels_DO, setupAlt.Channels_DO);
                    if (data2.Any()) lists.AddRange(data2);
                    break;
                }
                case ModuleTypeInfo.A4D2:
                {
                    var setupSrc = getDevice as SetupA4D2;
                    var setupOrg = orig as SetupA4D2;
                    var setupAlt = alter as SetupA4D2;
                    if (setupSrc == null || setupOrg == null || setupAlt == null) break;
                    var data1 = _helperAO.MakeChanges(moduleID, setupSrc.Channels_AO, setupOrg.Channels_AO, setupAlt.Channels_AO);
                    if (data1.Any()) lists.AddRange(data1);
                    var data2 = _helperDO.MakeChanges(moduleID, setupSrc.Channels_DO, setupOrg.Channels_DO, setupAlt.Channels_DO);
                    if (data2.Any()) lists.AddRange(data2);
                    break;
                }
                // DC modules contribute three groups in this order: DC channels keyed by
                // ChannelType, then DO channels, then DI channels.
                case ModuleTypeInfo.DC:
                {
                    var setupSrc = getDevice as SetupDC;
                    var setupOrg = orig as SetupDC;
                    var setupAlt = alter as SetupDC;
                    if (setupSrc == null || setupOrg == null || setupAlt == null) break;
                    var data1 = _helperDC.MakeChanges(moduleID, setupSrc.Channels_DC, setupOrg.Channels_DC, setupAlt.Channels_DC);
                    if (data1.Any()) lists.AddRange(data1);
                    var data2 = _helperDO.MakeChanges(moduleID, setupSrc.Channels_DO, setupOrg.Channels_DO, setupAlt.Channels_DO);
                    if (data2.Any()) lists.AddRange(data2);
                    var data3 = _helperDI.MakeChanges(moduleID, setupSrc.Channels_DI, setupOrg.Channels_DI, setupAlt.Channels_DI);
                    if (data3.Any()) lists.AddRange(data3);
                    break;
                }
                case ModuleTypeInfo.ELD:
                {
                    var setupSrc = getDevice as SetupELD;
                    var setupOrg = orig as SetupELD;
                    var setupAlt = alter as SetupELD;
                    if (setupSrc == null || setupOrg == null || setupAlt == null) break;
                    var data1 = _helperELD.MakeChanges(moduleID, setupSrc.Channels_ELD, setupOrg.Channels_ELD, setupAlt.Channels_ELD);
                    if (data1.Any()) lists.AddRange(data1);
                    var data2 = _helperDO.MakeChanges(moduleID, setupSrc.Channels_DO, setupOrg.Channels_DO, setupAlt.Channels_DO);
                    if (data2.Any()) lists.AddRange(data2);
                    break;
                }
                case ModuleTypeInfo.RTD:
                {
                    var setupSrc = getDevice as SetupRTD;
                    var setupOrg = orig as SetupRTD;
                    var setupAlt = alter as SetupRTD;
                    if (setupSrc == null || setupOrg == null || setupAlt == null) break;
                    var data1 = _helperRTD.MakeChanges(moduleID, setupSrc.Channels_RTD, setupOrg.Channels_RTD, setupAlt.Channels_RTD);
                    if (data1.Any()) lists.AddRange(data1);
                    // Sense is a single object, so each copy is wrapped in a one-element list to
                    // reuse the list-based helper. The fixed order of _helperSense pairs the three
                    // entries.
                    var data2 = _helperSense.MakeChanges(moduleID, new List<SenseRTD>() { setupSrc.Sense }, new List<SenseRTD>() { setupOrg.Sense }, new List<SenseRTD>() { setupAlt.Sense });
                    if (data2.Any()) lists.AddRange(data2);
                    break;
                }
            }
            return lists;
        }
        /// <summary>
        /// Writes edits to one module. It unlocks the device, reads the live setup, lets the
        /// helper's MakeData combine live, orig and alter per channel list, assigns the merged
        /// lists back, and sends the whole setup object with the type-specific setter. A failed
        /// cast returns without writing, but the unlock calls have already run.
        /// </summary>
        public static void SetLambdaForModule(ModbusTcpClient d, SetupModule orig, SetupModule alter)
        {
            // Direct cast: a client that is not an A3700Device throws InvalidCastException here,
            // before anything is unlocked.
            var dev = (A3700Device)d;
            // Both unlocks happen before the read and the write, so the setter calls below run on
            // an unlocked device.
            dev.UnlockControl();
            dev.UnlockSetup();
            // The live copy is the base of the merge, so fields the helpers leave untouched are
            // written back with the values just read from the device.
            var setDevice = GetLambdaForModule(d, alter.ModuleID, alter.ModuleType);
            
            switch (alter.ModuleType)
            {
                case ModuleTypeInfo.DIO:
                    var setupV1 = setDevice as SetupDIO;
                    var setupS1 = orig as SetupDIO;
                    var setupA1 = alter as SetupDIO;
                    // A null read from GetLambdaForModule also ends here, because the as-cast of
                    // null yields null.
                    if (setupV1 == null || setupS1 == null || setupA1 == null) return;
                    // Each channel list is replaced with the merged result before the single
                    // SetDIOSetup call sends DO and DI together.
                    setupV1.Channels_DO = _helperDO.MakeData(setupV1.Channels_DO, setupS1.Channels_DO, setupA1.Channels_DO);
                    setupV1.Channels_DI = _helperDI.MakeData(setupV1.Channels_DI, setupS1.Channels_DI, setupA1.Channels_DI);
                    // The whole module setup goes out in one call, after every list on it has been
                    // merged.
                    dev.SetDIOSetup(setupV1);
                    break;
                case ModuleTypeInfo.DI:
                    var setupV2 = setDevice as SetupDI;
                    var setupS2 = orig as SetupDI;
                    var setupA2 = alter as SetupDI;
                    if (setupV2 == null || setupS2 == null || setupA2 == null) return;
                    setupV2.Channels = _helperDI.MakeData(setupV2.Channels, setupS2.Channels, setupA2.Channels);
                    dev.SetDISetup(setupV2);
                    break;
                case ModuleTypeInfo.DO:
                    var setupV3 = setDevice as SetupDO;
                    var setupS3 = orig as SetupDO;
                    var setupA3 = alter as SetupDO;
                    if (setupV3 == null || setupS3 == null || setupA3 == null) return;
                    setupV3.Channels = _helperDO.MakeData(setupV3.Channels, setupS3.Channels, setupA3.Channels);
                    dev.SetDOSetup(setupV3);
                    break;
                case ModuleTypeInfo.AI:
                    var setupV4 = setDevice as SetupAI;
                    var setupS4 = orig as SetupAI;
                    var setupA4 = alter as SetupAI;
                    if (setupV4 == null || setupS4 == null || setupA4 == null) return;
                    setupV4.Channels = _helperAI.MakeData(setupV4.Channels, setupS4.Channels, setupA4.Channels);
                    dev.SetAISetup(setupV4);
                    break;
                case ModuleTypeInfo.AO:
                    var setupV5 = setDevice as SetupAO;
                    var setupS5 = orig as SetupAO;
                    var setupA5 = alter as SetupAO;
                    if (setupV5 == null || setupS5 == null || setupA5 == null) return;
                    setupV5.Channels = _helperAO.MakeData(setupV5.Channels, setupS5.Channels, setupA5.Channels);
                    dev.SetAOSetup(setupV5);
                    break;
                case ModuleTypeInfo.A4D2:
                    var setupV6 = setDevice as SetupA4D2;
                    var setupS6 = orig as SetupA4D2;
                    var setupA6 = alter as SetupA4D2;
                    if (setupV6 == null || setupS6 == null || setupA6 == null) return;
                    setupV6.Channels_AO = _helperAO.MakeData(setupV6.Channels_AO, setupS6.Channels_AO, setupA6.Channels_AO);
                    setupV6.Channels_DO = _helperDO.MakeData(setupV6.Channels_DO, setupS6.Channels_DO, setupA6.Channels_DO);
                    dev.SetA4D2Setup(setupV6);
                    break;
                case ModuleTypeInfo.A2D4:
                    var setupV7 = setDevice as SetupA2D4;
                    var setupS7 = orig as SetupA2D4;
                    var setupA7 = alter as SetupA2D4;
                    if (setupV7 == null || setupS7 == null || setupA7 == null) return;
                    setupV7.Channels_AO = _helperAO.MakeData(setupV7.Channels_AO, setupS7.Channels_AO, setupA7.Channels_AO);
                    setupV7.Channels_DO = _helperDO.MakeData(setupV7.Channels_DO, setupS7.Channels_DO, setupA7.Channels_DO);
                    dev.SetA2D4Setup(setupV7);
                    break;
                case ModuleTypeInfo.DC:
                    var setupV8 = setDevice as SetupDC;
                    var setupS8 = orig as SetupDC;
                    var setupA8 = alter as SetupDC;
                    if (setupV8 == null || setupS8 == null || setupA8 == null) return;
                    setupV8.Channels_DC = _helperDC.MakeData(setupV8.Channels_DC, setupS8.Channels_DC, setupA8.Channels_DC);
                    setupV8.Channels_DI = _helperDI.MakeData(setupV8.Channels_DI, setupS8.Channels_DI, setupA8.Channels_DI);
                    setupV8.Channels_DO = _helperDO.MakeData(setupV8.Channels_DO, setupS8.Channels_DO, setupA8.Channels_DO);
                    dev.SetDCSetup(setupV8);
                    break;
                case ModuleTypeInfo.RTD:
                    var setupV9 = setDevice as SetupRTD;
                    var setupS9 = orig as SetupRTD;
                    var setupA9 = alter as SetupRTD;
                    if (setupV9 == null || setupS9 == null || setupA9 == null) return;
                    setupV9.Channels_RTD = _helperRTD.MakeData(setupV9.Channels_RTD, setupS9.Channels_RTD, setupA9.Channels_RTD);
                    // Sense is merged through one-element lists like the comparison path. Only the
                    // first merged element is taken back.
                    var tryRTD = _helperSense.MakeData(new List<SenseRTD>() { setupV9.Sense }, new List<SenseRTD>() { setupS9.Sense }, new List<SenseRTD>() { setupA9.Sense });
                    // When MakeData returns an empty list, the Sense value read from the device is
                    // kept unchanged.
                    if (tryRTD.Any()) setupV9.Sense = tryRTD[0];
                    dev.SetRTDSetup(setupV9);
                    break;
                case ModuleTypeInfo.ELD:
                    var setupV10 = setDevice as SetupELD;
                    var setupS10 = orig as SetupELD;
                    var setupA10 = alter as SetupELD;
                    if (setupV10 == null || setupS10 == null || setupA10 == null) return;
                    setupV10.Channels_ELD = _helperELD.MakeData(setupV10.Channels_ELD, setupS10.Channels_ELD, setupA10.Channels_ELD);
                    setupV10.Channels_DO = _helperDO.MakeData(setupV10.Channels_DO, setupS10.Channels_DO, setupA10.Channels_DO);
                    dev.SetELDSetup(setupV10);
                    break;
            }
        }

        /// <summary>
        /// Dispatches a read of one module's setup by module type and returns it as the SetupModule
        /// base. The cast to A3700Device throws for other client types.
        /// </summary>
        public static SetupModule GetLambdaForModule(ModbusTcpClient d, UInt16 moduleID, ModuleTypeInfo moduleType)
        {
            var dev = (A3700Device)d;
            switch (moduleType)
            {
                case ModuleTypeInfo.DIO: 
                    return dev.GetDIOSetup(moduleID);
                case ModuleTypeInfo.DI:
                    return dev.GetDISetup(moduleID);
                case ModuleTypeInfo.DO:
                    return dev.GetDOSetup(moduleID);
                case ModuleTypeInfo.AI:
                    return dev.GetAISetup(moduleID);
                case ModuleTypeInfo.AO:
                    return dev.GetAOSetup(moduleID);
                case ModuleTypeInfo.A4D2:
                    return dev.GetA4D2Setup(moduleID);
                case ModuleTypeInfo.A2D4:
                    return dev.GetA2D4Setup(moduleID);
                case ModuleTypeInfo.DC:
                    return dev.GetDCSetup(moduleID);
                case ModuleTypeInfo.RTD:
                    return dev.GetRTDSetup(moduleID);
                case ModuleTypeInfo.ELD:
                    return dev.GetELDSetup(moduleID);
            }
            // Module types without a case yield null. Callers treat null as a type mismatch
            // (GetChangesLambda) or as nothing to write (SetLambdaForModule).
            return null;
        }
        #endregion

        
        #region make

        /// <summary>
        /// Two-way comparison between the live device setup and an edited setup. Only properties
        /// listed in listKeys for this device's address and channel type are compared. The "Module
        /// type not matched." row is produced exactly as in the three-way overload.
        /// </summary>
        public static List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<LanvoNix.View.Parsers.IParseProvider> providers, SetupModule alter, List<MarkingKey> listKeys)
        {
            // The device address string is the key that ties MarkingKey entries to this device.
            // Keys whose Address does not equal it are ignored by MakeChanges.
            var ipCurr = IPEndPointEx.ToAddressString(d.IpEndpoint);
            var lists = new List<XChangesCore>();
            
            var getDevice = GetLambdaForModule(d, alter.ModuleID, alter.ModuleType);

            if (getDevice == null || getDevice.ModuleType != alter.ModuleType)
            {
                lists.Add(new XChangesCore(string.Empty, "Module type not matched.", getDevice?.ModuleType, alter?.ModuleType));
                return lists;
            }
            var moduleID = alter.ModuleID;
            switch (alter.ModuleType)
            {
                case ModuleTypeInfo.DO:
                {
                    var setupV3 = getDevice as SetupDO;
                    var setupA3 = alter as SetupDO;
                    if (setupV3 == null || setupA3 == null) break;
                    // The private extension MakeChanges below is used instead of the helper's own
                    // three-way MakeChanges; it needs the address and the marking keys.
                    var data1 = MakeChanges(_helperDO, ipCurr, moduleID, setupV3.Channels, setupA3.Channels, listKeys);
                    if (data1.Any()) lists.AddRange(data1);
                    break;
                }
                case ModuleTypeInfo.DI:
                {
                    var setupV2 = getDevice as SetupDI;
                    var setupA2 = alter as SetupDI;
                    if (setupV2 == null || setupA2 == null) break;
                    var data1 = MakeChanges(_helperDI, ipCurr, moduleID, setupV2.Channels, setupA2.Channels, listKeys);
                    if (data1.Any()) lists.AddRange(data1);
                    break;
                }
                case ModuleTypeInfo.AO:
                {
                    var setupV5 = getDevice as SetupAO;
                    var setupA5 = alter as SetupAO;
                    if (setupV5 == null || setupA5 == null) break;
                    var data1 = MakeChanges(_helperAO, ipCurr, moduleID, setupV5.Channels, setupA5.Channels, listKeys);
                    if (data1.Any()) lists.AddRange(data1);
                    break;
                }
                case ModuleTypeInfo.AI:
                {
                    var setupV4 = getDevice as SetupAI;
                    var setupA4 = alter as SetupAI;
                    if (setupV4 == null || setupA4 == null) break;
                    var data1 = MakeChanges(_helperAI, ipCurr, moduleID, setupV4.Channels, setupA4.Channels, listKeys);
                    if (data1.Any()) lists.AddRange(data1);
                    break;
                }
                // Same group order as the three-way overload: DO channels first, then DI, so both
                // views list changes alike.
                case ModuleTypeInfo.DIO:
                {
                    var setupV1 = getDevice as SetupDIO;
                    var setupA1 = alter as SetupDIO;
                    if (setupV1 == null || setupA1 == null) break;
                    var data1 = MakeChanges(_helperDO, ipCurr, moduleID, setupV1.Channels_DO, setupA1.Channels_DO, listKeys);
                    if (data1.Any()) lists.AddRange(data1);
                    var data2 = MakeChanges(_helperDI, ipCurr, moduleID, setupV1.Channels_DI, setupA1.Channels_DI, listKeys);
                    if (data2.Any()) lists.AddRange(data2);
                    break;
                }
                case ModuleTypeInfo.A2D4:
                {
                    var setupV7 = getDevice as SetupA2D4;
                    var setupA7 = alter as SetupA2D4;
                    if (setupV7 == null || setupA7 == null) break;
                    var data1 = MakeChanges(_helperAO, ipCurr, moduleID, setupV7.Channels_AO, setupA7.Channels_AO, listKeys);
                    if (data1.Any()) lists.AddRange(data1);
                    var data2 = MakeChanges(_helperDO, ipCurr, moduleID, setupV7.Channels_DO, setupA7.Channels_DO, listKeys);
                    if (data2.Any()) lists.AddRange(data2);
                    break;
                }
                case ModuleTypeInfo.A4D2:
                {
                    var setupV6 = getDevice as SetupA4D2;
                    var setupA6 = alter as SetupA4D2;
                    if (setupV6 == null || setupA6 == null) break;
                    var data1 = MakeChanges(_helperAO, ipCurr, moduleID, setupV6.Channels_AO, setupA6.Channels_AO, listKeys);
                    if (data1.Any()) lists.AddRange(data1);
                    var data2 = MakeChanges(_helperDO, ipCurr, moduleID, setupV6.Channels_DO, setupA6.Channels_DO, listKeys);
                    if (data2.Any()) lists.AddRange(data2);
                    break;
                }
                case ModuleTypeInfo.DC:
                {
                    var setupV8 = getDevice as SetupDC;
                    var setupA8 = alter as SetupDC;
                    if (setupV8 == null || setupA8 == null) break;
                    var data1 = MakeChanges(_helperDC, ipCurr, moduleID, setupV8.Channels_DC, setupA8.Channels_DC, listKeys);
                    if (data1.Any()) lists.AddRange(data1);
                    var data2 = MakeChanges(_helperDO, ipCurr, moduleID, setupV8.Channels_DO, setupA8.Channels_DO, listKeys);
                    if (data2.Any()) lists.AddRange(data2);
                    var data3 = MakeChanges(_helperDI, ipCurr, moduleID, setupV8.Channels_DI, setupA8.Channels_DI, listKeys);
                    if (data3.Any()) lists.AddRange(data3);
                    break;
                }
                case ModuleTypeInfo.ELD:
                {
                    var setupV10 = getDevice as SetupELD;
                    var setupA10 = alter as SetupELD;
                    if (setupV10 == null || setupA10 == null) break;
                    var data1 = MakeChanges(_helperELD, ipCurr, moduleID, setupV10.Channels_ELD, setupA10.Channels_ELD, listKeys);
                    if (data1.Any()) lists.AddRange(data1);
                    var data2 = MakeChanges(_helperDO, ipCurr, moduleID, setupV10.Channels_DO, setupA10.Channels_DO, listKeys);
                    if (data2.Any()) lists.AddRange(data2);
                    break;
                }
                case ModuleTypeInfo.RTD:
                {
                    var setupV9 = getDevice as SetupRTD;
                    var setupA9 = alter as SetupRTD;
                    if (setupV9 == null || setupA9 == null) break;
                    var data1 = MakeChanges(_helperRTD, ipCurr, moduleID, setupV9.Channels_RTD, setupA9.Channels_RTD, listKeys);
                    if (data1.Any()) lists.AddRange(data1);
                    // Sense keys must carry TypeName "SenseRTD" and the order produced by
                    // InnerOrder(chnlID). That has to equal the parameterless InnerOrder for the
                    // Sense row to match.
                    var data2 = MakeChanges(_helperSense, ipCurr, moduleID, new List<SenseRTD>() { setupV9.Sense }, new List<SenseRTD>() { setupA9.Sense }, listKeys);
                    if (data2.Any()) lists.AddRange(data2);
                    break;
                }
            }
            return lists;
        }
        /// <summary>
        /// Builds change rows for one channel list. It keeps the marking keys for this address and
        /// type, collects every order present in either list, and for each order asks
        /// WatchableHelper.GetChangesBetween to compare the device and edited channels on the
        /// marked properties only. The rows are returned flattened in order. Example: device
        /// channels 1 and 2, edited channels 2 and 3, give orders 1, 2 and 3. For order 3 no device
        /// channel exists, so cDev is null and the alias is empty.
        /// </summary>
        private static List<XChangesCore> MakeChanges<T>(this WatchableHelperManual<T> it, string ipCurr, UInt16 moduleID, List<T> listDevice, List<T> listAfter, List<MarkingKey> listKeys)
            where T : class
        {
            // Two filters: the key's Address must equal the device address string, and TypeName
            // must equal the simple class name, for example "ChannelDO" for T = ChannelDO. Keys
            // for other devices or channel types are dropped here.
            var listMarked = listKeys.Where(f => f.Address == ipCurr)
                .Where(f => typeof(T).Name == f.TypeName)
                .ToList();
            // Distinct relies on InnerOrder equality, so a channel present in both lists gives one
            // order. Sorting by Index1 and then Index2 fixes the row order regardless of list
            // order.
            var listOdrs = listDevice.Concat(listAfter)
                .Select(it.GetOrder)
                .Distinct()
                .OrderBy(f => f.Index1)
                .ThenBy(f => f.Index2)
                .ToList();
            var list = listOdrs
                .Select(idx =>
                {
                    // Property names marked for this exact order. When none are marked, listPro is
                    // empty and GetChangesBetween receives no property names for this channel.
                    var listPro = listMarked.Where(f => f.Order.Equals(idx)).Select(f => f.PropName).Distinct().ToList();
                    // FirstOrDefault takes only the first channel with a given order. Later
                    // duplicates in either list are never compared.
                    var cDev = listDevice.Where(f => it.GetOrder(f).Equals(idx)).FirstOrDefault();
                    var aDev = listAfter.Where(f => it.GetOrder(f).Equals(idx)).FirstOrDefault();
                    // The alias comes only from the device-side channel, so channels that exist
                    // only in the edited list get an empty alias.
                    var alias = cDev == null ? string.Empty : (it.GetAlias?.Invoke(cDev) ?? string.Empty);
                    // The module ID, not a channel ID, is passed as the channel number to
                    // GetChangesBetween, so every row from one call carries the module's ID.
                    var chlID = moduleID;
                    var stChanges = WatchableHelper.GetChangesBetween(
                        cDev, aDev, listPro, chlID, alias,
                        (config,     propName, src) =>
                        {
                            object dst = null;
                            // Precedence is (Invoke ?? false) ? dst : src. A missing TryFormat
                            // delegate counts as false, and a false return shows the raw value.
                            // Example: DigitalOutputMode shows its display string, while Period
                            // (not handled in TryFormat) shows the stored number.
                            return it.TryFormat?.Invoke(config, propName, src, out dst) ?? false ? dst : src;
                        },
                        it.DiffType, it.IgnoreType
                    ).ToList();
                    return new { Order = idx, Data = stChanges };
                })
                .OrderBy(f => f.Order.Index1).ThenBy(f => f.Order.Index2)
                .SelectMany(f => f.Data)
                .ToList();

            return list;
        }

        /// <summary>
        /// Builds MarkingKey entries for one channel of a given type, one per property name, to
        /// feed the two-way GetChangesLambda. Address is not assigned here, and MakeChanges keeps
        /// only keys whose Address equals the device address string. For DC channels chnlID must be
        /// the ushort value of ChannelType, since that is the order _helperDC uses.
        /// </summary>
        public static List<MarkingKey> MakeData(Type type, UInt16 chnlID, params string[] arrayPropName)
        {
            // A null or empty params array yields an empty list, so calling with only a type and a
            // channel marks nothing.
            if (arrayPropName == null || !arrayPropName.Any())
                return new List<MarkingKey>();
            // TypeName uses Type.Name, the simple name without namespace. It must match
            // typeof(T).Name in MakeChanges.
            return arrayPropName
                .Select(prop => new MarkingKey()
                {
                    Order = new WatchableHelper.InnerOrder(chnlID),
                    PropName = prop,
                    TypeName = type.Name,
                })
                .ToList();
        }
        #endregion

        #region setup-DO
        /// <summary>
        /// Converts typed input for DO channel properties. Each numeric property is parsed as
        /// decimal, then passed to FitToRangeAlter with the same bounds GetRange reports, and the
        /// result is cast to the property's integer type. Returns true with the converted value for
        /// the listed properties; otherwise false with src unchanged. A null src throws on ToString
        /// for the listed properties.
        /// </summary>
        public static bool TryParse(ChannelDO setup, string propName, object src, UInt16 app, out object dest)
        {
            switch (propName)
            {
                case "Period":
                    var srcPT = (ushort)20;
                    var dstPT = (ushort)10000;
                    decimal dgtP;
                    // The return value of decimal.TryParse is ignored. Unparsable text leaves dgtP
                    // at 0, which then goes through FitToRangeAlter with the lower bound 20.
                    decimal.TryParse(src.ToString(), out dgtP);
                    var algP = (ushort)_ExtensionsParsers.FitToRangeAlter(srcPT, dgtP, dstPT);
                    dest = algP;
                    return true;
                case "OnTime":
                    var srcPP = (ushort)10;
                    var dstPP = (ushort)10000;
                    decimal dgtT;
                    decimal.TryParse(src.ToString(), out dgtT);
                    var algT = (ushort)_ExtensionsParsers.FitToRangeAlter(srcPP, dgtT, dstPP);
                    dest = algT;
                    return true;
                case "CountablePulseValue":
                    var srcCPVn = (uint)1;
                    // The bound depends on app: for app = 330 the upper limit is 999999, for app =
                    // 329 it is 9999. The lower limit is 1 either way.
                    if (app >= ALTER_MAIN)
                    {
                        var srcCPV = 999999;
                        var dstCPV = (uint)srcCPV;
                        decimal dgtCPV;
                        decimal.TryParse(src.ToString(), out dgtCPV);
                        var algCPV = (uint)_ExtensionsParsers.FitToRangeAlter(srcCPVn, dgtCPV, dstCPV);
                        dest = algCPV;
                        return true;
                    }
                    else
                    {
                        var srcCPV = 9999;
                        var dstCPV = (uint) srcCPV;
                        decimal dgtCPV;
                        decimal.TryParse(src.ToString(), out dgtCPV);
                        var algCPV = (uint)_ExtensionsParsers.FitToRangeAlter(srcCPVn, dgtCPV, dstCPV);
                        dest = algCPV;
                        return true;
                    }
                case "MaxPulseCommand":
                    ushort srcMPCn = 1;
                    ushort dstMPC = 10;
                    decimal dgtMPC;
                    decimal.TryParse(src.ToString(), out dgtMPC);
                    var algMPC = (ushort)_ExtensionsParsers.FitToRangeAlter(srcMPCn, dgtMPC, dstMPC);
                    dest = algMPC;
                    return true;
                case "CountablePulseLimit":
                    ushort srcCPLn = 1;
                    ushort dstCPL = 100;
                    decimal dgtCPL;
                    decimal.TryParse(src.ToString(), out dgtCPL);
                    var algCPL = (ushort)_ExtensionsParsers.FitToRangeAlter(srcCPLn, dgtCPL, dstCPL);
                    dest = algCPL;
                    return true;
                case "TimedLatchTimeout":
                    ushort srcTLTn = 1;
                    ushort dstTLT = 999;
                    decimal dgtTLT;
                    decimal.TryParse(src.ToString(), out dgtTLT);
                    var algTLT = (ushort)_ExtensionsParsers.FitToRangeAlter(srcTLTn, dgtTLT, dstTLT);
                    dest = algTLT;
                    return true;
            }
            // Properties without a case (for example the enum-valued mode fields) are not
            // converted here and report false.
            dest = src;
            return false;
        }
        /// <summary>
        /// Display text for DO channel enum properties. src must be the boxed enum of the matching
        /// type. Anything else, including null, falls back to the listed default (Latch, No, No)
        /// before being turned into a display string.
        /// </summary>
        public static bool TryFormat(ChannelDO setup, string propName, object src, out object dest)
        {
            switch (propName)
            {
                case "DigitalOutputMode":
                    var DICTRL_U16_DGO_MODE  = src as DigitalOutputMode? ?? DigitalOutputMode.Latch;
                    dest = SetupDOEx.ToDisplayString(DICTRL_U16_DGO_MODE);
                    return true;
                case "DigitalOutputParam":
                    var DICTRL_U16_DGO_PARAM  = src as DigitalOutputParam? ?? DigitalOutputParam.No;
                    dest = SetupDOEx.ToDisplayString(DICTRL_U16_DGO_PARAM);
                    return true;
                case "CountablePulseParam":
                    var DICTRL_U16_DGO_CWTYPE = src as CountablePulseParam? ?? CountablePulseParam.No;
                    dest = SetupDOEx.ToDisplayString(DICTRL_U16_DGO_CWTYPE);
                    return true;
            }
            dest = src;
            return false;
        }
        /// <summary>
        /// Allowed input ranges for DO properties, matching the bounds in TryParse, including the
        /// app switch at ALTER_MAIN for CountablePulseValue. Returns null for properties that have
        /// no numeric range.
        /// </summary>
        public static LanvoNix.View.Parsers.IParseProviderRange GetRange(ChannelDO setup, string propName, UInt16 app)
        {
            switch (propName)
            {
                case "Period":
                    return new ProviderUshort(20, 10000);
                case "OnTime":
                    return new ProviderUshort(10, 10000);
                case "CountablePulseValue":
                    if (app >= ALTER_MAIN)
                    {
                        return new ProviderUint(1, 999999);
                    }
                    else
                    {
                        return new ProviderUint(1, 9999);
                    }
                case "MaxPulseCommand":
                    return new ProviderUshort(1, 10);
                case "CountablePulseLimit":
                    return new ProviderUshort(1, 100);
                case "TimedLatchTimeout":
                    return new ProviderUshort(1, 999);
            }
            return null;
        }
        #endregion
        #region setup-DI
        /// <summary>
        /// Converts typed input for DI channels: ActiveWidth within 10..255 and
        /// DigitalInputChangeHoldTime within 1..16383, through decimal parsing and FitToRangeAlter,
        /// then cast to UInt16. An unparsable string is handled as 0. Other properties return false
        /// with src unchanged.
        /// </summary>
        public static bool TryParse(ChannelDI setup, string propName, object src, out object dest)
        {
            if (propName == "ActiveWidth")
            {
                var srcAW = 10;
                var dstAW = 255;
                decimal dgtAW;
                decimal.TryParse(src.ToString(), out dgtAW);
                var algAW = (UInt16)_ExtensionsParsers.FitToRangeAlter(srcAW, dgtAW, dstAW);
                dest = algAW;
                return true;
            }
            else if (propName == "DigitalInputChangeHoldTime")
            {
                var srcD = 1;
                var dstD = 16383;
                decimal dgtAW;
                decimal.TryParse(src.ToString(), out dgtAW);
                var algAW = (UInt16)_ExtensionsParsers.FitToRangeAlter(srcD, dgtAW, dstD);
                dest = algAW;
                return true;
            }

            dest = src;
            return false;
        }
        /// <summary>
        /// Only DC_String gets display text. A value that is not a boxed DCString falls back to
        /// DCString.No.
        /// </summary>
        public static bool TryFormat(ChannelDI setup, string propName, object src, out object dest)
        {
            if (propName == "DC_String")
            {
                var DICTRL_U16_DGI_CWDEF  = src as DCString? ?? DCString.No;
                dest = SetupDIEx.ToDisplayString(DICTRL_U16_DGI_CWDEF);
                return true;
            }

            dest = src;
            return false;
        }
        /// <summary>
        /// Same bounds as TryParse for DI, so the range shown to the user and the conversion agree.
        /// </summary>
        public static LanvoNix.View.Parsers.IParseProviderRange GetRange(ChannelDI setup, string propName)
        {
            switch (propName)
            {
                case "ActiveWidth":
                    return new ProviderUshort(10, 255);
                case "DigitalInputChangeHoldTime":
                    return new ProviderUshort(1, 16383);
            }
            return null;
        }
        #endregion
        #region setup-AO
        /// <summary>
        /// HighValue and LowValue bounds depend on the channel's current AnalogOutputParam: PF
        /// allows -1..1, Frequency allows 0..99.9, and any other value leaves the full float range.
        /// setup is dereferenced, so it must not be null for these two properties.
        /// </summary>
        public static bool TryParse(ChannelAO setup, string propName, object src, out object dest)
        {
            switch(propName)
            {
                case "HighValue":
                {
                    // Starting at float.MinValue and float.MaxValue means parameters other than PF
                    // and Frequency only get the parsed float, with no narrower limit.
                    float srcMinV = float.MinValue;
                    float srcMaxV = float.MaxValue;
                    if (setup.AnalogOutputParam == AnalogOutputParam.PF)
                    {
                        srcMinV = -1;
                        srcMaxV = 1;
                    }
                    else if (setup.AnalogOutputParam == AnalogOutputParam.Frequency)
                    {
                        srcMinV = 0;
                        srcMaxV = 99.9f;
                    }
                    float dgtHV;
                    // float.TryParse failure leaves 0. With PF that stays inside -1..1; with
                    // Frequency it sits at the lower bound 0.
                    float.TryParse(src.ToString(), out dgtHV);
                    var algHV = (float)_ExtensionsParsers.FitToRange(srcMinV, dgtHV, srcMaxV);
                    dest = algHV;
                    return true;
                }
                case "LowValue":
                {
                    float srcMinV = float.MinValue;
                    float srcMaxV = float.MaxValue;
                    if (setup.AnalogOutputParam == AnalogOutputParam.PF)
                    {
                        srcMinV = -1;
                        srcMaxV = 1;
                    }
                    else if (setup.AnalogOutputParam == AnalogOutputParam.Frequency)
                    {
                        srcMinV = 0;
                        srcMaxV = 99.9f;
                    }
                    float dgtLV;
                    float.TryParse(src.ToString(), out dgtLV);
                    var algLV = (float)_ExtensionsParsers.FitToRange(srcMinV, dgtLV, srcMaxV);
                    dest = algLV;
                    return true;
                }
            }

            dest = src;
            return false;
        }
        /// <summary>
        /// Display text for AO channels. Enum-valued properties fall back to their listed defaults
        /// when src is not the expected boxed enum.
        /// </summary>
        public static bool TryFormat(ChannelAO setup, string propName, object src, out object dest)
        {
            switch (propName)
            {
                case "AnalogOutputParam":
                    var analogOutputParam = src as AnalogOutputParam? ?? AnalogOutputParam.No;
                    dest = SetupAOEx.ToDisplayString(analogOutputParam);
                    return true;
                case "AnalogRange":
                    var analogRange = src as AnalogRange? ?? AnalogRange._4_20;
                    dest = AnalogRangeEx.ToDisplayString(analogRange);
                    return true;
                case "ModuleID":
                    var moduleID = src as AnalogOutputModuleID? ?? AnalogOutputModuleID.MCU;
                    dest = AnalogOutputIDEx.ToDisplayString(moduleID);
                    return true;
                case "ModuleType":
                    var moduleType = src as AnalogOutputModuleType? ?? AnalogOutputModuleType.MCU;
                    dest = AnalogOutputTypeEx.ToDisplayString(moduleType);
                    return true;
                case "DataType":
                    var dataType = src as AnalogOutputDataType? ?? AnalogOutputDataType.INT16;
                    dest = AnalogOutputDataTypeEx.ToDisplayString(dataType);
                    return true;
                case "HighValue":
                    // DBNull passes through as DBNull.Value with true, so an empty cell stays
                    // empty instead of showing 0.00.
                    if (src is DBNull)
                    {
                        dest = DBNull.Value;
                        return true;
                    }
                    float dgtHV = 0;
                    // Any non-float, non-DBNull value, including null, is shown as 0.
                    if (src is float) dgtHV = (float)src; else dgtHV = 0;
                    // Two decimals with the current culture, e.g. 0.5f becomes "0.50".
                    dest = dgtHV.ToString("F2");
                    return true;
                case "LowValue":
                    if (src is DBNull)
                    {
                        dest = DBNull.Value;
                        return true;
                    }
                    float dgtLV = 0;
                    if (src is float) dgtLV = (float)src; else dgtLV = 0;
                    dest = dgtLV.ToString("F2");
                    return true;
            }

            dest = src;
            return false;
        }
        /// <summary>
        /// The bounds are computed once from AnalogOutputParam and shared by HighValue and
        /// LowValue. They are the same as in TryParse.
        /// </summary>
        public static LanvoNix.View.Parsers.IParseProviderRange GetRange(ChannelAO setup, string propName)
        {
            float srcMinV = float.MinValue;
            float srcMaxV = float.MaxValue;
            if (setup.AnalogOutputParam == AnalogOutputParam.PF)
            {
                srcMinV = -1;
                srcMaxV = 1;
            }
            else if (setup.AnalogOutputParam == AnalogOutputParam.Frequency)
            {
                srcMinV = 0;
                srcMaxV = 99.9f;
            }
            switch(propName)
            {
                case "HighValue":
                    // PF passes 2 as the third ProviderSingle argument; other parameters pass 1.
                    if (setup.AnalogOutputParam == AnalogOutputParam.PF)
                        return new ProviderSingle(srcMinV, srcMaxV, 2);
                    else
                        return new ProviderSingle(srcMinV, srcMaxV, 1);
                case "LowValue":
                    if (setup.AnalogOutputParam == AnalogOutputParam.PF)
                        return new ProviderSingle(srcMinV, srcMaxV, 2);
                    else
                        return new ProviderSingle(srcMinV, srcMaxV, 1);
            }
            return null;
        }
        #endregion
        #region setup-AI
        /// <summary>
        /// Converts AI channel input to float. HighValue, LowValue and Threshold use
        /// -999999.9..999999.9 and Hysteresis uses 0..999999.9, applied through FitToRange.
        /// Unparsable text is handled as 0.
        /// </summary>
        public static bool TryParse(ChannelAI setup, string propName, object src, out object dest)
        {
            switch (propName)
            {
                case "HighValue":
                    var srcMinH = -999999.9f;
                    var srcMaxH = 999999.9f;
                    float dgtHV;
                    float.TryParse(src.ToString(), out dgtHV);
                    var algHV = (float)_ExtensionsParsers.FitToRange(srcMinH, dgtHV, srcMaxH);
                    dest = algHV;
                    return true;
                case "LowValue":
                    var srcMinL = -999999.9f;
                    var srcMaxL = 999999.9f;
                    float dgtLV;
                    float.TryParse(src.ToString(), out dgtLV);
                    var algLV = (float)_ExtensionsParsers.FitToRange(srcMinL, dgtLV, srcMaxL);
                    dest = algLV;
                    return true;
                case "Threshold":
                    var srcMinT = -999999.9f;
                    var srcMaxT = 999999.9f;
                    float dgtLV2;
                    float.TryParse(src.ToString(), out dgtLV2);
                    var algTH = (float)_ExtensionsParsers.FitToRange(srcMinT, dgtLV2, srcMaxT);
                    dest = algTH;
                    return true;
                case "Hysteresis":
                    // Hysteresis starts at 0, unlike the other three properties, so a negative
                    // entry is not kept as typed.
                    var srcMinHy = 0f;
                    var srcMaxHy = 999999.9f;
                    float dgtHY;
                    float.TryParse(src.ToString(), out dgtHY);
                    var algHY = (float)_ExtensionsParsers.FitToRange(srcMinHy, dgtHY, srcMaxHy);
                    dest = algHY;
                    return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Display text for AI channels. MovingAverageSize and AnalogRange fall back to _1 and
        /// _4_20 when src is not the expected boxed enum. Threshold and Hysteresis are not handled
        /// and show raw.
        /// </summary>
        public static bool TryFormat(ChannelAI setup, string propName, object src, out object dest)
        {
            switch (propName)
            {
                case "MovingAverageSize":
                    var movingAverageSize  = src as MovingAverageSize? ?? MovingAverageSize._1;
                    dest = SetupAIEx.ToDisplayString(movingAverageSize);
                    return true;
                case "AnalogRange":
                    var analogRange = src as AnalogRange? ?? AnalogRange._4_20;
                    dest = AnalogRangeEx.ToDisplayString(analogRange);
                    return true;
                case "HighValue":
                    if (src is DBNull)
                    {
                        dest = DBNull.Value;
                        return true;
                    }
                    float dgtHV = 0;
                    if (src is float) dgtHV = (float)src; else dgtHV = 0;
                    // Values at or above 100000000 switch to exponent form: 1234.56f shows as
                    // "1234.6", 2e8f as "2.000E+008". The test is one-sided, so large negative
                    // values still use F1.
                    dest = dgtHV.ToString(dgtHV >= 100000000 ? "E3" : "F1");
                    return true;
                case "LowValue":
                    if (src is DBNull)
                    {
                        dest = DBNull.Value;
                        return true;
                    }
                    float dgtLV = 0;
                    if (src is float) dgtLV = (float)src; else dgtLV = 0;
                    dest = dgtLV.ToString(dgtLV >= 100000000 ? "E3" : "F1");
                    return true;
            }
            dest = src;
            return false;
        }

        /// <summary>
        /// Same bounds as TryParse for AI. -0 for Hysteresis is simply 0.
        /// </summary>
        public static LanvoNix.View.Parsers.IParseProviderRange GetRange(ChannelAI setup, string propName)
        {
            switch (propName)
            {
                case "LowValue":
                    return new ProviderSingle(-999999.9f, 999999.9f, 1);
                case "HighValue":
                    return new ProviderSingle(-999999.9f, 999999.9f, 1);
                case "Threshold":
                    return new ProviderSingle(-999999.9f, 999999.9f, 1);
                case "Hysteresis":
                    return new ProviderSingle(-0, 999999.9f, 1);
            }
            return null;
        }
        #endregion
        #region setup-DC
        /// <summary>
        /// Converts DC channel input to float. Threshold and Hysteresis limits come from the
        /// channel's ChannelType; with a null setup both limits stay 0. The other three properties
        /// use fixed bounds. Unparsable text is handled as 0 before FitToRange.
        /// </summary>
        public static bool TryParse(ChannelDC setup, string propName, object src, out object dest)
        {
            switch (propName)
            {
                case "Threshold":
                {
                    var minV = 0.0f;
                    var maxV = 0.0f;
                    // The null check matters only for these two limit lookups; the fixed-bound
                    // cases never touch setup.
                    if (setup != null)
                    {
                        minV = GetParseThresholdLimit(setup.ChannelType, true);
                        maxV = GetParseThresholdLimit(setup.ChannelType, false);
                    }
                    float dgtValue;
                    float.TryParse(src.ToString(), out dgtValue);
                    var outValue = (float)_ExtensionsParsers.FitToRange(minV, dgtValue, maxV);
                    dest = outValue;
                    return true;
                }
                case "Hysteresis":
                {
                    var minV = 0.0f;
                    var maxV = 0.0f;
                    if (setup != null)
                    {
                        minV = GetParseHysteresisLimit(setup.ChannelType, true);
                        maxV = GetParseHysteresisLimit(setup.ChannelType, false);
                    }
                    float dgtValue;
                    float.TryParse(src.ToString(), out dgtValue);
                    var outValue = (float)_ExtensionsParsers.FitToRange(minV, dgtValue, maxV);
                    dest = outValue;
                    return true;
                }
                case "ShuntRatingCurrent":
                {
                    var minV = 1.0f;
                    var maxV = 9999.0f;
                    float dgtValue;
                    float.TryParse(src.ToString(), out dgtValue);
                    var outValue = (float)_ExtensionsParsers.FitToRange(minV, dgtValue, maxV);
                    dest = outValue;
                    return true;
                }
                // The entered number is treated as thousandths: typing 50 becomes 0.05, and the
                // limits 0.001..0.999 are the 1..999 shown by GetRange divided by 1000. TryFormat
                // multiplies by 1000 again for display.
                case "ShuntVoltageDrop":
                {
                    var value = 1.0f / 1000;
                    var minV = value;
                    var maxV = 999.0f / 1000;

                    float num;
                    float.TryParse(src.ToString(), out num);
                    var dgtValue = num / 1000;

                    var outValue = (float)_ExtensionsParsers.FitToRange(minV, dgtValue, maxV);
                    dest = outValue;
                    return true;
                }
                case "MinMeasurementValue":
                {
                    var minV = 0.0f;
                    var maxV = 20.0f;
                    float dgtValue;
                    float.TryParse(src.ToString(), out dgtValue);
                    var outValue = (float)_ExtensionsParsers.FitToRange(minV, dgtValue, maxV);
                    dest = outValue;
                    return true;
                }
            }
            dest = src;
            return false;
        }

        /// <summary>
        /// For DC channels of type Voltage, ShuntRatingCurrent and ShuntVoltageDrop show as empty
        /// text. setup is dereferenced for both cases, so it must not be null there.
        /// </summary>
        public static bool TryFormat(ChannelDC setup, string propName, object src, out object dest)
        {
            switch (propName)
            {
                case "ShuntRatingCurrent":
                    if (setup.ChannelType == DCType.Voltage) { dest = string.Empty; return true; } // not show for voltage
                    // For non-voltage channels ShuntRatingCurrent breaks out of the switch and
                    // shows its raw value with false.
                    break;
                case "ShuntVoltageDrop":
                    if (setup.ChannelType == DCType.Voltage) { dest = string.Empty; return true; } // not show for voltage
                    // Scales the stored fraction back to the entered unit: 0.05 is shown as 50.
                    // Non-float values fall through to the raw display.
                    if (setup.ChannelType != DCType.Voltage && src is float)
                    {
                        float value = (float)src;
                        dest = (value * 1000).ToString();
                        return true;
                    }
                    break;
            }
            dest = src;
            return false;
        }

        /// <summary>
        /// Ranges reported for DC properties. They use the GetRange limit helpers, whose tables
        /// equal the GetParse ones. ShuntVoltageDrop is given in the entered unit, 1..999, not the
        /// stored 0.001..0.999.
        /// </summary>
        public static LanvoNix.View.Parsers.IParseProviderRange GetRange(ChannelDC setup, string propName)
        {
            switch (propName)
            {
                case "Threshold":
                {
                    var minV = 0.0f;
                    var maxV = 0.0f;
                    if (setup != null)
                    {
                        minV = GetRangeThresholdLimit(setup.ChannelType, true);
                        maxV = GetRangeThresholdLimit(setup.ChannelType, false);
                    }
                    return new ProviderSingle(minV, maxV, 1);
                }
                case "Hysteresis":
                    var minV2 = 0.0f;
                    var maxV2 = 0.0f;
                    if (setup != null)
                    {
                        minV2 = GetRangeHysteresisLimit(setup.ChannelType, true);
                        maxV2 = GetRangeHysteresisLimit(setup.ChannelType, false);
                    }
                    return new ProviderSingle(minV2, maxV2, 1);
                case "ShuntRatingCurrent":
                    return new ProviderSingle(1.0f, 9999.0f, 1);
                case "ShuntVoltageDrop":
                    // Display-scale range; TryParse divides the entered value by 1000 before
                    // storing.
                    return new ProviderSingle(1.0f, 999.0f, 1);
                case "MinMeasurementValue":
                    return new ProviderSingle(0.0f, 20.0f , 1);
            }
            return null;
        }
        #endregion
        #region setup-ELD
        /// <summary>
        /// Converts ELD channel input to float: both resistances within 1..9999, Threshold and
        /// Hysteresis within 0.01..2.0, through FitToRange. Unparsable text is handled as 0.
        /// </summary>
        public static bool TryParse(ChannelELD setup, string propName, object src, out object dest)
        {
            switch (propName)
            {
                case "ZCT_BurdenResistance":
                    var srcMinB = 1.0f;
                    var srcMaxB = 9999.0f;
                    float dgtValue;
                    float.TryParse(src.ToString(), out dgtValue);
                    var algValue = (float)_ExtensionsParsers.FitToRange(srcMinB, dgtValue, srcMaxB);
                    dest = algValue;
                    return true;
                case "ZCT_InternalResistance":
                    var srcMinR = 1.0f;
                    var srcMaxR = 9999.0f;
                    float dgtValue2;
                    float.TryParse(src.ToString(), out dgtValue2);
                    var algValue2 = (float)_ExtensionsParsers.FitToRange(srcMinR, dgtValue2, srcMaxR);
                    dest = algValue2;
                    return true;
                case "Threshold":
                    var min = 0.01f;
                    var max = 2.0f;
                    float dgtValue3;
                    float.TryParse(src.ToString(), out dgtValue3);
                    var algValue3 = (float)_ExtensionsParsers.FitToRange(min, dgtValue3, max);
                    dest = algValue3;
                    return true;
                case "Hysteresis":
                    var min2 = 0.01f;
                    var max2 = 2.0f;
                    float dgtValue4;
                    float.TryParse(src.ToString(), out dgtValue4);
                    var algValue4 = (float)_ExtensionsParsers.FitToRange(min2, dgtValue4, max2);
                    dest = algValue4;
                    return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Only Rms gets display text. A value that is not a boxed RmsType falls back to HalfCycle.
        /// </summary>
        public static bool TryFormat(ChannelELD setup, string propName, object src, out object dest)
        {
            switch (propName)
            {
                case "Rms":
                    var RMSCALC_U16_RMS_CALC_MODE  = src as RmsType? ?? RmsType.HalfCycle;
                    dest = SetupELDEx.ToDisplayString(RMSCALC_U16_RMS_CALC_MODE);
                    return true;
            }
            dest = src;
            return false;
        }

        /// <summary>
        /// Same bounds as TryParse for ELD, so the reported range and the conversion agree.
        /// </summary>
        public static LanvoNix.View.Parsers.IParseProviderRange GetRange(ChannelELD setup, string propName)
        {
            switch (propName)
            {
                case "ZCT_BurdenResistance":
                    return new ProviderSingle(1.0f, 9999.0f, 1);
                case "ZCT_InternalResistance":
                    return new ProviderSingle(1.0f, 9999.0f, 1);
                case "Threshold":
                    return new ProviderSingle(0.01f, 2.0f, 1);
                case "Hysteresis":
                    return new ProviderSingle(0.01f, 2.0f, 1);
            }
            return null;
        }
        #endregion
        #region setup-RTD
        /// <summary>
        /// Converts RTD channel input to float: Threshold within -100..850 and Hysteresis within
        /// 5..999, through FitToRange. Unparsable text is handled as 0.
        /// </summary>
        public static bool TryParse(ChannelRTD setup, string propName, object src, out object dest)
        {
            switch (propName)
            {
                case "Threshold":
                    var min = -100.0f;
                    var max = 850.0f;
                    float dgtValue;
                    float.TryParse(src.ToString(), out dgtValue);
                    var algValue = (float)_ExtensionsParsers.FitToRange(min, dgtValue, max);
                    dest = algValue;
                    return true;
                case "Hysteresis":
                    var min2 = 5.0f;
                    var max2 = 999.0f;
                    float dgtValue2;
                    float.TryParse(src.ToString(), out dgtValue2);
                    var algValue2 = (float)_ExtensionsParsers.FitToRange(min2, dgtValue2, max2);
                    dest = algValue2;
                    return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Only Wiring gets display text. A value that is not a boxed RtdWiringMode falls back to
        /// Wiring2.
        /// </summary>
        public static bool TryFormat(ChannelRTD setup, string propName, object src, out object dest)
        {
            switch (propName)
            {
                case "Wiring":
                    var DCACTRL_U16_DRTD_WIRE_CFG  = src as RtdWiringMode? ?? RtdWiringMode.Wiring2;
                    dest = SetupRTDEx.ToDisplayString(DCACTRL_U16_DRTD_WIRE_CFG);
                    return true;
            }
            dest = src;
            return false;
        }
        /// <summary>
        /// Same bounds as TryParse for RTD channels.
        /// </summary>
        public static LanvoNix.View.Parsers.IParseProviderRange GetRange(ChannelRTD setup, string propName)
        {
            switch (propName)
            {
                case "Threshold":
                    return new ProviderSingle(-100.0f, 850.0f, 1);
                case "Hysteresis":
                    return new ProviderSingle(5.0f, 999.0f, 1);
            }
            return null;
        }
        #endregion

        /// <summary>
        /// The sense block has no parsed properties: every call returns false and hands src back
        /// unchanged.
        /// </summary>
        public static bool TryParse(SenseRTD setup, string propName, object src, out object dest)
        {
            dest = src;
            return false;
        }

        /// <summary>
        /// Type is shown as the enum member name, falling back to SenseType.P100 when src is not a
        /// boxed SenseType.
        /// </summary>
        public static bool TryFormat(SenseRTD setup, string propName, object src, out object dest)
        {
            switch (propName)
            {
                case "Type":
                    var type = src as SenseType? ?? SenseType.P100;
                    dest = type.ToString();
                    return true;
            }
            dest = src;
            return false;
        }




        #region

        /// <summary>
        /// Threshold limits used by the DC TryParse, per channel type: Voltage 1..200, Current
        /// 1..9999, Battery -9999..9999. Other DCType values give 0 for both ends.
        /// GetRangeThresholdLimit holds the same table, so a change here should be made there too.
        /// </summary>
        internal static float GetParseThresholdLimit(DCType type, bool isMin)
        {
            float value = 0;
            switch (type)
            {
                case DCType.Voltage:
                    value = isMin ? 1 : 200;
                    break;
                case DCType.Current:
                    value = isMin ? 1 : 9999;
                    break;
                case DCType.Battery:
                    value = isMin ? -9999 : 9999;
                    break;
            }
            return value;
        }

        /// <summary>
        /// Hysteresis limits used by the DC TryParse: Voltage 1..20, Current and Battery 1..999,
        /// and 0 for other DCType values. It mirrors GetRangeHysteresisLimit.
        /// </summary>
        internal static float GetParseHysteresisLimit(DCType type, bool isMin)
        {
            float value = 0;
            switch (type)
            {
                case DCType.Voltage:
                    value = isMin ? 1 : 20;
                    break;
                case DCType.Current:
                    value = isMin ? 1 : 999;
                    break;
                case DCType.Battery:
                    value = isMin ? 1 : 999;
                    break;
            }
            return value;
        }

        /// <summary>
        /// Threshold limits reported by the DC GetRange, equal to GetParseThresholdLimit, so the
        /// displayed range matches the conversion. Example: a Battery channel reports -9999..9999.
        /// </summary>
        internal static float GetRangeThresholdLimit(DCType type, bool isMin)
        {
            float value = 0;
            switch (type)
            {
                case DCType.Voltage:
                    value = isMin ? 1 : 200;
                    break;
                case DCType.Current:
                    value = isMin ? 1 : 9999;
                    break;
                case DCType.Battery:
                    value = isMin ? -9999 : 9999;
                    break;
            }
            return value;
        }

        /// <summary>
        /// Hysteresis limits reported by the DC GetRange, equal to GetParseHysteresisLimit.
        /// Example: a Voltage channel reports 1..20.
        /// </summary>
        internal static float GetRangeHysteresisLimit(DCType type, bool isMin)
        {
            float value = 0;
            switch (type)
            {
                case DCType.Voltage:
                    value = isMin ? 1 : 20;
                    break;
                case DCType.Current:
                    value = isMin ? 1 : 999;
                    break;
                case DCType.Battery:
                    value = isMin ? 1 : 999;
                    break;
            }
            return value;
        }

        #endregion
    }
}
