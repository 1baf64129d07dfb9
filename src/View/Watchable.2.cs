using System;

namespace LanvoNix.View
{
    internal static class Watchable  
    {
        /// <summary>
        /// Needs a public parameterless constructor on the runtime type, else it fails.
        /// </summary>
        internal static TSrc CreateNewObject<TSrc>(TSrc obj) where TSrc : class
        {
            var type = obj.GetType();
            return Activator.CreateInstance(type) as TSrc;
        }
    }
}
