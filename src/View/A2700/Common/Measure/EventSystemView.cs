/*
 * Shows the system event records read from one device address in a grid, with refresh, content
 * filtering, Excel export and a close button. AssignMany stores the single address, and
 * RefreshMany passes that address list and GetLambda to WatchableHandler. The refresh callback
 * updates the status line and calls FillWrapper, which rebuilds the rows. Each row keeps its
 * SystemEventData in row.Tag and the raw event time in the date cell's Tag. RenewControl reformats
 * dates from that raw time, and FilterSpread and the export read the row data. The fields
 * _lastIPAddress, _cts and _count are shared by these paths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Event;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;
using LanvoNix.Util;
using LanvoNix.View.A2700.Common;
using LanvoNix.View.Borderless;
using LanvoNix.View.Common;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2700.Common.Measure
{
  /// <summary>
  /// System Event Data를 표시하는 화면.
  /// </summary>
  [ToolboxItem(false)]
  public class EventSystemView : UserControl, IPollable, IReportee<SharedTypeA2700>
  {
    #region 공용 필드

    /// <summary>
    /// 자신을 닫을 수 있는지 확인 혹은 설정합니다.
    /// </summary>
    public bool IsUserDisposable
    {
      get { return _isUserDisposable; }
      // Setting the flag also shows or hides the close button, so the two always stay in step.
      set { _isUserDisposable = value; ubClose.Visible = value; }
    }

    #endregion

    #region 비공개 필드

    /// <summary>
    /// 작업을 진행할 수 있는 단일 토큰 소스 객체.
    /// </summary>
    private CancellationTokenSource _cts;

    /// <summary>
    /// 별도의 팝업창에서 필터링을 진행하는 객체.
    /// </summary>
    private FormPopupBoxMini _filterForm;

    /// <summary>
    /// 작업이며 병렬로 실행시 데드락에 걸릴 수 있으므로 동기화 객체 필드를 생성합니다.
    /// </summary>
    private readonly object _syncObject = new object();

    /// <summary>
    /// 각 값의 비교를 진행하는 객체.
    /// </summary>
    private static readonly ComparerIPAddress _comparer = new ComparerIPAddress();

    /// <summary>
    /// 최후에 사용했던 주소값 컬렉션 리스트.
    /// </summary>
    private List<string> _lastIPAddress = new List<string>();

    /// <summary>
    /// 자동 및 수동 새로고침 처리 횟수.
    /// </summary>
    private int _count;

    /// <summary>
    /// 자신을 닫을 수 있는지 확인하는 필드.
    /// </summary>
    private bool _isUserDisposable;

    #endregion

    #region 상수 문자열

    /// <summary>
    /// Every displayed date uses this format, both when rows are filled and when RenewControl
    /// rewrites them.
    /// </summary>
    public static readonly string FORMAT_DATE_TIME = "yyyy-MM-dd HH:mm:ss";

    public static readonly string MESSAGE_EXCEL_DONE  = "The Excel file is completely written.";
    public static readonly string CAPTION_EXCEL_DONE  = "System Event Data";
    public static readonly string TEXT_OPEN_DIRECTORY = "Open folder";

    public static readonly string MESSAGE_NOT_FOUND_LIB = "There is no library file to create the Excel file.\r\nCheck the library file and run it again.";
    public static readonly string CAPTION_NOT_FOUND_LIB = "No library file";

    #endregion

    #region 생성자와 소멸자

    /// <summary>
    /// 클래스 및 객체를 초기화합니다.
    /// </summary>
    public EventSystemView()
    {
      InitializeComponent();

      _MyExtensions.InitializeSpread(dvManaged);

      // Only the Contents column is forced to left alignment, for its cells and its header alike.
      colContents.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
      colContents.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

      _MyMethods.SetResizerWE(usRight, this, 50, 0);
    }

    /// <summary>
    /// 클래스의 핸들이 파괴될 때 사용하는 메서드.
    /// </summary>
    /// <param name="e">이벤트에 대한 인자 자료.</param>
    protected override void OnHandleDestroyed(EventArgs e)
    {
      // Dispose(bool) may already have disposed this source, and Cancel then throws
      // ObjectDisposedException. The empty catch lets handle teardown and the popup disposal
      // continue.
      try { _cts?.Cancel(); }
      catch { }

      // Tearing down the view also tears down the filter popup owned by it.
      _filterForm?.Dispose();
      base.OnHandleDestroyed(e);
    }

    #endregion

    #region IPollable 인터페이스의 구현

    /// <summary>
    /// 주기적으로 수행하며 주소값이 유효한지 확인할 때 사용합니다.
    /// </summary>
    /// <param name="singleAddress">1개의 주소값.</param>
    /// <param name="addressList">활성화된 주소값 리스트.</param>
    /// <returns>처리된 결과.</returns>
    public bool AssignMany(string singleAddress, List<string> addressList)
    {
      // Only the single address is kept, as a one-element list. For example, if the stored list is
      // ["A"] and "A" arrives again, the method returns false and nothing changes. A new address
      // replaces the list, updates the text box and returns true.
      var list = new[] { singleAddress };
      if (list.SequenceEqual(_lastIPAddress))
        return false;

      _lastIPAddress = list.ToList();
      // A null address gives a one-element list holding null, so the text box falls back to an
      // empty string.
      usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;
      return true;
    }

    /// <summary>
    /// 활성화할 주소를 기준으로 리스트 뷰에 표시합니다.
    /// </summary>
    /// <param name="ipAddrApply">활성화할 주소값 리스트.</param>
    public void ApplyMany(List<string> ipAddrApply = null)
    { }

    /// <summary>
    /// 선택된 항목을 대상으로 모든 항목에 대한 결과를 갱신합니다.
    /// </summary>
    public void RefreshMany()
    {
      // Cancelling the previous token lets an earlier, still-running read stop. The fresh source
      // is created under the same lock that UbClose_Click uses.
      _cts?.Cancel();
      lock (_syncObject)
      {
        _cts = new CancellationTokenSource();

        // RunSynchronously executes this on the calling thread, so the button is disabled and the
        // spinner shown before Refresh is called.
        new Task(() =>
        {
          ubReset.Enabled = false;
          userLoading.Visible = true;
        }).RunSynchronously();

        // Refresh gets the stored address list, GetLambda as the reader, the new token, and a
        // callback that receives the elapsed time and the per-address results.
        WatchableHandler.From(AccuraType.A2700, 0).Refresh(_lastIPAddress,
          GetLambda, _cts.Token, (ts, data) =>
        {
          Application.DoEvents();
          // This produces a status line such as "Refresh | #3 | 14:05:09 | 812 ms". The counter is
          // shared with the export status, so both increment the same number.
          usBottom.Text = string.Format(
            "Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms",
            ++_count, DateTime.Now, ts.TotalMilliseconds);
          AResult.Try(() => FillWrapper(data), true);

          // These lines undo the disabled button and visible spinner set before the refresh
          // started.
          ubReset.Enabled = true;
          ubReset.Focus();
          userLoading.Visible = false;
        });
      }
    }

    #endregion

    #region IReportee 인터페이스의 구현

    /// <summary>
    /// 각 뷰에 대한 개별적으로 재조정하는 메서드.
    /// </summary>
    /// <param name="ipAddresses">주소 리스트.</param>
    /// <param name="sharedDataType">공유된 자료의 종류.</param>
    public void RenewControl(List<string> ipAddresses, SharedTypeA2700 sharedDataType)
    {
      // 단일 주소로 사용하는 상황이 아니라면 종료합니다.
      if (_lastIPAddress.Count != 1)
        return;

      // 현재 화면이 사용하는 주소에 대한 주소가 아니라면 종료합니다. 
      var current = _lastIPAddress.FirstOrDefault();
      // The view reacts only when its own address is among those whose shared data changed.
      if (!ipAddresses.Contains(current))
        return;

      // 현재 화면이 사용하는 객체를 반환합니다. 만약 존재하지 않는다면 종료합니다.
      var shared = SharedA2700.GetData(current);
      if (shared == null)
        return;

      // Dates are rebuilt from the raw time in the cell Tag, not from the displayed text, so
      // repeated time-setup changes never stack offsets. For example, with an offset of 540
      // minutes, a raw 03:00 is shown as 12:00.
      if (sharedDataType.HasFlag(SharedTypeA2700.MainTimeSetup))
      {
        foreach (DataGridViewRow row in dvManaged.Rows)
        {
          // The is-check skips rows whose tag is null or not a DateTime.
          if (!(row.Cells[colDate.Index].Tag is DateTime))
            continue;

          var dt = (DateTime)row.Cells[colDate.Index].Tag;
          // Without a converter the offset is 0 and the raw time is shown unchanged.
          var offset = shared.TimeConverter == null ? 0 :
            shared.TimeConverter.GetTimeOffset(dt);

          row.Cells[colDate.Index].Value = dt.AddMinutes(offset)
            .ToString(FORMAT_DATE_TIME);
        }
      }
    }

    #endregion

    #region 비공개 메서드

    /// <summary>
    /// 라이브러리로부터 측정된 값을 읽어 데이터를 반환하는 람다식.
    /// </summary>
    /// <param name="d">이미 연결된 객체.</param>
    /// <param name="token">취소 토큰 객체.</param>
    /// <returns>처리될 결과.</returns>
    public List<SystemEventData> GetLambda(ModbusTcpClient d, CancellationToken token)
    {
      // This is called by Refresh for each connected client. A new A2700EventSystem wraps that
      // client, and the token is passed through so cancellation reaches the read.
      var daq = new A2700EventSystem(d);
      return daq.GetSystemEventList(token);
    }

    /// <summary>
    /// 리스트에 측정된 자료를 채웁니다.
    /// </summary>
    /// <param name="data">측정된 자료.</param>
    private void FillWrapper(List<Wrapper<List<SystemEventData>>> data)
    {
      var methodFilter = default(Func<string, bool>);
      // The popup's last filter is reused only while the popup is alive, so refreshed rows keep
      // the current filter. Otherwise methodFilter stays null and every row with event data is
      // shown.
      var view = _filterForm?.IsDisposed == false ? _filterForm.Ctrl as PanelViewFilter : null;
      if (view != null)
        methodFilter = view.LastFilter;

      // The top visible row is captured before Clear so the scroll position can be restored after
      // the rebuild.
      var firstIndex = dvManaged.FirstDisplayedScrollingRowIndex;
      dvManaged.Rows.Clear();

      // Addresses are processed in _comparer order, and wrappers whose Data is null add no rows.
      foreach (var f in data.OrderBy(f => f.IPAddress, _comparer))
      {
        var ipAddress = f.IPAddress;
        if (f.Data == null)
          continue;

        var shared = SharedA2700.GetData(ipAddress);
        // Rows are built with up to 16 threads in parallel. Each carries its source index, and
        // sorting on that index restores the original event order. Rows are null only when the
        // grid was disposed mid-build, and they are dropped.
        var result = f.Data.AsParallel()
          .WithDegreeOfParallelism(16)
          .Select((item, index) =>
          {
            if (dvManaged == null || dvManaged.IsDisposed)
              return null;

            var row = new DataGridViewRow();
            row.CreateCells(dvManaged);

            var offset = shared != null && shared.TimeConverter != null ?
              shared.TimeConverter.GetTimeOffset(item.EventUtc) : 0;
            var datetime = item.EventUtc.AddMinutes(offset).ToString(FORMAT_DATE_TIME);

            // Both tags matter: row.Tag feeds filtering and export, and the date cell Tag feeds
            // RenewControl.
            row.Tag = item;
            row.SetValues(ipAddress, item.FetchedIndex, datetime, item.Contents);
            row.Resizable = DataGridViewTriState.False;
            row.Cells[colDate.Index].Tag = item.EventUtc;
            // Visibility is decided before the rows are added, so filtered-out rows never appear.
            row.Visible = IsRowVisible(item, methodFilter);

            return new { Row = row, Index = index };
          }).Where(f => f != null).OrderBy(f => f.Index).Select(f => f.Row).ToArray();

        if (result.Length > 0)
        {
          // Rows are added one address at a time, and DoEvents lets the grid repaint between
          // batches.
          dvManaged.Rows.AddRange(result);
          Application.DoEvents();
        }
      }

      if (dvManaged.RowCount > 0)
      {
        // The saved index is clamped to the new row count. For example, a saved 120 with only 80
        // rows becomes 79.
        if (firstIndex < 0) firstIndex = 0;
        else if (firstIndex > dvManaged.RowCount - 1)
          firstIndex = dvManaged.RowCount - 1;

        // If that row is hidden, the next visible row below is used. If there is none below, the
        // last visible row is used.
        if (!dvManaged.Rows[firstIndex].Visible)
          firstIndex = dvManaged.Rows.GetNextRow(firstIndex, DataGridViewElementStates.Visible);
        if (firstIndex < 0)
          firstIndex = dvManaged.Rows.GetLastRow(DataGridViewElementStates.Visible);

        dvManaged.ClearSelection();
        // When no row is visible, both lookups give -1, so the scroll position is left alone.
        if (firstIndex >= 0)
          dvManaged.FirstDisplayedScrollingRowIndex = firstIndex;
      }
    }

    /// <summary>
    /// 측정 데이터를 필터링하는 메서드.
    /// </summary>
    /// <param name="methodFilter">반환값이 true라면 표시, false라면 숨김.</param>
    private async void FilterSpread(Func<string, bool> methodFilter)
    {
      try
      {
        dvManaged.Enabled = false;
        // The rows are snapshotted on the UI thread before the worker reads their tags.
        var rows = dvManaged.Rows.OfType<DataGridViewRow>().ToList();
        // Visibility is computed on a worker. The continuation applies it on the UI context,
        // because row properties belong to the grid's thread.
        await Task.Factory.StartNew(() => (from f in rows
                                          select new
                                          {
                                            Row = f,
                                            Visible = IsRowVisible(f.Tag as SystemEventData, methodFilter)
                                          }).ToList())
          .ContinueWith(tt => tt.Result.ForEach((pair) =>
          {
            pair.Row.Visible = pair.Visible;
            // Hidden rows lose their selection, while visible rows keep their current selection
            // state.
            pair.Row.Selected &= pair.Visible;
          }), TaskScheduler.FromCurrentSynchronizationContext());
      }
      finally
      {
        // The grid is re-enabled 200 ms later, and this also happens if the filtering threw.
        await Task.Delay(200);
        dvManaged.Enabled = true;
      }
    }

    /// <summary>
    /// 현재 줄에 대한 표시 여부를 확인합니다.
    /// </summary>
    /// <param name="item">측정 데이터.</param>
    /// <param name="methodFilter">반환값이 true라면 표시, false라면 숨김.</param>
    /// <returns>true라면 표시, false라면 숨김.</returns>
    private static bool IsRowVisible(SystemEventData item, Func<string, bool> methodFilter)
    {
      // Rows without a SystemEventData tag are always hidden. A null filter shows every other row.
      if (item == null)
        return false;

      return methodFilter == null ? true :
        methodFilter.Invoke(item.Contents);
    }

    /// <summary>
    /// 새로고침 버튼 클릭시 실행합니다.
    /// </summary>
    /// <param name="sender">이벤트에 대한 개체.</param>
    /// <param name="e">이벤트에 대한 인자 자료.</param>
    private void UbReset_Click(object sender, EventArgs e)
    {
      RefreshMany();
    }

    /// <summary>
    /// 닫기 버튼을 클릭했을 때 사용합니다.
    /// </summary>
    /// <param name="sender">클릭된 버튼.</param>
    /// <param name="e">이벤트 인자.</param>
    private void UbClose_Click(object sender, EventArgs e)
    {
      // Closing works only when the parent is a Panel. The removal and disposal run under the lock
      // that RefreshMany also takes.
      var parent = this.Parent as Panel;
      if (parent == null)
        return;

      lock (_syncObject)
      {
        parent.Controls.Remove(this);
        Dispose();
      }
    }

    /// <summary>
    /// Excel로 내보내는 버튼을 클릭했을 때 사용합니다.
    /// </summary>
    /// <param name="sender">클릭된 버튼.</param>
    /// <param name="e">이벤트 인자.</param>
    private void UbExport_Click(object sender, EventArgs e)
    {
      ubExport.Enabled = false;
      userLoading.Visible = true;

      // The suggested name includes the current time through MakeString.
      sfdExcel.FileName = $"A2700.EventSystem.{DateTime.Now.MakeString()}";
      // A relative name is checked against the process's current directory. Otherwise the dialog
      // starts in the folder returned by UserFileSystemAccess.GetMyDocuments.
      if (File.Exists(sfdExcel.FileName))
        sfdExcel.InitialDirectory = Path.GetDirectoryName(sfdExcel.FileName);
      else
        sfdExcel.InitialDirectory = UserFileSystemAccess.GetMyDocuments();

      var result = sfdExcel.ShowDialog();
      // Cancelling the dialog restores the button and spinner, and nothing is written.
      if (result != DialogResult.OK)
      {
        ubExport.Enabled = true;
        ubExport.Focus();
        userLoading.Visible = false;
        return;
      }

      // The export reads rows and their Tags on the UI thread before the worker starts. All rows
      // are exported, including ones hidden by the filter, in grid order.
      var data = (from f in dvManaged.Rows.OfType<DataGridViewRow>()
                  select f.Tag).OfType<SystemEventData>().ToList();
      // The task is created cold. The reporter applies one converter, taken from this view's
      // single address, to all exported rows.
      var task = new Task<TimeSpan>(() =>
      {
        var sw = System.Diagnostics.Stopwatch.StartNew();

        var activeIPAddress = _lastIPAddress.FirstOrDefault();
        var instance = SharedA2700.GetData(activeIPAddress);
        var converter = instance?.TimeConverter;

        var excel = new Excel.A2700.ReporterSystemEvent();
        excel.Make(sfdExcel.FileName, converter, data);

        sw.Stop();
        return sw.Elapsed;
      });

      // The scheduler is captured here on the UI thread so the continuation can touch controls.
      var scheduler = TaskScheduler.FromCurrentSynchronizationContext();
      // The continuation runs on the UI context, restoring the button and showing elapsed time. If
      // the export task faulted, the error is shown instead.
      task.ContinueWith(t =>
      {
        ubExport.Enabled = true;
        ubExport.Focus();
        userLoading.Visible = false;

        if (t.IsFaulted)
        {
          var ex = t.Exception.GetBaseException();
          // Missing or unloadable assemblies get the library message. Any other error shows its
          // own message.
          if (ex is FileNotFoundException || ex is FileLoadException)
            System.Windows.Forms.MessageBox.Show(MESSAGE_NOT_FOUND_LIB, CAPTION_NOT_FOUND_LIB);
          else
            System.Windows.Forms.MessageBox.Show(ex.Message, CAPTION_EXCEL_DONE);
          return;
        }

        // The export status uses the same format and counter as the refresh status.
        usBottom.Text = string.Format(
          "Export | #{0} | {1:HH:mm:ss} | {2:f0} ms",
          ++_count, DateTime.Now, t.Result.TotalMilliseconds);

        MessageBox2.ShowCustom(MESSAGE_EXCEL_DONE, CAPTION_EXCEL_DONE,
          TEXT_OPEN_DIRECTORY, () =>
          {
            // Explorer is launched only if the file exists. The "/select," argument opens its
            // folder with the file highlighted.
            if (!File.Exists(sfdExcel.FileName))
              return;

            var argument = $"/select, \"{sfdExcel.FileName}\"";
            using (Process.Start("explorer.exe", argument))
            { }
          });

      }, scheduler);

      // The task is started only here, after its continuation has been attached.
      task.Start();
    }

    /// <summary>
    /// 필터링 창을 보여줍니다.
    /// </summary>
    /// <param name="sender">이벤트에 대한 개체.</param>
    /// <param name="e">이벤트에 대한 인자 자료.</param>
    private void UbFilter_Click(object sender, EventArgs e)
    {
      // At most one live popup exists. A disposed one is replaced, and a live one is just focused.
      if (_filterForm == null || _filterForm.IsDisposed)
      {
        // The popup's filter panel calls FilterSpread whenever the user applies a filter.
        var pvf = new PanelViewFilter() { FilterMethod = FilterSpread };
        _filterForm = new FormPopupBoxMini() { Ctrl = pvf };
        // The filter button's checked state follows the popup: it is set when the popup is shown
        // and cleared when it is closing.
        _filterForm.Shown += (ss, ee) =>
        {
          ubFilter.Checked = true;
        };
        _filterForm.FormClosing += (ss, ee) =>
        {
          ubFilter.Checked = false;
        };

        // This aligns the popup's right edge with the button's and places it 1 px below. For
        // example, a 106-wide button and a 300-wide popup give x = -194.
        var x = ubFilter.Width - _filterForm.Width;
        var y = ubFilter.Height + 1;

        _filterForm.StartPosition = FormStartPosition.Manual;
        _filterForm.Location = ubFilter.PointToScreen(new Point(x, y));
        _filterForm.Show(this);
      }
      else
      {
        _filterForm.Focus();
      }
    }

    #endregion

    #region 기본 제공
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      // The pending refresh is cancelled before its source is disposed.
      if (disposing && _cts != null)
      {
        _cts.Cancel();
        _cts.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The grid's four read-only, non-sortable columns (address, index, date, contents) are added
    /// in the same order as the values passed to SetValues in FillWrapper.
    /// </summary>
    private void InitializeComponent()
    {
      DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
      this.dvManaged = new System.Windows.Forms.DataGridView();
      this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colContents = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.sfdExcel = new System.Windows.Forms.SaveFileDialog();
      this.ubFilter = new LanvoNix.Presentation.UserButtonDrop();
      this.usTitle = new LanvoNix.Presentation.UserGroupLabel();
      this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
      this.userShape3 = new LanvoNix.Presentation.UserShape();
      this.ubClose = new LanvoNix.Presentation.UserButtonExit();
      this.usRight = new LanvoNix.Presentation.UserSideDock();
      this.usLeft = new LanvoNix.Presentation.UserSideDock();
      this.usTop = new LanvoNix.Presentation.UserMenuTitle();
      this.pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
      this.ubExport = new LanvoNix.Presentation.UserButtonTrail();
      this.usBottom = new LanvoNix.Presentation.UserShape();
      this.userLoading = new LanvoNix.Presentation.UserLoading();
      this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
      ((System.ComponentModel.ISupportInitialize)(this.dvManaged)).BeginInit();
      this.pBottom.SuspendLayout();
      this.SuspendLayout();
      // 
      // dvManaged
      // 
      this.dvManaged.AllowUserToAddRows = false;
      this.dvManaged.AllowUserToDeleteRows = false;
      this.dvManaged.AllowUserToResizeColumns = false;
      this.dvManaged.AllowUserToResizeRows = false;
      this.dvManaged.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.dvManaged.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
      this.dvManaged.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.dvManaged.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.dvManaged.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F);
      dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dvManaged.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.dvManaged.ColumnHeadersHeight = 35;
      this.dvManaged.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.dvManaged.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr,
            this.colIndex,
            this.colDate,
            this.colContents});
      this.dvManaged.EnableHeadersVisualStyles = false;
      this.dvManaged.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.dvManaged.Location = new System.Drawing.Point(21, 92);
      this.dvManaged.Name = "dvManaged";
      this.dvManaged.ReadOnly = true;
      this.dvManaged.RowHeadersVisible = false;
      this.dvManaged.RowHeadersWidth = 35;
      this.dvManaged.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      this.dvManaged.RowTemplate.Height = 25;
      this.dvManaged.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.dvManaged.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.dvManaged.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dvManaged.Size = new System.Drawing.Size(707, 442);
      this.dvManaged.TabIndex = 0;
      this.dvManaged.TabStop = false;
      // 
      // colIPAddr
      // 
      this.colIPAddr.HeaderText = "IP Address";
      this.colIPAddr.Name = "colIPAddr";
      this.colIPAddr.ReadOnly = true;
      this.colIPAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.colIPAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colIPAddr.Width = 95;
      // 
      // colIndex
      // 
      this.colIndex.HeaderText = "Index";
      this.colIndex.Name = "colIndex";
      this.colIndex.ReadOnly = true;
      this.colIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.colIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colIndex.Width = 50;
      // 
      // colDate
      // 
      this.colDate.HeaderText = "Date";
      this.colDate.Name = "colDate";
      this.colDate.ReadOnly = true;
      this.colDate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.colDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colDate.Width = 130;
      // 
      // colContents
      // 
      this.colContents.HeaderText = "Contents";
      this.colContents.Name = "colContents";
      this.colContents.ReadOnly = true;
      this.colContents.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.colContents.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colContents.Width = 416;
      // 
      // sfdExcel
      // 
      this.sfdExcel.Filter = "Excel Workbook (*.xlsx)|*.xlsx";
      // 
      // ubFilter
      // 
      this.ubFilter.Alignment = System.Drawing.StringAlignment.Near;
      this.ubFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.ubFilter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
      this.ubFilter.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ubFilter.Location = new System.Drawing.Point(629, 62);
      this.ubFilter.Name = "ubFilter";
      this.ubFilter.Padding = new System.Windows.Forms.Padding(4, 0, 2, 0);
      this.ubFilter.Size = new System.Drawing.Size(106, 18);
      this.ubFilter.TabIndex = 1;
      this.ubFilter.Text = "Contents Filter";
      this.ubFilter.ThemeBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ubFilter.Click += new System.EventHandler(this.UbFilter_Click);
      // 
      // usTitle
      // 
      this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
      this.usTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.usTitle.LineAlignment = System.Drawing.StringAlignment.Near;
      this.usTitle.Location = new System.Drawing.Point(12, 59);
      this.usTitle.Margin = new System.Windows.Forms.Padding(6);
      this.usTitle.Name = "usTitle";
      this.usTitle.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
      this.usTitle.Size = new System.Drawing.Size(726, 484);
      this.usTitle.TabIndex = 9;
      this.usTitle.Text = "Event Data List";
      // 
      // usCurrIPAddr
      // 
      this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
      this.usCurrIPAddr.DefaultText = "";
      this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
      this.usCurrIPAddr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
      this.usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
      this.usCurrIPAddr.Name = "usCurrIPAddr";
      this.usCurrIPAddr.ReadOnly = true;
      this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
      this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
      this.usCurrIPAddr.TabIndex = 5;
      // 
      // userShape3
      // 
      this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
      this.userShape3.AllowNarrowSetWidth = true;
      this.userShape3.CustomObject = null;
      this.userShape3.Location = new System.Drawing.Point(13, 30);
      this.userShape3.Name = "userShape3";
      this.userShape3.Offset = new System.Drawing.Point(1, 0);
      this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
      this.userShape3.Size = new System.Drawing.Size(75, 23);
      this.userShape3.TabIndex = 4;
      this.userShape3.Text = "IP Address";
      // 
      // ubClose
      // 
      this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
      this.ubClose.IsContents = true;
      this.ubClose.Location = new System.Drawing.Point(731, 4);
      this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
      this.ubClose.Name = "ubClose";
      this.ubClose.Size = new System.Drawing.Size(16, 16);
      this.ubClose.TabIndex = 1;
      this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
      // 
      // usRight
      // 
      this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
      this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
      this.usRight.Location = new System.Drawing.Point(740, 24);
      this.usRight.Margin = new System.Windows.Forms.Padding(0);
      this.usRight.Name = "usRight";
      this.usRight.Size = new System.Drawing.Size(10, 528);
      this.usRight.TabIndex = 3;
      // 
      // usLeft
      // 
      this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
      this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
      this.usLeft.Location = new System.Drawing.Point(0, 24);
      this.usLeft.Margin = new System.Windows.Forms.Padding(0);
      this.usLeft.Name = "usLeft";
      this.usLeft.Size = new System.Drawing.Size(10, 528);
      this.usLeft.TabIndex = 2;
      // 
      // usTop
      // 
      this.usTop.Alignment = System.Drawing.StringAlignment.Near;
      this.usTop.BackColor = System.Drawing.Color.White;
      this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
      this.usTop.Location = new System.Drawing.Point(0, 0);
      this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.usTop.MaximumRatio = 0.95F;
      this.usTop.Name = "usTop";
      this.usTop.Offset = new System.Drawing.Point(12, 0);
      this.usTop.Size = new System.Drawing.Size(750, 24);
      this.usTop.TabIndex = 0;
      this.usTop.Text = "System Event Data";
      // 
      // pBottom
      // 
      this.pBottom.Controls.Add(this.ubExport);
      this.pBottom.Controls.Add(this.usBottom);
      this.pBottom.Controls.Add(this.userLoading);
      this.pBottom.Controls.Add(this.ubReset);
      this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pBottom.Location = new System.Drawing.Point(0, 552);
      this.pBottom.Name = "pBottom";
      this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
      this.pBottom.Size = new System.Drawing.Size(750, 48);
      this.pBottom.TabIndex = 11;
      // 
      // ubExport
      // 
      this.ubExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.ubExport.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.ubExport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.ubExport.Image = null;
      this.ubExport.ImagePadding = new System.Windows.Forms.Padding(0);
      this.ubExport.Location = new System.Drawing.Point(12, 7);
      this.ubExport.Name = "ubExport";
      this.ubExport.Size = new System.Drawing.Size(65, 22);
      this.ubExport.TabIndex = 3;
      this.ubExport.Text = "Export";
      this.ubExport.Click += new System.EventHandler(this.UbExport_Click);
      // 
      // usBottom
      // 
      this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
      this.usBottom.AllowNarrowSetWidth = true;
      this.usBottom.BorderCorner = 0;
      this.usBottom.CustomObject = null;
      this.usBottom.DefaultText = "";
      this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.usBottom.ForeColor = System.Drawing.Color.White;
      this.usBottom.Location = new System.Drawing.Point(12, 32);
      this.usBottom.Margin = new System.Windows.Forms.Padding(0);
      this.usBottom.Name = "usBottom";
      this.usBottom.Offset = new System.Drawing.Point(-1, 1);
      this.usBottom.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
      this.usBottom.Size = new System.Drawing.Size(726, 15);
      this.usBottom.TabIndex = 2;
      // 
      // userLoading
      // 
      this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.userLoading.ForeColor = System.Drawing.Color.White;
      this.userLoading.IsActive = true;
      this.userLoading.Location = new System.Drawing.Point(644, 7);
      this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
      this.userLoading.Name = "userLoading";
      this.userLoading.RadiusInner = 6;
      this.userLoading.RadiusOuter = 8;
      this.userLoading.Size = new System.Drawing.Size(25, 22);
      this.userLoading.SpokeCount = 11;
      this.userLoading.SpokeThickness = 3;
      this.userLoading.TabIndex = 0;
      this.userLoading.Text = "loadingCircle1";
      this.userLoading.Visible = false;
      // 
      // ubReset
      // 
      this.ubReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.ubReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.ubReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.ubReset.Image = null;
      this.ubReset.ImagePadding = new System.Windows.Forms.Padding(0);
      this.ubReset.Location = new System.Drawing.Point(673, 7);
      this.ubReset.Name = "ubReset";
      this.ubReset.Size = new System.Drawing.Size(65, 22);
      this.ubReset.TabIndex = 1;
      this.ubReset.Text = "Refresh";
      this.ubReset.Click += new System.EventHandler(this.UbReset_Click);
      // 
      // EventSystemView
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.Controls.Add(this.ubFilter);
      this.Controls.Add(this.dvManaged);
      this.Controls.Add(this.usTitle);
      this.Controls.Add(this.usCurrIPAddr);
      this.Controls.Add(this.userShape3);
      this.Controls.Add(this.ubClose);
      this.Controls.Add(this.usRight);
      this.Controls.Add(this.usLeft);
      this.Controls.Add(this.usTop);
      this.Controls.Add(this.pBottom);
      this.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.MaximumSize = new System.Drawing.Size(1750, 9999);
      this.MinimumSize = new System.Drawing.Size(750, 0);
      this.Name = "EventSystemView";
      this.Size = new System.Drawing.Size(750, 600);
      ((System.ComponentModel.ISupportInitialize)(this.dvManaged)).EndInit();
      this.pBottom.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    private LanvoNix.Presentation.UserSideDock usLeft;
    private LanvoNix.Presentation.UserSideDock usRight;
    private LanvoNix.Presentation.UserButtonExit ubClose;
    private System.Windows.Forms.DataGridView dvManaged;
    private LanvoNix.Presentation.UserTextBox usCurrIPAddr;
    private LanvoNix.Presentation.UserShape userShape3;
    private LanvoNix.Presentation.UserMenuTitle usTop;
    private LanvoNix.Presentation.A2700.PanelTrail pBottom;
    private LanvoNix.Presentation.UserShape usBottom;
    private LanvoNix.Presentation.UserLoading userLoading;
    private LanvoNix.Presentation.UserButtonTrail ubReset;
    private LanvoNix.Presentation.UserButtonTrail ubExport;
    private System.Windows.Forms.SaveFileDialog sfdExcel;
    private LanvoNix.Presentation.UserButtonDrop ubFilter;
    private LanvoNix.Presentation.UserGroupLabel usTitle;
    private System.Windows.Forms.DataGridViewTextBoxColumn colIPAddr;
    private System.Windows.Forms.DataGridViewTextBoxColumn colIndex;
    /// <summary>
    /// colDate.Index locates the cell whose Tag holds the raw event time for RenewControl.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
    private System.Windows.Forms.DataGridViewTextBoxColumn colContents;
    #endregion
  }
}
