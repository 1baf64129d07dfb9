using System.Windows.Forms;
using LanvoNix.View.Borderless;

namespace LanvoNix.Util
{
    /// <summary>
    /// The user's access level for this run, and the password asked before settings are written.
    /// </summary>
    public static class UserAuthority
    {
        public static AuthorityLevel Level { get; private set; } = AuthorityLevel.Zero;

        public static void SetLevel(AuthorityLevel level)
        {
            Level = level;
        }

        /// <summary>
        /// Asks for the password; OK only when it matches the one stored in the registry. With no
        /// stored password nothing matches.
        /// </summary>
        public static DialogResult CheckPassword()
        {
            var panel = new PanelPassword();
            var dr = FormPopupBox.ShowDialogAlter(panel);
            if (dr != DialogResult.OK)
                return dr;
            if (IsPassword(panel.Password))
                return DialogResult.OK;
            MessageBox2.Show("The password is not correct.", "Password", MessageBoxButtons.OK);
            return DialogResult.Cancel;
        }

        internal static bool IsPassword(string typed)
        {
            var stored = RegistryCore.ReadPassword();
            string cypher;
            return !string.IsNullOrEmpty(stored) && CryptoCore.TryEncrypt(typed ?? string.Empty, out cypher) && cypher == stored;
        }
    }
}
