/*
 * Checks that a new BlockedApp and a new BlockedALApp start with empty strings, null or zero
 * values, and that each property returns what was assigned to it. Both tests follow the same
 * pattern: they assert the defaults, set every property, then assert every value read back.
 */
using System;
using Anti_Ransom_Terminal_Tool;
using Xunit;

namespace Security.Tests
{
    public class BlockedAppTests
    {
        [Fact]
        public void BlockedAppStartsUnsetAndKeepsWhatIsSet()
        {
            BlockedApp app = new BlockedApp();
            Assert.Equal(String.Empty, app.Path);
            // Hash arrays start as null, not as empty arrays.
            Assert.Null(app.Md5Hash);
            Assert.Null(app.Sha256Hash);
            Assert.Equal(0, app.FileTimeModified);
            Assert.Equal(0, app.FileSize);
            Assert.Equal(String.Empty, app.FriendlyName);
            Assert.Equal(String.Empty, app.FirstUsername);

            Byte[] md5 = { 1, 2 };
            Byte[] sha256 = { 3, 4 };
            app.Path = "/bin/app";
            app.Md5Hash = md5;
            app.Sha256Hash = sha256;
            app.FileTimeModified = 133000000000000000;
            app.FileSize = 42;
            app.FriendlyName = "app";
            app.FirstUsername = "alice";

            Assert.Equal("/bin/app", app.Path);
            // Assert.Same passes only if the property returns the very array that was assigned,
            // not a copy of it.
            Assert.Same(md5, app.Md5Hash);
            Assert.Same(sha256, app.Sha256Hash);
            Assert.Equal(133000000000000000, app.FileTimeModified);
            Assert.Equal(42, app.FileSize);
            Assert.Equal("app", app.FriendlyName);
            Assert.Equal("alice", app.FirstUsername);
        }

        [Fact]
        public void BlockedALAppStartsUnsetAndKeepsWhatIsSet()
        {
            BlockedALApp app = new BlockedALApp();
            Assert.Equal(String.Empty, app.Path);
            Assert.Equal(String.Empty, app.Sha256Hash);
            Assert.Equal(0, app.FileTimeModified);
            Assert.Equal(0, app.FileSize);
            Assert.Equal(String.Empty, app.FriendlyName);
            Assert.Equal(String.Empty, app.FirstUsername);
            // An unset EventDate reads as DateTime.MinValue, the default value of the struct.
            Assert.Equal(DateTime.MinValue, app.EventDate);

            DateTime eventDate = new DateTime(2026, 12, 13, 12, 0, 0, DateTimeKind.Utc);
            app.Path = "/bin/app";
            // This string is the lowercase hex of bytes 3 and 4, the same bytes used for the
            // Sha256Hash array in the BlockedApp test.
            app.Sha256Hash = "0304";
            app.FileTimeModified = 133000000000000000;
            app.FileSize = 42;
            app.FriendlyName = "app";
            app.FirstUsername = "alice";
            app.EventDate = eventDate;

            Assert.Equal("/bin/app", app.Path);
            Assert.Equal("0304", app.Sha256Hash);
            Assert.Equal(133000000000000000, app.FileTimeModified);
            Assert.Equal(42, app.FileSize);
            Assert.Equal("app", app.FriendlyName);
            Assert.Equal("alice", app.FirstUsername);
            Assert.Equal(eventDate, app.EventDate);
        }
    }
}
