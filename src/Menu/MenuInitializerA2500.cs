/*
 * Supplies the A2500 menu with a height of 22 and authority colouring turned on, taking the
 * entries unchanged from MenuConfigA2500.GetA2500Menu.
 */
using LanvoNix.Modbus;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Menu
{
    public sealed class MenuInitializerA2500 : AMenuInitializer<MenuTypeA2500, MenuConfigA2500>
    {
        public override int MenuHeight => 22;
        public override bool UseAuthorityColor => true;

        public override AccuraType MapType => AccuraType.A2500;

        public override List<MenuConfigA2500> GetListMenu()
        {
            return MenuConfigA2500.GetA2500Menu().ToList();
        }

        /// <summary>
        /// A title is _Undefined, or any value that has every bit of TopMask set.
        /// </summary>
        public override bool IsMenuTitle(MenuTypeA2500 type)
            => type == MenuTypeA2500._Undefined || type.HasFlag(MenuTypeA2500.TopMask);
    }
}
