/*
 * Builds the opening model of the business-transaction logs screen from the default database,
 * taking no input. Execute reads the default database and page size once. It loads that database's
 * logs to derive the result-type and event-type choice lists, then fills the first page of logs,
 * companies and users, each over the window 1 to PageSize. It returns the stored BTLog records as
 * they are, with no transform, and adds a Company/User search-by choice that defaults to Company.
 */
using System.Collections.Generic;
using System.Linq;
using AlneDex.Services.Community;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Logging;

namespace AlneDex.POT.Entities.Pot.BusinessTransactions
{
	/// <summary>
	/// Builds the first model of the business-transaction logs management screen.
	/// </summary>
	public class InitPOTManagementV2ModelBusinessTransaction : BusinessTransaction<InitPOTManagementV2ModelBusinessTransactionInput, InitPOTManagementV2ModelBusinessTransactionOuput>
	{
		public InitPOTManagementV2ModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
		}

		/// <summary>
		/// The databases with the default one selected, the choice lists from its logs, and the first page of its logs (newest first),
		/// of the companies and of the users; nothing is searched for yet.
		/// </summary>
		public override void Execute()
		{
			string database = PotRepository.DefaultDatabase;
			// Read once so the log, company and user windows all use one value.
			int pageSize = PotRepository.PageSize;
			List<BTLog> logs = PotRepository.BTLogs(database);
			// Kept in a local because it feeds both EventTypes and EventTypesFiltered.
			CustomList<ListItem> eventTypes = PotRepository.ListItems(logs.Select(log => log.EventType));
			// Only Name is set on each option; the order matters, since SearchBy takes the first
			// one, Company.
			CustomList<ListItem> searchByOptions = new CustomList<ListItem> { new ListItem { Name = "Company" }, new ListItem { Name = "User" } };
			// One instance serves both the company and the user page queries.
			CommunityService community = new CommunityService();
			// Unlike the items screen, this model carries no time zone, and Results are
			// newest-first BTLog records cut to PageSize by Take.
			Output = new InitPOTManagementV2ModelBusinessTransactionOuput
			{
				Databases = PotRepository.Databases,
				DatabaseSelected = database,
				SearchCriteria = new BTLogSearchParameters(),
				ResultTypes = PotRepository.ListItems(logs.Select(log => log.ResultType)),
				EventTypes = eventTypes,
				// All of them, as EventTypeName is still empty.
				EventTypesFiltered = new CustomList<ListItem>(eventTypes),
				SearchByOptions = searchByOptions,
				SearchBy = searchByOptions[0].Name,
				StartIndex = 1,
				EndIndex = pageSize,
				Results = new CustomList<BTLog>(PotRepository.SearchBTLogs(database, new BTLogSearchParameters()).Take(pageSize)),
				StartIndexCompanies = 1,
				EndIndexCompanies = pageSize,
				Companies = community.CompanySearchQuery(1, pageSize),
				StartIndexUsers = 1,
				EndIndexUsers = pageSize,
				UserList = community.UserSearchByName(1, pageSize)
			};
		}
	}

	/// <summary>
	/// The input of InitPOTManagementV2ModelBusinessTransaction.
	/// </summary>
	public class InitPOTManagementV2ModelBusinessTransactionInput
	{
	}

	/// <summary>
	/// The output of InitPOTManagementV2ModelBusinessTransaction.
	/// </summary>
	public class InitPOTManagementV2ModelBusinessTransactionOuput
	{
		public CustomList<BTLog> Results { get; set; }
		public BTLogSearchParameters SearchCriteria { get; set; }
		public CustomList<string> Databases { get; set; }
		public string DatabaseSelected { get; set; }
		public CustomList<ListItem> ResultTypes { get; set; }
		/// <summary>
		/// The two options built by Execute, Company and User; SearchBy holds the chosen one's
		/// Name.
		/// </summary>
		public CustomList<ListItem> SearchByOptions { get; set; }
		public string SearchBy { get; set; }
		public CustomList<CompanySearchQueryQueryResultSetDataContract> Companies { get; set; }
		/// <summary>
		/// CompanyName, Username and EventTypeName are not set by Execute and start null.
		/// </summary>
		public string CompanyName { get; set; }
		public CustomList<UserSearchByNameQueryResultSetDataContract> UserList { get; set; }
		public string Username { get; set; }
		public CustomList<ListItem> EventTypes { get; set; }
		public CustomList<ListItem> EventTypesFiltered { get; set; }
		public string EventTypeName { get; set; }
		public int? StartIndex { get; set; }
		public int? EndIndex { get; set; }
		public int? StartIndexCompanies { get; set; }
		public int? EndIndexCompanies { get; set; }
		public int? StartIndexUsers { get; set; }
		public int? EndIndexUsers { get; set; }
	}
}
