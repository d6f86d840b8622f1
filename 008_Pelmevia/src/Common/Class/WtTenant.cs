using System;
using System.Linq;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Configuration;
using System.ComponentModel;
using System.Text;
using System.Text.RegularExpressions;
using Pelmevia.Common.Interface;

namespace Pelmevia.Common.Class
{
	/// <summary>
	/// strumento di lavoro per la creazione del nome tenant
	/// </summary>
    public static class TenantExtractor
    {
		/// <summary>
		/// verifica se il nome di tenant è iun realtè un indizio di tenant nel path
		/// </summary>
		/// <param name="tenantId"></param>
		/// <param name="appId"></param>
		/// <returns></returns>
		public static String GetMVCCallbackfromTenantId(String tenantId, string appId) {
			TenantUrl section = TenantUrl.Instance;
			TenantHost hostName = null;

			uint ipV4a = 0, ipV4b = 0, ipV4c = 0, ipV4d = 0;
			string[] arrIpParts = tenantId.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);

			//case localhost & local ip
			if (tenantId.Equals("localhost", StringComparison.InvariantCultureIgnoreCase)
				|| 	(
						(arrIpParts.Length == 4)
						&&
						(uint.TryParse(arrIpParts[0], out ipV4a))
						&&
						(uint.TryParse(arrIpParts[1], out ipV4b))
						&&
						(uint.TryParse(arrIpParts[2], out ipV4c))
						&&
						(uint.TryParse(arrIpParts[3], out ipV4d))
						&&
						(ipV4a <= 255)
						&&
						(ipV4b <= 255)
						&&
						(ipV4c <= 255)
						&&
						(ipV4d <= 255)
						&&
						(String.Equals(ipV4a.ToString(), arrIpParts[0]))
						&&
						(String.Equals(ipV4b.ToString(), arrIpParts[1]))
						&&
						(String.Equals(ipV4c.ToString(), arrIpParts[2]))
						&&
						(String.Equals(ipV4d.ToString(), arrIpParts[3]))
					)
				) 
			{
				hostName = section.SearchableHosts.FirstOrDefault(x => x.Host == "localhost" && x.AppId == appId);
			} else {
				hostName = section.SearchableHosts.FirstOrDefault(x => x.Host != "localhost" && x.AppId == appId);
			}
			var str = hostName != null ?  hostName.Callback : string.Empty;
			return str.Replace("{tenant}", tenantId);
		}

		/// <summary>
		/// Identifies the tenant if it is the case
		/// </summary>
		/// <param name="uri">The current url.</param>
		/// <returns>the tenant name or localhost otherwise</returns>
		public static string ExtractTenantName(Uri uri)
		{
			TenantUrl section = TenantUrl.Instance;
			TenantHost hostName = section.SearchableHosts.FirstOrDefault(x => uri.Host.Equals(x.Host , StringComparison.InvariantCultureIgnoreCase));
			if (hostName != null)
			{
				Debug.WriteLine("found host : " + hostName.Host);
				return "localhost";
			}
			else
			{
				hostName = section.SearchableHosts.FirstOrDefault(x => uri.Host.EndsWith(x.Host, StringComparison.InvariantCultureIgnoreCase));
				if (hostName != null)
				{
					Debug.WriteLine("found host : " + hostName.Host);
					RewrittenUrl result = DismantleUrl(uri, hostName.Host);
                    if (result != null)
					{
						Debug.WriteLine("rewritten url " + result.RewrittenUri?.ToString());
						Debug.WriteLine("=== Tenant found ===" + result.TenantId);
						return result.TenantId.ToLowerInvariant();
					}
				}
			}
			return "localhost";
		}


		internal class RewrittenUrl
		{
			public string TenantId { get; set; }
			public Uri RewrittenUri { get; set; }
		}

		/// <summary>
		/// verifica se la parola è riservata
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public static bool IsReservedWord(String value)
		{
			TenantUrl section = TenantUrl.Instance;
			if (section.SearchableReservedWords.Any(x => x.Word.Equals(value, StringComparison.InvariantCultureIgnoreCase)))
				return true;
			return false;
		}

		/// <summary>
		/// creates a schema name from url
		/// </summary>
		/// <param name="uri">url</param>
		/// <returns></returns>
        public static string GenerateSchemaNameFromUrl(Uri uri)
        {
            string tenantName = ExtractTenantName(uri);
            return GenerateSchemaName(tenantName);
        }

        /// <summary>
        /// Genera il nome dello shcema a partire dall'url
        /// </summary>
        /// <param name="uri"></param>
        /// <returns></returns>
        public static string GenerateSchemaName(Uri uri)
        {
            string tenantName = ExtractTenantName(uri);
            return GenerateSchemaName(tenantName);
        }

        /// <summary>
        /// Creates the schema name from the tenant 
        /// </summary>
        /// <param name="proposedTenantName">The full schema name.</param>
        /// <returns>il nome dello schema da utilizzare</returns>
        public static string GenerateSchemaName(string proposedTenantName)
        {
            if (proposedTenantName.Equals("localhost", StringComparison.InvariantCultureIgnoreCase))
                return "dbo";

			Regex rgx = new Regex("[^a-zA-Z0-9_]");
			StringBuilder sb = new StringBuilder(proposedTenantName);
			//remove all non valid chars
			var  matches = rgx.Matches(proposedTenantName);
            foreach (Match m in matches)
            {
                sb[m.Index] = '_';
			}

			return sb.ToString();
        }

        /// <summary>
        /// Removes the tenant section from the host name if it is the case
        /// </summary>
        /// <param name="uri">The original requested url</param>
        /// <param name="hostName">the new hostname</param>
        /// <returns>RewrittenUrl.</returns>
        private static RewrittenUrl DismantleUrl(Uri uri, String hostName)
        {
            RewrittenUrl result = DismantleTenantInHostName(uri, hostName);
            result = result ?? DismantleTenantInPath(uri, hostName);
            return result;
        }

        /// <summary>
        /// Removes the tenant section from the host name if it is the case
        /// </summary>
        /// <param name="uri">The original requested url object</param>
        /// <param name="hostName">the new hostname</param>
        /// <returns>The url without tenant</returns>
        private static RewrittenUrl DismantleTenantInHostName(Uri uri, String hostName)
        {
            int position = uri.Host.IndexOf(hostName, StringComparison.CurrentCultureIgnoreCase);
            if (position > 0)
            {
                string tenantName = uri.Host.Substring(0, position - 1);

                if (!IsReservedWord(tenantName))
                {
                    UriBuilder builder = new UriBuilder(uri);
                    builder.Host = hostName;
                    RewrittenUrl result = new RewrittenUrl { RewrittenUri = builder.Uri, TenantId = tenantName };
                    return result;
                }
            }
            return null;
        }


        /// <summary>
        /// Removes the tenant section from the host name if it is the case
        /// </summary>
        /// <param name="uri">The original requested url object</param>        
        /// <param name="hostName">the new hostname</param>
        /// <returns></returns>
        private static RewrittenUrl DismantleTenantInPath(Uri uri, string hostName)
        {
            for (int i = 0; i < uri.Segments.Length; i++)
            {

                string tenantName = uri.Segments[i];
                if (!tenantName.Equals("/"))
                {
                    tenantName = tenantName.Replace("/", "");
                    if (!IsReservedWord(tenantName))
                    {
                        var builder = new UriBuilder(uri);
                        string path = "";
                        for (int j = 0; j < uri.Segments.Length; j++)
                        {
                            if (j != i)
                                path += uri.Segments[j];
                        }
                        
                        builder.Path = path;
                        RewrittenUrl result = new RewrittenUrl { RewrittenUri = builder.Uri, TenantId = tenantName };

                        return result;
                    }
                    break;
                }
            }
            return null;
        }

	}

	/// <summary>
	/// TenantUrl section, supplies the url configuration to determine the tenant
	/// </summary>
    public class TenantUrl : ConfigurationSection
    {
		/// <summary>
		/// criteri
		/// </summary>
		[GeneratedCode("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.2.0")]
		internal const string TenantUrlSectionName = "TenantUrl";
		[GeneratedCode("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.2.0")]
        internal const string TenantUrlSectionPath = "TenantUrl";
		[GeneratedCode("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.2.0")]
        internal const string XmlnsPropertyName = "xmlns";
		[GeneratedCode("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.2.0")]
        internal const string HostsPropertyName = "hosts";
		[GeneratedCode("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.2.0")]
        internal const string ReservedWordsPropertyName = "reservedWords";

		[GeneratedCode("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.2.0")]
		[ConfigurationProperty("xmlns", IsRequired = false, IsKey = false, IsDefaultCollection = false)]
        public string Xmlns
        {
            get
            {
                return (string)this[XmlnsPropertyName];
            }
        }
        #region Generated Section
		[GeneratedCode("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.2.0")]
        public override bool IsReadOnly()
        {
            return false;
        }

		[GeneratedCode("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.2.0")]
        [ConfigurationProperty("hosts", IsRequired = false, IsKey = false, IsDefaultCollection = false)]
        [Description("The Hosts.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1059:MembersShouldNotExposeCertainConcreteTypes", MessageId = "Pelmevia.Common.Class.TenantHostCollection.#ctor()")]
        public virtual TenantHostCollection Hosts
        {
            get
            {
                return (TenantHostCollection)this[HostsPropertyName];
            }
            set
            {
                this[HostsPropertyName] =
                value;
            }
        }

		[GeneratedCode("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.2.0")]
        [ConfigurationProperty("reservedWords", IsRequired = false, IsKey = false, IsDefaultCollection = false)]
        [Description("The ReservedWords.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1059:MembersShouldNotExposeCertainConcreteTypes", MessageId = "Pelmevia.Common.Class.ReservedWordCollection.#ctor()")]
        public virtual ReservedWordCollection ReservedWords
        {
            get
            {
                return (ReservedWordCollection)this[ReservedWordsPropertyName];
            }
            set
            {
                this[ReservedWordsPropertyName] =
                value;
            }
        }
		#endregion

		/// <summary>
		/// Überschreibt den Aufruf der OnDeserializeUnrecognizedAttribute-Methode, um jedes beliebige nicht vorhandene Attribut vor dem Auslösen einer Ausnahme abzufangen.
		/// </summary>
		/// <param name="name">Der Name des nicht vorhandenen Attributs.</param>
		/// <param name="value">Der Wert des nicht vorhandenen Attributs.</param>
		/// <returns>
		/// true - wenn die unbekannten Attribut-/Eigenschaftswerte erkannt werden sollen, ansonsten false.
		/// </returns>
		protected override bool OnDeserializeUnrecognizedAttribute(string name, string value)
		{
			if (false == string.IsNullOrEmpty(name))
			{
				var machineCandidate = name.ToLowerInvariant();
				foreach (var machinesufx in WtPelmeviaConst.CONFIG_MACHINE_SUFFIXES)
                    if (machineCandidate.EndsWith("." + machinesufx))
                        return true; // Denotes that the unknown attribute/property value was consumed and all processing is completed. 
			}

			return base.OnDeserializeUnrecognizedAttribute(name, value);
		}

		/// <summary>
		/// Gets the searchable hosts.
		/// </summary>
		/// <value>The searchable hosts.</value>
		public List<TenantHost> SearchableHosts
		{
			get
			{
				if (_searchableHosts == null)
				{
					_searchableHosts = new List<TenantHost>();
					foreach (TenantHost host in Hosts)
					{
						_searchableHosts.Add(host);
					}
				}
				return _searchableHosts;
			}
		}
		/// <summary>
		/// Gets the searchable reserved words.
		/// </summary>
		/// <value>The searchable reserved words.</value>
		public List<ReservedWord> SearchableReservedWords
		{
			get
			{
				if (_searchableReservedWords == null)
				{
					_searchableReservedWords= new List<ReservedWord>();
					foreach (ReservedWord word in ReservedWords)
					{
						_searchableReservedWords.Add(word);
					}
				}
				return _searchableReservedWords;
			}
		}
		private List<TenantHost> _searchableHosts;
		private List<ReservedWord> _searchableReservedWords;

        #region Section Implementation
        /// <summary>
        /// Returns the TenantUrl configuration section.
        /// </summary>
		[GeneratedCode("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.2.0")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1059:MembersShouldNotExposeCertainConcreteTypes", MessageId = "System.Configuration.ConfigurationManager.GetSection(System.String)")]
        public static TenantUrl Instance
        {
            get
            {
                return ((TenantUrl)(ConfigurationManager.GetSection(TenantUrl.TenantUrlSectionName)));
            }
        }
        #endregion
    }

    public class TenantHost : ConfigurationElement
    {
		[GeneratedCode("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.2.0")]
		internal const string HostPropertyName = "host";
		[GeneratedCode("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.2.0")]
        internal const string CallbackPropertyName = "callback";
		[GeneratedCode("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.2.0")]
        internal const string AppIdPropertyName = "appId";
		[GeneratedCode("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.2.0")]
        internal const string IdPropertyName = "id";

        #region Generated Section
		[GeneratedCode("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.2.0")]
        public override bool IsReadOnly()
        {
            return false;
        }

		[GeneratedCode("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.2.0")]
        [ConfigurationProperty("host", IsRequired = true, IsKey = false, IsDefaultCollection = false)]
        [Description("The Host.")]
        public virtual string Host
        {
            get
            {
                return (string)this[HostPropertyName];
            }
            set
            {
                this[HostPropertyName] =
                value;
            }
        }

		[GeneratedCode("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.2.0")]
        [ConfigurationProperty("callback", IsRequired = true, IsKey = false, IsDefaultCollection = false)]
        [Description("The Callback.")]
        public virtual string Callback
        {
            get
            {
                return (string)this[CallbackPropertyName];
            }
            set
            {
                this[CallbackPropertyName] =
                value;
            }
        }

		[GeneratedCode("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.2.0")]
        [ConfigurationProperty("appId", IsRequired = true, IsKey = false, IsDefaultCollection = false)]
        [Description("The AppId.")]
        public virtual string AppId
        {
            get
            {
                return (string)this[AppIdPropertyName];
            }
            set
            {
                this[AppIdPropertyName] =
                value;
            }
        }

		/// <summary>
		/// identificativo del server
		/// </summary>
		[GeneratedCode("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.2.0")]
        [ConfigurationProperty("id", IsRequired = true, IsKey = true, IsDefaultCollection = false)]
        [Description("The Id.")]
        public virtual int Id
        {
            get
            {
                return (int)this[IdPropertyName];
            }
            set
            {
                this[IdPropertyName] =
                value;
            }
        }
        #endregion
    }

    public class ReservedWord : ConfigurationElement
    {
		#region Generated Section
		/// <summary>
		/// nome utilizzato come riferimento al tenant
		/// </summary>
		[GeneratedCode("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.2.0")]
		internal const string WordPropertyName = "word";

		[GeneratedCode("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.2.0")]
        public override bool IsReadOnly()
        {
            return false;
        }

		[GeneratedCode("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.2.0")]
        [ConfigurationProperty("word", IsRequired = true, IsKey = true, IsDefaultCollection = false)]
        [Description("The Word.")]
        public virtual string Word
        {
            get
            {
                return (string)this[WordPropertyName];
            }
            set
            {
                this[WordPropertyName] =
                value;
            }
        }
        #endregion
    }

}
