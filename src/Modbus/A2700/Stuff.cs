/*
 * Pairs a value with a subunit ID. The non-generic Stuff.From lets the compiler infer T from the
 * argument, while Stuff<T>.From needs T spelled out; both build the same object.
 */
namespace LanvoNix.Modbus.A2700
{
    public static class Stuff
    {
        public static Stuff<T> From<T>(ushort id, T value)
        {
            var it = new Stuff<T>();
            it.SubunitID = id;
            it.Value = value;
            return it;
        }
    }
    public class Stuff<T> : IStuff
    {
        public ushort SubunitID { get; set; }
        public T Value { get; set; }
        public static Stuff<T> From(ushort id, T value)
        {
            var it = new Stuff<T>();
            it.SubunitID = id;
            it.Value = value;
            return it;
        }
    }
}
