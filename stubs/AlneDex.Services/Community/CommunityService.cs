// Stand-in for AlneDex's Community service (another server): it answers from Community.xml, beside the assembly.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Vortalsecurity;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Services.Community
{
	/// <summary>
	/// The marketplaces, companies and users of the platform.
	/// </summary>
	public class CommunityService
	{
		public CustomList<MarketplaceConfigGetAllQueryResultSetDataContract> MarketplaceConfigGetAll()
		{
			return new CustomList<MarketplaceConfigGetAllQueryResultSetDataContract>(Read("Marketplace").Select(e => new MarketplaceConfigGetAllQueryResultSetDataContract { Name = (string)e.Attribute("Name"), DatabaseName = (string)e.Attribute("DatabaseName") }));
		}

		/// <summary>
		/// The companies ordered by name, from the startIndex-th to the endIndex-th (1-based).
		/// </summary>
		public CustomList<CompanySearchQueryQueryResultSetDataContract> CompanySearchQuery(int startIndex, int endIndex)
		{
			return new CustomList<CompanySearchQueryQueryResultSetDataContract>(Window(Read("Company"), startIndex, endIndex).Select(name => new CompanySearchQueryQueryResultSetDataContract { CompanyName = name }));
		}

		/// <summary>
		/// The users ordered by name, from the startIndex-th to the endIndex-th (1-based).
		/// </summary>
		public CustomList<UserSearchByNameQueryResultSetDataContract> UserSearchByName(int startIndex, int endIndex)
		{
			return new CustomList<UserSearchByNameQueryResultSetDataContract>(Window(Read("User"), startIndex, endIndex).Select(name => new UserSearchByNameQueryResultSetDataContract { UserName = name }));
		}

		private static IEnumerable<XElement> Read(string element)
		{
			return XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Community.xml")).Root.Elements(element);
		}

		private static IEnumerable<string> Window(IEnumerable<XElement> elements, int startIndex, int endIndex)
		{
			return elements.Select(e => (string)e.Attribute("Name")).OrderBy(name => name).Skip(startIndex - 1).Take(endIndex - startIndex + 1);
		}
	}
}
