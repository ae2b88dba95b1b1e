using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;

namespace AlneDex.POT.Services.Contracts.Pot
{
	/// <summary>
	/// The request of POTExportSearchV2, which exports a search of business-transaction logs.
	/// </summary>
	[DataContract]
	public class POTExportSearchV2RequestMessage : RequestMessageBase
	{
		[DataMember]
		public string DatabaseName { get; set; }
		[DataMember]
		public BTLogSearchParametersDataContract SearchParameters { get; set; }
	}

	/// <summary>
	/// The response of POTExportSearchV2.
	/// </summary>
	[DataContract]
	public class POTExportSearchV2ResponseMessage
	{
		[DataMember]
		public string FileId { get; set; }
		[DataMember]
		public bool ExceededMaxResults { get; set; }
	}
}
