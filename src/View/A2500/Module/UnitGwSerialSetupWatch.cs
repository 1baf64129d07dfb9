/*
 * Presents the serial gateway module settings as watchable XObject properties. The constructor
 * makes the address, ID and type entries display-only without comparison. It then attaches static
 * converters that render the port, enum and numeric values.
 */
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.View.Parsers;
using System.ComponentModel;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2500.Module
{
  public class UnitGwSerialSetupWatch : WatchableSmart<StuffUnitGwSerialSetup>
  {
    public XObject IPAddress    { get; set; }
    public XObject ModuleID     { get; set; }
    public XObject ModuleType   { get; set; }
    /// <summary>
    /// Views that read System.ComponentModel attributes show these labels instead of the property
    /// name.
    /// </summary>
    [DisplayName("Port")   ] public XObject ModulePort   { get; set; }
    [DisplayName("Bit Rate")] public XObject BaudRate     { get; set; }
    [DisplayName("Parity")      ] public XObject Parity       { get; set; }
    [DisplayName("Stop Bits")] public XObject StopBits     { get; set; }
    [DisplayName("Response Timeout [msec]")] public XObject ResponseTimeout { get; set; }
    [DisplayName("Request Delay [msec]")] public XObject RequestDelay { get; set; }
    
    public UnitGwSerialSetupWatch()
    {
      // These three entries identify the module, so they are shown but not editable.
      IPAddress    .DisplayOnly = true  ;
      ModuleID     .DisplayOnly = true  ;
      ModuleType   .DisplayOnly = true  ;
      IPAddress    .ShowComparison = false  ;
      ModuleID     .ShowComparison = false  ;
      ModuleType   .ShowComparison = false  ;

      // Static field initializers run before the first instance constructor, so these converters
      // exist when assigned here, and every instance shares them.
      ModulePort.Converter = ConvPort       ;                                  
      BaudRate  .Converter = ConvBaudRate   ;          
      Parity    .Converter = ConvParity     ;          
      StopBits  .Converter = ConvStopBits   ;          
      ResponseTimeout.Converter = ConvResp ;
      RequestDelay   .Converter = ConvReq  ;
    }
    /// <summary>
    /// All four display converters render values through ToDisplayString.
    /// </summary>
    public static Provider<ModuleGwPort     , string> ConvPort      = new Provider<ModuleGwPort     , string>(f => f.ToDisplayString());
    public static ProviderEnum<ModuleGwBaudRate> ConvBaudRate = new ProviderEnum<ModuleGwBaudRate>(f => f.ToDisplayString());
    public static ProviderEnum<ModuleGwParity  > ConvParity   = new ProviderEnum<ModuleGwParity  >(f => f.ToDisplayString());
    public static ProviderEnum<ModuleGwStopBits> ConvStopBits = new ProviderEnum<ModuleGwStopBits>(f => f.ToDisplayString());
    /// <summary>
    /// Response timeout and request delay each get their own ProviderUshort with different
    /// arguments.
    /// </summary>
    public static ProviderUshort ConvResp = new ProviderUshort(20,2000, 200);
    public static ProviderUshort ConvReq  = new ProviderUshort(2  , 200,  5);
  }
}
