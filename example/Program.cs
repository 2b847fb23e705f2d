/*
 * Reads each file named on the command line, hashes its bytes with MD5 and SHA-256, and fills a
 * BlockedApp from those hashes, the file's metadata and the current user. A BlockedALApp is then
 * built by copying those values. Its SHA-256 digest is turned into a lowercase hex string, and the
 * local time is added as the event date. Both records are printed field by field, with the
 * byte-array hashes also shown as hex.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using Anti_Ransom_Terminal_Tool;

namespace Example
{
    /// <summary>
    /// Fills a BlockedApp and a BlockedALApp for each file named on the command line and prints them.
    /// </summary>
    public class Program
    {
        public static void Main(String[] args)
        {
            // With no arguments the program prints a usage line and returns without reading
            // anything.
            if (args.Length == 0)
            {
                Console.WriteLine("usage: dotnet run --project example -- FILE...");
                return;
            }

            foreach (String file in args)
            {
                // The whole file is read once, so both hashes and the size are taken from the same
                // bytes; a missing or unreadable file throws here and the remaining arguments are
                // not processed.
                Byte[] bytes = File.ReadAllBytes(file);

                BlockedApp app = new BlockedApp();
                app.Path = file;
                app.Md5Hash = MD5.HashData(bytes);
                app.Sha256Hash = SHA256.HashData(bytes);
                // Kept as a Windows file time, a count of 100-nanosecond ticks in UTC, rather than
                // as a DateTime.
                app.FileTimeModified = File.GetLastWriteTimeUtc(file).ToFileTimeUtc();
                app.FileSize = bytes.Length;
                app.FriendlyName = Path.GetFileName(file);
                app.FirstUsername = Environment.UserName;

                BlockedALApp alApp = new BlockedALApp();
                alApp.Path = app.Path;
                // Lowercase hex uses two characters per byte, so the 32-byte SHA-256 digest
                // becomes 64 characters; the MD5 hash has no counterpart here and is not carried
                // over.
                alApp.Sha256Hash = Convert.ToHexStringLower(app.Sha256Hash);
                alApp.FileTimeModified = app.FileTimeModified;
                alApp.FileSize = app.FileSize;
                alApp.FriendlyName = app.FriendlyName;
                alApp.FirstUsername = app.FirstUsername;
                // Local time, unlike FileTimeModified, which is UTC-based.
                alApp.EventDate = DateTime.Now;

                Console.WriteLine("BlockedApp");
                Console.WriteLine("  Path:             " + app.Path);
                Console.WriteLine("  Md5Hash:          " + Convert.ToHexStringLower(app.Md5Hash));
                Console.WriteLine("  Sha256Hash:       " + Convert.ToHexStringLower(app.Sha256Hash));
                Console.WriteLine("  FileTimeModified: " + app.FileTimeModified);
                Console.WriteLine("  FileSize:         " + app.FileSize);
                Console.WriteLine("  FriendlyName:     " + app.FriendlyName);
                Console.WriteLine("  FirstUsername:    " + app.FirstUsername);
                Console.WriteLine("BlockedALApp");
                Console.WriteLine("  Path:             " + alApp.Path);
                Console.WriteLine("  Sha256Hash:       " + alApp.Sha256Hash);
                Console.WriteLine("  FileTimeModified: " + alApp.FileTimeModified);
                Console.WriteLine("  FileSize:         " + alApp.FileSize);
                Console.WriteLine("  FriendlyName:     " + alApp.FriendlyName);
                Console.WriteLine("  FirstUsername:    " + alApp.FirstUsername);
                Console.WriteLine("  EventDate:        " + alApp.EventDate);
            }
        }
    }
}
