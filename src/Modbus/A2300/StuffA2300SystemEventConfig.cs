/*
 * Maps the system log setting to text, shown quoted when unlisted, and holds it as the
 * connection-logging option.
 */
namespace LanvoNix.Modbus.A2300 {
  public static class SystemLogTypeEx {
    public static string ToDisplayString(this SystemLogType it) {
      switch (it) {
      case SystemLogType.None:    return "Not Logging";
      case SystemLogType.Logging: return "Logging";
      }
      return string.Format("'{0}'", it);
    }
  }

  public class StuffA2300SystemEventConfig {
    public SystemLogType LogOfConnection { get; set; }
  }
}
