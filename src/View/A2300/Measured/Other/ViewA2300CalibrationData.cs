/*
 * Shows the calibration parameters that one device reports, either for the device itself or for
 * one of its subunits, in two read-only grids: the upper one lists the calibration values and the
 * lower one lists date, version and notes. AssignMany stores the address and calls AssignSubunits,
 * which polls the subunit state list through WatchableHandler and rebuilds the subunit combo box.
 * Choosing an entry or pressing Refresh calls RefreshMany, which hands GetLambda to
 * WatchableHandler; GetLambda reads _selectedUnit to pick a device reader. The first result goes
 * to FillWapper, which picks a Fill method by the runtime type of the parameter object, and that
 * method relabels the columns and rebuilds both grids. _suspendEvent stops combo events while the
 * list is rebuilt, and _cts lets a newer refresh, a close or a child-control removal cancel the
 * running one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.View.A3700;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Calib;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2300.Measured.Other
{
    [ToolboxItem(false)]
    public partial class ViewA2300CalibrationData : UserControl, IPollable
    {
        /// <summary>
        /// Unit ID given to the "A2300 Main" combo entry. GetLambda treats this value, or no
        /// selection at all, as a request for the device's own parameters rather than a subunit's.
        /// </summary>
        private const UInt16 PT_UNIT_ID = 65535;

        /// <summary>
        /// Blended into the default style by Convert to make the shaded style for every second
        /// block in FillCalParameterCurrent.
        /// </summary>
        private readonly Color _themeColor = Color.FromArgb(91, 155, 213);
        /// <summary>
        /// Serializes RefreshMany, AssignSubunits and the close handler so they never replace _cts
        /// or rebind the combo at the same time.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Built once in the constructor and given to the grid defaults and to each new row.
        /// </summary>
        private readonly DataGridViewCellStyle _styleDefault;
        /// <summary>
        /// Counts finished refresh callbacks. The value is shown only in the status text.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Token source for the refresh now running. RefreshMany replaces it each time; close and
        /// control removal cancel it.
        /// </summary>
        private CancellationTokenSource _cts = null;
        /// <summary>
        /// Set while AssignSubunits rebinds cboSubunits, so the SelectedIndexChanged events raised
        /// by the rebind don't start a refresh.
        /// </summary>
        private Boolean _suspendEvent = false;
        private Boolean _isUserDisposable = false;
        /// <summary>
        /// Subunit read by GetLambda on each refresh. Null is handled the same as the main entry.
        /// </summary>
        private DataA2300Subunit _selectedUnit = null;
        /// <summary>
        /// Holds at most one address, set by AssignMany, and is the address list given to
        /// WatchableHandler.
        /// </summary>
        private List<String> _lastIPAddress = new List<String>();

        /// <summary>
        /// Setting this also shows or hides the close button, so the hosting code decides whether
        /// users can close the view.
        /// </summary>
        public Boolean IsUserDisposable
        {
            get => _isUserDisposable;
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// The columns and handlers come from InitializeComponent. The rest sets up combo binding
        /// and the shared cell style.
        /// </summary>
        public ViewA2300CalibrationData()
        {
            InitializeComponent();

            cboSubunits.InitializeSplit();
            // These names match the Display and Value properties of the anonymous items that
            // AssignSubunits binds.
            cboSubunits.DisplayMember = "Display";
            cboSubunits.ValueMember = "Value";

            // Selected cells keep their normal text colour on a light grey background rather than
            // the system highlight colour.
            _styleDefault = new DataGridViewCellStyle
            {
                ForeColor = SystemColors.WindowText,
                BackColor = SystemColors.Window,
                SelectionForeColor = SystemColors.WindowText,
                SelectionBackColor = Color.Gainsboro
            };

            dvTable.InitializeForDefault();
            dvTable.DefaultCellStyle.ApplyStyle(_styleDefault);

            dvOther.InitializeForDefault();
            dvOther.DefaultCellStyle.ApplyStyle(_styleDefault);
        }

        /// <summary>
        /// WinForms raises this when a child is taken out of this control's Controls collection.
        /// Any unfinished refresh is cancelled at that point.
        /// </summary>
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            if ((_cts != null) && (!_cts.IsCancellationRequested))
                _cts.Cancel();

            base.OnControlRemoved(e);
        }

        /// <summary>
        /// Only singleAddress is compared and stored. Calling again with the same address returns
        /// false and leaves the grids and combo as they are. A new address clears the table and
        /// reloads the subunit list.
        /// </summary>
        public Boolean AssignMany(String singleAddress, List<String> addressList)
        {
            var compared = new String[] { singleAddress };

            if (compared.SequenceEqual(_lastIPAddress))
                return false;

            // A null address is stored as a one-element list holding null, and the text box then
            // shows an empty string.
            _lastIPAddress = compared.ToList();
            usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;

            // Clears the old device's rows now, because nothing is shown until a refresh
            // completes.
            dvTable.Rows.Clear();
            AssignSubunits();
            return true;
        }

        public void ApplyMany(List<String> ipAddrApply = null)
        { }

        /// <summary>
        /// Cancels the previous refresh before taking the lock, so a refresh already running sees
        /// its token cancelled. A new token source is then created for this one.
        /// </summary>
        public void RefreshMany()
        {
            _cts?.Cancel();

            lock (_syncObject)
            {
                _cts = new CancellationTokenSource();

                // begin
                new Task(() =>
                {
                    // Runs through RunSynchronously, so the combo and Refresh button are disabled
                    // and the spinner shown before Refresh is called.
                    cboSubunits.Enabled = false;
                    usReset.Enabled = false;

                    userLoading.Visible = true;

                    Cursor = Cursors.AppStarting;
                }).RunSynchronously();

                // do
                WatchableHandler
                  .From(AccuraType.A2300, 0)
                  .Refresh(_lastIPAddress, this.GetLambda, _cts.Token, 
                  (ts, data) =>
                  {
                      // ts is the elapsed time of the refresh, rounded to whole milliseconds. A
                      // third refresh taking 42.4 ms shows "#3" and "42 ms" next to the current
                      // HH:mm:ss time.
                      usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                      // end
                      AResult.Try(() =>
                      {
                          // An empty result clears only the value table and leaves dvOther as it
                          // was. Otherwise only the first wrapper is shown, matching the single
                          // stored address.
                          if (data.Count <= 0)
                          {
                              dvTable.Rows.Clear();
                              return;
                          }

                          FillWapper(data.FirstOrDefault());
                      }, true);

                      // These steps come after the Try call, so the controls are re-enabled and
                      // the spinner hidden once filling returns. Focus then moves to Refresh.
                      cboSubunits.Enabled = true;
                      usReset.Enabled = true;
                      usReset.Focus();

                      userLoading.Visible = false;

                      Cursor = Cursors.Default;
                  });
            }
        }

        /// <summary>
        /// Polls the subunit states for the stored address and rebuilds cboSubunits inside the
        /// callback. The additional action runs only after a full rebuild. The two early returns
        /// below leave the lambda before it, so in those cases the Refresh button's chained
        /// RefreshMany does not run.
        /// </summary>
        private void AssignSubunits(Action additional = null)
        {
            lock (_syncObject)
            {
                WatchableHandler
                  .From(AccuraType.A2300, 0)
                  .Refresh(_lastIPAddress, this.GetLambdaSubunitStates, (ts, list) =>
                  {
                      try
                      {
                          // Stops CboSubunits_SelectedIndexChanged from refreshing while
                          // DataSource and SelectedValue are reassigned below. finally clears the
                          // flag even if binding throws.
                          _suspendEvent = true;

                          // A one-element array holding the main entry. It is always the first
                          // combo item, and when there is no subunit data it is the only item.
                          var empty = Enumerable.Repeat(new
                          {
                              Display = " \tA2300 Main",
                              Value = (Object)new DataA2300Subunit
                              {
                                  UnitID = PT_UNIT_ID,
                                  UnitType = 0
                              }
                          }, 1)
                            .ToArray();

                          // With no state list, the combo holds only the main entry and it becomes
                          // the selected unit.
                          if (list.Count <= 0)
                          {
                              cboSubunits.DataSource = empty.ToArray();
                              cboSubunits.SelectedValue = empty.Select(f => f.Value).FirstOrDefault();
                              _selectedUnit = cboSubunits.SelectedValue as DataA2300Subunit;
                              return;
                          }

                          // The first list element holds the subunit states for the single polled
                          // address. Each state supplies UnitID and UnitType.
                          var info = list.ElementAtOrDefault(0);

                          if (info == null)
                          {
                              cboSubunits.DataSource = empty.ToArray();
                              cboSubunits.SelectedValue = empty.Select(f => f.Value).FirstOrDefault();
                              _selectedUnit = cboSubunits.SelectedValue as DataA2300Subunit;
                              return;
                          }

                          // Subunits whose product type is not one of these seven are left out of
                          // the combo.
                          var validItems = new ManagedSubunitType[]
                          {
                            ManagedSubunitType.CT3P,
                            ManagedSubunitType.CT1P2F,
                            ManagedSubunitType.CT1P,
                            ManagedSubunitType.CT1P3,
                            ManagedSubunitType.CT1P3FD,
                            ManagedSubunitType.CT1P3F,
                            ManagedSubunitType.DCM
                          };

                          // Keeps IDs 0 to 39 only and sorts them in ascending order. For example,
                          // ID 12 is shown as "[12]" followed by a tab, "A2350-" and its model
                          // name, and ID 45 is dropped.
                          var subunits = info
                            .Select(f => new
                            {
                                Module = SubunitTypeTranslater.GetProductType(f.UnitType),
                                Name = SubunitTypeTranslater.GetModelName(f.UnitType),
                                f.UnitID,
                                f.UnitType
                            })
                            .Where(f => (0 <= f.UnitID) && (f.UnitID < 40))
                            .Where(f => validItems
                              .Contains(f.Module))
                            .OrderBy(f => f.UnitID)
                            .Select(f => new
                            {
                                Display = $"[{f.UnitID}]\tA2350-{f.Name}",
                                Value = (Object)new DataA2300Subunit
                                {
                                    UnitID = f.UnitID,
                                    UnitType = f.UnitType
                                }
                            });

                          // The current value is read before DataSource is replaced, because
                          // rebinding changes the selection.
                          var prev = (cboSubunits.SelectedValue as DataA2300Subunit);

                          var items = empty.Concat(subunits).ToArray();
                          // Keeps the previous choice if an equal DataA2300Subunit is still
                          // listed, using its Equals. Otherwise the first item, the main entry, is
                          // selected.
                          var column = items
                            .Where(f => (prev != null) && prev.Equals(f.Value as DataA2300Subunit))
                            .Select(f => f.Value)
                            .FirstOrDefault();

                          cboSubunits.DataSource = items;
                          cboSubunits.SelectedValue = column ?? items.Select(f => f.Value).FirstOrDefault();
                          _selectedUnit = cboSubunits.SelectedValue as DataA2300Subunit;
                      }
                      catch
                      {
                          throw;
                      }
                      finally
                      {
                          _suspendEvent = false;
                      }

                      additional?.Invoke();
                  }, true);
            }
        }

        /// <summary>
        /// Called by WatchableHandler for each device with a cancellation token. Returns the
        /// parameter object that FillWapper will render, or null for an unsupported subunit type.
        /// </summary>
        public ICalParameter GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            var device = (A2300Device)d;

            ICalParameter result;

            if ((_selectedUnit == null) || (_selectedUnit.UnitID == PT_UNIT_ID))
            {
                // For the main entry the model type chooses the reader. Six models use the McU
                // reader and all others use the PT reader.
                var module = device.GetModelTypeV2();

                switch (module)
                {
                    case ModelTypeA2300.A2300_I:
                    case ModelTypeA2300.A2300_ADV_I:
                    case ModelTypeA2300.McUAAnalog:
                    case ModelTypeA2300.McUSerial:
                    case ModelTypeA2300.McUOutlet:
                    case ModelTypeA2300.McUAnalog:
                        result = device.GetMcuCalibParameter();
                        break;
                    default:
                        result = device.GetPTCalibrationParameter();
                        break;
                }
            }
            else
            {
                var selectedID = _selectedUnit.UnitID;
                // Rated current and product type both come from the stored UnitType. Only the
                // firmware and hardware versions are read from the device.
                var ratedCurrent = SubunitTypeTranslater.GetRatedCurrent(_selectedUnit.UnitType);
                var module = SubunitTypeTranslater.GetProductType(_selectedUnit.UnitType);
                // Substitutes an empty info object when the device returns none, so the version
                // checks below never dereference null.
                var unitInfo = device.GetSubunitInfo(_selectedUnit.UnitID) ?? new StuffA2300SubunitInfo();

                switch (module)
                {
                    case ManagedSubunitType.CT3P:
                    case ManagedSubunitType.CT1P2F:
                        // Both thresholds must be met. Firmware 380 with hardware 310 uses the
                        // double reader behind the three unlocks, while firmware 380 with hardware
                        // 300 uses the plain reader.
                        if ((unitInfo.FirmwareVersion >= 380) && (unitInfo.HardwareRevision >= 310))
                        {
                            try
                            {
                                device.UnlockControl();
                                device.UnlockSetup();
                                device.UnlockCalibration();

                                result = device.GetCTCalibrationParameterDouble(selectedID, ratedCurrent);
                            }
                            finally
                            {
                                // Only calibration is relocked here, whether or not the read
                                // throws.
                                device.LockCalibration();
                            }
                        }
                        else
                        {
                            result = device.GetCTCalibrationParameter(selectedID, ratedCurrent);
                        }
                        break;
                    case ManagedSubunitType.CT1P:
                    case ManagedSubunitType.CT1P3:
                        // Same pattern as the three-phase case, but the hardware threshold is 120
                        // instead of 310.
                        if ((unitInfo.FirmwareVersion >= 380) && (unitInfo.HardwareRevision >= 120))
                        {
                            try
                            {
                                device.UnlockControl();
                                device.UnlockSetup();
                                device.UnlockCalibration();

                                result = device.GetCTCalibrationParameterDouble_1P(selectedID, ratedCurrent);
                            }
                            finally
                            {
                                device.LockCalibration();
                            }
                        }
                        else
                        {
                            result = device.GetCTCalibrationParameter_1P(selectedID, ratedCurrent);
                        }
                        break;
                    case ManagedSubunitType.CT1P3FD:
                    case ManagedSubunitType.CT1P3F:
                        // These types are gated on firmware alone: 130 or above selects the
                        // unlocked double reader.
                        if (unitInfo.FirmwareVersion >= 130)
                        {
                            try
                            {
                                device.UnlockControl();
                                device.UnlockSetup();
                                device.UnlockCalibration();

                                result = device.GetCTCalibrationParameterDouble_1P3F(selectedID, ratedCurrent);
                            }
                            finally
                            {
                                device.LockCalibration();
                            }
                        }
                        else
                        {
                            result = device.GetCTCalibrationParameter_1P3F(selectedID, ratedCurrent);
                        }
                        break;
                    case ManagedSubunitType.DCM:
                        // DCM subunits are read without a version check or any unlock.
                        result = device.GetDCMCalibrationParameter(selectedID);
                        break;
                    default:
                        // A null result makes FillWapper return early, so the grids keep their
                        // previous contents.
                        result = null;
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// Passed to AssignSubunits as the per-device poll and returns the device's subunit state
        /// list.
        /// </summary>
        private List<ItemA2300SubunitStateInfo> GetLambdaSubunitStates(ModbusTcpClient d)
        {
            var device = (A2300Device)d;

            return device.GetSubunitStateInfoList();
        }

        /// <summary>
        /// Moves the splitter so the lower panel just fits dvOther's header and rows plus 3 pixels.
        /// With scMain 483 high, the default 4-pixel splitter, a 19-pixel caption and two 25-pixel
        /// rows: 483-4-19=460 and 25+50+3=78, so SplitterDistance becomes 382.
        /// </summary>
        private void AdjustInnerHeight()
        {
            if (!scMain.Panel2Collapsed)
            {
                var panel1 = scMain.Height - scMain.SplitterWidth - userShape6.Height;
                var panel2 = dvOther.ColumnHeadersHeight
                  + dvOther.Rows.OfType<DataGridViewRow>().Sum(f => f.Height) + 3;
                scMain.SplitterDistance = panel1 - panel2;
            }
        }

        private void FillWapper(Wrapper<ICalParameter> w)
        {
            // A missing wrapper or missing data returns before anything is cleared, so the last
            // shown values stay visible.
            if (w == null)
                return;

            var ipAddress = w.IPAddress;

            if (w.Data == null)
                return;

            dvTable.Rows.Clear();
            dvOther.Rows.Clear();

            // Type patterns are tested in order and the first match wins. A type matching none of
            // them leaves both grids cleared.
            switch (w.Data)
            {
                case CalParameterVoltage v:
                    {
                        FillCalParameterVoltage(ipAddress, v);
                        break;
                    }
                case CalParamForA2300N v:
                    {
                        FillCalParameterVoltage_NewModel(ipAddress, v);
                        break;
                    }
                case CalParameterCurrent c:
                    {
                        FillCalParameterCurrent(ipAddress, c);
                        break;
                    }
                case CalParameterCurrentDouble cd:
                    {
                        FillCalParameterCurrent(ipAddress, cd.Data60, cd.Data50);
                        break;
                    }
                case CalParameterIO io:
                    {
                        FillCalParameterIO(ipAddress, io);
                        break;
                    }
                case CalParameterDCM ac:
                    {
                        FillCalParameterDCM(ipAddress, ac);
                        break;
                    }
            }

            // Clears any selection so no cell appears highlighted after the rebuild.
            dvTable.ClearSelection();
            dvOther.ClearSelection();

            // Runs after the fill so the row heights of dvOther are final.
            AdjustInnerHeight();
        }

        /// <summary>
        /// PT layout: the Freq and Phase Y columns are hidden, and the two magnitude columns are
        /// widened to use the freed space.
        /// </summary>
        private void FillCalParameterVoltage(string ipAddress, CalParameterVoltage wData)
        {
            colPhaseType.Visible = true;

            colFreq.Visible = false;
            colPhaseY.Visible = false;

            colPhaseType.Width = 50;
            colMagniX.Width = 130;
            colMagniY.Width = 130;

            colIndex.HeaderText = "Index";
            colPhaseType.HeaderText = "Phase";
            colMagniX.HeaderText = "Magni. X";
            colMagniY.HeaderText = "Magni. Y";

            // Rows are built in parallel with their source index and then sorted by that index, so
            // the table keeps the order of VoltageItems.
            var table = wData.VoltageItems
              .AsParallel()
              .WithDegreeOfParallelism(16)
              .Select((item, index) =>
              {
                  var r = new DataGridViewRow();

                  r.CreateCells(dvTable);

                  // The nine values map to the nine dvTable columns in order. "PT" goes in the ID
                  // column, and null is passed for the hidden Freq and Phase Y columns.
                  r.SetValues(ipAddress, "PT",
                    item.GainType.ToDisplayString(),
                    item.Index, item.PhaseType.ToDisplayString(), null,
                    item.MagnitudeX, item.MagnitudeY, null);

                  r.Resizable = DataGridViewTriState.False;
                  r.DefaultCellStyle = _styleDefault;
                  r.Tag = item;

                  return new { Row = r, Index = index };
              })
              .OrderBy(f => f.Index)
              .Select(f => f.Row)
              .ToArray();

            if (table.Count() > 0)
            {
                dvTable.Rows.AddRange(table.ToArray());
                // Lets pending window messages run so the grid repaints before the lower panel is
                // filled.
                Application.DoEvents();
            }

            // Shows the lower panel, which AdjustInnerHeight then sizes in FillWapper.
            scMain.Panel2Collapsed = false;

            // Other
            var certDate = $"{wData.CalibrationYear:D4}-{wData.CalibrationMonth:D2}-{wData.CalibrationDay:D2}";

            // The single dvOther row fills address, ID, Type and Date. Year, month and day are
            // zero-padded to four, two and two digits, and Version and Misc stay empty.
            var evaQuery = new List<Object[]>
            {
                new Object[]
                {
                    ipAddress,
                    "PT", "―", certDate
                }
            };

            var query = evaQuery
              .AsParallel()
              .WithDegreeOfParallelism(16)
              .Select((values, index) =>
              {
                  var r = new DataGridViewRow();

                  r.CreateCells(dvOther);
                  r.SetValues(values);
                  r.Resizable = DataGridViewTriState.False;
                  r.DefaultCellStyle = _styleDefault;

                  return new { Row = r, Index = index };
              })
              .OrderBy(f => f.Index)
              .Select(f => f.Row)
              .ToArray();

            // The check is on the calibration rows, so dvOther stays empty whenever the value
            // table has none.
            if (table.Count() > 0)
            {
                dvOther.Rows.AddRange(query);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// New PT model layout. The Freq, Magni. X, Magni. Y and Phase Y columns are relabelled A,
        /// B, C and N, and Index becomes "Point".
        /// </summary>
        private void FillCalParameterVoltage_NewModel(string ipAddress, CalParamForA2300N wData)
        {
            colPhaseType.Visible = false;

            colFreq.Visible = true;
            colPhaseY.Visible = true;

            colFreq.Width = 77;
            colMagniX.Width = 78;
            colMagniY.Width = 77;
            colPhaseY.Width = 78;

            colIndex.HeaderText = "Point";
            colFreq.HeaderText = "A";
            colMagniX.HeaderText = "B";
            colMagniY.HeaderText = "C";
            colPhaseY.HeaderText = "N";

            // BaseDC, SamplingDelay and AafFc come first, then each magnitude item. Null entries
            // are dropped before rows are built.
            var table = new ICalParamItem[] { wData.BaseDC, wData.SamplingDelay, wData.AafFc, }
                .Concat(wData.Magnitude)
                .Where(f => f != null)
                .Select(f => new { f.Category, f.Value, List = f.GetParameters() })
                .ToList();

            var calQuery = table.AsParallel()
              .WithDegreeOfParallelism(16)
              .Select((item, index) =>
              {
                  var r = new DataGridViewRow();

                  r.CreateCells(dvTable);

                  // The category goes in the Gain column and the item value in Point, or null when
                  // it is NaN. The first four parameters fill A to N, and a missing one
                  // interpolates as an empty string, so a list of two leaves C and N blank.
                  r.SetValues(ipAddress, "PT",
                    item.Category.ToDisplayString(),
                    float.IsNaN(item.Value) ? null : $"{item.Value}", null,
                    $"{item.List.ElementAtOrDefault(0)}", $"{item.List.ElementAtOrDefault(1)}",
                    $"{item.List.ElementAtOrDefault(2)}", $"{item.List.ElementAtOrDefault(3)}");

                  r.Resizable = DataGridViewTriState.False;
                  r.DefaultCellStyle = _styleDefault;
                  r.Tag = item;

                  return new { Row = r, Index = index };
              })
              .OrderBy(f => f.Index)
              .Select(f => f.Row);
              
            // calQuery is evaluated only here by ToArray, and only when there is at least one
            // item.
            if (table.Count() > 0)
            {
                dvTable.Rows.AddRange(calQuery.ToArray());
                Application.DoEvents();
            }

            scMain.Panel2Collapsed = false;

            // Unlike the other layouts, the date here includes the time of day.
            var certDate = string.Format("{0:yyyy-MM-dd HH:mm:ss}", wData.Date);

            var evaQuery = new List<Object[]>
            {
                new Object[]
                {
                    ipAddress,
                    "PT", "―", certDate
                }
            };

            var query = evaQuery
              .AsParallel()
              .WithDegreeOfParallelism(16)
              .Select((values, index) =>
              {
                  var r = new DataGridViewRow();

                  r.CreateCells(dvOther);
                  r.SetValues(values);
                  r.Resizable = DataGridViewTriState.False;
                  r.DefaultCellStyle = _styleDefault;

                  return new { Row = r, Index = index };
              })
              .OrderBy(f => f.Index)
              .Select(f => f.Row)
              .ToArray();

            if (table.Count() > 0)
            {
                dvOther.Rows.AddRange(query);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Called with one parameter set, or with the 60 and 50 sets from
        /// CalParameterCurrentDouble. Each set forms a block. Block index 0 uses the default style
        /// and index 1 the blended style. A null set is skipped without shifting the shading of the
        /// next one.
        /// </summary>
        private void FillCalParameterCurrent(string ipAddress, params CalParameterCurrent[] array)
        {
            colPhaseType.Visible = true;
            colFreq.Visible = true;
            colPhaseY.Visible = true;

            colPhaseType.Width = 50;
            colFreq.Width = 50;
            colMagniX.Width = 70;
            colMagniY.Width = 70;
            colPhaseY.Width = 70;

            colIndex.HeaderText = "Index";
            colPhaseType.HeaderText = "Phase";
            colFreq.HeaderText = "Freq.";
            colMagniX.HeaderText = "Magni. X";
            colMagniY.HeaderText = "Magni. Y";
            colPhaseY.HeaderText = "Phase Y";

            // The same blended style is shared by every row in odd-numbered blocks.
            var alternativeStyle = Convert(_styleDefault, _themeColor);

            for (var r = 0; r < array.Length; r++)
            {
                var ca = array[r];

                if (ca == null)
                    continue;

                foreach (var item in ca.CurrentItems)
                {
                    // isThick marks the row whose item equals the block's last item.
                    // DvTable_CellPainting draws a separator line under that row.
                    var last = ca.CurrentItems.LastOrDefault();

                    var isThick = item == last;
                    // For both ZCT gain types the Phase Y cell is left blank.
                    var isNORM = (item.GainType == ParameterGainType.ZCTHigh)
                      || (item.GainType == ParameterGainType.ZCTNormal);

                    var values = new Object[]
                    {
                        ipAddress,
                        ca.UnitID,
                        item.GainType.ToDisplayString(),
                        item.Index,
                        item.PhaseType.ToDisplayString(),
                        ca.Frequency,
                        item.MagnitudeX,
                        item.MagnitudeY,
                        isNORM ? null : (Object)item.PhaseY
                    };

                    var row = new DataGridViewRow();

                    row.CreateCells(dvTable);
                    row.SetValues(values);
                    row.Resizable = DataGridViewTriState.False;
                    row.DefaultCellStyle = (r % 2 == 0) ? _styleDefault : alternativeStyle;
                    // This Tuple tag is what DvTable_CellPainting looks for. The other Fill
                    // methods store the bare item, so their rows are never given a separator line.
                    row.Tag = Tuple.Create(item, isThick);

                    // A measured frequency that differs from the designated one is shown in red,
                    // even while the cell is selected.
                    if (ca.Frequency != ca.FrequencyDesignated)
                    {
                        row.Cells[colFreq.Index].Style.ForeColor = Color.Red;
                        row.Cells[colFreq.Index].Style.SelectionForeColor = Color.Red;
                    }

                    dvTable.Rows.Add(row);
                }

                // Repaints once per block rather than once per row.
                Application.DoEvents();
            }

            scMain.Panel2Collapsed = false;

            // Other
            for (var r = 0; r < array.Length; r++)
            {
                var ca = array[r];

                if (ca == null)
                    continue;

                var certDate = $"{ca.CalibrationYear:D4}-{ca.CalibrationMonth:D2}-{ca.CalibrationDay:D2}";

                var desc = "―";

                // The Misc text appears when either SplitCore or Frequency is positive. SplitCore
                // 0 and Frequency 60 gives two lines, "SplitCore : 0" and "Frequency : 60 Hz";
                // otherwise a dash is shown.
                if ((ca.SplitCore > 0) || (ca.Frequency > 0))
                    desc = $"SplitCore : {ca.SplitCore}\r\nFrequency : {ca.Frequency} Hz";

                var values = new Object[]
                {
                    ipAddress,
                    ca.UnitID,
                    "―", certDate, string.Empty, desc
                };

                var r2 = new DataGridViewRow();

                r2.CreateCells(dvOther);
                r2.SetValues(values);
                r2.Resizable = DataGridViewTriState.False;
                // Shading follows the same block index as the value rows, so each dvOther row
                // matches its block.
                r2.DefaultCellStyle = (r % 2 == 0) ? _styleDefault : alternativeStyle;
                dvOther.Rows.Add(r2);

                Application.DoEvents();
            }
        }

        /// <summary>
        /// I/O layout: Freq, Phase and Phase Y are hidden, and the two value columns are relabelled
        /// as compensated gain and offset.
        /// </summary>
        private void FillCalParameterIO(string ipAddress, CalParameterIO wData)
        {
            colPhaseType.Visible = false;

            colFreq.Visible = false;
            colPhaseY.Visible = false;

            colMagniX.Width = 155;
            colMagniY.Width = 155;

            colIndex.HeaderText = "Index";
            colMagniX.HeaderText = "Compensated Gain";
            colMagniY.HeaderText = "Compensated Offset";

            var table = wData.Items
              .AsParallel()
              .WithDegreeOfParallelism(16)
              .Select((item, index) =>
              {
                  var r = new DataGridViewRow();

                  r.CreateCells(dvTable);

                  // The Index column holds the channel ID. The unused Gain, Phase, Freq and Phase
                  // Y cells are set to empty strings.
                  r.SetValues(ipAddress, wData.UnitID,
                    string.Empty, item.ChannelID, string.Empty, string.Empty,
                    item.Gain, item.Offset, string.Empty);

                  r.Resizable = DataGridViewTriState.False;
                  r.DefaultCellStyle = _styleDefault;
                  r.Tag = item;

                  return new { Row = r, Index = index };
              })
              .OrderBy(f => f.Index)
              .Select(f => f.Row)
              .ToArray();

            if (table.Count() > 0)
            {
                dvTable.Rows.AddRange(table.ToArray());
                Application.DoEvents();
            }

            scMain.Panel2Collapsed = false;

            // Other
            var certDate = $"{wData.CalibrationYear:D4}-{wData.CalibrationMonth:D2}-{wData.CalibrationDay:D2}";

            // The unit ID fills the ID column and the calibration version fills Version. Misc
            // stays empty.
            var evaQuery = new List<Object[]>
            {
                new Object[]
                {
                    ipAddress,
                    wData.UnitID, "―", certDate, wData.CalibrationVer
                }
            };

            var query = evaQuery
              .AsParallel()
              .WithDegreeOfParallelism(16)
              .Select((values, index) =>
              {
                  var r = new DataGridViewRow();

                  r.CreateCells(dvOther);
                  r.SetValues(values);
                  r.Resizable = DataGridViewTriState.False;
                  r.DefaultCellStyle = _styleDefault;

                  return new { Row = r, Index = index };
              })
              .OrderBy(f => f.Index)
              .Select(f => f.Row)
              .ToArray();

            if (table.Count() > 0)
            {
                dvOther.Rows.AddRange(query);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// DCM layout: two dvOther rows, one for the voltage calibration and one for the current
        /// calibration, each with its own date and version.
        /// </summary>
        private void FillCalParameterDCM(string ipAddress, CalParameterDCM wData)
        {
            colPhaseType.Visible = false;

            colFreq.Visible = false;
            colPhaseY.Visible = false;

            colMagniX.Width = 155;
            colMagniY.Width = 155;

            colIndex.HeaderText = "Index";
            colPhaseType.HeaderText = "Phase";
            colMagniX.HeaderText = "X-Value";
            colMagniY.HeaderText = "Compensated Gain";

            var table = wData.Items
              .AsParallel()
              .WithDegreeOfParallelism(16)
              .Select((item, index) =>
              {
                  var r = new DataGridViewRow();

                  r.CreateCells(dvTable);

                  // GainType is passed as is, not through ToDisplayString. Eight values are given,
                  // so Phase Y, which is hidden, gets none.
                  r.SetValues(ipAddress, wData.UnitID,
                    item.GainType, item.Index, string.Empty,
                    string.Empty, item.XValue, item.CompensatedGain);

                  r.Resizable = DataGridViewTriState.False;
                  r.DefaultCellStyle = _styleDefault;
                  r.Tag = item;

                  return new { Row = r, Index = index };
              })
              .OrderBy(f => f.Index)
              .Select(f => f.Row)
              .ToArray();

            if (table.Count() > 0)
            {
                dvTable.Rows.AddRange(table.ToArray());
                Application.DoEvents();
            }

            scMain.Panel2Collapsed = false;

            // Other
            var voltCertDate = $"{wData.CalibVoltYear:D4}-{wData.CalibVoltMonth:D2}-{wData.CalibVoltDay:D2}";
            var currCertDate = $"{wData.CalibCurrYear:D4}-{wData.CalibCurrMonth:D2}-{wData.CalibCurrDay:D2}";

            var desc1 = $"Offset Voltage : {wData.VoltageOffset}";
            // The stored temperature is divided by 100 and shown with two decimals, so 2534
            // appears as "25.34".
            var desc2 = $"Offset High : {wData.CurrHighOffset}\r\nOffset Normal : {wData.CurrNormOffset}\r\nTemperature : {wData.CurrTemperature / 100F:F2}";

            var evaQuery = new List<Object[]>
            {
                new Object[]
                {
                    ipAddress,
                    wData.UnitID, "Voltage", voltCertDate, wData.CalibVoltVer, desc1
                },
                new Object[]
                {
                    ipAddress,
                    wData.UnitID, "Current", currCertDate, wData.CalibCurrVer, desc2
                }
            };

            var query = evaQuery
              .AsParallel()
              .WithDegreeOfParallelism(16)
              .Select((values, index) =>
              {
                  var r = new DataGridViewRow();

                  r.CreateCells(dvOther);
                  r.SetValues(values);
                  r.Resizable = DataGridViewTriState.False;
                  r.DefaultCellStyle = _styleDefault;

                  return new { Row = r, Index = index };
              })
              .OrderBy(f => f.Index)
              .Select(f => f.Row)
              .ToArray();

            if (table.Count() > 0)
            {
                dvOther.Rows.AddRange(query);
                Application.DoEvents();
            }
        }

        #region General Event
        /// <summary>
        /// Rebuilds the subunit list first, then refreshes through the additional action so
        /// GetLambda sees the final selection.
        /// </summary>
        private void UsReset_Click(Object sender, EventArgs e)
            => AssignSubunits(() => RefreshMany());

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closing works only when the parent is a Panel. Under the lock, it cancels the
            // running refresh, detaches the control and disposes it.
            if (!(Parent is Panel panel)) { return; }

            lock (_syncObject)
            {
                if ((_cts != null) && (!_cts.IsCancellationRequested))
                    _cts.Cancel();

                panel.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// A combo change made by the user updates the selected unit and starts a refresh. Changes
        /// raised while AssignSubunits rebinds the combo are ignored.
        /// </summary>
        private void CboSubunits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_suspendEvent)
                return;

            _selectedUnit = cboSubunits.SelectedValue as DataA2300Subunit;

            RefreshMany();
        }
        #endregion

        #region DataGridView Event
        private void DvTable_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (!(sender is DataGridView dv))
                return;

            if (e.RowIndex < 0) { return; }
            if (e.ColumnIndex < 0) { return; }

            var row = dv.Rows[e.RowIndex];
            var tag = (row.Tag as Tuple<CalParameterItem, Boolean>);

            if ((tag != null) && tag.Item2)
            {
                using (var pen = new Pen(dv.GridColor))
                {
                    e.Paint(e.ClipBounds, e.PaintParts);

                    e.Graphics.DrawLine(pen,
                      e.CellBounds.Left, e.CellBounds.Bottom - 3,
                      e.CellBounds.Right - 2, e.CellBounds.Bottom - 3);

                    e.Handled = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Greys the combo text while it is disabled during a refresh, because the combo is
        /// owner-drawn.
        /// </summary>
        private void CboSubunits_EnabledChanged(object sender, EventArgs e)
        {
            cboSubunits.ForeColor = (cboSubunits.Enabled)
              ? SystemColors.WindowText
              : SystemColors.GrayText;
        }

        /// <summary>
        /// A null base gives a new empty style, and an empty colour returns the base instance
        /// itself. Otherwise a new style gets the selection colours blended with weight 10 and the
        /// back colour with weight 5. ForeColor is not copied, so cells using it fall back to
        /// inherited text colour.
        /// </summary>
        public static DataGridViewCellStyle Convert(DataGridViewCellStyle @base, Color color)
        {
            if (@base == null)
                return new DataGridViewCellStyle();

            if (color.IsEmpty)
                return @base;

            var result = new DataGridViewCellStyle();

            if (!@base.SelectionBackColor.IsEmpty)
                result.SelectionBackColor = @base.SelectionBackColor.BlendWith(color, 10);

            if (!@base.SelectionForeColor.IsEmpty)
                result.SelectionForeColor = @base.SelectionForeColor.BlendWith(color, 10);

            if (!@base.BackColor.IsEmpty)
                result.BackColor = @base.BackColor.BlendWith(color, 5);

            return result;
        }
    }
}
