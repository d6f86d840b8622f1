/*
 * Builds LDAP filter strings, reads filter and attribute-mapping settings from the application
 * configuration, looks up the current domain, forest and user, and runs directory searches that
 * return each hit as a case-insensitive dictionary wrapped in ADLDSQueryResult. ExecuteQuery is
 * the main path: it cleans the filters, binds a root entry, and runs each filter once or, when the
 * filter holds a "{0}" placeholder, again and again with ever longer name prefixes so that no
 * single query hits the server result cap. After that it can resolve each result's manager through
 * a lookup keyed by SID and distinguished name. The only shared state is a cached controller short
 * name and the prefix alphabet used for that paging.
 */
#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.DirectoryServices;
using System.DirectoryServices.AccountManagement;
using System.DirectoryServices.ActiveDirectory;
using System.Linq;
using System.Text;
using System.Security.Principal;
using System.Configuration;

using Pelmevia.Common.ExtensionMethods;
using Pelmevia.Common.Class;

using static Pelmevia.Common.ExtensionMethods.StringBuilderExtensionMethods;
using static Pelmevia.Common.ExtensionMethods.EnumeratorExtensions;

#endregion

namespace Pelmevia.Common.ADLDS
{
  public class ADLDSUtils
  {
    /// <summary>
    /// Prepended to bare domain or server names so DirectoryEntry receives an LDAP ADsPath.
    /// </summary>
    const string LDAP_PATH_PREFIX                   = "LDAP://";
    /// <summary>
    /// A search that returns a positive multiple of this count is treated as cut short by the
    /// server, which makes ExecuteQuery refine its name prefix.
    /// </summary>
    const int    INTRINSIC_LDAP_SERVER_LIMIT        = 1_000;
    /// <summary>
    /// Matching-rule OIDs for bitwise AND and bitwise OR tests on integer attributes, used by
    /// FormatLdapQueryBitMask.
    /// </summary>
    const string LDAP_MATCHING_RULE_BIT_AND         = "1.2.840.113556.1.4.803";
    const string LDAP_MATCHING_RULE_BIT_OR          = "1.2.840.113556.1.4.804";

    #region *********** S T A T I C   P R O P E R T I E S & C O N V E N I E N C E   F U N C T I O N S   ***********
    #region Public static string FormatLdapQueryBitMask(string ldapFieldName, long maskValue, bool useBitAndOperator = true, bool shouldFinallyInvert = false) & Const LDAP_FIELD_USER_ACCOUNT_CONTROL = "useraccountcontrol"

    public const string LDAP_FIELD_USER_ACCOUNT_CONTROL = "useraccountcontrol";

    /// <summary>
    /// Builds an extensible-match filter; for example ("useraccountcontrol", 2) gives
    /// "(useraccountcontrol:1.2.840.113556.1.4.803:=2)", and with shouldFinallyInvert the same text
    /// wrapped as "(!(...))" to match entries where the bits are not set.
    /// </summary>
    public static string FormatLdapQueryBitMask(string ldapFieldName, long maskValue, bool useBitAndOperator = true, bool shouldFinallyInvert = false)
    {
      string matchingRule = useBitAndOperator ? LDAP_MATCHING_RULE_BIT_AND : LDAP_MATCHING_RULE_BIT_OR;
      string str          = shouldFinallyInvert ? "(!(" + ldapFieldName + ":" + matchingRule + ":=" + maskValue.ToString() + "))" : "(" + ldapFieldName + ":" + matchingRule + ":=" + maskValue.ToString() + ")";
      return str;
    }
    #endregion
    #region Public static string FormatLdapQuerySubFilters(bool useLogicalAnd, params string[] subFilters)

    /// <summary>
    /// Zero filters give an empty string and a single one is passed through EnsureStartsWith with
    /// parentheses, with no "&amp;" or "|" wrapper; two or more are joined under "(&amp;" or "(|",
    /// skipping null or empty entries, so callers may pass nulls for unused parts.
    /// </summary>
    public static string FormatLdapQuerySubFilters(bool useLogicalAnd, params string[] subFilters)
    {
      int n = (subFilters?.Length).GetValueOrDefault();
      string[] array;
      switch (n)
      {
        case 0:
          return "";

        case 1:
          return subFilters[0].EnsureStartsWith("(", ")", StringComparison.InvariantCultureIgnoreCase);

        // Because nulls are counted in n but skipped here, three arguments of which only one is
        // set still produce a wrapper, for example "(&(samAccountName={0}))".
        default:
          StringBuilder result = new StringBuilder();
          result.Append(useLogicalAnd ? "(&" : "(|");
          array = subFilters;
          foreach (string subFilter in array)
          {
            if (!string.IsNullOrEmpty(subFilter))
            {
              result.Append(subFilter.EnsureStartsWith("(", ")", StringComparison.InvariantCultureIgnoreCase));
            }
          }
          result.Append(")");
          return result.ToString();
      }
    }
    #endregion
    #region Public static string[] LoadLdapFilterFromConfig(string configKeyName)

    /// <summary>
    /// Returns one filter per line of the app setting, falling back to the key
    /// "LDAPFilterEmployeesAndStaff" when no key is given; comment lines are kept in the array and
    /// are dropped later by ExecuteQuery.
    /// </summary>
    public static string[] LoadLdapFilterFromConfig(string configKeyName)
    {
      if (string.IsNullOrEmpty(configKeyName))
      {
        configKeyName = "LDAPFilterEmployeesAndStaff";
      }
      string text = ConfigurationManager.AppSettings[configKeyName];
      if (string.IsNullOrWhiteSpace(text))
      {
        text = "";
      }
      string[] results = text.SplitAndRemoveEmptyEntries('\r', '\n', '\f', '\v');
      // A setting written on one line can separate filters with "##": a carriage return is put
      // before each "##" so the second split breaks there, and each piece then starts with "#"...
      // only if it was meant as a comment, otherwise the "##" stays on the piece as written.
      if (results.Length == 1)
      {
        text    = text.Replace("##", "\r##");
        results = text.SplitAndRemoveEmptyEntries('\r');
      }
      // Each entry is trimmed of whitespace and control characters; only non-comment entries also
      // lose every inner space and tab, so a filter may be spread over indented lines in the
      // setting.
      for (int j = results.Length - 1; j >= 0; j--)
      {
        string xfx = results[j].Trim(' ', '\t', '\r', '\n', '\f', '\v', '\a', '\0', 'ÿ');
        if (xfx.Length != 0 && !xfx.StartsWith("#") && !xfx.StartsWith("//") && !xfx.StartsWith("--"))
        {
          xfx = xfx.Replace("\t", "").Replace(" ", "");
        }
        results[j] = xfx;
      }
      return results;
    }
    #endregion
    #region Public static string FormatLdapQuery(bool objectClassEqualsTo = true, string objectClassFilterValue = null, bool objectCategoryEqualsTo = true, string objectCategoryFilterValue = null, string samAccountNameFilterValue = "{0}")

    /// <summary>
    /// With the defaults (no class, no category, samAccountName "{0}") the count is 1 and the
    /// result is "(&amp;(samAccountName={0}))", keeping the "{0}" placeholder that ExecuteQuery
    /// fills with name prefixes; a negated class gives "(!(objectClass=...))".
    /// </summary>
    public static string FormatLdapQuery(bool objectClassEqualsTo = true, string objectClassFilterValue = null,
                                         bool objectCategoryEqualsTo = true, string objectCategoryFilterValue = null,
                                         string samAccountNameFilterValue = "{0}")
    {
      string objectClassSubFilter    = null;
      string objectCategorySubFilter = null;
      string samAccountSubFilter     = null;
      int    subFilterExpressionCount = 0;

      if (!string.IsNullOrEmpty(objectClassFilterValue))
      {
        objectClassSubFilter = objectClassEqualsTo ? "(objectClass="       + objectClassFilterValue + ")" : "(!(objectClass="       + objectClassFilterValue + "))";
        subFilterExpressionCount++;
      }
      if (!string.IsNullOrEmpty(objectCategoryFilterValue))
      {
        objectCategorySubFilter = objectCategoryEqualsTo ? "(objectCategory="       + objectCategoryFilterValue + ")" : "(!(objectCategory="       + objectCategoryFilterValue + "))";
        subFilterExpressionCount++;
      }
      if (!string.IsNullOrEmpty(samAccountNameFilterValue))
      {
        samAccountSubFilter = "(samAccountName="   + samAccountNameFilterValue + ")";
        subFilterExpressionCount++;
      }
      // Only reached when the samAccountName value is also empty, so a filter with a placeholder
      // is still returned.
      if (subFilterExpressionCount == 0)
      {
        return "(samAccountName={0})";
      }
      return FormatLdapQuerySubFilters(true, objectClassSubFilter, objectCategorySubFilter, samAccountSubFilter);
    }
    #endregion
    #region Public static string DomainPrimaryControllerShortName { get; }

    /// <summary>
    /// Caches the first label of the PDC role owner's host name, for example "srv1.ad.local" gives
    /// "srv1"; if a lookup throws, the exception propagates, the cache stays null and the next call
    /// tries again.
    /// </summary>
    public static string DomainPrimaryControllerShortName
    {
      get
      {
        if (_domainPrimaryControllerShortName == null)
        {
          Domain           currentDomain   = null;
          DomainController pdcDomainController = null;
          try
          {
            currentDomain                   = Domain.GetCurrentDomain();
            pdcDomainController             = currentDomain.PdcRoleOwner;
            _domainPrimaryControllerShortName = pdcDomainController.Name.Split('.')[0];
          }
          finally
          {
            currentDomain?.Dispose();
            pdcDomainController?.Dispose();
          }
        }
        return _domainPrimaryControllerShortName;
      }
    }
    #endregion
    #region Public static string CurrentDomainNameFullName { get; }

    /// <summary>
    /// Looks the domain up again on every read, with no caching, and returns an empty string when
    /// no name is available.
    /// </summary>
    public static string CurrentDomainNameFullName
    {
      get
      {
        Domain   domain = Domain.GetCurrentDomain();
        string   name   = domain?.Name ?? string.Empty;
        return name;
      }
    }
    #endregion
    #region Public static string CurrentDomainShortName { get; }

    /// <summary>
    /// Keeps the text before the first dot, for example "sales.ad.local" gives "sales"; a name with
    /// no dot, or whose first character is the dot, is returned whole.
    /// </summary>
    public static string CurrentDomainShortName
    {
      get
      {
        Domain   domain = Domain.GetCurrentDomain();
        string   name   = domain?.Name ?? string.Empty;
        int      index  = name.IndexOf('.');
        name            = index > 0 ? name.Substring(0, index) : name;
        return name;
      }
    }
    #endregion
    #region Public static List<string> DomainFullNames { get; }

    /// <summary>
    /// Lists the current domain first and then every other domain in the forest, skipping the entry
    /// equal to the current one case-insensitively; if the current domain name is empty, no other
    /// domains are added either.
    /// </summary>
    public static List<string> DomainFullNames
    {
      get
      {
        var domains       = Forest.GetCurrentForest().Domains;
        int domainCount   = domains?.Count ?? 0;
        var currentDomain = Domain.GetCurrentDomain()?.Name;
        var results       = new List<string>();
        if (!string.IsNullOrEmpty(currentDomain))
        {
          results.Add(currentDomain);
        }
        for (int k = 0; k < domainCount; k++)
        {
          string str = domains[k]?.Name ?? string.Empty;
          if (!string.IsNullOrEmpty(currentDomain) && string.Compare(currentDomain, str, StringComparison.InvariantCultureIgnoreCase) != 0)
          {
            results.Add(str);
          }
        }
        return results;
      }
    }
    #endregion
    #region Public static bool AuthenticateUser(string domain, string serviceAccount, string servicePassword, string user, string userPassword)

    /// <summary>
    /// Returns whether user and password are accepted by the domain, using Negotiate; with no
    /// service account the context is opened with the process identity, otherwise with the given
    /// service credentials.
    /// </summary>
    public static bool AuthenticateUser(string domain, string serviceAccount, string servicePassword, string user, string userPassword)
    {
      bool result = false;
      using (var principalContext
        = string.IsNullOrEmpty(serviceAccount)
        ? new PrincipalContext(ContextType.Domain, domain)
        : new PrincipalContext(ContextType.Domain, domain, serviceAccount, servicePassword))
      {
        result = principalContext.ValidateCredentials(user, userPassword, ContextOptions.Negotiate);
      }
      return result;
    }
    #endregion
    #region Public static string GetCurrentUserPrincipalLDAPStartingPath()

    public static string GetCurrentUserPrincipalLDAPStartingPath()
    {
      string result = null;
      try
      {
        UserPrincipal currentUserPrincipal = UserPrincipal.Current;
        result = LDAP_PATH_PREFIX + (currentUserPrincipal.Context?.ConnectedServer?.SplitAndRemoveEmptyEntries('.').FirstOrDefault() ?? DomainPrimaryControllerShortName);
      }
      catch (Exception)
      {
      }
      return result;
    }
    #endregion
    #region Public static DirectoryEntry GetCurrentUserPrincipalUnderlyingDirEntry(string[] returnParams = null)

    /// <summary>
    /// returnParams works as an output array: slot 0 receives the account name (SAM name, else UPN)
    /// and slot 1, if present, the LDAP start path built as in
    /// GetCurrentUserPrincipalLDAPStartingPath.
    /// </summary>
    public static DirectoryEntry GetCurrentUserPrincipalUnderlyingDirEntry(string[] returnParams = null)
    {
      // An empty array is treated like null, since writing slot 0 of it would throw.
      if (returnParams != null && returnParams.Length == 0)
      {
        returnParams = null;
      }
      DirectoryEntry result = null;
      try
      {
        UserPrincipal currentUserPrincipal = UserPrincipal.Current;
        result = currentUserPrincipal?.GetUnderlyingObject() as DirectoryEntry;
        if (returnParams != null)
        {
          returnParams[0] = currentUserPrincipal.SamAccountName ?? currentUserPrincipal.UserPrincipalName;
          if (returnParams.Length >= 2)
          {
            returnParams[1] = LDAP_PATH_PREFIX + (currentUserPrincipal.Context?.ConnectedServer?.SplitAndRemoveEmptyEntries('.').FirstOrDefault() ?? DomainPrimaryControllerShortName);
          }
        }
      }
      catch (InvalidOperationException)
      {
      }
      return result;
    }
    #endregion
    #region Public static ADLDSQueryResult ConvertDirectoryEntryToDictionary(SearchResult result)

    /// <summary>
    /// Flattens one search result: the first value of each attribute goes under its own name and
    /// each further value under name[index], for example three memberOf values give "memberOf",
    /// "memberOf[0000000001]" and "memberOf[0000000002]"; attributes with no values map to null.
    /// </summary>
    public static ADLDSQueryResult ConvertDirectoryEntryToDictionary(SearchResult result)
    {
      ADLDSQueryResult resultBox   = new ADLDSQueryResult();
      InvariantCultureIgnoreCaseDictionary             dictionary  = resultBox.GetDictionary();

      if (result != null)
      {
        ResultPropertyCollection resultProperties = result.Properties;
        foreach (object name in resultProperties.PropertyNames)
        {
          string resultPropertyName         = name.ToString();
          var    resultPropertyValueCollection = resultProperties[resultPropertyName];
          int    resultArrayCount            = resultPropertyValueCollection?.Count ?? 0;
          dictionary[resultPropertyName]  = resultArrayCount > 0 ? resultPropertyValueCollection[0] : null;
          for (int m = 1; m < resultArrayCount; m++)
          {
            // Ten-digit zero padding gives every index key the same width, so they compare in
            // numeric order as strings.
            dictionary[resultPropertyName + "[" + m.ToString("0000000000") + "]"] = resultPropertyValueCollection[m]; // add support for multiple attribute values
          }
        }
      }
      return resultBox;
    }
    #endregion
    #region Const PagingSubFilterCharacters

    /// <summary>
    /// The getter returns a new string copy of the alphabet; the setter upper-cases, deduplicates
    /// and sorts the input and keeps the old alphabet unless at least 10 distinct characters
    /// remain, so "abcABC0123456789" becomes "0123456789ABC".
    /// </summary>
    public static string PagingSubFilterCharacters
    {
      get
      {
        string result = new string(_characters);
        return result;
      }
      set
      {
        if (value != null && value.Length >= 10)
        {
          char[] characters = value.ToUpperInvariant().ToCharArray();
          characters = characters.Distinct().OrderBy(x => x).ToArray();
          if (characters.Length >= 10)
          {
            _characters = characters;
          }
        }
      }
    }

    #endregion
    #region Public static List<ADLDSQueryResult> ExecuteQuery(...)

    /// <summary>
    /// Runs every filter under one search root and returns all hits in order; negative pageSize or
    /// sizeLimit leave the searcher's own defaults, and when resultByDistinguishedNameAndObjectSid
    /// is given it is filled by SID and DN and used afterwards to link each result to its manager.
    /// </summary>
    public static List<ADLDSQueryResult> ExecuteQuery(string domainOrStartPath, object directoryServicesAccountManagementUserPrincipal, string accountName, string password, TimeSpan clientTimeoutForQuery,
                                                      IList<string> filterExpressions, string csvPropertiesToLoad,
                                                      Action<DirectorySearcher> searcherInitializingCallback = null,
                                                      Action<DirectorySearcher, int, SearchResultCollection> searchResultsMaterializingCallback = null,
                                                      bool searchScopeIncludesSubTree = true, string sortOptionPropertyName = null,
                                                      int pageSize = -400, int sizeLimit = -100000,
                                                      Action<string> userInterfaceCallback = null,
                                                      InvariantCultureIgnoreCaseDictionary<ADLDSQueryResult> resultByDistinguishedNameAndObjectSid = null)
    {
      string[] propertiesToLoad = null;
      var       existingUserPrincipal = directoryServicesAccountManagementUserPrincipal as UserPrincipal;
      var       results = new List<ADLDSQueryResult>();

      // A blank account name, or one starting with punctuation, means no explicit credentials: the
      // bind becomes anonymous and, if no principal was passed, the current user's principal
      // supplies the search root.
      if (string.IsNullOrWhiteSpace(accountName) || char.IsPunctuation(accountName[0]))
      {
        accountName = null;
      }
      if (accountName == null && existingUserPrincipal == null)
      {
        existingUserPrincipal = UserPrincipal.Current;
      }
      if (!string.IsNullOrEmpty(csvPropertiesToLoad))
      {
        // The attribute list may be separated by spaces, commas, semicolons, pipes, brackets or
        // line breaks; entries starting with "#" or "/" are dropped and duplicates removed
        // ignoring case, and an empty result leaves the searcher loading its default attributes.
        string[] propertiesArray = csvPropertiesToLoad.SplitAndRemoveEmptyEntries(' ', ',', ';', '\t', '\r', '\n', '\f', '\v', '|', '[', ']', '{', '}');
        propertiesArray = propertiesArray.Where(xs => !xs.StartsWith("#") && !xs.StartsWith("/")).Distinct(StringComparer.InvariantCultureIgnoreCase).ToArray();
        propertiesToLoad = propertiesArray.Length > 0 ? propertiesArray : null;
      }
      if (filterExpressions == null || filterExpressions.Count == 0)
      {
        filterExpressions = new List<string>();
      }
      else
      {
        // Each filter loses all whitespace; comment and blank entries are dropped by testing the
        // untrimmed text, and duplicates are removed ignoring case, so a filter written twice runs
        // once.
        filterExpressions = filterExpressions
                            .Select(xfilth => new { xfilth, str = xfilth?.Trim(' ', '\t', '\r', '\n', '\a', '\f').Replace("\r", "").Replace("\n", "").Replace("\t", "").Replace(" ", "") })
                            .Where(a => !string.IsNullOrWhiteSpace(a.xfilth) && !a.xfilth.StartsWith("#") && !a.xfilth.StartsWith("--") && !a.xfilth.StartsWith("//"))
                            .Select(a => a.str)
                            .Distinct(StringComparer.OrdinalIgnoreCase)
                            .ToList();
      }
      if (string.IsNullOrEmpty(domainOrStartPath))
      {
        domainOrStartPath = CurrentDomainShortName;
      }
      domainOrStartPath  = domainOrStartPath.StartsWith(LDAP_PATH_PREFIX, StringComparison.InvariantCultureIgnoreCase) ? domainOrStartPath : LDAP_PATH_PREFIX + domainOrStartPath;
      // Secure binding is used only when both an account name and a non-null password exist;
      // ReadonlyServer and FastBind are added with it.
      AuthenticationTypes authType  = (string.IsNullOrEmpty(accountName) || password == null) ? AuthenticationTypes.Anonymous : AuthenticationTypes.Secure | AuthenticationTypes.ReadonlyServer | AuthenticationTypes.FastBind;
      DirectoryEntry ddp           = null;

      // A principal passed in, or taken from the current user, must expose a DirectoryEntry,
      // because that entry then becomes the search root.
      if (existingUserPrincipal != null)
      {
        ddp = existingUserPrincipal.GetUnderlyingObject() as DirectoryEntry;
        if (ddp == null)
        {
          throw new InvalidOperationException("existingUserPrincipal..GetUnderlyingObject() did not return an object of type DirectoryEntry");
        }
      }
      using (DirectoryEntry root = authType.HasFlag(AuthenticationTypes.Secure)
                                   ? new DirectoryEntry(domainOrStartPath, accountName, password)
                                   : new DirectoryEntry(domainOrStartPath))
      {
        root.AuthenticationType = authType;
        // RefreshCache forces the bind with the supplied account so that bad credentials fail
        // here, before any search is run.
        if (ddp != null && !authType.HasFlag(AuthenticationTypes.Anonymous))
        {
          userInterfaceCallback?.Invoke("Binding password for user " + accountName);
          root.RefreshCache();
        }
        // The principal's entry is preferred over the freshly bound root; its Path is moved to the
        // start path and reloaded so searches start there.
        DirectoryEntry searchRoot = ddp ?? root;
        if (ddp != null)
        {
          ddp.Path = domainOrStartPath;
          ddp.RefreshCache();
        }
        foreach (string filterExpression in filterExpressions)
        {
          // A new searcher is made per filter so settings such as Sort or a callback's changes do
          // not leak from one filter to the next.
          using (DirectorySearcher directorySearcher                  = new DirectorySearcher())
          {
            directorySearcher.SearchRoot     = searchRoot;
            directorySearcher.Filter         = filterExpression;
            // The same timespan is used as client timeout and as server page time limit.
            directorySearcher.ClientTimeout  = clientTimeoutForQuery;
            if (propertiesToLoad != null && propertiesToLoad.Length > 0)
            {
              directorySearcher.PropertiesToLoad.AddRange(propertiesToLoad);
            }
            if (!string.IsNullOrEmpty(sortOptionPropertyName))
            {
              directorySearcher.Sort         = new SortOption(sortOptionPropertyName, SortDirection.Ascending);
            }
            if (searchScopeIncludesSubTree)
            {
              directorySearcher.SearchScope  = SearchScope.Subtree;
            }
            directorySearcher.ServerPageTimeLimit = clientTimeoutForQuery;
            if (sizeLimit > -1)
            {
              directorySearcher.SizeLimit         = sizeLimit;
            }
            if (pageSize > 0)
            {
              directorySearcher.PageSize          = pageSize;
            }
            // The callback runs after every other setting, so it can override any of them.
            if (searcherInitializingCallback != null)
            {
              searcherInitializingCallback(directorySearcher);
            }
            if (filterExpression.IndexOf("{0}") < 0)
            {
              // Exec without paging sub-filters (no "{0}" placeholder in the filter expression)
              directorySearcher_FindAll(pattern: "*");
            }
            else
            {
              // Each prefix query returns false when its result looks capped, and only then is
              // that prefix refined by one more character; for example, if "A*" returns exactly
              // 1000 hits, those hits are discarded and "A0*" to "AZ*" are queried instead, and so
              // on down to five characters.
              var execOperationsFunc = new Func<string, bool>(directorySearcher_FindAll);

              string characters = PagingSubFilterCharacters;
              foreach (char ch1 in characters) // works for the characters specified in <ADLDSUtils.PagingSubFilterCharacters>
              {
                if (!execOperationsFunc(string.Format("{0}*", ch1)))
                {
                  foreach (char ch2 in characters)
                  {
                    if (!execOperationsFunc(string.Format("{0}{1}*", ch1, ch2)))
                    {
                      foreach (char ch3 in characters)
                      {
                        if (!execOperationsFunc(string.Format("{0}{1}{2}*", ch1, ch2, ch3)))
                        {
                          foreach (char ch4 in characters)
                          {
                            if (!execOperationsFunc(string.Format("{0}{1}{2}{3}*", ch1, ch2, ch3, ch4)))
                            {
                              // At five characters the return value is ignored because the search
                              // helper never asks for refinement at that length, so whatever it
                              // returns is kept.
                              foreach (char ch5 in characters)
                              {
                                execOperationsFunc(string.Format("{0}{1}{2}{3}{4}*", ch1, ch2, ch3, ch4, ch5));
                              }
                            }
                          }
                        }
                      }
                    }
                  }
                }
              }
            }

            // Local function sharing filterExpression, directorySearcher and results with the
            // enclosing code; it fills the placeholder with pattern, runs FindAll, and returns
            // false only to ask for a longer prefix.
            bool directorySearcher_FindAll(string pattern)
            {
              string subFilterExpression       = filterExpression.Replace("{0}", pattern);
              directorySearcher.Filter         = subFilterExpression;
              userInterfaceCallback?.Invoke("Executing: FindAll(): " + subFilterExpression + " (" + domainOrStartPath + ")");
              using (var searchResults      = directorySearcher.FindAll())
              {
                int    searchResultsCount = searchResults?.Count ?? 0;
                userInterfaceCallback?.Invoke(string.Format("FindAll(): {0} count: {1}", subFilterExpression, searchResultsCount));
                // When a materializing callback is given, the raw results go to it and nothing is
                // added to the returned list; returning true also means no prefix refinement
                // happens in this mode.
                if (searchResultsMaterializingCallback != null)
                {
                  searchResultsMaterializingCallback(directorySearcher, searchResultsCount, searchResults);
                  return true;
                }
                else if (searchResultsCount <= 0)
                {
                  userInterfaceCallback?.Invoke("Executing: FindAll(): " + subFilterExpression + " (" + domainOrStartPath + ") [No data]");
                  return true;
                }
                else if (searchResultsCount > 0)
                {
                  // A count of 1000, 2000 and so on on a prefix shorter than five characters is
                  // taken as truncated; returning before the conversion loop keeps those partial
                  // results out of the list. The pattern "*" is never refined because it belongs
                  // to filters without a placeholder.
                  if (searchResultsCount >= INTRINSIC_LDAP_SERVER_LIMIT && searchResultsCount % INTRINSIC_LDAP_SERVER_LIMIT == 0 && pattern.Length < 5 && pattern != "*")
                  {
                    return false;
                  }
                  // OrdinalIndex0 counts across all filters and prefixes, so each result's value
                  // equals its position in results, which ManagerOrdinalIndex0 later relies on.
                  int results0Count       = results.Count;
                  for (int k = 0; k < searchResultsCount; k++)
                  {
                    ADLDSQueryResult resultBox         = ADLDSUtils.ConvertDirectoryEntryToDictionary(searchResults[k]);
                    resultBox.SetValue(".(startPath)", domainOrStartPath);
                    resultBox.OrdinalIndex0            = k + results0Count;
                    resultBox.FilterExpression         = subFilterExpression;
                    results.Add(resultBox);

                    if (resultByDistinguishedNameAndObjectSid != null)
                    {
                      // Each result is stored twice, under its SID string and under its
                      // distinguished name, so manager values (which are DNs) can be found
                      // directly; a later hit with the same key replaces the earlier entry.
                      resultByDistinguishedNameAndObjectSid[resultBox.ObjectSecurityIdString] = resultBox;
                      string distinguishedName          = resultBox.DistinguishedName;
                      if (string.IsNullOrEmpty(distinguishedName))                                  // Note: There always is one of both: <Queryable:DistinguishedName> or <Output-Only:DN>
                      {
                        distinguishedName = resultBox.DN ?? string.Empty;
                      }
                      resultByDistinguishedNameAndObjectSid[distinguishedName] = resultBox;
                    }
                    // Progress is reported every 400 converted results, starting with the first.
                    if (k % 400 == 0)
                    {
                      userInterfaceCallback?.Invoke(string.Format(":: {0}  {1}/{2}", subFilterExpression, k, searchResultsCount));
                    }
                  }
                  userInterfaceCallback?.Invoke(string.Format(":: {0}  {1}/{2} (transform complete)", subFilterExpression, searchResultsCount, searchResultsCount));
                }
              }
              return true;
            }
          }
        }
        // Manager resolution runs only when a lookup dictionary was supplied; it needs the
        // dictionary to find managers already among the results.
        if (resultByDistinguishedNameAndObjectSid != null && results.Count > 0)                                                  // Manager resolution
        {
          using (DirectorySearcher directorySearcher                  = new DirectorySearcher())
          {
            directorySearcher.SearchRoot      = searchRoot;
            directorySearcher.ClientTimeout   = clientTimeoutForQuery;
            if (propertiesToLoad != null && propertiesToLoad.Length > 0)
            {
              directorySearcher.PropertiesToLoad.AddRange(propertiesToLoad);
            }
            // k starts from the count taken before the loop, so managers appended below are not
            // themselves resolved in this pass.
            for (int k = results.Count - 1; k >= 0; k--)
            {
              ADLDSQueryResult resultBox         = results[k];
              string manager          = resultBox.Manager;
              if (string.IsNullOrEmpty(manager))
              {
                resultBox.ManagerObjectSid    = null;
                resultBox.ManagerOrdinalIndex0 = -1;
              }
              else
              {
                // The two-argument indexer is read with null as the default for a missing key.
                ADLDSQueryResult managerResult = resultByDistinguishedNameAndObjectSid[manager, null];
                if (managerResult == null)
                {
                  // The manager DN is escaped before being put in the filter, so characters such
                  // as parentheses or asterisks in a name cannot change the filter's structure.
                  directorySearcher.Filter    = "(|(distinguishedName=" + EscapeLdapFilterValue(manager) + ")(dn=" + EscapeLdapFilterValue(manager) + "))";
                  if (searchScopeIncludesSubTree)
                  {
                    directorySearcher.SearchScope = SearchScope.Subtree;
                  }
                  userInterfaceCallback?.Invoke("Manager resolve - FindOne(): " + directorySearcher.Filter);
                  SearchResult singleResultOrNullIfNoneFound = directorySearcher.FindOne();
                  if (singleResultOrNullIfNoneFound != null)
                  {
                    managerResult                         = ADLDSUtils.ConvertDirectoryEntryToDictionary(singleResultOrNullIfNoneFound);
                    managerResult.SetValue(".(startPath)", domainOrStartPath);
                    // A manager found only by this lookup is appended with the next ordinal and
                    // registered under SID and DN, so other reports of the same manager find it
                    // without another query.
                    managerResult.OrdinalIndex0           = results.Count;
                    results.Add(managerResult);
                    resultByDistinguishedNameAndObjectSid[managerResult.ObjectSecurityIdString] = managerResult;
                    string managerResultDN                = managerResult.DistinguishedName;
                    if (string.IsNullOrEmpty(managerResultDN))
                    {
                      managerResultDN = managerResult.DN ?? string.Empty;
                    }
                    resultByDistinguishedNameAndObjectSid[managerResultDN]                      = managerResult;
                  }
                }
                if (managerResult != null)
                {
                  resultBox.ManagerObjectSid        = managerResult.ObjectSId;
                  resultBox.ManagerOrdinalIndex0    = managerResult.OrdinalIndex0;
                }
                else
                {
                  resultBox.ManagerObjectSid       = null;
                  // An unresolved manager is marked by an index below -1000000000 that still
                  // encodes the report, for example OrdinalIndex0 7 gives -1000000007, which keeps
                  // it apart from -1 meaning no manager at all.
                  resultBox.ManagerOrdinalIndex0   = -1000000000 - resultBox.OrdinalIndex0;
                }
              }
            }
          }
        }
      }
      return results;
    }
    #endregion
    #region Public static InvariantCultureIgnoreCaseDictionary<List<string>> CreateLdapImportMappingsDictionary(string text)

    /// <summary>
    /// Accepts either mapping text or a config key: empty text reads "LDAPImportMappings", and text
    /// of at most 40 characters or without "{" is looked up as a key and, if no such setting
    /// exists, parsed as mapping text itself.
    /// </summary>
    public static InvariantCultureIgnoreCaseDictionary<List<string>> CreateLdapImportMappingsDictionary(string text = null)
    	{
    			string configKeyName = null;
    			if (string.IsNullOrEmpty(text))
    			{
    					configKeyName = "LDAPImportMappings";
    					text          = null;
    			}
    			else if (text.Length <= 40 || (text.IndexOf("{") < 0))
    			{
    					configKeyName = text;
    					text = null;
    			}
    			if (text == null)
    			{
    					text = ConfigurationManager.AppSettings[configKeyName] ?? configKeyName ?? string.Empty;
    			}
    			InvariantCultureIgnoreCaseDictionary<List<string>> results    = new InvariantCultureIgnoreCaseDictionary<List<string>>();
    			// Items are split on braces, pipes and line breaks; within an item the first token
    			// is the key and the rest are values, so "{mail:email,emailAddress}|{cn:name}"
    			// gives mail to [email, emailAddress] and cn to [name].
    			string[]                          lineItems  = text.SplitAndRemoveEmptyEntries('{', '}', '|', '\r', '\n', '\f', '\v');
    			foreach (string lineItem in lineItems)
    			{
    					if (!string.IsNullOrWhiteSpace(lineItem))
    					{
    							string[] props = lineItem.SplitAndRemoveEmptyEntries(':', ' ', '\t', ',', ';');
    							// Items with only a key are ignored; a key seen again appends its
    							// values to the existing list rather than replacing it.
    							if (props.Length > 1)
    							{
    								List<string> propValue = results.TryGetValueOrDefaultEx<string, List<string>>(props[0], null) ?? new List<string>();
    								for (int k = 1; k < props.Length; k++)
    								{
    									propValue.Add(props[k]);
    								}
    								results[props[0]] = propValue;
    							}
    					}
    			}
    			// Dedup
    			foreach (string pxk in results.Keys.ToList())
    			{
    					List<string> pxv = results[pxk];
    					results[pxk] = pxv.Distinct(StringComparer.InvariantCultureIgnoreCase).ToList();
    			}
    			return results;
    	}
    #endregion
    #region Private static string EscapeLdapFilterValue(string value)

    /// <summary>
    /// Replaces the filter metacharacters backslash, asterisk, parentheses and NUL with their hex
    /// escapes, so "CN=Sales\, East" becomes "CN=Sales\5c, East"; null or empty input is returned
    /// as is.
    /// </summary>
    private static string EscapeLdapFilterValue(string value)
    {
      if (string.IsNullOrEmpty(value))
      {
        return value;
      }
      StringBuilder result = new StringBuilder(value.Length);
      foreach (char ch in value)
      {
        switch (ch)
        {
          case '\\': result.Append("\\5c"); break;
          case '*':  result.Append("\\2a"); break;
          case '(':  result.Append("\\28"); break;
          case ')':  result.Append("\\29"); break;
          case '\0': result.Append("\\00"); break;
          default:   result.Append(ch);     break;
        }
      }
      return result.ToString();
    }
    #endregion
    #endregion
    #region Private static string _domainPrimaryControllerShortName = null; & Private static char[] _characters
    /// <summary>
    /// Set on first successful read of DomainPrimaryControllerShortName and never cleared
    /// afterwards.
    /// </summary>
    private static string _domainPrimaryControllerShortName = null;
    /// <summary>
    /// Default paging alphabet of digits, underscore and A to Z, 37 characters, so each prefix
    /// level can issue up to 37 more queries; it is replaced only through the
    /// PagingSubFilterCharacters setter's checks or by direct assignment.
    /// </summary>
    public static char[] _characters = new char[] {'0', '1', '2', '3', '4', '5', '6', '7', '8', '9', '_', 'A', 'B', 'C', 'D', 'E', 'F', 'G', 'H', 'I', 'J', 'K', 'L', 'M', 'N', 'O', 'P', 'Q', 'R', 'S', 'T', 'U', 'V', 'W', 'X', 'Y', 'Z'};
    #endregion
  }
}
