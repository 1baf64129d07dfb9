using System;
using System.Linq;
using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Wide
{
    /// <summary>
    /// The product type a managed-module cell shows, looked up by its display text.
    /// </summary>
    internal static class DictionarySubunitType
    {
        /// <summary>
        /// Null for a text no product type shows.
        /// </summary>
        public static ManagedSubunitType? GetSubunitType(string text)
        {
            return Enum.GetValues(typeof(ManagedSubunitType)).Cast<ManagedSubunitType>()
                .Where(f => f.ToDisplayString() == text)
                .Select(f => (ManagedSubunitType?)f)
                .FirstOrDefault();
        }
    }
}
