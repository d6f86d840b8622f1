using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Configuration;

#pragma warning disable IDE1006 // Benennungsstile

namespace Pelmevia.Common.Class {
   public class EncryptionKey : ConfigurationElement
	{
		#region Properties.

		[GeneratedCode("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.2.0")]
		internal const string IndexPropertyName = "index";

		[GeneratedCode("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.2.0")]
		internal const string KeyPropertyName = "key";

		[GeneratedCode("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.2.0")]
		public override bool IsReadOnly() {
			return false;
		}

		[GeneratedCode("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.2.0")]
		[Description("The Index.")]
		[ConfigurationProperty(IndexPropertyName, IsRequired = true, IsKey = true, IsDefaultCollection = false)]
		public virtual int Index {
			get { return (int) this[IndexPropertyName]; }
			set { this[IndexPropertyName] = value; }
        }

		[GeneratedCode("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.2.0")]
		[Description("The Key.")]
		[ConfigurationProperty(KeyPropertyName, IsRequired = true, IsKey = false, IsDefaultCollection = false)]
		public virtual string Key {
			get { return (string) this[KeyPropertyName]; }
			set { this[KeyPropertyName] = value; }
		}

		#endregion
	}
}
#pragma warning restore IDE1006 // Benennungsstile
