// Stand-in for the maker's Fenlalio common library (outside code): the adapter of the Communications module.
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
	/// <summary>
	/// Turns the Communications module's data contracts into entities and back; null gives null.
	/// </summary>
	public class CommunicationsServiceAdapter : ServiceAdapterBase
	{
		public static CustomList<PlatformExternalItem> Transform(CustomListDataContract<PlatformExternalItemDataContract> dcs)
		{
			return dcs == null ? null : new CustomList<PlatformExternalItem>(dcs.Select(Copy<PlatformExternalItem>));
		}

		public static PETSearchQueryResultSetDataContract Transform(PlatformExternalItem entity)
		{
			return Copy<PETSearchQueryResultSetDataContract>(entity);
		}

		public static CustomListDataContract<PETSearchQueryResultSetDataContract> Transform(CustomList<PlatformExternalItem> entities)
		{
			return entities == null ? null : new CustomListDataContract<PETSearchQueryResultSetDataContract>(entities.Select(Copy<PETSearchQueryResultSetDataContract>));
		}

		public static PETSearchParameters Transform(PETSearchParametersDataContract dc)
		{
			return Copy<PETSearchParameters>(dc);
		}

		public static PETSearchParametersDataContract Transform(PETSearchParameters entity)
		{
			return Copy<PETSearchParametersDataContract>(entity);
		}
	}
}
