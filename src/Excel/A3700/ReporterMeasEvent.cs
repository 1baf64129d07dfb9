/*
 * Builds an Excel report for one measured voltage dip or swell event and saves it to a given path.
 * It loads an embedded XLSX template, writes the event's summary values into sheet 0, then asks
 * caller-supplied callbacks to render RMS and waveform chart images and places them on a sheet
 * chosen by event type. Each template position is held once as a string cell-address constant in a
 * nested static class. TryMake checks its inputs, empties a temporary image folder, then calls
 * GetSheetNumber, WriteSheetData and WriteSheetChart in that order on one workbook, and returns
 * false on any exception. The IP address that TryMake stores on the instance is later read by
 * WriteSheetData for timezone lookup and for the device-address cell.
 */
namespace LanvoNix.Excel.A3700
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using Modbus.A3700.Event;
    using Modbus.A3700.Measured.Rms;
    using Modbus.A3700.Waveform;
    using Modbus.Shared;
    using Properties;
    using SmartXLS;
    using Util;
    using View.A3700.Wide;

    /// <summary>
    /// 보고서를 작성한다.
    /// </summary>
    public class ReporterMeasEvent
    {
        /// <summary>
        /// Uses a 24-hour clock with seconds, and is applied to the event time after the
        /// UTC-to-local shift in WriteSheetData.
        /// </summary>
        private static readonly string FORMAT_DATE_TIME = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// 공통
        /// </summary>
        public static class WriteCommon
        {
            /// <summary>
            /// 셀프설정가 작성될 시트 번호
            /// </summary>
            public static readonly int SHEET_INDEX = 0;

            /// <summary>
            /// 이벤트 종류
            /// </summary>
            public static readonly string EVENT_TYPE = "C3";

            /// <summary>
            /// 이벤트 시각
            /// </summary>
            public static readonly string EVENT_TIME = "C4";

            /// <summary>
            /// 장치 주소
            /// </summary>
            public static readonly string DEVICE_ADDRESS = "C5";
        }

        /// <summary>
        /// 순단/순시 - 시작 이벤트
        /// </summary>
        public static class WriteDipSwellStart
        {
            /// <summary>
            /// 시작 전압
            /// </summary>
            public static readonly string START_VOLT = "E3";

            /// <summary>
            /// 발생 상
            /// </summary>
            public static readonly string OCCURRED_PHASE = "E4";

            /// <summary>
            /// 시작 비율
            /// </summary>
            public static readonly string START_RATIO = "E5";

            /// <summary>
            /// 기준 전압
            /// </summary>
            public static readonly string REF_VOLT = "E6";

            /// <summary>
            /// 시작 전압 - A상-B상
            /// </summary>
            public static readonly string START_VOLT_A_AB = "E7";

            /// <summary>
            /// 시작 전압 - B상-C상
            /// </summary>
            public static readonly string START_VOLT_B_BC = "E8";

            /// <summary>
            /// 시작 전압 - C상-A상
            /// </summary>
            public static readonly string START_VOLT_C_CA = "E9";
        }

        /// <summary>
        /// 순단/순시 - 종료 이벤트
        /// </summary>
        public static class WriteDipSwellEnd
        {
            /// <summary>
            /// 종료 전압
            /// </summary>
            public static readonly string END_VOLT = "G3";

            /// <summary>
            /// 최고 전압
            /// </summary>
            public static readonly string PEAK_VOLT = "G4";

            /// <summary>
            /// 지속 시간
            /// </summary>
            public static readonly string DURATION = "G5";

            /// <summary>
            /// 발생 상
            /// </summary>
            public static readonly string OCCURRED_PHASE = "G6";

            /// <summary>
            /// 종료 비율
            /// </summary>
            public static readonly string END_RATIO = "G7";

            /// <summary>
            /// 기준 전압
            /// </summary>
            public static readonly string REF_VOLT = "G8";

            /// <summary>
            /// 종료 전압 - A상-B상
            /// </summary>
            public static readonly string END_VOLT_A_AB = "G9";

            /// <summary>
            /// 종료 전압 - B상-C상
            /// </summary>
            public static readonly string END_VOLT_B_BC = "G10";

            /// <summary>
            /// 종료 전압 - C상-A상
            /// </summary>
            public static readonly string END_VOLT_C_CA = "G11";

            /// <summary>
            /// 최고 전압 - A상-B상
            /// </summary>
            public static readonly string PEAK_VOLT_A_AB = "G12";

            /// <summary>
            /// 최고 전압 - B상-C상
            /// </summary>
            public static readonly string PEAK_VOLT_B_BC = "G13";

            /// <summary>
            /// 최고 전압 - C상-A상
            /// </summary>
            public static readonly string PEAK_VOLT_C_CA = "G14";
        }

        /// <summary>
        /// 3상 강하 이벤트 
        /// </summary>
        public static class ThreePhaseDip
        {
            /// <summary>
            /// 시작 시각(UTC)
            /// </summary>
            public static readonly string START_UTC = "I3";

            /// <summary>
            /// 시작 시각(LOCAL)
            /// </summary>
            public static readonly string START_LOCAL = "I4";

            /// <summary>
            /// 종류
            /// </summary>
            public static readonly string TYPE = "I5";

            /// <summary>
            /// 등급
            /// </summary>
            public static readonly string GRADE = "I6";

            /// <summary>
            /// 지속 시간
            /// </summary>
            public static readonly string DURATION = "I7";

            /// <summary>
            /// 최저 전압비 - A상
            /// </summary>
            public static readonly string PEAK_DROP_RATIO_VOLT_A = "I8";

            /// <summary>
            /// 최저 전압비 - B상
            /// </summary>
            public static readonly string PEAK_DROP_RATIO_VOLT_B = "I9";

            /// <summary>
            /// 최저 전압비 - C상
            /// </summary>
            public static readonly string PEAK_DROP_RATIO_VOLT_C = "I10";

            /// <summary>
            /// 최저 전압 - A상
            /// </summary>
            public static readonly string PEAK_VOLT_A = "I11";

            /// <summary>
            /// 최저 전압 - B상
            /// </summary>
            public static readonly string PEAK_VOLT_B = "I12";

            /// <summary>
            /// 최저 전압 - C상
            /// </summary>
            public static readonly string PEAK_VOLT_C = "I13";

            /// <summary>
            /// 최저 전압비 - A상-B상
            /// </summary>
            public static readonly string PEAK_DROP_RATIO_VOLT_AB = "I14";

            /// <summary>
            /// 최저 전압비 - B상-C상
            /// </summary>
            public static readonly string PEAK_DROP_RATIO_VOLT_BC = "I15";

            /// <summary>
            /// 최저 전압비 - C상-A상
            /// </summary>
            public static readonly string PEAK_DROP_RATIO_VOLT_CA = "I16";

            /// <summary>
            /// 최저 전압 - A상-B상
            /// </summary>
            public static readonly string PEAK_VOLT_AB = "I17";

            /// <summary>
            /// 최저 전압 - B상-C상
            /// </summary>
            public static readonly string PEAK_VOLT_BC = "I18";

            /// <summary>
            /// 최저 전압 - C상-A상
            /// </summary>
            public static readonly string PEAK_VOLT_CA = "I19";

            /// <summary>
            /// 발생 주파수
            /// </summary>
            public static readonly string CYCLE = "I20";

            /// <summary>
            /// 발생 레벨
            /// </summary>
            public static readonly string LEVEL = "I21";
        }

        /// <summary>
        /// IP 주소를 얻거나 설정한다.
        /// </summary>
        public string IPAddress { get; set; }

        /// <summary>
        /// 인스턴스를 생성한다.
        /// </summary>
        public ReporterMeasEvent()
        {
        }

        /// <summary>
        /// <paramref name="path"/> 위치에 <paramref name="data"/> 자료를 액셀 파일로 작성한다.
        /// </summary>
        /// <param name="path">파일을 만들 위치</param>
        /// <param name="ip">IP 주소</param>
        /// <param name="data">자료</param>
        /// <returns>
        /// 성공적으로 작성했다면 TRUE, 그렇지 않다면 FALSE.
        /// </returns>
        public bool TryMake(
            string path,
            string ip,
            EventData data,
            UserIndex uIndex,
            DataMeasuredChart dataChart,
            Func<string, MeasuredRmsAltered, double, int, bool> getRms = null,
            Func<string, WaveformDataAltered, double, int, bool> getWave = null)
        {
            // These checks run before any file-system work, so a false return for an empty IP or a
            // null argument leaves the temporary folder and the target path untouched.
            if (string.IsNullOrEmpty(ip))
            {
                return false;
            }

            if (data == null)
            {
                return false;
            }

            if (uIndex == null)
            {
                return false;
            }

            if (dataChart == null)
            {
                return false;
            }

            // Stored on the instance because WriteSheetData reads it both as the key for the
            // shared device data and as the text of the device-address cell.
            this.IPAddress = ip;

            // Everything from the folder cleanup to the final save sits in this try, so a locked
            // file, a bad path or a template read error comes back as false instead of an
            // exception.
            try
            {
                // Chart PNGs are rendered into this folder before they are embedded. Only
                // top-level files are deleted, so subfolders survive, and the folder is created
                // when it does not exist.
                var imageDir = Path.Combine(UserFileSystemAccess.GetMyDocuments(), "Temporary");
                if (Directory.Exists(imageDir))
                {
                    DirectoryInfo info = new DirectoryInfo(imageDir);
                    FileInfo[] files = info.GetFiles();
                    foreach (FileInfo file in files)
                    {
                        // A file that is still in use makes Delete throw, and the catch below then
                        // turns the whole report into a false return.
                        file.Delete();
                    }
                }
                else
                {
                    Directory.CreateDirectory(imageDir);
                }

                // The template is an embedded resource and is read fresh on every call, so edits
                // made here never reach the resource itself.
                using (var book = new WorkBook())
                {
                    using (var stream0 = new MemoryStream(Resources.A3700MeasuredEventData))
                    {
                        book.readXLSX(stream0);
                    }

                    // Uses the event type from the data, while WriteSheetChart picks image
                    // coordinates from uIndex.EventType. An unsupported type returns false before
                    // anything is written to the path, but after the temporary folder has already
                    // been emptied.
                    var sheetIndex = this.GetSheetNumber(data.EventType);
                    if (sheetIndex == -1)
                    {
                        return false;
                    }

                    // Summary text is written before the charts. WriteSheetChart switches the
                    // current sheet to the chart sheet and back to 0, so this order leaves sheet 0
                    // current for the steps that follow.
                    this.WriteSheetData(book, data);

                    this.WriteSheetChart(book, sheetIndex, uIndex, imageDir, getRms, getWave, dataChart);

                    // These print settings are applied after WriteSheetChart, which leaves sheet 0
                    // as the current sheet.
                    book.PrintHeader = string.Empty;
                    book.PrintFooter = string.Empty;
                    book.PrintHCenter = true;
                    book.PrintGridLines = false;

                    // The save happens only after every earlier step has succeeded, so an
                    // exception before this point means this call writes no output file.
                    book.writeXLSX(path);
                }

                // True means the file was written, even when no chart images were produced,
                // because image failures are skipped silently in WriteSheetChart.
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Maps the four dip and swell event types to template sheets 1 to 4, with sheet 0 holding
        /// the summary. Any other type gives -1, which TryMake treats as failure.
        /// </summary>
        private int GetSheetNumber(EventType eventType)
        {
            switch (eventType)
            {
                case EventType.DipStart:
                    return 1;
                case EventType.DipEnd:
                    return 2;
                case EventType.SwellStart:
                    return 3;
                case EventType.SwellEnd:
                    return 4;
                default:
                    return -1;
            }
        }

        private void WriteSheetData(WorkBook book, EventData data)
        {
            // Shared per-device settings are looked up by the stored IP. A missing timezone offset
            // counts as 0, and a missing DST converter gives a DST offset of 0.
            var sharedData = SharedA3700.GetData(this.IPAddress);
            var tmOffset = sharedData.TimezoneOffset.GetValueOrDefault();
            // The DST offset is computed for the event's own UTC time, not the current time. For
            // example, a timezone offset of 540 minutes plus a DST offset of 60 gives 600, so an
            // event at 00:00 UTC is displayed as 10:00.
            var dstOffset = sharedData.DstConverter?.GetDstOffset(data.EventTimeUtc, tmOffset) ?? 0;
            var tmLocal = tmOffset + dstOffset;
            var displayEventDate = data.EventTimeUtc.AddMinutes(tmLocal)
                                                    .ToString(FORMAT_DATE_TIME);

            // setText writes to the current sheet, so sheet 0 has to be selected before any cell
            // is written.
            book.Sheet = WriteCommon.SHEET_INDEX;
            book.setText(WriteCommon.EVENT_TYPE, data.EventType.ToString());
            book.setText(WriteCommon.EVENT_TIME, displayEventDate);
            book.setText(WriteCommon.DEVICE_ADDRESS, this.IPAddress);

            switch (data.EventType)
            {
                case EventType.DipStart:
                case EventType.SwellStart:
                    // When data is not the start subclass, an empty instance is used instead, so
                    // the cells are filled with default values rather than failing on null.
                    var startEvent = data as EventDataDipSwellStart ?? new EventDataDipSwellStart();

                    book.setText(WriteDipSwellStart.START_VOLT, $"{startEvent.StartVoltage}");
                    book.setText(WriteDipSwellStart.OCCURRED_PHASE, $"{startEvent.Phase}");
                    // The ratio is stored in tenths, so a value of 905 is written as "90.5". The
                    // f1 format follows the current culture's decimal separator.
                    book.setText(WriteDipSwellStart.START_RATIO, $"{startEvent.StartRatio * 0.1:f1}");
                    book.setText(WriteDipSwellStart.REF_VOLT, $"{startEvent.ReferenceVoltage}");
                    book.setText(WriteDipSwellStart.START_VOLT_A_AB, $"{startEvent.StartVoltage_A_AB}");
                    book.setText(WriteDipSwellStart.START_VOLT_B_BC, $"{startEvent.StartVoltage_B_BC}");
                    book.setText(WriteDipSwellStart.START_VOLT_C_CA, $"{startEvent.StartVoltage_C_CA}");
                    break;

                case EventType.DipEnd:
                case EventType.SwellEnd:
                    // Uses the same fallback as the start case: a mismatched subclass produces
                    // default values instead of a null reference.
                    var endEvent = data as EventDataDipSwellEnd ?? new EventDataDipSwellEnd();

                    book.setText(WriteDipSwellEnd.END_VOLT, $"{endEvent.EndVoltage}");
                    book.setText(WriteDipSwellEnd.PEAK_VOLT, $"{endEvent.PeakVoltage}");
                    book.setText(WriteDipSwellEnd.DURATION, $"{endEvent.Duration}");
                    book.setText(WriteDipSwellEnd.OCCURRED_PHASE, $"{endEvent.Phase}");
                    // Uses the same tenths scaling as the start ratio, so 1103 becomes "110.3".
                    book.setText(WriteDipSwellEnd.END_RATIO, $"{endEvent.EndRatio * 0.1:f1}");
                    book.setText(WriteDipSwellEnd.REF_VOLT, $"{endEvent.ReferenceVoltage}");
                    book.setText(WriteDipSwellEnd.END_VOLT_A_AB, $"{endEvent.EndVoltage_A_AB}");
                    book.setText(WriteDipSwellEnd.END_VOLT_B_BC, $"{endEvent.EndVoltage_B_BC}");
                    book.setText(WriteDipSwellEnd.END_VOLT_C_CA, $"{endEvent.EndVoltage_C_CA}");
                    book.setText(WriteDipSwellEnd.PEAK_VOLT_A_AB, $"{endEvent.PeakVoltage_A_AB}");
                    book.setText(WriteDipSwellEnd.PEAK_VOLT_B_BC, $"{endEvent.PeakVoltage_B_BC}");
                    book.setText(WriteDipSwellEnd.PEAK_VOLT_C_CA, $"{endEvent.PeakVoltage_C_CA}");
                    break;

                // Other event types get only the three common cells. From TryMake this branch is
                // not reached, because GetSheetNumber has already rejected those types.
                default:
                    break;
            }
        }

        /// <summary>
        /// Places up to three RMS images and six waveform images on the given sheet. Each image is
        /// rendered by a callback into a PNG under imageDir and is embedded only if the callback
        /// returns true.
        /// </summary>
        private void WriteSheetChart(WorkBook book, int sheetNumber, UserIndex uIndex, string imageDir, Func<string, MeasuredRmsAltered, double, int, bool> getRms, Func<string, WaveformDataAltered, double, int, bool> getWave, DataMeasuredChart dataChart)
        {
            // Each Rectangle carries a cell range for addPicture as left column, top row, right
            // column and bottom row. Slots span columns 1 to 5 and one row, three rows apart, and
            // the end-event layout sits one row lower than the start-event layout.
            var coordRms = new List<Rectangle>();
            var coordWaveform = new List<Rectangle>();
            switch (uIndex.EventType)
            {
                case EventType.DipStart:
                case EventType.SwellStart:
                    coordRms.Add(Rectangle.FromLTRB(1, 15, 5, 16));
                    coordRms.Add(Rectangle.FromLTRB(1, 18, 5, 19));
                    coordRms.Add(Rectangle.FromLTRB(1, 21, 5, 22));
                    coordWaveform.Add(Rectangle.FromLTRB(1, 24, 5, 25));
                    coordWaveform.Add(Rectangle.FromLTRB(1, 27, 5, 28));
                    coordWaveform.Add(Rectangle.FromLTRB(1, 30, 5, 31));
                    coordWaveform.Add(Rectangle.FromLTRB(1, 33, 5, 34));
                    coordWaveform.Add(Rectangle.FromLTRB(1, 36, 5, 37));
                    coordWaveform.Add(Rectangle.FromLTRB(1, 39, 5, 40));
                    break;

                case EventType.DipEnd:
                case EventType.SwellEnd:
                    coordRms.Add(Rectangle.FromLTRB(1, 16, 5, 17));
                    coordRms.Add(Rectangle.FromLTRB(1, 19, 5, 20));
                    coordRms.Add(Rectangle.FromLTRB(1, 22, 5, 23));
                    coordWaveform.Add(Rectangle.FromLTRB(1, 25, 5, 26));
                    coordWaveform.Add(Rectangle.FromLTRB(1, 28, 5, 29));
                    coordWaveform.Add(Rectangle.FromLTRB(1, 31, 5, 32));
                    coordWaveform.Add(Rectangle.FromLTRB(1, 34, 5, 35));
                    coordWaveform.Add(Rectangle.FromLTRB(1, 37, 5, 38));
                    coordWaveform.Add(Rectangle.FromLTRB(1, 40, 5, 41));
                    break;
                // For other event types both lists stay empty. Indexing them after a callback
                // reports success throws, and TryMake's catch then turns that into a false return.
                default:
                    break;
            }

            // addPicture targets the current sheet, so the chart sheet is selected and its
            // SheetHidden is set to 0 before any image is added.
            book.Sheet = sheetNumber;
            book.SheetHidden = 0;

            // The OLE Automation date with four decimals advances in steps of 0.0001 day, about
            // 8.64 seconds, so the event index is added to keep the names apart within the same
            // step.
            var time = DateTime.Now.ToOADate();
            // Order matters here: entries 0 to 2 are RMS files that line up with coordRms, and
            // entries 3 to 8 are waveform files reached as i + 3.
            List<string> fileName = new List<string>
            {
                Path.Combine(imageDir, $"{time:f4}.{uIndex.EventIndex}.RmsVa.png"),
                Path.Combine(imageDir, $"{time:f4}.{uIndex.EventIndex}.RmsVb.png"),
                Path.Combine(imageDir, $"{time:f4}.{uIndex.EventIndex}.RmsVc.png"),
                Path.Combine(imageDir, $"{time:f4}.{uIndex.EventIndex}.WaveVa.png"),
                Path.Combine(imageDir, $"{time:f4}.{uIndex.EventIndex}.WaveVb.png"),
                Path.Combine(imageDir, $"{time:f4}.{uIndex.EventIndex}.WaveVc.png"),
                Path.Combine(imageDir, $"{time:f4}.{uIndex.EventIndex}.WaveIa.png"),
                Path.Combine(imageDir, $"{time:f4}.{uIndex.EventIndex}.WaveIb.png"),
                Path.Combine(imageDir, $"{time:f4}.{uIndex.EventIndex}.WaveIc.png"),
            };

            // RMS images are attempted only when frame-3 chart data exists. A null callback or a
            // false return skips that slot and leaves it empty.
            for (int i = 0; i < 3; i++)
            {
                if (uIndex.HasChartFrame3 && getRms?.Invoke(fileName[i], dataChart.Rms, uIndex.UtcOffset, i) == true)
                {
                    book.addPicture(coordRms[i].Left, coordRms[i].Top, coordRms[i].Right, coordRms[i].Bottom, fileName[i]);
                }
            }

            // Waveforms are drawn when either frame flag is set, and frame-3 data is preferred
            // when both are set. The callback receives the channel index i from 0 to 5, so i = 0
            // writes fileName[3] (WaveVa) into coordWaveform[0].
            var goOn = uIndex.HasChartFrame3 || uIndex.HasChartFrame6;
            var waveData = uIndex.HasChartFrame3 ? dataChart.WaveformFrame3 : dataChart.WaveformFrame6;
            for (int i = 0; i < 6; i++)
            {
                var index = i + 3;

                if (goOn && getWave?.Invoke(fileName[index], waveData, uIndex.UtcOffset, i) == true)
                {
                    book.addPicture(coordWaveform[i].Left, coordWaveform[i].Top, coordWaveform[i].Right, coordWaveform[i].Bottom, fileName[index]);
                }
            }
            
            // Afterwards sheet 0 is left as the current sheet with SheetHidden set to 1, and
            // TryMake applies its print settings with sheet 0 still current.
            book.Sheet = 0;
            book.SheetHidden = 1;
        }
    }
}
