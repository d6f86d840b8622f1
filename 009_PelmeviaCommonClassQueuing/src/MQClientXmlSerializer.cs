/*
 * Converts message objects to and from UTF-8 XML with XmlSerializer, reporting an XML MIME type
 * instead of the JSON base class's. A serializer for T is built on first use unless a subclass has
 * set one. The envelope subclass sets one that also knows the security type, the payload type and
 * any extra types, so derived instances inside the envelope round-trip.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Pelmevia.Common.Class.Queuing
{
	public class MQClientXmlSerializer<T> : MQClientJsonSerializer<T>
		where T : class
	{
		private XmlSerializer _serializer;

		public override string GetMimeContentType()
		{
			return "application/xml";
		}

		public override string GetMimeContentEncoding()
		{
			return "charset=utf-8";
		}

		protected XmlSerializer XmlSerializer
		{
			get
			{
				return _serializer;
			}
			set
			{
				_serializer = value;
			}
		}

		public virtual string SerializeObject(T data)
		{
			_serializer = _serializer ?? new XmlSerializer(typeof(T));

			Encoding encoding = new UTF8Encoding(false);
			string rcstring = null;

			using (MemoryStream stream = new MemoryStream())
			{
				// The writer is flushed before ToArray, because characters still buffered in it
				// would otherwise be missing from the result.
				using (StreamWriter wrtr = new StreamWriter(stream, encoding))
				{
					_serializer.Serialize(wrtr, data);
					wrtr.Flush();

					// The encoding emits no byte-order mark, so the returned string has no
					// leading U+FEFF.
					rcstring = encoding.GetString(stream.ToArray());
				}
			}

			return rcstring;
		}

		/// <summary>
		/// A document type declaration makes reading throw, and no external resource is resolved. A
		/// null str throws from GetBytes, and a root of another type yields null through the as
		/// cast.
		/// </summary>
		public override T DeserializeString(string str)
		{
			_serializer = _serializer ?? new XmlSerializer(typeof(T));

			Encoding encoding = Encoding.UTF8;
			T rco = null;

			byte[] byteArray = encoding.GetBytes(str);
			using (MemoryStream stream = new MemoryStream(byteArray))
			{
				using ( XmlTextReader rdr = new XmlTextReader( stream ) )
				{
					rdr.DtdProcessing = DtdProcessing.Prohibit;
					rdr.XmlResolver = null;
					rco = _serializer.Deserialize( rdr ) as T;
				}
			}

			return rco;
		}
	}

	public class MQClientXmlSerializer<TSecurity, TPocoMessage>
		: MQClientXmlSerializer<MQPublisherEnvelop<TSecurity, TPocoMessage>>
		where TSecurity : class
		where TPocoMessage : class
	{
		/// <summary>
		/// Extra types come first, and both generic types are always appended, so a call with no
		/// arguments still registers them.
		/// </summary>
		public MQClientXmlSerializer(params Type[] extras)
		{
			List<Type> typeList = new List<Type>();
			if ( extras != null )
			{
				typeList.AddRange( extras );
			}

			typeList.Add( typeof( TSecurity ) );
			typeList.Add( typeof( TPocoMessage ) );

			XmlSerializer = new XmlSerializer(typeof(MQPublisherEnvelop<TSecurity, TPocoMessage>), typeList.ToArray());
		}
	}
}
