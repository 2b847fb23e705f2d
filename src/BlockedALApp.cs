using System;

namespace Anti_Ransom_Terminal_Tool
{
    /// <summary>
    /// This class describes an application blocked by application control.
    /// </summary>
    public class BlockedALApp
    {
        #region Protected Member Variables

        private String path = String.Empty;
        /// <summary>
        /// Held as a string here, while BlockedApp keeps the same hash as a byte array, so
        /// comparing the two kinds of record needs a conversion.
        /// </summary>
        private String sha256Hash = String.Empty;
        /// <summary>
        /// Zero is the unset default and carries no unit conversion; callers must agree on the
        /// encoding used by BlockedApp.
        /// </summary>
        private long fileTimeModified = 0;
        private long fileSize = 0;
        private String friendlyName = String.Empty;
        private String firstUsername = String.Empty;
        /// <summary>
        /// DateTime.MinValue marks a record whose event date was never set; its Kind is
        /// Unspecified, so the value carries no time zone.
        /// </summary>
        private DateTime eventDate = DateTime.MinValue;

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
        /// Get/Set the SHA256 Hash value.
        /// </summary>
        public String Sha256Hash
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

        /// <summary>
        /// Get/Set the event date.
        /// </summary>
        public DateTime EventDate
        {
            get { return eventDate; }
            set { eventDate = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Nothing is required at construction, so a record can exist with an empty path and hash;
        /// setters store null without checks.
        /// </summary>
        public BlockedALApp()
        {
        }

        #endregion
    }
}
