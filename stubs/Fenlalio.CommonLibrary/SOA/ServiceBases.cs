// Stand-in for the maker's Fenlalio common library (outside code): the base types of services and their adapters.
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.SOA
{
	/// <summary>
	/// The base of every service implementation.
	/// </summary>
	public abstract class ServiceImplementationBase
	{
		/// <summary>
		/// Runs an operation. An error it throws goes on to WCF, which sends it to the caller as a fault
		/// (the host keeps the exception's details on the server).
		/// </summary>
		protected TResponse Execute<TRequest, TResponse>(TRequest request, Func<TRequest, TResponse> implementation)
		{
			return implementation(request);
		}
	}

	/// <summary>
	/// The base of every service adapter, which turns data contracts into entities and back.
	/// </summary>
	public abstract class ServiceAdapterBase
	{
		public static CustomListDataContract<ListItemDataContract> Transform(CustomList<ListItem> entities)
		{
			return entities == null ? null : new CustomListDataContract<ListItemDataContract>(entities.Select(Copy<ListItemDataContract>));
		}

		/// <summary>
		/// Copies the members that the target type shares by name with the source; null gives null.
		/// </summary>
		internal static T Copy<T>(object source) where T : new()
		{
			if (source == null)
				return default(T);
			T target = new T();
			foreach (var property in typeof(T).GetProperties())
				property.SetValue(target, source.GetType().GetProperty(property.Name).GetValue(source));
			return target;
		}
	}
}
