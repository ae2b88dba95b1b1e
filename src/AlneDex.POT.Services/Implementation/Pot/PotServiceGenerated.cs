/*
 * Exposes eleven service operations, each a thin shell around one business transaction from the
 * Pot entities layer. Each public operation passes its request, together with its matching
 * protected Implementation method, to the inherited Execute. The Implementation method does the
 * work: it opens a RepositoryContext, builds the named business transaction from the request's
 * Info, and converts the request into the transaction's Input through PotServiceAdapter. It then
 * runs the transaction and converts its Output back into the response message. The class declares
 * no fields, so operations share no state within it.
 */
using AlneDex.POT.Entities;
using AlneDex.POT.Services.Contracts.Pot;
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.POT.Services.Implementation.Pot
{
    /// <summary>
    /// With a single instance serving all calls and Multiple concurrency, the same object may run
    /// requests on several threads at once. This works because each call keeps its context and
    /// transaction in locals, so any field a subclass adds is shared across concurrent calls.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public abstract class PotServiceGenerated : ServiceImplementationBase, IPotService
    {
        #region Service Operations

        /// <summary>
        /// The public operation does no work itself: it hands the request and the Implementation
        /// method as a delegate to Execute from ServiceImplementationBase. Whatever that base
        /// method adds around the call applies alike to every operation.
        /// </summary>
        public virtual PETDatabaseSearchResponseMessage PETDatabaseSearch(PETDatabaseSearchRequestMessage request)
        {
            return Execute(request, PETDatabaseSearchImplementation);
        }
        
        /// <summary>
        /// Protected and virtual so a subclass can replace the body of one operation while the
        /// public wrapper, and its route through Execute, stays unchanged.
        /// </summary>
        protected virtual PETDatabaseSearchResponseMessage PETDatabaseSearchImplementation(PETDatabaseSearchRequestMessage request)
        {
            // Declared outside both using blocks so the response can still be returned after the
            // transaction and the context have been disposed.
            PETDatabaseSearchResponseMessage responseMessage = null;
            // The repository context is created before the transaction and disposed after it. The
            // transaction's whole lifetime, including Execute and the read of its Output,
            // therefore falls inside the context. The context object is only scoped here, never
            // referenced.
            using (new RepositoryContext())
            {
                // ApplicationInfo, SessionInfo and ProcessInfo are each built from the same
                // request.Info. Because request.Info is read here, a null request throws
                // NullReferenceException at this point, after the context has already been opened.
                using (Entities.Pot.BusinessTransactions.PETDatabaseSearchBusinessTransaction businessTransaction = new Entities.Pot.BusinessTransactions.PETDatabaseSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // Input must be assigned before Execute runs; the Transform overload is chosen
                    // by the static type of the request.
                    businessTransaction.Input = PotServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Output is read while the transaction is still inside its using block, before
                    // disposal.
                    responseMessage = PotServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            // If any step throws, nothing is returned. The exception leaves both using blocks,
            // disposing the transaction and then the context, before it propagates to the caller.
            return responseMessage;
        }
        
        /// <summary>
        /// Same delegate route as PETDatabaseSearch; only the request and response message types
        /// differ.
        /// </summary>
        public virtual InitPETDisplayModelResponseMessage InitPETDisplayModel(InitPETDisplayModelRequestMessage request)
        {
            return Execute(request, InitPETDisplayModelImplementation);
        }
        
        protected virtual InitPETDisplayModelResponseMessage InitPETDisplayModelImplementation(InitPETDisplayModelRequestMessage request)
        {
            InitPETDisplayModelResponseMessage responseMessage = null;
            using (new RepositoryContext())
            {
                // Each operation creates its own fresh transaction per call; no transaction object
                // is reused between requests.
                using (Entities.Pot.BusinessTransactions.InitPETDisplayModelBusinessTransaction businessTransaction = new Entities.Pot.BusinessTransactions.InitPETDisplayModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = PotServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    responseMessage = PotServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return responseMessage;
        }
        
        /// <summary>
        /// Passes its own Implementation method, so overriding that method alone changes what this
        /// operation does.
        /// </summary>
        public virtual InitPOTDisplayModelResponseMessage InitPOTDisplayModel(InitPOTDisplayModelRequestMessage request)
        {
            return Execute(request, InitPOTDisplayModelImplementation);
        }
        
        protected virtual InitPOTDisplayModelResponseMessage InitPOTDisplayModelImplementation(InitPOTDisplayModelRequestMessage request)
        {
            InitPOTDisplayModelResponseMessage responseMessage = null;
            using (new RepositoryContext())
            {
                // The three info objects are rebuilt per call from the incoming request rather
                // than cached on the service instance.
                using (Entities.Pot.BusinessTransactions.InitPOTDisplayModelBusinessTransaction businessTransaction = new Entities.Pot.BusinessTransactions.InitPOTDisplayModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = PotServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    responseMessage = PotServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return responseMessage;
        }
        
        /// <summary>
        /// Same shape as the search operations; the wrapper makes no distinction between operations
        /// that read and those that persist.
        /// </summary>
        public virtual PersistPETListResponseMessage PersistPETList(PersistPETListRequestMessage request)
        {
            return Execute(request, PersistPETListImplementation);
        }
        
        protected virtual PersistPETListResponseMessage PersistPETListImplementation(PersistPETListRequestMessage request)
        {
            PersistPETListResponseMessage responseMessage = null;
            using (new RepositoryContext())
            {
                using (Entities.Pot.BusinessTransactions.PersistPETListBusinessTransaction businessTransaction = new Entities.Pot.BusinessTransactions.PersistPETListBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // The PersistPETList request overload of the adapter produces this
                    // transaction's Input.
                    businessTransaction.Input = PotServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    responseMessage = PotServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return responseMessage;
        }
        
        /// <summary>
        /// Delegates to Execute exactly like the earlier operations.
        /// </summary>
        public virtual POTExportSearchV2ResponseMessage POTExportSearchV2(POTExportSearchV2RequestMessage request)
        {
            return Execute(request, POTExportSearchV2Implementation);
        }
        
        protected virtual POTExportSearchV2ResponseMessage POTExportSearchV2Implementation(POTExportSearchV2RequestMessage request)
        {
            POTExportSearchV2ResponseMessage responseMessage = null;
            using (new RepositoryContext())
            {
                using (Entities.Pot.BusinessTransactions.POTExportSearchV2BusinessTransaction businessTransaction = new Entities.Pot.BusinessTransactions.POTExportSearchV2BusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = PotServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The adapter overload taking this transaction's Output type builds the
                    // POTExportSearchV2 response.
                    responseMessage = PotServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return responseMessage;
        }
        
        /// <summary>
        /// Another Execute wrapper; the Implementation below repeats the context, transaction and
        /// adapter steps.
        /// </summary>
        public virtual InitPETManagementModelResponseMessage InitPETManagementModel(InitPETManagementModelRequestMessage request)
        {
            return Execute(request, InitPETManagementModelImplementation);
        }
        
        protected virtual InitPETManagementModelResponseMessage InitPETManagementModelImplementation(InitPETManagementModelRequestMessage request)
        {
            InitPETManagementModelResponseMessage responseMessage = null;
            using (new RepositoryContext())
            {
                using (Entities.Pot.BusinessTransactions.InitPETManagementModelBusinessTransaction businessTransaction = new Entities.Pot.BusinessTransactions.InitPETManagementModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = PotServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    responseMessage = PotServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return responseMessage;
        }
        
        /// <summary>
        /// Wrapper for the InitPOTManagementV2Model operation, following the same pattern.
        /// </summary>
        public virtual InitPOTManagementV2ModelResponseMessage InitPOTManagementV2Model(InitPOTManagementV2ModelRequestMessage request)
        {
            return Execute(request, InitPOTManagementV2ModelImplementation);
        }
        
        protected virtual InitPOTManagementV2ModelResponseMessage InitPOTManagementV2ModelImplementation(InitPOTManagementV2ModelRequestMessage request)
        {
            InitPOTManagementV2ModelResponseMessage responseMessage = null;
            using (new RepositoryContext())
            {
                using (Entities.Pot.BusinessTransactions.InitPOTManagementV2ModelBusinessTransaction businessTransaction = new Entities.Pot.BusinessTransactions.InitPOTManagementV2ModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = PotServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    responseMessage = PotServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return responseMessage;
        }
        
        /// <summary>
        /// Same wrapper shape for the export search on PET data.
        /// </summary>
        public virtual ExportPETSearchResponseMessage ExportPETSearch(ExportPETSearchRequestMessage request)
        {
            return Execute(request, ExportPETSearchImplementation);
        }
        
        protected virtual ExportPETSearchResponseMessage ExportPETSearchImplementation(ExportPETSearchRequestMessage request)
        {
            ExportPETSearchResponseMessage responseMessage = null;
            using (new RepositoryContext())
            {
                using (Entities.Pot.BusinessTransactions.ExportPETSearchBusinessTransaction businessTransaction = new Entities.Pot.BusinessTransactions.ExportPETSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = PotServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    responseMessage = PotServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return responseMessage;
        }
        
        /// <summary>
        /// Wrapper for persisting the BTLog list, routed through Execute like the rest.
        /// </summary>
        public virtual PersistBTLogListResponseMessage PersistBTLogList(PersistBTLogListRequestMessage request)
        {
            return Execute(request, PersistBTLogListImplementation);
        }
        
        protected virtual PersistBTLogListResponseMessage PersistBTLogListImplementation(PersistBTLogListRequestMessage request)
        {
            PersistBTLogListResponseMessage responseMessage = null;
            using (new RepositoryContext())
            {
                // Context and transaction lifetimes here nest in the same order as in every other
                // operation.
                using (Entities.Pot.BusinessTransactions.PersistBTLogListBusinessTransaction businessTransaction = new Entities.Pot.BusinessTransactions.PersistBTLogListBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = PotServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    responseMessage = PotServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return responseMessage;
        }
        
        /// <summary>
        /// Wrapper for POTDatabaseSearchV2, again delegating to its Implementation method through
        /// Execute.
        /// </summary>
        public virtual POTDatabaseSearchV2ResponseMessage POTDatabaseSearchV2(POTDatabaseSearchV2RequestMessage request)
        {
            return Execute(request, POTDatabaseSearchV2Implementation);
        }
        
        protected virtual POTDatabaseSearchV2ResponseMessage POTDatabaseSearchV2Implementation(POTDatabaseSearchV2RequestMessage request)
        {
            POTDatabaseSearchV2ResponseMessage responseMessage = null;
            using (new RepositoryContext())
            {
                using (Entities.Pot.BusinessTransactions.POTDatabaseSearchV2BusinessTransaction businessTransaction = new Entities.Pot.BusinessTransactions.POTDatabaseSearchV2BusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = PotServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    responseMessage = PotServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return responseMessage;
        }
        
        /// <summary>
        /// Last operation in the region, with the same delegate route through Execute.
        /// </summary>
        public virtual InitSecurityManagementModelResponseMessage InitSecurityManagementModel(InitSecurityManagementModelRequestMessage request)
        {
            return Execute(request, InitSecurityManagementModelImplementation);
        }
        
        protected virtual InitSecurityManagementModelResponseMessage InitSecurityManagementModelImplementation(InitSecurityManagementModelRequestMessage request)
        {
            InitSecurityManagementModelResponseMessage responseMessage = null;
            using (new RepositoryContext())
            {
                // Built from request.Info like every other transaction, so the same null-request
                // behaviour applies.
                using (Entities.Pot.BusinessTransactions.InitSecurityManagementModelBusinessTransaction businessTransaction = new Entities.Pot.BusinessTransactions.InitSecurityManagementModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = PotServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    responseMessage = PotServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            // Returned only after the transaction and then the context have been disposed.
            return responseMessage;
        }
        #endregion
    }
}
