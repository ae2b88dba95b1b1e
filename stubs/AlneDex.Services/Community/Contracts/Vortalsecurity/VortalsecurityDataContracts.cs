// Stand-in for data contracts of AlneDex's Community service (another server).
using System.Runtime.Serialization;

namespace AlneDex.Services.Community.Contracts.Vortalsecurity
{
	/// <summary>
	/// A marketplace and its database.
	/// </summary>
	[DataContract]
	public class MarketplaceConfigGetAllQueryResultSetDataContract
	{
		[DataMember]
		public string Name { get; set; }
		[DataMember]
		public string DatabaseName { get; set; }
	}

	/// <summary>
	/// A party invited to a procedure; POT only carries it.
	/// </summary>
	[DataContract]
	public class GetInvitedPartiesQueryResultSetDataContract
	{
	}
}
