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

namespace LanvoNix.Modbus.A3700N.DataBackup
{
    [Serializable]
    public sealed class BackupBlock : IXmlSerializable
    {
        public ushort ModuleID { get; set; } = 255;
        public ModuleType ModuleType { get; set; } = ModuleType.Unknown;
        public BackupCategory Category { get; set; } = BackupCategory.None;
        public List<byte> Data { get; set; } = null;

        public BackupBlock()
        {
        }
        public BackupBlock(ushort id, ModuleType type, BackupCategory cate)
        {
            ModuleID = id;
            ModuleType = type;
            Category = cate;
        }

        #region Encryption / Decryption
        const string ATTR_ID = "ID";
        const string ATTR_TYPE = "Type";
        const string ATTR_CATE = "Cate";
        const string ATTR_DATA = "Data";
        const string ATTR_HASH = "Hash";
        static readonly string IV_BASE = "<IV_PLACEHOLDER>";
        static readonly string KEY_BASE = "<KEY_PLACEHOLDER>";

        public static string Encrypt(byte[] bytes)
        {
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, _crypto.CreateEncryptor(), CryptoStreamMode.Write);
            StreamWriter sw = new StreamWriter(cs);

            string buffer = Convert.ToBase64String(bytes);

            sw.WriteLine(buffer);
            sw.Close();
            cs.Close();

            byte[] encryptedBytes = ms.ToArray();
            ms.Close();

            return Convert.ToBase64String(encryptedBytes);
        }
        public static byte[] Decrypt(string cypherText)
        {
            byte[] encryptedBytes;
            try
            {
                encryptedBytes = Convert.FromBase64String(cypherText);
            }
            catch (ArgumentException ae)
            {
                return new byte[0];
            }
            catch (FormatException fe) // string to Base64
            {
                return new byte[0];
            }

            MemoryStream ms = new MemoryStream(encryptedBytes);
            CryptoStream cs = new CryptoStream(ms, _crypto.CreateDecryptor(), CryptoStreamMode.Read);
            StreamReader sr = new StreamReader(cs);

            string base64 = sr.ReadLine();
            if (String.IsNullOrEmpty(base64))
                return null;
            sr.Close();
            cs.Close();
            ms.Close();

            return Convert.FromBase64String(base64);
        }
        public static byte[] GetHash(byte[] buffer)
        {
            byte[] checksum;

            using (var sha1 = SHA1.Create())
            {
                checksum = sha1.ComputeHash(buffer);
            }

            return checksum;
        }
        #endregion

        #region GZip Compress / Decompress
        static readonly SymmetricAlgorithm _crypto = new AesCryptoServiceProvider()
        {
            IV = Encoding.Default.GetBytes(IV_BASE.PadRight(16)).Take(16).ToArray(),
            Key = Encoding.Default.GetBytes(KEY_BASE.PadRight(32)).Take(32).ToArray()
        };
        public static byte[] Compress(byte[] buffer)
        {
            MemoryStream ms = new MemoryStream();
            GZipStream cs = new GZipStream(ms, CompressionMode.Compress, true);
            cs.Write(buffer, 0, buffer.Length);
            cs.Close();

            ms.Position = 0;
            byte[] compressed = new byte[ms.Length];
            ms.Read(compressed, 0, compressed.Length);

            byte[] final = new byte[compressed.Length + 4];
            Buffer.BlockCopy(compressed, 0, final, 4, compressed.Length);
            Buffer.BlockCopy(BitConverter.GetBytes(buffer.Length), 0, final, 0, 4);

            return final;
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

        #region XML Stream IO
        public XmlSchema GetSchema() => null; // Not Needed
        public void ReadXml(XmlReader reader)
        {
            reader.MoveToContent();
            ushort _moduleID;
            ModuleID = ushort.TryParse(reader.GetAttribute(ATTR_ID) ?? string.Empty, out _moduleID) ? _moduleID : _MyConstants.MAIN;
            ModuleType _moduleType;
            ModuleType = Enum.TryParse(reader.GetAttribute(ATTR_TYPE) ?? string.Empty, out _moduleType) ? _moduleType : ModuleType.Unknown;
            BackupCategory _category;
            Category = Enum.TryParse(reader.GetAttribute(ATTR_CATE) ?? string.Empty, out _category) ? _category : BackupCategory.None;
            byte[] data = Decrypt(reader.GetAttribute(ATTR_DATA) ?? string.Empty);
            string value_Hash = reader.GetAttribute(ATTR_HASH) ?? string.Empty;
            string value_Hasu = Encrypt(GetHash(data));
            if (value_Hasu == value_Hash)
                Data = data.ToList();
            reader.Read();
        }
        public void WriteXml(XmlWriter writer)
        {
            writer.WriteAttributeString(ATTR_ID, $"{ModuleID}");
            writer.WriteAttributeString(ATTR_TYPE, $"{ModuleType}");
            writer.WriteAttributeString(ATTR_CATE, $"{Category}");
            writer.WriteAttributeString(ATTR_DATA, Encrypt(Data.ToArray() ));
            writer.WriteAttributeString(ATTR_HASH, Encrypt(GetHash(Data.ToArray())));
        }
        #endregion
    }
}
