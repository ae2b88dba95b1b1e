// Stand-in for the maker's Fenlalio common library (outside code): the base of business transactions.
using System;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.BusinessTransactions
{
	/// <summary>
	/// A business transaction: it takes its Input, and its Execute sets its Output.
	/// </summary>
	public abstract class BusinessTransaction<TInput, TOutput> : IDisposable
	{
		protected BusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
		{
		}

		public TInput Input { get; set; }

		public TOutput Output { get; protected set; }

		public abstract void Execute();

		public void Dispose()
		{
		}
	}
}
