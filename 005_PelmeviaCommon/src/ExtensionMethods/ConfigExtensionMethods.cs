/*
 * Reads application settings from a NameValueCollection, or from ConfigurationManager.AppSettings
 * when the collection is null, and turns them into typed values with a fallback supplied by the
 * caller. Each typed overload calls the string GetValueWithDefaultFallback. That method picks the
 * suffixed or the plain key, applies the fallback and passes the text through
 * Class.ConfigValueProvider.Replace before the overload parses it. GetValueWithDefaultFallbackEx
 * walks a list of candidate keys in order and stops at the first one whose value it can turn into
 * T.
 */
using System;
using System.IO;
using System.Collections.Specialized;
using System.Configuration;

namespace Pelmevia.Common.ExtensionMethods {
public static class ConfigExtensionMethods {

	public static T GetValueWithDefaultFallbackEx<T>(
			this NameValueCollection settings,
			System.Collections.Generic.IList<string> appSettingsKeyNames,
			T fallbackValue,
			bool useLocalMachineNameSuffixFirst = true,
			bool shouldExpandEnvironmentVariables = false
		) {
		object derivedValue = null;
		// A null key list gives -1 and an empty list gives 0, so both skip the loop and go
		// straight to fallbackValue.
		var numKeyNames = appSettingsKeyNames?.Count ?? -1;
		if( numKeyNames > 0 ) {
			var converter = Class.PrimitiveScalarConverter.Instance;
			Type targetTypeForAppSetting = typeof( T );
			settings = settings ?? ConfigurationManager.AppSettings;
			for( var index0 = 0; index0 < numKeyNames && derivedValue == null; index0++ ) {
				// The null fallback means a key that has no value is passed over so the next
				// candidate key gets a turn, instead of fallbackValue being chosen too early.
				string appSettingValue = GetValueWithDefaultFallback(
					settings
					, appSettingsKeyNames[ index0 ], useLocalMachineNameSuffixFirst
					, fallbackValue: null
					, shouldExpandEnvironmentVars: false );
				if( appSettingValue != null && appSettingValue.Length > 0 ) {
					// Example with keys ["A","B"] where A holds "abc" and T is int: if the
					// converter returns null for "abc", the loop moves on to B. When the converter
					// gives null, FileInfo and DirectoryInfo are built here instead, and their
					// environment variables are expanded whatever shouldExpandEnvironmentVariables
					// says.
					object convertedValue = converter.ConvertFromUnknownType( appSettingValue, targetTypeForAppSetting );
					if( convertedValue != null ) {
						derivedValue = convertedValue;
						break;
					} else if( targetTypeForAppSetting == typeof( FileInfo ) ) {
						appSettingValue = System.Environment.ExpandEnvironmentVariables( appSettingValue );
						derivedValue    = new FileInfo( appSettingValue );
						break;
					} else if( targetTypeForAppSetting == typeof( DirectoryInfo ) ) {
						appSettingValue = System.Environment.ExpandEnvironmentVariables( appSettingValue );
						derivedValue    = new DirectoryInfo( appSettingValue );
						break;
					}
				}
			} // for(index0)

		} // if(numKeyNames > 0)

		
		T result  = ( derivedValue != null ? (T) derivedValue : fallbackValue ); ;
		// Expansion only touches a non-empty string result, so a string fallbackValue is expanded
		// as well.
		if( shouldExpandEnvironmentVariables && ( result as string ) is var strval && strval != null && !string.IsNullOrEmpty( strval ) ) {
			string expanded = System.Environment.ExpandEnvironmentVariables( strval );
			result			= (T) ( (object) expanded );
		}
		return result;
	}

	public static string GetValueWithDefaultFallback(
			this NameValueCollection settings,
			string appSettingsKeyName,
			bool useLocalMachineNameSuffixFirst,
			string fallbackValue,
			bool shouldExpandEnvironmentVars = false
		) {
		settings = settings ?? ConfigurationManager.AppSettings;
		// With the suffix preferred, a key "Timeout" is looked up as "Timeout.op" first and then
		// as "Timeout". A suffixed value that is present but empty is not null, so it still wins
		// over the plain key.
		string keySuffix = "op";
		string result =
				!useLocalMachineNameSuffixFirst
					? settings[ appSettingsKeyName ]
					: (
						  settings[ appSettingsKeyName + "." + keySuffix ]
						?? settings[ appSettingsKeyName ]
					);
		// The fallback is applied before Replace, so fallback text also passes through Replace.
		result = result ?? fallbackValue;
		result = Class.ConfigValueProvider.Replace( result );
		if( shouldExpandEnvironmentVars && !string.IsNullOrEmpty( result ) ) {
			result = Environment.ExpandEnvironmentVariables( result );
		}
		return result;
	}

	public static bool GetValueWithDefaultFallback(
			this NameValueCollection settings,
			string appSettingsKeyName,
			bool useLocalMachineNameSuffixFirst,
			bool fallbackValue
		) {
		
		// Trimming these whitespace and control characters lets a value such as " yes\r\n" still
		// match below.
		string appsetting = GetValueWithDefaultFallback(
			  settings
			, appSettingsKeyName, useLocalMachineNameSuffixFirst
			, fallbackValue: "Undefined"
			, shouldExpandEnvironmentVars: false
			).Trim( new char[] { ' ', '\t', '\r', '\n', '\a', '\b', '\f', '\v' } );
		bool	result	= fallbackValue;
		// Numbers are checked first: "0" and "0.0" give false, while "2" or "-1" give true.
		// Otherwise only the first letter counts: text starting with a, t or y gives true, and
		// text starting with f, i or n gives false. A missing key yields "Undefined", whose 'u'
		// reaches the default case and returns fallbackValue, unless Replace alters that text.
		if( decimal.TryParse( appsetting, out decimal intval ) ) {
			result = decimal.Zero != intval;
		} else {
			switch( appsetting.Length > 0 ? char.ToLower( appsetting[0] ) : '\0' ) {
				case 'a':  
				case 't':  
				case 'y': result = true; break;
				case 'f':  
				case 'i':  
				case 'n': result = false; break;
				default : 
					result = fallbackValue; 
					break;
			} // switch(char)
		} // if..else(decimal.TryParse)

		return result;
	}
	

	public static int GetValueWithDefaultFallback(
			this NameValueCollection settings,
			string appSettingsKeyName,
			bool useLocalMachineNameSuffixFirst,
			int fallbackValue
		) {
		string appsetting = GetValueWithDefaultFallback(
			  settings
			, appSettingsKeyName, useLocalMachineNameSuffixFirst
			, fallbackValue: null
			, shouldExpandEnvironmentVars: false
		);
		// Empty, missing or unparsable text, such as "12.5" or a number outside the int range,
		// returns fallbackValue.
		int result = appsetting != null && appsetting.Length > 0 &&
					 int.TryParse( appsetting, out int intval )
						? intval
						: fallbackValue;
		return result;
	}

	public static long GetValueWithDefaultFallback(
			this NameValueCollection settings,
			string appSettingsKeyName,
			bool useLocalMachineNameSuffixFirst,
			long fallbackValue
		) {
		
		string appsetting = GetValueWithDefaultFallback(
			  settings
			, appSettingsKeyName, useLocalMachineNameSuffixFirst
			, fallbackValue: null
			, shouldExpandEnvironmentVars: false
		);
		// This follows the same rule as the int overload but with the long range, so "3000000000"
		// parses here while the int overload falls back.
		long result = appsetting != null && appsetting.Length > 0 &&
					  long.TryParse( appsetting, out long intval )
						? intval
						: fallbackValue;
		return result;
	}

	public static decimal GetValueWithDefaultFallback(
			this NameValueCollection settings,
			string appSettingsKeyName,
			bool useLocalMachineNameSuffixFirst,
			decimal fallbackValue
		) {
		
		string appsetting = GetValueWithDefaultFallback(
			  settings
			, appSettingsKeyName, useLocalMachineNameSuffixFirst
			, fallbackValue: null
			, shouldExpandEnvironmentVars: false
		);
		// decimal.TryParse follows the current culture, so the decimal separator in the setting
		// must match that culture.
		decimal result = appsetting != null && appsetting.Length > 0 &&
						 decimal.TryParse( appsetting, out decimal decimalval )
							? decimalval
							: fallbackValue;
		return result;
	}

	public static DateTime GetValueWithDefaultFallback(
			this NameValueCollection settings,
			string appSettingsKeyName,
			bool useLocalMachineNameSuffixFirst,
			DateTime fallbackValue
		) {
		
		string appsetting = GetValueWithDefaultFallback(
			  settings
			, appSettingsKeyName, useLocalMachineNameSuffixFirst
			, fallbackValue: null, false );
		// DateTime.TryParse also follows the current culture, and a value that gives only a time
		// takes today's date.
		DateTime result   = appsetting != null && appsetting.Length > 0 &&
						 DateTime.TryParse( appsetting, out DateTime intval )
							? intval
							: fallbackValue;
		return result;
	}

	public static DateTimeOffset GetValueWithDefaultFallback(
			this NameValueCollection settings,
			string appSettingsKeyName,
			bool useLocalMachineNameSuffixFirst,
			DateTimeOffset fallbackValue
		) {
		
		string appsetting = GetValueWithDefaultFallback(
			  settings
			, appSettingsKeyName, useLocalMachineNameSuffixFirst
			, fallbackValue: null, false );
		// A value without an explicit offset is given the offset of the local time zone.
		DateTimeOffset result   = appsetting != null && appsetting.Length > 0 &&
						          DateTimeOffset.TryParse( appsetting, out DateTimeOffset intval )
							          ? intval
							          : fallbackValue;
		return result;
	}

	public static TimeSpan GetValueWithDefaultFallback(
			this NameValueCollection settings,
			string appSettingsKeyName,
			bool useLocalMachineNameSuffixFirst,
			TimeSpan fallbackValue
		) {
		
		string appsetting = GetValueWithDefaultFallback(
			  settings
			, appSettingsKeyName, useLocalMachineNameSuffixFirst
			, fallbackValue: null, false );
		// "00:30:00" parses as thirty minutes and "1.02:00:00" as one day and two hours, while a
		// bare "5" is read as five days.
		TimeSpan result   = appsetting != null && appsetting.Length > 0 &&
						    TimeSpan.TryParse( appsetting, out TimeSpan intval )
							    ? intval
							    : fallbackValue;
		return result;
	}

} // class
} // namespace
