/*
 * Takes a subunit ID and lets handlers fill in that subunit's state and readings. The constructor
 * starts from a not-valid, no-measure state with Invalid lock and motor, no event, mode Off, and
 * null Tcu, Ig and Igr. Any field a handler leaves untouched therefore reads as absent, while Curr
 * and BackColor keep their type defaults.
 */
using System;
using System.Drawing;

namespace LanvoNix.Presentation.A2700
{
    public class InnerAreaRequestDataEventArgs : EventArgs
    {
        public int SubunitID { get; private set; }

        public bool IsValid { get; set; }

        public InnerAreaStateLock Lock { get; set; }

        public InnerAreaStateMotor Motor { get; set; }

        public InnerAreaStateEvent Event { get; set; }

        public InnerAreaStateMode Mode { get; set; }

        public Color BackColor { get; set; }

        public bool HasMeasure { get; set; }

        public float Curr { get; set; }

        public float? Tcu { get; set; }

        public float? Ig { get; set; }

        public float? Igr { get; set; }

        public InnerAreaRequestDataEventArgs(int id)
        {
            this.SubunitID = id;

            this.IsValid = false;
            this.HasMeasure = false;

            this.Lock = InnerAreaStateLock.Invalid;
            this.Motor = InnerAreaStateMotor.Invalid;
            this.Event = InnerAreaStateEvent.None;
            this.Mode = InnerAreaStateMode.Off;

            this.Tcu = null;
            this.Ig = null;
            this.Igr = null;
        }
    }
}
