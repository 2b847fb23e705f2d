using System;

namespace Anti_Ransom_Terminal_Tool
{
    /// <summary>
    /// This class describes a blocked application.
    /// </summary>
    public class BlockedApp
    {
        #region Protected Member Variables

        private String path = String.Empty;
        /// <summary>
        /// Null until assigned, unlike the string fields which start empty, so readers must handle
        /// a missing hash separately from an empty path or name.
        /// </summary>
        private Byte[] md5Hash = null;
        private Byte[] sha256Hash = null;
        /// <summary>
        /// Stored as a raw long with no unit conversion here, so whoever reads or writes it must
        /// agree on the encoding; zero is the unset default.
        /// </summary>
        private long fileTimeModified = 0;
        /// <summary>
        /// Zero is both the default and a valid size for an empty file, so it cannot by itself mark
        /// an unknown size.
        /// </summary>
        private long fileSize = 0;
        private String friendlyName = String.Empty;
        private String firstUsername = String.Empty;

        #endregion

        #region Properties

        /// <summary>
        /// Get/Set the path.
        /// </summary>
        public String Path
        {
            get { return path; }
            set { path = value; }
        }

        /// <summary>
        /// Get/Set the MD5 Hash value.
        /// </summary>
        public Byte[] Md5Hash
        {
            // The array itself is returned, not a copy, so changing its bytes changes this
            // record's stored hash.
            get { return md5Hash; }
            set { md5Hash = value; }
        }

        /// <summary>
        /// Get/Set the SHA256 Hash value.
        /// </summary>
        public Byte[] Sha256Hash
        {
            get { return sha256Hash; }
            set { sha256Hash = value; }
        }

        /// <summary>
        /// Get/Set the file's last modified time in UTC.
        /// </summary>
        public long FileTimeModified
        {
            get { return fileTimeModified; }
            set { fileTimeModified = value; }
        }

        /// <summary>
        /// Get/Set the file's size in bytes.
        /// </summary>
        public long FileSize
        {
            get { return fileSize; }
            set { fileSize = value; }
        }

        /// <summary>
        /// Get/Set the friendly name.
        /// </summary>
        public String FriendlyName
        {
            get { return friendlyName; }
            set { friendlyName = value; }
        }

        /// <summary>
        /// Get/Set the username of the first user this application was detected for.
        /// </summary>
        public String FirstUsername
        {
            get { return firstUsername; }
            set { firstUsername = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// All fields keep their defaults until the properties are set; nothing is validated, and
        /// setters accept null for the string fields.
        /// </summary>
        public BlockedApp()
        {
        }

        #endregion
    }
}
