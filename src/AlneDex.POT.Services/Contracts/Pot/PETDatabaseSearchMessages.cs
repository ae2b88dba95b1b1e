using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace AlneDex.POT.Services.Contracts.Pot
{
	/// <summary>
	/// The request of PETDatabaseSearch, which searches the platform external items of a database.
	/// </summary>
	[DataContract]
	public class PETDatabaseSearchRequestMessage : RequestMessageBase
	{
		[DataMember]
		public string DatabaseName { get; set; }
		[DataMember]
		public PETSearchParametersDataContract SearchParameters { get; set; }
	}

	/// <summary>
	/// The response of PETDatabaseSearch.
	/// </summary>
	[DataContract]
	public class PETDatabaseSearchResponseMessage
	{
		[DataMember]
		public CustomListDataContract<PETSearchQueryResultSetDataContract> PETSearchResults { get; set; }
	}
}
