using System;
using System.IO;

namespace AccuraSetup.Tests
{
    /// <summary>
    /// The device stand-in's register images (stubs/DeviceStandIn/images) in the tree the tests
    /// were built from: up from the working directory or the output directory (a build from a
    /// snapshot keeps the tree under "snap" next to its output).
    /// </summary>
    internal static class StandInImages
    {
        internal static string Find(string name)
        {
            var relative = Path.Combine("stubs", "DeviceStandIn", "images", name);
            foreach (var start in new[] { Environment.CurrentDirectory, AppDomain.CurrentDomain.BaseDirectory })
                for (var dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
                    foreach (var candidate in new[] { Path.Combine(dir.FullName, relative), Path.Combine(dir.FullName, "snap", relative) })
                        if (File.Exists(candidate)) return candidate;
            throw new FileNotFoundException("register image not found", relative);
        }
    }
}
