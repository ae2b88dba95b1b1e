using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Logging;

namespace AlneDex.POT.Entities.Pot.BusinessTransactions
{
	/// <summary>
	/// Shows one business-transaction log.
	/// </summary>
	public class InitPOTDisplayModelBusinessTransaction : BusinessTransaction<InitPOTDisplayModelBusinessTransactionInput, InitPOTDisplayModelBusinessTransactionOuput>
	{
		public InitPOTDisplayModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
		}

		public override void Execute()
		{
			throw new NotImplementedException("InitPOTDisplayModel: issue \"BTLog jobs\"");
		}
	}

	/// <summary>
	/// The input of InitPOTDisplayModelBusinessTransaction.
	/// </summary>
	public class InitPOTDisplayModelBusinessTransactionInput
	{
		public string DatabaseName { get; set; }
		public long Id { get; set; }
		public string ControllerInitActionName { get; set; }
	}

	/// <summary>
	/// The output of InitPOTDisplayModelBusinessTransaction.
	/// </summary>
	public class InitPOTDisplayModelBusinessTransactionOuput
	{
		public BTLog BTLog { get; set; }
		public string POTContent { get; set; }
		public string ProviderName { get; set; }
		public string CompanyName { get; set; }
		public string UserName { get; set; }
	}
}
