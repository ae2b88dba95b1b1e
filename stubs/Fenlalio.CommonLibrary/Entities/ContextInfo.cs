// Stand-in for the maker's Fenlalio common library (outside code): what a business transaction knows of its caller.
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Entities
{
	/// <summary>
	/// The calling application.
	/// </summary>
	public class ApplicationInfo
	{
		public ApplicationInfo(MessageInfo info)
		{
		}
	}

	/// <summary>
	/// The caller's session.
	/// </summary>
	public class SessionInfo
	{
		public SessionInfo(MessageInfo info)
		{
			TimeZoneCode = info?.TimeZoneCode;
		}

		public string TimeZoneCode { get; }
	}

	/// <summary>
	/// The calling process.
	/// </summary>
	public class ProcessInfo
	{
		public ProcessInfo(MessageInfo info)
		{
		}
	}
}
