using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Logging;

namespace AlneDex.POT.Entities.Pot.BusinessTransactions
{
	/// <summary>
	/// Searches the business-transaction logs of a database.
	/// </summary>
	public class POTDatabaseSearchV2BusinessTransaction : BusinessTransaction<POTDatabaseSearchV2BusinessTransactionInput, POTDatabaseSearchV2BusinessTransactionOuput>
	{
		public POTDatabaseSearchV2BusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
		}

		/// <summary>
		/// The logs of the database that meet every filled criterion, newest first.
		/// </summary>
		public override void Execute()
		{
			Output = new POTDatabaseSearchV2BusinessTransactionOuput { POTSearchResults = PotRepository.SearchBTLogs(Input.DatabaseName, Input.SearchParameters) };
		}
	}

	/// <summary>
	/// The input of POTDatabaseSearchV2BusinessTransaction.
	/// </summary>
	public class POTDatabaseSearchV2BusinessTransactionInput
	{
		public string DatabaseName { get; set; }
		public BTLogSearchParameters SearchParameters { get; set; }
	}

	/// <summary>
	/// The output of POTDatabaseSearchV2BusinessTransaction.
	/// </summary>
	public class POTDatabaseSearchV2BusinessTransactionOuput
	{
		public CustomList<BTLog> POTSearchResults { get; set; }
	}
}
