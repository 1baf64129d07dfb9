using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;

namespace LanvoNix.Util
{
    /// <summary>
    /// Decides where the tool can write by reading the folder's access rules against the current
    /// Windows user, falling back to per-user folders.
    /// </summary>
    public class UserFileSystemAccess
    {
        private static readonly WindowsIdentity _currentUser;
        private static readonly WindowsPrincipal _currentPrincipal;
        private static readonly string _companyName;        
        private static readonly string _productName;

        /// <summary>
        /// Company and product names come from the entry assembly's version info, so the fallback
        /// folders depend on what the launching executable declares.
        /// </summary>
        static UserFileSystemAccess()
        {
            var fvi = FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location);
            _companyName = fvi.CompanyName;
            _productName = fvi.ProductName;

            _currentUser = WindowsIdentity.GetCurrent();
            _currentPrincipal = new WindowsPrincipal(_currentUser);
        }

        #region [ Can Access ]

        /// <summary>
        /// Checks file system permissions of the directory 
        /// accessed (read, write, modify, delete...etc.)
        /// </summary>
        /// <param name="info">DirectoryInfo of current directory</param>
        public static bool CanAccess(DirectoryInfo info, FileSystemRights rights)
        {            
            // Inherited rules are included and identities come back as SIDs, so rules whose
            // identity is not a SID are skipped below.
            AuthorizationRuleCollection arc;
            // Off Windows (Mono) there are no access rules to read: nothing denies the access.
            try { arc = info.GetAccessControl().GetAccessRules(true, true, typeof (SecurityIdentifier)); }
            catch (PlatformNotSupportedException) { return true; }
            return CanAccess(arc, rights);
        }

        public static bool CanAccess(FileInfo info, FileSystemRights rights)
        {
            AuthorizationRuleCollection arc;
            try { arc = info.GetAccessControl().GetAccessRules(true, true, typeof (SecurityIdentifier)); }
            catch (PlatformNotSupportedException) { return true; }
            return CanAccess(arc, rights);
        }

        /// <summary>
        /// Checks permissions of current user
        /// </summary>
        private static bool CanAccess(AuthorizationRuleCollection arc, FileSystemRights rights)
        {
            // flags for checking permissions
            bool allow = false; bool inheritedAllow = false; bool inheritedDeny = false;

            // iterate through all of the FileSystemAccessRules
            foreach (FileSystemAccessRule rule in arc)
            {
                // Get the identity of the user who owns the current FileSystemAccessRule
                SecurityIdentifier sid = rule.IdentityReference as SecurityIdentifier;
                if (sid == null)
                {
                    // the identity cannot be resolved to the SID?
                    continue;
                }

                // if the user does not have current file system right, skip the checking
                if ((rule.FileSystemRights & rights) != rights)
                {
                    continue;
                }

                // if the rule doesn't target the current user, skip the checking
                if (!_currentUser.User.Equals(sid) && !_currentPrincipal.IsInRole(sid))
                {
                    continue;
                }

                // Inherited rules are only recorded here; their Allow and Deny are weighed after
                // the loop.
                if (rule.IsInherited)
                {
                    switch (rule.AccessControlType)
                    {
                        case AccessControlType.Allow:
                            inheritedAllow = true;
                            break;

                        case AccessControlType.Deny:
                            inheritedDeny = true;
                            break;
                    }
                }
                else
                {
                    switch (rule.AccessControlType)
                    {
                        case AccessControlType.Allow:
                            allow = true;
                            break;

                        // An explicit Deny wins at once, even over an explicit Allow already seen.
                        case AccessControlType.Deny:
                            return false;
                    }
                }
            }

            // An explicit Allow outranks any inherited Deny.
            if (allow) // an explicitly Allow permission exists, grant access
                return true;
            
            // With only inherited rules, a single Deny cancels every Allow. No matching rule at
            // all means no access.
            if (inheritedAllow && !inheritedDeny) 
                return true;
            
            return false;  // Not permitted!!
        }

        #endregion

        #region [ Data ]

        /// <summary>
        /// Get the path of current application's data. 
        /// Data can be a configuration file or a log.
        /// Configuration files are usually located under "Application.StartupPath",
        /// but data is also possibly located under "AppData/Roaming", a (more) secure location
        /// </summary>
        /// <param name="extension">The extension of target file</param>
        /// <returns>A file with path of intended data</returns>
        public static string GetApplicationData(string extension)
        {            
            // When the program's own folder is writable, the data file sits beside the executable
            // with its extension swapped, e.g. Setup.exe becomes Setup.config for "config".
            string filePath = Application.ExecutablePath;
            string targetDirectory = Path.GetDirectoryName(filePath);
            DirectoryInfo info = new DirectoryInfo(targetDirectory);
            if (CanAccess(info, FileSystemRights.Write))
                return Path.ChangeExtension(filePath, extension);

            // cannot write files in the working directory, use "AppData/Roaming"
            var appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            // The fallback is AppData\Roaming\<company>\<product>, created on first use.
            var finalFolder = Path.Combine(appData, _companyName, _productName);
            if (!Directory.Exists(finalFolder))
                Directory.CreateDirectory(finalFolder);

            // The file name is the product name with the extension applied, e.g. product "Setup"
            // and "log" give Setup.log.
            var file = Path.ChangeExtension(_productName, extension);
            return Path.Combine(finalFolder, file);
        }

        // for launcher purpose
        public static string GetLauncherData(string extension, string otherPath, string productName)
        {
            // Same rule as GetApplicationData, but for a path and product name passed in rather
            // than this executable's.
            var directory = Path.GetDirectoryName(otherPath);
            var info = new DirectoryInfo(directory);

            // can write file to the target directory
            if (CanAccess(info, FileSystemRights.Write))
                return Path.ChangeExtension(otherPath, extension);
            
            var app = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            var finalFolder = Path.Combine(app, _companyName, productName);

            if (!Directory.Exists(finalFolder))
                Directory.CreateDirectory(finalFolder);

            var file = Path.ChangeExtension(productName, extension);
            return Path.Combine(finalFolder, file);
        }

        #endregion

        #region [ My Documents ]

        /// <summary>
        /// Returns a folder, not a file: the startup folder if writable, otherwise
        /// Documents\&lt;company&gt;\&lt;product&gt;.
        /// </summary>
        public static string GetMyDocuments()
        {
            var path = Application.StartupPath;
            if (CanAccess(new DirectoryInfo(path), FileSystemRights.Write))
                return path;

            // Cannot write files in the working directory, use "MyDocuments"
            var myDocuments = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            var finalFolder = Path.Combine(myDocuments, _companyName, _productName);

            if (!Directory.Exists(finalFolder))
                Directory.CreateDirectory(finalFolder);

            return finalFolder;
        }

        #endregion
    }
}
