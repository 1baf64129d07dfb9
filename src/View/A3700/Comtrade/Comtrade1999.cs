/*
 * Reads and writes COMTRADE 1999 record sets: a configuration text file, a data file in ASCII or
 * binary form, and an optional header file. ReadCOMTRADE loads the raw configuration lines into
 * the configuration object's FormattedData and parses and checks them with ParseConfiguration. It
 * then decodes each data sample in the file type that parsing found, and ParseData checks the
 * samples against the configuration. Writing runs the other way: WriteConfiguration and WriteData
 * validate the in-memory objects, rebuild FormattedData as text lines or as strings of '0'/'1'
 * bits, and stream them out. The configuration must be filled in before WriteData, because the
 * data checks and the ASCII-or-binary choice come from it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;

namespace LanvoNix.View.A3700.Comtrade
{
    /// <summary>
    /// COMTRADE IEEE C37.111 1999
    /// </summary>
    public class Comtrade1999
    {
        #region File extensions

        /// <summary>
        /// Uses the "description|pattern" form taken by file dialog Filter properties.
        /// </summary>
        public static readonly string FILE_FILTER_CONFIGURATION
            = "Configuration File (*.CFG)|*.CFG";

        // COMTRADE file extensions
        public static readonly string EXTENSION_DATA = ".DAT";
        /// <summary>
        /// ReadCOMTRADE strips ".CFG" from the given path and appends these uppercase extensions,
        /// so the data, header and information paths it builds always end in uppercase.
        /// </summary>
        public static readonly string EXTENSION_CONFIGURATION = ".CFG";
        public static readonly string EXTENSION_HEADER = ".HDR";
        public static readonly string EXTENSION_INFORMATION = ".INF";

        #endregion

        public string ConfigurationFileFilter
        {
            get
            {
                return FILE_FILTER_CONFIGURATION;
            }
        }

        /// <summary>
        /// Set by ReadCOMTRADE to the configuration path's file name with the folder and ".CFG"
        /// removed; nothing else here sets it.
        /// </summary>
        public string FileName { get; set; }
        public string DataExtension { get { return EXTENSION_DATA; } }
        public string ConfigurationExtension { get { return EXTENSION_CONFIGURATION; } }
        public string HeaderExtension { get { return EXTENSION_HEADER; } }
        public string InformationExtension { get { return EXTENSION_INFORMATION; } }

        /// <summary>
        /// The quoted slashes make '/' literal, so the culture's date separator never replaces it.
        /// FormattingConfiguration writes with this pattern and ParseConfiguration parses with it,
        /// so changing it changes both the files written and the files accepted.
        /// </summary>
        private readonly string FORMAT_DATETIME = "dd'/'MM'/'yyyy,HH:mm:ss.ffffff";
        /// <summary>
        /// This all-zero text stands for DateTime.MinValue in both directions, because DateTime
        /// cannot parse it as a real date.
        /// </summary>
        private readonly string FORMAT_DATETIME_NULL = "00/00/0000,00:00:00.000000";
        private readonly char DELIMITER = ',';

        /// <summary>
        /// Checks only the digit layout (2/2/4,2:2:2.6) with anchors at both ends. It does not
        /// check ranges, so a text such as month 13 passes here and then makes DateTime.ParseExact
        /// throw a FormatException.
        /// </summary>
        private static readonly Regex _timeReg = new System.Text.RegularExpressions.Regex(
           @"^([0-9]{2})\/([0-9]{2})\/([0-9]{4}),([0-9]{2}):([0-9]{2}):([0-9]{2})\.([0-9]{6})$",
           RegexOptions.Compiled);

        /// <summary>
        /// These backing fields start already created. The read, write and parse methods use the
        /// fields directly, so a null assigned through a setter is only replaced once the matching
        /// getter is read; calling WriteHeader before that would dereference null.
        /// </summary>
        private HeaderFile _hdr = new HeaderFile();
        private Configuration.ConfigurationFile _cfg = new Configuration.ConfigurationFile();
        private DataFile _dat = new DataFile();
        private InformationFile _inf = new InformationFile();

        /// <summary>
        /// Each getter recreates its object on demand when it has been set to null.
        /// </summary>
        public HeaderFile Header { get { if (_hdr == null) _hdr = new HeaderFile(); return _hdr; } set { _hdr = value; } }
        public Configuration.ConfigurationFile Configuration { get { if (_cfg == null) _cfg = new Configuration.ConfigurationFile(); return _cfg; } set { _cfg = value; } }
        public DataFile Data { get { if (_dat == null) _dat = new DataFile(); return _dat; } set { _dat = value; } }

        public Comtrade1999()
        {

        }

        /// <summary>
        /// Writes the header text unchanged as ASCII. Characters outside ASCII become '?' under
        /// Encoding.ASCII. Disposing the StreamWriter also closes fileStream, so the caller cannot
        /// reuse that stream afterwards.
        /// </summary>
        public void WriteHeader(FileStream fileStream)
        {
            if (fileStream == null)
                throw new COMTRADEException(COMTRADEError.Write, "Not Allocate FileStream");

            try
            {
                string headerContents = _hdr.Contents;
                using (StreamWriter writer = new StreamWriter(fileStream, Encoding.ASCII))
                {
                    writer.Write(headerContents);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Writes one configuration line per entry, in ASCII. Disposing the writer closes
        /// fileStream.
        /// </summary>
        public void WriteConfiguration(FileStream fileStream)
        {
            if (fileStream == null)
                throw new COMTRADEException(COMTRADEError.Write, "Not Allocate FileStream");

            try
            {
                // Validation runs before formatting because FormattingConfiguration clears and
                // rebuilds FormattedData. As a result, the printable-ASCII check in
                // CheckValidateConfiguration sees FormattedData as it stood before this rebuild.
                CheckValidateConfiguration();
                FormattingConfiguration();
            }
            catch
            {
                throw;
            }

            try
            {
                using (StreamWriter writer = new StreamWriter(fileStream, Encoding.ASCII))
                {
                    // Each line ends with StreamWriter's NewLine, which is Environment.NewLine by
                    // default.
                    foreach (string val in _cfg.FormattedData)
                    {
                        writer.WriteLine(val);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Validates the samples, formats them, then writes them as text lines or raw bytes
        /// depending on the configuration's SaveFileType. The configuration therefore has to be set
        /// before this is called.
        /// </summary>
        public void WriteData(FileStream fileStream)
        {
            if (fileStream == null)
                throw new COMTRADEException(COMTRADEError.Write, "Not Allocate FileStream");

            try
            {
                CheckValidateData();
                FormattingData();
            }
            catch
            {
                throw;
            }

            try
            {
                // The format comes from the configuration, not from the data object, so the
                // configuration's file type and the data encoding always agree.
                if (_cfg.SaveFileType == FileType.ASCII)
                {
                    using (StreamWriter writer = new StreamWriter(fileStream, Encoding.ASCII))
                    {
                        foreach (string val in _dat.FormattedData)
                        {
                            writer.WriteLine(val);
                        }
                    }
                }
                else // Binary
                {
                    // Writes no separators between records. The reader relies on a fixed record
                    // length that it computes from the channel counts. Disposing the BinaryWriter
                    // closes fileStream.
                    using (var writer = new BinaryWriter(fileStream))
                    {
                        foreach (string val in _dat.FormattedData)
                        {
                            // Each binary formatted entry is a string of '0'/'1' characters, eight
                            // per byte. The formatters only produce multiples of 8 characters (32
                            // for index and timestamp, 16 per analog value or status group). For
                            // example, "0000000100000000" becomes the bytes 0x01, 0x00.
                            int byteSize = val.Length / 8;
                            byte[] bytes = new byte[byteSize];
                            for (int i = 0; i < byteSize; i++)
                            {
                                string ss = val.Substring(8 * i, 8);
                                // Convert.ToByte with base 2 parses the eight-character bit
                                // string. Any character other than '0' or '1' would throw a
                                // FormatException.
                                bytes[i] = System.Convert.ToByte(ss, 2);
                            }

                            writer.Write(bytes);
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds and returns a new instance filled from the files. At the end it also points this
        /// instance's configuration and data fields at the same objects. Any exception from the
        /// checks below is thrown before that assignment, so a failed read leaves this instance's
        /// configuration and data as they were.
        /// </summary>
        public Comtrade1999 ReadCOMTRADE(string configurationfilePath)
        {
            // Replace is case-sensitive and removes every ".CFG" occurrence in the path. For
            // example, "rec/A1.CFG" gives "rec/A1", FileName "A1" and data path "rec/A1.DAT".
            string pntmp = configurationfilePath.Replace(".CFG", "");
            this.FileName = Path.GetFileName(pntmp);

            // rebuild file name
            string datafilePath = string.Format("{0}{1}", pntmp, EXTENSION_DATA);
            string headerFilePath = string.Format("{0}{1}", pntmp, EXTENSION_HEADER);
            string informationFilePath = string.Format("{0}{1}", pntmp, EXTENSION_INFORMATION);

            // Only the configuration and data files are required. The header and information files
            // are read only when they exist.
            if (!File.Exists(configurationfilePath))
                throw new COMTRADEException(COMTRADEError.Write, "Not exist configuration file");
            if (!File.Exists(datafilePath))
                throw new COMTRADEException(COMTRADEError.Write, "Not exist data file");

            Comtrade1999 comtrade = new Comtrade1999();

            using (FileStream cfgFileStream = new FileStream(configurationfilePath, FileMode.Open))
            {
                // All lines are collected before any parsing, so ParseConfiguration can look ahead
                // and check the whole file at once.
                StreamReader cfgReader = new StreamReader(cfgFileStream, Encoding.ASCII);
                while (!cfgReader.EndOfStream)
                {
                    string val = cfgReader.ReadLine();
                    comtrade._cfg.FormattedData.Add(val);
                }
            }

            // from configuration file
            ParseConfiguration(comtrade);

            // from data file
            if (comtrade._cfg.SaveFileType == FileType.ASCII)
            {
                // The channel counts used below were set by ParseConfiguration, so the data file
                // is decoded only after the configuration has parsed successfully.
                using (FileStream datFileStream = new FileStream(datafilePath, FileMode.Open))
                {
                    StreamReader datReader = new StreamReader(datFileStream, Encoding.ASCII);

                    uint analogCount = comtrade._cfg.AnalogChannelCount;
                    uint statusCount = comtrade._cfg.StatusChannelCount;

                    while (!datReader.EndOfStream)
                    {
                        string val = datReader.ReadLine();
                        // A line reading "1A" (trimmed, any case) ends the data, and any lines
                        // after it are ignored.
                        if (val.Trim().ToUpper() == "1A")
                        {
                            break;
                        }

                        SampleDataUnit sampleData = AsciiToSampleDataUnit(val, analogCount, statusCount);
                        if (sampleData == null)
                            throw new COMTRADEException(COMTRADEError.Read, "Not obtain smaple data uint");

                        comtrade._dat.SampleDataList.Add(sampleData);
                    }
                }
            }
            else if (comtrade._cfg.SaveFileType == FileType.Binary)
            {
                // Each binary record holds a 4-byte index, a 4-byte timestamp, 2 bytes per analog
                // channel and one 2-byte word per 16 status channels, rounded up. For example, 3
                // analog and 20 status channels give 20/16 = 1 full word plus 1 partial word, so 8
                // + 6 + 4 = 18 bytes.
                int analogCount = (int)comtrade._cfg.AnalogChannelCount;
                int statusCount = (int)comtrade._cfg.StatusChannelCount;
                int validStatusCount = (int)comtrade._cfg.StatusChannelCount / 16;
                int leftStatusCount = (int)comtrade._cfg.StatusChannelCount % 16;
                int validChannelCount = validStatusCount + (leftStatusCount == 0 ? 0 : 1);
                int byteLength = 4 + 4 + analogCount * 2 + validChannelCount * 2;

                using (FileStream datFileStream = new FileStream(datafilePath, FileMode.Open, FileAccess.Read))
                {
                    BinaryReader datReader = new BinaryReader(datFileStream);
                    // Reads fixed-size records until the end of the stream. If the last record is
                    // short, ReadBytes returns fewer bytes and BinaryToSampleDataUnit throws on
                    // the length mismatch.
                    while (datReader.BaseStream.Position < datReader.BaseStream.Length)
                    {
                        byte[] bytes = datReader.ReadBytes(byteLength);
                        SampleDataUnit sampleData = BinaryToSampleDataUnit(bytes, byteLength, analogCount, statusCount);
                        if (sampleData == null)
                            throw new COMTRADEException(COMTRADEError.Read, "Not obtain smaple data uint");

                        comtrade._dat.SampleDataList.Add(sampleData);
                    }
                }
            }
            else
            {
                throw new COMTRADEException(COMTRADEError.Read, "Not Selected file type");
            }

            // check loaded data
            ParseData(comtrade);

            // from header file
            if (File.Exists(headerFilePath))
            {
                using (FileStream hdrFileStream = new FileStream(headerFilePath, FileMode.Open))
                {
                    StreamReader hdrReader = new StreamReader(hdrFileStream, Encoding.ASCII);
                    // Only the first header line is read. It is appended to the configuration's
                    // FormattedData after configuration parsing has finished, so it does not
                    // affect parsing.
                    string val = hdrReader.ReadLine();
                    comtrade._cfg.FormattedData.Add(val);
                }
            }

            // from information file
            if (File.Exists(informationFilePath))
            {
            }

            // This instance ends up sharing these two objects with the returned instance, so a
            // change made through either is seen by both.
            _cfg = comtrade._cfg;
            _dat = comtrade._dat;

            return comtrade;
        }

        /// <summary>
        /// Walks the configuration lines in file order with one running index, checking each
        /// section before storing it in ct's configuration. It throws COMTRADEException at the
        /// first violation, and values already stored before that point stay in ct's configuration.
        /// </summary>
        private void ParseConfiguration(Comtrade1999 ct)
        {
            Configuration.ConfigurationFile configFile = ct._cfg;
            List<string> configurationFileContents = ct._cfg.FormattedData;

            // All chatacters are pintable ASCII chatacters
            bool isPintableASCII =
                configurationFileContents
                .SelectMany(f => f.ToCharArray())
                .All(f => ' ' <= f && f <= '~');
            // Allows only characters from space to tilde (0x20 to 0x7E). ReadLine has already
            // removed the line breaks, so they are not tested.
            if (!isPintableASCII)
                throw new COMTRADEException(COMTRADEError.Read, "Include Not pintable ASCII characters in configuration file");

            // This is only a floor before indexing into the lines. The exact required count is
            // checked once the channel counts are known.
            if (configurationFileContents.Count < 7)
                throw new COMTRADEException(COMTRADEError.Read, "Insufficient data in configuration file");

            int index = 0;
            // Because the line is split on commas, the station name and device ID cannot contain a
            // comma. The revision field must be exactly four characters after trimming and must
            // parse to 1999.
            string[] firstRow = configurationFileContents[index].Split(DELIMITER);
            if (firstRow.Count() != 3)
                throw new COMTRADEException(COMTRADEError.Read, "Not formatted [station_name, rec_dev_id, rev_year]");
            if (firstRow[0].Length > 64)
                throw new COMTRADEException(COMTRADEError.Read, "An excessive length of station name");
            if (firstRow[1].Length > 64)
                throw new COMTRADEException(COMTRADEError.Read, "An excessive length of record device ID");
            if (firstRow[2].Trim().Length != 4)
                throw new COMTRADEException(COMTRADEError.Read, "Empty revision year");
            // The initial value is overwritten by TryParse and only serves as the default.
            int revisionYear = 1999;
            if (!int.TryParse(firstRow[2].Trim(), out revisionYear) || revisionYear != 1999)
                throw new COMTRADEException(COMTRADEError.Read, "Not allowed revision year");

            configFile.StationName = firstRow[0];
            configFile.DeviceID = firstRow[1];
            configFile.RevisionYear = (RevisionYear)revisionYear;
            index++;

            // Expected form: total, analog count with an "A" suffix, and status count with a "D"
            // suffix, for example "19,16A,3D".
            string[] secondRow = configurationFileContents[index].Split(DELIMITER);
            if (secondRow.Count() != 3)
                throw new COMTRADEException(COMTRADEError.Read, "Not formatted [total_channel, analog_channel_count, status_channel_count]");
            if (!secondRow[1].EndsWith("A"))
                throw new COMTRADEException(COMTRADEError.Read, "Not formatted Analog channel -A");
            if (!secondRow[2].EndsWith("D"))
                throw new COMTRADEException(COMTRADEError.Read, "Not formatted Status channel -D");
            // A length above 1 ensures something precedes the suffix. Whether that something is a
            // number is checked after the suffix is stripped.
            if (secondRow[1].Length <= 1)
                throw new COMTRADEException(COMTRADEError.Read, "Not allowed format Analog channel count");
            if (secondRow[2].Length <= 1)
                throw new COMTRADEException(COMTRADEError.Read, "Not allowed format status channel count");

            uint totalCount = 0;
            bool isSecondRow0 = uint.TryParse(secondRow[0], out totalCount);
            if (!isSecondRow0)
                throw new COMTRADEException(COMTRADEError.Read, "Not allowed format total channel count");
            // Only the total must be non-zero. Either the analog count or the status count may be
            // zero on its own.
            if (totalCount == 0)
                throw new COMTRADEException(COMTRADEError.Read, "Set zero at total channel");
            if (totalCount > 999999)
                throw new COMTRADEException(COMTRADEError.Read, "An excessive number of total channel");

            // Drops the last character. uint.TryParse's default style allows surrounding
            // whitespace, so "16 A" becomes "16 " and still parses as 16.
            string strAnalogCount = secondRow[1].Substring(0, secondRow[1].Length - 1); // "16 A" -> "16"
            uint analogCount = 0;
            bool isSecondRow1 = uint.TryParse(strAnalogCount, out analogCount);
            if (!isSecondRow1)
                throw new COMTRADEException(COMTRADEError.Read, "Not allowed format analog channel count");
            if (analogCount > 999999)
                throw new COMTRADEException(COMTRADEError.Read, "An excessive number of analog channel");            

            string strStatusCount = secondRow[2].Substring(0, secondRow[2].Length - 1); // "32 D" -> "32"
            uint statusCount = 0;
            bool isSecondRow2 = uint.TryParse(strStatusCount, out statusCount);
            if (!isSecondRow2)
                throw new COMTRADEException(COMTRADEError.Read, "Not allowed format status channel count");
            if (statusCount > 999999)
                throw new COMTRADEException(COMTRADEError.Read, "An excessive number of status channel");

            // For example, 16 analog plus 3 status channels requires a total of 19.
            if (totalCount != analogCount + statusCount)
                throw new COMTRADEException(COMTRADEError.Read, "Not equal Total channel count, Sum of analog and status channel");

            configFile.ChannelTotal = totalCount;
            configFile.AnalogChannelCount = analogCount;
            configFile.StatusChannelCount = statusCount;
            index++;

            // Six fixed lines plus one per channel. For example, 16 analog and 3 status channels
            // need at least 25 lines, which keeps the channel loops below inside the list.
            uint totalRow = 6 + analogCount + statusCount;
            if (totalRow > configurationFileContents.Count)
                throw new COMTRADEException(COMTRADEError.Read, "Insufficient data in configuration file");

            // 3rd rows analog channel index
            for (int ii = 0; ii < analogCount; ii++)
            {
                // Analog rows hold 13 fields in this order: index, ID, phase, circuit component,
                // unit, multiplier a, offset b, skew, minimum, maximum, primary, secondary, and
                // P/S.
                string[] analogRow = configurationFileContents[index].Split(DELIMITER);
                if (analogRow.Count() != 13)
                    throw new COMTRADEException(COMTRADEError.Read, "Not formatted analog channel information");

                uint step3AnalogChIdx = 0;
                bool isStep3AnalogChIdx = uint.TryParse(analogRow[0], out step3AnalogChIdx);
                if (!isStep3AnalogChIdx)
                    throw new COMTRADEException(COMTRADEError.Read, "Not allowed format analog channel index");
                // Indices must run 1, 2, 3 and so on in row order; a gap or a repeated index is
                // rejected.
                if (step3AnalogChIdx != ii + 1)
                    throw new COMTRADEException(COMTRADEError.Read, "Not sequencial ascending analog channel index");

                string chId = analogRow[1];
                if (chId.Length > 64)
                    throw new COMTRADEException(COMTRADEError.Read, "An excessive length of analog channel ID");
                string phaId = analogRow[2];
                if (phaId.Length > 2)
                    throw new COMTRADEException(COMTRADEError.Read, "An excessive length of analog phaser");
                string ccbmId = analogRow[3];
                if (ccbmId.Length > 64)
                    throw new COMTRADEException(COMTRADEError.Read, "An excessive length of ccbm");
                string unit = analogRow[4];
                if (unit.Length < 1 || 32 < unit.Length)
                    throw new COMTRADEException(COMTRADEError.Read, "An excessive length of unit");

                // Multiplier a must parse and must not be zero. Offset b below may be any number,
                // including zero.
                float scalingFactor = 1.0f;
                bool isAnalogRow5 = float.TryParse(analogRow[5], out scalingFactor);
                if (analogRow[5].Length <= 0 || !isAnalogRow5)
                    throw new COMTRADEException(COMTRADEError.Read, "Not allowed format scalefactor a");
                if (scalingFactor == 0.0f)
                    throw new COMTRADEException(COMTRADEError.Read, "scalefactor, a is unmeaningful value");

                float offset = 0.0f;
                bool isAnalogRow6 = float.TryParse(analogRow[6], out offset);
                if (analogRow[6].Length <= 0 || !isAnalogRow6)
                    throw new COMTRADEException(COMTRADEError.Read, "Not allowed format offset b");

                // A blank skew field is allowed and leaves skew at 0. A non-blank skew field must
                // parse.
                float skew = 0.0f;
                if (analogRow[7].Trim().Length > 0)
                {
                    bool isAnalogRow7 = float.TryParse(analogRow[7], out skew);
                    if (!isAnalogRow7)
                        throw new COMTRADEException(COMTRADEError.Read, "Not allowed format skew");
                }

                float minValue = 0.0f;
                bool isAnalogRow8 = float.TryParse(analogRow[8], out minValue);
                if (!isAnalogRow8)
                    throw new COMTRADEException(COMTRADEError.Read, "Not allowed format minimum value");

                float maxValue = 0.0f;
                bool isAnalogRow9 = float.TryParse(analogRow[9], out maxValue);
                if (!isAnalogRow9)
                    throw new COMTRADEException(COMTRADEError.Read, "Not allowed format maximum value");

                float primartyVoltage = 0.0f;
                bool isAnalogRow10 = float.TryParse(analogRow[10], out primartyVoltage);
                if (!isAnalogRow10)
                    throw new COMTRADEException(COMTRADEError.Read, "Not allowed format primary voltage");

                float secondaryVoltage = 0.0f;
                bool isAnalogRow11 = float.TryParse(analogRow[11], out secondaryVoltage);
                if (!isAnalogRow11)
                    throw new COMTRADEException(COMTRADEError.Read, "Not allowed format secondary voltage");

                // Comparison is case-insensitive after trimming. "P" maps to enum value 0 and "S"
                // to 1.
                string strDataScalingIdentifier = analogRow[12].Trim().ToUpper();
                if (strDataScalingIdentifier != "P" && strDataScalingIdentifier != "S")
                    throw new COMTRADEException(COMTRADEError.Read, "Not allowed format PS identifier");
                DataScalingIndentifier dataScalingIdentifier = (DataScalingIndentifier)(strDataScalingIdentifier == "P" ? 0 : 1);

                Configuration.AnalogChannelInfo analogChannelInfo = new Configuration.AnalogChannelInfo(step3AnalogChIdx,
                    chId, phaId, ccbmId, unit, scalingFactor, offset, skew, minValue, maxValue, primartyVoltage, secondaryVoltage,
                    dataScalingIdentifier);
                configFile.AnalogChannelInfoList.Add(analogChannelInfo);
                index++;
            }

            // 4th rows status channel index
            for (int ii = 0; ii < statusCount; ii++)
            {
                // Status rows hold 5 fields: index, ID, phase, circuit component and normal state.
                // Unlike the write check, this read accepts a phase of up to 64 characters.
                string[] statusRow = configurationFileContents[index].Split(DELIMITER);
                if (statusRow.Count() != 5)
                    throw new COMTRADEException(COMTRADEError.Read, "Not formatted status channel information");

                uint step4StatusChIdx = 0;
                bool isStep4StatusChIdx = uint.TryParse(statusRow[0], out step4StatusChIdx);
                if (!isStep4StatusChIdx)
                    throw new COMTRADEException(COMTRADEError.Read, "Not allowed format status channel index");
                if (step4StatusChIdx != ii + 1)
                    throw new COMTRADEException(COMTRADEError.Read, "Not sequencial ascending status channel index");

                string chId = statusRow[1];
                if (chId.Length > 64)
                    throw new COMTRADEException(COMTRADEError.Read, "An excessive length of status channel ID");
                string phaId = statusRow[2];
                if (phaId.Length > 64)
                    throw new COMTRADEException(COMTRADEError.Read, "An excessive length of status phaser");
                string ccbmId = statusRow[3];
                if (ccbmId.Length > 64)
                    throw new COMTRADEException(COMTRADEError.Read, "An excessive length of ccbm");

                int state = 0;
                bool isState = int.TryParse(statusRow[4], out state);
                if (!isState)
                    throw new COMTRADEException(COMTRADEError.Read, "Not allowed format status channel state");
                // The normal state must be exactly 0 or 1 before it is cast to StatusOperate.
                if (state != 0 && state != 1)
                    throw new COMTRADEException(COMTRADEError.Read, "Not allowed format status channel state");
                StatusOperate state2 = (StatusOperate)state;

                Configuration.StatusChannelInfo statusChannelInfo = new Configuration.StatusChannelInfo(step4StatusChIdx, chId, phaId, ccbmId, state2);
                configFile.StatusChannelInfoList.Add(statusChannelInfo);
                index++;
            }

            // if exist line frequency
            bool hasLineFrequency = (configurationFileContents[index + 1].Split(DELIMITER).Count() == 2) ?
                false : true;
            // Looks one line ahead. If the next line has exactly two fields, the current line is
            // taken as the sample-rate count (with "rate,end" after it) and there is no line
            // frequency; otherwise the current line is the line frequency. For example, in "50" /
            // "1" / "1000,5000", the line after "50" has one field, so 50 is the frequency.
            if (hasLineFrequency)
            {
                float lineFrequency = 0;
                bool isLineFrequency = float.TryParse(configurationFileContents[index], out lineFrequency);
                if (!isLineFrequency)
                    throw new COMTRADEException(COMTRADEError.Read, "Not allowed format line frequency");

                configFile.LineFrequency = lineFrequency;
                index++;
            }

            uint sampleRateCount = 0;
            // The sample-rate count may be 0 to 999.
            bool isSampleRateCount = uint.TryParse(configurationFileContents[index], out sampleRateCount);
            if (!isSampleRateCount)
                throw new COMTRADEException(COMTRADEError.Read, "Not allowed format number of sampling rate");
            if (sampleRateCount < 0 || 999 < sampleRateCount)
                throw new COMTRADEException(COMTRADEError.Read, "Not allowed format number of sampling rate");
            configFile.SampleRateCount = sampleRateCount;
            index++;

            // A count of zero still needs exactly one "rate,end" line, and its rate must be 0.
            if (sampleRateCount == 0)
            {
                string[] sampleingInfoRow = configurationFileContents[index].Split(DELIMITER);
                if (sampleingInfoRow.Count() != 2)
                    throw new COMTRADEException(COMTRADEError.Read, "Not formatted [sampling_rate, end_sample]");

                float dataSamplingRate = 0;
                bool isDataSamplingRate = float.TryParse(sampleingInfoRow[0], out dataSamplingRate);
                if (!isDataSamplingRate)
                    throw new COMTRADEException(COMTRADEError.Read, "Not allowed format number of sampling rate");
                if (dataSamplingRate != 0)
                    throw new COMTRADEException(COMTRADEError.Read, "Not allowed format number of sampling rate");

                uint sampleNumberEnd = 0;
                bool isSampleNumberEnd = uint.TryParse(sampleingInfoRow[1], out sampleNumberEnd);
                if (!isSampleNumberEnd)
                    throw new COMTRADEException(COMTRADEError.Read, "Not allowed format number of end sample");

                var sample = new Configuration.SamplingRate(dataSamplingRate, sampleNumberEnd);
                configFile.SamplingRateList.Add(sample);
                index++;
            }
            else
            {
                // lastEndIndex starts at 0, so the first end sample must be at least 1 and each
                // later one strictly greater. Rates must also be distinct. For example, "1000,500"
                // then "2000,800" passes, but "2000,500" after "1000,500" fails.
                uint lastEndIndex = 0;
                for (int ii = 0; ii < sampleRateCount; ii++)
                {
                    string[] sampleingInfoRow = configurationFileContents[index].Split(DELIMITER);
                    if (sampleingInfoRow.Count() != 2)
                        throw new COMTRADEException(COMTRADEError.Read, "Not formatted [sampling_rate, end_sample]");

                    float dataSamplingRate = 0;
                    bool isDataSamplingRate = float.TryParse(sampleingInfoRow[0], out dataSamplingRate);
                    if (!isDataSamplingRate)
                        throw new COMTRADEException(COMTRADEError.Read, "Not allowed format number of sampling rate");
                    if (configFile.SamplingRateList.Exists(f => f.SampleRate == dataSamplingRate))
                        throw new COMTRADEException(COMTRADEError.Read, "Already include sampling rate");

                    uint sampleNumberEnd = 0;
                    bool isSampleNumberEnd = uint.TryParse(sampleingInfoRow[1], out sampleNumberEnd);
                    if (!isSampleNumberEnd)
                        throw new COMTRADEException(COMTRADEError.Read, "Not allowed format number of end sample");
                    if (sampleNumberEnd <= lastEndIndex)
                        throw new COMTRADEException(COMTRADEError.Read, "Not sequencial ascending number of end sample");
                    lastEndIndex = sampleNumberEnd;

                    var sample = new Configuration.SamplingRate(dataSamplingRate, sampleNumberEnd);
                    configFile.SamplingRateList.Add(sample);
                    index++;
                }
            }

            // parse Data
            string datetimeStr = configurationFileContents[index].Trim();
            // The start time is checked against the regex first, because ParseExact is called
            // directly rather than through TryParseExact.
            bool isMatchDataRecordStartTime = _timeReg.IsMatch(datetimeStr);
            if (!isMatchDataRecordStartTime)
                throw new COMTRADEException(COMTRADEError.Read, "Not allowed format date time for starting data");

            // The all-zero text maps to DateTime.MinValue. Other text is parsed with the invariant
            // culture, so the local calendar and separators do not matter.
            DateTime startDateTime = (datetimeStr == FORMAT_DATETIME_NULL) ?
                DateTime.MinValue :
                DateTime.ParseExact(datetimeStr, FORMAT_DATETIME, System.Globalization.CultureInfo.InvariantCulture);
            configFile.DataRecordStartTime = startDateTime;
            index++;

            string dataRecordTriggerTimeStr = configurationFileContents[index].Trim();
            bool isMatchRecordTriggerTime = _timeReg.IsMatch(dataRecordTriggerTimeStr);
            if (!isMatchRecordTriggerTime)
                throw new COMTRADEException(COMTRADEError.Read, "Not allowed format date time for trigger data");

            DateTime triggerDateTime = (dataRecordTriggerTimeStr == FORMAT_DATETIME_NULL) ?
                DateTime.MinValue :
                DateTime.ParseExact(dataRecordTriggerTimeStr, FORMAT_DATETIME, System.Globalization.CultureInfo.InvariantCulture);
            configFile.DataRecordTriggerTime = triggerDateTime;
            index++;

            // "ASCII" and "BINARY" are accepted in any case. ASCII maps to enum value 0 and BINARY
            // to 1.
            string strAsPf = configurationFileContents[index].Trim().ToUpper();
            string[] asPfFormats = new string[] { "ASCII", "BINARY" };
            if (!asPfFormats.Contains(strAsPf))
                throw new COMTRADEException(COMTRADEError.Read, "Not allowed format file type");
            configFile.SaveFileType = (FileType)(strAsPf == "ASCII" ? 0 : 1);
            index++;

            // The analog minimum and maximum are range-checked only here, because the allowed
            // range depends on the file type, which comes after the channel rows. The range is
            // ±32767 for binary and ±99999 for ASCII.
            int minValueLimit = (configFile.SaveFileType == FileType.Binary) ? -32767 : -99999;
            int maxValueLimit = (configFile.SaveFileType == FileType.Binary) ? 32767 : 99999;
            foreach (var info in configFile.AnalogChannelInfoList)
            {
                if (info.MinValue < minValueLimit || info.MinValue > maxValueLimit)
                    throw new COMTRADEException(COMTRADEError.Read, "Not allowed format minimum value");

                if (info.MaxValue < minValueLimit || info.MaxValue > maxValueLimit)
                    throw new COMTRADEException(COMTRADEError.Read, "Not allowed format maximum value");
            }

            float timeMultiplier = 0;
            // The time multiplier is the last line read. Any parsed float is accepted here,
            // including 0, which CheckValidateConfiguration rejects when writing. Lines after it
            // are ignored.
            bool isTimeDuration = float.TryParse(configurationFileContents[index], out timeMultiplier);
            if (!isTimeDuration)
                throw new COMTRADEException(COMTRADEError.Read, "Not allowed format time multiplier");

            configFile.TimeMultiplier = timeMultiplier;
        }

        /// <summary>
        /// Checks the decoded samples against the parsed configuration, throwing at the first
        /// mismatch.
        /// </summary>
        private void ParseData(Comtrade1999 ct)
        {
            List<SampleDataUnit> sampleDataList = ct._dat.SampleDataList;

            // one or more sample rate
            Configuration.SamplingRate lastSampleRate =
                ct._cfg.SamplingRateList.Last();
            // The last sampling rate's end sample number must equal the sample count. For example,
            // a final "2000,800" requires exactly 800 samples. ParseConfiguration always adds at
            // least one rate, so Last() has an element.
            if (lastSampleRate.EndSampleNumber != sampleDataList.Count)
                throw new COMTRADEException(COMTRADEError.Read, "Not equal to end sample number and sample data count");

            // SaveFileType 0 is ASCII, matching the cast in ParseConfiguration. Binary allows
            // analog values from -32768 to 32767, and index and timestamp values up to
            // uint.MaxValue, matching the 2-byte and 4-byte fields.
            int minValueLimit = ct._cfg.SaveFileType == 0 ? -99999 : -32768;
            int maxValueLimit = ct._cfg.SaveFileType == 0 ? 99999 : 32767;
            // Despite their names, these two values serve as upper bounds for index and timestamp.
            long minIndexLimit = ct._cfg.SaveFileType == 0 ? 9999999999 : uint.MaxValue;
            long minTimestampLimit = ct._cfg.SaveFileType == 0 ? 9999999999999 : uint.MaxValue;
            long indexCheckNumber = 1;
            long timestampCheckNumber = 0;

            foreach (var data in sampleDataList)
            {
                // Sample indices must run 1, 2, 3 and so on in list order.
                if (data.Index != indexCheckNumber)
                    throw new COMTRADEException(COMTRADEError.Read, "Not sequential index of data");
                if (data.Index > minIndexLimit)
                    throw new COMTRADEException(COMTRADEError.Read, "An excessive index of data");
                indexCheckNumber++;

                // Timestamps must not decrease. Equal consecutive timestamps pass.
                if (timestampCheckNumber > data.TimeStamp)
                    throw new COMTRADEException(COMTRADEError.Read, "Not ascendding timestamp");
                if (data.TimeStamp > minTimestampLimit)
                    throw new COMTRADEException(COMTRADEError.Read, "An excessive index of data");
                timestampCheckNumber = data.TimeStamp;

                if (data.AnalogValues.Count != ct._cfg.AnalogChannelCount)
                    throw new COMTRADEException(COMTRADEError.Read, "Not equal number of analog data count");
                if (data.StatusValues.Count != ct._cfg.StatusChannelCount)
                    throw new COMTRADEException(COMTRADEError.Read, "Not equal number of analog data count");
                // A null analog value passes, because lifted comparisons with null are false.
                foreach (int? val in data.AnalogValues)
                {
                    if (val < minValueLimit || val > maxValueLimit)
                        throw new COMTRADEException(COMTRADEError.Read, "An excessive analog data value");
                }
            }
        }

        #region Write-related method

        /// <summary>
        /// Checks the in-memory configuration before it is written, throwing COMTRADEException with
        /// COMTRADEError.Write at the first violation.
        /// </summary>
        private void CheckValidateConfiguration()
        {
            // This check reads FormattedData before WriteConfiguration rebuilds it. After
            // ReadCOMTRADE it holds the lines that were read; on a new object it is empty, and All
            // on an empty sequence is true.
            List<string> configurationFileContents = _cfg.FormattedData;

            // All chatacters are pintable ASCII chatacters
            bool isPintableASCII =
                configurationFileContents
                .SelectMany(f => f.ToCharArray())
                .All(f => ' ' <= f && f <= '~');
            if (!isPintableASCII)
                throw new COMTRADEException(COMTRADEError.Write, "Include Not pintable ASCII characters in configuration file");

            // The stored counts must match the list sizes, and the total must equal their sum.
            // Otherwise FormattingConfiguration would write a count line that disagrees with the
            // rows that follow it.
            if (_cfg.AnalogChannelCount != _cfg.AnalogChannelInfoList.Count())
                throw new COMTRADEException(COMTRADEError.Write, "Not equal analog channel count");

            if (_cfg.StatusChannelCount != _cfg.StatusChannelInfoList.Count())
                throw new COMTRADEException(COMTRADEError.Write, "Not equal status channel count");

            if (_cfg.ChannelTotal != _cfg.AnalogChannelCount + _cfg.StatusChannelCount)
                throw new COMTRADEException(COMTRADEError.Write, "Not equal total channel");

            // Indices must run 1, 2, 3 and so on in list order, with each index at most 999999.
            if (_cfg.AnalogChannelCount != 0)
            {
                uint analogChannelIndex = 1;
                foreach (var info in _cfg.AnalogChannelInfoList)
                {
                    if (info.Index > 999999)
                        throw new COMTRADEException(COMTRADEError.Write, "An excessive number of analog channel");
                    if (analogChannelIndex != info.Index)
                        throw new COMTRADEException(COMTRADEError.Write, "Not sequencial analog channel index");

                    if (info.ChannelID.Length > 64)
                        throw new COMTRADEException(COMTRADEError.Write, "An excessive length of channel ID");
                    if (info.PhaseID.Length > 2)
                        throw new COMTRADEException(COMTRADEError.Write, "An excessive length of phase ID");
                    if (info.CCBM.Length > 64)
                        throw new COMTRADEException(COMTRADEError.Write, "An excessive length of ccbm length");
                    // The unit must be non-empty and at most 32 characters, the same bounds
                    // ParseConfiguration enforces on read.
                    if (string.IsNullOrEmpty(info.Unit))
                        throw new COMTRADEException(COMTRADEError.Write, "Empty analog channel unit");
                    if (info.Unit.Length > 32)
                        throw new COMTRADEException(COMTRADEError.Write, "An excessive length of unit length");
                    if (info.ValueMuliplier == 0)
                        throw new COMTRADEException(COMTRADEError.Write, "Forbid set 0 at scalefactor");
                    if (info.MinValue > info.MaxValue)
                        throw new COMTRADEException(COMTRADEError.Write, "The minmum value is greater than the maximum value");

                    // Here the minimum must not exceed the maximum, and both must fit the chosen
                    // file type: ±99999 for ASCII, ±32767 for binary.
                    if (_cfg.SaveFileType == FileType.ASCII)
                    {
                        if (info.MinValue < -99999 || info.MinValue > 99999)
                            throw new COMTRADEException(COMTRADEError.Write, "An excessive number of minimum value");
                        if (info.MaxValue < -99999 || info.MaxValue > 99999)
                            throw new COMTRADEException(COMTRADEError.Write, "An excessive number of maximum value");
                    }
                    else if (_cfg.SaveFileType == FileType.Binary)
                    {
                        if (info.MinValue < -32767 || info.MinValue > 32767)
                            throw new COMTRADEException(COMTRADEError.Write, "An excessive number of minimum value");
                        if (info.MaxValue < -32767 || info.MaxValue > 32767)
                            throw new COMTRADEException(COMTRADEError.Write, "An excessive number of maximum value");
                    }

                    // Primary and secondary values must be non-zero when writing, although reading
                    // accepts any parsed float for them.
                    if (info.PrimaryVoltage == 0)
                        throw new COMTRADEException(COMTRADEError.Write, "Forbid set 0 at primary voltage");
                    if (info.SecondaryVoltage == 0)
                        throw new COMTRADEException(COMTRADEError.Write, "Forbid set 0 at secondary voltage");

                    analogChannelIndex++;
                }
            }

            // Status channels follow the same sequential-index rule. Here the phase must be at
            // most 2 characters.
            if (_cfg.StatusChannelCount != 0)
            {
                int statusChannelIndex = 1;
                foreach (var info in _cfg.StatusChannelInfoList)
                {
                    if (info.Index > 999999)
                        throw new COMTRADEException(COMTRADEError.Write, "An excessive number of analog channel");
                    if (statusChannelIndex != info.Index)
                        throw new COMTRADEException(COMTRADEError.Write, "Not sequencial analog channel index");

                    if (info.PhaseID.Length > 2)
                        throw new COMTRADEException(COMTRADEError.Write, "An excessive length of phase ID");
                    if (info.CCBM.Length > 64)
                        throw new COMTRADEException(COMTRADEError.Write, "An excessive length of ccbm length");

                    statusChannelIndex++;
                }
            }

            if (_cfg.SampleRateCount > 999)
                throw new COMTRADEException(COMTRADEError.Write, "An excessive number of sample rate count");

            // A count of zero requires exactly one entry, and its rate must be 0. This mirrors the
            // single-line case in ParseConfiguration.
            if (_cfg.SampleRateCount == 0)
            {
                if (_cfg.SamplingRateList.Count != 1)
                    throw new COMTRADEException(COMTRADEError.Write, "Not matched number of sample rate");
                float sampleRate = _cfg.SamplingRateList[0].SampleRate;
                if (sampleRate != 0)
                    throw new COMTRADEException(COMTRADEError.Write, "Not matched value. if sampling rate count set 0, sampling rate is set 0");
            }
            else
            {
                if (_cfg.SampleRateCount != _cfg.SamplingRateList.Count)
                    throw new COMTRADEException(COMTRADEError.Write, "Not matched number of sample rate");
                // Fewer distinct rates than the count means at least one rate is repeated.
                if (_cfg.SamplingRateList.Select(f => f.SampleRate).Distinct().Count() != _cfg.SampleRateCount)
                    throw new COMTRADEException(COMTRADEError.Write, "Include same sample rate");
            }

            // End sample numbers must not decrease across the list. Equal neighbouring values
            // pass.
            uint checkSampleNumberEnd = 0;
            foreach (var info in _cfg.SamplingRateList)
            {
                if (info.EndSampleNumber < checkSampleNumberEnd)
                    throw new COMTRADEException(COMTRADEError.Write, "Not sequencial number of sample end index");
                checkSampleNumberEnd = info.EndSampleNumber;
            }

            if (_cfg.TimeMultiplier == 0)
                throw new COMTRADEException(COMTRADEError.Write, "Forbid set 0 at time scalefactor");
        }

        /// <summary>
        /// Checks every sample against the configuration before formatting. Limits depend on
        /// SaveFileType, with 0 meaning ASCII.
        /// </summary>
        private void CheckValidateData()
        {
            int minValueLimit = _cfg.SaveFileType == 0 ? -99999 : -32768;
            int maxValueLimit = _cfg.SaveFileType == 0 ? 99999 : 32767;
            long minIndexLimit = _cfg.SaveFileType == 0 ? 9999999999 : uint.MaxValue;
            long minTimestampLimit = _cfg.SaveFileType == 0 ? 9999999999999 : uint.MaxValue;
            long indexCheckNumber = 1;
            long timestampCheckNumber = 0;

            foreach (var data in _dat.SampleDataList)
            {
                if (data.Index > minIndexLimit)
                    throw new COMTRADEException(COMTRADEError.Write, "An excessive number of sampled data index");
                // Indices must run 1, 2, 3 and so on. indexCheckNumber and timestampCheckNumber
                // advance only at the end of each pass.
                if (indexCheckNumber != data.Index)
                    throw new COMTRADEException(COMTRADEError.Write, "Not sequencial sampled data index");

                // Timestamps must not decrease. Equal consecutive values are allowed.
                if (timestampCheckNumber > data.TimeStamp)
                    throw new COMTRADEException(COMTRADEError.Write, "Not sequencial sampled data timestamp");
                if (data.TimeStamp > minTimestampLimit)
                    throw new COMTRADEException(COMTRADEError.Write, "An excessive number of sampled data timestamp");

                // The number of analog values must match the number of analog channel definitions.
                if (data.AnalogValues.Count != _cfg.AnalogChannelInfoList.Count())
                    throw new COMTRADEException(COMTRADEError.Write, "Missing analog value");
                foreach (var v in data.AnalogValues)
                {
                    // Null analog values are skipped here. In ASCII they are written as an empty
                    // field, while in binary ToLittelEndianForBinary16Analog throws on them.
                    if (v == null) continue;
                    if (v > maxValueLimit || v < minValueLimit)
                        throw new COMTRADEException(COMTRADEError.Write, "An excessive number of analog value");
                }

                if (data.StatusValues.Count != _cfg.StatusChannelInfoList.Count())
                    throw new COMTRADEException(COMTRADEError.Write, "Missing status value");
                foreach (uint status in data.StatusValues)
                {
                    // Status values must be exactly 0 or 1.
                    if (status != 0 && status != 1)
                        throw new COMTRADEException(COMTRADEError.Write, "Not allowed status value");
                }

                timestampCheckNumber = data.TimeStamp;
                indexCheckNumber++;
            }
        }

        /// <summary>
        /// Rebuilds FormattedData as configuration lines in the same order ParseConfiguration reads
        /// them.
        /// </summary>
        private void FormattingConfiguration()
        {
            _cfg.FormattedData.Clear();

            _cfg.FormattedData.Add(string.Format("{0},{1},{2}", _cfg.StationName, _cfg.DeviceID, (int)_cfg.RevisionYear));
            // Produces, for example, "19,16A,3D", with the suffixes ParseConfiguration strips.
            _cfg.FormattedData.Add(string.Format("{0},{1}A,{2}D", _cfg.ChannelTotal, _cfg.AnalogChannelCount, _cfg.StatusChannelCount));

            foreach (var val in _cfg.AnalogChannelInfoList)
            {
                // Writes the 13 analog fields in reader order. Numbers go through string.Format
                // with the current culture, and ParseConfiguration's float.TryParse also uses the
                // current culture.
                string str = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12}",
                    val.Index, val.ChannelID, val.PhaseID, val.CCBM, val.Unit,
                    val.ValueMuliplier, val.ValueAdder, val.SKEW,
                    val.MinValue, val.MaxValue, val.PrimaryVoltage, val.SecondaryVoltage, val.DataScalingID.ToText());
                _cfg.FormattedData.Add(str);
            }

            foreach (var val in _cfg.StatusChannelInfoList)
            {
                string str = string.Format("{0},{1},{2},{3},{4}",
                    val.Index, val.ChannelID, val.PhaseID, val.CCBM, val.Status);
                _cfg.FormattedData.Add(str);
            }

            // The line frequency is always written as a single-field line. The reader's look-ahead
            // therefore sees the one-field count line after it and treats this line as the
            // frequency.
            _cfg.FormattedData.Add(string.Format("{0}", _cfg.LineFrequency));
            _cfg.FormattedData.Add(string.Format("{0}", _cfg.SampleRateCount));
            foreach (var val in _cfg.SamplingRateList)
                _cfg.FormattedData.Add(string.Format("{0},{1}", val.SampleRate, val.EndSampleNumber));

            // DateTime.MinValue is written as the all-zero text, which ParseConfiguration maps
            // back to MinValue.
            string dataRecordStartTimeStr =
                (_cfg.DataRecordStartTime == DateTime.MinValue)
                ? FORMAT_DATETIME_NULL : _cfg.DataRecordStartTime.ToString(FORMAT_DATETIME);
            string dataRecordTriggerTimeStr =
                (_cfg.DataRecordTriggerTime == DateTime.MinValue)
                ? FORMAT_DATETIME_NULL : _cfg.DataRecordTriggerTime.ToString(FORMAT_DATETIME);
            _cfg.FormattedData.Add(dataRecordStartTimeStr);
            _cfg.FormattedData.Add(dataRecordTriggerTimeStr);
            _cfg.FormattedData.Add((_cfg.SaveFileType.ToText()));
            // The time multiplier is the final line, matching where ParseConfiguration stops
            // reading.
            _cfg.FormattedData.Add(string.Format("{0}", _cfg.TimeMultiplier));
        }

        /// <summary>
        /// Rebuilds the data's FormattedData. ASCII produces comma-separated text lines; binary
        /// produces one bit string per sample, which WriteData turns into bytes.
        /// </summary>
        private void FormattingData()
        {
            _dat.FormattedData.Clear();
            if (_cfg.SaveFileType == FileType.ASCII)
            {
                foreach (SampleDataUnit sample in _dat.SampleDataList)
                {
                    StringBuilder sb = new StringBuilder();
                    // For example, index 1, timestamp 0, analog values 5 and null, and status 1
                    // give "1,0,5,,1". The null becomes an empty field, which
                    // AsciiToSampleDataUnit reads back as null.
                    sb.Append(string.Format("{0},{1}", sample.Index, sample.TimeStamp));
                    foreach (var analogData in sample.AnalogValues)
                    {
                        if (analogData != null)
                        {
                            sb.Append(string.Format(",{0}", analogData));
                        }
                        else
                        {
                            sb.Append(string.Format(",{0}", String.Empty));
                        }
                    }

                    foreach (uint statusData in sample.StatusValues)
                        sb.Append(string.Format(",{0}", statusData));

                    _dat.FormattedData.Add(sb.ToString());
                }
            }
            else
            {
                // Each binary record is 32 bits of index, 32 bits of timestamp, 16 bits per analog
                // value and 16 bits per group of up to 16 statuses, with each group stored low
                // byte first.
                foreach (SampleDataUnit sample in _dat.SampleDataList)
                {
                    StringBuilder sb = new StringBuilder();

                    string indexStr = ToLittleEndianFor4Bytes(sample.Index);
                    string tmStampStr = ToLittleEndianFor4Bytes(sample.TimeStamp);
                    string analogStr = ToLittelEndianForBinary16Analog(sample.AnalogValues);
                    string statusStr = ToLittleEndianForStatus(sample.StatusValues);

                    sb.Append(indexStr);
                    sb.Append(tmStampStr);
                    sb.Append(analogStr);
                    sb.Append(statusStr);

                    _dat.FormattedData.Add(sb.ToString());
                }
            }
        }

        /// <summary>
        /// Returns the value as 32 '0'/'1' characters with the byte order reversed. For example,
        /// 258 is "100000010", padded to four bytes 00000000 00000000 00000001 00000010, and output
        /// as 00000010 00000001 00000000 00000000, giving the bytes 02 01 00 00. Negative values
        /// give 64 binary digits and throw, as do values above 32 bits.
        /// </summary>
        private string ToLittleEndianFor4Bytes(long value)
        {
            string binaryStr = System.Convert.ToString(value, 2);
            if (binaryStr.Length > 32)
                throw new COMTRADEException(COMTRADEError.Convert, "Not convert invalid value");

            string aa = binaryStr.PadLeft(32, '0');
            string[] sArr = new string[4];
            for (int i = 0; i < 4; i++)
                sArr[i] = aa.Substring(8 * i, 8);

            StringBuilder sb = new StringBuilder();
            sb.Append(sArr[3]);
            sb.Append(sArr[2]);
            sb.Append(sArr[1]);
            sb.Append(sArr[0]);

            return sb.ToString();
        }

        /// <summary>
        /// Converts each analog value to a 16-bit two's-complement bit string with the two bytes
        /// swapped. Null values throw, and Convert.ToInt16 throws OverflowException outside the
        /// short range. For example, -2 gives "1111111111111110", written as "11111110" then
        /// "11111111".
        /// </summary>
        private string ToLittelEndianForBinary16Analog(List<int?> values)
        {
            if (values.Any(f => f == null))
                throw new COMTRADEException(COMTRADEError.Convert, "Not convert invalid value");

            List<string> binaryStr =
                values
                .Select(f => System.Convert.ToInt16(f))
                .Select(f => System.Convert.ToString(f, 2))
                .Select(f => f.PadLeft(16, '0')).ToList();
            if (binaryStr.Any(f => f.Length > 16))
                throw new COMTRADEException(COMTRADEError.Convert, "Not convert invalid value");

            StringBuilder sb = new StringBuilder();
            string[] sArr = new string[2];
            foreach (var val in binaryStr)
            {
                for (int i = 0; i < 2; i++)
                    sArr[i] = val.Substring(8 * i, 8);

                sb.Append(sArr[1]);
                sb.Append(sArr[0]);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Packs statuses into 16-bit words, with the first status of each group as the least
        /// significant bit and each word written low byte first. For example, [1,0,0] reverses to
        /// "001", pads to "0000000000000001" and is emitted as "00000001" then "00000000". An empty
        /// list returns an empty string.
        /// </summary>
        private string ToLittleEndianForStatus(List<uint> values)
        {
            List<uint> splitBit = new List<uint>();
            StringBuilder sb = new StringBuilder();
            List<string> binaryStr = new List<string>();
            int count = 0;
            foreach (int val in values)
            {
                if (val != 0 && val != 1)
                    throw new COMTRADEException(COMTRADEError.Convert, "Not convert invalid value");

                splitBit.Add((uint)val);
                count++;

                // A group is flushed when it reaches 16 entries or when the last status has been
                // consumed, so a final partial group still yields a word padded with zeros on the
                // left.
                if (splitBit.Count == 16 || count == values.Count())
                {
                    // Reversing the group puts its first status at the rightmost, least
                    // significant, position.
                    var v = splitBit.Select(f => f).Reverse();
                    foreach (var s in v)
                        sb.Append(s.ToString());
                    string s1 = sb.ToString();
                    binaryStr.Add(s1.PadLeft(16, '0'));

                    sb.Clear();
                    splitBit.Clear();
                }
            }

            sb = new StringBuilder();
            string[] sArr = new string[2];
            // Each 16-character word is split into high and low halves and written low byte first.
            foreach (var val in binaryStr)
            {
                for (int i = 0; i < 2; i++)
                    sArr[i] = val.Substring(8 * i, 8);

                sb.Append(sArr[1]);
                sb.Append(sArr[0]);
            }

            return sb.ToString();
        }

        #endregion

        #region Read related methods

        /// <summary>
        /// Parses one comma-separated line: index, timestamp, then one field per analog channel and
        /// one per status channel. For example, 16 analog and 3 status channels require exactly 21
        /// fields.
        /// </summary>
        private SampleDataUnit AsciiToSampleDataUnit(string readValue, uint analogCount, uint statusCount)
        {
            string[] values = readValue.Split(DELIMITER);
            uint totalCount = 2 + analogCount + statusCount;
            if (values.Length != totalCount)
                throw new COMTRADEException(COMTRADEError.Read, "Missing field in sample data");

            int index = 0;
            long sampleDataIndex = 0;
            bool parsedSampleDataIndex = long.TryParse(values[index].Trim(), out sampleDataIndex);
            if (!parsedSampleDataIndex)
                throw new COMTRADEException(COMTRADEError.Read, "Not allowed format sample data Index");
            index++;

            long sampleDataTimestamp = 0;
            bool parsedSampleDataTimestamp = long.TryParse(values[index].Trim(), out sampleDataTimestamp);
            if (!parsedSampleDataTimestamp)
                throw new COMTRADEException(COMTRADEError.Read, "Not allowed format sample data timestamp");
            index++;

            List<int?> analogValues = new List<int?>();
            for (int ii = 0; ii < analogCount; ii++)
            {
                string strAnalogData = values[index].Trim();
                index++;
                int? analogData = null;
                // An empty analog field becomes null rather than 0.
                if (string.IsNullOrEmpty(strAnalogData))
                {
                    analogValues.Add(analogData);
                    continue;
                }

                int analogValue = 0;
                bool parsedAnalogValues = int.TryParse(strAnalogData, out analogValue);
                if (!parsedAnalogValues)
                    throw new COMTRADEException(COMTRADEError.Read, "Not allowed format analog value");

                analogData = analogValue;
                analogValues.Add(analogData);
            }

            List<uint> statusValues = new List<uint>();
            for (int ii = 0; ii < statusCount; ii++)
            {
                string strStatusData = values[index].Trim();
                index++;
                // Status fields may not be empty. Any uint is accepted here; the 0/1 rule is
                // enforced only when writing.
                if (string.IsNullOrEmpty(strStatusData))
                    throw new COMTRADEException(COMTRADEError.Read, "Missing status data");

                uint statusData = 0;
                bool parsedStatusData = uint.TryParse(strStatusData, out statusData);
                if (!parsedStatusData)
                    throw new COMTRADEException(COMTRADEError.Read, "Not allowed format status value");
                statusValues.Add(statusData);
            }

            return new SampleDataUnit()
            {
                Index = sampleDataIndex,
                TimeStamp = sampleDataTimestamp,
                AnalogValues = analogValues,
                StatusValues = statusValues
            };
        }

        /// <summary>
        /// Decodes one fixed-length binary record with the layout computed in ReadCOMTRADE. A
        /// record whose length differs throws before any field is read.
        /// </summary>
        private SampleDataUnit BinaryToSampleDataUnit(byte[] readValue, int byteLength, int analogCount, int statusCount)
        {
            if (readValue.Length != byteLength)
                throw new COMTRADEException(COMTRADEError.Read, "Missing field in sample data");

            int index = 0;
            // BitConverter reads in the platform's byte order, which matches the low-byte-first
            // layout written by ToLittleEndianFor4Bytes on little-endian machines.
            long sampleDataIndex = BitConverter.ToUInt32(readValue, index);
            index += 4;

            long sampleDataTimestamp = BitConverter.ToUInt32(readValue, index);
            index += 4;

            List<int?> analogValues = new List<int?>();
            for (int ii = 0; ii < analogCount; ii++)
            {
                int? analogValue = BytesToBigEndianShort(readValue, index);
                analogValues.Add(analogValue);
                index += 2;
            }

            // This is the same word count ReadCOMTRADE used for the record length, so the index
            // ends exactly at byteLength.
            int validStatusCount = statusCount / 16;
            int leftStatusCount = statusCount % 16; // last status count by allocate byte
            int validChannelCount = validStatusCount + (leftStatusCount % 16 == 0 ? 0 : 1); // byte alloc count

            List<uint> statusValues = new List<uint>();
            for (int ii = 0; ii < validChannelCount; ii++)
            {
                // Every word carries 16 statuses except the last one when the count is not a
                // multiple of 16. For example, 20 statuses give 16 from word 0 and 4 from word 1.
                int validStatusLength = ((ii + 1) != validChannelCount || leftStatusCount == 0) ? 16 : leftStatusCount;

                List<uint> statusValue = BytesToBigEndianStatus(readValue, index, validStatusLength);
                statusValues.AddRange(statusValue);
                index += 2;
            }

            return new SampleDataUnit()
            {
                Index = sampleDataIndex,
                TimeStamp = sampleDataTimestamp,
                AnalogValues = analogValues,
                StatusValues = statusValues
            };
        }

        /// <summary>
        /// Reads a 16-bit signed value in the platform byte order. The value -32768 is returned as
        /// null, so a stored -32768 comes back as a missing analog value.
        /// </summary>
        private int? BytesToBigEndianShort(byte[] bytes, int startIndex)
        {
            int? value = BitConverter.ToInt16(bytes, startIndex);

            // if value is -32768 then return Empty
            return (value == -32768) ? null : value;
        }

        /// <summary>
        /// Swaps the two file bytes into a new array before building the BitArray, which lists bits
        /// from the least significant bit of the first array byte upward. The list is then reversed
        /// and its first 16 - validStatusLength entries are dropped, keeping the last
        /// validStatusLength.
        /// </summary>
        private List<uint> BytesToBigEndianStatus(byte[] bytes, int startIndex, int validStatusLength)
        {
            byte[] data = new byte[2];
            data[0] = bytes[startIndex + 1];
            data[1] = bytes[startIndex];

            BitArray arr = new BitArray(data);
            List<uint> list = new List<uint>();
            foreach (var v in arr)
            {
                uint f = (uint)((bool)v ? 1 : 0);
                list.Add(f);
            }

            var revlist = list.Select(f => f).Reverse();

            List<uint> retList = new List<uint>();
            // For example, with validStatusLength 4, the first 12 entries of the reversed sequence
            // are skipped and the remaining 4 are returned.
            int removeLeft = 16 - validStatusLength; // reverse order, remove first count
            int cc = 0;
            foreach (var v in revlist)
            {
                if (cc < removeLeft)
                {
                    cc++;
                    continue;
                }

                retList.Add(v);
            }
            return retList;
        }

        #endregion
    }
}
