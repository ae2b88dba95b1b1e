/*
 * Defines the wire contract that builds the first model of the security management screen. The
 * request is empty, so it carries only what RequestMessageBase supplies. The response carries a
 * procedure request string and typed query-result lists for invited parties, interests, reply
 * analysis, procedure replies, their documents and opportunity dossier documents, plus search
 * criteria, databases and the selected items.
 */
using System.Runtime.Serialization;
using AlneDex.Services.Community.Contracts.Vortalsecurity;
using AlneDex.Services.Marketplace.Contracts.Vortalsecurity;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;

namespace AlneDex.POT.Services.Contracts.Pot
{
	/// <summary>
	/// The request of InitSecurityManagementModel, which builds the first model of the security management screen.
	/// </summary>
	[DataContract]
	public class InitSecurityManagementModelRequestMessage : RequestMessageBase
	{
	}

	/// <summary>
	/// The response of InitSecurityManagementModel.
	/// </summary>
	[DataContract]
	public class InitSecurityManagementModelResponseMessage
	{
		/// <summary>
		/// ProcedureRequest is a plain string, not a typed contract, so its format is set by
		/// whichever code fills it.
		/// </summary>
		[DataMember]
		public string ProcedureRequest { get; set; }
		[DataMember]
		public CustomListDataContract<GetInvitedPartiesQueryResultSetDataContract> InvitedParties { get; set; }
		[DataMember]
		public CustomListDataContract<GetSuppliersWithInterestQueryResultSetDataContract> Interests { get; set; }
		[DataMember]
		public CustomListDataContract<GetReplyAnalysisQueryResultSetDataContract> ReplyAnalysis { get; set; }
		[DataMember]
		public CustomListDataContract<GetReplyAnalysisDocumentsQueryResultSetDataContract> ReplyAnalysisDocuments { get; set; }
		[DataMember]
		public CustomListDataContract<GetProcedureRepliesQueryResultSetDataContract> ProcedureReplies { get; set; }
		[DataMember]
		public CustomListDataContract<GetProcedureReplyDocumentsQueryResultSetDataContract> ProcedureReplyDocuments { get; set; }
		[DataMember]
		public CustomListDataContract<GetOpportunityDossierDocumentsQueryResultSetDataContract> OpportunityDossierDocuments { get; set; }
		[DataMember]
		public BTLogSearchParametersDataContract SearchCriteria { get; set; }
		/// <summary>
		/// Here Databases holds MarketplaceConfigGetAllQueryResultSetDataContract rows rather than
		/// the plain names used by the other management responses, while DatabaseSelected is still
		/// a string.
		/// </summary>
		[DataMember]
		public CustomListDataContract<MarketplaceConfigGetAllQueryResultSetDataContract> Databases { get; set; }
		[DataMember]
		public string DatabaseSelected { get; set; }
		/// <summary>
		/// The three Selected members are lists of strings that sit beside the typed result lists,
		/// and the class keeps no link between a selected string and a row of the matching list.
		/// </summary>
		[DataMember]
		public CustomListDataContract<string> InterestSelected { get; set; }
		[DataMember]
		public CustomListDataContract<string> ReplyAnalysisSelected { get; set; }
		[DataMember]
		public CustomListDataContract<string> ProcedureReplySelected { get; set; }
	}
}
