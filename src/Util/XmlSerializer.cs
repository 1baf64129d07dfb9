using System;
using System.IO;
using System.Text;
using System.Xml;

namespace LanvoNix.Util
{
    /// <summary>
    /// Reads and writes one T as XML (System.Xml.Serialization underneath): the settings files and
    /// the backups. The Try methods never throw; they return false when the file is missing, cannot
    /// be read or written, or T does not serialize.
    /// </summary>
    public static class XmlSerializer<T>
    {
        private static System.Xml.Serialization.XmlSerializer _serializer;

        /// <summary>Made on first use, so a T that cannot serialize fails inside the Try methods.</summary>
        private static System.Xml.Serialization.XmlSerializer Serializer
            => _serializer ?? (_serializer = new System.Xml.Serialization.XmlSerializer(typeof(T)));

        public static bool TryLoadData(string path, out T data)
        {
            data = default(T);
            try
            {
                if (string.IsNullOrEmpty(path) || !File.Exists(path)) return false;
                using (var stream = File.OpenRead(path))
                    data = (T)Serializer.Deserialize(stream);
                return true;
            }
            catch (Exception)
            {
                data = default(T);
                return false;
            }
        }

        /// <summary>
        /// The whole document is made before the file is opened, so a failing T leaves an existing
        /// file as it was. A missing folder is created.
        /// </summary>
        public static bool TrySaveData(string path, T data)
        {
            string text, detail;
            if (!TrySaveDataToText(data, out text, out detail)) return false;
            try
            {
                var folder = Path.GetDirectoryName(Path.GetFullPath(path));
                if (!string.IsNullOrEmpty(folder) && !Directory.Exists(folder)) Directory.CreateDirectory(folder);
                File.WriteAllText(path, text, new UTF8Encoding(false));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The XML of data as text. On failure text is empty and detail tells why (the messages of
        /// the exception and of those inside it); on success detail is null.
        /// </summary>
        public static bool TrySaveDataToText(T data, out string text, out string detail)
        {
            text = string.Empty;
            detail = null;
            try
            {
                var sb = new StringBuilder();
                using (var writer = XmlWriter.Create(new StringWriterUtf8(sb), new XmlWriterSettings { Indent = true }))
                    Serializer.Serialize(writer, data);
                text = sb.ToString();
                return true;
            }
            catch (Exception ex)
            {
                var messages = new StringBuilder(ex.Message);
                for (var inner = ex.InnerException; inner != null; inner = inner.InnerException)
                    messages.Append(" ").Append(inner.Message);
                detail = messages.ToString();
                return false;
            }
        }

        /// <summary>Declares UTF-8 in the XML header, as the files are written.</summary>
        private sealed class StringWriterUtf8 : StringWriter
        {
            public StringWriterUtf8(StringBuilder sb) : base(sb) { }
            public override Encoding Encoding => new UTF8Encoding(false);
        }
    }
}
