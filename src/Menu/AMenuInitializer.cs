using System.Collections.Generic;
using System.Drawing;
using LanvoNix.Modbus;
using LanvoNix.Util;

namespace LanvoNix.Menu
{
    /// <summary>
    /// What a model window needs to build its menu: the entries in display order, which of them
    /// are group titles, the row height and the model the menu belongs to.
    /// </summary>
    public abstract class AMenuInitializer<TType, TConfig> where TConfig : AMenuConfig<TType>
    {
        /// <summary>Text colour of entries open to some roles only.</summary>
        public static readonly Color MenuColorDev = Color.FromArgb(192, 80, 77);

        public static readonly Color MainForeColorDisabled = Color.FromArgb(150, 165, 182);

        public abstract int MenuHeight { get; }

        /// <summary>Entries open to some roles only are painted in MenuColorDev.</summary>
        public abstract bool UseAuthorityColor { get; }

        public abstract AccuraType MapType { get; }

        public abstract List<TConfig> GetListMenu();

        public abstract bool IsMenuTitle(TType type);

        /// <summary>
        /// The rule of the favorites panels: an entry without role bits is open to every level, one
        /// with role bits only to the roles it names.
        /// </summary>
        public static bool IsAllowed(MenuOption options, AuthorityLevel level)
        {
            if ((options & MenuOption.AdministratorAbove) == 0)
                return true;
            switch (level)
            {
                case AuthorityLevel.Administrator: return options.HasFlag(MenuOption.Administrator);
                case AuthorityLevel.Distributor: return options.HasFlag(MenuOption.Distributor);
                case AuthorityLevel.Developer: return options.HasFlag(MenuOption.Developer);
                default: return false;
            }
        }
    }
}
