/*
 * Puts file storage behind one contract, where StorageType reports the backend in use (local file
 * system or Amazon S3). BaseUri, Bucket, Prefix and credentials are settable, and files are
 * stored, read, streamed or deleted by Uri.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Pelmevia.Common.Class;

namespace Pelmevia.Common.Interface
{
    public interface IPelmeviaStorageAdapter
    {
        PelmeviaStorageType StorageType { get; }
        Uri BaseUri { get; set; }
        string Bucket { get; set; }
        string Prefix { get; set; }
        string AccessKeyId { get; set; }
        string SecretKey { get; set; }

        bool StoreFile(Stream source, Uri destination);
        /// <summary>
        /// rethrow defaults to false; failure is otherwise reported through the bool result.
        /// </summary>
        bool StoreFile(Stream stream, string filename, bool rethrow = false);
        string ReadAllTextFromFile(Uri source);
        List<object> ReadAllLinesFromFile(Uri source);
        Stream RetrieveFile(Uri source);
        Stream PrepareOutputStream(Uri destination);
        bool DeleteFile(Uri source);
        bool DeleteFolder();
        PelmeviaFileMeta GetFileMeta(Uri source);
    }
}
