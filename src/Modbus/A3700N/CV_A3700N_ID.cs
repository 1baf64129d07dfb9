namespace LanvoNix.Modbus.A3700N {
    /// <summary>
    /// Module IDs 1..9 (_MyConstants.MODULE_MIN..MODULE_MAX), as read from register 0 of a module's
    /// identity block and written to 6601 onwards.
    /// </summary>
    public enum ModuleID : ushort {
        _1 = 1, _2 = 2, _3 = 3, _4 = 4, _5 = 5, _6 = 6, _7 = 7, _8 = 8, _9 = 9
    }

    /// <summary>
    /// The module an analog output value is taken from: MCU (0) is the main unit, as in
    /// AnalogOutputModuleType, then module IDs 1..9.
    /// </summary>
    public enum AnalogOutputModuleID : ushort {
        MCU = 0, _1 = 1, _2 = 2, _3 = 3, _4 = 4, _5 = 5, _6 = 6, _7 = 7, _8 = 8, _9 = 9
    }

    /// <summary>
    /// High byte of a notification register (module ID &lt;&lt; 8 | channel). NoUse (0) is
    /// _MyConstants.NOTIFICATION_NO_USE; Unknown is the high byte of NOTIFICATION_INVALID (0xFFFF).
    /// </summary>
    public enum EventModuleID : ushort {
        NoUse = 0, _1 = 1, _2 = 2, _3 = 3, _4 = 4, _5 = 5, _6 = 6, _7 = 7, _8 = 8, _9 = 9,
        Unknown = 0xFF
    }

    /// <summary>
    /// Low byte of a notification register: channels 1..12 (DI modules have up to 12). Unknown is
    /// the low byte of NOTIFICATION_INVALID (0xFFFF).
    /// </summary>
    public enum EventModuleChannel : ushort {
        NoUse = 0, _1 = 1, _2 = 2, _3 = 3, _4 = 4, _5 = 5, _6 = 6, _7 = 7, _8 = 8, _9 = 9, _10 = 10, _11 = 11, _12 = 12,
        Unknown = 0xFF
    }

    /// <summary>
    /// High byte of an event-setup DO register, as BizMainEventSetupRaw reads it.
    /// </summary>
    public enum EventModuleIDRaw : ushort {
        NoUse = 0, _1 = 1, _2 = 2, _3 = 3, _4 = 4, _5 = 5, _6 = 6, _7 = 7, _8 = 8, _9 = 9
    }
}
