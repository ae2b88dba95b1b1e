// Stand-in for the maker's Fenlalio common library (outside code): the adapter of the Common module.
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
	/// <summary>
	/// Turns the Common module's entities into data contracts, through what ServiceAdapterBase gives.
	/// </summary>
	public class CommonServiceAdapter : ServiceAdapterBase
	{
	}
}
