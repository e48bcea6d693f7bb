using System;
using System.IO;

namespace AdUrlCatalog.Classes.SecurityRigths
{
    /// <summary>
    /// The current user's rights on a folder.
    /// </summary>
    public class UserFileAccessRights
    {
        private readonly string _path;

        public UserFileAccessRights(string path)
        {
            _path = path;
        }

        /// <summary>
        /// True when a file can be created in the folder (a probe file, deleted at once).
        /// </summary>
        public bool canWrite()
        {
            try
            {
                string probe = Path.Combine(_path, Path.GetRandomFileName());
                using (new FileStream(probe, FileMode.CreateNew, FileAccess.Write, FileShare.None, 1, FileOptions.DeleteOnClose))
                {
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
