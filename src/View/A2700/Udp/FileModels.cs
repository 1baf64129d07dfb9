/*
 * Defines the byte layout of file transfer messages. A request is serialized as a 16-bit command,
 * a 16-bit length and an optional payload. A response is parsed from the same 4-byte header
 * followed by data. BitConverter uses the host's byte order, so the peer must use the same order.
 * The response helpers read the payload as ASCII text, as a 32-bit value, or as a 0/1 flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace LanvoNix.View.A2700.Udp
{
  public class RequestData
  {
    public FileCommandType Command { get; set; }
    public ushort Length { get; set; }
    public byte[] Data { get; set; }

    /// <summary>
    /// Length is stored as given and is never checked against Data. Data starts empty, so GetBytes
    /// sends only the header.
    /// </summary>
    public RequestData(FileCommandType cmd, ushort length)
    {
      Command = cmd;
      Length = length;
      Data = new byte[0];
    }

    public RequestData(FileCommandType cmd, ushort length, string contents)
      : this(cmd, length)
    {
      Data = Encoding.ASCII.GetBytes(contents);
    }

    public RequestData(FileCommandType cmd, ushort length, byte[] contents)
      : this(cmd, length)
    {
      Data = contents;
    }

    /// <summary>
    /// Example: Length 500 with no data gives four bytes, the two command bytes followed by F4 01
    /// on a little-endian host.
    /// </summary>
    public byte[] GetBytes()
    {
      var temp = new List<byte>();
      temp.AddRange(BitConverter.GetBytes((ushort)Command));
      temp.AddRange(BitConverter.GetBytes(Length));
      if (null != Data && Data.Length != 0)
        temp.AddRange(Data);
      return temp.ToArray();
    }
  }

  public class ResponseData
  {
    public FileCommandType Command { get; set; }
    public ushort Length { get; set; }
    public byte[] Data { get; set; }

    public ResponseData(byte[] contents)
    {
      // Input shorter than the 4-byte header throws. The client checks the length before calling
      // this.
      if (contents.Length < 4)
        throw new ArgumentException();

      Command = (FileCommandType)BitConverter.ToUInt16(contents, 0);
      Length = BitConverter.ToUInt16(contents, 2);
      // Data is everything after the header. The Length field is not used to trim it.
      Data = contents.Skip(4).ToArray();
    }

    /// <summary>
    /// Leaves Data null, which every getter treats as empty.
    /// </summary>
    public ResponseData(FileCommandType cmd, ushort length)
    {
      Command = cmd;
      Length = length;
    }

    public string GetTextFromData()
    {
      if (null == Data || Data.Length == 0) return null;

      return Encoding.ASCII.GetString(Data);
    }

    public uint? GetValueFromData()
    {
      if (null == Data || Data.Length < 4) return null;

      return BitConverter.ToUInt32(Data, 0);
    }

    public bool? GetBooleanFromData()
    {
      if (null == Data || Data.Length < 4) return null;

      var value = BitConverter.ToUInt32(Data, 0);
      // Only exactly 0 or 1 maps to a bool. Any other value, such as 2, yields null.
      switch (value)
      {
        case 0:
          return false;
        case 1:
          return true;
        default:
          return null;
      }
    }
  }
}
