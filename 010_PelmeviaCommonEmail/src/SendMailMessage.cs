/*
 * Holds the settings and content of one outgoing SMTP message: host, port, credentials, subject,
 * body and option flags. From, Sender, To, CC and Reply-To live inside a private MailMessage. The
 * address properties take delimited strings, which AddAddresses splits, deduplicates and filters
 * to tokens with a single interior '@', and they return comma-joined text. Static helpers split
 * address lists the same way, and they pull out test-directive addresses that end in a fixed
 * suffix.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Pelmevia.Common.ExtensionMethods;


namespace Pelmevia.Common.Email
{
    public class SendMailMessage : Pelmevia.Common.Interface.ISendMailMessage
    {
        /// <summary>
        /// Any address ending in this suffix, compared case-insensitively, is treated as a test
        /// directive rather than a real recipient, as the static Has*Directive helpers show.
        /// </summary>
        public const string TEST_DIRECTIVE_EMAIL_SUFFIX = ".34D46FD28F8C421F89E83421BDB778C0@mailInATOR.com";
		/// <summary>
		/// These delimiters, together with whitespace, split address strings in AddAddresses,
		/// ResplitAndSanitizeEmails and SpitMailAddresses, so all three tokenize input the same
		/// way.
		/// </summary>
		private static char[] _potentialSplitDelimiters = new char[] { ',', ';', '{', '}', '[', ']', '"', '\'', '\\', '`' };
		/// <summary>
		/// Backing store for the subject and every address list; the body is kept separately in
		/// _mBody as an untyped object.
		/// </summary>
		private System.Net.Mail.MailMessage _m = new System.Net.Mail.MailMessage();
		private string _fldAppConfigSettingsLoadPrefixName = null;
		private object _mBody = string.Empty;
        public SendMailMessage() 
        {
			// Defaults to the standard SMTP port and no option flags, and starts with empty
			// attachment collections. FileContentAttachments keys are compared case-insensitively.
			Port = 25;
            SendMailOptionFlags = Pelmevia.Common.Interface.SendMailOptions.None;
            Attachments = new List<FileInfo>();
            FileContentAttachments = new Dictionary<string, byte[]>(StringComparer.InvariantCultureIgnoreCase);
        }

        public virtual string InjectionAppConfigSettingsLoadPrefixName
        {
            get { return _fldAppConfigSettingsLoadPrefixName; }
            // Null or empty input is ignored and leaves the current prefix unchanged. A
            // one-character prefix or one starting with punctuation is replaced by
            // "SendMailMessage"; for example both "x" and ".cfg" load with "SendMailMessage".
            // Settings are loaded into this instance before the prefix is stored.
            set
            {
                string oneValue = string.IsNullOrEmpty(value) ? null : value;
                if (!string.IsNullOrEmpty(oneValue))
                {
                    if ((oneValue.Length == 1) || Char.IsPunctuation(oneValue[0]))
                    {
                        oneValue = "SendMailMessage";
                    }
                    ConfigExtensionMethods.LoadInto<SendMailMessage>(null, this, oneValue, default(ConfigExtensionMethods.LoadIntoBehavior));
                    _fldAppConfigSettingsLoadPrefixName = oneValue;
                }
            }
        }

        public List<string> UserDataList { get; set; }
        public Dictionary<string, byte[]> FileContentAttachments { get; protected set; }
        public List<FileInfo> Attachments { get; protected set; }
        /// <summary>
        /// The getter returns an empty string when no From is set, and a blank value is ignored
        /// rather than clearing From. SenderAddress below follows the same rules.
        /// </summary>
        public string FromAddress { get { return (null == _m.From) ? string.Empty : _m.From.Address; } set { if (!string.IsNullOrWhiteSpace(value)) _m.From = new System.Net.Mail.MailAddress(value); } }
        public string SenderAddress { get { return (null == _m.Sender) ? string.Empty : _m.Sender.Address; } set { if (!string.IsNullOrWhiteSpace(value)) _m.Sender = new System.Net.Mail.MailAddress(value); } }
        /// <summary>
        /// Pass false for shouldClearCollectionFirst to append across calls, as
        /// ValidRecipientAddresses does. Duplicate tokens within one value are removed
        /// case-insensitively, but duplicates across calls are not.
        /// </summary>
        protected virtual System.Net.Mail.MailAddressCollection AddAddresses(System.Net.Mail.MailAddressCollection addresses, string value, bool shouldClearCollectionFirst = true)
        {
            addresses = addresses ?? new System.Net.Mail.MailAddressCollection();
            if (shouldClearCollectionFirst)
            {
                addresses.Clear();
            }
            string[] distinctSplitResults = value.SplitByWhiteSpaceAndRemoveEmptyEntriesEx(_potentialSplitDelimiters).Distinct(StringComparer.OrdinalIgnoreCase).ToArray();
            foreach (string x in distinctSplitResults)
            {
                // A token is kept only if it is at least 3 characters long and exactly one '@'
                // position is reported, which is neither the first nor the last character. For
                // example, "a@b" (length 3, '@' at 1, with 1 < 2) is kept, while "@ab" and "ab@"
                // are silently skipped.
                if (x.FindCharacterIndexPositionsEx('@', '\0').EvaluateEx<int[], int, bool>(x.Length, (xxint, xxstringLength) => 
		        {
			        if(xxstringLength < 3) return false;
			        int xxintLength = xxint.Length;
			        if(xxintLength != 1) return false;
			        if(xxint[0] <= 0) return false;
			        if(xxint[0] >= (xxstringLength -1)) return false;
				    return true;
		        })) 
                {
                    addresses.Add(new System.Net.Mail.MailAddress(x));
                }
            }
            return addresses;
        }
        
        public string ReplyToAddresses 
        { 
            get 
            { 
                // Addresses are joined with commas; SmtpMailService splits on ',' and ';' to
                // rebuild the lists.
                return string.Join(",", _m.ReplyToList.Select(x => x.Address)); 
            } 
            set 
            {
                _m.ReplyToList.Clear();
                this.AddAddresses(_m.ReplyToList, value, true);
            }
        }

        public string RecipientToAddresses
        {
            get
            {
                return string.Join(",", _m.To.Select(x => x.Address));
            }
            set
            {
                _m.To.Clear();
                // A null or whitespace value only clears To. The ReplyTo and CC setters pass their
                // value to AddAddresses without this check.
                if (!string.IsNullOrWhiteSpace(value)) this.AddAddresses(_m.To, value, true);
            }
        }

        public bool ModelHasRecipientToAddresses()
        {
            return (_m.To.Count > 0);
        }

        public virtual List<string> ValidRecipientAddresses 
        { 
            // This property is write-only. It clears To, then appends each non-empty entry without
            // clearing again, so entries from the whole list accumulate; a null list leaves To
            // empty.
            set
            {
                _m.To.Clear();
                if (null != value) 
                {
                    _m.To.Clear();
                    foreach (var x in value)
                    {
                        if (string.IsNullOrEmpty(x))
                        {
                            continue;
                        }
                        this.AddAddresses(_m.To, x, false);
                    }
                }
            }
        }
        
        public virtual List<string> SetValidRecipientToSmtpAddresses(List<string> validList)
        {
            // A null or empty list becomes an empty string, which clears To. The same list
            // instance is returned.
            this.RecipientToAddresses = ((validList?.Count?? 0)  > 0) ? string.Join(",", validList) : string.Empty;
            return validList;
        }
        
        /// <summary>
        /// Returning false keeps the write-only ValidRecipientAddresses out of output from
        /// serializers that honour the ShouldSerialize naming pattern.
        /// </summary>
        public virtual bool ShouldSerializeValidRecipientAddresses()
        {
            return false;
        }


        public string RecipientCcAddresses 
        { 
            get 
            { 
                return string.Join(",", _m.CC.Select(x => x.Address)); 
            } 
            set 
            { 
				_m.CC.Clear();
				this.AddAddresses(_m.CC, value, true);;
			}
        }
        public string User { get; set; }
        public string Password { get; set; }
        public string Host { get; set; }
        public int Port { get; set; }
        public string Subject { get { return _m.Subject; } set { _m.Subject = value; } }
        public object Body { get { return _mBody; } set { _mBody = value; } }

        public SendMailMessage SetHtmlBody(object html)
        {
            // A non-string argument is converted with ToString. Null, empty or whitespace text is
            // given "<html></html>" as the fallback. The BodyHtml flag is OR-ed in, so other flags
            // are kept, and returning this allows chaining.
            string fb = html as string ?? html?.ToString();
            fb = fb.FallbackIfNullEmptyWhitespacesStringEx("<html></html>");
            this.Body = fb;
            this.SendMailOptionFlags |= Pelmevia.Common.Interface.SendMailOptions.BodyHtml;
            return this;
        }

        public Pelmevia.Common.Interface.SendMailOptions SendMailOptionFlags { get; set; }
        public virtual string GetTimeZoneId() 
        { 
            // The first UserDataList entry is used as the time zone id; null is returned when the
            // list is null or empty.
            List<string> u = this.UserDataList;
            return (null != u && u.Count >= 1) ? u[0] : null; 
        }
        public bool Valid { get; set; }
        public virtual List<string> GetUniqueRecipientMailToAddresses()
        {
            List<string> t = _m?.To?.Select(x => x.Address)?.ToList() ?? new List<string>();
            List<string> r = _m?.ReplyToList?.Select(x => x.Address)?.ToList() ?? new List<string>();
            // Reply-To entries that are blank or start with a no-reply style prefix are removed.
            // If one or none remains, all are dropped. For example, {"noreply@x", "a@y"} leaves
            // only "a@y", so nothing from Reply-To is added.
            r = r.Where(xx => !string.IsNullOrWhiteSpace(xx) && !xx.StartsWithAnyEx(StringComparison.OrdinalIgnoreCase, "no-reply", "noreply", "no-body", "nobody", "xxxxxx")).ToList();
            if(r.Count <= 1) r.Clear();
            // Distinct here uses the default, case-sensitive comparer, unlike the other helpers.
            List<string> ret = t.Concat(r).Distinct().ToList();
            return ret;
        }
        public static List<string> SplitOutTestDirectivesAndModifyOriginal(List<string> originalList)
        {
            List<string> ret = null;
            if ((null != originalList) && (originalList.Count > 0))
            {
                // The original list is rewritten in place only when at least one directive is
                // found; it then loses the directives and is deduplicated case-insensitively.
                // Otherwise it is left untouched, duplicates included. The result is never null.
                ret = originalList.Where(xx => xx.EndsWith(TEST_DIRECTIVE_EMAIL_SUFFIX, StringComparison.OrdinalIgnoreCase))
                    .Distinct(StringComparer.OrdinalIgnoreCase)
                    .ToList();
                if (ret.Count > 0)
                {
                    List<string> updatedList = originalList.Where(xx => !ret.Contains(xx, StringComparer.OrdinalIgnoreCase))
                        .Distinct(StringComparer.OrdinalIgnoreCase).ToList();
                    originalList.Clear();
                    originalList.AddRange(updatedList);
                }
            }
            ret = (null != ret) ? ret : new List<string>();
            return ret;
        }
        public static bool HasImmediateTestDirective(List<string> directives) 
        {
            bool ret = false;
            if (null != directives)
            {
                // Each of these three helpers checks for its own directive address, built from a
                // fixed local part plus the test suffix, case-insensitively, and returns false for
                // a null list.
                ret = directives.Any(xx => string.Compare(xx, "test.34D46FD28F8C421F89E83421BDB778C0@mailInATOR.com", StringComparison.OrdinalIgnoreCase) == 0);
            }
            return ret;
        }
        public static bool HasSendOneRecipientAtATimeDirective(List<string> directives)
        {
            bool ret = false;
            if (null != directives)
            {
                ret = directives.Any(xx => string.Compare(xx, "one.at.a.time.34D46FD28F8C421F89E83421BDB778C0@mailInATOR.com", StringComparison.OrdinalIgnoreCase) == 0);
            }
            return ret;
        }
        public static bool HasNowServiceTestDirective(List<string> directives)
        {
            bool ret = false;
            if (null != directives)
            {
                ret = directives.Any(xx => string.Compare(xx, "now.service.34D46FD28F8C421F89E83421BDB778C0@mailInATOR.com", StringComparison.OrdinalIgnoreCase) == 0);
            }
            return ret;
        }
        public static List<string> ResplitAndSanitizeEmails(IList<string> emails, Action<string> errorCallback)
        {
            List<string> emailList = new List<string>();
            if (null != emails)
            {
                foreach (var x in emails)
                {
                    List<string> subEmailList = x.SplitByWhiteSpaceAndRemoveEmptyEntriesEx(_potentialSplitDelimiters).ToList();
                    // Tokens are walked from last to first, so valid ones are added in reverse
                    // order. A rejected token reports the whole original entry x to errorCallback,
                    // not the token, and may report it once per bad token.
                    for (Int32 i = (subEmailList.Count - 1); i >= 0; i--)
                    {
                        var y = subEmailList[i];
                        var idxs = subEmailList[i].FindCharacterIndexPositionsEx('@', '\0');
                        // A token is rejected unless exactly one '@' position is reported and
                        // IsBetween(1, Length - 2) holds for it.
                        if ((idxs.Length != 1) || !idxs[0].IsBetween(1, y.Length - 2))
                        {
                            errorCallback?.Invoke(x);
                            continue;
                        }
                        emailList.Add(y);
                    }
                }
            }
            // Duplicates are removed case-insensitively across all input entries.
            emailList = emailList.Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            return emailList;
        }
        public static List<string> SpitMailAddresses(string emails, bool shouldReturnUniqueList)
        {
            // Splits with the same delimiters as AddAddresses but does not check for '@';
            // deduplication is optional and case-insensitive.
            List<string> emailList = emails.SplitByWhiteSpaceAndRemoveEmptyEntriesEx(_potentialSplitDelimiters).ToList();
            if(shouldReturnUniqueList)
            {
                emailList = emailList.Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            }
            return emailList;
        }
    }

}
