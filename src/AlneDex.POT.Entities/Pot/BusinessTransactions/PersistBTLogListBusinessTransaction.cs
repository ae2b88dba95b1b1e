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

		/// <summary>
		/// Stores the logs in the default database, each with the next Id of its table; Success is false for a missing or empty list.
		/// </summary>
		public override void Execute()
		{
			Output = new PersistBTLogListBusinessTransactionOuput { Success = PotRepository.Store(PotRepository.BTLogs(PotRepository.DefaultDatabase), Input.BTLogs, log => log.Id, (log, id) => log.Id = id) };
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
