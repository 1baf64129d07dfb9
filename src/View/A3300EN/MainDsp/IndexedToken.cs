namespace LanvoNix.View.A3300EN.MainDsp
{
    /// <summary>
    /// A command token paired with its position, as InputToDataSet enumerates the tokens of a DSP
    /// test command line.
    /// </summary>
    internal class IndexedToken<T, TIndex>
    {
        public IndexedToken(T value, TIndex idx)
        {
            this.value = value;
            this.idx = idx;
        }

        public T value;
        public TIndex idx;
    }
}
