/*
 * Defines the wire contract that shows one business-transaction log. The request names the
 * database, the log Id and a controller action, and the response returns the log, its content text
 * and the provider, company and user names as plain strings.
 */
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;

namespace AlneDex.POT.Services.Contracts.Pot
{
	/// <summary>
	/// The request of InitPOTDisplayModel, which shows one business-transaction log.
	/// </summary>
	[DataContract]
	public class InitPOTDisplayModelRequestMessage : RequestMessageBase
	{
		[DataMember]
		public string DatabaseName { get; set; }
		/// <summary>
		/// Id is a plain long, not nullable, so an omitted value arrives as zero rather than null.
		/// </summary>
		[DataMember]
		public long Id { get; set; }
		[DataMember]
		public string ControllerInitActionName { get; set; }
	}

	/// <summary>
	/// The response of InitPOTDisplayModel.
	/// </summary>
	[DataContract]
	public class InitPOTDisplayModelResponseMessage
	{
		[DataMember]
		public BTLogDataContract BTLog { get; set; }
		[DataMember]
		public string POTContent { get; set; }
		[DataMember]
		public string ProviderName { get; set; }
		[DataMember]
		public string CompanyName { get; set; }
		[DataMember]
		public string UserName { get; set; }
	}
}
