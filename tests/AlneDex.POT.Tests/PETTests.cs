/*
 * Drives the service's PET operations: persisting, searching, showing one item and exporting a
 * search to CSV. Before each test, the constructor stores three items under a new GUID company.
 * Only the first of them is given a UniqueId, and they are inserted as days 1, 3, 2 so that
 * ordering by date can be told apart from insertion order. Every search fixes the company, so the
 * results hold only these three items. Newest first, they come as day 3 (rui), day 2 (rui), then
 * day 1 (ana, with the given UniqueId).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AlneDex.POT.Services.Contracts.Pot;
using AlneDex.POT.Services.Implementation.Pot;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;
using Xunit;

namespace AlneDex.POT.Tests
{
	public class PETTests
	{
		private readonly PotService service = new PotService();
		private readonly string company = Guid.NewGuid().ToString();
		/// <summary>
		/// This UniqueId is given by the caller, so the tests can check that persisting keeps it.
		/// </summary>
		private readonly Guid given = Guid.NewGuid();

		public PETTests()
		{
			Assert.True(service.PersistPETList(new PersistPETListRequestMessage
			{
				PETlist = new CustomListDataContract<PlatformExternalItemDataContract>
				{
					new PlatformExternalItemDataContract { UniqueId = given, Date = new DateTime(2026, 12, 1), EventType = "Order", ResultType = "Success", CompanyName = company, UserName = "ana" },
					new PlatformExternalItemDataContract { Date = new DateTime(2026, 12, 3), EventType = "Invoice", ResultType = "Error", CompanyName = company, UserName = "rui" },
					new PlatformExternalItemDataContract { Date = new DateTime(2026, 12, 2), EventType = "Order", ResultType = "Success", CompanyName = company, UserName = "rui" }
				}
			}).Success);
		}

		private CustomListDataContract<PETSearchQueryResultSetDataContract> Search(PETSearchParametersDataContract criteria)
		{
			criteria.CompanyName = company;
			return service.PETDatabaseSearch(new PETDatabaseSearchRequestMessage { SearchParameters = criteria }).PETSearchResults;
		}

		[Fact]
		public void PersistPETListKeepsAGivenUniqueIdAndMakesTheMissingOnes()
		{
			Guid[] uniqueIds = Search(new PETSearchParametersDataContract()).Select(pet => pet.UniqueId).ToArray();

			// Index 2 is the oldest item, day 1, which is the one persisted with the given
			// UniqueId.
			Assert.Equal(given, uniqueIds[2]);
			// With Guid.Empty excluded, three distinct values show that both missing ids were
			// filled and differ from each other and from the given one.
			Assert.Equal(3, uniqueIds.Except(new[] { Guid.Empty }).Distinct().Count());
		}

		[Fact]
		public void PETDatabaseSearchMeetsEveryFilledCriterionNewestFirst()
		{
			Assert.Equal(new[] { 2, 1 }, Search(new PETSearchParametersDataContract { EventType = "Order" }).Select(pet => pet.Date.Day));
			Assert.Equal(new[] { 3, 2 }, Search(new PETSearchParametersDataContract { UserName = "rui" }).Select(pet => pet.Date.Day));
		}

		[Fact]
		public void InitPETDisplayModelFindsThePETByUniqueIdElseById()
		{
			PETSearchQueryResultSetDataContract newest = Search(new PETSearchParametersDataContract()).First();

			// When both keys are set, the UniqueId is expected to win: the result is ana's day-1
			// item, not the newest item (rui's).
			Assert.Equal("ana", service.InitPETDisplayModel(new InitPETDisplayModelRequestMessage { PETUniqueId = given, PETId = newest.Id }).PET.UserName);
			// Without a UniqueId, which is Guid.Empty by default, the lookup falls back to PETId.
			Assert.Equal(newest.UniqueId, service.InitPETDisplayModel(new InitPETDisplayModelRequestMessage { PETId = newest.Id }).PET.UniqueId);
			// An empty UniqueId with the default PETId of 0 is expected to fail, and the message
			// names the default database.
			Exception error = Assert.Throws<KeyNotFoundException>(() => service.InitPETDisplayModel(new InitPETDisplayModelRequestMessage { PETUniqueId = Guid.Empty }));
			Assert.Equal("PET " + Guid.Empty + " not found in POT", error.Message);
		}

		[Fact]
		public void ExportPETSearchWritesTheSearchAsCsv()
		{
			ExportPETSearchResponseMessage export = service.ExportPETSearch(new ExportPETSearchRequestMessage { SearchParameters = new PETSearchParametersDataContract { CompanyName = company, ResultType = "Error" } });

			string[] lines = File.ReadAllLines(Path.Combine("Exports", export.FileId + ".csv"));
			Assert.Equal("Id;Date;UniqueId;EventType;ResultType;CompanyName;UserName", lines[0]);
			// The Id and UniqueId change from run to run, so they are matched by pattern; a GUID's
			// standard text form is 36 characters long.
			Assert.Matches("^[0-9]+;2026-12-03T00:00:00;[-0-9a-f]{36};Invoice;Error;" + company + ";rui$", lines[1]);
			Assert.Equal(2, lines.Length);
		}
	}
}
