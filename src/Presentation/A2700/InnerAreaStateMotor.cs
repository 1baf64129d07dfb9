/*
 * Holds the motor state. Invalid is zero, so a default value reads as Invalid.
 */
namespace LanvoNix.Presentation.A2700
{
    public enum InnerAreaStateMotor : int
    {
        Invalid = 0,

        NotReady = 1,
        Stop = 2,
        Start = 3,
        Run = 4
    }
}
