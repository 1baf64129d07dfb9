using Microsoft.Win32;

namespace LanvoNix.Util
{
    /// <summary>
    /// The program's values in the current user's registry (Mono keeps its own registry store):
    /// the operator name written with -operator, and the Apply password as CryptoCore encrypted it.
    /// </summary>
    public static class RegistryCore
    {
        private const string KeyPath = @"Software\LanvoNix\AccuraSetup";
        private const string ValueOperator = "Operator";
        private const string ValuePassword = "Password";

        public static void WriteOperator(string name)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(KeyPath))
                key.SetValue(ValueOperator, name ?? string.Empty);
        }

        /// <summary>
        /// The stored (encrypted) password; null when none is stored.
        /// </summary>
        public static string ReadPassword()
        {
            using (var key = Registry.CurrentUser.OpenSubKey(KeyPath))
                return key?.GetValue(ValuePassword) as string;
        }
    }
}
