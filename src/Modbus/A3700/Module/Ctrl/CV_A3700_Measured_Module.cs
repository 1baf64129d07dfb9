namespace LanvoNix.Modbus.A3700.Module.Ctrl {
    public enum ControlChannelType {
        AO = 0,
        DO = 1,
    }

    /// <summary>
    /// Tells how a control value is packed into registers. None (0) is the default for an
    /// uninitialised field.
    /// </summary>
    public enum ControlValueFormat {
        None = 0,
        Float = 1,
        Ushort = 2,
        HighLow = 3,
    }

    /// <summary>
    /// This Enum describes Read Result to an object contains(?) this module control
    /// </summary>
    public enum ReadResult {
        Fail = 0,
        InvalidType = 1,
        Success = 2,
    }
}
