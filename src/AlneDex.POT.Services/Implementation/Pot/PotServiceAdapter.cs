using System.Linq;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.POT.Services.Implementation.Pot
{
	/// <summary>
	/// Pot service adapter class.
	/// </summary>
	public class PotServiceAdapter : ServiceAdapterBase
	{
				
		#region InitPOTManagementV2Model

		/// <summary>
        /// Transform the service contract class.
        /// </summary>
        public static AlneDex.POT.Entities.Pot.BusinessTransactions.InitPOTManagementV2ModelBusinessTransactionInput Transform(AlneDex.POT.Services.Contracts.Pot.InitPOTManagementV2ModelRequestMessage dc)
		{
			// Every Transform here has the same shape: a null argument gives a null result, and a
			// non-null argument gets a new object that is passed to Fill. Transform and Fill are
			// overloaded only on parameter type, so the compiler picks the overload from the
			// argument's static type. A bare null literal matches every overload and will not
			// compile, so pass a typed variable or a cast.
			AlneDex.POT.Entities.Pot.BusinessTransactions.InitPOTManagementV2ModelBusinessTransactionInput btInput = null;

			// This is the only null check before Fill. Fill reads dc without checking, so anyone
			// calling Fill directly must pass non-null objects for both arguments.
			if (dc != null)
			{
				btInput = new AlneDex.POT.Entities.Pot.BusinessTransactions.InitPOTManagementV2ModelBusinessTransactionInput();			
				
				// The request has nothing to copy, so a non-null request still yields a
				// default-constructed input. A caller can tell "no request" (null) apart from
				// "empty request" (a new object).
				Fill(btInput, dc);
			}

			return btInput;
		}

		/// <summary>
		/// Fill the bt input object with data from the service contract object.
		/// </summary>
		public static void Fill(AlneDex.POT.Entities.Pot.BusinessTransactions.InitPOTManagementV2ModelBusinessTransactionInput btInput, AlneDex.POT.Services.Contracts.Pot.InitPOTManagementV2ModelRequestMessage dc)
		{
		} 


		#endregion

		#region PersistPETList

		/// <summary>
        /// Transform the service contract class.
        /// </summary>
        public static AlneDex.POT.Entities.Pot.BusinessTransactions.PersistPETListBusinessTransactionInput Transform(AlneDex.POT.Services.Contracts.Pot.PersistPETListRequestMessage dc)
		{
			AlneDex.POT.Entities.Pot.BusinessTransactions.PersistPETListBusinessTransactionInput btInput = null;

			if (dc != null)
			{
				btInput = new AlneDex.POT.Entities.Pot.BusinessTransactions.PersistPETListBusinessTransactionInput();			
				
				// Fill passes PETlist to the communications adapter's Transform with no null check
				// of its own. What a null list turns into is decided by that Transform.
				Fill(btInput, dc);
			}

			return btInput;
		}

		/// <summary>
		/// Fill the bt input object with data from the service contract object.
		/// </summary>
		public static void Fill(AlneDex.POT.Entities.Pot.BusinessTransactions.PersistPETListBusinessTransactionInput btInput, AlneDex.POT.Services.Contracts.Pot.PersistPETListRequestMessage dc)
		{
			// Copy property PETList
			btInput.PETlist = Fenlalio.CommonLibrary.Services.Implementation.Communications.CommunicationsServiceAdapter.Transform(dc.PETlist);
		} 


		#endregion

		#region PersistBTLogList

		/// <summary>
        /// Transform the service contract class.
        /// </summary>
        public static AlneDex.POT.Entities.Pot.BusinessTransactions.PersistBTLogListBusinessTransactionInput Transform(AlneDex.POT.Services.Contracts.Pot.PersistBTLogListRequestMessage dc)
		{
			AlneDex.POT.Entities.Pot.BusinessTransactions.PersistBTLogListBusinessTransactionInput btInput = null;

			if (dc != null)
			{
				btInput = new AlneDex.POT.Entities.Pot.BusinessTransactions.PersistBTLogListBusinessTransactionInput();			
				
				// BTLogs is handed to the logging adapter's Transform unguarded, so a null list is
				// handled there, not here.
				Fill(btInput, dc);
			}

			return btInput;
		}

		/// <summary>
		/// Fill the bt input object with data from the service contract object.
		/// </summary>
		public static void Fill(AlneDex.POT.Entities.Pot.BusinessTransactions.PersistBTLogListBusinessTransactionInput btInput, AlneDex.POT.Services.Contracts.Pot.PersistBTLogListRequestMessage dc)
		{
			// Copy property BTLogs
			btInput.BTLogs = Fenlalio.CommonLibrary.Services.Implementation.Logging.LoggingServiceAdapter.Transform(dc.BTLogs);	
		} 


		#endregion

		#region InitPETDisplayModel

		/// <summary>
        /// Transform the service contract class.
        /// </summary>
        public static AlneDex.POT.Entities.Pot.BusinessTransactions.InitPETDisplayModelBusinessTransactionInput Transform(AlneDex.POT.Services.Contracts.Pot.InitPETDisplayModelRequestMessage dc)
		{
			AlneDex.POT.Entities.Pot.BusinessTransactions.InitPETDisplayModelBusinessTransactionInput btInput = null;

			if (dc != null)
			{
				btInput = new AlneDex.POT.Entities.Pot.BusinessTransactions.InitPETDisplayModelBusinessTransactionInput();			
				
				// In this Fill, DatabaseName is always copied, even when it is null. The other
				// four properties are copied only when they are non-null; otherwise they keep the
				// value the new input was constructed with. If Fill is reused on an object that is
				// already populated, a null in the request will not clear those four.
				Fill(btInput, dc);
			}

			return btInput;
		}

		/// <summary>
		/// Fill the bt input object with data from the service contract object.
		/// </summary>
		public static void Fill(AlneDex.POT.Entities.Pot.BusinessTransactions.InitPETDisplayModelBusinessTransactionInput btInput, AlneDex.POT.Services.Contracts.Pot.InitPETDisplayModelRequestMessage dc)
		{
			// Copy property DatabaseName
			btInput.DatabaseName = dc.DatabaseName;
			// Copy property PETUniqueId
			if (dc.PETUniqueId != null)
				btInput.PETUniqueId = dc.PETUniqueId;
			// Copy property PETId
			if (dc.PETId != null)
				btInput.PETId = dc.PETId;
			// Copy property IsPlatformExternalItem
			if (dc.IsPlatformExternalItem != null)
				btInput.IsPlatformExternalItem = dc.IsPlatformExternalItem;
			// Copy property ControllerInitActionName
			if (dc.ControllerInitActionName != null)
				btInput.ControllerInitActionName = dc.ControllerInitActionName;
		} 


		#endregion

		#region POTExportSearchV2

		/// <summary>
        /// Transform the service contract class.
        /// </summary>
        public static AlneDex.POT.Entities.Pot.BusinessTransactions.POTExportSearchV2BusinessTransactionInput Transform(AlneDex.POT.Services.Contracts.Pot.POTExportSearchV2RequestMessage dc)
		{
			AlneDex.POT.Entities.Pot.BusinessTransactions.POTExportSearchV2BusinessTransactionInput btInput = null;

			if (dc != null)
			{
				btInput = new AlneDex.POT.Entities.Pot.BusinessTransactions.POTExportSearchV2BusinessTransactionInput();			
				
				// DatabaseName is always overwritten. SearchParameters goes to the logging adapter
				// unguarded, so the null case rests with that adapter.
				Fill(btInput, dc);
			}

			return btInput;
		}

		/// <summary>
		/// Fill the bt input object with data from the service contract object.
		/// </summary>
		public static void Fill(AlneDex.POT.Entities.Pot.BusinessTransactions.POTExportSearchV2BusinessTransactionInput btInput, AlneDex.POT.Services.Contracts.Pot.POTExportSearchV2RequestMessage dc)
		{
			// Copy property DatabaseName
			btInput.DatabaseName = dc.DatabaseName;
			// Copy property SearchParameters
			btInput.SearchParameters = Fenlalio.CommonLibrary.Services.Implementation.Logging.LoggingServiceAdapter.Transform(dc.SearchParameters);	
		} 


		#endregion

		#region InitSecurityManagementModel

		/// <summary>
        /// Transform the service contract class.
        /// </summary>
        public static AlneDex.POT.Entities.Pot.BusinessTransactions.InitSecurityManagementModelBusinessTransactionInput Transform(AlneDex.POT.Services.Contracts.Pot.InitSecurityManagementModelRequestMessage dc)
		{
			AlneDex.POT.Entities.Pot.BusinessTransactions.InitSecurityManagementModelBusinessTransactionInput btInput = null;

			if (dc != null)
			{
				btInput = new AlneDex.POT.Entities.Pot.BusinessTransactions.InitSecurityManagementModelBusinessTransactionInput();			
				
				// Fill copies nothing, so any non-null request produces a default-constructed
				// input.
				Fill(btInput, dc);
			}

			return btInput;
		}

		/// <summary>
		/// Fill the bt input object with data from the service contract object.
		/// </summary>
		public static void Fill(AlneDex.POT.Entities.Pot.BusinessTransactions.InitSecurityManagementModelBusinessTransactionInput btInput, AlneDex.POT.Services.Contracts.Pot.InitSecurityManagementModelRequestMessage dc)
		{
		} 


		#endregion

		#region PETDatabaseSearch

		/// <summary>
        /// Transform the service contract class.
        /// </summary>
        public static AlneDex.POT.Entities.Pot.BusinessTransactions.PETDatabaseSearchBusinessTransactionInput Transform(AlneDex.POT.Services.Contracts.Pot.PETDatabaseSearchRequestMessage dc)
		{
			AlneDex.POT.Entities.Pot.BusinessTransactions.PETDatabaseSearchBusinessTransactionInput btInput = null;

			if (dc != null)
			{
				btInput = new AlneDex.POT.Entities.Pot.BusinessTransactions.PETDatabaseSearchBusinessTransactionInput();			
				
				// Same pattern as the export search, but SearchParameters goes through the
				// communications adapter. Swapping adapters only compiles if the other adapter has
				// a Transform overload for this property's type.
				Fill(btInput, dc);
			}

			return btInput;
		}

		/// <summary>
		/// Fill the bt input object with data from the service contract object.
		/// </summary>
		public static void Fill(AlneDex.POT.Entities.Pot.BusinessTransactions.PETDatabaseSearchBusinessTransactionInput btInput, AlneDex.POT.Services.Contracts.Pot.PETDatabaseSearchRequestMessage dc)
		{
			// Copy property DatabaseName
			btInput.DatabaseName = dc.DatabaseName;
			// Copy property SearchParameters
			btInput.SearchParameters = Fenlalio.CommonLibrary.Services.Implementation.Communications.CommunicationsServiceAdapter.Transform(dc.SearchParameters);	
		} 


		#endregion

		#region InitPETManagementModel

		/// <summary>
        /// Transform the service contract class.
        /// </summary>
        public static AlneDex.POT.Entities.Pot.BusinessTransactions.InitPETManagementModelBusinessTransactionInput Transform(AlneDex.POT.Services.Contracts.Pot.InitPETManagementModelRequestMessage dc)
		{
			AlneDex.POT.Entities.Pot.BusinessTransactions.InitPETManagementModelBusinessTransactionInput btInput = null;

			if (dc != null)
			{
				btInput = new AlneDex.POT.Entities.Pot.BusinessTransactions.InitPETManagementModelBusinessTransactionInput();			
				
				// Fill copies nothing, so any non-null request produces a default-constructed
				// input.
				Fill(btInput, dc);
			}

			return btInput;
		}

		/// <summary>
		/// Fill the bt input object with data from the service contract object.
		/// </summary>
		public static void Fill(AlneDex.POT.Entities.Pot.BusinessTransactions.InitPETManagementModelBusinessTransactionInput btInput, AlneDex.POT.Services.Contracts.Pot.InitPETManagementModelRequestMessage dc)
		{
		} 


		#endregion

		#region POTDatabaseSearchV2

		/// <summary>
        /// Transform the service contract class.
        /// </summary>
        public static AlneDex.POT.Entities.Pot.BusinessTransactions.POTDatabaseSearchV2BusinessTransactionInput Transform(AlneDex.POT.Services.Contracts.Pot.POTDatabaseSearchV2RequestMessage dc)
		{
			AlneDex.POT.Entities.Pot.BusinessTransactions.POTDatabaseSearchV2BusinessTransactionInput btInput = null;

			if (dc != null)
			{
				btInput = new AlneDex.POT.Entities.Pot.BusinessTransactions.POTDatabaseSearchV2BusinessTransactionInput();			
				
				// DatabaseName is copied unconditionally and SearchParameters goes through the
				// logging adapter with no null check.
				Fill(btInput, dc);
			}

			return btInput;
		}

		/// <summary>
		/// Fill the bt input object with data from the service contract object.
		/// </summary>
		public static void Fill(AlneDex.POT.Entities.Pot.BusinessTransactions.POTDatabaseSearchV2BusinessTransactionInput btInput, AlneDex.POT.Services.Contracts.Pot.POTDatabaseSearchV2RequestMessage dc)
		{
			// Copy property DatabaseName
			btInput.DatabaseName = dc.DatabaseName;
			// Copy property SearchParameters
			btInput.SearchParameters = Fenlalio.CommonLibrary.Services.Implementation.Logging.LoggingServiceAdapter.Transform(dc.SearchParameters);	
		} 


		#endregion

		#region ExportPETSearch

		/// <summary>
        /// Transform the service contract class.
        /// </summary>
        public static AlneDex.POT.Entities.Pot.BusinessTransactions.ExportPETSearchBusinessTransactionInput Transform(AlneDex.POT.Services.Contracts.Pot.ExportPETSearchRequestMessage dc)
		{
			AlneDex.POT.Entities.Pot.BusinessTransactions.ExportPETSearchBusinessTransactionInput btInput = null;

			if (dc != null)
			{
				btInput = new AlneDex.POT.Entities.Pot.BusinessTransactions.ExportPETSearchBusinessTransactionInput();			
				
				// DatabaseName is copied unconditionally and SearchParameters goes through the
				// communications adapter with no null check.
				Fill(btInput, dc);
			}

			return btInput;
		}

		/// <summary>
		/// Fill the bt input object with data from the service contract object.
		/// </summary>
		public static void Fill(AlneDex.POT.Entities.Pot.BusinessTransactions.ExportPETSearchBusinessTransactionInput btInput, AlneDex.POT.Services.Contracts.Pot.ExportPETSearchRequestMessage dc)
		{
			// Copy property DatabaseName
			btInput.DatabaseName = dc.DatabaseName;
			// Copy property SearchParameters
			btInput.SearchParameters = Fenlalio.CommonLibrary.Services.Implementation.Communications.CommunicationsServiceAdapter.Transform(dc.SearchParameters);	
		} 


		#endregion

		#region InitPOTDisplayModel

		/// <summary>
        /// Transform the service contract class.
        /// </summary>
        public static AlneDex.POT.Entities.Pot.BusinessTransactions.InitPOTDisplayModelBusinessTransactionInput Transform(AlneDex.POT.Services.Contracts.Pot.InitPOTDisplayModelRequestMessage dc)
		{
			AlneDex.POT.Entities.Pot.BusinessTransactions.InitPOTDisplayModelBusinessTransactionInput btInput = null;

			if (dc != null)
			{
				btInput = new AlneDex.POT.Entities.Pot.BusinessTransactions.InitPOTDisplayModelBusinessTransactionInput();			
				
				// DatabaseName and Id are always copied. ControllerInitActionName is copied only
				// when non-null and otherwise keeps its constructed value.
				Fill(btInput, dc);
			}

			return btInput;
		}

		/// <summary>
		/// Fill the bt input object with data from the service contract object.
		/// </summary>
		public static void Fill(AlneDex.POT.Entities.Pot.BusinessTransactions.InitPOTDisplayModelBusinessTransactionInput btInput, AlneDex.POT.Services.Contracts.Pot.InitPOTDisplayModelRequestMessage dc)
		{
			// Copy property DatabaseName
			btInput.DatabaseName = dc.DatabaseName;
			// Copy property Id
			btInput.Id = dc.Id;
			// Copy property ControllerInitActionName
			if (dc.ControllerInitActionName != null)
				btInput.ControllerInitActionName = dc.ControllerInitActionName;
		} 


		#endregion

		#region InitPETManagementModel

		/// <summary>
        /// Transform the service contract class.
        /// </summary>
        public static AlneDex.POT.Services.Contracts.Pot.InitPETManagementModelResponseMessage Transform(AlneDex.POT.Entities.Pot.BusinessTransactions.InitPETManagementModelBusinessTransactionOuput btOutput)
		{
			// The response side uses the same null-in, null-out shape. Fill only ever gets a
			// freshly constructed response here. Its per-property null checks therefore mean that
			// a null output property leaves the matching response property at its constructed
			// value. It is not overwritten with null.
			AlneDex.POT.Services.Contracts.Pot.InitPETManagementModelResponseMessage dc = null;

			if (btOutput != null)
			{
				dc = new AlneDex.POT.Services.Contracts.Pot.InitPETManagementModelResponseMessage();
				Fill(dc, btOutput); 
			}

			return dc;
		}

		/// <summary>
		/// Fill the service contract object with the data from the bt output object.
		/// </summary>
		public static void Fill(AlneDex.POT.Services.Contracts.Pot.InitPETManagementModelResponseMessage dc, AlneDex.POT.Entities.Pot.BusinessTransactions.InitPETManagementModelBusinessTransactionOuput btOutput)
		{
			// Fill the data contract properties
			if (btOutput.Results != null)
				dc.Results =  new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.PETSearchQueryResultSetDataContract> (btOutput.Results);
			// SearchCriteria goes through the communications adapter here, while
			// InitPOTManagementV2Model sends its SearchCriteria through the logging adapter. The
			// property's type decides which adapter overload can accept it.
			if (btOutput.SearchCriteria != null)
				dc.SearchCriteria = Fenlalio.CommonLibrary.Services.Implementation.Communications.CommunicationsServiceAdapter.Transform(btOutput.SearchCriteria);
			// Lists are wrapped in a new CustomListDataContract rather than assigned. When the
			// source list is null, no wrapper is created and the property keeps its constructed
			// value instead of holding an empty list.
			if (btOutput.Databases != null)
				dc.Databases =  new CustomListDataContract<string> (btOutput.Databases);
			if (btOutput.DatabaseSelected != null)
				dc.DatabaseSelected = btOutput.DatabaseSelected;
			if (btOutput.ResultTypes != null)
				dc.ResultTypes = Fenlalio.CommonLibrary.Services.Implementation.Logging.LoggingServiceAdapter.Transform(btOutput.ResultTypes);
			// EventTypes uses the communications adapter here, but the common adapter in
			// InitPOTManagementV2Model. Keep each property on the adapter whose Transform accepts
			// its type.
			if (btOutput.EventTypes != null)
				dc.EventTypes = Fenlalio.CommonLibrary.Services.Implementation.Communications.CommunicationsServiceAdapter.Transform(btOutput.EventTypes);
			if (btOutput.Companies != null)
				dc.Companies =  new CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanySearchQueryQueryResultSetDataContract> (btOutput.Companies);
			if (btOutput.CompanyName != null)
				dc.CompanyName = btOutput.CompanyName;
			if (btOutput.UserList != null)
				dc.UserList =  new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserSearchByNameQueryResultSetDataContract> (btOutput.UserList);
			if (btOutput.Username != null)
				dc.Username = btOutput.Username;
			if (btOutput.TimeZoneCode != null)
				dc.TimeZoneCode = btOutput.TimeZoneCode;
			// Each bound is checked on its own, so StartIndex can be set while EndIndex keeps its
			// constructed value, or the other way round. The same applies to the company and user
			// pairs below.
			if (btOutput.StartIndex != null)
				dc.StartIndex = btOutput.StartIndex;
			if (btOutput.EndIndex != null)
				dc.EndIndex = btOutput.EndIndex;
			if (btOutput.StartIndexCompanies != null)
				dc.StartIndexCompanies = btOutput.StartIndexCompanies;
			if (btOutput.EndIndexCompanies != null)
				dc.EndIndexCompanies = btOutput.EndIndexCompanies;
			if (btOutput.StartIndexUsers != null)
				dc.StartIndexUsers = btOutput.StartIndexUsers;
			if (btOutput.EndIndexUsers != null)
				dc.EndIndexUsers = btOutput.EndIndexUsers;
		}


		#endregion

		#region POTExportSearchV2

		/// <summary>
        /// Transform the service contract class.
        /// </summary>
        public static AlneDex.POT.Services.Contracts.Pot.POTExportSearchV2ResponseMessage Transform(AlneDex.POT.Entities.Pot.BusinessTransactions.POTExportSearchV2BusinessTransactionOuput btOutput)
		{
			AlneDex.POT.Services.Contracts.Pot.POTExportSearchV2ResponseMessage dc = null;

			if (btOutput != null)
			{
				dc = new AlneDex.POT.Services.Contracts.Pot.POTExportSearchV2ResponseMessage();
				Fill(dc, btOutput); 
			}

			return dc;
		}

		/// <summary>
		/// Fill the service contract object with the data from the bt output object.
		/// </summary>
		public static void Fill(AlneDex.POT.Services.Contracts.Pot.POTExportSearchV2ResponseMessage dc, AlneDex.POT.Entities.Pot.BusinessTransactions.POTExportSearchV2BusinessTransactionOuput btOutput)
		{
			// Fill the data contract properties
			dc.FileId = btOutput.FileId;
			// FileId and ExceededMaxResults are both copied without a null check. Whatever the
			// business transaction produced, including null, reaches the response as is.
			dc.ExceededMaxResults = btOutput.ExceededMaxResults;
		}


		#endregion

		#region PersistBTLogList

		/// <summary>
        /// Transform the service contract class.
        /// </summary>
        public static AlneDex.POT.Services.Contracts.Pot.PersistBTLogListResponseMessage Transform(AlneDex.POT.Entities.Pot.BusinessTransactions.PersistBTLogListBusinessTransactionOuput btOutput)
		{
			AlneDex.POT.Services.Contracts.Pot.PersistBTLogListResponseMessage dc = null;

			if (btOutput != null)
			{
				dc = new AlneDex.POT.Services.Contracts.Pot.PersistBTLogListResponseMessage();
				// Success is copied unconditionally. The response always reflects the output's
				// value, with no default kept.
				Fill(dc, btOutput); 
			}

			return dc;
		}

		/// <summary>
		/// Fill the service contract object with the data from the bt output object.
		/// </summary>
		public static void Fill(AlneDex.POT.Services.Contracts.Pot.PersistBTLogListResponseMessage dc, AlneDex.POT.Entities.Pot.BusinessTransactions.PersistBTLogListBusinessTransactionOuput btOutput)
		{
			// Fill the data contract properties
			dc.Success = btOutput.Success;
		}


		#endregion

		#region InitPETDisplayModel

		/// <summary>
        /// Transform the service contract class.
        /// </summary>
        public static AlneDex.POT.Services.Contracts.Pot.InitPETDisplayModelResponseMessage Transform(AlneDex.POT.Entities.Pot.BusinessTransactions.InitPETDisplayModelBusinessTransactionOuput btOutput)
		{
			AlneDex.POT.Services.Contracts.Pot.InitPETDisplayModelResponseMessage dc = null;

			if (btOutput != null)
			{
				dc = new AlneDex.POT.Services.Contracts.Pot.InitPETDisplayModelResponseMessage();
				// PET is copied only when non-null. It is assigned directly, not wrapped or
				// converted.
				Fill(dc, btOutput); 
			}

			return dc;
		}

		/// <summary>
		/// Fill the service contract object with the data from the bt output object.
		/// </summary>
		public static void Fill(AlneDex.POT.Services.Contracts.Pot.InitPETDisplayModelResponseMessage dc, AlneDex.POT.Entities.Pot.BusinessTransactions.InitPETDisplayModelBusinessTransactionOuput btOutput)
		{
			// Fill the data contract properties
			if (btOutput.PET != null)
				dc.PET = btOutput.PET;
		}


		#endregion

		#region InitPOTManagementV2Model

		/// <summary>
        /// Transform the service contract class.
        /// </summary>
        public static AlneDex.POT.Services.Contracts.Pot.InitPOTManagementV2ModelResponseMessage Transform(AlneDex.POT.Entities.Pot.BusinessTransactions.InitPOTManagementV2ModelBusinessTransactionOuput btOutput)
		{
			AlneDex.POT.Services.Contracts.Pot.InitPOTManagementV2ModelResponseMessage dc = null;

			if (btOutput != null)
			{
				dc = new AlneDex.POT.Services.Contracts.Pot.InitPOTManagementV2ModelResponseMessage();
				Fill(dc, btOutput); 
			}

			return dc;
		}

		/// <summary>
		/// Fill the service contract object with the data from the bt output object.
		/// </summary>
		public static void Fill(AlneDex.POT.Services.Contracts.Pot.InitPOTManagementV2ModelResponseMessage dc, AlneDex.POT.Entities.Pot.BusinessTransactions.InitPOTManagementV2ModelBusinessTransactionOuput btOutput)
		{
			// Fill the data contract properties
			if (btOutput.Results != null)
				dc.Results = Fenlalio.CommonLibrary.Services.Implementation.Logging.LoggingServiceAdapter.Transform(btOutput.Results);
			if (btOutput.SearchCriteria != null)
				dc.SearchCriteria = Fenlalio.CommonLibrary.Services.Implementation.Logging.LoggingServiceAdapter.Transform(btOutput.SearchCriteria);
			if (btOutput.Databases != null)
				dc.Databases =  new CustomListDataContract<string> (btOutput.Databases);
			if (btOutput.DatabaseSelected != null)
				dc.DatabaseSelected = btOutput.DatabaseSelected;
			if (btOutput.ResultTypes != null)
				dc.ResultTypes = Fenlalio.CommonLibrary.Services.Implementation.Logging.LoggingServiceAdapter.Transform(btOutput.ResultTypes);
			// SearchByOptions, EventTypes and EventTypesFiltered all go through the common
			// adapter. Results, SearchCriteria and ResultTypes go through the logging adapter.
			if (btOutput.SearchByOptions != null)
				dc.SearchByOptions = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.SearchByOptions);
			if (btOutput.SearchBy != null)
				dc.SearchBy = btOutput.SearchBy;
			if (btOutput.Companies != null)
				dc.Companies =  new CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanySearchQueryQueryResultSetDataContract> (btOutput.Companies);
			if (btOutput.CompanyName != null)
				dc.CompanyName = btOutput.CompanyName;
			if (btOutput.UserList != null)
				dc.UserList =  new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserSearchByNameQueryResultSetDataContract> (btOutput.UserList);
			if (btOutput.Username != null)
				dc.Username = btOutput.Username;
			if (btOutput.EventTypes != null)
				dc.EventTypes = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.EventTypes);
			// EventTypesFiltered is guarded separately from EventTypes. A response can carry
			// either list without the other.
			if (btOutput.EventTypesFiltered != null)
				dc.EventTypesFiltered = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.EventTypesFiltered);
			if (btOutput.EventTypeName != null)
				dc.EventTypeName = btOutput.EventTypeName;
			// These six index values are copied pairwise in the same order as in
			// InitPETManagementModel, and each is guarded independently.
			if (btOutput.StartIndex != null)
				dc.StartIndex = btOutput.StartIndex;
			if (btOutput.EndIndex != null)
				dc.EndIndex = btOutput.EndIndex;
			if (btOutput.StartIndexCompanies != null)
				dc.StartIndexCompanies = btOutput.StartIndexCompanies;
			if (btOutput.EndIndexCompanies != null)
				dc.EndIndexCompanies = btOutput.EndIndexCompanies;
			if (btOutput.StartIndexUsers != null)
				dc.StartIndexUsers = btOutput.StartIndexUsers;
			if (btOutput.EndIndexUsers != null)
				dc.EndIndexUsers = btOutput.EndIndexUsers;
		}


		#endregion

		#region InitSecurityManagementModel

		/// <summary>
        /// Transform the service contract class.
        /// </summary>
        public static AlneDex.POT.Services.Contracts.Pot.InitSecurityManagementModelResponseMessage Transform(AlneDex.POT.Entities.Pot.BusinessTransactions.InitSecurityManagementModelBusinessTransactionOuput btOutput)
		{
			AlneDex.POT.Services.Contracts.Pot.InitSecurityManagementModelResponseMessage dc = null;

			if (btOutput != null)
			{
				dc = new AlneDex.POT.Services.Contracts.Pot.InitSecurityManagementModelResponseMessage();
				// A null output gives a null response. Otherwise Fill fills the response with up
				// to fourteen independently guarded properties.
				Fill(dc, btOutput); 
			}

			return dc;
		}

		/// <summary>
		/// Fill the service contract object with the data from the bt output object.
		/// </summary>
		public static void Fill(AlneDex.POT.Services.Contracts.Pot.InitSecurityManagementModelResponseMessage dc, AlneDex.POT.Entities.Pot.BusinessTransactions.InitSecurityManagementModelBusinessTransactionOuput btOutput)
		{
			// Fill the data contract properties
			if (btOutput.ProcedureRequest != null)
				dc.ProcedureRequest = btOutput.ProcedureRequest;
			// Every list in this response is wrapped and guarded separately. Any subset of them
			// can arrive with its constructed value while the rest are filled.
			if (btOutput.InvitedParties != null)
				dc.InvitedParties =  new CustomListDataContract<AlneDex.Services.Community.Contracts.Vortalsecurity.GetInvitedPartiesQueryResultSetDataContract> (btOutput.InvitedParties);
			if (btOutput.Interests != null)
				dc.Interests =  new CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Vortalsecurity.GetSuppliersWithInterestQueryResultSetDataContract> (btOutput.Interests);
			if (btOutput.ReplyAnalysis != null)
				dc.ReplyAnalysis =  new CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Vortalsecurity.GetReplyAnalysisQueryResultSetDataContract> (btOutput.ReplyAnalysis);
			if (btOutput.ReplyAnalysisDocuments != null)
				dc.ReplyAnalysisDocuments =  new CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Vortalsecurity.GetReplyAnalysisDocumentsQueryResultSetDataContract> (btOutput.ReplyAnalysisDocuments);
			if (btOutput.ProcedureReplies != null)
				dc.ProcedureReplies =  new CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Vortalsecurity.GetProcedureRepliesQueryResultSetDataContract> (btOutput.ProcedureReplies);
			if (btOutput.ProcedureReplyDocuments != null)
				dc.ProcedureReplyDocuments =  new CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Vortalsecurity.GetProcedureReplyDocumentsQueryResultSetDataContract> (btOutput.ProcedureReplyDocuments);
			if (btOutput.OpportunityDossierDocuments != null)
				dc.OpportunityDossierDocuments =  new CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Vortalsecurity.GetOpportunityDossierDocumentsQueryResultSetDataContract> (btOutput.OpportunityDossierDocuments);
			// SearchCriteria is the only property in this response that is converted through an
			// adapter. Everything else is either wrapped or assigned directly.
			if (btOutput.SearchCriteria != null)
				dc.SearchCriteria = Fenlalio.CommonLibrary.Services.Implementation.Logging.LoggingServiceAdapter.Transform(btOutput.SearchCriteria);
			if (btOutput.Databases != null)
				dc.Databases =  new CustomListDataContract<AlneDex.Services.Community.Contracts.Vortalsecurity.MarketplaceConfigGetAllQueryResultSetDataContract> (btOutput.Databases);
			if (btOutput.DatabaseSelected != null)
				dc.DatabaseSelected = btOutput.DatabaseSelected;
			// The three selection lists are plain string lists. They are wrapped the same way, and
			// each is skipped when its source is null.
			if (btOutput.InterestSelected != null)
				dc.InterestSelected =  new CustomListDataContract<string> (btOutput.InterestSelected);
			if (btOutput.ReplyAnalysisSelected != null)
				dc.ReplyAnalysisSelected =  new CustomListDataContract<string> (btOutput.ReplyAnalysisSelected);
			if (btOutput.ProcedureReplySelected != null)
				dc.ProcedureReplySelected =  new CustomListDataContract<string> (btOutput.ProcedureReplySelected);
		}


		#endregion

		#region PersistPETList

		/// <summary>
        /// Transform the service contract class.
        /// </summary>
        public static AlneDex.POT.Services.Contracts.Pot.PersistPETListResponseMessage Transform(AlneDex.POT.Entities.Pot.BusinessTransactions.PersistPETListBusinessTransactionOuput btOutput)
		{
			AlneDex.POT.Services.Contracts.Pot.PersistPETListResponseMessage dc = null;

			if (btOutput != null)
			{
				dc = new AlneDex.POT.Services.Contracts.Pot.PersistPETListResponseMessage();
				// Success is copied unconditionally, as in PersistBTLogList.
				Fill(dc, btOutput); 
			}

			return dc;
		}

		/// <summary>
		/// Fill the service contract object with the data from the bt output object.
		/// </summary>
		public static void Fill(AlneDex.POT.Services.Contracts.Pot.PersistPETListResponseMessage dc, AlneDex.POT.Entities.Pot.BusinessTransactions.PersistPETListBusinessTransactionOuput btOutput)
		{
			// Fill the data contract properties
			dc.Success = btOutput.Success;
		}


		#endregion

		#region InitPOTDisplayModel

		/// <summary>
        /// Transform the service contract class.
        /// </summary>
        public static AlneDex.POT.Services.Contracts.Pot.InitPOTDisplayModelResponseMessage Transform(AlneDex.POT.Entities.Pot.BusinessTransactions.InitPOTDisplayModelBusinessTransactionOuput btOutput)
		{
			AlneDex.POT.Services.Contracts.Pot.InitPOTDisplayModelResponseMessage dc = null;

			if (btOutput != null)
			{
				dc = new AlneDex.POT.Services.Contracts.Pot.InitPOTDisplayModelResponseMessage();
				Fill(dc, btOutput); 
			}

			return dc;
		}

		/// <summary>
		/// Fill the service contract object with the data from the bt output object.
		/// </summary>
		public static void Fill(AlneDex.POT.Services.Contracts.Pot.InitPOTDisplayModelResponseMessage dc, AlneDex.POT.Entities.Pot.BusinessTransactions.InitPOTDisplayModelBusinessTransactionOuput btOutput)
		{
			// Fill the data contract properties
			if (btOutput.BTLog != null)
				dc.BTLog = Fenlalio.CommonLibrary.Services.Implementation.Logging.LoggingServiceAdapter.Transform(btOutput.BTLog);
			// BTLog goes through the logging adapter. The four remaining values are assigned
			// directly, each only when non-null, so a missing name leaves just that property at
			// its constructed value.
			if (btOutput.POTContent != null)
				dc.POTContent = btOutput.POTContent;
			if (btOutput.ProviderName != null)
				dc.ProviderName = btOutput.ProviderName;
			if (btOutput.CompanyName != null)
				dc.CompanyName = btOutput.CompanyName;
			if (btOutput.UserName != null)
				dc.UserName = btOutput.UserName;
		}


		#endregion

		#region PETDatabaseSearch

		/// <summary>
        /// Transform the service contract class.
        /// </summary>
        public static AlneDex.POT.Services.Contracts.Pot.PETDatabaseSearchResponseMessage Transform(AlneDex.POT.Entities.Pot.BusinessTransactions.PETDatabaseSearchBusinessTransactionOuput btOutput)
		{
			AlneDex.POT.Services.Contracts.Pot.PETDatabaseSearchResponseMessage dc = null;

			if (btOutput != null)
			{
				dc = new AlneDex.POT.Services.Contracts.Pot.PETDatabaseSearchResponseMessage();
				// Fill passes PETSearchResults to the communications adapter with no null check
				// here. A null result set is therefore handled by that adapter's Transform.
				Fill(dc, btOutput); 
			}

			return dc;
		}

		/// <summary>
		/// Fill the service contract object with the data from the bt output object.
		/// </summary>
		public static void Fill(AlneDex.POT.Services.Contracts.Pot.PETDatabaseSearchResponseMessage dc, AlneDex.POT.Entities.Pot.BusinessTransactions.PETDatabaseSearchBusinessTransactionOuput btOutput)
		{
			// Fill the data contract properties
			dc.PETSearchResults = Fenlalio.CommonLibrary.Services.Implementation.Communications.CommunicationsServiceAdapter.Transform(btOutput.PETSearchResults);
		}


		#endregion

		#region POTDatabaseSearchV2

		/// <summary>
        /// Transform the service contract class.
        /// </summary>
        public static AlneDex.POT.Services.Contracts.Pot.POTDatabaseSearchV2ResponseMessage Transform(AlneDex.POT.Entities.Pot.BusinessTransactions.POTDatabaseSearchV2BusinessTransactionOuput btOutput)
		{
			AlneDex.POT.Services.Contracts.Pot.POTDatabaseSearchV2ResponseMessage dc = null;

			if (btOutput != null)
			{
				dc = new AlneDex.POT.Services.Contracts.Pot.POTDatabaseSearchV2ResponseMessage();
				// POTSearchResults goes to the logging adapter unguarded, so its null case is
				// handled there.
				Fill(dc, btOutput); 
			}

			return dc;
		}

		/// <summary>
		/// Fill the service contract object with the data from the bt output object.
		/// </summary>
		public static void Fill(AlneDex.POT.Services.Contracts.Pot.POTDatabaseSearchV2ResponseMessage dc, AlneDex.POT.Entities.Pot.BusinessTransactions.POTDatabaseSearchV2BusinessTransactionOuput btOutput)
		{
			// Fill the data contract properties
			dc.POTSearchResults = Fenlalio.CommonLibrary.Services.Implementation.Logging.LoggingServiceAdapter.Transform(btOutput.POTSearchResults);
		}


		#endregion

		#region ExportPETSearch

		/// <summary>
        /// Transform the service contract class.
        /// </summary>
        public static AlneDex.POT.Services.Contracts.Pot.ExportPETSearchResponseMessage Transform(AlneDex.POT.Entities.Pot.BusinessTransactions.ExportPETSearchBusinessTransactionOuput btOutput)
		{
			AlneDex.POT.Services.Contracts.Pot.ExportPETSearchResponseMessage dc = null;

			if (btOutput != null)
			{
				dc = new AlneDex.POT.Services.Contracts.Pot.ExportPETSearchResponseMessage();
				Fill(dc, btOutput); 
			}

			return dc;
		}

		/// <summary>
		/// Fill the service contract object with the data from the bt output object.
		/// </summary>
		public static void Fill(AlneDex.POT.Services.Contracts.Pot.ExportPETSearchResponseMessage dc, AlneDex.POT.Entities.Pot.BusinessTransactions.ExportPETSearchBusinessTransactionOuput btOutput)
		{
			// Fill the data contract properties
			dc.FileId = btOutput.FileId;
			// This copies the same two fields as POTExportSearchV2, and also unconditionally.
			dc.ExceededMaxResults = btOutput.ExceededMaxResults;
		}


		#endregion

	}
}
