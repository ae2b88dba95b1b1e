using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace AlneDex.POT.Entities.Pot.BusinessTransactions
{
	/// <summary>
	/// Searches the platform external items of a database.
	/// </summary>
	public class PETDatabaseSearchBusinessTransaction : BusinessTransaction<PETDatabaseSearchBusinessTransactionInput, PETDatabaseSearchBusinessTransactionOuput>
	{
		public PETDatabaseSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
		}

		/// <summary>
		/// The items of the database that meet every filled criterion, newest first.
		/// </summary>
		public override void Execute()
		{
			Output = new PETDatabaseSearchBusinessTransactionOuput { PETSearchResults = PotRepository.SearchPETs(Input.DatabaseName, Input.SearchParameters) };
		}
	}

	/// <summary>
	/// The input of PETDatabaseSearchBusinessTransaction.
	/// </summary>
	public class PETDatabaseSearchBusinessTransactionInput
	{
		public string DatabaseName { get; set; }
		public PETSearchParameters SearchParameters { get; set; }
	}

	/// <summary>
	/// The output of PETDatabaseSearchBusinessTransaction.
	/// </summary>
	public class PETDatabaseSearchBusinessTransactionOuput
	{
		public CustomList<PlatformExternalItem> PETSearchResults { get; set; }
	}
}
