/*
 * Checks the first models of the two management screens, which the service fills from its default
 * database with no search given. Each instance stores 21 records, dated later than those of the
 * other tests and given a new GUID as their event type. The first page, which the tests expect to
 * hold 20 records newest first, is then exactly the 20 latest of these records. The lookup lists
 * the models carry are checked alongside the page.
 */
using System;
using System.Linq;
using AlneDex.POT.Services.Contracts.Pot;
using AlneDex.POT.Services.Implementation.Pot;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;
using Xunit;

namespace AlneDex.POT.Tests
{
	public class ManagementTests
	{
		private readonly PotService service = new PotService();
		/// <summary>
		/// A unique event type lets Contains show that this run's records reached the lists.
		/// </summary>
		private readonly string eventType = Guid.NewGuid().ToString();

		// 21 records, more than PageSize, newer than those of the other tests; the page holds the 20 newest.
		private static readonly DateTime[] Dates = Enumerable.Range(0, 21).Select(hour => new DateTime(2100, 1, 1).AddHours(hour)).ToArray();
		/// <summary>
		/// Reversing gives newest first, and taking 20 drops the oldest, hour 0, so the page holds
		/// hours 20 down to 1.
		/// </summary>
		private static readonly DateTime[] Page = Dates.Reverse().Take(20).ToArray();

		[Fact]
		public void InitPOTManagementV2ModelShowsTheFirstPageOfTheDefaultDatabase()
		{
			// Only the oldest record gets "Warning", and it falls off the page, yet the test still
			// expects "Warning" among the result types.
			service.PersistBTLogList(new PersistBTLogListRequestMessage { BTLogs = new CustomListDataContract<BTLogDataContract>(Dates.Select(date => new BTLogDataContract { Date = date, EventType = eventType, ResultType = date == Dates[0] ? "Warning" : "Alert" })) });

			InitPOTManagementV2ModelResponseMessage model = service.InitPOTManagementV2Model(new InitPOTManagementV2ModelRequestMessage());

			Assert.Equal(new[] { "POT", "POTArchive" }, model.Databases);
			Assert.Equal("POT", model.DatabaseSelected);
			// The result types must already come sorted by name.
			Assert.Equal(model.ResultTypes.Select(item => item.Name).OrderBy(name => name), model.ResultTypes.Select(item => item.Name));
			Assert.Contains("Warning", model.ResultTypes.Select(item => item.Name));
			Assert.Contains("Alert", model.ResultTypes.Select(item => item.Name));
			// With no filter applied, the filtered event types equal the full list.
			Assert.Equal(model.EventTypes.Select(item => item.Name), model.EventTypesFiltered.Select(item => item.Name));
			Assert.Contains(eventType, model.EventTypes.Select(item => item.Name));
			Assert.Equal("Company", model.SearchBy);
			Assert.Equal(Page, model.Results.Select(log => log.Date));
			Assert.Equal(new[] { "Contoso Works", "Fabrikam Trading", "Northwind Supplies" }, model.Companies.Select(company => company.CompanyName));
			Assert.Equal(new[] { "ana.pereira", "joao.costa", "maria.silva", "rui.santos" }, model.UserList.Select(user => user.UserName));
			// Each of the three lists is expected to show items 1 to 20, counted from one.
			Assert.Equal(new int?[] { 1, 20, 1, 20, 1, 20 }, new[] { model.StartIndex, model.EndIndex, model.StartIndexCompanies, model.EndIndexCompanies, model.StartIndexUsers, model.EndIndexUsers });
		}

		[Fact]
		public void InitPETManagementModelShowsTheFirstPageInTheCallersTimeZone()
		{
			service.PersistPETList(new PersistPETListRequestMessage { PETlist = new CustomListDataContract<PlatformExternalItemDataContract>(Dates.Select(date => new PlatformExternalItemDataContract { Date = date, EventType = eventType, ResultType = "Warning" })) });

			// The caller's time zone travels in the request's Info, and the test expects the model
			// to return it.
			InitPETManagementModelResponseMessage model = service.InitPETManagementModel(new InitPETManagementModelRequestMessage { Info = new MessageInfo { TimeZoneCode = "WET" } });

			Assert.Equal("WET", model.TimeZoneCode);
			Assert.Equal("POT", model.DatabaseSelected);
			Assert.Contains(eventType, model.EventTypes.Select(item => item.Name));
			Assert.Equal(Page, model.Results.Select(pet => pet.Date));
			Assert.Equal(3, model.Companies.Count);
		}
	}
}
