// Stand-in for the maker's Fenlalio common library (outside code): business-transaction log entities.
using System;

namespace Fenlalio.CommonLibrary.Entities.Logging
{
	/// <summary>
	/// The log of a business transaction.
	/// </summary>
	public class BTLog
	{
		public long Id { get; set; }
		public DateTime Date { get; set; }
		public string ProviderName { get; set; }
		public string EventType { get; set; }
		public string ResultType { get; set; }
		public string CompanyName { get; set; }
		public string UserName { get; set; }
		public string Content { get; set; }
	}

	/// <summary>
	/// The criteria of a search of logs.
	/// </summary>
	public class BTLogSearchParameters
	{
		public DateTime? DateFrom { get; set; }
		public DateTime? DateTo { get; set; }
		public string EventType { get; set; }
		public string ResultType { get; set; }
		public string CompanyName { get; set; }
		public string UserName { get; set; }
	}
}
