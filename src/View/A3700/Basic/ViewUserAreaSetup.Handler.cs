/*
 * Runs the user-area view for A3700 devices. AssignMany stores the single target address.
 * RefreshMany reads that address's setting into _info through WatchableHandler. ApplyMany writes
 * _info's setting to the target addresses. Each operation holds _syncObject, disables its button
 * and shows the spinner before calling the handler, then restores them in the completion callback
 * and stamps usBottom with a count, the time and the duration. A change that is actually applied
 * is either retried for its failed addresses or re-read and reported through OnReporting.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

using LanvoNix.Util;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.Modbus.Shared;

using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A3700.Basic
{
  public partial class ViewUserAreaSetup : IPollable, IReporter<SharedTypeA3700>, IBackup<WatchUserAreaSetup, StuffUserAreaSetup>
  {
    #region Event Section

    public event EventHandler<SharedChangedArgs<SharedTypeA3700>> OnReporting;

    /// <summary>
    /// Shared by the apply and refresh status lines, so the number counts completions of both kinds
    /// together.
    /// </summary>
    private int _count = 0;
    /// <summary>
    /// Also taken by ubClose_Click, so removing the view waits until a running ApplyMany or
    /// RefreshMany call has returned.
    /// </summary>
    private object _syncObject = new object(); //* prepare obj for lock && thread_safe management

    /// <summary>
    /// Holds exactly one address after AssignMany, and it is the default target list for apply and
    /// refresh.
    /// </summary>
    protected List<string> _lastIPAddress = new List<string>();
    private ProviderEncoding _parserText = new ProviderEncoding(Encoding.Unicode);

    private bool _isUserDisposable = false;
    /// <summary>
    /// Setting this also shows or hides the close button.
    /// </summary>
    public bool IsUserDisposable
    {
      get { return _isUserDisposable; }
      set { _isUserDisposable = value; ubClose.Visible = value; }
    }

    private WatchUserAreaSetup _info = new WatchUserAreaSetup(); public WatchUserAreaSetup Info
    {
      get { return _info; }
    }

    /// <summary>
    /// Returns false and leaves the view alone when singleAddress matches the stored one. Assigning
    /// the same address twice returns true, then false.
    /// </summary>
    public bool AssignMany(string singleAddress, List<string> addressList)
    {
      var li = new string[] { singleAddress };
      if (li.SequenceEqual(_lastIPAddress)) return false;
      else
      {
        _lastIPAddress = li.ToList();
        // A null singleAddress is stored as is and shown as an empty box.
        usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;

        return true;
      }
    }

    public void ApplyMany(List<string> ipAddrApply = null)
    {
      lock (_syncObject)
      {
        // Null means every stored address. A retry passes only the failed ones.
        var targets = ipAddrApply ?? _lastIPAddress;

        // True when some stored address is missing from the targets. For example, stored {A} with
        // targets {} gives 1, so the result is true, while stored {A} with targets {A} is false.
        var isDiffApplyAll = _lastIPAddress.Except(targets).Count() > 0; // by ipAddr count

        // RunSynchronously runs on the calling thread, so the button is disabled and the spinner
        // shown before ApplyChanges starts.
        new Task(() => { usApply.Enabled = false; userLoading.Visible = true; }).RunSynchronously(); // <- WatchableHandler.Refresh & ApplyChanges

        WatchableHandler.From(AccuraType.A3700, 0)
          .ApplyChanges(targets, _info, GetLambda, SetLambda, isDiffApplyAll, (ts, result, isChanged) =>
          {
            // The counter is incremented before formatting, so the first completion shows #1. The
            // f0 format rounds the duration to whole milliseconds.
            usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

            // The controls are restored before the isChanged check, so the button and spinner
            // recover even when nothing is re-read or reported.
            usApply.Enabled = true; userLoading.Visible = false; if (!isChanged) return; //* control 활성화 ○

            if (result.Fail.Count > 0)
            {
              var pb = new FormPopupBox()
              {
                Ctrl = new PanelRetryAlter { BatchResult = result },
                StartPosition = FormStartPosition.CenterParent,
              };

              // Yes starts a new ApplyMany limited to the failed addresses. Any other answer
              // re-reads and reports only the successful addresses.
              if (pb.ShowDialog() == System.Windows.Forms.DialogResult.Yes) ApplyMany(result.Fail);
              else
              {
                WatchableHandler.From(AccuraType.A3700, 0)
                  .Refresh(_lastIPAddress, _info, GetLambda, null, true);

                if (OnReporting != null)
                  OnReporting(this, new SharedChangedArgs<SharedTypeA3700>(SharedTypeA3700.UserArea, result.Successful));
              }
            }
            else
            {
              // Re-reads the stored addresses into _info, then tells subscribers which addresses
              // succeeded.
              WatchableHandler.From(AccuraType.A3700, 0)
                  .Refresh(_lastIPAddress, _info, GetLambda, null, true);

              if (OnReporting != null)
                OnReporting(this, new SharedChangedArgs<SharedTypeA3700>(SharedTypeA3700.UserArea, result.Successful));
            }

          }, WatchableDiffType.Changed);
      }
    }

    public void RefreshMany()
    {
      lock (_syncObject)
      {
        new Task(() => { usReset.Enabled = false; userLoading.Visible = true; }).RunSynchronously();

        WatchableHandler.From(AccuraType.A3700, 0)  // <- common 단위이므로 lock 필요함 | re-try
          .Refresh(_lastIPAddress, _info, GetLambda, ts =>
          {
            usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
            usReset.Enabled = true; userLoading.Visible = false;
          }, true);
      }
    }



    // Core
    private StuffUserAreaSetup GetLambda(ModbusTcpClient d)
    {
      // The cast throws InvalidCastException if the handler supplies a client that is not an
      // A3700Device.
      var dev = (A3700Device)d;
      return dev.GetUserAreaSetup();
    }

    private void SetLambda(ModbusTcpClient d, StuffUserAreaSetup r)
    {
      var dev = (A3700Device)d;
      // Both unlocks are issued before the write on every device.
      dev.UnlockControl(); dev.UnlockSetup();
      dev.SetUserAreaSetup(r);
    }
    #endregion

    #region EventHandler
    private void usApply_Click(object sender, EventArgs e)
    {
      if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return; //* 2차 confirm
      if (UserAuthority.CheckPassword() != DialogResult.OK) return; //* 3차 confirm

      ApplyMany();
    }

    private void usReset_Click(object sender, EventArgs e)
    {
      RefreshMany();
    }

    private void ubClose_Click(object sender, EventArgs e)
    {
      lock (_syncObject) // <- wait until execute complete
      {
        // The view only removes itself when its parent is a Panel; otherwise the click does
        // nothing.
        var p = this.Parent as Panel; if (p == null) return;

        p.Controls.Remove(this); base.Dispose();
      }
    }

    private void _info_UserArea_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Any sender or parameter that is not a byte array clears every tooltip instead of leaving
      // stale text.
      var xobj = sender as XObject; if (xobj == null) { ttDetail.RemoveAll(); return; }

      var bytes = xobj.Parameter as byte[]; if (bytes == null) { ttDetail.RemoveAll(); return; }


      var encs = new[] {
        new { Display = "UTF-16", Value = Encoding.Unicode },
        new { Display = "UTF-16 (big endian)", Value = Encoding.BigEndianUnicode },
        new { Display = "UTF-8", Value = Encoding.UTF8 },
        new { Display = "ASCII", Value = Encoding.ASCII },
      };
      var pe = new ProviderEncoding(Encoding.Unicode);

      var sb = new StringBuilder();
      // One ProviderEncoding is reused, switching its encoding each pass, so the same bytes appear
      // as one line per encoding.
      foreach (var item in encs)
      {
        pe.Encoding = item.Value;
        sb.AppendFormat("[ {0} ] ― {1}\r\n", pe.FormatHandler(bytes), item.Display);
      }

      var s = sb.ToString(); if (!string.IsNullOrEmpty(s))
      {
        ttDetail.SetToolTip(userShape1, s);
        ttDetail.SetToolTip(userTextBox1, s);
      }
    }
    #endregion
  }
}
