// Stand-in for a data contract of AlneDex's Community service (another server).
using System.Runtime.Serialization;

namespace AlneDex.Services.Community.Contracts.Companies
{
	/// <summary>
	/// One row of a search of companies.
	/// </summary>
	[DataContract]
	public class CompanySearchQueryQueryResultSetDataContract
	{
		[DataMember]
		public string CompanyName { get; set; }
	}
}
