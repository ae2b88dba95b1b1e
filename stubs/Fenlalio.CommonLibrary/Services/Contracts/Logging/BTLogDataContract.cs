// Stand-in for the maker's Fenlalio common library (outside code): business-transaction logs, as sent.
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
	/// <summary>
	/// The log of a business transaction.
	/// </summary>
	[DataContract]
	public class BTLogDataContract
	{
		[DataMember]
		public long Id { get; set; }
		[DataMember]
		public DateTime Date { get; set; }
		[DataMember]
		public string ProviderName { get; set; }
		[DataMember]
		public string EventType { get; set; }
		[DataMember]
		public string ResultType { get; set; }
		[DataMember]
		public string CompanyName { get; set; }
		[DataMember]
		public string UserName { get; set; }
		[DataMember]
		public string Content { get; set; }
	}

	/// <summary>
	/// The criteria of a search of logs; each one that is filled must be met.
	/// </summary>
	[DataContract]
	public class BTLogSearchParametersDataContract
	{
		[DataMember]
		public DateTime? DateFrom { get; set; }
		[DataMember]
		public DateTime? DateTo { get; set; }
		[DataMember]
		public string EventType { get; set; }
		[DataMember]
		public string ResultType { get; set; }
		[DataMember]
		public string CompanyName { get; set; }
		[DataMember]
		public string UserName { get; set; }
	}
}
