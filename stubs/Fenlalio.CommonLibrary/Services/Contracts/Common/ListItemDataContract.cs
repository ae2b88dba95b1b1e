// Stand-in for the maker's Fenlalio common library (outside code): an item of a choice list, as sent.
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	/// <summary>
	/// An item of a choice list.
	/// </summary>
	[DataContract]
	public class ListItemDataContract
	{
		[DataMember]
		public string Name { get; set; }
	}
}
