using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Services.Implementation.Communications;

namespace AlneDex.POT.Entities.Pot.BusinessTransactions
{
	/// <summary>
	/// Shows one platform external item.
	/// </summary>
	public class InitPETDisplayModelBusinessTransaction : BusinessTransaction<InitPETDisplayModelBusinessTransactionInput, InitPETDisplayModelBusinessTransactionOuput>
	{
		public InitPETDisplayModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
		}

		/// <summary>
		/// The item whose UniqueId is PETUniqueId, or, when that is not given, whose Id is PETId; one that is not in the database is an error.
		/// </summary>
		public override void Execute()
		{
			PlatformExternalItem pet = PotRepository.PETs(Input.DatabaseName).FirstOrDefault(stored => Input.PETUniqueId != null ? stored.UniqueId == Input.PETUniqueId : stored.Id == Input.PETId);
			if (pet == null)
				throw new KeyNotFoundException(string.Format("PET {0} not found in {1}", Input.PETUniqueId?.ToString() ?? Input.PETId.ToString(), PotRepository.Database(Input.DatabaseName)));
			Output = new InitPETDisplayModelBusinessTransactionOuput { PET = CommunicationsServiceAdapter.Transform(pet) };
		}
	}

	/// <summary>
	/// The input of InitPETDisplayModelBusinessTransaction.
	/// </summary>
	public class InitPETDisplayModelBusinessTransactionInput
	{
		public string DatabaseName { get; set; }
		public Guid? PETUniqueId { get; set; }
		public long? PETId { get; set; }
		public bool? IsPlatformExternalItem { get; set; }
		public string ControllerInitActionName { get; set; }
	}

	/// <summary>
	/// The output of InitPETDisplayModelBusinessTransaction.
	/// </summary>
	public class InitPETDisplayModelBusinessTransactionOuput
	{
		public PETSearchQueryResultSetDataContract PET { get; set; }
	}
}
