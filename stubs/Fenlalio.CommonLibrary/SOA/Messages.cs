// Stand-in for the maker's Fenlalio common library (outside code): the base types of service messages.
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.SOA
{
	/// <summary>
	/// A list sent in a service message.
	/// </summary>
	[CollectionDataContract]
	public class CustomListDataContract<T> : List<T>
	{
		public CustomListDataContract()
		{
		}

		public CustomListDataContract(IEnumerable<T> collection) : base(collection)
		{
		}
	}

	/// <summary>
	/// What a caller tells of itself with each request.
	/// </summary>
	[DataContract]
	public class MessageInfo
	{
		[DataMember]
		public string TimeZoneCode { get; set; }
	}

	/// <summary>
	/// The base of every request message.
	/// </summary>
	[DataContract]
	public class RequestMessageBase
	{
		[DataMember]
		public MessageInfo Info { get; set; }
	}
}
