// Stand-in for a data contract of AlneDex's Community service (another server).
using System.Runtime.Serialization;

namespace AlneDex.Services.Community.Contracts.Users
{
	/// <summary>
	/// One row of a search of users by name.
	/// </summary>
	[DataContract]
	public class UserSearchByNameQueryResultSetDataContract
	{
		[DataMember]
		public string UserName { get; set; }
	}
}
