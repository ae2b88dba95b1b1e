using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Entities.Logging;

namespace AlneDex.POT.Entities.Pot
{
	/// <summary>
	/// What the POT business transactions share: the settings, the tables of a database, the searches and the CSV export.
	/// </summary>
	public static class PotRepository
	{
		#region Settings

		/// <summary>
		/// The databases of the setting Databases; the first is the default.
		/// </summary>
		public static CustomList<string> Databases
		{
			get { return new CustomList<string>(ConfigurationManager.AppSettings["Databases"].Split(';')); }
		}

		public static string DefaultDatabase
		{
			get { return Databases[0]; }
		}

		public static int PageSize
		{
			get { return int.Parse(ConfigurationManager.AppSettings["PageSize"]); }
		}

		public static int MaxExportResults
		{
			get { return int.Parse(ConfigurationManager.AppSettings["MaxExportResults"]); }
		}

		public static string ExportFolder
		{
			get { return ConfigurationManager.AppSettings["ExportFolder"]; }
		}

		#endregion

		#region Tables

		/// <summary>
		/// The database of the name; an empty name means the default database.
		/// </summary>
		public static string Database(string databaseName)
		{
			return string.IsNullOrEmpty(databaseName) ? DefaultDatabase : databaseName;
		}

		/// <summary>
		/// The logs of a database.
		/// </summary>
		public static List<BTLog> BTLogs(string databaseName)
		{
			return RepositoryContext.Current.Table<BTLog>(Database(databaseName));
		}

		/// <summary>
		/// The platform external items of a database.
		/// </summary>
		public static List<PlatformExternalItem> PETs(string databaseName)
		{
			return RepositoryContext.Current.Table<PlatformExternalItem>(Database(databaseName));
		}

		/// <summary>
		/// Adds records to a table, setId giving each the next Id of the table (the largest + 1); false when there are none.
		/// </summary>
		public static bool Store<T>(List<T> table, CustomList<T> records, Func<T, long> id, Action<T, long> setId)
		{
			if (records == null || records.Count == 0)
				return false;
			long lastId = table.Count == 0 ? 0 : table.Max(id);
			foreach (T record in records)
			{
				setId(record, ++lastId);
				table.Add(record);
			}
			return true;
		}

		#endregion

		#region Searches

		/// <summary>
		/// The logs of a database that meet every filled criterion, newest first.
		/// </summary>
		public static CustomList<BTLog> SearchBTLogs(string databaseName, BTLogSearchParameters criteria)
		{
			return Search(BTLogs(databaseName), criteria, log => log.Date, log => new[] { log.EventType, log.ResultType, log.CompanyName, log.UserName });
		}

		/// <summary>
		/// The platform external items of a database that meet every filled criterion, newest first.
		/// </summary>
		public static CustomList<PlatformExternalItem> SearchPETs(string databaseName, PETSearchParameters criteria)
		{
			return Search(PETs(databaseName), criteria, pet => pet.Date, pet => new[] { pet.EventType, pet.ResultType, pet.CompanyName, pet.UserName });
		}

		private static CustomList<T> Search<T>(List<T> table, BTLogSearchParameters criteria, Func<T, DateTime> date, Func<T, string[]> names)
		{
			string[] wanted = { criteria.EventType, criteria.ResultType, criteria.CompanyName, criteria.UserName };
			return new CustomList<T>(table
				.Where(record => (criteria.DateFrom == null || date(record) >= criteria.DateFrom) && (criteria.DateTo == null || date(record) <= criteria.DateTo)
					&& names(record).Zip(wanted, (name, wantedName) => string.IsNullOrEmpty(wantedName) || name == wantedName).All(met => met))
				.OrderByDescending(date));
		}

		#endregion

		#region Choice lists

		/// <summary>
		/// The distinct values, sorted, as list items.
		/// </summary>
		public static CustomList<ListItem> ListItems(IEnumerable<string> values)
		{
			return new CustomList<ListItem>(values.Distinct().OrderBy(value => value).Select(value => new ListItem { Name = value }));
		}

		#endregion

		#region Export

		/// <summary>
		/// Writes records to a new CSV file under ExportFolder, the header and then a line a record, at most MaxExportResults of them;
		/// returns the file's id, the name of the file without .csv.
		/// </summary>
		public static string Export<T>(CustomList<T> records, string header, Func<T, object[]> fields, out bool exceededMaxResults)
		{
			string fileId = Guid.NewGuid().ToString();
			Directory.CreateDirectory(ExportFolder);
			File.WriteAllLines(Path.Combine(ExportFolder, fileId + ".csv"), new[] { header }.Concat(records.Take(MaxExportResults).Select(record => string.Join(";", fields(record)))));
			exceededMaxResults = records.Count > MaxExportResults;
			return fileId;
		}

		#endregion
	}
}
