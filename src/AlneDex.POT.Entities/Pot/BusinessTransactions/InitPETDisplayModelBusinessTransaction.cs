using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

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

		public override void Execute()
		{
			throw new NotImplementedException("InitPETDisplayModel: issue \"PET jobs\"");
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
