using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;

namespace AlneDex.POT.Services.Contracts.Pot
{
	/// <summary>
	/// The request of PersistBTLogList, which stores business-transaction logs.
	/// </summary>
	[DataContract]
	public class PersistBTLogListRequestMessage : RequestMessageBase
	{
		[DataMember]
		public CustomListDataContract<BTLogDataContract> BTLogs { get; set; }
	}

	/// <summary>
	/// The response of PersistBTLogList.
	/// </summary>
	[DataContract]
	public class PersistBTLogListResponseMessage
	{
		[DataMember]
		public bool Success { get; set; }
	}
}
