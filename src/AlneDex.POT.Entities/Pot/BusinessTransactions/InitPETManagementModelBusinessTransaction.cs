/*
 * Builds the opening model of the platform external items screen from the default database alone,
 * taking no input. Execute reads the default database name and the page size once. It loads that
 * database's items to derive the result-type and event-type choice lists, and runs a search with a
 * fresh PETSearchParameters for the first page of results. One CommunityService gives the first
 * page of companies and of users. Every page window runs from 1 to PageSize, and the caller's time
 * zone comes from the SessionInfo kept at construction.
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
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Services.Implementation.Communications;

namespace AlneDex.POT.Entities.Pot.BusinessTransactions
{
	/// <summary>
	/// Builds the first model of the platform external items management screen.
	/// </summary>
	public class InitPETManagementModelBusinessTransaction : BusinessTransaction<InitPETManagementModelBusinessTransactionInput, InitPETManagementModelBusinessTransactionOuput>
	{
		/// <summary>
		/// Kept from the constructor so Execute can copy the caller's TimeZoneCode into the model.
		/// </summary>
		private readonly SessionInfo sessionInfo;

		public InitPETManagementModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			this.sessionInfo = sessionInfo;
		}

		/// <summary>
		/// The databases with the default one selected, the choice lists from its items, and the first page of its items (newest first),
		/// of the companies and of the users, in the caller's time zone; nothing is searched for yet.
		/// </summary>
		public override void Execute()
		{
			// The first name in the semicolon-separated Databases setting; e.g. "Main;Archive"
			// selects Main.
			string database = PotRepository.DefaultDatabase;
			// Read once so the item, company and user windows share one value; each PageSize
			// access parses the setting again, and a missing or non-numeric setting throws there.
			int pageSize = PotRepository.PageSize;
			// Both choice lists come from these items as distinct values, sorted, so result types
			// B, A, B give A then B.
			List<PlatformExternalItem> pets = PotRepository.PETs(database);
			CommunityService community = new CommunityService();
			// Results holds the newest PageSize items, matching the StartIndex 1 to EndIndex
			// PageSize window; with PageSize 20 that is items 1 to 20, or fewer if the database
			// holds fewer.
			Output = new InitPETManagementModelBusinessTransactionOuput
			{
				Databases = PotRepository.Databases,
				DatabaseSelected = database,
				SearchCriteria = new PETSearchParameters(),
				ResultTypes = PotRepository.ListItems(pets.Select(pet => pet.ResultType)),
				EventTypes = PotRepository.ListItems(pets.Select(pet => pet.EventType)),
				TimeZoneCode = sessionInfo.TimeZoneCode,
				StartIndex = 1,
				EndIndex = pageSize,
				Results = new CustomList<PETSearchQueryResultSetDataContract>(PotRepository.SearchPETs(database, new PETSearchParameters()).Take(pageSize).Select(CommunicationsServiceAdapter.Transform)),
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
	/// The input of InitPETManagementModelBusinessTransaction.
	/// </summary>
	public class InitPETManagementModelBusinessTransactionInput
	{
	}

	/// <summary>
	/// The output of InitPETManagementModelBusinessTransaction.
	/// </summary>
	public class InitPETManagementModelBusinessTransactionOuput
	{
		public CustomList<PETSearchQueryResultSetDataContract> Results { get; set; }
		public PETSearchParameters SearchCriteria { get; set; }
		public CustomList<string> Databases { get; set; }
		public string DatabaseSelected { get; set; }
		public CustomList<ListItem> ResultTypes { get; set; }
		public CustomList<ListItem> EventTypes { get; set; }
		public CustomList<CompanySearchQueryQueryResultSetDataContract> Companies { get; set; }
		/// <summary>
		/// Neither this nor Username is set by Execute, so both start null.
		/// </summary>
		public string CompanyName { get; set; }
		public CustomList<UserSearchByNameQueryResultSetDataContract> UserList { get; set; }
		public string Username { get; set; }
		public string TimeZoneCode { get; set; }
		public int? StartIndex { get; set; }
		public int? EndIndex { get; set; }
		public int? StartIndexCompanies { get; set; }
		public int? EndIndexCompanies { get; set; }
		public int? StartIndexUsers { get; set; }
		public int? EndIndexUsers { get; set; }
	}
}
