using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace AlneDex.POT.Services.Contracts.Pot
{
	/// <summary>
	/// The request of InitPETDisplayModel, which shows one platform external item.
	/// </summary>
	[DataContract]
	public class InitPETDisplayModelRequestMessage : RequestMessageBase
	{
		[DataMember]
		public string DatabaseName { get; set; }
		[DataMember]
		public Guid? PETUniqueId { get; set; }
		[DataMember]
		public long? PETId { get; set; }
		[DataMember]
		public bool? IsPlatformExternalItem { get; set; }
		[DataMember]
		public string ControllerInitActionName { get; set; }
	}

	/// <summary>
	/// The response of InitPETDisplayModel.
	/// </summary>
	[DataContract]
	public class InitPETDisplayModelResponseMessage
	{
		[DataMember]
		public PETSearchQueryResultSetDataContract PET { get; set; }
	}
}
