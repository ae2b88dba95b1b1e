using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace AlneDex.POT.Services.Contracts.Pot
{
	/// <summary>
	/// The request of ExportPETSearch, which exports a search of platform external items.
	/// </summary>
	[DataContract]
	public class ExportPETSearchRequestMessage : RequestMessageBase
	{
		[DataMember]
		public string DatabaseName { get; set; }
		[DataMember]
		public PETSearchParametersDataContract SearchParameters { get; set; }
	}

	/// <summary>
	/// The response of ExportPETSearch.
	/// </summary>
	[DataContract]
	public class ExportPETSearchResponseMessage
	{
		[DataMember]
		public string FileId { get; set; }
		[DataMember]
		public bool ExceededMaxResults { get; set; }
	}
}
