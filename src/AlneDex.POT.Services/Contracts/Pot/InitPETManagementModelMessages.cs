/*
 * Defines the wire contract that builds the first model of the platform external items management
 * screen. The request is empty, so it carries only what RequestMessageBase supplies. The response
 * carries the first results, the search criteria, and the choice lists for databases, result
 * types, event types, companies and users, each with its selected value where one exists.
 */
using System.Runtime.Serialization;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace AlneDex.POT.Services.Contracts.Pot
{
	/// <summary>
	/// The request of InitPETManagementModel, which builds the first model of the platform external items management screen.
	/// </summary>
	[DataContract]
	public class InitPETManagementModelRequestMessage : RequestMessageBase
	{
	}

	/// <summary>
	/// The response of InitPETManagementModel.
	/// </summary>
	[DataContract]
	public class InitPETManagementModelResponseMessage
	{
		/// <summary>
		/// Every property here is a DataMember with no Name, so the property name is its wire name,
		/// and renaming one breaks clients built against the old contract.
		/// </summary>
		[DataMember]
		public CustomListDataContract<PETSearchQueryResultSetDataContract> Results { get; set; }
		[DataMember]
		public PETSearchParametersDataContract SearchCriteria { get; set; }
		/// <summary>
		/// Databases lists names and DatabaseSelected holds one string, but nothing in this class
		/// ties the two together, so the selected name need not appear in the list.
		/// </summary>
		[DataMember]
		public CustomListDataContract<string> Databases { get; set; }
		[DataMember]
		public string DatabaseSelected { get; set; }
		[DataMember]
		public CustomListDataContract<ListItemDataContract> ResultTypes { get; set; }
		[DataMember]
		public CustomListDataContract<ListItemDataContract> EventTypes { get; set; }
		[DataMember]
		public CustomListDataContract<CompanySearchQueryQueryResultSetDataContract> Companies { get; set; }
		[DataMember]
		public string CompanyName { get; set; }
		[DataMember]
		public CustomListDataContract<UserSearchByNameQueryResultSetDataContract> UserList { get; set; }
		[DataMember]
		public string Username { get; set; }
		[DataMember]
		public string TimeZoneCode { get; set; }
		/// <summary>
		/// Results, companies and users each have their own nullable start and end index pair. A
		/// reader must handle null, and the class keeps no rule linking a start to its end.
		/// </summary>
		[DataMember]
		public int? StartIndex { get; set; }
		[DataMember]
		public int? EndIndex { get; set; }
		[DataMember]
		public int? StartIndexCompanies { get; set; }
		[DataMember]
		public int? EndIndexCompanies { get; set; }
		[DataMember]
		public int? StartIndexUsers { get; set; }
		[DataMember]
		public int? EndIndexUsers { get; set; }
	}
}
