/*
 * Holds one layout area as XML attributes and converts it to and from the presentation area types.
 * Make and MakeTwo copy the same fields and pass both IDs through Convert, so out-of-range IDs
 * become null, while From maps a null ID back to INVALID_ID. A new instance has both IDs invalid,
 * empty names, Ratio 2 and no split, which is the combination the script writer skips as an empty
 * slot.
 */
using System;
using System.Xml.Serialization;

namespace LanvoNix.View.A2700.Common.Layout
{
    public class DataArea
    {
        /// <summary>
        /// Marks an unset ID; Convert turns it into null, and the script writer emits 65535 in its
        /// place.
        /// </summary>
        static public readonly int INVALID_ID = -1;

        [XmlAttribute("ID")]
        public int ID { get; set; }

        [XmlAttribute("IDAlter")]
        public int IDAlternative { get; set; }

        [XmlAttribute("Name")]
        public String Name { get; set; }

        [XmlAttribute("NameAlter")]
        public String NameAlternative { get; set; }

        [XmlAttribute("Ratio")]
        public Int32 Ratio { get; set; }

        [XmlAttribute("Split")]
        public Boolean IsSplit { get; set; }

        public DataArea()
        {
            this.ID = INVALID_ID;
            this.IDAlternative = INVALID_ID;

            this.Name = String.Empty;
            this.NameAlternative = String.Empty;
            // The script writes height as Ratio halved, so this default of 2 appears there as
            // height 1.0.
            this.Ratio = 2;
            this.IsSplit = false;
        }

        public Presentation.A2700.InnerArea Make()
        {
            return new Presentation.A2700.InnerArea()
            {
                ID = Convert(this.ID),
                IDAlternative = Convert(this.IDAlternative),
                IsSplit = this.IsSplit,
                Name = this.Name,
                NameAlternative = this.NameAlternative,
                Ratio = this.Ratio,
            };
        }

        public Presentation.A2700.InnerAreaTwo MakeTwo()
        {
            return new Presentation.A2700.InnerAreaTwo()
            {
                ID = Convert(this.ID),
                IDAlternative = Convert(this.IDAlternative),
                IsSplit = this.IsSplit,
                Name = this.Name,
                NameAlternative = this.NameAlternative,
                Ratio = this.Ratio,
            };
        }

        /// <summary>
        /// Only 0 to 60 pass through; -1 and 61 both give null, so after a round trip through From
        /// an ID of 61 comes back as INVALID_ID.
        /// </summary>
        private Int32? Convert(Int32 value)
        {
            if (value < 0) return null;
            if (value > 60) return null;
            return value;
        }

        static public DataArea From(Presentation.A2700.InnerArea src)
        {
            return new DataArea()
            {
                ID = src.ID ?? INVALID_ID,
                IDAlternative = src.IDAlternative ?? INVALID_ID,
                IsSplit = src.IsSplit,
                Name = src.Name,
                NameAlternative = src.NameAlternative,
                Ratio = src.Ratio,
            };
        }
    }
}
