using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace Pelmevia.Common.ExtensionMethods
{
  public static class FileInfoExtensionMethods
  {
    public static byte[ ] ReadAllBytesEx( this System.IO.Compression.ZipArchiveEntry archiveEntry )
    {
      if ( archiveEntry != null )
      {
        using ( var s = archiveEntry.Open() )
        {
          var bytes = s.ReadAllBytes();
          return bytes;
        }
      }

      return null;
    }

    public static List<string> ReadAllLinesEx( this System.IO.Compression.ZipArchiveEntry archiveEntry )
    {
      List<string> lines = null;

      if ( archiveEntry != null )
      {
        using ( var x = archiveEntry.Open() )
        using ( var reader = new StreamReader( x ) )
        {
          lines = new List<string>();

          for ( string line = reader.ReadLine();  line != null;  line = reader.ReadLine() )
          {
            lines.Add( line );
          }
        }
      }

      return lines;
    }

    /// <summary>
    /// List the entries of a zip archive file, optionally filtered and sorted by full name.
    /// </summary>
    /// <param name="ziparchive"></param>
    /// <param name="whereClause"></param>
    /// <param name="sortDescending"></param>
    /// <returns></returns>
    public static List<System.IO.Compression.ZipArchiveEntry> ZipArchiveGetEntriesSortFullNamesEx( this FileInfo ziparchive,
      Func<System.IO.Compression.ZipArchiveEntry, bool> whereClause, bool? sortDescending )
    {
      List<System.IO.Compression.ZipArchiveEntry> ret = null;
       
      // A null or missing archive returns null. An archive that exists but is empty throws below.
      if ( ziparchive ==null || !ziparchive.Exists )
        return null;

      if ( !( ziparchive != null && ziparchive.Exists ) || !( ziparchive.Length > 0 ) )
        throw new ArgumentNullException( nameof( ziparchive ), "Zip Archive File must exist and cannot be null or zero size file" );

      // The archive is opened read-only and shared for reading, so other readers are not blocked.
      using ( var fs = new FileStream( ziparchive.FullName, FileMode.Open, FileAccess.Read, FileShare.Read ) )
      using ( var zipArchive = new System.IO.Compression.ZipArchive( fs ) )
      {
        // The returned entries belong to an archive that is disposed at the end of this block, so
        // only their metadata, such as FullName, remains usable afterwards.
        ret = zipArchive.Entries.ToList();

        if ( whereClause != null )
        {
          ret = ret.Where( whereClause ).ToList();
        }
      }

      // A null sortDescending keeps the archive order. Ordering ignores case, so "A.txt" and
      // "a.txt" sort together.
      if ( ret != null && sortDescending != null )
      {
        if ( !sortDescending.Value )
          ret = ret.OrderBy( xx => xx.FullName, StringComparer.OrdinalIgnoreCase ).ToList();
        else
          ret = ret.OrderByDescending( xx => xx.FullName, StringComparer.OrdinalIgnoreCase ).ToList();
      }


      return ret ?? new List<System.IO.Compression.ZipArchiveEntry>();
    }



    /// <summary>
    /// Extension method to read all text from file into string...If fileinfo is null or file does not exist,
    /// return a null string (i.e. safe to call with null fileinfo))
    /// </summary>
    /// <param name="textFileInfo"></param>
    /// <returns></returns>
    public static string ReadAllTextEx( this FileInfo textFileInfo )
    {
      string ret = null;
      if ( textFileInfo != null && textFileInfo.Exists )
        ret = File.ReadAllText( textFileInfo.FullName );
      return ret;
    }

    public static string FileTitleWithoutExtensionEx( this FileInfo fileInfo )
    {
      if ( fileInfo == null )
        return null;

      var ret = System.IO.Path.GetFileNameWithoutExtension( fileInfo.Name );
      return ret;
    }

    /// <summary>
    /// Extension method to read all the bytes of a file into a byte array.
    /// If file does not exist, the method returns null.
    /// Can therefore safely call with null as fileinfo arg, i.e.
    /// 
    /// <code>
    ///  public void foo( FileInfo fi )
    ///  {
    ///    byte [ ] bytes = fi.ReadAllBytesEx(); // If FI null, no assignment of error message in debug mode
    ///    if ( bytes != null ) // is true only if readable file exists
    ///    {
    ///      // do stuff...
    ///    }
    ///  }
    /// </code>
    /// 
    /// </summary>
    /// <param name="fileInfo"></param>
    /// <returns>NULL if file does not exist, loaded binary file bytes otherwise</returns>
    public static byte [ ] ReadAllBytesEx( this FileInfo fileInfo )
    {
      byte [ ] ret = null;
      if ( fileInfo != null && fileInfo.Exists )
        ret = File.ReadAllBytes( fileInfo.FullName );

      return ret;
    }

    /// <summary>
    /// Find all types in the given assembly (probably just loaded)
    /// that can be cast to the given inteface (if any) ignoring case.
    /// 
    /// This method is supposed to be robust and will return NULL on any exception.
    /// </summary>
    /// <param name="fileInfo"></param>
    /// <param name="interfaceName">Type of interface (could be a base type or class) to search for in loaded assembly.
    ///  Specify null for all types in assembly.</param>
    /// <param name="ignoreCase">Ignore case when comparing typename passed as argument</param>
    /// <returns>List of Types matched in the argument assembly with the argument typename. Null on error or missing assembly
    /// argument param (fileInfo) </returns>
    public static List<Type> LoadAssemblyAndGetTypes( this FileInfo fileInfo, string interfaceName, bool ignoreCase = true )
    {
      List<Type> assemblyTypeList = null;
      System.Reflection.Assembly assembly = null;
      try
      {
        var assemblyName = fileInfo?.FullName;
        if ( !string.IsNullOrEmpty( assemblyName ) )
          assembly = System.Reflection.Assembly.LoadFile( assemblyName );
        // If the path is empty, assembly stays null and GetTypes throws; the catch below turns
        // that into a null result.
        var assemblyTypes = assembly.GetTypes();
        assemblyTypeList = assemblyTypes == null
            ? null
            : string.IsNullOrEmpty( interfaceName )
                ? assemblyTypes.ToList()
                : assemblyTypes.Where( xx => xx.GetInterface( interfaceName, ignoreCase ) != null ).ToList();
      
      }
      catch
      {
        // Log something or nothing;
      }

      return assemblyTypeList;
    }

    /// <summary>
    /// Extension method to read all lines in a text file into a List{string}.
    /// If file does not exist, the method returns null. Can therefore safely
    /// call with null as fileinfo arg, i.e.
    /// 
    /// <code>
    ///  public void foo( FileInfo fi )
    ///  {
    ///    List &lt;string&gt; lines = fi.ReadAllLinesEx(); // If FI null, no assignment of error message in debug mode
    ///    if ( lines != null ) // is true only if readable file exists
    ///    {
    ///      // do stuff...
    ///    }
    /// </code>
    /// 
    /// </summary>
    /// <param name="textFileInfo"></param>
    /// <returns>NULL if file does not exist, List of lines otherwise</returns>
    public static List<string> ReadAllLinesEx( this FileInfo textFileInfo )
    {
      List<string> ret = null;
      if ( textFileInfo != null && textFileInfo.Exists )
      {
        var arr = File.ReadAllLines( textFileInfo.FullName );
        ret = new List<string>( arr );
      }

      return ret;
    }


    /// <summary>
    /// Move a file to a new path (in the same file system) -- or if the new path is null rename the fileinfo keeping in same folder.
    /// 
    /// Optionally move to new filepath string with changed file extension (rename) instead -- in the same folder.
    /// 
    /// The principal feature of this method is to optionally preserve a specified number of moved generations of the
    /// same file. For this to work correctly, this FileInfo method is preferred over System.IO.File.MoveTo methods
    /// because this method changes the file being moved into.
    /// 
    /// A file rename (i.e. change the extension) operation can be requested by optionally passing in TRUE for
    /// argument changeFileExtensionOnly -- and in this case the newPathName is taken as the new .ext file extension...
    /// 
    /// The generational preservation system names files with three digit decimal numbers separated by 
    /// a '~' character -- appended to the target/destination file name, 001, 002, 003 ... increasing number by 1.
    /// Up to 8 generations are preserved (argument numGenerationsToPreserve is limited to 0..8).
    /// 
    /// </summary>
    /// <param name="fileinfo"></param>
    /// <param name="newPathName"></param>
    /// <param name="changeFileExtensionOnly">When true the newPathname is a new file extension</param>
    /// <returns></returns>
    public static FileInfo MoveFileOrRenameEx( this System.IO.FileInfo fileinfo, string newPathName, bool changeFileExtensionOnly, int numGenerationsToPreserve )
    {
      if ( fileinfo == null || !fileinfo.Exists )
        return fileinfo;

      // The count is clamped to 0..8, so 20 keeps only 8 generations and -1 keeps none.
      numGenerationsToPreserve = numGenerationsToPreserve.MinMax( 0, 8 );
      newPathName = newPathName?.FallbackIfNullEmptyWhitespacesStringEx();

      if ( newPathName != null && changeFileExtensionOnly )
      {
        // Passing "bak" or ".bak" both replace the extension, for example C:\d\a.txt becomes
        // C:\d\a.bak.
        newPathName = newPathName.EnsureStartsWith( ".", StringComparison.Ordinal );
        newPathName = Path.ChangeExtension( fileinfo.FullName, newPathName );
      }

      if ( newPathName != null )
      {
        // This code block ensures directories exist for possibly new path name...
        FileInfo fi = new FileInfo( newPathName );
        newPathName = fi.FullName; // Ensures fully qualified or error

        var dirinfo = fi.Directory;

        // With no generations kept, an existing target other than the file itself is deleted so
        // MoveTo can succeed. Otherwise the target directory is created if it is missing.
        if ( numGenerationsToPreserve <= 0 && fi.Exists && !fileinfo.FullName.IsEqualToAny( StringComparison.Ordinal, newPathName ) )
          fi.Delete();
        else if ( !fi.Directory.Exists )
          fi.Directory.Create();
      }

      // Returns null when there is no target or the target is the file itself, and in that case
      // nothing is moved. Comparison is ordinal, so a path differing only in case counts as
      // different.
      if ( newPathName == null || fileinfo.FullName.IsEqualToAny( StringComparison.Ordinal, newPathName ) )
      {
        return null;
      }


      // Generations shift from oldest to newest so none is overwritten. With 3 kept: ~003 is
      // deleted, ~002 becomes ~003, ~001 becomes ~002, and the current target becomes ~001. The
      // target path is then free for MoveTo.
      for ( int icount = numGenerationsToPreserve;  icount >= 1;  icount-- )
      {
        var newpath = $"{newPathName}~{icount:000}";
        var oldpath = ( icount > 1 ? $"{newPathName}~{icount -1:000}" : newPathName );
        
        // Archive oldest item - delete
        if ( icount == numGenerationsToPreserve && File.Exists( newpath ) )
          File.Delete( newpath );

        if ( File.Exists( oldpath ) )
          File.Move( oldpath, newpath );
      }

      // MoveTo changes this FileInfo to point at the new path; Refresh reloads its attributes
      // there.
      fileinfo.MoveTo( newPathName );
      fileinfo.Refresh(); //Finally update the fileinfo object

      return fileinfo;
    }

    /// <summary>
    /// Return FI full name as a string but with absolute path and minus final dot extension...
    /// 
    /// NOTE: This code has not been rigourously tested, may fail to produced accurate results
    /// with certain paths/filenaming schemas...
    /// 
    /// </summary>
    /// <param name="finfo"></param>
    /// <returns></returns>
    public static string FullNameWithoutExtensionEx( this System.IO.FileInfo finfo )
    {
      if ( finfo == null )
        return null;

      var f1 = finfo.FullName;
      var f0 = Path.GetFileNameWithoutExtension( f1 );
      f0 = Path.Combine( finfo.DirectoryName, f0 );
      return f0;
    }

    public static async Task<int> WriteByteBlocksFromDecodedTextFilesAsyncEx( this Stream outstream,
      Encoding encoding, IList<FileInfo> multiLineTextFileInfo,
      Func<FileInfo, StreamReader, string, int, byte [ ] > callback )
    {

      encoding = encoding ?? System.Text.Encoding.UTF8;

      if ( callback == null )
        callback = (xxfileinfoxx, xstrmrdrxx, xlinexx, xlinenum1xx ) =>
      {
        var xxx = xlinexx.FallbackIfNullEmptyWhitespacesStringEx();

        if ( xxx == null )
          return null;

        xxx = xxx.TrimEndWhiteSpaceEx();
        // Base64 text must be a multiple of 4 characters, so a 10-character line is skipped rather
        // than letting FromBase64String throw.
        if ( ( xxx.Length & 3 ) != 0 )
         return null; // Bad case... at least trap here...

        var bytes = Convert.FromBase64String( xxx );
        return bytes;
      };

      var linesReadTotal = 0;

      foreach ( var xinfo in multiLineTextFileInfo )
      {
        if ( xinfo == null )
          continue;

        xinfo.Refresh();
        if ( !xinfo.Exists )
          continue;

        var thisFileLinesRead = 0;

        // The BOM, when present, overrides the given encoding, which otherwise defaults to UTF-8.
        using ( var strmrdr = new StreamReader( xinfo.FullName, encoding, true ) )
        {
          for ( var xtext = strmrdr.ReadLine();  xtext != null;  xtext = strmrdr.ReadLine() )
          {
            // Every line counts toward the returned total, including lines the callback rejected.
            ++linesReadTotal;
            ++thisFileLinesRead;

            var bytes = callback( xinfo, strmrdr, xtext, thisFileLinesRead );
            var bytelen = bytes?.Length ?? -1;

            // Only blocks with at least one byte are written, so a null or empty result writes
            // nothing.
            if ( bytelen > 0 )
              await outstream.WriteAsync( bytes, 0, bytelen );
          }

          strmrdr.Close();
        }
      }

      return linesReadTotal;
    }



    public static async Task<int> ReadByteBlocksCallbackAsyncEx( this Stream instream,
      long maxBytes, int readBlockSize, Func<byte [], int, bool> callback )
    {
      // maxBytes is clamped to 1..int.MaxValue. For example, 10 bytes in blocks of 4 gives 3
      // reads, of 4, 4 and 2 bytes.
      maxBytes = maxBytes.MinMax( 1, int.MaxValue );
      int numReadsRequired = ( int ) ( maxBytes / readBlockSize ) + ( maxBytes % readBlockSize == 0 ? 0 : 1 );
      long bytesRemaining = maxBytes;

      var buffer = new byte [ readBlockSize ];
      for ( int icounter1 = 1; icounter1 <= numReadsRequired || bytesRemaining > 0; icounter1++ )
      {
        if ( bytesRemaining < readBlockSize )
          readBlockSize = ( int ) bytesRemaining;

        int actualRead = ( bytesRemaining > 0 )
          ? ( await instream.ReadAsync( buffer, 0, readBlockSize ) )
          : 0;

        actualRead = actualRead.MinMax( 0, int.MaxValue );

        bytesRemaining -= actualRead;

        // The callback also gets the final zero-length read, which marks the end of the stream.
        // Only the first actualRead bytes of buffer are valid.
        callback( buffer, actualRead );

        if ( actualRead <= 0 )
        {
          // Nothing more was read from the stream.
          break;
        }
      }

      // This returns the planned number of reads, not the reads performed or the bytes read.
      return numReadsRequired;
    } // public static async Task ReadByteBlocksCallbackAsyncEx(


    /// <summary>
    /// From a loaded zip archive open at fileinfo location, find the fullname entry and return its file stream
    /// read from reading its entire contents.
    /// </summary>
    /// <param name="ziparchive"></param>
    /// <param name="entry"></param>
    /// <returns></returns>
    public static Byte[] ZipArchiveReadAllBytesEx( this FileInfo ziparchive, System.IO.Compression.ZipArchiveEntry entry )
    {
      var entryName = entry?.FullName;
      return entryName != null
        ? ziparchive.ZipArchiveReadAllBytesEx( entryName )
        : null;
    }



    /// <summary>
    /// From a loaded zip archive open at fileinfo location, find the fullname entry and return its file stream
    /// read from reading its entire contents.
    /// </summary>
    /// <param name="ziparchive"></param>
    /// <param name="entryFullName"></param>
    /// <returns></returns>
    public static Byte[] ZipArchiveReadAllBytesEx( this FileInfo ziparchive, string entryFullName )
    {
      byte[] bytes = null;

      if ( !string.IsNullOrEmpty( entryFullName ) )
      {
        System.Diagnostics.Debug.WriteLine( "\r\n\r\n\r\nAttempting read: " + entryFullName + "...\r\n" );

        // The archive is opened read-only and shared for reading, so other readers are not blocked.
        using ( var fs = new FileStream( ziparchive.FullName, FileMode.Open, FileAccess.Read, FileShare.Read ) )
        using ( var zipArchive = new System.IO.Compression.ZipArchive( fs, System.IO.Compression.ZipArchiveMode.Read ) )
        {
          var tentry = zipArchive.GetEntry( entryFullName );

          if ( tentry != null )
          {
            using ( var bytestream = tentry.Open() )
            using ( var memstream = new MemoryStream() )
            {
              bytestream.CopyTo( memstream );
              bytes = memstream.ToArray();
            }
          }
        }
      }

      return bytes;
    }

  } // public static class FileInfoExtensionMethods
}
