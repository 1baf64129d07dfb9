namespace LanvoNix.Modbus.A2300.Event
{
  /// <summary>
  /// Unnumbered members continue counting from the one before, so PowerOverStart is 28 and
  /// PowerOverEnd is 29, just below UserDefinedEventStart at 30; adding a member above line 355
  /// without renumbering makes values collide with 30 and beyond.
  /// </summary>
  public enum EventType
  {
    DipStart,
    DipEnd,
    SwellStart,
    SwellEnd,
    PhaseMissingStart,
    PhaseMissingEnd,
    FuseFailStart,
    FuseFailEnd,
    LeakageStart,
    LeakageEnd,
    TemperatureStart,
    TemperatureEnd,
    CurrentStart,
    CurrentEnd,
    DemandCurrentStart,
    DemandCurrentEnd,
    ModuleTempStart,
    ModuleTempEnd,
    GasOverStart,
    GasOverEnd,
    // For new A2500 module.
    AIOverStart,
    AIUnderStart,
    AIOverEnd,
    AIUnderEnd,
    // For new A2500 module.
    DIOpen,
    DIClose,
    // For new CT1P3F module.
    CT1P3FDIOpen,
    CT1P3FDIClose,
    // NO "New" prefix, for backward compatible. 
    PowerOverStart,
    // NO "New" prefix, for backward compatible. 
    PowerOverEnd,
    /// <summary>
    /// The explicit values from here on fix these codes no matter how many members come earlier.
    /// </summary>
    UserDefinedEventStart = 30,
    UserDefinedEventEnd,
    UserDefinedEventOff,
    DcmOverStart = 33,
    DcmOverEnd,
    DcmUnderStart,
    DcmUnderEnd,
    NewTempOverStart = 37,
    NewTempOverEnd,
    NewTempDI,
    NewTempDO,
    NewTempEventAlarmClear,
    NewTempOverOff,
  }
}
