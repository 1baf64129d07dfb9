using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.A3500E.Main;
using BizStuffModuleSetup = LanvoNix.View.A3500E.Module.BizStuffModuleSetup;
using BizMainEventSetup = LanvoNix.Modbus.A3500E.Main.BizMainEventSetup;
using BizMainNetworkSetup = LanvoNix.Modbus.A3500E.Main.BizMainNetworkSetup;
using BizMainSystemSetup = LanvoNix.Modbus.A3500E.Main.BizMainSystemSetup;

namespace LanvoNix.Modbus.A3500E.DataBackup
{
    /// <summary>
    /// One backup file of an A3500E: the meter's address, when it was taken and its blocks.
    /// </summary>
    [Serializable]
    public class BackupData
    {
        public string IPAddress { get; set; }
        public DateTime Timestamp { get; set; }
        public List<BackupBlock> Blocks { get; set; }
    }

    /// <summary>
    /// The raw bytes of one category of one module. In the file the data and its hash are stored
    /// in the same encrypted form as the A3700N backup (A3700N.DataBackup.BackupBlock); a block
    /// whose hash does not match its data is read with Data null.
    /// </summary>
    [Serializable]
    public sealed class BackupBlock : IXmlSerializable
    {
        const string ATTR_ID = "ID";
        const string ATTR_TYPE = "Type";
        const string ATTR_CATE = "Cate";
        const string ATTR_DATA = "Data";
        const string ATTR_HASH = "Hash";

        public ushort ModuleID { get; set; } = 255;
        public ModuleType ModuleType { get; set; } = ModuleType.Unknown;
        public BackupCategory Category { get; set; } = BackupCategory.None;
        public List<byte> Data { get; set; } = null;

        public BackupBlock() { }
        public BackupBlock(ushort id, ModuleType type, BackupCategory cate)
        {
            ModuleID = id;
            ModuleType = type;
            Category = cate;
        }

        public XmlSchema GetSchema() => null;
        public void ReadXml(XmlReader reader)
        {
            reader.MoveToContent();
            ModuleID = ushort.TryParse(reader.GetAttribute(ATTR_ID) ?? string.Empty, out var id) ? id : _MyConstants.MAIN;
            ModuleType = Enum.TryParse(reader.GetAttribute(ATTR_TYPE) ?? string.Empty, out ModuleType type) ? type : ModuleType.Unknown;
            Category = Enum.TryParse(reader.GetAttribute(ATTR_CATE) ?? string.Empty, out BackupCategory cate) ? cate : BackupCategory.None;
            var data = A3700N.DataBackup.BackupBlock.Decrypt(reader.GetAttribute(ATTR_DATA) ?? string.Empty);
            var hash = reader.GetAttribute(ATTR_HASH) ?? string.Empty;
            if (data != null && A3700N.DataBackup.BackupBlock.Encrypt(A3700N.DataBackup.BackupBlock.GetHash(data)) == hash)
                Data = data.ToList();
            reader.Read();
        }
        public void WriteXml(XmlWriter writer)
        {
            writer.WriteAttributeString(ATTR_ID, $"{ModuleID}");
            writer.WriteAttributeString(ATTR_TYPE, $"{ModuleType}");
            writer.WriteAttributeString(ATTR_CATE, $"{Category}");
            writer.WriteAttributeString(ATTR_DATA, A3700N.DataBackup.BackupBlock.Encrypt(Data.ToArray()));
            writer.WriteAttributeString(ATTR_HASH, A3700N.DataBackup.BackupBlock.Encrypt(A3700N.DataBackup.BackupBlock.GetHash(Data.ToArray())));
        }
    }

    public static class BackupBlockEx
    {
        /// <summary>
        /// The categories a module of this type backs up: the main unit its setup screens, a
        /// module (types 1 to 11) its module setup.
        /// </summary>
        public static IEnumerable<BackupCategory> MakeCategory(this ModuleType type)
        {
            switch (type)
            {
                case ModuleType.Main:
                    yield return BackupCategory.Measurement;
                    yield return BackupCategory.Energy;
                    yield return BackupCategory.Event;
                    yield return BackupCategory.Network;
                    yield return BackupCategory.RSTP;
                    yield return BackupCategory.System;
                    yield return BackupCategory.UserInterface;
                    yield return BackupCategory.PFSign;
                    yield return BackupCategory.Telnet;
                    yield break;
                default:
                    if ((ushort)type >= 1 && (ushort)type <= 11)
                        yield return BackupCategory.Module;
                    yield break;
            }
        }

        /// <summary>
        /// The setup Biz whose registers a block of this category holds.
        /// </summary>
        public static IBizBackup MakeBiz(this BackupBlock it)
        {
            switch (it.Category)
            {
                case BackupCategory.Measurement: return new BizMainMeasurementSetup();
                case BackupCategory.Energy: return new BizMainEnergySetupMerged();
                case BackupCategory.Event: return new BizMainEventSetup();
                case BackupCategory.Network: return new BizMainNetworkSetup();
                case BackupCategory.RSTP: return new BizMainRstpSetup();
                case BackupCategory.System: return new BizMainSystemSetup();
                case BackupCategory.UserInterface: return new BizMainUserInterface();
                case BackupCategory.PFSign: return new BizMainPfSignSetup();
                case BackupCategory.Telnet: return new BizMainTelnetSetup();
                case BackupCategory.Module: return new BizStuffModuleSetup(it.ModuleID, it.ModuleType);
                default: throw new NotImplementedException();
            }
        }
    }

    public static class BackupCategoryEx
    {
        public static string ToDisplayString(this BackupCategory it)
        {
            switch (it)
            {
                case BackupCategory.Measurement: return "Measurement";
                case BackupCategory.Energy: return "Energy";
                case BackupCategory.Event: return "Event";
                case BackupCategory.Network: return "Network";
                case BackupCategory.RSTP: return "RSTP Details";
                case BackupCategory.System: return "System";
                case BackupCategory.UserInterface: return "User Interface";
                case BackupCategory.PFSign: return "PF Sign";
                case BackupCategory.Telnet: return "Telnet";
                case BackupCategory.Module: return "Module";
            }
            return string.Empty;
        }

        /// <summary>
        /// Backup and restore order: modules first, the network last, so a restored address
        /// changes only after everything else is written.
        /// </summary>
        public static ushort ToWeight(this BackupCategory it)
        {
            switch (it)
            {
                case BackupCategory.Module: return 0;
                case BackupCategory.Measurement: return 10;
                case BackupCategory.Energy: return 11;
                case BackupCategory.Event: return 12;
                case BackupCategory.System: return 13;
                case BackupCategory.UserInterface: return 14;
                case BackupCategory.PFSign: return 15;
                case BackupCategory.Telnet: return 16;
                case BackupCategory.RSTP: return 17;
                case BackupCategory.Network: return 18;
            }
            return 100;
        }

        public static bool IsValid(this BackupCategory it) => it != BackupCategory.None;
    }

    public static class BackupCategoryGroupEx
    {
        public static string ToDisplayString(this BackupCategoryGroup it)
        {
            switch (it)
            {
                case BackupCategoryGroup.Main: return "Main Setup";
                case BackupCategoryGroup.Unit: return "Module Setup";
            }
            return string.Empty;
        }

        public static IEnumerable<BackupCategory> GetSubItems(this BackupCategoryGroup it)
            => it == BackupCategoryGroup.Main ? ModuleType.Main.MakeCategory() : ModuleType.DI.MakeCategory();
    }
}
