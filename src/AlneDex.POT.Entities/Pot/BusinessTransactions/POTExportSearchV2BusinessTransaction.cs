using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Logging;

namespace AlneDex.POT.Entities.Pot.BusinessTransactions
{
	/// <summary>
	/// Exports a search of business-transaction logs.
	/// </summary>
	public class POTExportSearchV2BusinessTransaction : BusinessTransaction<POTExportSearchV2BusinessTransactionInput, POTExportSearchV2BusinessTransactionOuput>
	{
		public POTExportSearchV2BusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
		}

		public override void Execute()
		{
			throw new NotImplementedException("POTExportSearchV2: issue \"BTLog jobs\"");
		}
	}

	/// <summary>
	/// The input of POTExportSearchV2BusinessTransaction.
	/// </summary>
	public class POTExportSearchV2BusinessTransactionInput
	{
		public string DatabaseName { get; set; }
		public BTLogSearchParameters SearchParameters { get; set; }
	}

	/// <summary>
	/// The output of POTExportSearchV2BusinessTransaction.
	/// </summary>
	public class POTExportSearchV2BusinessTransactionOuput
	{
		public string FileId { get; set; }
		public bool ExceededMaxResults { get; set; }
	}
}
