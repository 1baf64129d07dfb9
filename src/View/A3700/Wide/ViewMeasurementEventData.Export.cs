/*
 * Handles export and control-panel actions for the measured-event view. One path builds a COMTRADE
 * 1999 configuration and data file pair from the waveform in a waveform chart's Tag. The other
 * renders the RMS and waveform charts to images in separate FormChart instances and passes them to
 * ReporterMeasEvent for an Excel report. Both exports read the selected grid row and the data last
 * stored in the charts' Tag properties. The COMTRADE export and reset run under _syncObject. The
 * Excel export disables the panel controls and pauses timUpdate, runs on a task, and then restores
 * the UI in a continuation on the UI context.
 */
using LanvoNix.Excel.A3700;
using LanvoNix.Modbus.A3700;
using LanvoNix.Modbus.A3700.Event;
using LanvoNix.Modbus.A3700.Measured.Rms;
using LanvoNix.Modbus.A3700.Waveform;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.View.A3700.Comtrade;
using LanvoNix.View.A3700.Comtrade.Configuration;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Config = LanvoNix.View.A3700.Comtrade.Configuration;
using LanvoNix.Util;
using LanvoNix.View.Borderless;

namespace LanvoNix.View.A3700.Wide
{
  public partial class ViewMeasurementEventData : UserControl, IPollable, IReportee<SharedTypeA3700>, ITransform
  {
    #region private methods
    /// <summary>
    /// Guard failures (no COMTRADE info, no current row, no event data, no device data, no waveform
    /// Tag) and cancelled dialogs all return without a message. After the user edits the station
    /// info and picks a .cfg name, the .cfg file and the data file are written next to each other
    /// under the same prefix.
    /// </summary>
    void ExportComtrade(ChartType chartType)
    {
      if (_comtradeInfo == null) return;
      if (dvManaged.CurrentRow == null || dvManaged.CurrentRow.Index < 0) return;

      EventData eventData = dvManaged.CurrentRow.Tag as EventData;
      if (eventData == null) return;

      SharedDataA3700 data = SharedA3700.GetData(_comtradeInfo.DeviceID);
      if (data == null) return;
      // The offset is in minutes: the device time zone (0 when unset) plus the DST offset for the
      // event time. For example, a zone of 540 and a DST offset of 0 shift every time in the
      // export by +540 minutes.
      short tzOffset = data.TimezoneOffset ?? 0;
      int dstOffset = data.DstConverter == null ? 0 : data.DstConverter.GetDstOffset(eventData.EventTimeUtc, tzOffset);
      double offset = tzOffset + dstOffset;

      // configuration
      string evType = EventTypeEx.ToDisplayString(eventData.EventType).Replace(" ", String.Empty);
      // The stamp uses the local event time, so the default name reads like
      // A3700.<type>.yyMMdd.HHmmss with the spaces removed from the event type.
      string dateString = eventData.EventTimeUtc.AddMinutes(offset).ToString("yyMMdd.HHmmss");
      PanelComtradeInfo info = new PanelComtradeInfo()
      {
        COMTRADE = _comtradeInfo        
      };
      FormPopupBox boxInfo = new FormPopupBox()
      {
        Ctrl = info,
        StartPosition = FormStartPosition.CenterParent
      };
      if (boxInfo.ShowDialog() != DialogResult.OK) return;
      // The edited info is kept in _comtradeInfo, so the next export starts from these values.
      _comtradeInfo = info.COMTRADE;
      string fileName;
      using (SaveFileDialog sfd = new SaveFileDialog())
      {
        sfd.Filter = Comtrade1999.FILE_FILTER_CONFIGURATION;        
        sfd.FileName = "A3700." + evType + "." + dateString;
        if (sfd.ShowDialog() != DialogResult.OK) return;
        fileName = sfd.FileName;
      }
      string fileNamePrefix = fileName.Replace(Comtrade1999.EXTENSION_CONFIGURATION, "");
      // There are 64 samples per cycle over 12 cycles, times 3 or 6 (3 when chartType has value
      // 0). That gives 2304 or 4608 records, and each record reads index i from all six channel
      // arrays, so each array must hold at least that many values.
      const int SECOND = 64;
      int analogCount = chartType == 0 ? 3 : 6;
      
      const int CYCLES = 12;
      int samples = SECOND * CYCLES * analogCount;
      Comtrade1999 comtrade = new Comtrade1999();
      Config.ConfigurationFile cfg = comtrade.Configuration;
      cfg.StationName = _comtradeInfo.StationName;
      cfg.DeviceID = _comtradeInfo.DeviceID;
      cfg.RevisionYear = Comtrade.RevisionYear.Rev1999;
      // Six analog channels are declared whatever the chart type is.
      cfg.ChannelTotal = 6;
      cfg.AnalogChannelCount = 6;
      cfg.StatusChannelCount = 0;

      WaveformDataAltered data3 = chartType == 0 ? chtWaveformFrame3.Tag as WaveformDataAltered : chtWaveformFrame6.Tag as WaveformDataAltered;
      if (data3 == null) return;

      float[] newScaleFactor;
      newScaleFactor = new float[6];
      // The waveforms from every collection entry are flattened in order, so each channel below is
      // one concatenated sequence. The query is lazy and is enumerated again for every Max, Min
      // and conversion.
      var wfs = data3.WaveformCollection.SelectMany(f => f.Waveforms);
      var maxV = new float[] {
        wfs.SelectMany(f=>f.Voltage_PhaseA_Waveform).Select(f => f).Max(),
        wfs.SelectMany(f => f.Voltage_PhaseB_Waveform).Select(f => f).Max(), 
        wfs.SelectMany(f => f.Voltage_PhaseC_Waveform).Select(f => f).Max(),
        wfs.SelectMany(f => f.Current_PhaseA_Waveform).Select(f => f).Max(), 
        wfs.SelectMany(f => f.Current_PhaseB_Waveform).Select(f => f).Max(), 
        wfs.SelectMany(f => f.Current_PhaseC_Waveform).Select(f => f).Max()
      };
      var minV = new float[]
      {
        wfs.SelectMany(f => f.Voltage_PhaseA_Waveform).Select(f => f).Min(), 
        wfs.SelectMany(f => f.Voltage_PhaseB_Waveform).Select(f => f).Min(), 
        wfs.SelectMany(f => f.Voltage_PhaseC_Waveform).Select(f => f).Min(),
        wfs.SelectMany(f => f.Current_PhaseA_Waveform).Select(f => f).Min(), 
        wfs.SelectMany(f => f.Current_PhaseB_Waveform).Select(f => f).Min(), 
        wfs.SelectMany(f => f.Current_PhaseC_Waveform).Select(f => f).Min()
      };
      // Each channel maps its larger absolute peak, plus a margin of 10, onto the 16-bit range.
      // For example, a peak of 300 gives 2*310/65535 ≈ 0.00946, and 300/0.00946 ≈ 31710, which is
      // below 32767.
      for (int i = 0; i < 6; i++)
      {
        var m = minV[i] * -1;
        var max = maxV[i] > m ? maxV[i] : m;
        // 초과하는 현상을 방지하기 위해 10을 증가 시킴
        newScaleFactor[i] = (+2f * (max + 10)) / 65535f;
      }
      // Every channel, current included, gets the same primary and secondary values from the
      // dialog and is marked as primary scaling.
      float pv = _comtradeInfo.PrimaryVoltage;
      float sv = _comtradeInfo.SecondaryVoltage;
      
      cfg.AnalogChannelInfoList.Add(new Config.AnalogChannelInfo(1, "VoltageA", "V", newScaleFactor[0], 0f, pv, sv, DataScalingIndentifier.Primary));
      cfg.AnalogChannelInfoList.Add(new Config.AnalogChannelInfo(2, "VoltageB", "V", newScaleFactor[1], 0f, pv, sv, DataScalingIndentifier.Primary));
      cfg.AnalogChannelInfoList.Add(new Config.AnalogChannelInfo(3, "VoltageC", "V", newScaleFactor[2], 0f, pv, sv, DataScalingIndentifier.Primary));
      cfg.AnalogChannelInfoList.Add(new Config.AnalogChannelInfo(4, "CurrentA", "A", newScaleFactor[3], 0f, pv, sv, DataScalingIndentifier.Primary));
      cfg.AnalogChannelInfoList.Add(new Config.AnalogChannelInfo(5, "CurrentB", "A", newScaleFactor[4], 0f, pv, sv, DataScalingIndentifier.Primary));
      cfg.AnalogChannelInfoList.Add(new Config.AnalogChannelInfo(6, "CurrentC", "A", newScaleFactor[5], 0f, pv, sv, DataScalingIndentifier.Primary));
      // The measured frequency is used for the sample time step below. The rate entry uses the
      // snapped nominal value instead.
      cfg.LineFrequency = data3.Frequency;
      
      cfg.SampleRateCount = 1;
      // The nominal frequency written to the rate is snapped to whichever of 50 or 60 is nearer.
      uint frequency = (uint)(Math.Abs(cfg.LineFrequency - 60) < Math.Abs(cfg.LineFrequency - 50) ? 60 : 50);      
      // The rate is 64 samples per nominal cycle, so 60 Hz gives 3840 samples per second, and the
      // rate ends at the last sample number.
      SamplingRate rate = new SamplingRate(SECOND * (long)frequency, (uint)samples);
      cfg.SamplingRateList.Add(rate);
      // The start time and the trigger time are shifted by the same local offset as the file name.
      cfg.DataRecordStartTime = data3.WaveformCollection[0].StartUtc.AddMinutes(offset);
      cfg.DataRecordTriggerTime = data3.OccuredEventTime.AddMinutes(offset);
      cfg.SaveFileType = _comtradeInfo.FileType;
      cfg.TimeMultiplier = 1;
      // This is seconds per sample at the measured frequency. At 60 Hz it is 1/3840 s, about 260.4
      // µs.
      float time = 1F / (cfg.LineFrequency * SECOND);
      // Each value is divided by its channel factor, rounded and cast to short. With an offset of
      // 0 this is the inverse of value = factor * stored.
      short[][] waves = new short[][]
      {
        wfs.SelectMany(f => f.Voltage_PhaseA_Waveform).Select(f => Math.Round(f / newScaleFactor[0])).Select(f=>(short)f).ToArray(),
        wfs.SelectMany(f => f.Voltage_PhaseB_Waveform).Select(f => Math.Round(f / newScaleFactor[1])).Select(f=>(short)f).ToArray(),
        wfs.SelectMany(f => f.Voltage_PhaseC_Waveform).Select(f => Math.Round(f / newScaleFactor[2])).Select(f=>(short)f).ToArray(),
        wfs.SelectMany(f => f.Current_PhaseA_Waveform).Select(f => Math.Round(f / newScaleFactor[3])).Select(f=>(short)f).ToArray(),
        wfs.SelectMany(f => f.Current_PhaseB_Waveform).Select(f => Math.Round(f / newScaleFactor[4])).Select(f=>(short)f).ToArray(),
        wfs.SelectMany(f => f.Current_PhaseC_Waveform).Select(f => Math.Round(f / newScaleFactor[5])).Select(f=>(short)f).ToArray()
      };
      // Indices and timestamps start at 1. At 60 Hz, sample 1 is stamped 260 µs and sample 2 is
      // stamped 520 µs (520.8 truncated), in whole microseconds with a time multiplier of 1.
      for (int i = 0; i < samples; i++)
      {
        SampleDataUnit unit = new SampleDataUnit();
        int index = i + 1;
        float refTime = time * 1000000f * index;
        unit.Index = (uint)index;
        unit.TimeStamp = (uint)Math.Truncate(refTime);
        unit.AnalogValues.Add(waves[0][i]);
        unit.AnalogValues.Add(waves[1][i]);
        unit.AnalogValues.Add(waves[2][i]);
        unit.AnalogValues.Add(waves[3][i]);
        unit.AnalogValues.Add(waves[4][i]);
        unit.AnalogValues.Add(waves[5][i]);
        comtrade.Data.SampleDataList.Add(unit);
      }
      // A failure in either write is shown to the user. If only the data write fails, the
      // configuration file has already been created.
      try
      {
        // configuration file
        string fileNameConfiguration = String.Format("{0}{1}", fileNamePrefix, Comtrade1999.EXTENSION_CONFIGURATION);
        using (FileStream configuration = new FileStream(fileNameConfiguration,
          FileMode.Create, FileAccess.ReadWrite))
        {
          comtrade.WriteConfiguration(configuration);
        }
        // data file
        string fileNameData = String.Format("{0}{1}", fileNamePrefix, Comtrade1999.EXTENSION_DATA);
        using (FileStream dataStream = new FileStream(fileNameData,
          FileMode.Create, FileAccess.ReadWrite))
        {
          comtrade.WriteData(dataStream);
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show("File save failed. " + ex.Message);
      }
    }

    /// <summary>
    /// This is handed to FormChart as its fill delegate. The fill runs through InvokeLocal, and a
    /// null input or any exception is reported as false instead of being thrown into the report
    /// builder.
    /// </summary>
    bool SaveExcel_TryFillRms(Chart cht, MeasuredRmsAltered data, double utcOffset, int series)
    {
      if (data == null) return false;
      try
      {
        // FillChartRms (UI method)
        this.InvokeLocal(() => FillChartRms(cht, data, utcOffset, series));
      }
      catch (Exception)
      {
        return false;
      }
      return true;
    }

    /// <summary>
    /// This follows the same pattern as the RMS fill, but AdjustChart(false) runs inside the same
    /// invoke, right after the three-phase waveform is drawn.
    /// </summary>
    bool SaveExcel_TryFillWave3(Chart cht, WaveformDataAltered data, double utcOffset, int series)
    {
      if (data == null) return false;
      try
      {
        // FillChartWaveform3 (UI method)
        this.InvokeLocal(() =>
        {
          FillChartWaveform3(cht, data, utcOffset, series);
          AdjustChart(cht, false);
        });
      }
      catch (Exception)
      {
        return false;
      }
      return true;
    }

    /// <summary>
    /// This is the six-channel counterpart of SaveExcel_TryFillWave3, with the same invoke and the
    /// same false-on-failure contract.
    /// </summary>
    bool SaveExcel_TryFillWave6(Chart cht, WaveformDataAltered data, double utcOffset, int series)
    {
      if (data == null) return false;
      try
      {
        // FillChartWaveform6 (UI method)
        this.InvokeLocal(() =>
        {
          FillChartWaveform6(cht, data, utcOffset, series);
          AdjustChart(cht, false);
        });
      }
      catch (Exception)
      {
        return false;
      }
      return true;
    }

    /// <summary>
    /// Only the text colour changes; the button's Enabled state is left as it is.
    /// </summary>
    void ConvertButtonColor(UserButtonCustom ub, bool enable)
    {
      ub.ForeColor = enable ? SystemColors.ControlText : SystemColors.ControlDark;
    }

    /// <summary>
    /// This runs on the export task. It collects the selected row's event data and user index, plus
    /// the chart data from the Tags, and prepares off-screen chart forms whose SaveImage callbacks
    /// the reporter calls to embed images. With no selected row, event or user index, it returns
    /// without throwing.
    /// </summary>
    void SaveExcelWithImage(String fileName)
    {
      UserIndex index;
      string _ipMyAddress = _ipSelected;
      DataGridViewRow row = dvManaged.SelectedRows.OfType<DataGridViewRow>().FirstOrDefault();
      if (row == null || row.IsNewRow) return;

      DataMeasuredChart chart = new DataMeasuredChart();
      chart.Rms = chtRms.Tag as MeasuredRmsAltered;
      chart.WaveformFrame3 = chtWaveformFrame3.Tag as WaveformDataAltered;
      chart.WaveformFrame6 = chtWaveformFrame6.Tag as WaveformDataAltered;

      EventData ed = row.Tag as EventData;
      if (ed == null || (index = row.Cells[USER_INDEX].Tag as UserIndex) == null) return;
      if (chart == null) return;
      using (FormChart formChart = new FormChart())
      {
        using (FormChart formChartWave = new FormChart())
        {
          // The RMS image form is prepared only when RMS data exists. The waveform form uses
          // three-phase data when it is present and otherwise falls back to the six-channel
          // initializer and fill.
          if (chtRms.Tag != null)
          {
            formChart.ReadyChart2 = InitializeChartRms;
            formChart.TryFillChartRms = SaveExcel_TryFillRms;
            formChart.Ready2();
          }

          if (chtWaveformFrame3.Tag != null)
          {
            formChartWave.ReadyChart = InitializeChartWaveform3;
            formChartWave.TryFillChartWave = SaveExcel_TryFillWave3;
            formChartWave.Ready();
          }
          else
          {
            formChartWave.ReadyChart = InitializeChartWaveform6;
            formChartWave.TryFillChartWave = SaveExcel_TryFillWave6;
            formChartWave.Ready();
          }
          ReporterMeasEvent reporterEvent = new ReporterMeasEvent() { IPAddress = _ipSelected};
          // TryMake reports a failed write by its result; it becomes the export's error message.
          if (!reporterEvent.TryMake(fileName, _ipMyAddress, ed, index, chart, formChart.SaveImage, formChartWave.SaveImage))
            throw new IOException(fileName);
        }
      }
    }
    #endregion
    #region event handlers

    #region control panel

    /// <summary>
    /// The lock keeps a manual refresh from interleaving with an export or another refresh.
    /// </summary>
    void UsReset_Click(object sender, EventArgs e)
    {
      lock (_syncObject)
      {
        RefreshMany();
      }
    }

    /// <summary>
    /// The control removes and disposes itself only when it is hosted directly in a Panel.
    /// </summary>
    void UbClose_Click(object sender, EventArgs e)
    {
      Panel panel = this.Parent as Panel;
      if (panel == null) return;
      lock (_syncObject)
      {
        panel.Controls.Remove(this);
        Dispose();
      }
    }

    /// <summary>
    /// The filter menu opens right-aligned under the button: x is the button width minus the menu
    /// width, and y is one pixel below the button.
    /// </summary>
    void UbFilterType_Click(object sender, EventArgs e)
    {
      UserButtonDrop ub = ubFilterType;
      _cmFilterEventType.Show(ub, ub.Width - _cmFilterEventType.InnerControl.Width, ub.Height + 1);
    }

    void UbComtradeFrame3_Click(object sender, EventArgs e)
    {
      if (_comtradeInfo == null ||
        chtWaveformFrame3.Tag == null ||
        !(chtWaveformFrame3.Tag is WaveformDataAltered)) return;
      // RunSynchronously executes the task before the handler returns, so the dialogs inside
      // ExportComtrade open from this click. The lock keeps the export from overlapping a refresh.
      Task t = new Task(() =>
      {
        lock (_syncObject)
        {
          ExportComtrade(ChartType.Frame3);
        }
      });
      t.RunSynchronously();
    }

    private void UbComtradeFrame6_Click(object sender, EventArgs e)
    {
      if (_comtradeInfo == null ||
        chtWaveformFrame6.Tag == null ||
        !(chtWaveformFrame6.Tag is WaveformDataAltered)) return;
      Task t = new Task(() =>
      {
        lock (_syncObject)
        {
          ExportComtrade(ChartType.Frame6);
        }
      });
      t.RunSynchronously();
    }

    /// <summary>
    /// Export requires rows and a selection. Missing data does not block it, but the user must
    /// answer Yes to a warning that lists what is absent.
    /// </summary>
    void UbExport_Click(object sender, EventArgs e)
    {
      if (!(dvManaged.RowCount > 0 && dvManaged.SelectedRows.Count > 0)) return;

      StringBuilder sb = new StringBuilder();
      if (chtRms.Tag == null) sb.AppendLine(MESSAGE_NO_RMS);
      if (chtWaveformFrame3.Tag == null) sb.AppendLine(MESSAGE_NO_WAVE3);
      // The six-channel warning appears only when neither waveform chart has data, because the
      // report falls back to six-channel data when three-phase data is missing.
      if (chtWaveformFrame3.Tag == null && chtWaveformFrame6.Tag == null) sb.AppendLine(MESSAGE_NO_WAVE6);

      if (sb.Length > 0)
      {
        sb.Insert(0, MESSAGE_UNUSUAL_REPORT);
        PanelMessageBoxYesNoCancel panMsg = new PanelMessageBoxYesNoCancel();
        panMsg.SetMessage(sb.ToString());
        FormPopupBox pop = new FormPopupBox() { Ctrl = panMsg };
        pop.StartPosition = FormStartPosition.CenterParent;
        pop.Text = CAPTION_EXCEL_DONE;
        DialogResult result = pop.ShowDialog();
        if (!(result == DialogResult.Yes)) return;
      }

      // The timer's prior state is remembered, so refreshing resumes only if it was running before
      // the export.
      ubFilterType.Enabled = false;
      cbAutoRefresh.Enabled = false;
      usReset.Enabled = false;
      userLoading.Visible = true;
      ubExport.Enabled = false;
      bool timerEnabled = timUpdate.Enabled;
      if (timerEnabled) timUpdate.Stop();

      // The dialog opens in the folder of the last saved file if that file still exists, and
      // otherwise in My Documents, with a name stamped by DateTime.Now.MakeString.
      sfdExcel.InitialDirectory = File.Exists(sfdExcel.FileName) ?
        Path.GetDirectoryName(sfdExcel.FileName) : UserFileSystemAccess.GetMyDocuments();
      sfdExcel.FileName = String.Format(@"A3700.Event.{0}", DateTime.Now.MakeString());
      DialogResult dr = sfdExcel.ShowDialog();
      // A cancel restores exactly the UI state that the completion continuation would restore.
      if (dr != DialogResult.OK)
      {
        ubFilterType.Enabled = true;
        cbAutoRefresh.Enabled = true;
        usReset.Enabled = true;
        userLoading.Visible = false;
        ubExport.Enabled = _isEnableExportReport;
        if (timerEnabled) timUpdate.Start();
        return;
      }

      #region new code

      string message = string.Empty;
      // Exceptions are caught and stored in message, so t.Result in the continuation never throws
      // and the elapsed time is reported even after a failure.
      Task<TimeSpan> tsk = new Task<TimeSpan>(() =>
      {
        Stopwatch sw = Stopwatch.StartNew();
        try
        {
          SaveExcelWithImage(sfdExcel.FileName);
        }
        catch (Exception ex)
        {
          message = ex.Message;
        }
        finally
        {
          sw.Stop();
        }
        return sw.Elapsed;
      });

      // The continuation touches controls, so it is bound to the UI synchronization context
      // captured here before the task starts.
      TaskScheduler ts = TaskScheduler.FromCurrentSynchronizationContext();
      tsk.ContinueWith(t =>
      {
        ubFilterType.Enabled = true;
        cbAutoRefresh.Enabled = true;
        usReset.Enabled = true;
        userLoading.Visible = false;
        ubExport.Enabled = _isEnableExportReport;
        // The status bar shows a running export counter, the finish time and the duration in
        // milliseconds.
        usBottom.Text = string.Format("Export | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, t.Result.TotalMilliseconds);
        if (!string.IsNullOrEmpty(message))
          MessageBox.Show("File save failed. " + message);
        else
        MessageBox2.ShowCustom(MESSAGE_EXCEL_DONE, CAPTION_EXCEL_DONE, TEXT_OPEN_DIRECTORY,
          () =>
          {
            // The open-directory action selects the saved file in Explorer, and only if the file
            // exists.
            if (File.Exists(sfdExcel.FileName))
            {
              string arg = string.Format(@"/select, {0}", sfdExcel.FileName);
              using (Process.Start("explorer.exe", arg)) { }
            }
          });
        if (timerEnabled)
        {
          timUpdate.Start();
        }
      }, ts);
      tsk.Start();

      #endregion
    }

    private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
    {
      // While auto-refresh is on, the timer runs and pAuto is disabled. Turning it off stops the
      // timer and re-enables pAuto.
      timUpdate.Enabled = cbAutoRefresh.Checked;
      pAuto.Enabled = !cbAutoRefresh.Checked;
    }

    private void CbAutoRefresh_MouseDown(object sender, MouseEventArgs e)
    {
      // This is a developer-only right-click. It opens the interval picker with the current timer
      // interval preselected, positioned over the checkbox's screen bounds.
      if (UserAuthority.Level != AuthorityLevel.Developer) return;
      if (e.Button != MouseButtons.Right) return;
      _autoRefreshType.InnerControl.SelectedItem = timUpdate.Interval.ToString();
      _autoRefreshType.Show(cbAutoRefresh.RectangleToScreen(new Rectangle(Point.Empty, cbAutoRefresh.Size)));
    }
    #endregion

    #endregion
  }
}
