using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace AlneDex.POT.Entities.Pot.BusinessTransactions
{
	/// <summary>
	/// Exports a search of platform external items.
	/// </summary>
	public class ExportPETSearchBusinessTransaction : BusinessTransaction<ExportPETSearchBusinessTransactionInput, ExportPETSearchBusinessTransactionOuput>
	{
		public ExportPETSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
		}

		/// <summary>
		/// Writes the items that the search finds to a CSV file under ExportFolder, at most MaxExportResults of them.
		/// </summary>
		public override void Execute()
		{
			bool exceededMaxResults;
			string fileId = PotRepository.Export(PotRepository.SearchPETs(Input.DatabaseName, Input.SearchParameters), "Id;Date;UniqueId;EventType;ResultType;CompanyName;UserName",
				pet => new object[] { pet.Id, pet.Date.ToString("s"), pet.UniqueId, pet.EventType, pet.ResultType, pet.CompanyName, pet.UserName }, out exceededMaxResults);
			Output = new ExportPETSearchBusinessTransactionOuput { FileId = fileId, ExceededMaxResults = exceededMaxResults };
		}
	}

	/// <summary>
	/// The input of ExportPETSearchBusinessTransaction.
	/// </summary>
	public class ExportPETSearchBusinessTransactionInput
	{
		public string DatabaseName { get; set; }
		public PETSearchParameters SearchParameters { get; set; }
	}

	/// <summary>
	/// The output of ExportPETSearchBusinessTransaction.
	/// </summary>
	public class ExportPETSearchBusinessTransactionOuput
	{
		public string FileId { get; set; }
		public bool ExceededMaxResults { get; set; }
	}
}
