/*
 * Stream and file helpers that dump a file as a hex string, read a stream fully into bytes or
 * text, and copy a stream into a file whose folder is created when needed. Each method works on
 * its arguments alone and keeps no state.
 */
namespace Pelmevia.Common.ExtensionMethods
{


  using global::System;
  using global::System.IO;
  using global::System.Text;


  public static class StreamExtensionMethods
  {
    /// <summary>
    /// Returns null when the file is null or missing. Otherwise each byte becomes two uppercase hex
    /// digits between the optional prefix and suffix, so bytes 0A and FF give "0x0AFF".
    /// FileShare.ReadWrite lets the file be read while another handle is writing to it.
    /// </summary>
    public static StringBuilder ReadBinaryBytesAsHexStringEx( this FileInfo fileInfo
                                                            , string prepend = "0x"
                                                            , string append = null )
    {
      StringBuilder sb = default;

      if ( fileInfo != null && fileInfo.Exists )
      {
        using ( FileStream fstrm = fileInfo.Open( FileMode.Open, FileAccess.Read, FileShare.ReadWrite ) )
        {
          const int bufSize = 1024 * 32;
          var buffer = new byte[ bufSize ];
          sb = new StringBuilder();
          if ( !string.IsNullOrEmpty( prepend ) )
          {
            sb.Append( prepend );
          }

          int bytesRead = 0;
          while ( ( bytesRead = fstrm.Read( buffer, 0, bufSize ) ) > 0 )
          {
            for ( int i = 0, n = bytesRead; i < n; ++i )
            {
              _ = sb.Append( buffer[ i ].ToString( "X2" ) );
            }
          }

          if ( !string.IsNullOrEmpty( append ) )
          {
            sb.Append( append );
          }

          fstrm.Close();
        }
      }

      return sb;
    }

    /// <summary>
    /// Rewinds to the start and reads Length bytes, so the stream must be seekable and no longer
    /// than int.MaxValue bytes. Reading repeats until the buffer is full or the stream ends.
    /// </summary>
    public static byte[] ReadAllBytes( this Stream strm )
    {
      int strmLen = ( int ) strm.Length;
      _ = strm.Seek( 0, SeekOrigin.Begin );
      var  bytes  = new byte[ strmLen ];
      int offset = 0, read;
      while ( offset < strmLen && ( read = strm.Read( bytes, offset, strmLen - offset ) ) > 0 )
        offset += read;
      return bytes;
    }


    public static string ReadAllAsUnicodeText( this Stream strm
                                             , Encoding encoding = null )
    {
      // Reading starts at the stream's current position. Disposing the reader also disposes the
      // stream that was passed in.
      using ( TextReader tr = new StreamReader( strm, encoding ?? Encoding.UTF8 ) )
      {
        string pkcs12Text = tr.ReadToEnd();
        return pkcs12Text;
      }
    }


    /// <summary>
    /// The buffer size goes straight to Stream.CopyTo, so it must be positive. An existing file is
    /// overwritten. A failed folder creation is ignored and then shows up as an error when the
    /// FileStream is opened. The source is returned positioned at its end.
    /// </summary>
    public static Stream CopyToEx( this Stream source
                                 , FileInfo toDestination
                                 , int bufferSize = 16 )
    {
      DirectoryInfo destDir = toDestination.Directory;
      if ( !destDir.Exists )
      {
        try
        {
          destDir.Create();
        }
        catch
        { }
      }

      using ( var nstrm = new FileStream( toDestination.FullName, FileMode.Create, FileAccess.Write, FileShare.Read ) )
      {
        source.CopyTo( nstrm, bufferSize );
        nstrm.Close();
      }

      return source;
    }

  }


}
