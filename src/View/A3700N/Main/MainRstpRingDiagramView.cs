/*
 * Shows the RSTP ring diagram for one device address. AssignMany stores that address and
 * RefreshMany polls it through WatchableHandler, using GetLambda to build a DataRstp. The refresh
 * callback passes the result through UpdatePanel into the shared DiagramRenderer, which the
 * panel's Paint and MouseClick handlers also use for drawing and hit testing. A clicked node opens
 * a popup whose ClearAndRefresh callback reuses GetClient's cached Modbus connections. _syncObject
 * keeps refreshing and closing from running at the same time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.DaldatorRstp;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.RstpRing;

namespace LanvoNix.View.A3700N.Main
{
  /// <summary>
  /// Rstp Ring Diagram 으로 사용될 UserControl을 정의 합니다.
  /// </summary>
  [ToolboxItem(false)]
  public partial class MainRstpRingDiagramView : UserControl, IPollableAlias
  {
    /// <summary>
    /// DaldadexType 값을 반환하거나 설정 합니다.
    /// </summary>
    public DaldadexType Alias { get; set; }

    /// <summary>
    /// MainRstpRingDiagramView의 Dispose 실행을 허락할 지 값을 반환하거나 설정합니다.
    /// </summary>
    public bool IsUserDisposable
    {
      get { return _isUserDisposable; }
      set
      {
        // The close button is shown only while the view may be disposed by the user.
        _isUserDisposable = value;
        ubClose.Visible = value;
      }
    }


    /// <summary>
    /// Counts every finished refresh callback, including empty and failed ones, for the status
    /// line.
    /// </summary>
    private int                          _count         = 0;
    private readonly object              _syncObject    = new object();
    protected List<string>               _lastIPAddress = new List<string>();
    private readonly AddressBytesComparer _comparer    = new AddressBytesComparer();
    private readonly DiagramRenderer     _biz           = new DiagramRenderer();
    private DataRstp                     _data          = null;
    private bool                         _isUserDisposable = false;

    /// <summary>
    /// 지정된 변수로 MainRstpRingDiagramView 클래스의 새 인스턴스를 초기화합니다.
    /// </summary>
    public MainRstpRingDiagramView()
    {
      InitializeComponent();

      usTop.Padding = new Padding(0, 0, 30, 0); // 닫기 버튼 영역을 전체 Layout으로 확대

      // 더블버퍼됨과 동시에 외부에서 강제로 된 것이 풀어지지 않도록 함.
      pRingDiagram.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
      pRingDiagram.Paint += PRingDiagram_Paint;
      pRingDiagram.MouseClick += PRingDiagram_MouseClick;
    }

    /// <summary>
    /// IP 주소를 할당합니다.
    /// </summary>
    /// 
    /// <param name="singleAddress">
    /// 할당할 IP 주소
    /// </param>
    public bool AssignMany(string singleAddress, List<string> addressList)
    {
      // Only singleAddress is kept. SequenceEqual compares the one-element array with the stored
      // list item by item, so assigning the same address again returns false and leaves the text
      // box as it is.
      string[] ipAddr = { singleAddress };

      if (ipAddr.SequenceEqual(_lastIPAddress))
        return false;

      _lastIPAddress = ipAddr.ToList();

      // A null singleAddress yields a null first element, which becomes an empty text.
      usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;

      return true;
    }

    public void ApplyMany(List<string> ipAddrApply = null)
    {
    }



    /// <summary>
    /// Rstp Ring Diagram를 생성하고 다이어그램 화면을 재그림합니다.
    /// </summary>
    public void RefreshMany()
    {
      // Uses the same lock as UbClose_Click, so the control cannot be removed and disposed while a
      // refresh is being started.
      lock (_syncObject)
      {
        // 화면 새로 그림 전까지 갱신 버튼을 비활성화하고 로딩 표시
        new Task(() =>
        {
          ubReset.Enabled = false;
          userLoading.Visible = true;

          // Clearing the renderer before invalidating makes the panel paint empty while loading,
          // rather than showing the old diagram.
          _biz.ClearData();
          pRingDiagram.Invalidate();
        }).RunSynchronously();

        // 현재 접속된 IP 주소 목록 갱신 후, Ring Information, Misc 정보 갱신
        WatchableHandler.From(Alias, 0).Refresh(_lastIPAddress, GetLambda, (ts, list) =>
        {
          try
          {
            // Only the first result is used; an empty list gives null and clears the diagram.
            DataRstp item = list.ElementAtOrDefault(0);

            if (item == null)
            {
              _data = null;

              _biz.ClearData();

              pRingDiagram.Invalidate();

              return;
            }

            _data = item;

            UpdatePanel(_data);
          }
          catch
          {
          }
          finally
          {
            // The finally block also runs after the early return and after swallowed exceptions,
            // so the button is re-enabled on every callback.
            _count++;

            // 갱신 횟수 | 측정 소모시간 표시
            usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);

            ubReset.Enabled = true;
            userLoading.Visible = false;
          }
        }, true);
      }
    }

    private void UpdatePanel(DataRstp data)
    {
      // Cleared first so that a null DataBlock leaves an empty diagram rather than a stale one.
      _biz.ClearData();

      DataBlock item = DataBlock.From(data);

      if (item!=null)
        _biz.SetData(item);

      pRingDiagram.Invalidate();
    }

    private ModbusTcpClient GetClient(string ipString)
    {
      // Reuses a registered connection for this Alias and address. Otherwise it opens a new client
      // on Modbus port 502 and registers it, so later calls share it.
      TcpClientInfo info = ManagerTcpClient.GetDevice(Alias, ipString);
      ModbusTcpClient client = info?.Device;

      if (client == null)
      {
        client = ModbusTcpClient.Create(ipString, 502);
        client.Open(3000);

        ManagerTcpClient.AddConnectionIfNotExist(ipString, client, false);
      }

      return client;
    }

    /// <summary>
    /// GetClient is handed to DataRstp.From so it can reach other addresses as well as the polled
    /// device.
    /// </summary>
    private DataRstp GetLambda(ModbusTcpClient d) => DataRstp.From(d, GetClient, _comparer);

    /// <summary>
    /// Clears the device's RSTP error report, waits msecSleep if it is positive, then reads the
    /// state and stamps it with the endpoint's address bytes. Any failure, including the cast,
    /// returns null.
    /// </summary>
    private StateRstp ClearAndRefresh(string ipString, int msecSleep)
    {
      try
      {
        ModbusTcpClient client = GetClient(ipString);
        DaldadexDevice device = (DaldadexDevice)client;

        device.ClearRstpErrorReport();

        if (msecSleep > 0)
          Thread.Sleep(msecSleep);

        StateRstp state = device.GetRstpState();
        state.IPAddress = client.IpEndpoint.Address.GetAddressBytes();

        return state;
      }
      catch
      {
        return null;
      }
    }



    #region 이벤트 핸들러
    private void PRingDiagram_Paint(object sender, PaintEventArgs pe)
    {
      Control group = sender as Control;

      if (group != null)
        _biz.PaintLayout(group, pe.Graphics);
    }

    private void PRingDiagram_MouseClick(object sender, MouseEventArgs e)
    {
      // Only left clicks open a popup, and only on a block that carries state.
      if (e.Button != MouseButtons.Left)
        return;

      StateBlock hit = _biz.HitTest(e.Location);

      if (hit == null || hit.State == null)
        return;

      FormPopupBox dlg = new FormPopupBox
      {
        Ctrl = new PanelStateRstp
        {
          Data = hit.State,
          ClearAndRefresh = ClearAndRefresh
        }
      };

      dlg.Show(this);
    }

    private void UbReset_Click(object sender, EventArgs e)
    {
      RefreshMany();
    }

    private void UbClose_Click(object sender, EventArgs e)
    {
      // Closing works only when the parent is a Panel; otherwise the click does nothing.
      Panel parent = Parent as Panel;
      if (parent == null)
        return;

      lock (_syncObject)
      {
        parent.Controls.Remove(this);
        Dispose();
      }
    }
    #endregion

    private class AddressBytesComparer : IEqualityComparer<byte[]>
    {
      public bool Equals(byte[] x, byte[] y)
      {
        if (x == null && y == null) return true;
        if (x == null) return false;
        if (y == null) return false;

        return x.SequenceEqual(y);
      }

      public int GetHashCode(byte[] obj)
      {
        // Null and empty arrays share one hash. Equals still tells them apart.
        if (obj == null || obj.Length == 0)
          return string.Empty.GetHashCode();

        // bool GetHashCode 제작시 참조 https://stackoverflow.com/a/11178401

        byte[] x = obj.Concat(Enumerable.Repeat((byte)0, 4)).ToArray();

        // Padding with four zeros lets short arrays be read. For example, {1,2} becomes
        // {1,2,0,0,0,0}, and bytes 1,2,0,0 are read in machine byte order. Only the first four
        // bytes affect the hash.
        return BitConverter.ToUInt32(x, 0).GetHashCode();
      }
    }
  }
}
