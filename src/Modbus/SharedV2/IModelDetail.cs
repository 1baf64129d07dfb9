/*
 * Declares a single call that returns a model detail string.
 */
namespace LanvoNix.Modbus.SharedV2
{
    public interface IModelDetail
    {
        string GetModelDetail();
    }
}
