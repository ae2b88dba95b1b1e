// Stand-in for the maker's Fenlalio common library (outside code): its list type.
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Collections
{
	/// <summary>
	/// A list of entities.
	/// </summary>
	public class CustomList<T> : List<T>
	{
		public CustomList()
		{
		}

		public CustomList(IEnumerable<T> collection) : base(collection)
		{
		}
	}
}
