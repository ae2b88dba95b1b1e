using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace AlneDex.POT.Services.Contracts.Pot
{
	/// <summary>
	/// The request of PersistPETList, which stores platform external items.
	/// </summary>
	[DataContract]
	public class PersistPETListRequestMessage : RequestMessageBase
	{
		[DataMember]
		public CustomListDataContract<PlatformExternalItemDataContract> PETlist { get; set; }
	}

	/// <summary>
	/// The response of PersistPETList.
	/// </summary>
	[DataContract]
	public class PersistPETListResponseMessage
	{
		[DataMember]
		public bool Success { get; set; }
	}
}
