/*
 * Pairs a numeric setting value with a text label so a value can be shown alongside its meaning.
 * Desc joins the two, and the static properties build the preset pairs; several presets share a
 * value (0 or 60000) and differ only in label.
 */
namespace LanvoNix.View.Common
{
    public class AnnotationRemark
    {
        public ushort Value
        {
            get;
            set;
        }

        public string Remark
        {
            get;
            set;
        }

        /// <summary>
        /// For Value 60000 and Remark "Infinite" this yields "60000 means [Infinite]".
        /// </summary>
        public string Desc => string.Format("{0} means [{1}]", Value, Remark);

        public AnnotationRemark(ushort value, string remark)
        {
            Value = value;
            Remark = remark;
        }

        /// <summary>
        /// Each static property builds a new instance on every read, so changing one returned
        /// object never alters later reads.
        /// </summary>
        public static AnnotationRemark NoTimeout => new AnnotationRemark(0, "Infinite");

        public static AnnotationRemark Disable => new AnnotationRemark(0, "Disable");

        public static AnnotationRemark Infinity => new AnnotationRemark(60000, "Infinite");

        public static AnnotationRemark RatedCurrent => new AnnotationRemark(0, "Rated Current");

        public static AnnotationRemark ReferenceCurrent => new AnnotationRemark(0, "Reference Curr.");

        public static AnnotationRemark InfinityHoldTime => new AnnotationRemark(60000, "Infinite");

        /// <summary>
        /// 0x00003FFF is 16383, unlike the 60000 used by InfinityHoldTime.
        /// </summary>
        public static AnnotationRemark InfinityHoldTimeDI => new AnnotationRemark(0x00003FFF, "Infinite");

        public static AnnotationRemark IDCleared => new AnnotationRemark(0xFF, "ID Cleared");
    }
}
