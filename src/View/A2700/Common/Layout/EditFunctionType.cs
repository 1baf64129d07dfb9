/*
 * Lists the layout edit actions: delete, add to the left or right, and reset the ID or the name.
 */
namespace LanvoNix.View.A2700.Common.Layout
{
    public enum EditFunctionType
    {
        None = 0,

        Delete = 1,
        AddLeft = 2,
        AddRight = 3,

        ResetID = 4,
        ResetName = 5
    }
}
