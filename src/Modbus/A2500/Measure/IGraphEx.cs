/*
 * Extension helpers that turn a module's graph interfaces into display decisions: which voltage
 * traces are visible, how many current and leakage feeders to draw, which phase label each voltage
 * and current channel carries, and the title text for a module panel. Each method reads only the
 * interface it extends and answers through out parameters or a returned string, so they share no
 * state and can be called in any order. Out parameters are reset first, so a null or unmatched
 * input yields false, 0 or PhaseType.Off rather than leftover values.
 */
using LanvoNix.Modbus.A2500.Main;

namespace LanvoNix.Modbus.A2500.Measure
{
    public static class IGraphEx
    {
        /// <summary>
        /// Decides which of the three voltage traces to show from the AC wiring mode; isLL hides
        /// the first trace for the single-phase wirings.
        /// </summary>
        public static void GetVisibleOfVoltage(this IGraph it, bool isLL, out bool va, out bool vb, out bool vc)
        {
            va = vb = vc = false;
            // A null graph also returns here, because null is not equal to 0, so only a module
            // whose ModuleVoltage is 0 gets any visible trace.
            if (it?.ModuleVoltage != 0)
                return;

            var armWiring = (WiringModeAc)it.ModuleWiringValue;
            switch (armWiring)
            {
                // For 1P2W and 1P3W the first trace follows !isLL, and 1P3W also keeps the third;
                // e.g. 1P3W with isLL true gives va false, vb false, vc true.
                case WiringModeAc.WiringAc1P2W: va = !isLL; vb = false; vc = false; break;
                case WiringModeAc.WiringAc1P3W: va = !isLL; vb = false; vc = true; break;
                case WiringModeAc.WiringAc3P3W: va = true; vb = true; vc = true; break;
                case WiringModeAc.WiringAc3P4W:
                // 3P4W and any unlisted wiring value show all three traces.
                default: va = true; vb = true; vc = true; break;
            }
        }

        /// <summary>
        /// Sets the number of current feeders (iCount) and leakage feeders (zCount) for a measuring
        /// module; showLeakage matters only for CM3P_ThreePhase, CMS3P4W_ThreePhase,
        /// CMS1P3F_OnePhase and CMS1P2F_OnePhase, where it switches zCount between the listed value
        /// and 0.
        /// </summary>
        public static void GetFeederCount(this IGraphMeas it, bool showLeakage, out int iCount, out int zCount)
        {
            iCount = zCount = 0;
            if (it == null) return;

            switch (it.ModuleType)
            {
                case MeasModuleType.CM3P_OnePhase:
                    iCount = 3;
                    break;

                case MeasModuleType.CM3P_ThreePhase:
                    iCount = 3;
                    zCount = showLeakage ? 1 : 0;
                    break;

                case MeasModuleType.CM1P_OnePhase:
                case MeasModuleType.CMD1P_OnePhase:
                case MeasModuleType.CMDR1P_OnePhase:
                    iCount = 1;
                    break;

                case MeasModuleType.CMD3P_OnePhase:
                    iCount = 3;
                    break;

                case MeasModuleType.CMZ3P_ThreePhase:
                case MeasModuleType.CMZ3P_OnePhase:
                case MeasModuleType.CMZ3P4W_ThreePhase:
                case MeasModuleType.CMMZ3P_ThreePhase:
                    iCount = 3;
                    zCount = 1;
                    break;

                case MeasModuleType.CMM3P_ThreePhase:
                case MeasModuleType.CMM3P_OnePhase:
                    iCount = 3;
                    break;

                case MeasModuleType.CMS3P4W_ThreePhase:
                    iCount = 3;
                    zCount = showLeakage ? 1 : 0;
                    break;

                case MeasModuleType.CMZ1P_OnePhase:
                    iCount = 1;
                    zCount = 1;
                    break;

                case MeasModuleType.CMS1P3F_OnePhase:
                    iCount = 3;
                    // Example: CMS1P3F_OnePhase with showLeakage true gives iCount 3 and zCount 3;
                    // with false it gives 3 and 0.
                    zCount = showLeakage ? 3 : 0;
                    break;

                case MeasModuleType.CMS1P2F_OnePhase:
                    iCount = 2;
                    zCount = showLeakage ? 2 : 0;
                    break;

                case MeasModuleType.SAL:
                    // SAL has no current feeders and four leakage ones; unlisted types leave both
                    // counts at 0.
                    zCount = 4;
                    break;

                default: break;
            }
        }

        /// <summary>
        /// Gives the phase label of each of the three voltage channels from the wiring mode;
        /// channels the wiring does not use stay PhaseType.Off.
        /// </summary>
        public static void GetPhaseVoltage(this IGraphPhase data, out PhaseType vPhase1, out PhaseType vPhase2, out PhaseType vPhase3)
        {
            vPhase1 = vPhase2 = vPhase3 = PhaseType.Off;
            if (data == null) return;

            // The wiring is boxed into object so one switch can match both AC and DC enum
            // constants; a constant pattern on object matches only a value of that enum type, so
            // equal numbers in the two enums do not collide. Measured types other than AC,
            // AC_MultiFeeder and DC leave it null, which falls to default and keeps all three
            // channels Off.
            object wiring = null;
            switch (data.VMeasuredType)
            {
                case MeasVoltageType.AC:
                case MeasVoltageType.AC_MultiFeeder:
                    wiring = (WiringModeAc)data.ModuleWiringValue;
                    break;
                case MeasVoltageType.DC:
                    wiring = (WiringModeDc)data.ModuleWiringValue;
                    break;
            }

            switch (wiring)
            {
                case WiringModeAc.WiringAc3P4W:
                case WiringModeDc.Wiring3Dc4W:
                    {
                        vPhase1 = PhaseType.A;
                        vPhase2 = PhaseType.B;
                        vPhase3 = PhaseType.C;
                        break;
                    }
                case WiringModeAc.WiringAc3P3W:
                    {
                        // Three-wire three-phase gets line-to-line labels, while the four-wire
                        // case above gets single-phase labels.
                        vPhase1 = PhaseType.AB;
                        vPhase2 = PhaseType.BC;
                        vPhase3 = PhaseType.CA;
                        break;
                    }
                case WiringModeAc.WiringAc1P3W:
                case WiringModeDc.Wiring2Dc3W:
                    {
                        // These layouts use channels 1 and 3 and leave channel 2 Off.
                        vPhase1 = PhaseType.A;
                        vPhase3 = PhaseType.C;
                        break;
                    }
                case WiringModeAc.WiringAc1P2W:
                case WiringModeDc.Wiring1Dc2W:
                case WiringModeDc.Bipolar:
                case WiringModeDc.Unipolar:
                    {
                        vPhase1 = PhaseType.A;
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// Passes the current-phase assignments straight through from the interface; data must not
        /// be null, since its members are read without a check.
        /// </summary>
        public static void GetPhaseCurrent(this IGraphPhase data, out PhaseType iPhase1, out PhaseType iPhase2, out PhaseType iPhase3)
        {
            iPhase1 = data.IPhaseA;
            iPhase2 = data.IPhaseB;
            iPhase3 = data.IPhaseC;
        }

        public static string GetTitleDesc(this IGraph data, bool isValid, string spareName)
        {
            // ID 100 gets the fixed main title before isValid is looked at.
            if (data.ModuleID == 100)
            {
                return "A2500 Main";
            }
            if (!isValid)
            {
                return $"[{data.ModuleID:D2}] Invalid Module";
            }

            // A module that is its own parent, or whose parent is 100, gets a one-line title; a
            // null ModuleDescription falls back to spareName.
            if (data.ModuleID == data.ParentModuleID || data.ParentModuleID == 100)
            {
                return $"[{data.ModuleID:D2}] {data.ModuleDescription ?? spareName}";
            }
            else
            {
                // Otherwise a second line names the parent, e.g. ModuleID 7, ParentModuleID 3, no
                // description and spareName "Spare" give "[07] Spare" then "≫ [03] VOL"; D2 pads
                // IDs to two digits.
                return $"[{data.ModuleID:D2}] {data.ModuleDescription ?? spareName}" +
                    $"\r\n≫ [{data.ParentModuleID:D2}] VOL";
            }
        }
    }
}
