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

		/// <summary>
		/// Writes the logs that the search finds to a CSV file under ExportFolder, at most MaxExportResults of them.
		/// </summary>
		public override void Execute()
		{
			bool exceededMaxResults;
			string fileId = PotRepository.Export(PotRepository.SearchBTLogs(Input.DatabaseName, Input.SearchParameters), "Id;Date;ProviderName;EventType;ResultType;CompanyName;UserName",
				log => new object[] { log.Id, log.Date.ToString("s"), log.ProviderName, log.EventType, log.ResultType, log.CompanyName, log.UserName }, out exceededMaxResults);
			Output = new POTExportSearchV2BusinessTransactionOuput { FileId = fileId, ExceededMaxResults = exceededMaxResults };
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
