// Stand-in for the maker's Fenlalio common library (outside code): an item of a choice list.
namespace Fenlalio.CommonLibrary.Entities.Common
{
	/// <summary>
	/// An item of a choice list.
	/// </summary>
	public class ListItem
	{
		public string Name { get; set; }
	}
}
