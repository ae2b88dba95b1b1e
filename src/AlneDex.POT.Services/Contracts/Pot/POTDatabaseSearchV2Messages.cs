using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;

namespace AlneDex.POT.Services.Contracts.Pot
{
	/// <summary>
	/// The request of POTDatabaseSearchV2, which searches the business-transaction logs of a database.
	/// </summary>
	[DataContract]
	public class POTDatabaseSearchV2RequestMessage : RequestMessageBase
	{
		[DataMember]
		public string DatabaseName { get; set; }
		[DataMember]
		public BTLogSearchParametersDataContract SearchParameters { get; set; }
	}

	/// <summary>
	/// The response of POTDatabaseSearchV2.
	/// </summary>
	[DataContract]
	public class POTDatabaseSearchV2ResponseMessage
	{
		[DataMember]
		public CustomListDataContract<BTLogDataContract> POTSearchResults { get; set; }
	}
}
