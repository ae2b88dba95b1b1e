/*
 * Builds the opening model of the security screen from the marketplace configurations returned by
 * one CommunityService call, taking no input. Unlike the other screens, its database list holds
 * marketplace configuration records rather than names from the Databases setting. The selected
 * database is the DatabaseName of the first record. The search criteria start fresh, the three
 * selection lists start empty, and every result list stays null.
 */
using System.Linq;
using AlneDex.Services.Community;
using AlneDex.Services.Community.Contracts.Vortalsecurity;
using AlneDex.Services.Marketplace.Contracts.Vortalsecurity;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Logging;

namespace AlneDex.POT.Entities.Pot.BusinessTransactions
{
	/// <summary>
	/// Builds the first model of the security management screen.
	/// </summary>
	public class InitSecurityManagementModelBusinessTransaction : BusinessTransaction<InitSecurityManagementModelBusinessTransactionInput, InitSecurityManagementModelBusinessTransactionOuput>
	{
		public InitSecurityManagementModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
		}

		/// <summary>
		/// The marketplaces' databases, the first selected, and nothing chosen yet; ProcedureRequest and the procedure lists stay unset,
		/// as no procedure is named yet.
		/// </summary>
		public override void Execute()
		{
			// At least one marketplace is needed: First() on an empty list throws
			// InvalidOperationException.
			CustomList<MarketplaceConfigGetAllQueryResultSetDataContract> marketplaces = new CommunityService().MarketplaceConfigGetAll();
			Output = new InitSecurityManagementModelBusinessTransactionOuput
			{
				Databases = marketplaces,
				DatabaseSelected = marketplaces.First().DatabaseName,
				SearchCriteria = new BTLogSearchParameters(),
				InterestSelected = new CustomList<string>(),
				ReplyAnalysisSelected = new CustomList<string>(),
				ProcedureReplySelected = new CustomList<string>()
			};
		}
	}

	/// <summary>
	/// The input of InitSecurityManagementModelBusinessTransaction.
	/// </summary>
	public class InitSecurityManagementModelBusinessTransactionInput
	{
	}

	/// <summary>
	/// The output of InitSecurityManagementModelBusinessTransaction.
	/// </summary>
	public class InitSecurityManagementModelBusinessTransactionOuput
	{
		public string ProcedureRequest { get; set; }
		/// <summary>
		/// This and the six lists below start null; Execute fills none of them.
		/// </summary>
		public CustomList<GetInvitedPartiesQueryResultSetDataContract> InvitedParties { get; set; }
		public CustomList<GetSuppliersWithInterestQueryResultSetDataContract> Interests { get; set; }
		public CustomList<GetReplyAnalysisQueryResultSetDataContract> ReplyAnalysis { get; set; }
		public CustomList<GetReplyAnalysisDocumentsQueryResultSetDataContract> ReplyAnalysisDocuments { get; set; }
		public CustomList<GetProcedureRepliesQueryResultSetDataContract> ProcedureReplies { get; set; }
		public CustomList<GetProcedureReplyDocumentsQueryResultSetDataContract> ProcedureReplyDocuments { get; set; }
		public CustomList<GetOpportunityDossierDocumentsQueryResultSetDataContract> OpportunityDossierDocuments { get; set; }
		/// <summary>
		/// The same search-parameter type as the logs screen, created fresh by Execute.
		/// </summary>
		public BTLogSearchParameters SearchCriteria { get; set; }
		/// <summary>
		/// Each element is a marketplace configuration; DatabaseSelected holds the DatabaseName of
		/// one of them, the first at start.
		/// </summary>
		public CustomList<MarketplaceConfigGetAllQueryResultSetDataContract> Databases { get; set; }
		public string DatabaseSelected { get; set; }
		/// <summary>
		/// This and the next two start as empty lists rather than null, so nothing is selected yet.
		/// </summary>
		public CustomList<string> InterestSelected { get; set; }
		public CustomList<string> ReplyAnalysisSelected { get; set; }
		public CustomList<string> ProcedureReplySelected { get; set; }
	}
}
