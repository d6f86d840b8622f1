/*
 * Opens a RabbitMQ connection, one channel and, optionally, a durable exchange for derived
 * classes, and tears them down on disposal. ConnectTo builds a ConnectionFactory. Assigning it
 * raises ConnectionFactoryInitializing, so registered configurators, including the SSL one, can
 * adjust it. InitConnection then adds client properties, opens the connection, opens a channel and
 * sets a prefetch of one. Configurators must therefore be registered before ConnectTo, and
 * DeclareExchange needs the channel that ConnectTo creates. Shutdowns of the connection and
 * channel go to one overridable handler, and all logging goes through Log.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.IO;
using System.Text;

using Pelmevia.Common.Interface;

using RabbitMQ.Client;
using RabbitMQ.Client.Events;

namespace Pelmevia.Common.Class.Queuing
{
	/// <summary>
	/// Provides boilerplate structure for basic MQ client operations functionality.
	/// </summary>
	public abstract class MQClientBase
		: IDisposable
	{
		#region properties

		protected ICryptographer Cryptographer { get; set; }

		private const EPelmeviaLogLevel DEFAULT_TRACE_LOG_LEVEL = (EPelmeviaLogLevel)63;
		private const EPelmeviaLogLevel DEFAULT_INFORMATION_LOG_LEVEL = (EPelmeviaLogLevel)3;

		private EPelmeviaLogLevel _loggerTraceLogLevel = DEFAULT_TRACE_LOG_LEVEL;
		private EPelmeviaLogLevel _informationLogLevel = DEFAULT_INFORMATION_LOG_LEVEL;

		public virtual MQClientConnectionBuilder ConnectionStringBuilder { get; protected set; }

		public virtual IPelmeviaLogging Logger
		{
			get;
			set;
		}

		public virtual EPelmeviaLogLevel LoggerTraceLogLevel
		{
			get
			{
				return _loggerTraceLogLevel;
			}
			set
			{
				_loggerTraceLogLevel = value;
			}
		}

		public virtual EPelmeviaLogLevel LoggerInformationLogLevel
		{
			get
			{
				return _informationLogLevel;
			}
			set
			{
				_informationLogLevel = value;
			}
		}

		/// <summary>
		/// Invokes logValueProvider only when a logger with LoggingParameters exists and its
		/// LogLevel has the bits of logLevel set (HasFlag), so payloads are built only when they
		/// will be written. A string payload goes to Log, with a null provider or result logged as
		/// empty; any other payload goes to LogSerializable and is skipped when null. Returns
		/// Logger, which is null when none is set.
		/// </summary>
		protected virtual IPelmeviaLogging Log<T>(EPelmeviaLogLevel logLevel, Func<T> logValueProvider)
			where T : class
		{
			IPelmeviaLogging logger = Logger;

			if (logger?.LoggingParameters != null && logger.LoggingParameters.LogLevel.HasFlag(logLevel))
			{
				if ( typeof(T) == typeof(string) )
				{
					string str = (logValueProvider != null) ? logValueProvider() as string : null;
					str = str ?? string.Empty;

					logger.Log(logLevel, str);
				}
				else
				{
					T lValue = (logValueProvider != null) ? logValueProvider() : null;
					if ( lValue != null )
					{
						logger.LogSerializable<T>( logLevel, lValue );
					}
				}
			}

			return Logger;
		}

		/// <summary>
		/// Raises ConnectionFactoryInitializing, with the factory as sender, only when a different
		/// non-null factory is assigned. ConnectTo assigns after its object initializer has run, so
		/// handlers already see HostName or Uri. Assigning null, as Dispose does, raises nothing.
		/// </summary>
		protected internal virtual ConnectionFactory ConnectionFactory
		{
			get
			{
				return _connFactory;
			}
			set
			{
				if (_connFactory != value)
				{
					_connFactory = value;

					if (value != null && ConnectionFactoryInitializing != null)
					{
						ConnectionFactoryInitializing( _connFactory, EventArgs.Empty );
					}
				}
			}
		}

		/// <summary>
		/// Each newly assigned non-null connection gets a ConnectionShutdown subscription;
		/// reassigning the same instance adds none.
		/// </summary>
		protected internal virtual IConnection Connection
		{
			get
			{
				return _connectionxx;
			}
			set
			{
				if (_connectionxx != value)
				{
					_connectionxx = value;

					if ( value != null )
					{
						_connectionxx.ConnectionShutdown += (sender, evargs) => OnConnectionOrModelShutdown( sender, evargs );
					}
				}
			}
		}

		/// <summary>
		/// Only factories assigned later are affected, so call this before ConnectTo; the cast
		/// throws InvalidCastException if this instance isn't a TMQClientBase.
		/// </summary>
		public virtual TMQClientBase RegisterConnectionFactoryConfigurator<TMQClientBase>(EventHandler configurator)
			where TMQClientBase : MQClientBase
		{
			ConnectionFactoryInitializing += configurator;
			return (TMQClientBase) this;
		}

		public virtual TMQClientBase ConfigureConnectionForSSL<TMQClientBase>(FileInfo pf12CertificateFile, string certificatePassphrase, string localDnsHostName = null)
			where TMQClientBase : MQClientBase
		{
			EventHandler evh = (sender, ev) =>
			{
				// With a null certificate file or an empty passphrase, the factory's SSL settings
				// are left as they were.
				if (pf12CertificateFile != null && !string.IsNullOrEmpty(certificatePassphrase))
				{
					ConnectionFactory factory = (ConnectionFactory) sender;

					// Without an explicit host name, the broker host name of this factory is used.
					factory.Ssl.ServerName = !string.IsNullOrEmpty(localDnsHostName) ? localDnsHostName : factory.HostName;
					factory.Ssl.CertPath = pf12CertificateFile.FullName;
					factory.Ssl.CertPassphrase = certificatePassphrase;
					factory.Ssl.Enabled = true;
				}
			};

			ConnectionFactoryInitializing += evh;
			return (TMQClientBase)this;
		}

		/// <summary>
		/// Same subscription rule as Connection, for ModelShutdown.
		/// </summary>
		protected internal virtual IModel Channel
		{
			get
			{
				return __channelxx;
			}
			set
			{
				if (__channelxx != value)
				{
					__channelxx = value;
					if (value != null)
					{
						__channelxx.ModelShutdown += ( sender, evargs ) => OnConnectionOrModelShutdown( sender, evargs );
					}
				}
			}
		}

		protected virtual void SetupIModelChannelProperties( IModel channel )
		{
			IBasicProperties properties = channel.CreateBasicProperties();
			properties.Persistent = true;
		}

		#region set by DeclareExchange(string exchangeName, MQClientExchangeType exchangeType)

		/// <summary>
		/// True after any DeclareExchange call, even with a null name, because that name is stored
		/// as an empty string; Dispose resets it to false.
		/// </summary>
		public virtual bool HasExchange
		{
			get
			{
				return _exchangeName != null;
			}
		}

		public virtual string ExchangeName
		{
			get
			{
				return _exchangeName;
			}
			protected set
			{
				_exchangeName = value;
			}
		}

		#endregion

		#endregion

		#region private/protected fields

		private ConnectionFactory _connFactory = null;
		public event EventHandler ConnectionFactoryInitializing = null;

		private IConnection _connectionxx = null;

		private IModel __channelxx = null;

		private string _exchangeName = null;

		#endregion

		public MQClientBase()
		{
		}

		protected virtual void OnConnectionOrModelShutdown(object sender, ShutdownEventArgs evargs)
		{
			Log( 
				LoggerTraceLogLevel,
				() =>
				new
				{
					evargs,
					senderType = (sender != null) ? sender.GetType().FullName : null
				}
			);
		}

		/// <summary>
		/// Prefetch size 0 means no byte limit, count 1, applied per consumer: the broker sends a
		/// consumer its next message only after the previous one is acknowledged.
		/// </summary>
		protected virtual void ConfigureQualityOfServiceToFairDispatchPolicy(IModel channel)
		{
			channel.BasicQos(0, (ushort)1, false);
		}

		/// <summary>
		/// Assigning the factory runs the registered configurators; InitConnection then opens the
		/// connection and the channel.
		/// </summary>
		public virtual MQClientBase ConnectTo(string hostname, string username, string password,
			Action<object> configureConnectionFactory,
			Action<object> configureIConnection)
		{
			ConnectionFactory = new RabbitMQ.Client.ConnectionFactory()
			{
				HostName = hostname,
				UserName = username,
				Password = password
			};

			Log( LoggerTraceLogLevel, () => new { host = hostname, user = username } );

			InitConnection( configureConnectionFactory, configureIConnection );

			return this;
		}

		/// <summary>
		/// new Uri throws for a null or malformed string before any factory is assigned.
		/// </summary>
		public virtual MQClientBase ConnectTo(string uri, 
			Action<object> configureConnectionFactory = null, 
			Action<object> configureIConnection = null)
		{
			ConnectionFactory = new RabbitMQ.Client.ConnectionFactory()
			{
				Uri = new Uri(uri)
			};

			Log( LoggerInformationLogLevel, () => new { uri } );
			InitConnection(configureConnectionFactory, configureIConnection);

			return this;
		}

		/// <summary>
		/// ConnectTo and DeclareExchange return the base type, so this restores the derived type in
		/// fluent chains.
		/// </summary>
		public TCast As<TCast>()
			where TCast: MQClientBase
		{
			return (TCast)this;
		}

		/// <summary>
		/// A builder that is passed in replaces ConnectionStringBuilder. Builder keys may override
		/// the three flags. The selected diagnostics go into ClientProperties as UTF-8 bytes, which
		/// are sent when the connection opens, so this must run before CreateConnection.
		/// </summary>
		protected virtual void InitConnectionFactorClientProperties(
			ConnectionFactory factory = null,
			MQClientConnectionBuilder builder = null,
			bool emitConnectionMachineProcessInfo = true,
			bool emitProcessInfo = true,
			bool emitMemoryUsageInfo = true
		)
		{
			factory = factory ?? ConnectionFactory;
			string sbInfo = string.Empty;

			if (builder == null)
			{
				builder = ConnectionStringBuilder;
			}
			else
			{
				ConnectionStringBuilder = builder;
			}

			if (builder != null)
			{
				// The first non-null of vhost, VirtualHost and Host is used. %2f, the URL-encoded
				// default vhost "/", counts as absent, and an absent or empty value leaves
				// factory.VirtualHost unchanged.
				string vHost = builder["vhost"] ?? builder["VirtualHost"] ?? builder["Host"];
				if ( (vHost != null)
					 && string.Compare( vHost, "%2f", StringComparison.InvariantCultureIgnoreCase ) == 0 )
				{
					vHost = null;
				}

				if (vHost?.Length > 0)
				{
					factory.VirtualHost = vHost;
				}

				Debug.WriteLine("ConnectionFactory.VirtualHost=" + factory.VirtualHost);

				bool? tryParse;

				// Only a non-null result replaces the argument's value.
				tryParse =
					builder.TryGetScalar<bool>(
						new string[]
						{
							"emitConnectionMachineProcessInfo",
							"client.emitConnectionMachineProcessInfo",
							"client.ConnectionMachineProcessInfo",
							"client.Machine",
						}
					);
				if (tryParse != null) emitConnectionMachineProcessInfo = tryParse.Value;

				tryParse =
					builder.TryGetScalar<bool>(
						new string[]
						{
							"emitProcessInfo",
							"client.emitProcessInfo",
							"client.ProcessInfo",
							"client.Process",
						}
					);
				if (tryParse != null) emitProcessInfo = tryParse.Value;

				tryParse =
					builder.TryGetScalar<bool>(
						new string[]
						{
							"emitMemoryUsageInfo",
							"client.emitMemoryUsageInfo",
							"client.MemoryUsageInfo",
							"cleint.MemoryUsage",
						}
					);
				if (tryParse != null) emitMemoryUsageInfo = tryParse.Value;
			}

			if (emitConnectionMachineProcessInfo)
			{
				sbInfo =
					string.Format("{0}\\{1}@{2} ver:{3} managedThreadId:{4} is64bit:{5} processorCount:{6}  osVersion:{8}",
						Environment.UserDomainName,
						Environment.UserName,
						Environment.MachineName,
						Environment.Version,
						Environment.CurrentManagedThreadId,
						Environment.Is64BitProcess ? 1 : 0,
						Environment.ProcessorCount,
						0,
						Environment.OSVersion
					);

				factory.ClientProperties["z_client_platform_info"] = Encoding.UTF8.GetBytes(sbInfo);

				Log(LoggerTraceLogLevel, () => sbInfo);
			}

			var process = Process.GetCurrentProcess();
			if ( emitProcessInfo )
			{
				// Stored as name(id), for example worker(4120); a null MainModule is recorded as
				// (null).
				factory.ClientProperties[ "z_client_process_name" ] = Encoding.UTF8.GetBytes( process.ProcessName + "(" + process.Id.ToString() + ")" );
				factory.ClientProperties[ "z_client_main_module_filename" ] = Encoding.UTF8.GetBytes( process.MainModule != null ?  process.MainModule.FileName : "(null)" );
			}

			if (emitMemoryUsageInfo)
			{
				sbInfo =
					string.Format("" +
						" TotalProcessorTime:{7}\r\nPrivilegedProcessorTime:{6}\r\n NonpagedSystemMemorySize64:{1:0,000}\r\n PagedMemorySize64:{2:0,000}\r\n PagedSystemMemorySize64:{3:0,000}\r\n PeakVirtualMemorySize64:{4}\r\n PrivateMemorySize64:{5:0,000}",
						0,
						process.NonpagedSystemMemorySize64,
						process.PagedMemorySize64,
						process.PagedSystemMemorySize64,
						process.PeakVirtualMemorySize64, 
						process.PrivateMemorySize64,
						process.PrivilegedProcessorTime,
						process.TotalProcessorTime
					);

				factory.ClientProperties["z_client_proc_dump"] = Encoding.UTF8.GetBytes(sbInfo);

				Log(LoggerTraceLogLevel, () => sbInfo);
			}
		}

		/// <summary>
		/// Client properties are set first, so configureFactory can override them.
		/// configureConnection sees the open connection before the channel is created and
		/// prefetch-limited.
		/// </summary>
		protected virtual void InitConnection(Action<object> configureFactory, Action<object> configureConnection)
		{
			ConnectionFactory factory = ConnectionFactory;

			InitConnectionFactorClientProperties(factory);

			if (configureFactory != null)
			{
				configureFactory( ConnectionFactory );
			}

			try
			{
				Connection = ConnectionFactory.CreateConnection();
			}
			catch ( Exception exo )
			{
				// An authentication failure wrapped as the inner exception is thrown by itself, so
				// callers can catch it directly; any other failure is rethrown unchanged.
				var ex = exo.InnerException as RabbitMQ.Client.Exceptions.AuthenticationFailureException;
				if ( ex == null ) throw;
				throw ex;
			}

			if (configureConnection != null)
			{
				configureConnection(Connection);
			}

			// A channel is created for every connection, so a reconnect through ConnectTo gets a
			// channel on the new connection.
			Channel = Connection.CreateModel();
			SetupIModelChannelProperties(Channel);
			ConfigureQualityOfServiceToFairDispatchPolicy(Channel);
		}


		/// <summary>
		/// Needs the channel from ConnectTo. Declares a durable, non-auto-deleted exchange with no
		/// arguments, using the enum member's name in lowercase as its type.
		/// </summary>
		public virtual MQClientBase DeclareExchange(
			string exchangeName,
			MQClientExchangeType exchangeType
		)
		{
			string strType = exchangeType.ToString().ToLower();
			exchangeName = exchangeName ?? string.Empty;

			Log( LoggerTraceLogLevel, () => new { exchangeName, exchangeType } );

			Channel.ExchangeDeclare( exchangeName, strType, true, false, null );
			_exchangeName = exchangeName;

			return this;
		}

		/// <summary>
		/// Closes and disposes the channel before the connection it runs on, clearing each property
		/// and the factory. Only an IOException is caught: it is logged and rethrown inside an
		/// ApplicationException, and the remaining steps are skipped.
		/// </summary>
		protected virtual void Dispose(bool isdisposing)
		{
			try
			{
				if ( isdisposing )
				{
					_exchangeName = null;

					IModel channel = Channel;
					if ( channel != null )
					{
						if ( ! channel.IsClosed )
						{
							Channel.Close();
						}

						channel.Dispose();

						Channel = null;
						channel = null;
					}

					if (Connection != null)
					{
						if (Connection.IsOpen)
						{
							Connection.Close();
						}

						Connection.Dispose();

						Connection = null;
					}

					ConnectionFactory = null;
				}

			}
			catch ( IOException ex )
			{
				this.Log( (EPelmeviaLogLevel)( EPelmeviaExceptionLogDetailLevel.HResultOnly ), () => ex);
				throw new ApplicationException( ex.Message, ex );
			}
		}

		public void Dispose()
		{
			Dispose( true );

			// Logger survives Dispose(true), so this entry is still written.
			Log( LoggerTraceLogLevel, () => "Dispose completed" );
		}
	}
}
