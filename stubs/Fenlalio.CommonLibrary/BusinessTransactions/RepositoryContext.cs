// Stand-in for the maker's Fenlalio common library (outside code) and for its database server:
// the tables live in memory, per database name, for the life of the process.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Fenlalio.CommonLibrary.BusinessTransactions
{
	/// <summary>
	/// The unit of work of a call. It holds one lock from its construction to Dispose, so calls read and change the tables one at a time.
	/// </summary>
	public class RepositoryContext : IDisposable
	{
		private static readonly object Lock = new object();
		private static readonly Dictionary<string, object> Tables = new Dictionary<string, object>();

		[ThreadStatic]
		private static RepositoryContext current;

		private readonly RepositoryContext previous;

		public RepositoryContext()
		{
			Monitor.Enter(Lock);
			previous = current;
			current = this;
		}

		/// <summary>
		/// The context of the running call.
		/// </summary>
		public static RepositoryContext Current
		{
			get { return current; }
		}

		/// <summary>
		/// The table of T in a database, made empty at its first use.
		/// </summary>
		public List<T> Table<T>(string databaseName)
		{
			string key = databaseName + "." + typeof(T).FullName;
			object table;
			if (!Tables.TryGetValue(key, out table))
				Tables[key] = table = new List<T>();
			return (List<T>)table;
		}

		public void Dispose()
		{
			current = previous;
			Monitor.Exit(Lock);
		}
	}
}
