using System;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace AlneDex.POT.Entities.Pot.BusinessTransactions
{
	/// <summary>
	/// Builds the first model of the platform external items management screen.
	/// </summary>
	public class InitPETManagementModelBusinessTransaction : BusinessTransaction<InitPETManagementModelBusinessTransactionInput, InitPETManagementModelBusinessTransactionOuput>
	{
		public InitPETManagementModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
		}

		public override void Execute()
		{
			throw new NotImplementedException("InitPETManagementModel: issue \"Management screen models\"");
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
