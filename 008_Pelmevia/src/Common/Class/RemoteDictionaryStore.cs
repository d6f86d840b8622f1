using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;

using Unity;

using Newtonsoft.Json;

using StackExchange.Redis;

using Pelmevia.Common.Interface;
using Pelmevia.Common;
using System.Threading.Tasks;
using static Pelmevia.Common.ExtensionMethods.EnumeratorExtensions;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Pelmevia.Common.ExtensionMethods;
using System.Threading;
using System.Reflection;

namespace Pelmevia.Common.Class
{
	public class RemoteDictionaryStore : IRemoteDictionaryStore2, IRemoteDictionaryStore, IDisposable
	{
		/// <summary>
		/// This marker separates the delete count from the old value in the script's reply. The
		/// reply parser searches for this exact text, so changing it affects both the script and
		/// the parsing.
		/// </summary>
		protected const string DELETED_VALUE_KEYWORD = " <<DELETED_VALUE>>: ";

		/// <summary>
		/// Server-side script. It deletes KEYS[1] only when its current value equals ARGV[1]
		/// exactly, so the read and the delete happen as one step. It returns the delete count,
		/// joined to DELETED_VALUE_KEYWORD and the value that was read.
		/// </summary>
		protected const string DEFAULT_UNLOCK_LUA_SCRIPT =
			@"local oldV = redis.call('get', KEYS[1]) 
            local retV = 0
            if oldV == ARGV[1] then
				retV = redis.call('del', KEYS[1])
			end
            local s0 = retV .. """ + DELETED_VALUE_KEYWORD + @""" .. oldV
            return s0 ";

		public string LuaServerScriptToDeleteRedisKey
		{
			get => _fldLuaServerScriptToDeleteRedisKey;
			// A null or empty assignment restores the default script, so the getter never returns
			// an empty script.
			set => _fldLuaServerScriptToDeleteRedisKey = string.IsNullOrEmpty(value) ? DEFAULT_UNLOCK_LUA_SCRIPT : value;
		}
		private string _fldLuaServerScriptToDeleteRedisKey = DEFAULT_UNLOCK_LUA_SCRIPT;

		#region class IRemoteDictionaryStore2
		public virtual async Task<(Exception, bool, string, string)>
			DeleteKeyIfValueMatchesExactly(string exactCaseSensitiveValue, IList<object> forKeyComponents)
		{
			var keys = new RedisKey[] { MakeKey(forKeyComponents) };
			exactCaseSensitiveValue = exactCaseSensitiveValue ?? string.Empty;
			RedisValue[] values = new RedisValue[] { exactCaseSensitiveValue };

			var @return = (null as Exception, false, null as string, keys[0].ToString());
			bool isSuccess = false;
			string oldValueString = "";
			try
			{
				var db = this.Database;
				var tempResult = $"{await db.ScriptEvaluateAsync(this.LuaServerScriptToDeleteRedisKey, keys, values)}";

				#region PARSE OUT THE DELETED KEY
				oldValueString = tempResult;
				// The script result has the form "<deleted count><marker><old value>". A result
				// shorter than 10 characters is treated as not containing the marker, and the raw
				// result is then returned as the old value. When the marker is found, the text
				// after it becomes the returned old value.
				var ix = (tempResult.Length < 10) ? -1 : tempResult.IndexOf(DELETED_VALUE_KEYWORD, 1, StringComparison.OrdinalIgnoreCase);
				if (ix >= 1)
				{
					// THIS SHOULD PARSE THE SQUIRRELY OLD VALUE, IF THE KEY
					// IS NOT DELETED BECAUSE THERE VALUE DID NOT MATCH
					var intCodeNullable = tempResult.Substring(0, ix).TryParseValueOrNullable<long>();

					tempResult = tempResult
						.TryEvaluateEx(xxx => xxx.Substring(ix + DELETED_VALUE_KEYWORD.Length));
					oldValueString = tempResult = tempResult ?? string.Empty;

					// Success requires a parseable, non-zero delete count taken from before the
					// marker. Without the marker, the result stays false.
					isSuccess = intCodeNullable.HasValue && intCodeNullable.Value != 0;
				} //IF-THEN -- THIS IS THE BASIC PATH - IN WHICH THE KEY DOES NOT EXIST OR THE VALUE MATCHED

				@return = (null as Exception, isSuccess, oldValueString, keys[0].ToString());
				#endregion PARSE OUT THE DELETED KEY
			}
			catch (Exception e)
			{
				// Any failure, including a script error on the server, is returned in the tuple
				// and never thrown. The old value is null here, while it is "" when the script ran
				// but returned nothing usable.
				isSuccess = false;
				oldValueString = null;
				@return = (e, isSuccess, oldValueString, keys[0].ToString());
			}

			//MUST RETURN (Exception, bool, string, string)
			return @return;
		}//DeleteKeyIfValueMatchesExactly()

		public async Task<(Exception error, bool isSuccess, string value, string key, TimeSpan withRequiredKeyTimeToLive)>
			SetStringIfKeyDoesNotExist(string value, IList<object> forKeyComponents, TimeSpan withRequiredKeyTimeToLive)
		{
			Exception error = null;
			var key = MakeKey(forKeyComponents);
			// With no value supplied, a value is built from the UTC time, the machine name and a
			// new GUID, so two callers practically never write the same value.
			if (string.IsNullOrEmpty(value))
			{
				// ****************************************************************
				// if value not provided,
				// use the UTC Now DateTime, (meachine name), (GUID)
				// ****************************************************************
				value = DateTime.UtcNow.ToString("o");
				value = $"{value} ({Environment.MachineName}) {Guid.NewGuid().ToString("n")}";
			}//IF-THEN -- value required

			//--> enforce a TTL of more than 0.5 seconds, else use 8 seconds: 
			if (withRequiredKeyTimeToLive.TotalMilliseconds <= 500)
				withRequiredKeyTimeToLive = TimeSpan.FromSeconds(8);

			//----> STORE THE 'LOCK' RETAIN DATE AS THE VALUE
			bool isSuccess = false;
			try
			{
				var db = this.Database;
				// When.NotExists makes the set-with-expiry a single "set if absent" command. A
				// false result means another holder already owns the key. Errors are captured
				// rather than thrown.
				isSuccess = await db.StringSetAsync(key: key,
						value: value,
						expiry: withRequiredKeyTimeToLive,
						when: When.NotExists);
			}
			catch (Exception e)
			{
				error = e;
			}

			//WAS RETRIEVED ...
			return (error, isSuccess, value, $"{key}", withRequiredKeyTimeToLive);
		}//SetStringIfKeyDoesNotExist()


		/// <summary>
		/// The `using` clause should be used on the results of this method.
		/// If the lock is found to not be acquired, an exception will be throw unless
		/// the `throwIfFailed==false`.
		/// <para>
		/// The Component keys used to MAKE the Redis Lock Key are produced by a prefixed REDIS key name,
		/// and the `lockComponentKeys` whose values are converted to a String to form the redis key name.
		/// All values in `lockComponentKeys` will be combined in one and only one string value, 
		/// wherein each component is separated from the other components by the `this.RedisSeparator` string.
		/// </para>
		/// <para>
		/// If the `expirationTime==null`, the `RedisLockTimeToLive` is used, which is read from the connection string setting 
		/// "RedisLockTimeToLive" [or aliases "RedisLockTTL", "RedisLockExpiration", "Redis Lock Time To Live", "Redis Lock TTL" or "Redis Lock Expiration"]
		/// or, failing that, from the app settings with the same names; otherwise it is 30 seconds.
		/// </para>
		/// <para>
		/// I do not see myself ever using the `retryDelay` and `maxAttempt` together.
		/// because either the `maxAttempts==1` or the `expirationTime.TotalSeconds` should be many minutes.
		/// </para>
		/// </summary>
		/// <param name="lockComponentKeys"></param>
		/// <param name="throwIfFailed"></param>
		/// <param name="expirationTime"></param>
		/// <param name="maxAttempts"></param>
		/// <param name="retryDelay"></param>
		/// <returns></returns>
		public virtual async Task<RedisLock> GetDistributedLockAsync(string[] lockComponentKeys,
			bool throwIfFailed = true, TimeSpan? expirationTime = null, int maxAttempts = 1, TimeSpan? retryDelay = null)
		{
			var redisKey = this.MakeKey(lockComponentKeys);

			// The TTL falls back in order: the argument, then the configured RedisLockTimeToLive,
			// then 30 seconds. A negative argument counts as missing; zero passes through and is
			// raised to 8 seconds by SetStringIfKeyDoesNotExist.
			if(false == expirationTime.HasValue || expirationTime.Value.TotalMilliseconds < 0)
				expirationTime = this._redisLockKeyTimeToLive;
			if(false == expirationTime.HasValue || expirationTime.Value.TotalMilliseconds < 0)
				expirationTime = TimeSpan.FromSeconds(30);
			// Attempts are kept within 1 to 1000, and the retry delay is at least 400 ms. For
			// example, maxAttempts 0 with no delay becomes 1 attempt with a 400 ms delay.
			maxAttempts = maxAttempts.MinMax(min: 1, max: 1000);
			if(false == retryDelay.HasValue || retryDelay.Value.TotalMilliseconds < 400)
				retryDelay = TimeSpan.FromMilliseconds(400);

			// This unique value identifies this holder. Release only deletes the key if its value
			// still equals this one, so another holder's lock survives.
			var xxxgloballyUniqueLockStringValue = DateTime.UtcNow.ToString("o");
			xxxgloballyUniqueLockStringValue = $"{Environment.MachineName}@{xxxgloballyUniqueLockStringValue}({Guid.NewGuid().ToString("n")})";

			RedisLock @return = new RedisLock
			{
				RedisStore = this,
				IsAcquired = false,
				Error = null,
				ExactCaseSensitiveLockValue = xxxgloballyUniqueLockStringValue,
				RedisLockKeyExpirationTimeout = expirationTime.Value,

				RedisLockKeyComponents = lockComponentKeys,
				MaxAttempts = maxAttempts,
				TimeBetweenEachRetry = retryDelay.Value
			};

			var stopwatch = System.Diagnostics.Stopwatch.StartNew();
			int millisecsDelay = (int)retryDelay.Value.TotalMilliseconds;
			if(millisecsDelay <= 0)
			{
				millisecsDelay = 512;
			}
			for(var attemptNum1 = 1; attemptNum1 <= maxAttempts; attemptNum1++)
			{
				// The delay comes before each retry, not after the last attempt. The longest wait
				// is therefore (maxAttempts - 1) times the delay, for example 4 attempts at 400 ms
				// gives 1.2 s plus the command time.
				if(attemptNum1 > 1)
				{
					await Task.Delay(millisecsDelay);
				}
				var tempResult = await SetStringIfKeyDoesNotExist(
					@return.ExactCaseSensitiveLockValue,
					lockComponentKeys,
					expirationTime.Value);
				// The lock counts as acquired only when the key was newly set and no exception
				// occurred.
				@return.IsAcquired = tempResult.isSuccess && tempResult.error == null;
				@return.Error = tempResult.error;

				if(@return.HasValidLock())
				{
					@return.AttemptsBeforeAcquireLockSuccess = attemptNum1;
					break;
				}
			}//FOR-NEXT -- RETRY ATTEMPT LOOP

			stopwatch.Stop();
			@return.ElapsedTimeDuringLockAcquisition = stopwatch.Elapsed;

			if(false == @return.IsAcquired)
			{
				// A failed lock keeps no reference to the store and reports a TimeoutException in
				// Error, even when throwIfFailed is false.
				@return.RedisStore = null;
				@return.Error = new TimeoutException($"Failed to get Redis Lock after {maxAttempts} attempts.");
			}

			// With throwIfFailed, a failed acquisition throws RedisLockTimeoutException instead of
			// returning. Callers that pass false must check IsAcquired themselves.
			if(throwIfFailed && false == @return.IsAcquired)
			{
				// ************************************
				// *** HAS TO BE "using()" clause !!!
				// ************************************
				var exception = new RedisLockTimeoutException("Failed to acquire a Redis Lock.")
				{
					Timeout = expirationTime.Value
				};
				throw exception;
			}//IF-THEN LOCK NOT ACQUIRED AND ERROR ON EXCEPTION IS TRUE

			return @return;
		}//GetDistributedLock()

		public virtual TimeSpan RedisLockTimeToLive
		{
			get => this._redisLockKeyTimeToLive;
			set
			{
				// Whole seconds are kept, within 1 second to 30 days. Anything under 1 second
				// becomes 30 s. For example, 0.5 s becomes 30 s, and 40 days becomes 2,592,000 s.
				var vi128 = (int)value.TotalSeconds;
				if(vi128 < 1)
					vi128 = 30;
				else if(vi128 > 30 * (60 * 60 * 24))
					vi128 = 30 * (60 * 60 * 24);
				this._redisLockKeyTimeToLive = TimeSpan.FromSeconds(vi128);
			}//SET
		}//prop RedisLockTimeToLive

		#endregion class IRemoteDictionaryStore2

		#region class IReadWriteLockSlim
		/// <summary>
		/// This static lock guards the shared instance map and every instance's connection.
		/// Recursion is allowed so a thread that already holds it can take it again during
		/// connection retries.
		/// </summary>
		protected static ReaderWriterLockSlim m_readerWriterLockSlim = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);

		/// <summary>
		/// There is one shared store per resolved connection string. Entries leave only through
		/// DisposeRemoteDictionaryStore.
		/// </summary>
		protected static Dictionary<string, RemoteDictionaryStore> m_mapParameters = new Dictionary<string, RemoteDictionaryStore>();
		#endregion class IReadWriteLockSlim

		/// <summary>
		/// Per instance setting of the expiration interval. Added April 17, 2018 to allow 
		/// expiration period for database reads to be determined by service, or default to
		/// null:
		/// </summary>
		public virtual TimeSpan? ExpirationInterval
		{
			// Zero or negative intervals read back as null, which the write calls pass as "no
			// expiry".
			get => (_expirationInterval.TotalMilliseconds <= 0) ? (TimeSpan?)null : _expirationInterval;
			set => _expirationInterval = value ?? TimeSpan.Zero;
		}
		private TimeSpan _expirationInterval = TimeSpan.Zero;

		public virtual int DefaultDatabaseIndex
		{
			get
			{
				int index = (_configOptions != null) ? (_configOptions.DefaultDatabase ?? 0) : 0;
				// A missing or negative configured database falls back to 0.
				return (index >= 0) ? index : 0;
			}
		}//DefaultDatabaseIndex

		private TimeSpan _redisLockKeyTimeToLive = TimeSpan.FromSeconds(8);

		private string _version = string.Empty;

		private const string _versionLabel = "Version";

		//MULTI-DB CONTINGENCY RETRY
		protected static int g_iCallDepth = 1;

		protected static int iContingencyRetryTrys = 3;

		private string _redisSeparator = ":";
		private string _replacementSeparator = "-";


		//MULTI-DB CONTINGENCY RETRY
		public static void ContingencyRetry(Action action)
		{
			// The call depth scales the pause between tries. At depth 2, each failure waits 74 ms.
			int iMyDepth = Interlocked.Increment(ref g_iCallDepth);
			List<Exception> exList = new List<Exception>();

			for (int iTry=0;  iTry < iContingencyRetryTrys; iTry++)
			{
				try
				{
					action();
					// Success clears earlier failures, so a later success means nothing is thrown.
					exList.Clear();
					break;
				}
				catch (Exception e)
				{
					// Only RedisTimeoutException is retried, up to iContingencyRetryTrys (3) tries
					// in total. Any other exception stops the loop right away. Every collected
					// failure is rethrown together as an AggregateException.
					exList.Add(e);
					Thread.Sleep(iMyDepth * 37);

					// ****************************************************************
					// REDIS IS RETURNING THIS ERROR FROM TIME TO TIME LIKE 1 IN 10,000
					// ****************************************************************
					if (!(e is RedisTimeoutException))
					{
						//CANNOT "CONTINUE" THIS EXCEPTION MUST NOT OCCUR 27 SEP 2014
						break;
					}

					//WE WILL RETRY THIS AGAIN IF APPLICABLE (BREAK) FOR ABOVE EXCEPTION
					//WE WILL RETRY THIS AGAIN IF APPLICABLE (BREAK) FOR ABOVE EXCEPTION
					//WE WILL RETRY THIS AGAIN IF APPLICABLE (BREAK) FOR ABOVE EXCEPTION
				}//TRY-CATCH
			}//FOR-NEXT

			//TCPSocketException NOT GOING TO BE ON NEW GUIDANCE

			Interlocked.Decrement(ref g_iCallDepth);
			if (exList.Any()) throw new AggregateException(exList);
		}//ContingencyRetry()

		//MULTI-DB CONTINGENCY RETRY
		public static async Task ContingencyRetryAsync(Func<Task> action)
		{
			// This is the async twin of ContingencyRetry, with the same depth-scaled delay and
			// retry rules, and Task.Delay in place of Thread.Sleep.
			int iMyDepth = Interlocked.Increment(ref g_iCallDepth);
			List<Exception> exList = new List<Exception>();

			for (int iTry = 0; iTry < iContingencyRetryTrys; iTry++)
			{
				try
				{
					await action();
					exList.Clear();
					break;
				}
				catch (Exception e)
				{
					exList.Add(e);
					await Task.Delay(iMyDepth * 37);

					// ****************************************************************
					// REDIS IS RETURNING THIS ERROR FROM TIME TO TIME LIKE 1 IN 10,000
					// ****************************************************************
					if (!(e is RedisTimeoutException))
					{
						//CANNOT "CONTINUE" THIS EXCEPTION MUST NOT OCCUR 27 SEP 2014
						break;
					}

					//WE WILL RETRY THIS AGAIN IF APPLICABLE (BREAK) FOR ABOVE EXCEPTION
					//WE WILL RETRY THIS AGAIN IF APPLICABLE (BREAK) FOR ABOVE EXCEPTION
					//WE WILL RETRY THIS AGAIN IF APPLICABLE (BREAK) FOR ABOVE EXCEPTION
				}//TRY-CATCH
			}//FOR-NEXT

			//TCPSocketException NOT GOING TO BE ON NEW GUIDANCE

			Interlocked.Decrement(ref g_iCallDepth);
			if (exList.Any()) throw new AggregateException(exList);
		}//ContingencyRetryAsync()


		public static RemoteDictionaryStore GetRemoteDictionaryStore(bool isActualConnectionString, string connectionString)
		{
			// When isActualConnectionString is false, the argument is a configuration name and is
			// resolved first. The map is keyed by the resolved string.
			connectionString = (isActualConnectionString) ? connectionString : LoadConnectionString(connectionString);
			RemoteDictionaryStore @return = null;
			using (var readLock = new ReadLockSlim(m_readerWriterLockSlim))
			{
				// The read lock covers the common cached case. Creation below needs a write lock
				// and a second lookup, because another thread may have created the entry in
				// between.
				if (!m_mapParameters.TryGetValue(connectionString, out @return)) @return = null;
			}//READ-LOCK

			//IF WASN'T FOUND, THEN NEED TO CREATE IT IN SEPARATE WRITE LOCK:
			//THIS IS WHY WRITE LOCK NEEDS TO BE RE-ENTRANT
			if (@return == null)
			{
				using (var writeLock = new WriteLockSlim(m_readerWriterLockSlim))
				{
					//JUST IN CASE ANOTHER THREAD ALREADY CREATED IT....NEED VALID CHECK AGAIN...
					if (!m_mapParameters.TryGetValue(connectionString, out @return))
					{
						@return = new RemoteDictionaryStore(true, connectionString);
						if (@return != null) m_mapParameters.Add(connectionString, @return);
					}//IF-THEN RECHECK INSIDE WRITE LOCK
				}//WRITE-LOCK
			}//IF-THEN PERFORM CREATION IN NEW INSTANCE...

			return @return;
		}//GetRemoteDictionaryStore()

		public static void DisposeRemoteDictionaryStore(string sConnection)
		{
			RemoteDictionaryStore @return = null;
			try
			{
				using (var writeLock = new WriteLockSlim(m_readerWriterLockSlim))
				{
					// The entry is removed under the write lock but disposed outside it. Any
					// failure during removal or disposal is swallowed.
					if (m_mapParameters.TryGetValue(sConnection, out @return)) m_mapParameters.Remove(sConnection);
				}//WRITE LOCK

				if (@return != null) @return.Dispose();
			}
			catch (Exception)
			{
				@return = null;
			}
		}//DisposeRemoteDictionaryStore()

		private StackExchange.Redis.ConfigurationOptions m_Options = null;
		private string m_sConnectionString = null;

		protected StackExchange.Redis.ConnectionMultiplexer GetCashedConnection(ConfigurationOptions options, string sConnectionString)
		{
			// This overload is meant to be called only once, from Init, because it fixes the
			// options and connection string that later reconnects use.
			System.Diagnostics.Debug.Assert(m_Options == null);
			System.Diagnostics.Debug.Assert(m_sConnectionString == null);

			this.m_Options = options;
			this.m_sConnectionString = sConnectionString;

			return GetCashedConnection();
		}//GetCashedConnection()

		public StackExchange.Redis.ConnectionMultiplexer GetCashedConnection()
		{
			// The connection is created at most once under the write lock. A null result is turned
			// into a RedisTimeoutException so that ContingencyRetry tries again.
			ContingencyRetry(() =>
			{
				StackExchange.Redis.ConnectionMultiplexer redisConnMx = null;
				using (var readLock = new ReadLockSlim(m_readerWriterLockSlim))
				{
					redisConnMx = this._redisConnMux;
				}//READ LOCK

				if (redisConnMx == null)
				{
					System.Diagnostics.Debug.Assert(m_Options != null);
					System.Diagnostics.Debug.Assert(m_sConnectionString != null);

					// ************
					// GRAB LOCK 
					// ************
					using (var writeLock = new WriteLockSlim(m_readerWriterLockSlim))
					{
						// REENTRANT -> FOR MDB CONTINGENCY EXCEPTION FROM REDIS THROW & CATCH & RETHROW & RETRY

						if (null == this._redisConnMux)
							this._redisConnMux = ConnectionMultiplexer.Connect(this.m_Options);
						if (null == this._redisConnMux)
							throw new RedisTimeoutException($"Connection to '{GetRedisServersName(m_sConnectionString)}' refused. Reboot redis or check your configuration.", CommandStatus.Unknown);
					}//USING -- LOCK STATEMENT -WRITE-
				}//IF-THEN --> STILL NULL AFTER FIRST READ LOCK ACTION
			});//CONTINGENCY RETRY

			//GOTO THE CONTROL
			return this._redisConnMux;
		}//GetCashedConnection()

		public StackExchange.Redis.ISubscriber GetSubscriber(object asyncState = null)
		{
			return this.GetCashedConnection().GetSubscriber(asyncState);
		}

		protected internal virtual IDatabase Database
		{
			get
			{
				if (this._redisDatabase == null)
				{
					// Database -1 makes the connection use the DefaultDatabase from its options.
					this._redisDatabase = this.GetCashedConnection().GetDatabase(-1);
				}
				return this._redisDatabase;
			}
		}//Database

		protected internal virtual IServer CurrentServer
		{
			get
			{
				IServer firstServer = null;
				IServer server = null;
				// This picks the first connected server in endpoint order, and otherwise the first
				// server listed.
				this.EnumerateServerEndpoints(x =>
				{
					firstServer = firstServer ?? x;
					if (x.IsConnected)
					{
						server = x;
						return false;
					}
					else
					{
						return true;
					}
				});

				return server ?? firstServer;
			}
		}//CurrentServer

		public virtual IList<EndPoint> EndPoints
		{
			get
			{
				var connection = this.GetCashedConnection();
				return connection.GetEndPoints(false);
			}
		}

		public bool RedisVersionCheckCompleted
		{
			get => this._redisVersionCheckCompleted;
			set => this._redisVersionCheckCompleted = value;
		}
		private bool _redisVersionCheckCompleted = false;

		public virtual int CurrentServerDatabasesCount
		{
			get
			{
				int iDBsCount = -1;
				try
				{
					var options = this.GetCashedConnection();
					// Each database is asked for its size; the first one the server lacks throws,
					// which ends the loop.
					for (int iDBNum = 0; iDBNum < short.MaxValue; iDBNum++)
					{
						var db = options.GetDatabase(db: iDBNum);
						iDBsCount = (this.CurrentServer.DatabaseSize(database: db.Database) >= 0) ? iDBNum + 1 : iDBsCount;
					}//FOR-NEXT
				}
				catch
				{
				}

				return iDBsCount;
			}//GET
		}//CurrentServerDatabasesCount

		protected virtual IList<IServer> EnumerateServerEndpoints(Func<IServer, bool> enumerator)
		{
			var servers = new List<IServer>();
			var connection = this.GetCashedConnection();
			EndPoint[] endPoints = connection.GetEndPoints(false) ?? new EndPoint[0];
			// When there are at least two endpoints and the first is a local host, it is swapped
			// with the last, so remote servers are tried first. An empty host name counts as
			// local.
			if (endPoints.Length >= 2)
			{
				// ********************************************************
				// A LOCAL HOST END POINT IN FRONT IS SWAPPED WITH THE LAST
				// ********************************************************
				var firstEndPoint = endPoints[0];
				var lastEndPoint = endPoints[endPoints.Length - 1];
				string firstHost = (firstEndPoint as DnsEndPoint).InvokeAccessorWithNullSafeChecks<DnsEndPoint, string>(x => x.Host);
				if (firstHost.IsEqualToAny(StringComparison.InvariantCultureIgnoreCase, "localhost", "127.0.0.1", "0", "0.0.0.0", string.Empty))
				{
					endPoints[0] = lastEndPoint;
					endPoints[endPoints.Length - 1] = firstEndPoint;
				}//IF-THEN
			}//IF-THEN

			foreach (var endPoint in endPoints)
			{
				var server = connection.GetServer(endPoint);
				// A null enumerator visits every endpoint. An enumerator that returns false stops
				// the walk, and that server is not added.
				if (enumerator == null || enumerator(server))
				{
					servers.Add(server);
				}
				else
				{
					break;
				}
			}//FOREACH

			return servers;
		}//EnumerateServerEndpoints()

		static RemoteDictionaryStore()
		{
			// Requests for the strong-named StackExchange.Redis assembly are answered with the
			// assembly already loaded.
			AppDomain.CurrentDomain.AssemblyResolve += Redis_AssemblyResolve;
		}//static ctor

		public static Assembly Redis_AssemblyResolve(object sender, ResolveEventArgs args)
		{
			Assembly @return = null;
			if (args.Name.StartsWith("StackExchange.Redis.StrongName")) @return = typeof(RedisValue).Assembly;
			return @return;
		}//Redis_AssemblyResolve()


		public RemoteDictionaryStore() : this("RedisConnectionString")
		{
		}//ctor

		[Unity.InjectionConstructor]
		public RemoteDictionaryStore(bool isActualConnectionString, string connectionString)
		{
			// When isActualConnectionString is false, the argument is a configuration name. An
			// unknown name resolves to "".
			connectionString = (isActualConnectionString) ? connectionString : LoadConnectionString(connectionString);
			this.Init(connectionString);
		}//ctor()

		/// <summary>
		/// GiverMe the ConnectionString NAME KEY [value] found AND
		/// return the CONNECTION STRING VALUE the name key maps to.
		/// </summary>
		/// <param name="connectionStringName"></param>
		/// <returns></returns>
		public static string LoadConnectionString(string connectionStringName)
		{
			// Only the connection string value is returned; a missing name or section gives "".
			var arr = ConfigurationManager.ConnectionStrings
					?.GetConnectionStringAndProviderName(connectionStringName, true, false);
			string connectionString = string.Empty;
			if(arr != null && arr.Length != 0)
			{
				connectionString = arr[0] ?? string.Empty;
			}//IF-THEN
			return connectionString;
		}//LoadConnectionString()


		RemoteDictionaryStore(DbDataAdapter dummyConstructorParam1, DbDataAdapter dummyConstructorParam2)
		{
		}

		/// <summary>
		/// Separate multiple servers with a comma and no space: ","
		/// </summary>
		public RemoteDictionaryStore(string connectionStringName)
		{
			this.Init(LoadConnectionString(connectionStringName));
		}//ctor()


		public static string GetRedisServersName(string connectionString)
		{
			string @return = null;
			if(!string.IsNullOrEmpty(connectionString))
			{
				var provider = new ProviderInvariantConnectionStringBuilder();
				provider.ConnectionString = connectionString;
				@return = provider.Server.EvalIfNullOrEmpty(() => null);
			}//IF-THEN -> GOOD WORD
			return @return;
		}

		protected virtual void Init(string connectionString)
		{
			var genericBuilder = new ProviderInvariantConnectionStringBuilder();
			genericBuilder.ConnectionString = connectionString;

			// ****** READ THE SERVER ****** READ THE SERVER ****** READ THE SERVER ********
			string server = genericBuilder.Server.EvalIfNullOrEmpty(() => string.Empty);
			// Spaces are removed so that a list such as "host1, host2" parses as separate
			// endpoints.
			server = server.Replace(" ", string.Empty);

			var options = StackExchange.Redis.ConfigurationOptions.Parse(server, true);

			// ****** READ THE AbortOnConnectFail ****** READ THE AbortOnConnectFail ******
			options.AbortOnConnectFail = genericBuilder.TryGetScalar<bool>("AbortOnConnectFail") ?? false;

			// ****** READ THE AllowAdmin ****** READ THE AllowAdmin ****** READ THE AllowAdmin ******
			options.AllowAdmin = genericBuilder.TryGetScalar<bool>("AllowAdmin") ?? false;

			// ****** READ THE ClientName ****** READ THE ClientName ****** READ THE ClientName ******
			genericBuilder.TryGetString("ClientName", s => options.ClientName = s);

			// ****** READ THE ConfigCheckSeconds ****** READ THE ConfigCheckSeconds ******

			genericBuilder.TryGetScalar<int>("ConfigCheckSeconds", xx => { if (xx > 0) options.ConfigCheckSeconds = xx; });

			// ****** READ THE ConnectRetry ****** READ THE ConnectRetry ****** READ THE ConnectRetry ******
			genericBuilder.TryGetScalar<int>("ConnectRetry", xx => { if (xx > 0) options.ConnectRetry = xx; });

			// ****** READ THE DatabaseIndex ****** READ THE DatabaseIndex ****** READ THE DatabaseIndex ******
			genericBuilder.TryGetScalar<int>("Database", "DatabaseIndex", xx => { if (xx >= 0) options.DefaultDatabase = xx; });
			// The DefaultDatabase aliases are read only when no positive index came from Database
			// or DatabaseIndex.
			if ((options.DefaultDatabase ?? 0) <= 0)
			{
				genericBuilder.TryGetScalar<int>("DefaultDatabase", "DefaultDatabaseIndex",
					xx => { if (xx >= 0) options.DefaultDatabase = xx; });
			}//IF-THEN

			// ****** READ THE Connect Timeout ****** READ THE Connect Timeout ******
			genericBuilder.TryGetScalar<TimeSpan>("ConnectTimeout", "Connect Timeout",
						xx => { if (xx.TotalMilliseconds > 0) options.ConnectTimeout = (int)xx.TotalMilliseconds; });

			// ****** READ THE Keep Alive ****** READ THE Keep Alive ****** READ THE Keep Alive ******
			genericBuilder.TryGetScalar<TimeSpan>("KeepAlive", "Keep Alive",
						xx => { if (xx.TotalMilliseconds > 0) options.KeepAlive = (int)xx.TotalMilliseconds; });

			// ****** READ THE Sync Timeout ****** READ THE Sync Timeout ****** READ THE Sync Timeout ******
			genericBuilder.TryGetScalar<TimeSpan>("SyncTimeout", "Sync Timeout",
						xx => { if (xx.TotalMilliseconds > 0) options.SyncTimeout = (int)xx.TotalMilliseconds; });

			// ****** READ THE Password ****** READ THE Password ****** READ THE Password ******
			string password = (string)genericBuilder["Password", null];
			if(!string.IsNullOrEmpty(password))
			{
				options.Password = password;
			}

			// ****** READ THE ServiceName ****** READ THE ServiceName ****** READ THE ServiceName ******
			genericBuilder.TryGetString("ServiceName", "Service Name", xx => { if (!string.IsNullOrEmpty(xx)) options.ServiceName = xx; });

			// ****** READ THE Ssl [SecureSocket] ****** READ THE Ssl [SecureSocket] ****** READ THE Ssl [SecureSocket] ******
			options.Ssl = genericBuilder.TryGetScalar<bool>("Ssl", "Secure Socket", "TLS") ?? false;

			// ****** READ THE SslHost ****** READ THE SslHost ****** READ THE SslHost ******
			genericBuilder.TryGetString("SslHost", "Ssl Host", "Ssl Host Name", xx => { if (!string.IsNullOrEmpty(xx)) options.SslHost = xx; });

			// ****** READ THE TieBreaker ****** READ THE TieBreaker ****** READ THE TieBreaker ******
			genericBuilder.TryGetString("TieBreaker", "Tie Breaker", xx => options.TieBreaker = xx);

			// ****************************************
			// *** READ THE EXPIRATION INTERVAL ****** 
			// ****************************************
			this._expirationInterval = TimeSpan.Zero;
			genericBuilder.TryGetScalar<TimeSpan>("Expiration", "ExpirationInterval","Expiration Interval",
						xx => { if (xx.TotalMilliseconds > 0) this._expirationInterval = xx; });

			// ******************************************************
			// *** READ THE REDIS LOCK TIME TO LIVE [SESSION SECONDS] 
			// ******************************************************
			this._redisLockKeyTimeToLive = TimeSpan.Zero;
			// The lock TTL is looked up in order: the connection-string keys, then their spaced
			// aliases, then the app settings, then 30 seconds. Each step runs only while the value
			// is still under 1 second.
			genericBuilder.TryGetScalar<TimeSpan>("RedisLockTimeToLive", "RedisLockTTL", "RedisLockExpiration",
						xx => { if (xx.TotalSeconds > 0) this._redisLockKeyTimeToLive = xx; });
			if (this._redisLockKeyTimeToLive.TotalSeconds < 1)
			{
				genericBuilder.TryGetScalar<TimeSpan>("Redis Lock Time To Live", "Redis Lock TTL", "Redis Lock Expiration",
						xx => { if (xx.TotalSeconds > 0) this._redisLockKeyTimeToLive = xx; });
			}//IF-THEN -- INTERVAL -> LESS THAN 1 SECOND

			if (this._redisLockKeyTimeToLive.TotalSeconds < 1)
			{
				var intervalFromAppSettings = ConfigurationManager.AppSettings.GetValueWithDefaultFallbackEx<string>(new string[]
				{
					"RedisLockTimeToLive", "RedisLockTTL", "RedisLockExpiration",
					"Redis Lock Time To Live", "Redis Lock TTL", "Redis Lock Expiration"
				}, "")
				.TryParseValueOrNullable<TimeSpan>()
				.GetValueOrDefault();
				if (intervalFromAppSettings.TotalSeconds >= 1) this._redisLockKeyTimeToLive = intervalFromAppSettings;
			}//IF-THEN -- FALL BACK ON APP SETTINGS

			if (this._redisLockKeyTimeToLive.TotalSeconds < 1)
			{
				this._redisLockKeyTimeToLive = TimeSpan.FromSeconds(30);
			}//IF-THEN -- IF NEEDED < 1 SECOND

			// *********************************
			// *** READ THE REDIS SEPARATOR ****** 
			// *********************************
			this._redisSeparator = (string)genericBuilder["RedisSeparator", null] ?? (string)genericBuilder["Redis Separator", ":"];
			this._replacementSeparator = (string)genericBuilder["ReplacementSeparator", null].EvalIfNullOrEmpty(()
					=> genericBuilder["Replacement Separator", "_"]);
			// In "ver:*", the "*" is replaced by the full names of the loaded assemblies whose
			// names contain "pelmevia.", sorted and joined by line breaks. Loading a different build
			// therefore changes the version, and GetAndUpdateVersionInfoForDatabase then wipes the
			// cache.
			this._version = ((string)genericBuilder[_versionLabel, null] ?? (string)genericBuilder["Redis Version", null])
							.EvalIfNullOrEmpty(() => "ver:*");

			// ********************************************
			// GET THE PELMEVIA BDLL such as: "pelmevia.xyz, Version=1.0.0.0, Culture=neutral"
			// ********************************************
			if (this._version.IndexOf('*') >= 0)
			{
				var assemblyVersion = AppDomain.CurrentDomain.GetAssemblies()
					.Where(x => x.FullName.Contains("pelmevia.", StringComparison.InvariantCultureIgnoreCase))
					.OrderBy(x => x.FullName)
					.Aggregate(string.Empty, (current, assembly) => current + "\r\n" + assembly.FullName);
				this._version = this._version.Replace("*", assemblyVersion);
			}//IF-THEN

			// ****** CONNECT ****** CONNECT ****** CONNECT ****** CONNECT ******
			try
			{
				//IF ONLY ONE EXCEPTION FIRST TIME... THEN THIS WILL NOT BE NEEDED
				//WHICH ABOUT 9 OUT OF 10 TIMES IS THE CASE...
				//WHICH ABOUT 9 OUT OF 10 TIMES IS THE CASE...
				//WHICH ABOUT 9 OUT OF 10 TIMES IS THE CASE...
				this._redisConnMux = this.GetCashedConnection(options, connectionString);
			}
			catch (ArgumentException ae)
			{
				StringBuilder sb = new StringBuilder();
				sb.Append("Exception Type         : ").AppendLine(ae.GetType().FullName);
				sb.Append("Message                : ").AppendLine(ae.Message);
				sb.Append("Exception Source       : ").AppendLine(ae.Source);
				sb.AppendLine("... options follows...");
				this.FormatConnectionOptions(sb, options);

				throw new System.ApplicationException(sb.ToString(), ae);
			}
			catch (System.Net.Sockets.SocketException se)	//SOCKET CONNECTION FAILED
			{
				StringBuilder sb = new StringBuilder();
				sb.Append("Exception Type         : ").AppendLine(se.GetType().FullName);
				sb.Append("Message                : ").AppendLine(se.Message);
				sb.Append("Exception Source       : ").AppendLine(se.Source);
				sb.Append("Error Code             : 0x").AppendLine(se.ErrorCode.ToString("x04"));
				sb.Append("Native Error Code      : 0x").AppendLine(se.NativeErrorCode.ToString("x04"));
				sb.Append("Socket Error Code(int) : 0x").AppendLine(((int)se.SocketErrorCode).ToString("x04"));
				sb.Append("Socket Error Code      : ").AppendLine(se.SocketErrorCode.ToString());
				sb.AppendLine("... options follows...");
				this.FormatConnectionOptions(sb, options);

				throw new System.ApplicationException(sb.ToString(), se);
			}//TRY-CATCH -- CONNECT

			//--> SAVE OPTIONS, WE WILL ALWAYS NEED "DefaultDatabase" BEING SAVED
			this._configOptions = options;
		}//Init()

		protected virtual StringBuilder FormatConnectionOptions(StringBuilder sb, ConfigurationOptions options)
		{
			//REMOVE CONNECTION SECRETS SO THEY ARE NOT VISIBLE:
			//   CREDENTIALS, DATABASE NAME, USER NAMES WHATEVER...
			var before = new OldNewValuePair<string>
			{
				OldValue = options.Password,
			};
			// The password is masked only while the options are printed; the finally block always
			// restores it.
			options.Password = "****";

			//REMOVE CONNECTION SECRETS SO THEY ARE NOT VISIBLE:
			//   CREDENTIALS, DATABASE NAME, USER NAMES WHATEVER...
			try
			{
				sb = sb ?? new StringBuilder();
				sb.AppendShallowProperties<ConfigurationOptions>(options);
				var endPoints = options.EndPoints;
				var iMax0 = endPoints.CountEx(-1);
				for (int ix0 = 0; ix0 < iMax0; ix0++)
				{
					var anEndPt = endPoints[ix0];
					sb.Append("\t\tSocket EndPoint:").Append(anEndPt.AddressFamily.ToString())
						.Append($": ").Append(anEndPt.ToString()).AppendLine();
				}//FOR-NEXT -- DISPLAY END-POINTS

				return sb;
			}
			finally
			{
				//--> RESTORE THE ORIGINAL VALUE:
				options.Password = before.OldValue;
			}
		}//FormatConnectionOptions()

		public virtual void Dispose()
		{
			if (_redisConnMux != null)
			{
				_redisConnMux.Dispose();
				_redisConnMux = null;
				_redisDatabase = null;
			}
		}//Dispose()

		private ConnectionMultiplexer _redisConnMux;
		private IDatabase _redisDatabase;
		private ConfigurationOptions _configOptions;

		public virtual bool Clear()
		{
			bool bReturn = false;
			try
			{
				this.EnumerateServerEndpoints(server =>
				{
					// This flushes only the default database, on every endpoint. Any failure is
					// written to debug output and makes the method return false.
					server.FlushDatabase(database: this.DefaultDatabaseIndex);
					return true;
				});
				bReturn = true;
			}
			catch (Exception e)
			{
				System.Diagnostics.Debug.WriteLine(e.ToString());
			}

			return bReturn;
		}//Clear()

		public virtual bool ClearAllDatabases()
		{
			bool bReturn = false;
			if (string.Empty.EvalIfNullOrEmpty(() => (string)null) == null)
			{
				bReturn = this.Clear();
			}
			else
			{
				try
				{
					this.CurrentServer.FlushAllDatabases();
					bReturn = true;
				}
				catch (Exception e)
				{
					System.Diagnostics.Debug.WriteLine(e.ToString());
				}
			}//IF-THEN-ELSE

			return bReturn;
		}//ClearAllDatabases()

		/// <summary>
		/// Replaces the key separator inside a key name with the replacement separator.
		/// </summary>
		/// <returns></returns>
		protected virtual string CleanKeyName(string key)
		{
			if (key != null)
			{
				key = key.Replace(this._redisSeparator, this._replacementSeparator);
			}
			return key;
		}//CleanKeyName()

		/// <summary>
		/// answer X -> default0 -> PELMEVIA.BLL "version string"
		/// X is whatever came from the database key for Version
		/// </summary>
		/// <returns></returns>
		public virtual string GetAndUpdateVersionInfoForDatabase(string rootKey0, string sVersion = null)
		{
			// A null root becomes "rootKey0". The version key is "<root><separator>Version".
			rootKey0 = this.CleanKeyName(rootKey0 ?? "rootKey0");
			string sKeyVersion = string.Format("{0}{1}{2}",
											this.CleanKeyName(rootKey0), this._redisSeparator, _versionLabel).ToString();
			var db = this.Database;

			if (string.IsNullOrEmpty(sVersion)) sVersion = this._version;

			string sVersionReturn = (string)db.StringGet(key: sKeyVersion);
			// A missing version, or one that differs ignoring case, flushes the default database
			// on every endpoint before the new version is written; when the flush fails, no version
			// is written, so the next call flushes again. The previous value is returned, which is
			// null on first use.
			if (sVersionReturn == null || 0 != string.Compare(sVersionReturn, sVersion, StringComparison.InvariantCultureIgnoreCase))
			{
				//BEING THAT WE HAVE A NEW OR CHANGED VERSION, WE WILL WIPE THE DATABASE AND RESET
				//THESE VALUES...
				bool isCleared = false;
				ContingencyRetry(() =>
				{
					isCleared = this.Clear();
				});
				if (!isCleared) return sVersionReturn;

				db.StringSet(key: sKeyVersion, value: sVersion, expiry: this.ExpirationInterval);

				var anonInfo = new { RedisHost = WtHelper.GetHostName(), DateTimeUpdated = DateTime.UtcNow.ToString("o") };
				string sInfoJson = JsonConvert.SerializeObject(anonInfo);
				// The extra info is stored under the version key plus "InfoExtra", with the same
				// expiry as the version.
				db.StringSet(key: sKeyVersion + "InfoExtra", value: sInfoJson, expiry: this.ExpirationInterval);
			}//IF-THEN

			return sVersionReturn;
		}//GetAndUpdateVersionInfoForDatabase()

		public virtual string MakeKey(params object[] partialKeys)
		{
			var sb = new StringBuilder();

			//--> IF NO KEY VALUES, ANSWER WITH EMPTY OR NULL KEY STRING
			if (partialKeys == null || partialKeys.Length == 0)
			{
			}
			else
			{
				//--> REGULARIZE THE KEY VALUE INPUTS INTO "params object[]"
				if (1 == partialKeys.Length && partialKeys[0] is Array other1)
				{
					// ********************************************************
					// SOME MISGUIDED SOLUTIONS TRY TO TRICK THIS OBJECT INTO
					// USING ALL THE ELEMENTS OF AN ARRAY AS THE GROUPED PARAMS
					// ********************************************************
					var xxxKeysParams = other1.SelectEx<object>(int.MaxValue, xx => xx).ToArray();
					partialKeys = xxxKeysParams;
				}//IF-THEN AN ACTUAL ARRAY WAS PASSED
				else if (1 == partialKeys.Length && partialKeys[0] is ArrayList other2)
				{
					// ********************************************************
					// SOME MISGUIDED SOLUTIONS TRY TO TRICK THIS OBJECT INTO
					// USING ALL THE ELEMENTS OF AN ARRAY AS THE GROUPED PARAMS
					// ********************************************************
					var xxxKeysParams = other2.SelectEx<object>(int.MaxValue, xx => xx).ToArray();
					partialKeys = xxxKeysParams;
				}//IF-THEN AN ACTUAL ARRAY WAS PASSED
			}//IF-THEN -> COMPLETED REGULARIZED KEY VALUE INPUTS

			int iNumGoodKeys0 = 0;
			int iParamsLength0 = (partialKeys != null) ? partialKeys.Length : 0;
			for (int iNum0 = 0; iNum0 < iParamsLength0; iNum0++)
			{
				// Null and empty components are skipped, and separators inside a component are
				// replaced. With the defaults, ("a:b", null, 5) gives "a_b:5".
				string sKeyValue = (partialKeys[iNum0] ?? string.Empty).ToString().EvalIfNullOrEmpty(() => (string)null);
				if (sKeyValue != null)
				{
					//--> SKIP NULL AND EMPTY KEY VALUES:
					sb.Append(iNumGoodKeys0 > 0 ? this._redisSeparator : string.Empty);
					sb.Append(this.CleanKeyName(sKeyValue));
					iNumGoodKeys0++;
				}//IF-THEN
			}//FOR-NEXT

			// When no component is left, the key is the literal "(null)", so all such calls share
			// one key.
			return (iNumGoodKeys0 > 0) ? sb.ToString() : "(null)";
		}//MakeKey()

		public virtual IRemoteDictionaryStore Delete
			(string rootKey0, int category, string function, string subfunction)
		{
			// A null function or subfunction becomes "*", so the key acts as a SCAN/KEYS pattern
			// with a page size of 5000.
			string key = this.MakeKey(rootKey0, category, function ?? "*", subfunction ?? "*");

			long lCount = 0;
			this.EnumerateServerEndpoints(server =>
			{
				if (server.IsConnected)
				{
					var keys0 = server.Keys(this.DefaultDatabaseIndex, (RedisValue)key, 5000);
					var arrayKeys = keys0.ToArray();
					if (arrayKeys.Length > 0)
					{
						ContingencyRetry(() =>
						{
							lCount += this.Database.KeyDelete(arrayKeys);
						});
					}//IF-THEN
				}//IF-THEN -->  IsConnected

				//-----> FINISH ANONYMOUS LAMBDA
				return true;
			});
			System.Diagnostics.Debug.WriteLine("Delete(string rootKey0, int category, string function, string subfunction): count: " + lCount.ToString());

			return this;
		}//Delete()

		public virtual IRemoteDictionaryStore DeleteKey(params object[] forKeyComponents)
		{
			var key = this.MakeKey(forKeyComponents);

			ContingencyRetry(() =>
			{
				this.Database.KeyDelete(key);
			});
			return this;
		}//DeleteKey()

		public virtual IRemoteDictionaryStore DeleteMultipleKeys(object[] keyComponentsWithWildCard)
		{
			// Null entries in the caller's array are replaced with "*" in place.
			EnumeratorExtensions.ForEach(keyComponentsWithWildCard, false, (idx, item) => { keyComponentsWithWildCard[idx] = item ?? "*"; });
			var keys0 = this.CurrentServer.Keys(this.DefaultDatabaseIndex, (RedisValue)this.MakeKey(keyComponentsWithWildCard), 5000);
			var arrayKeys = keys0.ToArray();

			ContingencyRetry(() =>
			{
				this.Database.KeyDelete(arrayKeys);
			});

			return this;
		}//DeleteMultipleKeys()

		public virtual IRemoteDictionaryStore DeleteExplicitMultipleKeys(string[] keyComponentsWithoutWildCards)
		{
			var parms = new List<RedisKey>(keyComponentsWithoutWildCards.Length);
			EnumeratorExtensions.ForEach(keyComponentsWithoutWildCards, false, (idx, item) => { parms.Add(item); });

			foreach (var key in parms)
			{
				ContingencyRetry(() =>
				{
					// ********************************************
					// *** CALL THE MICROSOFT REDIS API
					// ********************************************
					this.Database.KeyDelete(key);
				});
			}//FOREACH
			return this;
		}//DeleteExplicitMultipleKeys()

		public virtual List<RemoteDictionaryKeyTimeToLiveInfo>
			KeyTimeToLiveForWildcard(string[] keyComponentsWithoutWildCards, bool andAlsoGetTTL = true)
		{
			EnumeratorExtensions.ForEach(keyComponentsWithoutWildCards, false, (idx, item)
				=> { keyComponentsWithoutWildCards[idx] = item ?? "*"; });
			var keys0 = this.CurrentServer.Keys(this.DefaultDatabaseIndex, (RedisValue)this.MakeKey(keyComponentsWithoutWildCards), 5000);
			var arrayKeys = keys0.ToArray();

			var setOfKVP = arrayKeys.Select(key 
				=> new RemoteDictionaryKeyTimeToLiveInfo { KeyObject = key, KeyString = key.ToString() }
					.FluentNullSafeEval(x =>
						{
							// A key without expiry is reported as TimeSpan.MaxValue. When
							// andAlsoGetTTL is false, TimeToLive stays unset and sorts as zero.
							if (andAlsoGetTTL) ContingencyRetry(() => { x.TimeToLive = this.Database.KeyTimeToLive(key) ?? TimeSpan.MaxValue; });
						})
					)
				.ToList();
			// The list is sorted longest TTL first.
			setOfKVP.Sort((x, y) => 0 - x.TimeToLive.GetValueOrDefault().CompareTo(y.TimeToLive.GetValueOrDefault()));

			return setOfKVP;
		}//KeyTimeToLiveForWildcard()

		/// <summary>
		/// For keyComponents passed in, interpret 
		/// them as "keyComponents" to add together.... e.g. 
		/// "<Some base key in database set in the connection string>:[each of these keyComponents added together using Microsoft behavior]
		/// Don't use to delete data (bc new Microsoft guidance)... use to
		/// get the TimeToLive back & adjust the TimeToLive to reflect
		/// what you are doing with the element(s) you just retrieved.
		/// </summary>
		/// <param name="keyComponents"></param>
		/// <param name="newExpireTimeProviderCallback"></param>
		/// <param name="newExpireTimeFailureCallback"></param>
		/// <returns></returns>
		public virtual TimeSpan? KeyTimeToLive(object[] keyComponents,
				Func<TimeSpan?, TimeSpan?> newExpireTimeProviderCallback,
				Action newExpireTimeFailureCallback = null)
		{
			var key = this.MakeKey(keyComponents);
			var ttl = this.Database.KeyTimeToLive(key);

			var newTimeSpan = newExpireTimeProviderCallback?.Invoke(ttl);
			// A new TTL under 1 whole second is ignored. The TTL returned is the one read before
			// any change.
			if (newTimeSpan != null && (int)newTimeSpan.Value.TotalSeconds >= 1)
			{
				// MAY GET A ERROR -1 "due to past expiry" -> ADJUST
				ContingencyRetry(() =>
				{
					var bKeyExpire = this.Database.KeyExpire(key, newTimeSpan.Value, flags: CommandFlags.None);
					if (!bKeyExpire)
					{
						newExpireTimeFailureCallback?.Invoke();
					}//IF-THEN -- NOT ABLE TO EXPIRE DUE TO PAST EXPIRY -> ADJUST
				});//CONTINGENCY RETRY 
			}//IF-THEN -- VALID NEW TIME CAN BE COMPUTED

			return ttl;
		}//KeyTimeToLive()

		public virtual bool SetKeyTimeToLive(string sKey, TimeSpan ts)
		{
			bool bResult = false;
			ContingencyRetry(() =>
			{
				bResult = this.Database.KeyExpire(sKey, ts, flags: CommandFlags.None);
			});
			return bResult;
		}

		/// <summary>
		/// Before Apr 2018 expirationInterval was added for the dictionary...
		/// same as key... 
		/// But now we need this to be configurable in the solution
		/// https://bytexd.com/how-to-get-connectstring-name-through-wcf-configuration/
		///
		/// answer null if key not found in multiple-database-instance
		/// Low level implementations should 
		/// use Get(forKeyComponents) | Exists(forKeyComponents)
		/// [MANY LAYERS]
		/// </summary>
		/// <returns></returns>
		public virtual T GetOrInsert<T>(object[] keys, Func<object[], T> fetchCallback) where T : class
		{
			var db = this.Database;
			string key = this.MakeKey(keys);

			string datastring = (string)db.StringGet(key);
			// For string, the raw value is used; other types are read as JSON. A missing or empty
			// value calls fetchCallback, and a non-null result is stored with ExpirationInterval.
			T item = (typeof(T) == typeof(string)) ? (T)(object)datastring : (string.IsNullOrEmpty(datastring) ? default : JsonConvert.DeserializeObject<T>(datastring));
			if (item == null)
			{
				item = fetchCallback?.Invoke(keys) ?? default;
				if (item != null)
				{
					datastring = (typeof(T) == typeof(string)) ? (string)(object)item : JsonConvert.SerializeObject(item);
					ContingencyRetry(() =>
					{
						db.StringSet(key: key, value: datastring, expiry: this.ExpirationInterval, when: When.Always);
					});
				}//IF-THEN -- CREATE IT UPON FAILURE INPUT TO PASSED FUNCTION
			}//IF-THEN
			return item;
		}//GetOrInsert()

		/// <summary>
		/// Before Apr 2018 expirationInterval was added for the dictionary...
		/// same as key... 
		/// But now we need this to be configurable in the solution
		/// https://bytexd.com/how-to-get-connectstring-name-through-wcf-configuration/
		///
		/// answer null if key not found in multiple-database-instance
		/// Low level implementations should 
		/// use Get(forKeyComponents) | Exists(forKeyComponents)
		/// [MANY LAYERS]
		/// </summary>
		/// <returns></returns>
		public async virtual Task<T> GetOrInsertAsync<T>(object[] keys, Func<object[], T> fetchCallback) where T : class
		{
			var db = this.Database;
			string theOneKey = this.MakeKey(keys);

			string datastring = (string)(await db.StringGetAsync(theOneKey));
			T item = (typeof(T) == typeof(string)) ? (T)(object)datastring 
				: (string.IsNullOrEmpty(datastring) ? default : JsonConvert.DeserializeObject<T>(datastring));
			if (item == null)
			{
				item = fetchCallback?.Invoke(keys) ?? default;
				if (item != null)
				{
					datastring = (typeof(T) == typeof(string)) ? (string)(object)item : JsonConvert.SerializeObject(item);
					await db.StringSetAsync(key: theOneKey, value: datastring, expiry: this.ExpirationInterval, when: When.Always);
				}//IF-THEN -- CREATE IT UPON FAILURE INPUT TO PASSED FUNCTION
			}//IF-THEN

			return item;
		}//GetOrInsertAsync()

		/// <summary>
		/// This is atomic, whereas Get(); then Set(); is NOT ATOMIC
		/// https://stackoverflow.com/questions/4865556/what-does-the-inline-incr-command-on-redis-do
		/// requesting the key into the db under a string value,
		/// does not return a valid value as an int
		/// do not know why - whereas
		/// Get(forKeyComponents - fine.
		/// Have tested several conversio concepts
		/// https://stackoverflow.com/questions/52225602/c-sharp-how-do-i-convert-redisvalue-to-wholenumber-type-int-long-double-e
		/// when I get a chance:
		/// </summary>
		/// <param name="keys"></param>
		/// <param name="usingValue"></param>
		/// <returns></returns>
		public virtual async Task<bool> InsertOrUpdateIntAsync(object[] keys, int usingValue)
		{
			var db = this.Database;
			string theOneKey = this.MakeKey(keys);

			//WE HAD A SURGE OF NOT BEING TO SERIALIZE *.Count VALUES... BC DupListItemCt etc.
			//WE CAN SIMPLY KEEP A PROPER COUNT HERE NOW:
			string datastring = (string)(await db.StringGetAsync(theOneKey));
			int? item = string.IsNullOrEmpty(datastring)
				? null : JsonConvert.DeserializeObject<int?>(datastring);

			//--> IF VALUE WAS FOUND, THEN INCREMENT IT BY "usingValue" THROUGH NORMAL CASTING OPERATION
			int newValue = !item.HasValue
				? ((usingValue < 0) ? 0 : usingValue)
				: (item.Value + usingValue);
			string stringValue = JsonConvert.SerializeObject(newValue);
			bool rst = await db.StringSetAsync(theOneKey, stringValue, expiry: this.ExpirationInterval);

			return rst;
		}//InsertOrUpdateIntAsync()

		public virtual IRemoteDictionaryStore SetItem<T>(T usingValue, params object[] forKeyComponents)
		{
			var db = this.Database;
			var key = this.MakeKey(forKeyComponents);

			string usingValueString = (typeof(T) == typeof(string))
				? (string)(object)usingValue
				: (usingValue != null) ? JsonConvert.SerializeObject(usingValue) : string.Empty;

			db.StringSet(key, usingValueString, expiry: this.ExpirationInterval, when: When.Always);
			return this;
		}//SetItem()

		public virtual IRemoteDictionaryStore SetItem<T>(TimeSpan? withExpiration, T usingValue, params object[] forKeyComponents)
		{
			var db = this.Database;
			var key = this.MakeKey(forKeyComponents);

			string usingValueString = (typeof(T) == typeof(string))
				? (string)(object)usingValue
				: (usingValue != null) ? JsonConvert.SerializeObject(usingValue) : string.Empty;

			// A null expiry falls back to ExpirationInterval, which is null, meaning no expiry,
			// when it is not configured as positive.
			withExpiration = (withExpiration.HasValue == true) ? withExpiration : this.ExpirationInterval;
			db.StringSet(key, usingValueString, expiry: withExpiration, when: When.Always);
			return this;
		}//SetItem()

		public virtual IRemoteDictionaryStore SetByteArray(TimeSpan? withExpiration, byte[] usingValue, params object[] forKeyComponents)
		{
			var db = this.Database;
			var key = this.MakeKey(forKeyComponents);

			withExpiration = (withExpiration.HasValue == true) ? withExpiration : this.ExpirationInterval;
			db.StringSet(key, usingValue, expiry: withExpiration, when: When.Always);
			return this;
		}//SetByteArray()

		public virtual IRemoteDictionaryStore SetString(TimeSpan? withExpiration, string usingValue, params object[] forKeyComponents)
		{
			var db = this.Database;
			var key = this.MakeKey(forKeyComponents);

			withExpiration = (withExpiration.HasValue == true) ? withExpiration : this.ExpirationInterval;
			db.StringSet(key, usingValue, expiry: withExpiration, when: When.Always);
			return this;
		}//SetString()

		public virtual async Task<IRemoteDictionaryStore> SetItemAsync<T>(T usingValue, params object[] forKeyComponents)
		{
			var db = this.Database;
			var key = this.MakeKey(forKeyComponents);

			string usingValueString = (typeof(T) == typeof(string))
				? (string)(object)usingValue
				: (usingValue != null) ? JsonConvert.SerializeObject(usingValue) : string.Empty;

			await db.StringSetAsync(key, usingValueString, expiry: this.ExpirationInterval, when: When.Always);
			return this;
		}//SetItemAsync()

		public virtual T Get<T>(params object[] componentKeys)
		{
			T returnItem = default;
			var db = this.Database;
			var key = this.MakeKey(componentKeys);
			ContingencyRetry(() =>
			{
				var uniqueObjString = (string)db.StringGet(key: key, flags: CommandFlags.None);
				// For string, a missing key returns null. For other types, missing or empty values
				// return default(T).
				if (typeof(T) == typeof(string))
				{
					returnItem = (T)(object)uniqueObjString;
				}//IF-THEN -- NOT FOUND
				else if (uniqueObjString != null && uniqueObjString.Length > 0)
				{
					returnItem = JsonConvert.DeserializeObject<T>(uniqueObjString);
				}//IF-THEN -- FOUND
			});//CONTINGENCY RETRY

			return returnItem;
		}//GetItem()

		public virtual async Task<int> SetMultipleItemValuesAsync<T>(List<T> items, Func<int, T, object[]> keySelector) where T : class
		{
			int count = (items != null) ? items.Count : 0;
			var kvp = new KeyValuePair<RedisKey, RedisValue>[count];
			JsonSerializer ser = null;
			if (typeof(T) != typeof(string)) ser = new JsonSerializer<T>();

			for (int ix = 0; ix < count; ix++)
			{
				T item = items[ix];
				object[] key = keySelector(ix, item);
				int keyLength = (key != null) ? key.Length : 0;
				// Each key is made unique by its index. Missing components give
				// ("SetMultipleItemValues", ix), and a single component has the index appended.
				// For example, {"orders"} at index 3 gives "orders:3". An empty last component is
				// replaced by the index.
				if (keyLength <= 0)
				{
					key = new object[] { "SetMultipleItemValues", ix };
				}
				else if (keyLength == 1)
				{
					key = new object[] { key[0], ix };
				}//IF-THEN-ELSE -- MAKE A UNIQUE KEY
				keyLength = key.Length;

				if (key[keyLength - 1] == null || key[keyLength - 1].ToString().Length <= 0)
				{
					key[keyLength - 1] = ix;
				}//IF-THEN -- LAST KEY COMPONENT REQUIRED

				if (typeof(T) != typeof(string))
					kvp[ix] = new KeyValuePair<RedisKey, RedisValue>(this.MakeKey(key), ser.SerializeToString<T>(item));
				else
					kvp[ix] = new KeyValuePair<RedisKey, RedisValue>(this.MakeKey(key), (object)item as string);
			}//FOR-NEXT

			// All pairs are written in one multi-key set without any expiry, and the return is
			// either the full count or 0.
			bool isSuccess = await this.Database.StringSetAsync(kvp, When.Always, CommandFlags.None);
			return isSuccess ? count : 0;
		}//SetMultipleItemValuesAsync()

		#region OLD STUFF
		#region this.DistributedCacheInstance.GetMultipleItemValues
		public virtual List<T> GetMultipleItemValues<T>(object[] keyComponentsWithWildCard) where T : class
		{
			EnumeratorExtensions.ForEach(keyComponentsWithWildCard, false, (idx, item) => { keyComponentsWithWildCard[idx] = item ?? "*"; });

			// The pattern scan here uses a page size of 250.
			var keys0 = this.CurrentServer.Keys(this.DefaultDatabaseIndex, (RedisValue)this.MakeKey(keyComponentsWithWildCard), 250);
			var arrayKeys = keys0.ToArray();

			RedisValue[] jsonstrings = null;
			ContingencyRetry(() =>
			{
				jsonstrings = (arrayKeys.Length > 0) ? this.Database.StringGet(arrayKeys) : null;
			});

			return DeserializeForGetMultipleItemValues<T>(jsonstrings);
		}//GetMultipleItemValues()

		public virtual async Task<List<T>> GetMultipleItemValuesAsync<T>(object[] keyComponentsWithWildCard) where T : class
		{
			EnumeratorExtensions.ForEach(keyComponentsWithWildCard, false, (idx, item) => { keyComponentsWithWildCard[idx] = item ?? "*"; });

			var keys0 = this.CurrentServer.Keys(this.DefaultDatabaseIndex, (RedisValue)this.MakeKey(keyComponentsWithWildCard), 250);
			var arrayKeys = keys0.ToArray();

			RedisValue[] jsonstrings = (arrayKeys.Length > 0) ? await this.Database.StringGetAsync(arrayKeys) : null;

			return DeserializeForGetMultipleItemValues<T>(jsonstrings);
		}//GetMultipleItemValuesAsync()

		public virtual List<T> GetExplicitItemValues<T>(params string[] keyComponentsWithoutWildCards) where T : class
		{
			var parms = new List<RedisKey>(keyComponentsWithoutWildCards.Length);
			EnumeratorExtensions.ForEach(keyComponentsWithoutWildCards, false, (idx, item) => { parms.Add(item); });

			RedisValue[] jsonstrings = null;
			ContingencyRetry(() =>
			{
				jsonstrings = parms.Count > 0 ? this.Database.StringGet(parms.ToArray()) : null;
			});

			return DeserializeForGetMultipleItemValues<T>(jsonstrings);
		}//GetExplicitItemValues()

		public virtual List<byte[]> GetExplicitByteArray(string[] keyComponentsWithoutWildCards)
		{
			var parms = new List<RedisKey>(keyComponentsWithoutWildCards.Length);
			EnumeratorExtensions.ForEach(keyComponentsWithoutWildCards, false, (idx, item) => { parms.Add(item); });

			RedisValue[] jsonstrings = null;
			ContingencyRetry(() =>
			{
				jsonstrings = parms.Count > 0 ? this.Database.StringGet(parms.ToArray()) : null;
			});

			return DeserializeForGetMultipleByteArrays(jsonstrings);
		}//GetExplicitByteArray()

		public virtual List<string> GetExplicitString(string[] keyComponentsWithoutWildCards)
		{
			var parms = new List<RedisKey>(keyComponentsWithoutWildCards.Length);
			EnumeratorExtensions.ForEach(keyComponentsWithoutWildCards, false, (idx, item) => { parms.Add(item); });

			RedisValue[] jsonstrings = null;
			ContingencyRetry(() =>
			{
				jsonstrings = parms.Count > 0 ? this.Database.StringGet(parms.ToArray()) : null;
			});

			return DeserializeForGetMultipleStrings(jsonstrings);
		}//GetExplicitString()

		public virtual async Task<List<T>> GetExplicitItemValuesAsync<T>(string[] keyComponentsWithoutWildCards) where T : class
		{
			var parms = new List<RedisKey>(keyComponentsWithoutWildCards.Length);
			EnumeratorExtensions.ForEach(keyComponentsWithoutWildCards, false, (idx, item) => { parms.Add(item); });

			RedisValue[] jsonstrings = (parms.Count > 0) ? await this.Database.StringGetAsync(parms.ToArray()) : null;
			return DeserializeForGetMultipleItemValues<T>(jsonstrings);
		}//GetExplicitItemValuesAsync()
		#endregion this.DistributedCacheInstance.GetMultipleItemValues

		#region async on hash set
		public virtual async Task<string[]> GetHashValuesAsync(string sKey, string[] hashkeysWithoutWildCards)
		{
			var flags = CommandFlags.None;
			var parms = new List<RedisValue>(hashkeysWithoutWildCards.Length);
			EnumeratorExtensions.ForEach(hashkeysWithoutWildCards, false, (idx, item) => { parms.Add(item); });

			RedisValue[] jsonstrings = null;
			jsonstrings = (parms.Count > 0) ? await this.Database.HashGetAsync(sKey, parms.ToArray(), flags) : null;
			return (jsonstrings ?? new RedisValue[0]).Select(x => x.ToString()).ToArray();
		}//GetHashValuesAsync()

		public virtual async Task<int> SetHashValuesAsync(string sKey, Dictionary<string, string> mapValues)
		{
			var flags = CommandFlags.None;
			var parms = new List<HashEntry>(mapValues.Count);
			// Entries with an empty field name or empty value are skipped. The return value is the
			// number of fields sent, not the number newly created.
			EnumeratorExtensions.ForEach(mapValues, true, (idx, item) => {
				if (false == string.IsNullOrEmpty(item.Key) && false == string.IsNullOrEmpty(item.Value))
					parms.Add(new HashEntry(item.Key, item.Value));
			});

			if (parms.Count > 0)
				await this.Database.HashSetAsync(sKey, parms.ToArray(), flags);

			return parms.Count;
		}//SetHashValuesAsync()

		#endregion async on hash set

		/// <summary>
		/// Get each json string from each RedisValue and
		/// convert it to a sub-element item... returning the list of items.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="values"></param>
		/// <returns></returns>
		protected virtual List<T> DeserializeForGetMultipleItemValues<T>(RedisValue[] values) where T : class
		{
			var jsonstrings = values;
			List<T> @return = null;

			//LAZY: return "no records" 
			if (jsonstrings == null)
			{
				@return = new List<T>();
			}//IF-THEN
			else if (typeof(T) == typeof(string))
			{
				// Empty or missing values become null entries, so the list keeps one slot per key
				// in key order.
				@return = jsonstrings.Select(x => x.IsNullOrEmpty ? null : x.ToString()).ToList() as List<T>;
			}//IF-THEN
			else
			{
				//SUPER FAST CONVERSION BETWEEN BYTES AND TEXT:
				//SUPER FAST CONVERSION BETWEEN BYTES AND TEXT:
				//SUPER FAST CONVERSION BETWEEN BYTES AND TEXT:
				var ser = new JsonSerializer<T>();
				@return = jsonstrings.Select(x => x.IsNullOrEmpty ? default(T) : ser.DeserializeString($"{x}")).ToList();
			}//IF-THEN-ELSE

			return @return;
		}//DeserializeForGetMultipleItemValues()


		protected virtual List<byte[]> DeserializeForGetMultipleByteArrays(RedisValue[] values)
		{
			var jsonstrings = values;
			List<byte[]> @return = null;

			//LAZY: return "no records" 
			if (jsonstrings == null)
			{
				@return = new List<byte[]>();
			}//IF-THEN
			else
			{
				//SUPER FAST CONVERSION BETWEEN BYTES AND TEXT:
				//SUPER FAST CONVERSION BETWEEN BYTES AND TEXT:
				//SUPER FAST CONVERSION BETWEEN BYTES AND TEXT:
				@return = jsonstrings.Select(x => x.IsNullOrEmpty ? null : (byte[])x).ToList();
			}//IF-THEN-ELSE

			return @return;
		}//DeserializeForGetMultipleByteArrays()

		protected virtual List<string> DeserializeForGetMultipleStrings(RedisValue[] values)
		{
			var jsonstrings = values;
			List<string> @return = null;

			//LAZY: return "no records" 
			if (jsonstrings == null)
			{
				@return = new List<string>();
			}//IF-THEN
			else
			{
				//SUPER FAST CONVERSION BETWEEN BYTES AND TEXT:
				//SUPER FAST CONVERSION BETWEEN BYTES AND TEXT:
				//SUPER FAST CONVERSION BETWEEN BYTES AND TEXT:
				@return = jsonstrings.Select(x => x.IsNullOrEmpty ? null : x.ToString()).ToList();
			}//IF-THEN-ELSE

			return @return;
		}//DeserializeForGetMultipleStrings()
		#endregion OLD STUFF

		public virtual bool Exists(params object[] componentKeys)
		{
			bool result = false;
			var db = this.Database;
			var key = this.MakeKey(componentKeys);
			ContingencyRetry(() =>
			{
				// Existence is tested by reading the value, so a key holding "" still counts as
				// present.
				var uniqueObjString = (string)db.StringGet(key: key, flags: CommandFlags.None);
				if (uniqueObjString != null)
				{
					result = true;
				}//IF-THEN -- FOUND			
			});

			return result;
		}//Exists()

	}//end-class

}//end-namespace
