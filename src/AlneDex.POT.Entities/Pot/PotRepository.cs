using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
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
		/// The logs of a database; an empty name means the default database.
		/// </summary>
		public static List<BTLog> BTLogs(string databaseName)
		{
			return RepositoryContext.Current.Table<BTLog>(string.IsNullOrEmpty(databaseName) ? DefaultDatabase : databaseName);
		}

		/// <summary>
		/// The platform external items of a database; an empty name means the default database.
		/// </summary>
		public static List<PlatformExternalItem> PETs(string databaseName)
		{
			return RepositoryContext.Current.Table<PlatformExternalItem>(string.IsNullOrEmpty(databaseName) ? DefaultDatabase : databaseName);
		}

		#endregion
	}
}
