/*
 * Contract for a borderless view: a resizability flag and an anti-flicker switch.
 */
namespace LanvoNix
{
    public interface IUserBorderless
    {
        bool Resizable { get; }
        void SetAntiFlicker(bool enable);
    }
}
