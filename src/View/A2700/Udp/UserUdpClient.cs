/*
 * Reads or writes a script file with a fixed name on a remote device over UDP. Each step sends one
 * RequestData and waits up to TIMEOUT for a ResponseData. A transfer first gets file authority,
 * then selects the file, then moves the contents in 500-byte chunks. It always ends with a
 * file-done message from a finally block, even when an earlier step failed. All steps share one
 * connected UdpClient, so overlapping calls on one instance would consume each other's replies.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace LanvoNix.View.A2700.Udp
{
  public sealed class UserUdpClient: IDisposable
  {
    /// <summary>
    /// The same file name is used for both reading and writing.
    /// </summary>
    private static readonly string MCC_DESCRIPTION = "mcc_description";
    /// <summary>
    /// Milliseconds. This value serves as the socket timeouts and as the wait for each reply.
    /// </summary>
    private static readonly int TIMEOUT = 2000;

    private UdpClient _client;
    private IPEndPoint _ipEndPoint;
    
    /// <summary>
    /// Connect fixes the default remote endpoint. Send therefore needs no address, and only
    /// datagrams from that peer are received. The port defaults to 510.
    /// </summary>
    public UserUdpClient(IPAddress address, int port = 510)
    {
      _ipEndPoint = new IPEndPoint(address, port);
      _client = new UdpClient();
      _client.Client.ReceiveTimeout = TIMEOUT;
      _client.Client.SendTimeout = TIMEOUT;
      _client.Connect(_ipEndPoint);
    }

    /// <summary>
    /// The other methods use _client without null checks, so the instance cannot be used after
    /// Dispose.
    /// </summary>
    public void Dispose()
    {
      if (null != _client)
        _client.Close();
    }

    /// <summary>
    /// Returns an empty string when authority, file selection or any read round fails. An empty
    /// file also gives an empty string, so callers cannot tell the two apart.
    /// </summary>
    public string ReadMccPageScript()
    {
      try
      {
        var success = GetFileAuthority();

        if (!success) return string.Empty;

        success = SetReadFileName(MCC_DESCRIPTION);

        if (!success) return string.Empty;

        return ReadFileContents();
      }
      finally
      {
        // Runs on every exit path. Its result is discarded.
        FileAccessDone();
      }
    }

    public bool WriteMccPageScript(string script)
    {
      try
      {
        var success = GetFileAuthority();
        if (!success) return false;
        success = SetWriteFileName(MCC_DESCRIPTION);
        if (!success) return false;
        // ASCII encoding turns each non-ASCII character into a question mark before sending.
        var contents = Encoding.ASCII.GetBytes(script);
        success = WriteFileContents(contents);
        return success;
      }
      finally
      {
        FileAccessDone();
      }
    }

    /// <summary>
    /// Sends a 4-byte header with no payload. Succeeds only when the reply's data holds a 32-bit 1.
    /// A missing, short or other-valued reply counts as refusal.
    /// </summary>
    private bool GetFileAuthority()
    {
      var cmd = new RequestData(FileCommandType.GetWriteAuthority, 4);
      var bytesToSend = cmd.GetBytes();
      _client.Send(bytesToSend, bytesToSend.Length);
      var responseBytes = new byte[0];
      var asyncResult = _client.BeginReceive(null, null);
      // The wait returns after TIMEOUT even if no reply arrived. IsCompleted then stays false,
      // responseBytes stays empty, and the length check returns false.
      asyncResult.AsyncWaitHandle.WaitOne(TIMEOUT);
      if (asyncResult.IsCompleted)
      {
        try
        {
          IPEndPoint endPoint = null;
          // EndReceive throws on socket errors, and the catch treats any exception as failure.
          responseBytes = _client.EndReceive(asyncResult, ref endPoint);
        }
        catch (Exception)
        {
          return false;
        }
      }

      if (responseBytes.Length < 4)
        return false;

      ResponseData response = new ResponseData(responseBytes);
      return response.GetBooleanFromData() ?? false;
    }

    private bool FileAccessDone()
    {
      var cmd = new RequestData(FileCommandType.FileDone, 4);
      var bytesToSend = cmd.GetBytes();
      _client.Send(bytesToSend, bytesToSend.Length);
      var responseBytes = new byte[0];
      var asyncResult = _client.BeginReceive(null, null);
      asyncResult.AsyncWaitHandle.WaitOne(TIMEOUT);

      if (asyncResult.IsCompleted)
      {
        try
        {
          IPEndPoint endPoint = null;
          responseBytes = _client.EndReceive(asyncResult, ref endPoint);
        }
        catch (Exception)
        {
          return false;
        }
      }

      if (responseBytes.Length < 4)
        return false;

      ResponseData response = new ResponseData(responseBytes);
      return response.GetBooleanFromData() ?? false;
    }

    private bool SetReadFileName(string fileName)
    {
      if (String.IsNullOrWhiteSpace(fileName))
        return false;

      // The Length field is the character count of the name, which equals its ASCII byte count.
      // SetFileForLIO selects the file for reading, as opposed to SetFileForLO for writing.
      var cmd = new RequestData(FileCommandType.SetFileForLIO, (ushort)fileName.Length, fileName);
      var bytesToSend = cmd.GetBytes();
      _client.Send(bytesToSend, bytesToSend.Length);
      var responseBytes = new byte[0];
      var asyncResult = _client.BeginReceive(null, null);
      asyncResult.AsyncWaitHandle.WaitOne(TIMEOUT);

      if (asyncResult.IsCompleted)
      {
        try
        {
          IPEndPoint endPoint = null;
          responseBytes = _client.EndReceive(asyncResult, ref endPoint);
        }
        catch (Exception)
        {
          return false;
        }
      }

      if (responseBytes.Length < 4)
        return false;

      ResponseData response = new ResponseData(responseBytes);
      return response.GetBooleanFromData() ?? false;
    }

    private string ReadFileContents()
    {
      // Every round resends the same request for up to 500 bytes.
      var cmd = new RequestData(FileCommandType.RequestRead, 500);
      var bytesToSend = cmd.GetBytes();
      var contents = string.Empty;
      while (true)
      {
        _client.Send(bytesToSend, bytesToSend.Length);
        var responseBytes = new byte[0];
        var asyncResult = _client.BeginReceive(null, null);
        asyncResult.AsyncWaitHandle.WaitOne(TIMEOUT);

        if (asyncResult.IsCompleted)
        {
          try
          {
            IPEndPoint endPoint = null;
            responseBytes = _client.EndReceive(asyncResult, ref endPoint);
          }
          catch (Exception)
          {
            return string.Empty;
          }
        }

        if (responseBytes.Length < 4)
          return string.Empty;

        ResponseData response = new ResponseData(responseBytes);
        contents += response.GetTextFromData();
        // A reply with fewer than 500 data bytes ends the read. Example: a 1,200-byte file takes
        // rounds of 500, 500 and 200. A file of exactly 1,000 bytes needs a third, shorter reply
        // to stop. If any round fails, the text already collected is discarded and an empty string
        // is returned.
        if (response.Data.Length < 500)
          break;
      }

      return contents;
    }

    private bool SetWriteFileName(string fileName)
    {
      if (String.IsNullOrWhiteSpace(fileName))
        return false;

      var cmd = new RequestData(FileCommandType.SetFileForLO, (ushort)fileName.Length, fileName);
      var bytesToSend = cmd.GetBytes();
      _client.Send(bytesToSend, bytesToSend.Length);
      var responseBytes = new byte[0];
      var asyncResult = _client.BeginReceive(null, null);
      asyncResult.AsyncWaitHandle.WaitOne(TIMEOUT);

      if (asyncResult.IsCompleted)
      {
        try
        {
          IPEndPoint endPoint = null;
          responseBytes = _client.EndReceive(asyncResult, ref endPoint);
        }
        catch (Exception)
        {
          return false;
        }
      }

      if (responseBytes.Length < 4)
        return false;

      ResponseData response = new ResponseData(responseBytes);
      return response.GetBooleanFromData() ?? false;
    }

    private bool WriteFileContents(byte[] data)
    {
      var count = 0;
      while (true)
      {
        // The chunk offset is count times 500. Example: 1,200 bytes are sent as 500, 500 and 200,
        // and the 200-byte chunk ends the loop. Exactly 1,000 bytes also send a final empty chunk.
        // An empty script sends one request with Length 0.
        var chunk = data.Skip(count * 500).Take(500).ToArray();
        var cmd = new RequestData(FileCommandType.RequestWrite, (ushort)chunk.Length, chunk);
        var bytesToSend = cmd.GetBytes();
        _client.Send(bytesToSend, bytesToSend.Length);
        var responseBytes = new byte[0];
        var asyncResult = _client.BeginReceive(null, null);
        asyncResult.AsyncWaitHandle.WaitOne(TIMEOUT);

        if (asyncResult.IsCompleted)
        {
          try
          {
            IPEndPoint endPoint = null;
            responseBytes = _client.EndReceive(asyncResult, ref endPoint);
          }
          catch (Exception)
          {
            return false;
          }
        }

        if (responseBytes.Length < 4)
          return false;

        // The reply is parsed but its content is not checked. Any reply of at least 4 bytes counts
        // as an acknowledgement.
        ResponseData response = new ResponseData(responseBytes);
        if (chunk.Length < 500)
          break;
        count++;
      }

      // Reached only after every chunk, including the final short one, got such a reply.
      return true;
    }
  }
}
