namespace LanvoNix.View.A2500
{
    public enum MenuDetailType
    {
        /// <summary>
        /// Module_Any = 0, so it is also the default value.
        /// </summary>
        Module_Any = 0,

        Module_CM = 0x1,
        Module_DCM = 0x2
    }
}
