using LanvoNix.Modbus.A3700N.Module;

namespace LanvoNix.View.A3700N.Module
{
    /// <summary>
    /// 모듈 탭의 상수 모음.
    /// </summary>
    public static class _ConstantsModule
    {
        /// <summary>
        /// Watch의 모습을 일관되게 하기 위한 USAGE POINT.
        /// </summary>
        public const string TagShowHideAll = "calroren.ShowHideAll";

        /// <summary>
        /// 왼쪽 트리에 표시되는 제목.
        /// </summary>
        /// <param name="setup"><see cref="StuffModuleSetup"/> to get title.</param>
        /// <returns>Title string or null if parameter is null.</returns>
        public static string GetTitle(StuffModuleSetup setup)
        {
            // A null setup gives a null title rather than an exception.
            if (setup == null) return null;
            // D2 zero-pads the module ID to at least two digits. For example, ID 3 of type DI
            // gives "[03] DI Module".
            return string.Format("[{0:D2}] {1} Module", setup.ModuleID, setup.ModuleType);
        }

        /// <summary>
        /// The image boarder color.
        /// </summary>
        public static readonly System.Drawing.Color Boarder = System.Drawing.Color.FromArgb(213, 222, 235);
    }
}
