// Stand-in for data contracts of AlneDex's Marketplace service (another server); POT only carries them.
using System.Runtime.Serialization;

namespace AlneDex.Services.Marketplace.Contracts.Vortalsecurity
{
	/// <summary>
	/// A supplier with an interest in a procedure.
	/// </summary>
	[DataContract]
	public class GetSuppliersWithInterestQueryResultSetDataContract
	{
	}

	/// <summary>
	/// A row of the analysis of a procedure's replies.
	/// </summary>
	[DataContract]
	public class GetReplyAnalysisQueryResultSetDataContract
	{
	}

	/// <summary>
	/// A document of the analysis of a procedure's replies.
	/// </summary>
	[DataContract]
	public class GetReplyAnalysisDocumentsQueryResultSetDataContract
	{
	}

	/// <summary>
	/// A reply to a procedure.
	/// </summary>
	[DataContract]
	public class GetProcedureRepliesQueryResultSetDataContract
	{
	}

	/// <summary>
	/// A document of a reply to a procedure.
	/// </summary>
	[DataContract]
	public class GetProcedureReplyDocumentsQueryResultSetDataContract
	{
	}

	/// <summary>
	/// A document of an opportunity's dossier.
	/// </summary>
	[DataContract]
	public class GetOpportunityDossierDocumentsQueryResultSetDataContract
	{
	}
}
