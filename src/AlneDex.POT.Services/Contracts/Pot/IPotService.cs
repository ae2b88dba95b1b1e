/*
 * Declares a WCF service contract of eleven operations, each marked OperationContract and each
 * taking one request message and returning one response message. The operations pair up for logs
 * and platform external items: search, display, persist, export and management-screen setup, plus
 * one security-screen setup.
 */
using System.ServiceModel;

namespace AlneDex.POT.Services.Contracts.Pot
{
	/// <summary>
	/// The POT service: it keeps, searches, shows and exports business-transaction logs and platform external items,
	/// and builds the first model of its management screens.
	/// </summary>
	[ServiceContract]
	public interface IPotService
	{
		[OperationContract]
		PETDatabaseSearchResponseMessage PETDatabaseSearch(PETDatabaseSearchRequestMessage request);

		[OperationContract]
		InitPETDisplayModelResponseMessage InitPETDisplayModel(InitPETDisplayModelRequestMessage request);

		[OperationContract]
		InitPOTDisplayModelResponseMessage InitPOTDisplayModel(InitPOTDisplayModelRequestMessage request);

		[OperationContract]
		PersistPETListResponseMessage PersistPETList(PersistPETListRequestMessage request);

		[OperationContract]
		POTExportSearchV2ResponseMessage POTExportSearchV2(POTExportSearchV2RequestMessage request);

		[OperationContract]
		InitPETManagementModelResponseMessage InitPETManagementModel(InitPETManagementModelRequestMessage request);

		[OperationContract]
		InitPOTManagementV2ModelResponseMessage InitPOTManagementV2Model(InitPOTManagementV2ModelRequestMessage request);

		/// <summary>
		/// Its request carries DatabaseName and SearchParameters; its response returns FileId and
		/// ExceededMaxResults, the same two values ExportPETSearchBusinessTransaction outputs.
		/// </summary>
		[OperationContract]
		ExportPETSearchResponseMessage ExportPETSearch(ExportPETSearchRequestMessage request);

		[OperationContract]
		PersistBTLogListResponseMessage PersistBTLogList(PersistBTLogListRequestMessage request);

		[OperationContract]
		POTDatabaseSearchV2ResponseMessage POTDatabaseSearchV2(POTDatabaseSearchV2RequestMessage request);

		[OperationContract]
		InitSecurityManagementModelResponseMessage InitSecurityManagementModel(InitSecurityManagementModelRequestMessage request);
	}
}
