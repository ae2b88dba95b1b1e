// Stand-in for the maker's Fenlalio common library (outside code): platform external item entities.
using System;
using Fenlalio.CommonLibrary.Entities.Logging;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
	/// <summary>
	/// An item exchanged with a system outside the platform.
	/// </summary>
	public class PlatformExternalItem
	{
		public long Id { get; set; }
		public Guid UniqueId { get; set; }
		public DateTime Date { get; set; }
		public string EventType { get; set; }
		public string ResultType { get; set; }
		public string CompanyName { get; set; }
		public string UserName { get; set; }
		public string Content { get; set; }
	}

	/// <summary>
	/// The criteria of a search of platform external items: those of a search of logs.
	/// </summary>
	public class PETSearchParameters : BTLogSearchParameters
	{
	}
}
