using System.Collections.Generic;
using System.Linq;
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

		/// <summary>
		/// The log with the Id, with its content and names; an Id that is not in the database is an error.
		/// </summary>
		public override void Execute()
		{
			BTLog log = PotRepository.BTLogs(Input.DatabaseName).FirstOrDefault(stored => stored.Id == Input.Id);
			if (log == null)
				throw new KeyNotFoundException(string.Format("BTLog {0} not found in {1}", Input.Id, PotRepository.Database(Input.DatabaseName)));
			Output = new InitPOTDisplayModelBusinessTransactionOuput { BTLog = log, POTContent = log.Content, ProviderName = log.ProviderName, CompanyName = log.CompanyName, UserName = log.UserName };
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
