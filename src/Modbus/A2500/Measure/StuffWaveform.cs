/*
 * Holds captured waveforms for one module. ItemWaveform is three 128-sample arrays, each with its
 * own scale factor. StuffWaveform pairs the module's identity and phase labels with two voltage
 * slots and two current slots of ItemWaveform.
 */
using System.Diagnostics;

namespace LanvoNix.Modbus.A2500.Measure
{
    public sealed class ItemWaveform
    {
        public const int Size = 128;

        public short[] WaveformA { get; set; }

        public short[] WaveformB { get; set; }

        public short[] WaveformC { get; set; }

        public float ScaleFactorA { get; set; }

        public float ScaleFactorB { get; set; }

        public float ScaleFactorC { get; set; }

        /// <summary>
        /// Allocates each array at Size, so a new item always holds 128 zero samples per phase.
        /// </summary>
        public ItemWaveform()
        {
            WaveformA = new short[Size];
            WaveformB = new short[Size];
            WaveformC = new short[Size];
        }
    }

    public sealed class StuffWaveform : IStuff, IGraphPhase
    {
        public ushort ModuleID { get; set; }

        public string ModuleDescription { get; set; } = string.Empty;

        public ModuleType ModuleType { get; set; }

        public VoltageType ModuleVoltage { get; set; }

        public ushort ModuleWiringValue { get; set; } = 0xFFFF;

        public ushort ParentModuleID { get; set; } = 0x64;

        /// <summary>
        /// Hidden from the debugger's variable view, so only ModuleChnlMvm is shown.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort? _moduleChnlMvm = null;

        public ushort? ModuleChnlMvm { get => _moduleChnlMvm; set => _moduleChnlMvm = value; }

        public MeasVoltageType VMeasuredType { get; set; }

        public PhaseType VPhaseA { get; set; }

        public PhaseType VPhaseB { get; set; }

        public PhaseType VPhaseC { get; set; }

        public MeasVoltageType IMeasuredType { get; set; }

        public PhaseType IPhaseA { get; set; }

        public PhaseType IPhaseB { get; set; }

        public PhaseType IPhaseC { get; set; }

        /// <summary>
        /// The four waveform slots stay null until assigned, since the constructor creates none.
        /// </summary>
        public ItemWaveform VFirst { get; set; }

        public ItemWaveform VSecond { get; set; }

        public ItemWaveform IFirst { get; set; }

        public ItemWaveform ISecond { get; set; }

        public StuffWaveform()
        {
        }
    }
}
