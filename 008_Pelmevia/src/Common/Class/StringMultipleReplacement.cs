using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Web;
using Pelmevia.Common.ExtensionMethods;

namespace Pelmevia.Common.Class
{
	/// <summary>
	/// Fills a template by swapping placeholders (start pattern, key, end pattern) for registered
	/// values; the default constructor registers the current dates, so every instance knows the
	/// date placeholders from the start.
	/// </summary>
	public class StringMultipleReplacement
	{
		//
		//***************************
		//

		private string _placeHolderStartPattern = @"${";
		public virtual string PlaceHolderStartPattern
		{
			get
			{
				return _placeHolderStartPattern;
			}
			set
			{
				// Null or empty is ignored and the previous pattern kept, so a matching pass never
				// runs with an empty delimiter.
				if (!value.IsNullOrEmpty())
					_placeHolderStartPattern = value;
			}
		}

		//
		//***************************
		//

		private string _placeHolderEndPattern = @"}";
		public virtual string PlaceHolderEndPattern
		{
			get
			{
				return _placeHolderEndPattern;
			}
			set
			{
				if (!value.IsNullOrEmpty())
					_placeHolderEndPattern = value;
			}
		}

		//
		//***************************
		//

		private string _templateText = string.Empty;

		//
		//***************************
		//

		public StringMultipleReplacement()
		{
			// The date placeholders are registered with the default "${" and "}" patterns; the
			// two-argument constructor changes the patterns only afterwards, so those keys keep
			// the old delimiters.
			RegisterPlaceHolderDates(DateTime.UtcNow, DateTime.Now);
		}

		//
		//***************************
		//

		public StringMultipleReplacement(string startPattern, string endPattern)
			: this()
		{
			// These setters run after this() has already registered the date keys, so a null or
			// empty argument keeps the default pattern.
			PlaceHolderStartPattern = startPattern;
			PlaceHolderEndPattern = endPattern;
		}

		//
		//***************************
		//

		/// <summary>
		/// Replaces all matches of the specified old-text-string with the specified new-text-string
		/// appearing as a token in the specified source-string.
		/// The ignore-case argument allows you to specify if the specified old-text-string is to be 
		/// case-sensitively matched for replacement matching.
		/// </summary>
		/// <param name="sourceString">
		/// The string within which to search/replace matching instances of the specified string.
		/// </param>
		/// <param name="oldText">
		/// The old-text string to find in the specified source string.
		/// </param>
		/// <param name="newText">
		/// The new-text string to replace matches of the old-text string.
		/// </param>
		/// <param name="strcomp">
		/// Either an "ordinal" compare or an ignore-case ordinal compare
		/// </param>
		/// <returns>
		/// The characters within the original string that match the old-string text are removed and 
		/// the new-string text is inserted in their place.
		/// </returns>
		public static string Replace(string sourceString, string oldText, string newText, StringComparison strcomp)
		{
			// A null source gives length zero, so null or empty input is returned unchanged, as it
			// is when oldText is null or empty.
			int sourceLen = (sourceString != null ? sourceString.Length : 0);
			if (sourceLen > 0 && (oldText != null && oldText.Length > 0))
			{
				int oldTextLen = oldText.Length;
				int newTextLen = newText != null ? newText.Length : 0;
				int matchCount = 0;

				StringBuilder sb = new StringBuilder();
				for (int matchIndex = 0; matchIndex < sourceLen;)
				{
					// A miss returns -1, which fails the test below; a hit is never before
					// matchIndex, so the test only separates found from not found.
					int foundAtIndex = sourceString.IndexOf(oldText, matchIndex, strcomp);
					if (foundAtIndex >= matchIndex)
					{
						if (foundAtIndex > matchIndex)
						{
							string nonMatchedSub = sourceString.Substring(matchIndex, foundAtIndex - matchIndex);
							sb.Append(nonMatchedSub);
						}
						sb.Append(newText);
						++matchCount;
						// The scan resumes after the whole match, so matches never overlap:
						// replacing "aa" in "aaa" gives one replacement and keeps the last "a".
						matchIndex = foundAtIndex + oldTextLen;
						continue;
					}
					else
					{
						// No more legitimate matches found...
						// No more matches possible...
						// Append rest of non-matched tail of source string...
						if (matchIndex > 0 && matchCount > 0)
						{
							sb.Append(sourceString.Substring(matchIndex));
						}

						break;
					}
				}

				// With no match the original reference is returned rather than a rebuilt copy.
				if (matchCount > 0)
				{
					sourceString = sb.ToString();
				}
			}

			return sourceString;
		}

		//
		//***************************
		//

		/// <summary>
		/// This method will replace any tokens in the source string that appear between the 
		/// specified startToken-string and endToken-string.
		/// The token replacement is performed case-insensitive.
		/// </summary>
		/// <param name="sourceString">
		/// The complete source string containing the multiple tokens to search and replace processing upon.
		/// </param>
		/// <param name="startToken">
		/// The start token to use when doing a search.
		/// </param>
		/// <param name="endToken">
		///	The end token to use when doing a search.
		///	</param>
		///	<param name="strcomp">
		///	The string compare function to use when locating the tokens to be removed and replaced.
		///	</param>
		///	<param name="replacementDict">
		///	Any specific dictionary to use that contains place holder and what they are to be replaced with.
		///	</param>
		public static string ReplacePlaceHolders(string sourceString, string startToken, string endToken, StringComparison strcomp, IDictionary<string,string> replacementDict)
		{
			// From the specified dictionary, create a Func<> lambda function to return the
			// specified value associated with the specified key.
			Func<string, int, string> substitutionValueProvider = (key, idx) =>
			{
				string value;
				// An unknown key returns the whole placeholder text, delimiters included, so
				// unregistered placeholders are left in the output as they were.
				return replacementDict.TryGetValue(key, out value) ? value : key;
			};

			return
				ReplacePlaceHolders(sourceString, startToken, endToken, strcomp, substitutionValueProvider);
		}

		//
		//***************************
		//

		/// <summary>
		/// This method will remove any tokens in the source string that appear between
		/// the specified startToken-string and endToken-string, and replace them with
		/// the function that was given to this method in its 5th argument's parameter.
		/// </summary>
		/// <param name="sourceString">
		/// The complete source string containing the multiple tokens to search and replace processing upon.
		/// </param>
		/// <param name="startToken">
		/// The start token to use when doing a search.
		/// </param>
		/// <param name="endToken">
		///	The end token to use when doing a search.
		///	</param>
		///	<param name="strcomp">
		///	The string compare function to use when locating the tokens to be removed and replaced.
		///	</param>
		///	<param name="substitutionValueProvider">
		///	The method to use to created any replacement value. The first parameter
		///	is the complete place-holder value. The second parameter is the original
		///	index where the token was originally found.
		///	</param>
		///	<returns>
		///	The method returns the new updated string with all matching tokens having been replaced/swapped
		///	with the new value as defined by its corresponding calling code provided by the function parameter.
		///	</returns>
		public static string ReplacePlaceHolders(string sourceString, string startToken, string endToken, StringComparison strcomp, Func<string, int, string> substitutionValueProvider = null)
		{
			if (sourceString != null)
			{
				// Null or empty tokens fall back to "${" and "}".
				startToken = string.IsNullOrEmpty(startToken) ? @"${" : startToken;
				endToken = string.IsNullOrEmpty(endToken) ? @"}" : endToken;

				if (substitutionValueProvider == null)
				{
					// With no provider, each placeholder is replaced by its own upper-cased text,
					// delimiters included.
					substitutionValueProvider = (str, index) => str.ToUpper();
				}

				StringBuilder sb = new StringBuilder();
				int matchCount = 0;
				int maxIndex = sourceString.Length - 1;
				int prevMatchIndex = 0;
				int startTokenLen = startToken.Length;
				int endTokenLen = endToken.Length;

				// Count/identify all the tokens according to their start-token
				// pattern and end token pattern.
				//

				while (prevMatchIndex <= maxIndex)
				{
					int foundAtIndex = sourceString.IndexOf(startToken, prevMatchIndex, strcomp);
					if (foundAtIndex >= prevMatchIndex)
					{
						// Scan the rest of the tail-end of our string for its/our corresponding end-token.
						//

						int start_token_end_index = (foundAtIndex + startTokenLen);
						// A start token at the very end cannot be followed by an end token; if
						// no placeholder has been replaced yet the original string is returned below.
						if (start_token_end_index > maxIndex)
						{
							// Nothing more to look for or proceed for any token
							// as we don't even have enough characters to find an end-token.
							if (prevMatchIndex > 0)
							{
								sb.Append(sourceString.Substring(prevMatchIndex));
							}

							break;
						}

						//
						// Search for the end token.
						//

						int foundEndTokenAtIndex = sourceString.IndexOf(endToken, start_token_end_index, strcomp);
						// No end token is left after this start token: the text up to and
						// including the start token is copied unchanged and the scan moves past
						// it, so a later start token can still match.
						if (foundEndTokenAtIndex < start_token_end_index)
						{
							// We have no more token endings.
							//

							// For what unmatched, unusable token characters are left, we
							// just return them exactly as is...we do that simply by appending
							// what is "left over" to our string builder.
							//

							string shouldBeIgnoredTailEnd = sourceString.Substring(prevMatchIndex, (start_token_end_index - prevMatchIndex));
							sb.Append(shouldBeIgnoredTailEnd);

							// We must set the previous-match-index to the characters after
							// where we found the start token, same as we would have upon a
							// successful end-token replacement-substitution processing/replacement.
							prevMatchIndex = start_token_end_index;

							// ...continue looping...
						}
						else
						{
							// We found an end-token for the start-token that we've found.
							// Grab/isolate the identified token from our source string.
							//

							if (foundAtIndex > prevMatchIndex)
							{
								// Copy any source-string contents that appear before
								// our legitimate list of identified tokens.
								//

								string sourceLeftover = sourceString.Substring(prevMatchIndex, (foundAtIndex - prevMatchIndex));
								sb.Append(sourceLeftover);
							}

							// What's between the specific indices of our pair of start and end tokens 
							// we use to remove them from our entire source string.
							//

							int endTokenRepIndex = foundEndTokenAtIndex + endTokenLen;
							// The placeholder text includes both delimiters, so dictionary keys
							// must carry them too, as RegisterPlaceHolderValue ensures.
							string tokenToReplace = sourceString.Substring(foundAtIndex, (endTokenRepIndex - foundAtIndex));
							prevMatchIndex = endTokenRepIndex;

							int tokenCount = tokenToReplace.Length;
							// Only a token long enough to hold two start tokens and an end token
							// can have a second start token inside: with "${" and "}" that is at
							// least 5 characters.
							if (tokenCount >= (startTokenLen << 1) + endTokenLen)
							{
								// We must evaluate our identified token to find if it's truly
								// a token that we believe incorrectly, or if we have a start-token
								// embedded somewhere within our string-literal value, therefore we
								// should skip it...
								//

								int pos_in_token = 0;
								// The search starts after the leading start token and the loop
								// keeps the last inner start token; for "${a ${b}" the last one is
								// at 4, so "${a " is copied as is and "${b}" is replaced.
								int idx2 = tokenToReplace.IndexOf(startToken, startTokenLen, strcomp);
								while (idx2 > 0)
								{
									pos_in_token = idx2;
									int nextTokenPos = idx2 + startTokenLen;
									if (nextTokenPos >= tokenCount)
									{
										break;
									}

									idx2 = tokenToReplace.IndexOf(startToken, nextTokenPos, strcomp);
								}

								//
								// Did we find a start token after the first characters of this token-string?
								//

								if (pos_in_token > 0)
								{
									// Yes...we found a token that was consider embedded/embedded
									// from the first set of characters (of unknown count)
									// 
									// Therefore if we see this instance then we will only replace
									// the first set of characters and we'll recursively handle
									// the same pattern later...
									//
									// Other words: We have to shorten the string value that we have
									// identified because the previous character (twin of the end token)
									// is within our selected token-range...cut that part out, so that
									// what is embedded within is seen and identified for replacement
									// later...
									//

									string skippedSource = tokenToReplace.Substring(0, pos_in_token);
									Debug.WriteLine(skippedSource + "\t\t(skipped-place-holder-fix-up)");

									sb.Append(skippedSource);
									tokenToReplace = tokenToReplace.Substring(pos_in_token);

									// The index passed to the provider is moved to where the
									// shortened placeholder begins in the source.
									foundAtIndex += pos_in_token;
								}
							}

							string substitutedStr = substitutionValueProvider(tokenToReplace, foundAtIndex);
							// A null or empty substitution drops the placeholder from the output.
							if (substitutedStr != null && substitutedStr.Length > 0)
							{
								sb.Append(substitutedStr);
							}

							++matchCount;
						}
					}
					else
					{
						// Nothing more to look for or proceed for any token.
						//

						if (prevMatchIndex > 0)
						{
							// prevMatchIndex is above zero here, so this test always holds; the
							// one below skips the append when the last placeholder ended the
							// string.
							if (prevMatchIndex >= 0)
							{
								if (prevMatchIndex <= maxIndex)
								{
									// Append any/all characters that remain un-searched/un-scanned for 
									// tokens as they are.
									//

									sb.Append(sourceString.Substring(prevMatchIndex));
								}
							}
						}

						// We're done.
						break;
					}
				}

				// Output is rebuilt only when at least one placeholder pair was found; otherwise
				// the untouched source is returned.
				if (matchCount > 0)
				{
					sourceString = sb.ToString();
				}
				else
				{
					Debug.WriteLine(sourceString + "\t\t(no-changes-made)");
				}
			}

			return sourceString;
		}

		//
		//***************************
		//

		public virtual StringMultipleReplacement LoadTemplateTextFromConfigEntryFileName(string configKeyName, string defaultIfFailed)
		{
			string textFromFile = null;
			// The config value is a file path; an empty value leaves textFromFile null so the
			// default is used.
			string srcFile = ConfigExtensionMethods.GetValueWithDefaultFallback(null, configKeyName, true, string.Empty);
			try
			{
				textFromFile = !srcFile.IsNullOrEmpty() ? File.ReadAllText(srcFile) : null;
			}
			catch (DirectoryNotFoundException)
			{
			}
			catch (FileNotFoundException)
			{
			}
			catch (IOException)
			{
			}

			// A missing or unreadable file falls back to defaultIfFailed, then to empty, so the
			// template is never null.
			_templateText = textFromFile ?? defaultIfFailed ?? string.Empty;

			return this;
		}

		//
		//***************************
		//

		public virtual StringMultipleReplacement LoadTemplateFromText(string str)
		{
			_templateText = str ?? string.Empty;

			return this;
		}

		//
		//***************************
		//

		public static explicit operator string(StringMultipleReplacement replacer)
		{
			// A null instance converts to a null string instead of throwing.
			return replacer != null ? replacer.ToString() : default;
		}

		//
		//***************************
		//

		/// <summary>
		/// Before this class was created, some clients may have been using another
		/// libraries/APIs availability to get their rudimentary place-holders
		/// replaced with standardized runtime values (such as DateTime.UtcNow for example).
		/// This method is used to fully eliminate that "legacy" place-holder notation
		/// by replacing it with the more "standardized" place-holder (which could have
		/// been character replacements such as double-curly braces being changed to
		/// single curly braces for example.
		/// </summary>
		/// <param name="legacyOldPattern"></param>
		/// <param name="newPlaceHolderPattern"></param>
		/// <returns></returns>
		public virtual StringMultipleReplacement FixUpTemplate(string legacyOldPattern, string newPlaceHolderPattern)
		{
			if (!legacyOldPattern.IsNullOrEmpty())
			{
				// @"{{", @"${"
				_templateText = _templateText.Replace(legacyOldPattern, newPlaceHolderPattern, StringComparison.InvariantCultureIgnoreCase);
			}

			return this;
		}

		//
		//***************************
		//

		private InvariantCultureIgnoreCaseDictionary<string> _dictionary = new InvariantCultureIgnoreCaseDictionary<string>();

		public virtual StringMultipleReplacement RegisterPlaceHolderValue(string placeholder, string replacement)
		{
			if (!placeholder.IsNullOrEmpty())
			{
				// A key given without delimiters is wrapped with the current patterns, so "Now"
				// and "${Now}" register the same key. Keys registered before a pattern change keep
				// the old delimiters.
				if (!placeholder.StartsWith(this.PlaceHolderStartPattern, StringComparison.InvariantCultureIgnoreCase))
					placeholder = this.PlaceHolderStartPattern + placeholder;

				if (!placeholder.EndsWith(this.PlaceHolderEndPattern, StringComparison.InvariantCultureIgnoreCase))
					placeholder += this.PlaceHolderEndPattern;

				// A null replacement is stored as empty, which removes the placeholder from the
				// output; re-registering a key overwrites its value.
				_dictionary[placeholder] = replacement ?? string.Empty;
			}

			return this;
		}

		//
		//***************************
		//

		public static string JsonEscape(object objectValue, bool shouldEncloseInDoubleQuotes)
		{
			// Only text-like values are escaped; any other value goes out as its ToString text
			// unchanged.
			if (objectValue == null)
				return null;

			// Test for string first...assummed most common...
			if (objectValue is string
				|| objectValue is char
				|| objectValue is StringBuilder)
			{
				string strVal = objectValue.ToString();

				strVal = HttpUtility.JavaScriptStringEncode(strVal, shouldEncloseInDoubleQuotes);

				return strVal;
			}

			// Now test remains...
			return objectValue.ToString();
		}

		//
		//***************************
		//

		/// <summary>
		/// This method will reflectively examine the specified object with its properties
		/// that have values that are "primitive value types".
		/// 
		/// This method will then call upon the RegisterPlaceHolder() method to
		/// add the identified property as a replacement target in the output string...
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="objectWithShallowProperties">
		/// Your object-instance whose properties only contain primitive (value) types
		/// such as: int, uint, Int16, Int32, Int64, float, double, decimals,
		/// byte, char, sbyte, bool, DateTime, and strings...
		/// </param>
		/// <param name="shouldEscapeJsonTextValues">
		/// If you want/need to make all of your string-property values compatible and/or
		/// safe for placing inside simple text-literal values as part of a full
		/// text document containing it per the JSON specifications/standard.
		/// </param>
		/// <returns>
		/// The method returns "this," same as C# string objects do not "change themselves"
		/// in-place versus creating a new result of the change they applied to themselves
		/// and by returning that "new result" computed, we can then chain multiple 
		/// "applied changes" into a "series of calls." Also, objects that are cloned
		/// versus objects that are simply referenced by pointer (copying their pointer into
		/// our variable).
		/// </returns>
		public virtual StringMultipleReplacement RegisterPlaceHolderPropertyValues<T>(T objectWithShallowProperties, bool shouldEscapeJsonTextValues = false)
		{
			if (objectWithShallowProperties == null)
				return this;

			// A dictionary is read from its entries, not its properties; FluentNullSafeEval
			// returns non-null only for a dictionary, which ends the method here.
			if ((objectWithShallowProperties as System.Collections.IDictionary)
				.FluentNullSafeEval(dict =>
				{
					foreach (System.Collections.DictionaryEntry item in dict)
					{
						// Entries with null or empty keys are skipped; null values become empty
						// strings.
						string key = (item.Key ?? string.Empty).ToString();
						if (key.Length > 0)
						{
							if (!shouldEscapeJsonTextValues)
							{
								// Add as-is, unaltered, and no-escaping whatsoever...
								string val = (item.Value ?? string.Empty).ToString();
								this.RegisterPlaceHolderValue(key, val);
							}
							else
							{
								// JSON escape every string the hard way...
								string encodedJsonStr = JsonEscape(item.Value ?? string.Empty, false);
								this.RegisterPlaceHolderValue(key, encodedJsonStr);
							}
						}
					}
				}) != null)
			{
				// We're done if we can pull out its contents similarly to a <key:value> simple-string-formatted Dictionary...a collection of "marked 
				// as-is-interpret-me-as..." values.
				return this;
			}

			// Deduce key/value pairs from the type of object that is given as a shallow data-trasfer-object.
			// Skip all null/empty key-names when supplying our placeholders...
			var allProps = PropertyDescriptorEx.GetProperties(objectWithShallowProperties);
			foreach (PropertyDescriptor pd in allProps.Values)
			{
				Type pdType = pd.PropertyType;
				// Only value-type and string properties are registered; nested objects and
				// collections are skipped.
				if (pdType.IsValueType || pdType == typeof(string))
				{
					string propName = pd.Name;
					if (!shouldEscapeJsonTextValues)
					{
						// Add as-is, unaltered, and no-escaping whatsoever...
						string val = (pd.GetValue(objectWithShallowProperties) ?? string.Empty).ToString();
						this.RegisterPlaceHolderValue(propName, val);
					}
					else
					{
						// JSON escape every string the hard way...
						string encodedJsonStr = JsonEscape(pd.GetValue(objectWithShallowProperties) ?? string.Empty, false);
						this.RegisterPlaceHolderValue(propName, encodedJsonStr);
					}
				}
			}

			return this;
		}

		//
		//***************************
		//

		public static DateTime ToUniversalTimeEx(DateTime dateTime, bool assumeUnspecifiedDateKindIsUtc = true)
		{
			// An Unspecified kind is taken to be UTC already and kept as is; Local values are
			// converted.
			DateTime result =
				(dateTime.Kind == DateTimeKind.Unspecified && assumeUnspecifiedDateKindIsUtc)
					? DateTime.SpecifyKind(dateTime, DateTimeKind.Utc)
					: dateTime.ToUniversalTime();
			return result;
		}

		public virtual StringMultipleReplacement RegisterPlaceHolderDates(DateTime utc, DateTime localDateTime)
		{
			// These will modify the state of the parent calling class, and return the parent itself.
			InvariantCultureIgnoreCaseDictionary<string> _dictionary = this._dictionary;

			// Our updated UTC time should also get a valid "DateTimeOffset" value.
			// Most DateTime objects defined in this world..do not!
			utc = ToUniversalTimeEx(utc);
			// Round-trip "o" format keeps the UTC marker, such as 2020-01-02T03:04:05.0000000Z.
			RegisterPlaceHolderValue(@"DateTime.UtcNow", utc.ToString("o"));
			RegisterPlaceHolderValue(@"UtcNow", utc.ToString("o"));

			RegisterPlaceHolderValue(@"DateTime.Now", localDateTime.ToString("o"));
			// "Now" uses the current culture's short date and time forms, unlike the
			// culture-independent "o" values above.
			RegisterPlaceHolderValue(@"Now", localDateTime.ToShortDateString() + " " + localDateTime.ToShortTimeString());

			return this;
		}

		//
		//***************************
		//

		public override string ToString()
		{
			InvariantCultureIgnoreCaseDictionary<string> replacementDictionary = this._dictionary;
			Func<string, int, string> substitutionValueProvider = (key, idx) =>
			{
				string value;
				return replacementDictionary.TryGetValue(key, out value) ? value : key;
			};

			string ret =
				StringMultipleReplacement.ReplacePlaceHolders(this._templateText, this.PlaceHolderStartPattern, this._placeHolderEndPattern,
				StringComparison.InvariantCultureIgnoreCase, substitutionValueProvider);
			return ret;
		}

		//
		//***************************
		//

		public static string ToStringFromCurlyBracePlaceholders<T>(string template, T placeholders)
		{
			// The "{" and "}" patterns apply to the property keys, but the date keys stay in the
			// "${...}" form registered by the base constructor.
			StringMultipleReplacement parser = new StringMultipleReplacement("{", "}");
			parser.RegisterPlaceHolderPropertyValues<T>(placeholders, shouldEscapeJsonTextValues: false);
			parser.LoadTemplateFromText(template);
			string ret = parser.ToString();
			return ret;
		}

	}
}
