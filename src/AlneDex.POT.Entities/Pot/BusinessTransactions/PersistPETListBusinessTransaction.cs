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

		/// <summary>
		/// Stores the items in the default database, each with the next Id of its table and a new UniqueId where it has none;
		/// Success is false for a missing or empty list.
		/// </summary>
		public override void Execute()
		{
			Output = new PersistPETListBusinessTransactionOuput
			{
				Success = PotRepository.Store(PotRepository.PETs(PotRepository.DefaultDatabase), Input.PETlist, pet => pet.Id, (pet, id) =>
				{
					pet.Id = id;
					if (pet.UniqueId == Guid.Empty)
						pet.UniqueId = Guid.NewGuid();
				})
			};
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
