using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Logging;

namespace AlneDex.POT.Entities.Pot.BusinessTransactions
{
	/// <summary>
	/// Stores business-transaction logs.
	/// </summary>
	public class PersistBTLogListBusinessTransaction : BusinessTransaction<PersistBTLogListBusinessTransactionInput, PersistBTLogListBusinessTransactionOuput>
	{
		public PersistBTLogListBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
		}

		public override void Execute()
		{
			throw new NotImplementedException("PersistBTLogList: issue \"BTLog jobs\"");
		}
	}

	/// <summary>
	/// The input of PersistBTLogListBusinessTransaction.
	/// </summary>
	public class PersistBTLogListBusinessTransactionInput
	{
		public CustomList<BTLog> BTLogs { get; set; }
	}

	/// <summary>
	/// The output of PersistBTLogListBusinessTransaction.
	/// </summary>
	public class PersistBTLogListBusinessTransactionOuput
	{
		public bool Success { get; set; }
	}
}
