namespace LanvoNix.Modbus.A3700N.Event
{
    /// <summary>
    /// The module a custom event watches, by ID and type. The default, ID 0 with Main, is the main
    /// unit.
    /// </summary>
    public class StuffCustomModule
    {
        public ushort ID { get; set; } = _MyConstants.MAIN;
        public CustomEventModuleType Type { get; set; } = CustomEventModuleType.Main;

        public StuffCustomModule() { }
        public StuffCustomModule(ushort id, CustomEventModuleType type) { ID = id; Type = type; }

        /// <summary>
        /// Equality and the hash use ID and Type only, so the objects serve as list keys.
        /// </summary>
        public override bool Equals(object obj) => obj is StuffCustomModule any && ID == any.ID && Type == any.Type;

        public override int GetHashCode() => (ID << 8) ^ (int)Type;

        /// <summary>
        /// "Main" for the main unit; a module reads "[03] DIO".
        /// </summary>
        public override string ToString()
            => Type == CustomEventModuleType.Main ? _MyConstants.MAIN_TEXT : string.Format("[{0:D2}] {1}", ID, Type);
    }

    /// <summary>
    /// The output a custom event drives: module ID, channel and the module's type. ID 0 is
    /// "No Use" (_MyConstants.NOTIFICATION_NO_USE).
    /// </summary>
    public class StuffCustomNotification
    {
        public ushort ID { get; set; }
        public ushort Channel { get; set; }
        public NotificationModuleType Type { get; set; } = NotificationModuleType.NoUse;

        public StuffCustomNotification() { }
        public StuffCustomNotification(ushort id, ushort channel, NotificationModuleType type) { ID = id; Channel = channel; Type = type; }

        /// <summary>
        /// Equality and the hash use ID and Channel, as the selection popup matches them.
        /// </summary>
        public override bool Equals(object obj) => obj is StuffCustomNotification any && ID == any.ID && Channel == any.Channel;

        public override int GetHashCode() => (ID << 8) ^ Channel;

        /// <summary>
        /// "No Use" for ID 0; an output reads "[03] DO-2", as NotificationDO shows it.
        /// </summary>
        public override string ToString()
            => ID == _MyConstants.NOTIFICATION_NO_USE ? _MyConstants.NOTIFICATION_NO_USE_TEXT : string.Format("[{0:D2}] {1}-{2}", ID, Type, Channel);
    }
}
