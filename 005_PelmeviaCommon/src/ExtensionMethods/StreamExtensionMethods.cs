#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Text;

#endregion

namespace Pelmevia.Common.ExtensionMethods
{
    /// <summary>
    /// Provide <see cref="StreamExtensionMethods"/>
    /// for interacting with instances of <see cref="Stream"/>
    /// </summary>
    public static class StreamExtensionMethods
    {
        #region Methods and Operators

        /// <summary>
        /// Returns null, not an empty builder, when the file is null or missing. Otherwise each
        /// byte becomes two uppercase hex digits between the optional prefix and suffix. For
        /// example, bytes 0x0A 0xFF with the defaults give "0x0AFF".
        /// </summary>
        public static StringBuilder ReadBinaryBytesAsHexStringEx(this FileInfo fileInfo, string prepend = "0x", string append = null)
        {
            StringBuilder sb = null;
            if ((fileInfo != null)
                && fileInfo.Exists)
            {
                const int MaxBufferSize = 32768;
                // Opening with FileShare.ReadWrite lets the file be read while another process
                // holds it open for writing.
                using (var fs = fileInfo.Open(FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    var bytes = new byte[MaxBufferSize];
                    int numbytes = 0;
                    sb = new StringBuilder();
                    if (!string.IsNullOrEmpty(prepend))
                    {
                        sb.Append(prepend);
                    }
                    // Read returns 0 only at end of stream. Only the first numbytes entries of the
                    // buffer are valid on a short read, so the inner loop stops there.
                    while (0 < (numbytes = fs.Read(bytes, 0, MaxBufferSize)))
                    {
                        for (int i = 0; i < numbytes; i++)
                        {
                            sb.Append(bytes[i].ToString("X2"));
                        }
                    }
                    if (!string.IsNullOrEmpty(append))
                    {
                        sb.Append(append);
                    }
                    fs.Close();
                }
            }
            return sb;
        }
        /// <summary>
        /// Read all bytes from the <paramref name="strm"/>.
        /// </summary>
        /// <param name="strm">The strm.</param>
        /// <returns>System.Byte[].</returns>
        public static byte[] ReadAllBytes(this Stream strm)
        {
            // The cast assumes the stream is seekable and shorter than int.MaxValue bytes. A
            // single Read call may fill fewer bytes than requested, so reading repeats until the
            // buffer is full or the stream ends.
            var streamLen = (int)strm.Length;
            strm.Seek(0, SeekOrigin.Begin);
            var bytes = new byte[streamLen];
            var offset = 0;
            int read;
            while (offset < streamLen && 0 < (read = strm.Read(bytes, offset, streamLen - offset)))
            {
                offset += read;
            }
            return bytes;
        }

        /// <summary>
        /// Read all bytes from the <paramref name="strm"/>, decode using the given <paramref name="encoding"/>>.
        /// </summary>
        /// <param name="strm">The strm.</param>
        /// <param name="encoding">The encoding to use from the source stream before converting to unicode string in memory.</param>
        /// <returns>System.string.</returns>
        public static string ReadAllAsUnicodeText(this Stream strm, Encoding encoding = null)
        {
            // Disposing the reader also disposes the caller's stream. A null encoding falls back
            // to UTF-8, and a byte order mark in the data can override the chosen encoding.
            using (var reader = new StreamReader(strm, encoding ?? Encoding.UTF8))
            {
                var sAscii = reader.ReadToEnd();
                return sAscii;
            }
        }

        /// <summary>
        /// Copies from the source's current position, not from its start. The destination file is
        /// created or truncated, and the same source stream is returned for chaining.
        /// </summary>
        public static Stream CopyToEx(this Stream source, FileInfo toDestination, int bufferSize = 16)
        {
            var destDirInfo = toDestination.Directory;
            // A failure to create the directory is swallowed here. It then surfaces as an
            // exception from the FileStream constructor below.
            if (!destDirInfo.Exists)
            {
                try
                {
                    destDirInfo.Create();
                }
#pragma warning disable 168
                catch
#pragma warning restore 168
                {
                    // Ignore any errors, likely because the calling account doesn't have privileges to create the directory.
                }
            }
            using (var destFs = new FileStream(toDestination.FullName, FileMode.Create, FileAccess.Write, FileShare.Read))
            {
                // A buffer of 16 bytes means many small reads for large streams. Callers can pass
                // a larger size.
                source.CopyTo(destFs, bufferSize);
                destFs.Close();
            }
            return source;
        }

        #endregion
    }
}
