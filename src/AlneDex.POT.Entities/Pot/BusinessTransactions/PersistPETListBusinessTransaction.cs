using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace AlneDex.POT.Entities.Pot.BusinessTransactions
{
	/// <summary>
	/// Stores platform external items.
	/// </summary>
	public class PersistPETListBusinessTransaction : BusinessTransaction<PersistPETListBusinessTransactionInput, PersistPETListBusinessTransactionOuput>
	{
		public PersistPETListBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
		}

		public override void Execute()
		{
			throw new NotImplementedException("PersistPETList: issue \"PET jobs\"");
		}
	}

	/// <summary>
	/// The input of PersistPETListBusinessTransaction.
	/// </summary>
	public class PersistPETListBusinessTransactionInput
	{
		public CustomList<PlatformExternalItem> PETlist { get; set; }
	}

	/// <summary>
	/// The output of PersistPETListBusinessTransaction.
	/// </summary>
	public class PersistPETListBusinessTransactionOuput
	{
		public bool Success { get; set; }
	}
}
