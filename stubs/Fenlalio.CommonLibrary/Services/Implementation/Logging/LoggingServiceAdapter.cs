// Stand-in for the maker's Fenlalio common library (outside code): the adapter of the Logging module.
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Logging
{
	/// <summary>
	/// Turns the Logging module's data contracts into entities and back; null gives null.
	/// </summary>
	public class LoggingServiceAdapter : ServiceAdapterBase
	{
		public static CustomList<BTLog> Transform(CustomListDataContract<BTLogDataContract> dcs)
		{
			return dcs == null ? null : new CustomList<BTLog>(dcs.Select(Copy<BTLog>));
		}

		public static BTLogDataContract Transform(BTLog entity)
		{
			return Copy<BTLogDataContract>(entity);
		}

		public static CustomListDataContract<BTLogDataContract> Transform(CustomList<BTLog> entities)
		{
			return entities == null ? null : new CustomListDataContract<BTLogDataContract>(entities.Select(Copy<BTLogDataContract>));
		}

		public static BTLogSearchParameters Transform(BTLogSearchParametersDataContract dc)
		{
			return Copy<BTLogSearchParameters>(dc);
		}

		public static BTLogSearchParametersDataContract Transform(BTLogSearchParameters entity)
		{
			return Copy<BTLogSearchParametersDataContract>(entity);
		}
	}
}
