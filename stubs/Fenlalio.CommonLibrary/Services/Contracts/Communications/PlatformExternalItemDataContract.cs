// Stand-in for the maker's Fenlalio common library (outside code): platform external items, as sent.
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
	/// <summary>
	/// An item exchanged with a system outside the platform.
	/// </summary>
	[DataContract]
	public class PlatformExternalItemDataContract
	{
		[DataMember]
		public long Id { get; set; }
		[DataMember]
		public Guid UniqueId { get; set; }
		[DataMember]
		public DateTime Date { get; set; }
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
	/// One row of a search of platform external items.
	/// </summary>
	[DataContract]
	public class PETSearchQueryResultSetDataContract : PlatformExternalItemDataContract
	{
	}

	/// <summary>
	/// The criteria of a search of platform external items: those of a search of logs.
	/// </summary>
	[DataContract]
	public class PETSearchParametersDataContract : BTLogSearchParametersDataContract
	{
	}
}
