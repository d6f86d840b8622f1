/*
 * Reads zip entries, text files and assembly types, streams decoded text lines into a stream,
 * reads a stream in sized blocks, and moves or renames a file while keeping numbered earlier
 * copies. The zip helpers that take a FileInfo each open their own read-only FileStream with
 * FileShare.Read and dispose the archive before they return. For that reason, the entry overload
 * of ZipArchiveReadAllBytesEx uses only the entry's FullName and opens the file again. Most
 * readers return null, not throw, for a null argument or a missing file, so callers can tell
 * "absent" apart from "empty".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;

namespace Pelmevia.Common.ExtensionMethods {
public static class FileInfoExtensionMethods {
	public static byte[] ReadAllBytesEx( this ZipArchiveEntry archiveEntry )
	{
		if( archiveEntry != null ) {
			using var stream = archiveEntry.Open();
			var result = stream.ReadAllBytes();
			return ( result );
		}
		return null;
	}
		
	/// <summary>
	/// StreamReader uses its default encoding here. A null entry returns null and an empty entry
	/// returns an empty list.
	/// </summary>
	public static System.Collections.Generic.List<string> ReadAllLinesEx(
			this ZipArchiveEntry archiveEntry	
		) {
		System.Collections.Generic.List<string> result = null;
		if( archiveEntry != null ) {
			using var stream = archiveEntry.Open();
			using var sr	 = new StreamReader( stream );
			result			 = new( );
			for( var cnt = sr.ReadLine(); cnt != null; cnt = sr.ReadLine() )
				result.Add( cnt );
		}
		return result;
	}
	
	public static System.Collections.Generic.List<ZipArchiveEntry> ZipArchiveGetEntriesSortFullNamesEx(
			this FileInfo ziparchive,	
			Func<ZipArchiveEntry, bool> whereClause,
			bool? sortDescending
		) {
		System.Collections.Generic.List<ZipArchiveEntry> result = null;
		// An existing but zero-length file is rejected with the same exception as a null or
		// missing one.
		if( ziparchive == null || !ziparchive.Exists || ziparchive.Length <= 0 ) { 
			throw new System.ArgumentNullException($"Zip Archive File must exist and cannot be null or zero size file", nameof(ziparchive) );
		}

		using( var fstream = new FileStream( ziparchive.FullName, FileMode.Open, FileAccess.Read, FileShare.Read ) ) {
			using( var zipstream = new ZipArchive( fstream ) ) {
				result = zipstream.Entries.ToList();
				if( whereClause != null ) {
					result = result.Where( whereClause ).ToList();
				}
			}
		}
		// A null sortDescending keeps the archive's own order. Otherwise names are compared
		// ordinally ignoring case, so in ascending order "A/y" comes before "b/x".
		if( result != null && sortDescending != null ) {
			if( sortDescending != true ) 
				result  = result.OrderBy( xx => xx.FullName, System.StringComparer.OrdinalIgnoreCase ).ToList( );
			else
				result = result.OrderByDescending( xx => xx.FullName, System.StringComparer.OrdinalIgnoreCase ).ToList( );
		}
		result = result ?? new( );
		return result;
	}
	
	
	public static string ReadAllTextEx(
			this FileInfo textFileInfo
		) {
		string result = null;
		if( textFileInfo != null && textFileInfo.Exists ) {
			result = File.ReadAllText( textFileInfo.FullName );
		}
		return result;
	}
	
	
	/// <summary>
	/// An empty interfaceName returns every type. Otherwise only types that implement an interface
	/// with that name (case-insensitive by default) are kept. Any failure, including a null or
	/// empty path that leaves the assembly null, ends in the catch and returns null.
	/// </summary>
	public static System.Collections.Generic.List<Type> LoadAssemblyAndGetTypes(
			this FileInfo fileInfo,	
			string interfaceName,
			bool ignoreCase = true
		) {
		System.Collections.Generic.List<Type> result = null;
		Assembly assemblyPlugin1 						 = null;
		try {
			string assemblyFileName = fileInfo?.FullName;
			if( !string.IsNullOrEmpty( assemblyFileName ) ) {
				assemblyPlugin1 = Assembly.LoadFile( assemblyFileName );
			}
			var tlist			= assemblyPlugin1.GetTypes();
			result				= tlist == null
									? null
									: string.IsNullOrEmpty( interfaceName ) ? tlist.ToList( ) : tlist.Where( xx => xx.GetInterface( interfaceName, ignoreCase ) != null ).ToList( );
		} catch { } // eat exceptions

		return result;
	}
	
	
	public static System.Collections.Generic.List<string> ReadAllLinesEx(
			this FileInfo textFileInfo
		) {
		System.Collections.Generic.List<string> result = null;
		if( textFileInfo != null && textFileInfo.Exists ) {
			string[] lines		   = File.ReadAllLines( textFileInfo.FullName );
			result				   = new( lines );
		}
		return result;
	}
	
	
	/// <summary>
	/// "C:\data\report.txt" becomes "C:\data\report". Only the last extension is removed, so
	/// "a.tar.gz" becomes "a.tar".
	/// </summary>
	public static string FullNameWithoutExtensionEx(
			this FileInfo finfo
		) {
		if( finfo == null ) {
			return null;
		}
		string ffn		= finfo.FullName;
		string fne		= Path.GetFileNameWithoutExtension( ffn );
		string fne_full = Path.Combine( finfo.DirectoryName, fne );
		return fne_full;
	}
	
	
	/// <summary>
	/// Returns the number of lines read across all files, not the number of bytes written. The line
	/// number passed to the callback restarts at 1 for each file.
	/// </summary>
	public static async Task<int> WriteByteBlocksFromDecodedTextFilesAsyncEx(
			this System.IO.Stream outstream,
			Encoding encoding,
			IList<FileInfo> multiLineTextFileInfo,
			Func<FileInfo, StreamReader, string, int, byte[]> callback
		) {
		encoding = encoding ?? Encoding.UTF8;
		if( callback == null ) {
			callback = ( xxfileinfoxx, xstrmrdrxx, xlinexx, xlinenum1xx ) => {
				// The default callback drops blank lines and lines whose trimmed length is not a
				// multiple of 4. A 4-character line decodes to at most 3 bytes, and a 6-character
				// line is skipped.
				var line	= xlinexx.FallbackIfNullEmptyWhitespacesStringEx();
				if( line == null )
					return null;
				line = line.TrimEndWhiteSpaceEx();
				if( ( line.Length & 0x0003 ) != 0 ) // base64 line length must be a multiple of 4
					return null;
				byte[] converted = Convert.FromBase64String( line );
				return converted;
			};
		}
		int linesReadTotal = 0;
		foreach( var xinfo in multiLineTextFileInfo ) {
			if( xinfo == null )
				continue;
			// Refresh reloads the file state so that Exists reflects the disk now and not the
			// moment the FileInfo was created.
			xinfo.Refresh();
			if( !xinfo.Exists )
				continue;
			int thisFileLinesRead = 0;
			using( var strmrdr = new System.IO.StreamReader( xinfo.FullName, encoding, detectEncodingFromByteOrderMarks: true ) ) {
				for( string line = strmrdr.ReadLine(); line != null; line = strmrdr.ReadLine() ) {
					++linesReadTotal;
					++thisFileLinesRead;
					var buffer		= callback( xinfo, strmrdr, line, thisFileLinesRead );
					int bufferlength = buffer?.Length ?? -1;
					if( bufferlength > 0 ) { 
						await outstream.WriteAsync( buffer, 0, bufferlength );
					}
				} // for(line)
				strmrdr.Close();
			}
		} // foreach(xinfo)

		return linesReadTotal;
	}
	
	
	public static async Task<int> ReadByteBlocksCallbackAsyncEx(
			this System.IO.Stream instream,
			long maxBytes,
			int readBlockSize,
			Func<byte[], int, bool> callback
		) {
		
		maxBytes				     = maxBytes.MinMax( 1, int.MaxValue );
		// Example: maxBytes 10 and readBlockSize 4 give 2 + 1 = 3 reads of 4, 4 and 2 bytes. The
		// count returned is this computed figure, even when the stream ends early.
		var numReadsRequired	     = (int) ( maxBytes / readBlockSize ) + ( maxBytes % readBlockSize == 0 ? 0 : 1 );
		var bytesRemaining		     = maxBytes;
		byte[] buffer			     = new byte[ readBlockSize ];
		for( int icounter1 = 1; bytesRemaining > 0; ) {
			// The last block is shrunk so the total never passes maxBytes.
			if( bytesRemaining < readBlockSize )
				readBlockSize		= (int) bytesRemaining;
			int numBytesRead =
					bytesRemaining > 0
						?  (int) await instream.ReadAsync( buffer, 0, readBlockSize )
						: 0;

			numBytesRead		  = numBytesRead.MinMax( 0, int.MaxValue );
			bytesRemaining		 -= numBytesRead;
			// The same buffer is reused on every read, so only its first numBytesRead bytes are
			// valid, and the callback also runs once for the final zero-byte read.
			callback( buffer, numBytesRead );
			if( numBytesRead <= 0 )
				break;
			++icounter1;
		} // for
		return numReadsRequired;
	}

	public static byte[] ZipArchiveReadAllBytesEx(
			this FileInfo ziparchive,	
			ZipArchiveEntry entry
		) {
		var fullname = entry?.FullName;
		if( fullname == null ) {
			return null;
		}
		return ZipArchiveReadAllBytesEx( ziparchive, fullname );
	}

	
	public static byte[] ZipArchiveReadAllBytesEx(
			this FileInfo ziparchive,	
			string entryFullName
		) {
		byte[] result = null;
		// A null or empty name, or a name that has no matching entry, returns null.
		if( !string.IsNullOrEmpty( entryFullName ) ) { 
			using( var fstream = new FileStream( ziparchive.FullName, FileMode.Open, FileAccess.Read, FileShare.Read ) ) {
				using var zipstream = new ZipArchive( fstream, ZipArchiveMode.Read );
				var zipentry		= zipstream.GetEntry( entryFullName );
				if( zipentry != null ) {
					using var zentrystream	= zipentry.Open();
					using var memstream		= new MemoryStream( );
					zentrystream.CopyTo( memstream );
					result					= memstream.ToArray();
				}
			}
		}
		return result;
	}
	
	public static FileInfo MoveFileOrRenameEx(
			this FileInfo fileinfo,	
			string newPathName,
			bool changeFileExtensionOnly,
			int numGenerationsToPreserve
		) {
		if( fileinfo == null || !fileinfo.Exists ) {
			return fileinfo;
		}
		numGenerationsToPreserve = numGenerationsToPreserve.MinMax( 0, 8 );
		  
		newPathName = newPathName.FallbackIfNullEmptyWhitespacesStringEx();
		// Example: for "C:\logs\app.log" with newPathName "bak", the target becomes
		// "C:\logs\app.bak".
		if( newPathName != null && changeFileExtensionOnly ) {
			newPathName = newPathName.EnsureStartsWith( ".", System.StringComparison.Ordinal );
			newPathName = Path.ChangeExtension( fileinfo.FullName, newPathName );
		}
		if( newPathName != null ) {
			var	newfinfo						 = new FileInfo( newPathName );
			newPathName							 = newfinfo.FullName;
			var dir    							 = newfinfo.Directory;
			// With no generations kept, an existing target that is not the file itself is deleted
			// so the move does not fail. Otherwise the target folder is created if missing.
			if( numGenerationsToPreserve <= 0 && newfinfo.Exists && !fileinfo.FullName.IsEqualToAny( System.StringComparison.Ordinal, newPathName ) ) {
				newfinfo.Delete();
			} else if( !newfinfo.Directory.Exists ) {
				newfinfo.Directory.Create();
			}
		}

		// A missing source returns the input unchanged, but a null target or a target equal to the
		// source returns null.
		if( newPathName == null || fileinfo.FullName.IsEqualToAny( System.StringComparison.Ordinal, newPathName ) ) {
			return null; //if paths are equal, rename not possible.
		}

		// Example with 3 generations: target~003 is deleted, target~002 becomes ~003, ~001 becomes
		// ~002, and the current target becomes ~001, which frees the target name for the move.
		for( int x = numGenerationsToPreserve; x >= 1; x-- ) {
			string oldN = newPathName + "~" + x.ToString( "000" );
			string newN = x > 1 ? newPathName + "~" + ( x - 1 ).ToString( "000" ) : newPathName;
			if( x == numGenerationsToPreserve && File.Exists( oldN ) ) {
				File.Delete( oldN );
			}
			if( File.Exists( newN ) ) {
				File.Move( newN, oldN );
			}
		}

		fileinfo.MoveTo( newPathName );
		fileinfo.Refresh();
		return fileinfo;
	}








} // class
} // namespace
