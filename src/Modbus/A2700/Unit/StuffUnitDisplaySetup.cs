
/*
 * Holds settings for two kinds of display in one object for one subunit: the P_ fields and the D_
 * fields for the A2750D_Display. GetSetupP and GetSetupD split it into two separate records, and
 * From joins such a pair back together. Every field is copied in both directions, so
 * From(x.GetSetupP(), x.GetSetupD()) rebuilds an object with the same values as x.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public class StuffUnitDisplaySetup : IStuff
    {
        /// <summary>
        /// GetSetupP and GetSetupD copy this into both split records, and From takes it from the P
        /// record.
        /// </summary>
        public ushort SubunitID { get; set; }
        #region All
        public ushort P_LcdBacklightTimeout { get; set; }
        public ushort P_SetupExitTimeout { get; set; }
        public DisplayRotation P_DisplayRotationMode { get; set; }
        public ushort P_DisplayPageNum { get; set; }
        public EnableState P_DisplayLedFlickering { get; set; }
        #endregion
        #region All for A2750D_Display
        public ushort D_LcdBacklightTimeout { get; set; }
        public ushort D_LcdBacklightBrightness { get; set; }
        public ushort D_LcdBacklightContrast { get; set; }
        public ushort D_SetupExitTimeout { get; set; }
        public EnableState D_Buzzer { get; set; }
        public MotorControlSource D_SourceOfMotorControlLed { get; set; }
        public EnableState D_DisplayPageControl { get; set; }
        public ushort D_DisplayPageNumX { get; set; }
        public ushort D_DisplayPageNumY { get; set; }
        public ushort D_DisplayPageNumZ { get; set; }
        #endregion
        /// <summary>
        /// Builds a new record on each call from SubunitID and the five P_ values, leaving the D_
        /// values out.
        /// </summary>
        public StuffUnitDisplaySetupP GetSetupP()
        {
            return new StuffUnitDisplaySetupP
            {
                SubunitID = this.SubunitID,
                LcdBacklightTimeout = this.P_LcdBacklightTimeout,
                SetupExitTimeout = this.P_SetupExitTimeout,
                DisplayRotationMode = this.P_DisplayRotationMode,
                DisplayPageNum = this.P_DisplayPageNum,
                DisplayLedFlickering = this.P_DisplayLedFlickering
            };
        }
        /// <summary>
        /// Builds a new record on each call from SubunitID and all ten D_ values; both split
        /// records carry the same SubunitID, so passing them to From passes its ID check.
        /// </summary>
        public StuffUnitDisplaySetupD GetSetupD()
        {
            return new StuffUnitDisplaySetupD
            {
                SubunitID = this.SubunitID,
                LcdBacklightTimeout = this.D_LcdBacklightTimeout,
                LcdBacklightBrightness = this.D_LcdBacklightBrightness,
                LcdBacklightContrast = this.D_LcdBacklightContrast,
                SetupExitTimeout = this.D_SetupExitTimeout,
                Buzzer = this.D_Buzzer,
                SourceOfMotorControlLed = this.D_SourceOfMotorControlLed,
                DisplayPageControl = this.D_DisplayPageControl,
                DisplayPageNumX = this.D_DisplayPageNumX,
                DisplayPageNumY = this.D_DisplayPageNumY,
                DisplayPageNumZ = this.D_DisplayPageNumZ
            };
        }
        /// <summary>
        /// Returns null when either part is null or their SubunitID values differ, for example a P
        /// record for subunit 1 with a D record for subunit 3. The null checks come first so the
        /// comparison never dereferences a null; r1 supplies the P_ fields and r2 the D_ fields.
        /// </summary>
        public static StuffUnitDisplaySetup From(StuffUnitDisplaySetupP r1, StuffUnitDisplaySetupD r2)
        {
            if (r1 == null) return null;
            if (r2 == null) return null;
            if (r1.SubunitID != r2.SubunitID) return null;
            return new StuffUnitDisplaySetup
            {
                SubunitID = r1.SubunitID,
                P_LcdBacklightTimeout = r1.LcdBacklightTimeout,
                P_SetupExitTimeout = r1.SetupExitTimeout,
                P_DisplayRotationMode = r1.DisplayRotationMode,
                P_DisplayPageNum = r1.DisplayPageNum,
                P_DisplayLedFlickering = r1.DisplayLedFlickering,
                D_LcdBacklightTimeout = r2.LcdBacklightTimeout,
                D_LcdBacklightBrightness = r2.LcdBacklightBrightness,
                D_LcdBacklightContrast = r2.LcdBacklightContrast,
                D_SetupExitTimeout = r2.SetupExitTimeout,
                D_Buzzer = r2.Buzzer,
                D_SourceOfMotorControlLed = r2.SourceOfMotorControlLed,
                D_DisplayPageControl = r2.DisplayPageControl,
                D_DisplayPageNumX = r2.DisplayPageNumX,
                D_DisplayPageNumY = r2.DisplayPageNumY,
                D_DisplayPageNumZ = r2.DisplayPageNumZ
            };
        }
    }
    public static class StuffUnitDisplaySetupDEx
    {
        /// <summary>
        /// The three known sources get labels, and anything else reaches the return after the
        /// switch and is shown in parentheses.
        /// </summary>
        public static string ToDisplayString(this MotorControlSource it)
        {
            switch (it)
            {
                case MotorControlSource.DO_Status: return "DO Status";
                case MotorControlSource.DI_Status: return "DI Status";
                case MotorControlSource.Motor_Status: return "Motor Status";
            }
            return string.Format("({0})", it);
        }
    }
    /// <summary>
    /// Separate record for the D_ settings; its unprefixed names match the D_ fields one to one in
    /// From and GetSetupD.
    /// </summary>
    public class StuffUnitDisplaySetupD : IStuff
    {
        public ushort SubunitID { get; set; }
        public ushort LcdBacklightTimeout { get; set; }
        public ushort LcdBacklightBrightness { get; set; }
        public ushort LcdBacklightContrast { get; set; }
        public ushort SetupExitTimeout { get; set; }
        public EnableState Buzzer { get; set; }
        public MotorControlSource SourceOfMotorControlLed { get; set; }
        public EnableState DisplayPageControl { get; set; }
        public ushort DisplayPageNumX { get; set; }
        public ushort DisplayPageNumY { get; set; }
        public ushort DisplayPageNumZ { get; set; }
    }
    /// <summary>
    /// Separate record for the P_ settings; its five values map to the P_ fields in From and
    /// GetSetupP.
    /// </summary>
    public class StuffUnitDisplaySetupP : IStuff
    {
        public ushort SubunitID { get; set; }
        public ushort LcdBacklightTimeout { get; set; }
        public ushort SetupExitTimeout { get; set; }
        public DisplayRotation DisplayRotationMode { get; set; }
        public ushort DisplayPageNum { get; set; }
        public EnableState DisplayLedFlickering { get; set; }
    }
}
