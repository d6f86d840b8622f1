using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Pelmevia.Common.ExtensionMethods {
public static class IListExtensionMethods {
	static char[] _mapToHexString = {
		  '0', '1', '2', '3', '4', '5', '6', '7'
		, '8', '9', 'a', 'b', 'c', 'd', 'e', 'f' };
	/// <summary>
	/// Conversion is done without using the BitConverter.
	/// </summary>
	/// <param name="hexaSpecifierPrefix">This is raw appended to the start of the return string: defaults to "0x" but
	/// you can send "#" in if you wish for example. "{" selects the debugger style array output.</param>
	/// <param name="endStringAppendValue">This is raw appended to the end of the return string. "}" selects the
	/// debugger style array output.</param>
	/// <param name="startOffsetIndex0">Index of the first byte to convert; a negative value counts back from the
	/// end of the bytes.</param>
	/// <param name="blockSize">If you set block size to &gt; 0 at most blockSize bytes are converted. In the debugger
	/// style the bytes are then written as a lowercase list followed by a "//offset:count" comment.</param>
	public static string ToHexString(
			this System.Collections.Generic.IList<byte> bytes,
			string hexaSpecifierPrefix = "0x",
			string endStringAppendValue = null,
			int startOffsetIndex0 = 0,
			int blockSize = 0
		) {
		string result	= null;
		int numBytes	= bytes?.Count ?? -1;
		// Capacity is about 8 characters per byte plus room for the prefix. A null list gives
		// (−1+2)<<3 = 8.
		StringBuilder sb = new StringBuilder( ( numBytes + 2 ) << 3 );
		// A negative offset counts back from the end: -2 on 10 bytes starts at index 8. Offsets
		// still below zero are clamped to 0.
		if( startOffsetIndex0 < numBytes && startOffsetIndex0 < 0 ) {
			startOffsetIndex0 += numBytes;
			startOffsetIndex0 = startOffsetIndex0.MinMax( 0, numBytes - 1 );
		}
		int numActualConvertedBytes = 0;
		// A "{" prefix or a "}" suffix switches to the debugger array styles. The other parameter
		// is then ignored.
		bool isOutputToBlockmode = hexaSpecifierPrefix == "{" || endStringAppendValue == "}";
		// edge case 1: special debugger style 'transposed array'
		if( numBytes >= 1 && startOffsetIndex0 < numBytes ) {
			if( isOutputToBlockmode ) {
				// With a block size the output is a lowercase list followed by "//start:count".
				// Without one it is a braced, uppercase list.
				bool blockTransposed = blockSize > 0;
				if( !blockTransposed ) {
					sb.Append( "{" );
				}
				for( int icounter = startOffsetIndex0; icounter < numBytes; icounter++ ) {
					byte ubb = bytes[ icounter ];
					if( blockTransposed ) { 
						sb.Append( "0x" );
						sb.Append( ubb.ToString("x2") );
						sb.Append( ", ");
					} else {
						// The separator depends on the absolute index, so with a non-zero start
						// offset the first element also gets ", ".
						sb.Append( icounter > 0 ? ", 0x" : "0x" );
						sb.Append( ubb.ToString( "X2" ) );
					}

					if( ( ++numActualConvertedBytes ) >= blockSize && blockSize > 0 )
						break;
				}
				if( blockTransposed ) { 
					sb.Append("//"+startOffsetIndex0.ToString("000,000") + ":" + numActualConvertedBytes.ToString("000") );
				} else {
					sb.Append( "}" );
				}
				result = sb.ToString( );
			} else { 
				// edge case 2: normal conversion 'plus'
				hexaSpecifierPrefix = hexaSpecifierPrefix.IsNullOrEmpty()
					? "0x"
					: hexaSpecifierPrefix;

				char[] map8     = _mapToHexString;
				sb.Append( hexaSpecifierPrefix );
				for( int icounter = startOffsetIndex0; icounter < numBytes; icounter++ ) {
					int ib   = 0xff & bytes[ icounter ];
					int ibb0 = ib & 0x0f;
					ib >>= 4;
					sb.Append( map8[ ib ] ).Append( map8[ ibb0 ] );
					// blockSize 0 or less converts every byte from the start offset onward.
					if( ( ++numActualConvertedBytes ) >= blockSize && blockSize > 0 )
						break;
				}
				if( endStringAppendValue != null ) {
					sb.Append( endStringAppendValue );
				}

				result = sb.ToString( );
			} // if..else (edge case for special debugger transposed array styles)
		} // if(valids)

		// Returns null for a null list, an empty list, or an offset past the end.
		return result;
	}
	
	/// <summary>
	/// Keeps the first item for each key in the direction of iteration; iterating backwards keeps
	/// the last one and gives the result in reverse order. Null items and null keys are dropped,
	/// not kept. The callback gets the kept item, the duplicate and the key.
	/// </summary>
	public static System.Collections.Generic.List<T> RemoveDuplicatesEx<T>(
			this IList<T> source,
			System.StringComparer stringComparer,
			Func<T, string> keySelector,
			bool shouldIterateForwards,
			Action<(T firstObject, T duplicateObject, string keyValue)> duplicateCallbackHandler
		) {
		
		var result		= new List<T>( );
		stringComparer	= stringComparer ?? System.StringComparer.InvariantCultureIgnoreCase;
		if( source == null ) {
			return result;
		}

		var count	= source?.Count ?? 0;
		if( count == 0 ) {
			return result;
		}

		int sgn		   = shouldIterateForwards ? 1 : -1;
		var dict	   = new Dictionary<string, T>( stringComparer );
		for( int idx0  = shouldIterateForwards ? 0 : count - 1; idx0 >= 0 && idx0 < count; idx0 += sgn ) {
			var item	= source[ idx0 ];
			if( item != null ) {
				var keyvalue = keySelector( item );
				if( keyvalue != null ) {
					if( dict.TryGetValue( keyvalue, out var value0 ) ) {
						var duplicateHandlerArgs = ( value0, item, keyvalue );
						duplicateCallbackHandler?.Invoke( duplicateHandlerArgs );
					} else {
						dict.Add( keyvalue, item );
						result.Add( item );
					}
				}
			} // if(item != null)
		} // for(item)

		return result;
	}
	
	public static System.Collections.Generic.List<T> RemoveDuplicatesEx<T>(
			this IList<T> source,
			System.StringComparer stringComparer,
			Func<T, string> keySelector,
			Action<T, string> duplicateCallbackHandler
		) {
		List<T> result	= RemoveDuplicatesEx(
			  source, stringComparer
			, keySelector, shouldIterateForwards: true
			, duplicateCallbackHandler: ( xx ) =>
				{ 
				 	// This overload passes the kept item, not the duplicate, and requires a
				 	// non-null handler as soon as a duplicate occurs.
				 	duplicateCallbackHandler.Invoke( xx.firstObject, xx.keyValue );
				} );
		return result;
	}
	
	
	public static System.Collections.Generic.List<T> AddItemMultipleEx<T>(
			this System.Collections.Generic.List<T> list,
			T item,
			int count
		) {
		list = list ?? new();
		if( count > 0 ) { 
			for(; count >= 1; count-- ) {
				list.Add( item );
			}
		}

		return list;
	}
	
	
	public static System.Collections.Generic.IList<T> AddRangeEx<T>(
			this System.Collections.Generic.IList<T> list,
			System.Collections.Generic.IEnumerable<T> source,
			int maxListCapacity
		) {
		if( list != null && source != null ) {
			// Null items are skipped and do not use up capacity. Items after the list is full are
			// dropped silently.
			int availableSpaceInList = maxListCapacity - list.Count;
			foreach( var item in source ) {
				if( item == null )
					continue;
				if( availableSpaceInList > 0 ) {
					list.Add( item );
					availableSpaceInList--;
				}
			} // for
		}

		return list;
	}
}
} // namespace
