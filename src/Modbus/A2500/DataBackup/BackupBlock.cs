using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Module;

namespace LanvoNix.Modbus.A2500.DataBackup
{
    [Serializable]
    public sealed class BackupBlock : IXmlSerializable
    {
        static readonly string IV_BASE = "<AES_IV_PLACEHOLDER>";
        static readonly string KEY_BASE = "<AES_KEY_PLACEHOLDER>";
        static readonly SymmetricAlgorithm _crypto = new AesCryptoServiceProvider
        {
            IV = UTF8Encoding.Default.GetBytes(IV_BASE.PadRight(16)).Take(16).ToArray(),
            Key = UTF8Encoding.Default.GetBytes(KEY_BASE.PadRight(32)).Take(32).ToArray(),
        };

        const string ATTR_ID = "ID";
        const string ATTR_NAME = "Name";
        const string ATTR_TYPE = "Type";
        const string ATTR_CATE = "Cate";
        const string ATTR_DATA = "Data";
        const string ATTR_HASH = "Hash";
        const char SEP = '|';

        // Core Properties

        /// <summary>
        /// 백업 대상의 이름 혹은 별칭. Serialized.
        /// XML Attribute.
        /// </summary>
        public string Name { get; set; } = string.Empty;
        /// <summary>
        /// 백업 대상의 Modbus Slave ID. Serialized.
        /// XML Attribute.
        /// </summary>
        public ushort ModuleID { get; set; } = 0xff;
        /// <summary>
        /// 백업 대상의 Module Type. Serialized.
        /// XML Attribute.
        /// </summary>
        public ModuleType ModuleType { get; set; } = ModuleType.UNKNOWN;
        /// <summary>
        /// 백업 대상의 카테고리, 설정 분류. Serialized.
        /// XML Attribute.
        /// </summary>
        public BackupCategory Category { get; set; } = BackupCategory.None;
        public ModuleCmType? ModuleTypeCm { get; set; } = null;
        public ushort? RatedCurrent { get; set; } = null;
        public ushort? RatedVoltage { get; set; } = null;
        public List<byte> Data { get; set; } = null;

        // Construct and Destruct

        public BackupBlock() { }

        public BackupBlock(string name, ushort id, ModuleType type, BackupCategory cate)
        {
            Name = name;
            ModuleID = id;
            ModuleType = type;
            Category = cate;
        }

        // Interface Implements

        public XmlSchema GetSchema() => null;

        public void ReadXml(XmlReader reader)
        {
            reader.MoveToContent();

            Name = reader.GetAttribute(ATTR_NAME) ?? string.Empty;

            ushort numID;
            ModuleID = ushort.TryParse(reader.GetAttribute(ATTR_ID) ?? string.Empty, out numID) ? numID : (ushort)100;

            var temp_type = (reader.GetAttribute(ATTR_TYPE) ?? string.Empty).Split(SEP).ToArray();
            ModuleType mt;
            ModuleType = Enum.TryParse(temp_type.ElementAtOrDefault(0), out mt) ? mt : ModuleType.MCU;

            #region switch (ModuleType)

            switch (ModuleType)
            {
                case ModuleType.CM1P:
                case ModuleType.CM3P:
                case ModuleType.CM1P3F:
                case ModuleType.CM1P2F:
                case ModuleType.CM3P4W:
                    ModuleCmType mtcm;
                    ModuleTypeCm = Enum.TryParse(temp_type.ElementAtOrDefault(1), out mtcm) ? mtcm : null;

                    ushort numCurrent;
                    RatedCurrent = ushort.TryParse(temp_type.ElementAtOrDefault(2), out numCurrent) ? numCurrent : null;
                    break;

                case ModuleType.DCM:
                    ushort numVoltage;
                    RatedVoltage = ushort.TryParse(temp_type.ElementAtOrDefault(1), out numVoltage) ? numVoltage : null;

                    ushort numCurrent2;
                    RatedCurrent = ushort.TryParse(temp_type.ElementAtOrDefault(2), out numCurrent2) ? numCurrent2 : null;
                    break;
            }

            #endregion

            var tempCate = reader.GetAttribute(ATTR_CATE) ?? string.Empty;
            BackupCategory cate;
            Category = Enum.TryParse(tempCate, out cate) ? cate : BackupCategory.None;

            #region Data

            // Decrypt...
            var block2 = (Category.IsCompressionRequired())
                ? Decompress(Decrypt(reader.GetAttribute(ATTR_DATA) ?? string.Empty))
                : Decrypt(reader.GetAttribute(ATTR_DATA) ?? string.Empty);

            // Hashing...
            var hash1 = reader.GetAttribute(ATTR_HASH) ?? string.Empty;
            var hash2 = (block2 == null) ? null : Encrypt(GetHash(block2));

            if (hash2 == hash1)
                Data = block2.ToList();

            #endregion

            reader.Read();
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteAttributeString(ATTR_NAME, Name ?? "");
            writer.WriteAttributeString(ATTR_ID, $"{ModuleID}");

            switch (ModuleType)
            {
                case ModuleType.CM1P:
                case ModuleType.CM3P:
                case ModuleType.CM1P3F:
                case ModuleType.CM1P2F:
                case ModuleType.CM3P4W:
                    writer.WriteAttributeString(ATTR_TYPE
                        , $"{ModuleType}{SEP}{ModuleTypeCm}{SEP}{RatedCurrent}");
                    break;

                case ModuleType.DCM:
                    writer.WriteAttributeString(ATTR_TYPE
                        , $"{ModuleType}{SEP}{RatedVoltage}{SEP}{RatedCurrent}");
                    break;

                case ModuleType.MCU:
                case ModuleType.IO:
                case ModuleType.TEMP:
                case ModuleType.GW:
                    writer.WriteAttributeString(ATTR_TYPE
                        , $"{ModuleType}");
                    break;
            }

            writer.WriteAttributeString(ATTR_CATE
                , $"{Category}");

            #region Data

            // Encrypt...
            var data = Category.IsCompressionRequired()
                ? Encrypt(Compress(Data.ToArray()))
                : Encrypt(Data.ToArray());

            writer.WriteAttributeString(ATTR_DATA, data);
            writer.WriteAttributeString(ATTR_HASH, Encrypt(GetHash(Data.ToArray())));

            #endregion
        }

        #region Crypto

        public static string Encrypt(byte[] bytes)
        {
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, _crypto.CreateEncryptor(), CryptoStreamMode.Write);
            StreamWriter sw = new StreamWriter(cs);

            var text = Convert.ToBase64String(bytes);
            sw.WriteLine(text);

            sw.Close();
            cs.Close();

            var b = ms.ToArray();
            ms.Close();

            return Convert.ToBase64String(b);
        }

        public static byte[] Decrypt(string cypherText)
        {
            byte[] cypher;

            try
            {
                cypher = Convert.FromBase64String(cypherText);
            }
            catch (ArgumentException)
            {
                return new byte[0];
            }
            catch (FormatException)
            {
                return new byte[0];
            }

            MemoryStream ms = new MemoryStream(cypher);
            CryptoStream cs = new CryptoStream(ms, _crypto.CreateDecryptor(), CryptoStreamMode.Read);
            StreamReader sr = new StreamReader(cs);

            var text = sr.ReadLine();
            if (string.IsNullOrEmpty(text)) return null;

            sr.Close();
            cs.Close();
            ms.Close();

            return Convert.FromBase64String(text);
        }

        #endregion

        #region Helpers

        public static byte[] GetHash(byte[] buffer)
        {
            byte[] hash;
            using (SHA1 sha = SHA1.Create())
            {
                hash = sha.ComputeHash(buffer);
            }

            return hash;
        }

        public static byte[] Compress(byte[] buffer)
        {
            MemoryStream ms = new MemoryStream();
            GZipStream zip = new GZipStream(ms, CompressionMode.Compress, true);
            zip.Write(buffer, 0, buffer.Length);
            zip.Close();

            ms.Position = 0;

            byte[] result = new byte[ms.Length];
            ms.Read(result, 0, result.Length);

            byte[] gzBuffer = new byte[result.Length + 4];
            System.Buffer.BlockCopy(result, 0, gzBuffer, 4, result.Length);
            System.Buffer.BlockCopy(BitConverter.GetBytes(buffer.Length), 0, gzBuffer, 0, 4);

            return gzBuffer;
        }

        public static byte[] Decompress(byte[] gzBuffer)
        {
            MemoryStream ms = new MemoryStream();
            int msgLength = BitConverter.ToInt32(gzBuffer, 0);
            ms.Write(gzBuffer, 4, gzBuffer.Length - 4);

            byte[] buffer = new byte[msgLength];

            ms.Position = 0;

            GZipStream zip = new GZipStream(ms, CompressionMode.Decompress);
            zip.Read(buffer, 0, buffer.Length);

            return buffer;
        }

        #endregion
    }

    public static class BackupBlockEx
    {
        public static IEnumerable<BackupCategory> MakeCategory(this ModuleType type)
        {
            switch (type)
            {
                case ModuleType.MCU:
                    yield return BackupCategory.MainMeas;
                    yield return BackupCategory.MainAggr;
                    yield return BackupCategory.MainEvent;
                    yield return BackupCategory.MainNetwork;
                    yield return BackupCategory.MainDevice;
                    yield return BackupCategory.MainSystem;
                    yield return BackupCategory.CustomEvent;
                    yield return BackupCategory.CustomExpr;
                    break;

                case ModuleType.CM1P:
                case ModuleType.CM3P:
                case ModuleType.CM1P3F:
                case ModuleType.CM1P2F:
                case ModuleType.CM3P4W:
                    yield return BackupCategory.CmMeas;
                    yield return BackupCategory.CmEvent;
                    yield return BackupCategory.CmEnergy;
                    yield return BackupCategory.UnitSystem;
                    break;

                case ModuleType.TEMP:
                    yield return BackupCategory.TempIF;
                    yield return BackupCategory.TempEvent;
                    yield return BackupCategory.TempDIO;
                    yield return BackupCategory.UnitSystem;
                    break;

                case ModuleType.GW:
                    yield return BackupCategory.GwSerial;
                    yield return BackupCategory.GwDataBlock;
                    yield return BackupCategory.UnitSystem;
                    break;

                case ModuleType.DCM:
                    yield return BackupCategory.DcmMeas;
                    yield return BackupCategory.DcmEvent;
                    yield return BackupCategory.DcmDOut;
                    yield return BackupCategory.DcmEnergy;
                    yield return BackupCategory.UnitSystem;
                    break;

                default:
                    yield break;
            }
        }

        public static LanvoNix.Modbus.Common.IBizBackup MakeBiz(this BackupBlock it, VoltageType acdc)
        {
            var cm = it.ModuleTypeCm ?? ModuleCmType.CM;
            var rv = it.RatedVoltage ?? 0x05;
            var ri = it.RatedCurrent ?? 0x05;

            switch (it.Category)
            {
                case BackupCategory.MainMeas:
                    return new Main.BizMainMeasurementSetup(acdc);
                case BackupCategory.MainAggr:
                    return new Main.BizMainAggregationSetup();
                case BackupCategory.MainEvent:
                    return new Main.BizMainEventSetup();
                case BackupCategory.MainNetwork:
                    return new Main.BizMainNetworkSetup(true);
                case BackupCategory.MainDevice:
                    return new Main.BizMainDeviceSetup();
                case BackupCategory.MainSystem:
                    return new Main.BizMainSystemSetup();
                case BackupCategory.UnitSystem:
                    return new BizUnitTypicalSystemSetupMerged(it.ModuleID, it.ModuleType, it.Name);

                case BackupCategory.CmMeas:
                    return new BizUnitCmMeasSetupRevised(it.ModuleID, it.ModuleType,
                        cm, acdc, ri, it.Name);

                case BackupCategory.CmEvent:
                    return new BizUnitCmEventSetupMerged(it.ModuleID, it.ModuleType,
                        cm, acdc, ri, it.Name);

                case BackupCategory.CmEnergy:
                    return new BizUnitCmEnergySetupMerged(it.ModuleID, it.ModuleType
                        , acdc, it.Name);

                case BackupCategory.DcmMeas:
                    return new BizUnitDcmMeasurementSetup(it.ModuleID, rv, ri, it.Name);
                case BackupCategory.DcmEvent:
                    return new BizUnitDcmEventSetup(it.ModuleID, rv, ri, it.Name);
                case BackupCategory.DcmDOut:
                    return new BizUnitDcmDigitalOutputSetup(it.ModuleID, it.Name);
                case BackupCategory.DcmEnergy:
                    return new BizUnitDcmEnergySetup(it.ModuleID, it.Name);

                case BackupCategory.TempIF:
                    return new BizUnitTempInterfaceSetup(it.ModuleID);
                case BackupCategory.TempEvent:
                    return new BizUnitTempEventSetupMerged(it.ModuleID);
                case BackupCategory.TempDIO:
                    return new BizUnitTempDigitalIOSetup(it.ModuleID);

                case BackupCategory.GwSerial:
                    return new BizUnitGwSerialSetupMerged(it.ModuleID, it.ModuleType);
                case BackupCategory.GwDataBlock:
                    return new BizUnitGwDataBlockSetupMerged(it.ModuleID, it.ModuleType, false);

                case BackupCategory.CustomEvent:
                    return new BizCustomEventSetupWhole();
                case BackupCategory.CustomExpr:
                    return new BizCustomExpressionSetupWhole();

                default:
                    throw new NotSupportedException();
            }
        }
    }
}
