using System;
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

		public override void Execute()
		{
			throw new NotImplementedException("PETDatabaseSearch: issue \"PET jobs\"");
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
