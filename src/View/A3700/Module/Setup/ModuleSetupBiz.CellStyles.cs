/*
 * Restyles one setup-grid row for each module kind (DO, DI, AO, AI, DC, ELD, RTD1, RTD2) and opens
 * value popups when DO or DI cells are clicked. Each SetStyleColumns method finds the row's
 * pending setup object by row index in its _setupChanges list. It then resets every cell to the
 * read-only style and marks chosen columns active through CellValueTag.Enable, with a narrower set
 * made editable. Active cells are painted with _styleChanged or _styleEditable. Cells whose tag
 * says Chanaged add the keys returned by ModuleSetupHandler.MakeData to _listKeys. The click
 * handlers rely on the Enable flag these methods leave in each tag, so a row must be styled before
 * a click on it can open a popup.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.Modbus.A3700.Module.Setup;
using LanvoNix.Presentation;
using LanvoNix.View.A3700.Popups;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A3700.Module.Setup
{
    public abstract partial class ModuleSetupBiz : IPropertyDictionary
    {
        #region Methods - Events -DO
        /// <summary>
        /// Styles one DO row according to its DigitalOutputMode. A cell becomes active when its
        /// column is in the mode's columnsReadOnly list, and becomes typeable only when that column
        /// is also in columnsEnabled. Example: in TimedLatch six columns are active but only
        /// TimedLatchTimeout is editable; in Latch five are active and none is editable.
        /// </summary>
        private void SetStyleColumnsDO(DataGridView dv, DataGridViewRow row)
        {
            // The grid row index is used as a position in _setupChangesDO, so grid rows must keep
            // the same order as that list. ElementAt throws when the index is past the end of the
            // list, and a null entry leaves the row untouched.
            var cvDO = this._setupChangesDO.ElementAt(row.Index);
            if (cvDO == null) return;

            // These columns can become typeable, but only when the current mode's list below also
            // names them. For example, MaxPulseCommand opens for input only in CountablePulse.
            var columnsEnabled = new ModuleSetupBiz.IdxColumnDO[] {
                IdxColumnDO.Period,                    // 펄스 주기 (50ms, 단위 bms)
                IdxColumnDO.OnTime,                    // 펄스 On 시간 (10ms, 단위 bms)
                IdxColumnDO.CountablePulseValue,       // 횟수 펄스 지정 주기(2~120)
                IdxColumnDO.MaxPulseCommand,           // 허용 출력
                IdxColumnDO.CountablePulseLimit,       // 허용 펄스 제한
                IdxColumnDO.TimedLatchTimeout,         // Timed Latch On 지정 시간(10Sec, 30Sec, 60Sec)
            };

            // Starts empty; every handled mode replaces it with the columns that become active for
            // that mode.
            var columnsReadOnly = new ModuleSetupBiz.IdxColumnDO[0] { };

            // The editable set per mode is its intersection with columnsEnabled: Latch has none;
            // TimedLatch has TimedLatchTimeout; Periodic has Period, OnTime and
            // CountablePulseValue; UncountablePulse has Period and OnTime; CountablePulse has
            // Period, OnTime, CountablePulseValue, MaxPulseCommand and CountablePulseLimit.
            switch (cvDO.DigitalOutputMode)
            {
                case DigitalOutputMode.Latch:
                    columnsReadOnly = new ModuleSetupBiz.IdxColumnDO[] {
                        IdxColumnDO.Channel ,                  // 채널
                        IdxColumnDO.Polarity,                  // 극성
                        IdxColumnDO.OutputMode,                // 출력 모드
                        IdxColumnDO.OutputParameter,           // 출력 파라메타
                        IdxColumnDO.InterruptEnable,           // 인터럽트 사용 여부
                    };
                    break;
                case DigitalOutputMode.TimedLatch:
                    columnsReadOnly = new ModuleSetupBiz.IdxColumnDO[] {
                        IdxColumnDO.Channel ,                  // 채널
                        IdxColumnDO.Polarity ,                  // 극성
                        IdxColumnDO.OutputMode ,                // 출력 모드
                        IdxColumnDO.OutputParameter ,           // 출력 파라메타
                        IdxColumnDO.InterruptEnable ,           // 인터럽트 사용 여부
                        IdxColumnDO.TimedLatchTimeout ,         // Timed Latch On 지정 시간(10Sec, 30Sec, 60Sec)
                    };
                    break;
                case DigitalOutputMode.Periodic:
                    columnsReadOnly = new ModuleSetupBiz.IdxColumnDO[] {
                        IdxColumnDO.Channel,                   // 채널
                        IdxColumnDO.Polarity,                  // 극성
                        IdxColumnDO.OutputMode,                // 출력 모드
                        IdxColumnDO.OutputParameter,           // 출력 파라메타
                        IdxColumnDO.InterruptEnable,           // 인터럽트 사용 여부
                        IdxColumnDO.Period,                    // 펄스 주기 (50ms, 단위 bms)
                        IdxColumnDO.OnTime,                    // 펄스 On 시간 (10ms, 단위 bms)
                        IdxColumnDO.CountablePulseValue,       // 횟수 펄스 지정 주기(2~120)
                    };
                    break;
                case DigitalOutputMode.UncountablePulse:
                    columnsReadOnly = new ModuleSetupBiz.IdxColumnDO[] {
                        IdxColumnDO.Channel,                   // 채널
                        IdxColumnDO.Polarity,                  // 극성
                        IdxColumnDO.OutputMode,                // 출력 모드
                        IdxColumnDO.Period,                    // 펄스 주기 (50ms, 단위 bms)
                        IdxColumnDO.OnTime,                    // 펄스 On 시간 (10ms, 단위 bms)
                        IdxColumnDO.OutputParameter,           // 출력 파라메타
                        IdxColumnDO.InterruptEnable,           // 인터럽트 사용 여부
                    };
                    break;
                case DigitalOutputMode.CountablePulse:
                    columnsReadOnly = new ModuleSetupBiz.IdxColumnDO[] {
                        IdxColumnDO.Channel,                    // 채널
                        IdxColumnDO.Polarity ,                  // 극성
                        IdxColumnDO.OutputMode ,                // 출력 모드
                        IdxColumnDO.InterruptEnable ,           // 인터럽트 사용 여부
                        IdxColumnDO.Period,                     // 펄스 주기 (50ms, 단위 bms)
                        IdxColumnDO.OnTime ,                    // 펄스 On 시간 (10ms, 단위 bms)
                        IdxColumnDO.CountablePulseParameter ,   // 횟수 펄스 기준(상승, 하강)
                        IdxColumnDO.CountablePulseValue,        // 횟수 펄스 지정 주기(2~120)
                        IdxColumnDO.MaxPulseCommand ,           // 허용 출력
                        IdxColumnDO.CountablePulseLimit ,       // 허용 펄스 제한
                    };
                    break;
                // Any other mode returns before the loop, so the row keeps the styles, ReadOnly
                // flags and tags it already had.
                default:
                    return;
            }

            // Every cell first gets the read-only look and ReadOnly = true. This way a cell opened
            // under an earlier mode loses that state, and only the steps after the column filter
            // can reopen it.
            foreach (DataGridViewCell cell in row.Cells)
            {
                cell.Style.ApplyStyle(this._styleReadOnly);
                cell.ReadOnly = true;
                // A new tag starts as neither enabled nor changed.
                if (cell.Tag == null)
                    cell.Tag = new CellValueTag(false, false);
                // cvt keeps the earlier tag so its Chanaged flag survives. The replacement tag
                // sets Enable to false, which stays for cells the filter below skips.
                var cvt = cell.Tag as CellValueTag;
                cell.Tag = new CellValueTag(false, cvt.Chanaged);
                var idxCol = (IdxColumnDO)cell.OwningColumn.Index;
                // Columns outside the mode's active set stop here with Enable false and the
                // read-only style.
                if (!columnsReadOnly.Contains(idxCol)) continue;
                if (columnsEnabled.Contains(idxCol)) cell.ReadOnly = false;
                // An active cell gets the changed color if it was edited and the editable color
                // otherwise, even if it stays ReadOnly. The Enable = true tag that follows is what
                // lets the click handlers open enum popups for it.
                cell.Style.ApplyStyle(cvt.Chanaged ? this._styleChanged : this._styleEditable);
                cell.Tag = new CellValueTag(true, cvt.Chanaged);

                // For an edited cell, MakeData builds keys from the setup object's runtime type,
                // its ChannelID and the column's bound property name. A null or empty result adds
                // nothing to _listKeys.
                if (cvt.Chanaged)
                {
                    var markingChanged = ModuleSetupHandler.MakeData(cvDO.GetType(), cvDO.ChannelID, cell.OwningColumn.DataPropertyName);
                    if (markingChanged?.Any() == true) this._listKeys.AddRange(markingChanged);
                }
            }
        }
        #endregion Methods - Events -DO

        #region Methods - Events -DI
        /// <summary>
        /// DI rows have no mode filter. Every cell ends up active and painted editable or changed,
        /// and only ActiveWidth and HoldTime accept typing.
        /// </summary>
        private void SetStyleColumnsDI(DataGridView dv, DataGridViewRow row)
        {
            // The row index is a position in _setupChangesDO's DI counterpart, _setupChangesDI, so
            // the two must stay in the same order; a null entry leaves the row unchanged.
            var cvDI = this._setupChangesDI.ElementAt(row.Index);
            if (cvDI == null) return;
            var columnsEnabled = new ModuleSetupBiz.IdxColumnDI[] {
                IdxColumnDI.ActiveWidth,                //액티브 폭 (10ms단위 bms)
                IdxColumnDI.HoldTime,                   //홀드 시간 (10ms단위 bms)
            };
            // There is no skip step in this loop, so every cell's tag ends with Enable true,
            // including read-only columns such as the channel.
            foreach (DataGridViewCell cell in row.Cells)
            {
                cell.Style.ApplyStyle(this._styleReadOnly);
                cell.ReadOnly = true;
                if (cell.Tag == null)
                    cell.Tag = new CellValueTag(false, false);
                var cvt = cell.Tag as CellValueTag;
                cell.Tag = new CellValueTag(false, cvt.Chanaged);
                var idxCol = (IdxColumnDI)cell.OwningColumn.Index;
                if (columnsEnabled.Contains(idxCol)) cell.ReadOnly = false;
                cell.Style.ApplyStyle(cvt.Chanaged ? this._styleChanged : this._styleEditable);
                cell.Tag = new CellValueTag(true, cvt.Chanaged);

                if (cvt.Chanaged)
                {
                    var markingChanged = ModuleSetupHandler.MakeData(cvDI.GetType(), cvDI.ChannelID, cell.OwningColumn.DataPropertyName);
                    if (markingChanged?.Any() == true) this._listKeys.AddRange(markingChanged);
                }
            }
        }
        #endregion Methods - Events -DI

        #region Methods - Events -AO
        /// <summary>
        /// Styles one AO row according to AnalogOutputParam. With UserDefined, nine columns are
        /// active and LowValue, HighValue and Offset are editable. With any other value, five
        /// columns are active and only LowValue and HighValue are editable, because Offset is then
        /// outside the active set.
        /// </summary>
        private void SetStyleColumnsAO(DataGridView dv, DataGridViewRow row)
        {
            // The row index is a position in _setupChangesAO, so grid rows must keep that list's
            // order.
            var cvAO = this._setupChangesAO.ElementAt(row.Index);
            if (cvAO == null) return;
            var columnsEnabled = new ModuleSetupBiz.IdxColumnAO[]
            {
                IdxColumnAO.LowValue,               // 최저값
                IdxColumnAO.HighValue,              // 최대값
                IdxColumnAO.Offset,                 // Offset
            };
            // Only columns in this array end up with Enable = true. Editability also requires
            // columnsEnabled.
            var columnsReadOnly = new ModuleSetupBiz.IdxColumnAO[0] { };
            // The default branch catches every value other than UserDefined, so unlike DO and DC
            // this method never returns before the loop.
            switch (cvAO.AnalogOutputParam)
            {
                case AnalogOutputParam.UserDefined:
                    columnsReadOnly = new[] {
                        IdxColumnAO.Channel ,              // 채널[4]
                        IdxColumnAO.OutputParameter ,      // 출력 파라메타
                        IdxColumnAO.Range ,                // 범위
                        IdxColumnAO.LowValue ,             // 최저값
                        IdxColumnAO.HighValue ,            // 최대값
                        IdxColumnAO.ModuleID ,             // 모듈 ID
                        IdxColumnAO.ModuleType ,           // 모듈 타입
                        IdxColumnAO.Offset ,               // Offset
                        IdxColumnAO.DataType ,             // 데이터 타입
                    };
                    break;
                default:
                    columnsReadOnly = new[] {
                        IdxColumnAO.Channel ,              // 채널[4]
                        IdxColumnAO.OutputParameter ,      // 출력 파라메타
                        IdxColumnAO.Range ,                // 범위
                        IdxColumnAO.LowValue ,             // 최저값
                        IdxColumnAO.HighValue ,            // 최대값
                    };
                    break;
            }

            foreach (DataGridViewCell cell in row.Cells)
            {
                // Resetting every cell first clears editability left over when the parameter
                // switches away from UserDefined.
                cell.Style.ApplyStyle(this._styleReadOnly);
                cell.ReadOnly = true;
                if (cell.Tag == null)
                    cell.Tag = new CellValueTag(false, false);
                var cvt = cell.Tag as CellValueTag;
                cell.Tag = new CellValueTag(false, cvt.Chanaged);
                var idxCol = (IdxColumnAO)cell.OwningColumn.Index;
                // Skipped columns keep Enable false and the read-only style. For example, ModuleID
                // and DataType drop out when the parameter is not UserDefined.
                if (!columnsReadOnly.Contains(idxCol)) continue;
                if (columnsEnabled.Contains(idxCol)) cell.ReadOnly = false;
                cell.Style.ApplyStyle(cvt.Chanaged ? this._styleChanged : this._styleEditable);
                cell.Tag = new CellValueTag(true, cvt.Chanaged);

                // Edited active cells add their MakeData keys, built from the AO object's type,
                // ChannelID and bound property name.
                if (cvt.Chanaged)
                {
                    var markingChanged = ModuleSetupHandler.MakeData(cvAO.GetType(), cvAO.ChannelID, cell.OwningColumn.DataPropertyName);
                    if (markingChanged?.Any() == true) this._listKeys.AddRange(markingChanged);
                }
            }
        }
        #endregion Methods - Events -AO

        #region Methods - Events -AI
        /// <summary>
        /// AI rows have no filter: every cell is active, and HighValue, LowValue, Threshold and
        /// Hysteresis are the typeable columns.
        /// </summary>
        private void SetStyleColumnsAI(DataGridView dv, DataGridViewRow row)
        {
            // The row index is a position in _setupChangesAI; a null entry returns without
            // restyling.
            var cvAI = this._setupChangesAI.ElementAt(row.Index);
            if (cvAI == null) return;
            var columnsEnabled = new ModuleSetupBiz.IdxColumnAI[] {
                IdxColumnAI.HighValue,              // 실측 상한
                IdxColumnAI.LowValue,               // 실측 하한
                IdxColumnAI.Threshold,              // 문턱
                IdxColumnAI.Hysteresis,             // 불감대
            };

            // Each cell is reset to read-only and then re-marked active with the changed or
            // editable color, taken from its previous Chanaged flag.
            foreach (DataGridViewCell cell in row.Cells)
            {
                cell.Style.ApplyStyle(this._styleReadOnly);
                cell.ReadOnly = true;
                if (cell.Tag == null)
                    cell.Tag = new CellValueTag(false, false);
                var cvt = cell.Tag as CellValueTag;
                cell.Tag = new CellValueTag(false, cvt.Chanaged);
                var idxCol = (IdxColumnAI)cell.OwningColumn.Index;
                if (columnsEnabled.Contains(idxCol)) cell.ReadOnly = false;
                cell.Style.ApplyStyle(cvt.Chanaged ? this._styleChanged : this._styleEditable);
                cell.Tag = new CellValueTag(true, cvt.Chanaged);

                if (cvt.Chanaged)
                {
                    var markingChanged = ModuleSetupHandler.MakeData(cvAI.GetType(), cvAI.ChannelID, cell.OwningColumn.DataPropertyName);
                    if (markingChanged?.Any() == true) this._listKeys.AddRange(markingChanged);
                }

            }
        }
        #endregion Methods - Events -AI

        #region Methods - Events -DC
        /// <summary>
        /// Styles one DC row by channel type. For the current and battery channels, ShuntRatingCurrent and
        /// ShuntVoltageDrop also become active and editable.
        /// </summary>
        private void SetStyleColumnsDC(DataGridView dv, DataGridViewRow row)
        {
            // The row index is a position in _setupChangesDC; a null entry leaves the row as it
            // was.
            var cvDC = this._setupChangesDC.ElementAt(row.Index);
            if (cvDC == null) return;
            var columnsEnabled = new ModuleSetupBiz.IdxColumnDC[] {
                IdxColumnDC.Threshold,                  // 문턱 (0~100%)
                IdxColumnDC.Hysteresis,                 // 불감대 (0~100%)
                IdxColumnDC.MinMeasurementValue,        // 최소 측정값(실효값 기준) (0~100%)
                IdxColumnDC.ShuntRatingCurrent,         // 분류기 정격
                IdxColumnDC.ShuntVoltageDrop,           // 분류기 전압강하
            };
            // Starts empty and is replaced by the list for the row's channel type.
            var columnsReadOnly = new ModuleSetupBiz.IdxColumnDC[0];
            // For Voltage, Threshold, Hysteresis and MinMeasurementValue are editable and the two
            // shunt columns stay inactive. Any type other than Voltage, Current or Battery returns
            // before the loop, leaving the row's earlier styling in place.
            switch (cvDC.ChannelType)
            {
                case DCType.Voltage:
                    columnsReadOnly = new ModuleSetupBiz.IdxColumnDC[] {
                        IdxColumnDC.Channel,                                // 채널 
                        IdxColumnDC.EventEnable,                            // 이벤트 사용 여부
                        IdxColumnDC.AbsoluteEnable,                         // 절대값 사용 여부
                        IdxColumnDC.Threshold,                              // 문턱 (0~100%)
                        IdxColumnDC.Hysteresis,                             // 불감대 (0~100%)
                        IdxColumnDC.MinMeasurementValue,                    // 최소 측정값(실효값 기준) (0~100%)
                    };
                    break;
                case DCType.Current:
                case DCType.Battery:
                    columnsReadOnly = new ModuleSetupBiz.IdxColumnDC[] {    // AC
                        IdxColumnDC.Channel,                                    // 채널 
                        IdxColumnDC.EventEnable,                                // 이벤트 사용 여부
                        IdxColumnDC.AbsoluteEnable,                             // 절대값 사용 여부
                        IdxColumnDC.Threshold,                                  // 문턱(A) (0~100%)
                        IdxColumnDC.Hysteresis,                                 // 불감대(A) (0~100%)
                        IdxColumnDC.MinMeasurementValue,                        // 최소 측정값(실효값 기준) (0~50%) 
                        IdxColumnDC.ShuntRatingCurrent,                         // 분류기 정격 (CT 5A 모롤 에러 표시 (k)
                        IdxColumnDC.ShuntVoltageDrop,                           // 분류기 전압강하 (CT 5A 모듈 에러 표시 (k)
                    };
                    break;
                default:
                    return;
            }

            foreach (DataGridViewCell cell in row.Cells)
            {
                // Every cell starts read-only, so switching a row from Current to Voltage closes
                // the shunt columns again.
                cell.Style.ApplyStyle(this._styleReadOnly);
                cell.ReadOnly = true;
                if (cell.Tag == null)
                    cell.Tag = new CellValueTag(false, false);
                var cvt = cell.Tag as CellValueTag;
                cell.Tag = new CellValueTag(false, cvt.Chanaged);
                var idxCol = (IdxColumnDC)cell.OwningColumn.Index;
                // Columns not listed for this channel type keep Enable false and the read-only
                // style.
                if (!columnsReadOnly.Contains(idxCol)) continue;
                if (columnsEnabled.Contains(idxCol)) cell.ReadOnly = false;
                cell.Style.ApplyStyle(cvt.Chanaged ? this._styleChanged : this._styleEditable);
                cell.Tag = new CellValueTag(true, cvt.Chanaged);

                if (cvt.Chanaged)
                {
                    // Here MakeData receives the channel type cast to ushort as its channel
                    // argument, whereas the other kinds pass ChannelID.
                    var markingChanged = ModuleSetupHandler.MakeData(cvDC.GetType(), (ushort)cvDC.ChannelType, cell.OwningColumn.DataPropertyName);
                    if (markingChanged?.Any() == true) this._listKeys.AddRange(markingChanged);
                }                   
            }
            
        }
        #endregion Methods - Events -DC

        #region Methods - Events -ELD
        /// <summary>
        /// ELD rows have no filter: every cell is active, and the two ZCT resistances, Threshold
        /// and Hysteresis are the typeable columns.
        /// </summary>
        private void SetStyleColumnsELD(DataGridView dv, DataGridViewRow row)
        {
            // The row index is a position in _setupChangesELD; a null entry returns without
            // restyling.
            var cvELD = this._setupChangesELD.ElementAt(row.Index);
            if (cvELD == null) return;
            var columnsEnabled = new ModuleSetupBiz.IdxColumnELD[] {
                IdxColumnELD.ZCTBurdenResistance,       // ZCT 부담저항  (0~1000Ω)
                IdxColumnELD.ZCTInternalResistance,     // ZCT 내부저항 (0~1000Ω)
                IdxColumnELD.Threshold,                 // 문턱(0~10mA)
                IdxColumnELD.Hysteresis,                // 히스테리시스(0~2mA)
            };

            foreach (DataGridViewCell cell in row.Cells)
            {
                cell.Style.ApplyStyle(this._styleReadOnly);
                cell.ReadOnly = true;
                if (cell.Tag == null)
                    cell.Tag = new CellValueTag(false, false);
                var cvt = cell.Tag as CellValueTag;
                cell.Tag = new CellValueTag(false, cvt.Chanaged);
                var idxCol = (IdxColumnELD)cell.OwningColumn.Index;
                if (columnsEnabled.Contains(idxCol)) cell.ReadOnly = false;
                cell.Style.ApplyStyle(cvt.Chanaged ? this._styleChanged : this._styleEditable);
                cell.Tag = new CellValueTag(true, cvt.Chanaged);

                if (cvt.Chanaged)
                {
                    // Keys for an edited ELD cell come from the object's type, its ChannelID and
                    // the bound property name.
                    var markingChanged = ModuleSetupHandler.MakeData(cvELD.GetType(), cvELD.ChannelID, cell.OwningColumn.DataPropertyName);
                    if (markingChanged?.Any() == true) this._listKeys.AddRange(markingChanged);
                }
            }
        }
        #endregion Methods - Events -ELD

        #region Methods - Events -RTD1
        /// <summary>
        /// RTD1 rows have no filter: every cell is active and only Threshold and Hysteresis accept
        /// typing.
        /// </summary>
        private void SetStyleColumnsRTD1(DataGridView dv, DataGridViewRow row)
        {
            // The row index is a position in _setupChangesRTD1; a null entry returns without
            // restyling.
            var cvRTD1 = this._setupChangesRTD1.ElementAt(row.Index);
            if (cvRTD1 == null) return;

            var columnsEnabled = new ModuleSetupBiz.IdxColumnRTD[] {
                IdxColumnRTD.Threshold,        // 문턱 ( -50도 ~ 250 도, 단위 0.1 도)
                IdxColumnRTD.Hysteresis,       // 불감대(0.0 ~ 20.0도, 단위 0.1 도)
            };

            foreach (DataGridViewCell cell in row.Cells)
            {
                cell.Style.ApplyStyle(this._styleReadOnly);
                cell.ReadOnly = true;
                if (cell.Tag == null)
                    cell.Tag = new CellValueTag(false, false);
                var cvt = cell.Tag as CellValueTag;
                cell.Tag = new CellValueTag(false, cvt.Chanaged);
                var idxCol = (IdxColumnRTD)cell.OwningColumn.Index;
                if (columnsEnabled.Contains(idxCol)) cell.ReadOnly = false;
                cell.Style.ApplyStyle(cvt.Chanaged ? this._styleChanged : this._styleEditable);
                cell.Tag = new CellValueTag(true, cvt.Chanaged);

                if (cvt.Chanaged)
                {
                    // Keys for an edited RTD1 cell come from the object's type, its ChannelID and
                    // the bound property name.
                    var markingChanged = ModuleSetupHandler.MakeData(cvRTD1.GetType(), cvRTD1.ChannelID, cell.OwningColumn.DataPropertyName);
                    if (markingChanged?.Any() == true) this._listKeys.AddRange(markingChanged);
                }
            }
        }
        #endregion Methods - Events -RTD1

        #region Methods - Events -RTD2
        /// <summary>
        /// RTD2 has no columnsEnabled list, so every cell stays ReadOnly. Each cell is still
        /// painted editable or changed and tagged Enable true, which lets enum cells open popups
        /// through a click handler.
        /// </summary>
        private void SetStyleColumnsRTD2(DataGridView dv, DataGridViewRow row)
        {
            // The row index is a position in _setupChangesRTD2; a null entry returns without
            // restyling.
            var cvRTD2 = this._setupChangesRTD2.ElementAt(row.Index);
            if (cvRTD2 == null) return;

            foreach (DataGridViewCell cell in row.Cells)
            {
                cell.Style.ApplyStyle(this._styleReadOnly);
                cell.ReadOnly = true;
                if (cell.Tag == null)
                    cell.Tag = new CellValueTag(false, false);
                // Unlike the other kinds, the tag is not first reset to Enable false, because
                // every cell is re-tagged with Enable true two lines later.
                var cvt = cell.Tag as CellValueTag;

                cell.Style.ApplyStyle(cvt.Chanaged ? this._styleChanged : this._styleEditable);
                cell.Tag = new CellValueTag(true, cvt.Chanaged);

                if (cvt.Chanaged)
                {
                    // MakeData always receives channel 0 for RTD2, whatever the row.
                    var markingChanged = ModuleSetupHandler.MakeData(cvRTD2.GetType(), 0, cell.OwningColumn.DataPropertyName);
                    if (markingChanged?.Any() == true) this._listKeys.AddRange(markingChanged);
                }
            }
        }
        #endregion Methods - Events -RTD2

        #region Methods - Popup DO

        /// <summary>
        /// Handles clicks in the DO grid. A cell whose column is not ReadOnly opens the same-value
        /// popup on a single click only. Enum cells open a popup matching their enum type on either
        /// a single or a double click.
        /// </summary>
        private void Common_CellMouseClick_DO(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            // Clicks on a cell that is being edited are ignored so the popup does not fight the
            // in-place editor.
            if (cell.IsInEditMode) return;
            // Enum-valued cells pass even when ReadOnly, since their values are chosen from
            // popups. Any other value needs an editable cell, and a null value never opens
            // anything.
            if (cell.Value == null || (!cell.Value.GetType().IsEnum && cell.ReadOnly)) return;

            // A cell without a CellValueTag, or whose tag has Enable false because the current
            // mode leaves it inactive, ignores the click.
            var tag = cell.Tag as CellValueTag;
            if (tag == null) return;
            if (!tag.Enable) return;

            // The value is captured before ReselectRow runs, so the enum popups start from what
            // the clicked cell held at click time.
            var opened_value = cell.Value;
            // e.X and e.Y are offsets inside the clicked cell, so subtracting them from the screen
            // mouse position gives the cell's top-left on screen. Example: mouse at (500, 300)
            // with e at (20, 5) gives a rectangle at (480, 295), sized to the column width and row
            // height.
            var rect_pos = new Rectangle(
               Control.MousePosition.X - e.X,
               Control.MousePosition.Y - e.Y,
               dv.Columns[e.ColumnIndex].Width,
               dv.Rows[e.RowIndex].Height
               );

            // This runs before SelectedCells is read, so every popup below receives the selection
            // as it stands after ReselectRow.
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);
            var type = cell.Value.GetType();
            var cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // The branch tests the column's ReadOnly, not the cell's. In a writable column, the
            // same-value popup receives all selected cells, the clicked cell's formatted text and
            // the column header.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;
                var ctrlPopup = this._menuSameValueDO;
                ctrlPopup.InnerControl.Source = cells;
                ctrlPopup.InnerControl.Value = cell.FormattedValue;
                ctrlPopup.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                ctrlPopup.Show(rect_pos);
            }
            else if (type == typeof(EnableState))
            {
                // Only the EnableState popup also gets a title, taken from the column header.
                var ctrlPopup = this._menuEnableState;
                ctrlPopup.InnerControl.Title = dv.Columns[e.ColumnIndex].HeaderText;
                ctrlPopup.InnerControl.Source = cells;
                ctrlPopup.InnerControl.Value = (EnableState)opened_value;
                ctrlPopup.Show(rect_pos);
            }    
            else if (type == typeof(Polarity))
            {
                // The Polarity, mode, output-parameter and countable-pulse popups each receive the
                // selected cells and the clicked value cast to their own enum.
                var ctrlPopup = this._menuPolarityDO;
                ctrlPopup.InnerControl.Source = cells;
                ctrlPopup.InnerControl.Value = (Polarity)opened_value;
                ctrlPopup.Show(rect_pos);
            }
            else if (type == typeof(DigitalOutputMode))
            {
                var ctrlPopup = this._menuModeDO;
                ctrlPopup.InnerControl.Source = cells;
                ctrlPopup.InnerControl.Value = (DigitalOutputMode)opened_value;
                ctrlPopup.Show(rect_pos);
            }
            else if (type == typeof(DigitalOutputParam))
            {
                var ctrlPopup = this._menuParameterDO;
                ctrlPopup.InnerControl.Source = cells;
                ctrlPopup.InnerControl.Value = (DigitalOutputParam)opened_value;
                ctrlPopup.Show(rect_pos);
            }
            else if (type == typeof(CountablePulseParam))
            {
                // A value whose type matches none of these branches falls through without opening
                // a popup.
                var ctrlPopup = this._menuCountablePulseParam;
                ctrlPopup.InnerControl.Source = cells;
                ctrlPopup.InnerControl.Value = (CountablePulseParam)opened_value;
                ctrlPopup.Show(rect_pos);
            }
        }
        #endregion Methods - Popup DO

        #region Methods - Popup DI
        /// <summary>
        /// Handles clicks in the DI grid with the same gates as the DO handler. Non-writable
        /// columns open popups only for Polarity and DigitalInputEvent values; there is no
        /// EnableState popup here.
        /// </summary>
        private void Common_CellMouseClick_DI(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;
            // As in the DO handler, read-only enum cells may open popups, while any other value
            // needs an editable cell.
            if (cell.Value == null || (!cell.Value.GetType().IsEnum && cell.ReadOnly)) return;

            // The Enable flag comes from SetStyleColumnsDI, which sets it true for every cell of a
            // styled DI row.
            var tag = cell.Tag as CellValueTag;
            if (tag == null) return;
            if (!tag.Enable) return;

            var opened_value = cell.Value;
            // Same cell-to-screen rectangle as in the DO handler: the screen mouse position minus
            // the in-cell offset, sized to the column width and row height.
            var rect_pos = new Rectangle(
                Control.MousePosition.X - e.X,
                Control.MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height
                );

            ReselectRow(dv, e.RowIndex, e.ColumnIndex);
            var type = cell.Value.GetType();
            var cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // In a writable column, a single click opens the DI same-value popup for the selected
            // cells, and a double click returns without showing anything.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;
                var ctrlPopup = this._menuSameValueDI;
                ctrlPopup.InnerControl.Source = cells;
                ctrlPopup.InnerControl.Value = cell.FormattedValue;
                ctrlPopup.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                ctrlPopup.Show(rect_pos);
            }
            else if (type == typeof(Polarity))
            {
                var ctrlPopup = this._menuPolarityDI;
                ctrlPopup.InnerControl.Source = cells;
                ctrlPopup.InnerControl.Value = (Polarity)opened_value;
                ctrlPopup.Show(rect_pos);
            }
            else if (type == typeof(DigitalInputEvent))
            {
                // Any other value type falls through without a popup.
                var ctrlPopup = this._menuEventDI;
                ctrlPopup.InnerControl.Source = cells;
                ctrlPopup.InnerControl.Value = (DigitalInputEvent)opened_value;
                ctrlPopup.Show(rect_pos);
            }
        }
        #endregion Methods - Popup DI
    }
}
