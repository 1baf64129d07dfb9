/*
 * Pairs a data value with an address string; the parameterless form gives an empty address and the
 * default of T.
 */
namespace LanvoNix.View
{
    public class Wrapper<T>
    {
        public string IPAddress { get; set; }

        public T Data { get; set; }

        public Wrapper():this(string.Empty, default(T))
        {
        }

        public Wrapper(string ipAddr, T data)
        {
            IPAddress = ipAddr;
            Data = data;
        }
    }
}
