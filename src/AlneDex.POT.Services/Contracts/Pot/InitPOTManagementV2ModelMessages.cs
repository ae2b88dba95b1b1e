/*
 * Defines the wire contract that builds the first model of the business-transaction logs
 * management screen. The request is empty, so it carries only what RequestMessageBase supplies.
 * The response holds the first log results, their search criteria, and the option lists with their
 * selected values that the screen starts from.
 */
using System.Runtime.Serialization;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;

namespace AlneDex.POT.Services.Contracts.Pot
{
	/// <summary>
	/// The request of InitPOTManagementV2Model, which builds the first model of the business-transaction logs management screen.
	/// </summary>
	[DataContract]
	public class InitPOTManagementV2ModelRequestMessage : RequestMessageBase
	{
	}

	/// <summary>
	/// The response of InitPOTManagementV2Model.
	/// </summary>
	[DataContract]
	public class InitPOTManagementV2ModelResponseMessage
	{
		[DataMember]
		public CustomListDataContract<BTLogDataContract> Results { get; set; }
		[DataMember]
		public BTLogSearchParametersDataContract SearchCriteria { get; set; }
		[DataMember]
		public CustomListDataContract<string> Databases { get; set; }
		[DataMember]
		public string DatabaseSelected { get; set; }
		[DataMember]
		public CustomListDataContract<ListItemDataContract> ResultTypes { get; set; }
		/// <summary>
		/// SearchByOptions lists the choices and SearchBy carries one of them as a string, but the
		/// class does not check that the value is among the options.
		/// </summary>
		[DataMember]
		public CustomListDataContract<ListItemDataContract> SearchByOptions { get; set; }
		[DataMember]
		public string SearchBy { get; set; }
		[DataMember]
		public CustomListDataContract<CompanySearchQueryQueryResultSetDataContract> Companies { get; set; }
		[DataMember]
		public string CompanyName { get; set; }
		[DataMember]
		public CustomListDataContract<UserSearchByNameQueryResultSetDataContract> UserList { get; set; }
		[DataMember]
		public string Username { get; set; }
		/// <summary>
		/// EventTypes and EventTypesFiltered are two separate lists of the same item type, with
		/// EventTypeName as a single string beside them, and nothing here derives one list from the
		/// other.
		/// </summary>
		[DataMember]
		public CustomListDataContract<ListItemDataContract> EventTypes { get; set; }
		[DataMember]
		public CustomListDataContract<ListItemDataContract> EventTypesFiltered { get; set; }
		[DataMember]
		public string EventTypeName { get; set; }
		/// <summary>
		/// Results, companies and users each get a nullable start and end index pair. Null is a
		/// valid value on the wire, so a reader must check HasValue before using an index.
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
