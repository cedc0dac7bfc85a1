/*
 * Reads, grants, removes and tests Windows access rules on files and folders for the current user
 * or a named account. Every change follows the same sequence: read the object's security
 * descriptor, add or remove a rule in memory, then write the whole descriptor back. The folder
 * read and write checks collect the folder's rules keyed by security identifier. They keep only
 * rules for the current user or the user's account-type groups, and a matching deny rule always
 * outweighs an allow rule. When reading the rules fails, the write check falls back to creating
 * and deleting a temporary file, while the read check reports no access.
 */
namespace Bentley.Staad.Utils.Helpers
{
    using System;
    using System.IO;
    using System.Security;
    using System.Security.AccessControl;
    using System.Security.Principal;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Utility class for setting access control for file and folder security.
    /// </summary>
    public class AccessControlHelper
    {
        /// <summary>
        /// Gets the authorization rule collection from a file
        /// </summary>
        /// <param name="fileName">The full path to the file to make thead</param>
        /// <returns>Authorization rule collection</returns>
        public static AuthorizationRuleCollection GetFileAuthorizationRuleCollection(string fileName)
        {
            // Both explicit and inherited rules are returned, with identities translated to
            // account names rather than raw security identifiers.
            return File.GetAccessControl(fileName).GetAccessRules(
                true, true, typeof(NTAccount));
        }

        /// <summary>
        /// Grants the given identity full control of the file, keeping the existing rules, and
        /// reports success as a boolean instead of throwing.
        /// </summary>
        public static bool AddIdentityToAccessControlLists(string fileName, IdentityReference identityRef)
        {
            try
            {
                FileSystemAccessRule rule = new FileSystemAccessRule(
                    identityRef,
                    FileSystemRights.FullControl,
                    AccessControlType.Allow);

                // The current descriptor is read first so the new rule is merged into it; building
                // a fresh descriptor and saving it would replace the existing rules.
                FileSecurity fileSecurity = File.GetAccessControl(fileName);
                AuthorizationRuleCollection rules = fileSecurity.GetAccessRules(true, true, typeof(NTAccount));
                // In memory this merges with any allow rule already held by the same identity, so
                // a repeated call does not stack duplicate entries.
                fileSecurity.AddAccessRule(rule);

                // Nothing reaches the file until this write, so a failure at any earlier step
                // leaves the file unchanged.
                File.SetAccessControl(fileName, fileSecurity);
            }
            catch (Exception)
            {
                // Any exception, whether from a missing file, denied access or a failed write, is
                // reported only as false.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same as the identity overload, but the account is given by name; a name that cannot be
        /// resolved fails somewhere in the sequence and yields false.
        /// </summary>
        public static bool AddIdentityToAccessControlLists(string fileName, string identityRef)
        {
            try
            {
                FileSystemAccessRule rule = new FileSystemAccessRule(
                    identityRef,
                    FileSystemRights.FullControl,
                    AccessControlType.Allow);

                FileSecurity fileSecurity = File.GetAccessControl(fileName);
                AuthorizationRuleCollection rules = fileSecurity.GetAccessRules(true, true, typeof(NTAccount));
                fileSecurity.AddAccessRule(rule);

                File.SetAccessControl(fileName, fileSecurity);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Grants full control to the account running the process, under its current Windows login
        /// name.
        /// </summary>
        public static bool AddSelfToAccessControlLists(string fileName)
        {
            try
            {
                WindowsIdentity identity = WindowsIdentity.GetCurrent();

                // If no current identity is returned, nothing is changed and the method still
                // returns true.
                if (identity != null)
                {
                    FileSystemAccessRule rule = new FileSystemAccessRule(
                        identity.Name,
                        FileSystemRights.FullControl,
                        AccessControlType.Allow);

                    FileSecurity fileSecurity = File.GetAccessControl(fileName);
                    AuthorizationRuleCollection rules = fileSecurity.GetAccessRules(true, true, typeof(NTAccount));
                    fileSecurity.AddAccessRule(rule);

                    File.SetAccessControl(fileName, fileSecurity);
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// General form of the grant: adds a rule with the caller's rights and allow-or-deny type
        /// for a named account, returning false on any failure.
        /// </summary>
        public static bool AddFileSecurity(
            string fileName,
            string account,
            FileSystemRights rights,
            AccessControlType controlType
            )
        {
            try
            {
                FileSecurity fSecurity = File.GetAccessControl(fileName);
                fSecurity.AddAccessRule(new FileSystemAccessRule(account, rights, controlType));
                File.SetAccessControl(fileName, fSecurity);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Takes the given rights away from the account's rule of the given allow-or-deny type.
        /// </summary>
        public static bool RemoveFileSecurity(
            string fileName,
            string account,
            FileSystemRights rights,
            AccessControlType controlType
            )
        {
            try
            {
                FileSecurity fSecurity = File.GetAccessControl(fileName);
                // The boolean result of the removal is ignored, so the method returns true even
                // when no rule matched.
                fSecurity.RemoveAccessRule(new FileSystemAccessRule(account, rights, controlType));
                File.SetAccessControl(fileName, fSecurity);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks only rules whose account name matches the current user, ignoring group
        /// membership, and the first matching rule in the list decides the result.
        /// </summary>
        public static bool CheckReadWriteAccces(string fileName, FileSystemRights fileSystemRights)
        {
            var fi = new FileInfo(fileName);
            var ident = WindowsIdentity.GetCurrent();

            if (ident != null)
            {
                var userName = ident.Name.ToUpper();
                var authRules = fi.GetAccessControl().GetAccessRules(true, true, typeof(NTAccount));

                foreach (FileSystemAccessRule authRule in authRules)
                {
                    // Names are upper-cased on both sides so the comparison ignores case.
                    if (userName == authRule.IdentityReference.Value.ToUpper())
                    {
                        // Every requested bit must be present; for example, a request for Read and
                        // Write passes against a FullControl rule but fails against a rule holding
                        // only Read. A matching deny rule returns false.
                        return authRule.AccessControlType == AccessControlType.Allow &&
                               fileSystemRights == (authRule.FileSystemRights & fileSystemRights);
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Returns false for a missing file or any failure; otherwise it clears the read-only
        /// attribute.
        /// </summary>
        public static bool MakeWritable(string fileName)
        {
            try
            {
                if (!File.Exists(fileName))
                {
                    return false;
                }

                FileAttributes attributes = File.GetAttributes(fileName);
                // Only the ReadOnly bit is cleared, so a file marked ReadOnly and Archive keeps
                // Archive.
                attributes &= ~FileAttributes.ReadOnly;
                File.SetAttributes(fileName, attributes);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Gives the built-in Users group Modify rights on the folder's contents, creating the
        /// folder first when it does not exist.
        /// </summary>
        public static bool SetAccessControlToFolder(string folderPath)
        {
            DirectoryInfo directoryInfo = new DirectoryInfo(folderPath);

            SecurityIdentifier builtInUserIdentity = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);

            // The DirectoryInfo built above is replaced with the one returned for the newly
            // created folder before its security is read.
            if (!Directory.Exists(folderPath))
            {
                directoryInfo = Directory.CreateDirectory(folderPath);
            }

            bool modified;
            DirectorySecurity directorySecurity = directoryInfo.GetAccessControl();
            // InheritOnly with both inherit flags makes the rule apply to files and subfolders
            // created beneath the folder, not to the folder itself.
            AccessRule accessRule = new FileSystemAccessRule(
                builtInUserIdentity,
                FileSystemRights.Modify,
                InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit,
                PropagationFlags.InheritOnly,
                AccessControlType.Allow);

            // Add merges the rights into any matching rule for the same identity and type, so
            // repeated calls leave one rule.
            directorySecurity.ModifyAccessRule(AccessControlModification.Add, accessRule, out modified);
            directoryInfo.SetAccessControl(directorySecurity);

            // There is no catch, so failures to create the folder or set security surface as
            // exceptions; reaching this line always returns true.
            return true;
        }

        /// <summary>
        /// Returns null if the path cannot be wrapped in a DirectoryInfo, for example when it is
        /// empty or malformed.
        /// </summary>
        public static AuthorizationRuleCollection GetFolderAuthorizationRuleCollection(string folderPath)
        {
            DirectoryInfo dirInfo;

            try
            {
                dirInfo = new DirectoryInfo(folderPath);
            }
            catch (Exception)
            {
                return null;
            }

            return GetFolderAuthorizationRuleCollection(dirInfo);
        }

        /// <summary>
        /// Returns null whenever reading the rules throws, for any exception type.
        /// </summary>
        public static AuthorizationRuleCollection GetFolderAuthorizationRuleCollection(DirectoryInfo dirInfo)
        {
            AuthorizationRuleCollection authorizationRuleCollection;

            try
            {
                DirectorySecurity directorySecurity = dirInfo.GetAccessControl();
                if (directorySecurity == null)
                    return null;

                // Identities stay as security identifiers here, unlike the file variant, which
                // translates them to account names.
                authorizationRuleCollection = directorySecurity.GetAccessRules(
                    true, true, typeof(SecurityIdentifier));
            }
            catch (UnauthorizedAccessException)
            {
                return null;
            }
            catch (SecurityException)
            {
                return null;
            }
            catch (SystemException)
            {
                return null;
            }
            catch (Exception)
            {
                return null;
            }

            return authorizationRuleCollection;
        }

        /// <summary>
        /// Falls back to the temporary file probe when the path cannot be wrapped in a
        /// DirectoryInfo.
        /// </summary>
        public static bool DoesFolderHasWritePermission(string folderPath)
        {
            DirectoryInfo dirInfo;

            try
            {
                dirInfo = new DirectoryInfo(folderPath);
            }
            catch(Exception)
            {
                // The probe is given the raw path string, because no DirectoryInfo exists at this
                // point.
                return HasWritePermission(folderPath);
            }

            return DoesFolderHasWritePermission(dirInfo);
        }

        /// <summary>
        /// Evaluates rules for the current user and the user's account groups; the folder counts as
        /// writable when none of them denies write access.
        /// </summary>
        public static bool DoesFolderHasWritePermission(DirectoryInfo di)
        {
            WindowsIdentity wid = WindowsIdentity.GetCurrent();
            bool writeDeny = false;
            bool writeAllow = true;
            try
            {
                // A process identity without a user security identifier is treated as unable to
                // write.
                if (WindowsIdentity.GetCurrent().User == null)
                {
                    return false;
                }

                // Rules are read as security identifiers so they can be compared directly with the
                // user and group identifiers of the Windows identity.
                IList<FileSystemAccessRule> readRules = new List<FileSystemAccessRule>(
                    di.GetAccessControl().GetAccessRules(true, true, typeof(SecurityIdentifier))
                    .OfType<FileSystemAccessRule>());

                if (wid.Groups != null)
                {
                    // Only groups whose identifier is an account identifier are kept for matching
                    // against rules.
                    IList<IdentityReference> widgs = wid.Groups.Where(g => ((SecurityIdentifier)g).IsAccountSid()).ToList();
                    #region Safe User
                    // Explicit user rules are folded in before inherited ones; because the flags
                    // are combined with OR, the order does not change the result.
                    foreach (FileSystemAccessRule abc in readRules.Where(r => r.IdentityReference.Equals(wid.User) && !r.IsInherited))
                    {
                        writeDeny     = writeDeny  | DeniesWriteAccess(abc);
                        writeAllow    = writeAllow | AllowsWriteAccess(abc);
                    }

                    foreach (FileSystemAccessRule abc in readRules.Where(r => r.IdentityReference.Equals(wid.User) && r.IsInherited))
                    {
                        writeDeny     = writeDeny | DeniesWriteAccess(abc);
                        writeAllow    = writeAllow | AllowsWriteAccess(abc);
                    }
                    #endregion

                    #region SafeGroups with Inheritance
                    // Rules granted to the user's kept groups are checked the same way, so a deny
                    // on any of those groups also makes the result false.
                    foreach (FileSystemAccessRule abc in readRules.Where(r => widgs.Contains(r.IdentityReference) && !r.IsInherited))
                    {
                        writeDeny     = writeDeny | DeniesWriteAccess(abc);
                        writeAllow    = writeAllow | AllowsWriteAccess(abc);
                    }

                    foreach (FileSystemAccessRule abc in readRules.Where(r => widgs.Contains(r.IdentityReference) && r.IsInherited))
                    {
                        writeDeny     = writeDeny   | DeniesWriteAccess(abc);
                        writeAllow    = writeAllow | AllowsWriteAccess(abc);
                    }
                    #endregion
                }
            }
            catch (Exception)
            {
                // Any failure while reading or evaluating the rules is settled by actually
                // creating a file in the folder.
                return HasWritePermission(di.FullName);
            }

            // A single deny among the matched rules makes the result false, whatever allows are
            // also present.
            return !writeDeny && writeAllow;
        }

        public static bool DoesFolderHasReadPermission(string folderPath)
        {
            DirectoryInfo directoryInfo;

            try
            {
                directoryInfo = new DirectoryInfo(folderPath);
            }
            catch(Exception)
            {
                return false;
            }

            return DoesFolderHasReadPermission(directoryInfo);
        }

        /// <summary>
        /// Grants read access only when at least one matched rule for the user or an account group
        /// allows reading and none denies it; there is no fallback probe.
        /// </summary>
        public static bool DoesFolderHasReadPermission(DirectoryInfo di)
        {
            WindowsIdentity wid = WindowsIdentity.GetCurrent();
            bool readDeny = false;
            // Starts false, so a folder with no matching allow rule is reported as unreadable.
            bool readAllow = false;
            try 
            {
                if (WindowsIdentity.GetCurrent().User == null)
                {
                    return false;
                }

                IList<FileSystemAccessRule> readRules = new List<FileSystemAccessRule>(
                    di.GetAccessControl().GetAccessRules(true, true, typeof(SecurityIdentifier))
                    .OfType<FileSystemAccessRule>());

                if (wid.Groups != null)
                {
                    IList<IdentityReference> widgs = wid.Groups.Where(g => ((SecurityIdentifier)g).IsAccountSid()).ToList();
                    #region Safe User
                    foreach (FileSystemAccessRule abc in readRules.Where(r => r.IdentityReference.Equals(wid.User) && !r.IsInherited))
                    {
                        readDeny  = readDeny  | DeniesReadAccess(abc);
                        readAllow = readAllow | AllowsReadAccess(abc);
                    }

                    foreach (FileSystemAccessRule abc in readRules.Where(r => r.IdentityReference.Equals(wid.User) && r.IsInherited))
                    {
                        readDeny  = readDeny  | DeniesReadAccess(abc);
                        readAllow = readAllow | AllowsReadAccess(abc);
                    }
                    #endregion

                    #region SafeGroups with Inheritance
                    foreach (FileSystemAccessRule abc in readRules.Where(r => widgs.Contains(r.IdentityReference) && !r.IsInherited))
                    {
                        readDeny  = readDeny  | DeniesReadAccess(abc);
                        readAllow = readAllow | AllowsReadAccess(abc);
                    }

                    foreach (FileSystemAccessRule abc in readRules.Where(r => widgs.Contains(r.IdentityReference) && r.IsInherited))
                    {
                        readDeny  = readDeny  | DeniesReadAccess(abc);
                        readAllow = readAllow | AllowsReadAccess(abc);
                    }
                    #endregion
                }
            }
            catch(Exception)
            {
                // Any exception is treated as an explicit deny, so the method returns false.
                readDeny = true;
                readAllow = false;
            }

            // For example, one allow rule from a group plus one deny rule for the user yields
            // false.
            return !readDeny && readAllow;
        }

        #region Private: Data validation routines

        /// <summary>
        /// HasFlag with the composite Read value needs all of its bits, so the single ReadData bit
        /// is also accepted to catch narrower grants.
        /// </summary>
        private static bool AllowsReadAccess(FileSystemAccessRule rule)
        {
            if (rule.AccessControlType == AccessControlType.Allow)
            {
                // Only allow-type rules count here, and deny-type rules are handled by the
                // matching method below.
                if (rule.FileSystemRights.HasFlag(FileSystemRights.Read) ||
                    rule.FileSystemRights.HasFlag(FileSystemRights.ReadData))
                        return true;
            }

            return false;
        }

        private static bool DeniesReadAccess(FileSystemAccessRule rule)
        {
            if (rule.AccessControlType == AccessControlType.Deny)
            {
                if (rule.FileSystemRights.HasFlag(FileSystemRights.Read) ||
                    rule.FileSystemRights.HasFlag(FileSystemRights.ReadData))
                        return true;
            }

            return false;
        }

        /// <summary>
        /// Any of the write-related bits on an allow rule counts as allowing write; the composite
        /// Write needs all its bits, while WriteData or AppendData alone is enough.
        /// </summary>
        private static bool AllowsWriteAccess(FileSystemAccessRule rule)
        {
            if (rule.AccessControlType == AccessControlType.Allow)
            {
                if (rule.FileSystemRights.HasFlag(FileSystemRights.Write) ||
                    rule.FileSystemRights.HasFlag(FileSystemRights.WriteData) ||
                    rule.FileSystemRights.HasFlag(FileSystemRights.AppendData) ||
                    rule.FileSystemRights.HasFlag(FileSystemRights.WriteData))
                        return true;
            }

            return false;
        }

        private static bool DeniesWriteAccess(FileSystemAccessRule rule)
        {
            if (rule.AccessControlType == AccessControlType.Deny)
            {
                if (rule.FileSystemRights.HasFlag(FileSystemRights.Write) ||
                    rule.FileSystemRights.HasFlag(FileSystemRights.WriteData) ||
                    rule.FileSystemRights.HasFlag(FileSystemRights.AppendData) ||
                    rule.FileSystemRights.HasFlag(FileSystemRights.WriteData))
                        return true;
            }

            return false;
        }

        /// <summary>
        /// Tests writability directly by creating a file in the folder and returns false if
        /// creation throws.
        /// </summary>
        private static bool HasWritePermission(string folderPath)
        {
            try
            {
                // A random name avoids clashing with existing files, and DeleteOnClose removes the
                // file when the using block disposes the stream.
                using (File.Create(Path.Combine(folderPath, Path.GetRandomFileName()), 1, FileOptions.DeleteOnClose))
                {
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        #endregion
    }
}
