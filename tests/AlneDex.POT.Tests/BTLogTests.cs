/*
 * Drives the service's business-transaction log operations through a new PotService in each test:
 * it persists lists, searches them back, shows one log and exports a search to a CSV file. Each
 * test instance takes a new GUID as its company name, and every search sets that company, so rows
 * that other tests or earlier runs left in the same store don't reach the assertions. Log builds
 * records that differ only in the chosen fields. Days reduces a search to the day numbers in
 * result order, so ordering and filters can be checked as short arrays.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AlneDex.POT.Services.Contracts.Pot;
using AlneDex.POT.Services.Implementation.Pot;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;
using Xunit;

namespace AlneDex.POT.Tests
{
	public class BTLogTests
	{
		private readonly PotService service = new PotService();
		/// <summary>
		/// xUnit builds a new instance for each fact, so each test gets its own company value.
		/// </summary>
		private readonly string company = Guid.NewGuid().ToString();

		private PersistBTLogListResponseMessage Persist(IEnumerable<BTLogDataContract> logs)
		{
			// Null stays null, so the service sees a missing list rather than an empty one;
			// PersistBTLogListFailsForAMissingOrEmptyList checks both cases.
			return service.PersistBTLogList(new PersistBTLogListRequestMessage { BTLogs = logs == null ? null : new CustomListDataContract<BTLogDataContract>(logs) });
		}

		private BTLogDataContract Log(int day, string eventType = "Login", string resultType = "Success", string userName = "ana")
		{
			// Content carries the day, so a shown log can be matched to its record; for example,
			// day 5 gives "content 5".
			return new BTLogDataContract { Date = new DateTime(2026, 12, day), ProviderName = "Portal", EventType = eventType, ResultType = resultType, CompanyName = company, UserName = userName, Content = "content " + day };
		}

		private CustomListDataContract<BTLogDataContract> Search(BTLogSearchParametersDataContract criteria, string databaseName = null)
		{
			// This overwrites the caller's criteria object, so every search is limited to this
			// instance's logs.
			criteria.CompanyName = company;
			// A null DatabaseName leaves the choice to the service; these tests expect that to be
			// the database the logs were written to.
			return service.POTDatabaseSearchV2(new POTDatabaseSearchV2RequestMessage { DatabaseName = databaseName, SearchParameters = criteria }).POTSearchResults;
		}

		private int[] Days(BTLogSearchParametersDataContract criteria)
		{
			return Search(criteria).Select(log => log.Date.Day).ToArray();
		}

		[Fact]
		public void PersistBTLogListStoresTheLogsWithTheNextIds()
		{
			Assert.True(Persist(new[] { Log(1), Log(2) }).Success);

			long[] ids = Search(new BTLogSearchParametersDataContract()).Select(log => log.Id).ToArray();
			// Results come newest first, so ids[0] is the log for day 2, which was persisted
			// second, and the test expects its id to be exactly one above the id of day 1's log.
			Assert.Equal(ids[1] + 1, ids[0]);
		}

		[Fact]
		public void PersistBTLogListFailsForAMissingOrEmptyList()
		{
			Assert.False(Persist(null).Success);
			Assert.False(Persist(new BTLogDataContract[0]).Success);
		}

		[Fact]
		public void POTDatabaseSearchV2MeetsEveryFilledCriterionNewestFirst()
		{
			// The logs are inserted as days 1, 3, 2, so the newest-first order must come from the
			// dates and not from the insertion order.
			Persist(new[] { Log(1), Log(3, "Logout", "Error", "rui"), Log(2, "Logout") });

			Assert.Equal(new[] { 3, 2, 1 }, Days(new BTLogSearchParametersDataContract()));
			Assert.Equal(new[] { 3, 2 }, Days(new BTLogSearchParametersDataContract { EventType = "Logout" }));
			Assert.Equal(new[] { 2, 1 }, Days(new BTLogSearchParametersDataContract { ResultType = "Success" }));
			Assert.Equal(new[] { 3 }, Days(new BTLogSearchParametersDataContract { UserName = "rui" }));
			// The test expects both date bounds to be inclusive: from day 2 keeps days 3 and 2,
			// and up to day 2 keeps days 2 and 1.
			Assert.Equal(new[] { 3, 2 }, Days(new BTLogSearchParametersDataContract { DateFrom = new DateTime(2026, 12, 2) }));
			Assert.Equal(new[] { 2, 1 }, Days(new BTLogSearchParametersDataContract { DateTo = new DateTime(2026, 12, 2) }));
			// The logs went to the default database, so the same company finds nothing in the
			// archive.
			Assert.Empty(Search(new BTLogSearchParametersDataContract(), "POTArchive"));
		}

		[Fact]
		public void InitPOTDisplayModelShowsTheLogWithTheId()
		{
			Persist(new[] { Log(5) });
			// Single holds because the company is unique to this instance.
			long id = Search(new BTLogSearchParametersDataContract()).Single().Id;

			InitPOTDisplayModelResponseMessage model = service.InitPOTDisplayModel(new InitPOTDisplayModelRequestMessage { Id = id });

			Assert.Equal(id, model.BTLog.Id);
			Assert.Equal("content 5", model.POTContent);
			Assert.Equal(new[] { "Portal", company, "ana" }, new[] { model.ProviderName, model.CompanyName, model.UserName });
		}

		[Fact]
		public void InitPOTDisplayModelFailsForAnUnknownId()
		{
			// The expected message names the type, the id and the database that was searched.
			Exception error = Assert.Throws<KeyNotFoundException>(() => service.InitPOTDisplayModel(new InitPOTDisplayModelRequestMessage { DatabaseName = "POTArchive", Id = -1 }));
			Assert.Equal("BTLog -1 not found in POTArchive", error.Message);
		}

		[Fact]
		public void POTExportSearchV2WritesTheSearchAsCsv()
		{
			Persist(new[] { Log(1), Log(2, "Logout") });

			POTExportSearchV2ResponseMessage export = service.POTExportSearchV2(new POTExportSearchV2RequestMessage { SearchParameters = new BTLogSearchParametersDataContract { CompanyName = company, EventType = "Logout" } });

			// The file is read from an Exports folder under the working directory, named by the
			// returned FileId.
			string[] lines = File.ReadAllLines(Path.Combine("Exports", export.FileId + ".csv"));
			Assert.False(export.ExceededMaxResults);
			Assert.Equal("Id;Date;ProviderName;EventType;ResultType;CompanyName;UserName", lines[0]);
			// The text is compared from the first ';' onward, because the id depends on what the
			// store already holds; Content is not among the columns.
			Assert.Equal(";2026-12-02T00:00:00;Portal;Logout;Success;" + company + ";ana", lines[1].Substring(lines[1].IndexOf(';')));
			Assert.Equal(2, lines.Length);
		}

		[Fact]
		public void POTExportSearchV2WritesAtMostMaxExportResults()
		{
			// 1001 logs is one more than the cap this test expects.
			Persist(Enumerable.Range(0, 1001).Select(i => Log(1)));

			POTExportSearchV2ResponseMessage export = service.POTExportSearchV2(new POTExportSearchV2RequestMessage { SearchParameters = new BTLogSearchParametersDataContract { CompanyName = company } });

			Assert.True(export.ExceededMaxResults);
			// The file holds a header line plus the 1000 rows kept.
			Assert.Equal(1 + 1000, File.ReadAllLines(Path.Combine("Exports", export.FileId + ".csv")).Length);
		}
	}
}
