/*
 * Fixes the generic watchable base to SectionType and supplies GetSection, which reads the section
 * values attached to a property.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.Common;
using LanvoNix.Presentation;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;

namespace LanvoNix.View.A2750LM
{
    public class WatchableSmart<T> : LanvoNix.View.Handler.WatchableSmart<T, SectionType>
    {
        public override List<SectionType> GetSection(PropertyInfo propInfo)
        {
            // Includes inherited attributes and removes duplicate values. A property with no
            // SectionAttribute gives an empty list.
            return
                propInfo.GetCustomAttributes(true).OfType<SectionAttribute>().Select(f => f.Value).Distinct().ToList();
        }

    }
}
