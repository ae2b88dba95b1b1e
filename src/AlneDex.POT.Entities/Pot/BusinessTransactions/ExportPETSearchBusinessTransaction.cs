using System;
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

		public override void Execute()
		{
			throw new NotImplementedException("ExportPETSearch: issue \"PET jobs\"");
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
