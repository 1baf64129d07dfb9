/*
 * Builds the A2300 menu list from MenuConfigA2300.GetA2300Menu. When an extension is found for
 * A2300Python.dll, it appends that extension's suffix to TitleSuffix and places the extension's
 * entries relative to existing items.
 */
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus;

namespace LanvoNix.Menu
{
    public sealed class MenuInitializerA2300 : AMenuInitializer<MenuTypeA2300, MenuConfigA2300>
    {
        public override int MenuHeight => 22;
        public override bool UseAuthorityColor => true;

        public override AccuraType MapType => AccuraType.A2300;

        public string TitleSuffix { get; set; } = string.Empty;

        private static readonly string FILENAME_EXTENSION = @"A2300Python.dll";

        public override List<MenuConfigA2300> GetListMenu()
        {
            var list = MenuConfigA2300.GetA2300Menu().ToList();
            var ext = MenuInitializerEx.GetExtensions(FILENAME_EXTENSION);
            if (ext == null) return list;

            var suffix = ext.GetSuffix();
            // TitleSuffix is appended to rather than replaced, so each call to GetListMenu adds
            // the suffix again.
            if (!string.IsNullOrWhiteSpace(suffix))
                TitleSuffix += $" {suffix}";
            
            foreach (var item in ext.GetMenuExtension())
            {
                // Only the first entry with a matching Menu value is used. When no entry matches,
                // the extension entry is appended at the end.
                var seek = list.Where(f => f.Menu == item.Reference).FirstOrDefault();
                if (seek == null)
                {
                    list.Add(item.Config);
                    continue;
                }
                else
                {
                    // Location is an offset from the matched entry: a reference at index 5 with
                    // Location 1 inserts at index 6. A negative index, or one at or past Count,
                    // appends at the end instead.
                    var index = list.IndexOf(seek) + (int)item.Location;
                    if (0 <= index && index < list.Count) list.Insert(index, item.Config);
                    else list.Add(item.Config);
                }
            }


            return list;
        }

        public override bool IsMenuTitle(MenuTypeA2300 type) 
            => type == MenuTypeA2300._Undefined || type.HasFlag(MenuTypeA2300.TopMenuMask);
    }
}
