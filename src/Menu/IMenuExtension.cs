using System.Collections.Generic;

namespace LanvoNix.Menu
{
    /// <summary>
    /// Implemented by an extension library found beside the program (see MenuInitializerEx): it
    /// adds entries to a model's menu and a suffix to the window title.
    /// </summary>
    public interface IMenuExtension<TType, TConfig> where TConfig : AMenuConfig<TType>
    {
        string GetSuffix();

        IEnumerable<MenuLocation<TType, TConfig>> GetMenuExtension();
    }
}
