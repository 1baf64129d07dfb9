/*
 * Holds one phasor as X and Y components, with line drawing settings and domain and phase tags.
 * Calculate derives Angle and LineLength from X and Y; setting X or Y does not update them, and
 * neither is written to XML, so Calculate must run after loading or changing the components.
 */
namespace LanvoNix.Presentation
{
    using System.Xml.Serialization;



    public class ValuePhasor

    {

        public enum DomainType

        {

            Voltage,

            Current,

            Leakage,

            LeakageSal

        }



        public enum PhaseType

        {

            A, B, C, Special

        }



        public float X { get; set; }

        public float Y { get; set; }



        public System.Drawing.Color LineColor { get; set; }

        public System.Drawing.Drawing2D.LineCap LineEndCap { get; set; }

        public float LineWidth { get; set; }



        public DomainType Domain { get; set; }

        public PhaseType Phase { get; set; }

        public bool Visible { get; set; }



        public ValuePhasor()

        {

            Visible = true;

        }



        [XmlIgnore]

        public float LineLength { get; private set; }

        [XmlIgnore]

        public float Angle { get; private set; }



        /// <summary>
        /// Atan2 gives degrees in the range -180 to 180, rounded to 0.1: X=1, Y=1 gives 45.0 and
        /// length ≈1.414; X=-1, Y=0 gives 180.0.
        /// </summary>
        public void Calculate()

        {

            Angle = (float)System.Math.Round(

                System.Math.Atan2(this.Y, this.X) * (180.0 / System.Math.PI), 1);

            this.LineLength = (float)System.Math.Sqrt(this.X * this.X + this.Y * this.Y);

        }

    }

}
