/*
 * Serves read-only queries for several entity types of a domain service. Each query is guarded by
 * an authorization check and can be reshaped by an optional extension object. Every method runs
 * the same steps: it evaluates the matching authorization attribute by hand unless the instance is
 * already marked secure, and throws a DomainException on refusal. It then builds a base sequence
 * and passes it by reference to an extension hook when one is registered. Log types start from
 * OnSearchingReplacement over DbContext, the other types start from an empty list, and each method
 * has an [Ignore] twin that passes true to the hook instead of false.
 */
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Operacional.BM;
using Beltaro.LinqExtensions;
using Beltaro.Business.Tools;
using Beltaro.Data;
using System.ComponentModel.Composition;
using Beltaro.Tools;
using Newtonsoft.Json;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Beltaro.Operacional.ArtigoPreco.BV;
using Beltaro.Documento.BM;

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    public partial class PedidoCompraProdutoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Marked as a query with HasSideEffects false. The attribute above names the same
        /// authorization type that the body creates and runs by hand.
        /// </summary>
        [LogPedidoItemQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LogPedidoItem> GetLogPedidoItem()
        {
			// The manual check runs only while IsSecure is false, and then only if
			// AuthorizationContext, ServiceContext or its Operation is null, or the operation name
			// differs from "GetLogPedidoItem". For example, another operation of this service
			// calling this method sees its own name there, so the check runs here.
			if (!IsSecure && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "GetLogPedidoItem")))
			{
				// A new attribute instance is evaluated against this service itself, so the same
				// rule decides whether the framework or this code triggers it.
				AuthorizationResult authorizationInvokeResult = new LogPedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
				// Any result other than Allowed stops the call here with that result's
				// ErrorMessage, before any query is built.
				if (authorizationInvokeResult != AuthorizationResult.Allowed) throw new DomainException(authorizationInvokeResult.ErrorMessage);
				// IsSecure belongs to the instance. Once any method in this file passes its check,
				// every later call on the same instance skips the manual check, whatever the
				// method.
				IsSecure = true;
			}
			
        	// The identity Select keeps every element unchanged and keeps the value an IQueryable.
        	// Filters, ordering or paging added later by the hook or the caller therefore still
        	// join one deferred query instead of running here.
        	IQueryable<LogPedidoItem> query = LogPedidoItem.OnSearchingReplacement(DbContext).Select(entity0 => entity0);
			
			// The hook is used only when an extension object exists and its Has flag for this type
			// is set. Otherwise the base query is returned untouched.
			if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingLogPedidoItemUser)
			{
				// A ref argument needs a variable, so the query is copied into a local that the
				// hook may narrow or swap for a different query entirely.
				IQueryable<LogPedidoItem> queryDomainServiceExtension = query;
				
				// false marks the exposed variant. GetLogPedidoItemNoAssociations passes true to
				// the same hook.
				DomainServiceExtension.OnSearchingLogPedidoItemUser(ref queryDomainServiceExtension, false);
				
				// Whatever the hook left in the local becomes the result, including a new query or
				// null, since nothing checks it afterwards.
				query = queryDomainServiceExtension;
			}
			// Nothing has been enumerated yet, so the query executes only when the caller iterates
			// it.
			return query;
        }
        
        /// <summary>
        /// Same guard-then-hook sequence as GetLogPedidoItem, applied to LogPedidoItemMovimentacao
        /// with its own attribute and extension members.
        /// </summary>
        [LogPedidoItemMovimentacaoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LogPedidoItemMovimentacao> GetLogPedidoItemMovimentacao()
        {
			// The string must match the method name exactly. If the method is renamed without
			// updating it, the manual check runs even when this is the operation being invoked.
			if (!IsSecure && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "GetLogPedidoItemMovimentacao")))
			{
				AuthorizationResult authorizationInvokeResult = new LogPedidoItemMovimentacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationInvokeResult != AuthorizationResult.Allowed) throw new DomainException(authorizationInvokeResult.ErrorMessage);
				IsSecure = true;
			}
			
        	// The base query comes from the static OnSearchingReplacement of the entity type,
        	// given the same DbContext as the other log queries.
        	IQueryable<LogPedidoItemMovimentacao> query = LogPedidoItemMovimentacao.OnSearchingReplacement(DbContext).Select(entity0 => entity0);
			
			if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingLogPedidoItemMovimentacaoUser)
			{
				IQueryable<LogPedidoItemMovimentacao> queryDomainServiceExtension = query;
				
				// false again selects the exposed variant of this hook.
				DomainServiceExtension.OnSearchingLogPedidoItemMovimentacaoUser(ref queryDomainServiceExtension, false);
				
				query = queryDomainServiceExtension;
			}
			return query;
        }
        
        /// <summary>
        /// Unlike the log queries, this type is never read from DbContext here. The extension hook
        /// is its only source of rows, and the result is an IEnumerable rather than an IQueryable.
        /// </summary>
        [DigitacaoRapidaSKUQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<DigitacaoRapidaSKU> GetDigitacaoRapidaSKU()
        {
			if (!IsSecure && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "GetDigitacaoRapidaSKU")))
			{
				AuthorizationResult authorizationInvokeResult = new DigitacaoRapidaSKUQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationInvokeResult != AuthorizationResult.Allowed) throw new DomainException(authorizationInvokeResult.ErrorMessage);
				IsSecure = true;
			}
			
        	// Starts from an empty list. Without an extension that sets
        	// HasOnSearchingDigitacaoRapidaSKUUser, the operation returns zero items rather than
        	// failing.
        	IEnumerable<DigitacaoRapidaSKU> query = new List<DigitacaoRapidaSKU>();
			
			if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingDigitacaoRapidaSKUUser)
			{
				IEnumerable<DigitacaoRapidaSKU> queryDomainServiceExtension = query;
				
				// The hook fills the result by replacing the empty list through the ref argument.
				// Because the type is IEnumerable, any filtering added afterwards runs over the
				// in-memory sequence.
				DomainServiceExtension.OnSearchingDigitacaoRapidaSKUUser(ref queryDomainServiceExtension, false);
				
				query = queryDomainServiceExtension;
			}
			return query;
        }
        
        /// <summary>
        /// Same empty-list pattern as GetDigitacaoRapidaSKU, for CriticasSKU, with its own
        /// attribute and hook.
        /// </summary>
        [CriticasSKUQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<CriticasSKU> GetCriticasSKU()
        {
			if (!IsSecure && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "GetCriticasSKU")))
			{
				AuthorizationResult authorizationInvokeResult = new CriticasSKUQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationInvokeResult != AuthorizationResult.Allowed) throw new DomainException(authorizationInvokeResult.ErrorMessage);
				IsSecure = true;
			}
			
        	// A non-null empty list is the default, so callers can enumerate the result even when
        	// no extension is present.
        	IEnumerable<CriticasSKU> query = new List<CriticasSKU>();
			
			if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingCriticasSKUUser)
			{
				IEnumerable<CriticasSKU> queryDomainServiceExtension = query;
				
				// Only this call can supply data. If it leaves the local unchanged, the empty list
				// goes back to the caller.
				DomainServiceExtension.OnSearchingCriticasSKUUser(ref queryDomainServiceExtension, false);
				
				query = queryDomainServiceExtension;
			}
			return query;
        }
        
        /// <summary>
        /// Database-backed like GetLogPedidoItem, for LogPedido.
        /// </summary>
        [LogPedidoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LogPedido> GetLogPedido()
        {
			// When an earlier call on this instance already set IsSecure, the whole block is
			// skipped regardless of the operation name or contexts.
			if (!IsSecure && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "GetLogPedido")))
			{
				AuthorizationResult authorizationInvokeResult = new LogPedidoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationInvokeResult != AuthorizationResult.Allowed) throw new DomainException(authorizationInvokeResult.ErrorMessage);
				IsSecure = true;
			}
			
        	// Same identity projection over OnSearchingReplacement, so the hook receives a
        	// composable query.
        	IQueryable<LogPedido> query = LogPedido.OnSearchingReplacement(DbContext).Select(entity0 => entity0);
			
			if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingLogPedidoUser)
			{
				IQueryable<LogPedido> queryDomainServiceExtension = query;
				
				// false, the exposed variant, as in the other regular queries.
				DomainServiceExtension.OnSearchingLogPedidoUser(ref queryDomainServiceExtension, false);
				
				query = queryDomainServiceExtension;
			}
			return query;
        }
        
        /// <summary>
        /// Database-backed query for LogPedidoMovimentacao, following the same sequence.
        /// </summary>
        [LogPedidoMovimentacaoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LogPedidoMovimentacao> GetLogPedidoMovimentacao()
        {
			// The name compared is "GetLogPedidoMovimentacao". Any other current operation, or
			// missing contexts, force the manual check unless IsSecure is already true.
			if (!IsSecure && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "GetLogPedidoMovimentacao")))
			{
				AuthorizationResult authorizationInvokeResult = new LogPedidoMovimentacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationInvokeResult != AuthorizationResult.Allowed) throw new DomainException(authorizationInvokeResult.ErrorMessage);
				IsSecure = true;
			}
			
        	// The base query again starts from OnSearchingReplacement(DbContext).
        	IQueryable<LogPedidoMovimentacao> query = LogPedidoMovimentacao.OnSearchingReplacement(DbContext).Select(entity0 => entity0);
			
			if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingLogPedidoMovimentacaoUser)
			{
				IQueryable<LogPedidoMovimentacao> queryDomainServiceExtension = query;
				
				DomainServiceExtension.OnSearchingLogPedidoMovimentacaoUser(ref queryDomainServiceExtension, false);
				
				query = queryDomainServiceExtension;
			}
			return query;
        }

        /// <summary>
        /// Empty-list pattern for SimulacaoCondicaoPagamento: rows appear only if the extension
        /// provides them.
        /// </summary>
        [SimulacaoCondicaoPagamentoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPagamento()
        {
			if (!IsSecure && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "GetSimulacaoCondicaoPagamento")))
			{
				AuthorizationResult authorizationInvokeResult = new SimulacaoCondicaoPagamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationInvokeResult != AuthorizationResult.Allowed) throw new DomainException(authorizationInvokeResult.ErrorMessage);
				IsSecure = true;
			}
			
        	// Default of zero items when no hook is registered.
        	IEnumerable<SimulacaoCondicaoPagamento> query = new List<SimulacaoCondicaoPagamento>();
			
			if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingSimulacaoCondicaoPagamentoUser)
			{
				IEnumerable<SimulacaoCondicaoPagamento> queryDomainServiceExtension = query;
				
				// The hook receives the empty list and false, and may replace the list with any
				// sequence.
				DomainServiceExtension.OnSearchingSimulacaoCondicaoPagamentoUser(ref queryDomainServiceExtension, false);
				
				query = queryDomainServiceExtension;
			}
			return query;
        }
        
        /// <summary>
        /// Empty-list pattern for SimulacaoCondicaoPamentoParcelas, with the type and member names
        /// spelled as they stand.
        /// </summary>
        [SimulacaoCondicaoPamentoParcelasQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPamentoParcelas()
        {
			if (!IsSecure && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "GetSimulacaoCondicaoPamentoParcelas")))
			{
				AuthorizationResult authorizationInvokeResult = new SimulacaoCondicaoPamentoParcelasQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationInvokeResult != AuthorizationResult.Allowed) throw new DomainException(authorizationInvokeResult.ErrorMessage);
				IsSecure = true;
			}
			
        	// Zero items unless the matching hook replaces this list.
        	IEnumerable<SimulacaoCondicaoPamentoParcelas> query = new List<SimulacaoCondicaoPamentoParcelas>();
			
			if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingSimulacaoCondicaoPamentoParcelasUser)
			{
				IEnumerable<SimulacaoCondicaoPamentoParcelas> queryDomainServiceExtension = query;
				
				DomainServiceExtension.OnSearchingSimulacaoCondicaoPamentoParcelasUser(ref queryDomainServiceExtension, false);
				
				query = queryDomainServiceExtension;
			}
			return query;
        }
        
        /// <summary>
        /// Empty-list pattern for MapaPedidoCompraProduto, guarded by its own attribute.
        /// </summary>
        [MapaPedidoCompraProdutoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<MapaPedidoCompraProduto> GetMapaPedidoCompraProduto()
        {
			if (!IsSecure && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "GetMapaPedidoCompraProduto")))
			{
				AuthorizationResult authorizationInvokeResult = new MapaPedidoCompraProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationInvokeResult != AuthorizationResult.Allowed) throw new DomainException(authorizationInvokeResult.ErrorMessage);
				IsSecure = true;
			}
			
        	// The empty starting list is what callers get when the extension is null or
        	// HasOnSearchingMapaPedidoCompraProdutoUser is false.
        	IEnumerable<MapaPedidoCompraProduto> query = new List<MapaPedidoCompraProduto>();
			
			if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingMapaPedidoCompraProdutoUser)
			{
				IEnumerable<MapaPedidoCompraProduto> queryDomainServiceExtension = query;
				
				DomainServiceExtension.OnSearchingMapaPedidoCompraProdutoUser(ref queryDomainServiceExtension, false);
				
				query = queryDomainServiceExtension;
			}
			return query;
        }
        
        /// <summary>
        /// [Ignore] keeps this method out of the operations the domain service exposes, so only
        /// server code calls it. It still names and runs the same authorization attribute as
        /// GetLogPedidoItem.
        /// </summary>
        [Ignore]
        [LogPedidoItemQueryCustomAuthorizationAuto]
        public IQueryable<LogPedidoItem> GetLogPedidoItemNoAssociations()
        {
			// Here the compared name is "GetLogPedidoItemNoAssociations", so a call from inside
			// any other operation runs the manual check unless IsSecure is already set.
			if (!IsSecure && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "GetLogPedidoItemNoAssociations")))
			{
				AuthorizationResult authorizationInvokeResult = new LogPedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationInvokeResult != AuthorizationResult.Allowed) throw new DomainException(authorizationInvokeResult.ErrorMessage);
				IsSecure = true;
			}
			
        	// Builds the same base query as the exposed variant. Only the flag passed to the hook
        	// differs.
        	IQueryable<LogPedidoItem> query = LogPedidoItem.OnSearchingReplacement(DbContext).Select(entity0 => entity0);
			
			if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingLogPedidoItemUser)
			{
				IQueryable<LogPedidoItem> queryDomainServiceExtension = query;
				
				// true is the only behavioural difference from GetLogPedidoItem. What the hook
				// does with it depends on the extension.
				DomainServiceExtension.OnSearchingLogPedidoItemUser(ref queryDomainServiceExtension, true);
				
				query = queryDomainServiceExtension;
			}
			return query;
        }
        
        /// <summary>
        /// Hidden twin of GetLogPedidoItemMovimentacao.
        /// </summary>
        [Ignore]
        [LogPedidoItemMovimentacaoQueryCustomAuthorizationAuto]
        public IQueryable<LogPedidoItemMovimentacao> GetLogPedidoItemMovimentacaoNoAssociations()
        {
			// The check uses this method's own name and the same attribute as the exposed variant.
			if (!IsSecure && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "GetLogPedidoItemMovimentacaoNoAssociations")))
			{
				AuthorizationResult authorizationInvokeResult = new LogPedidoItemMovimentacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationInvokeResult != AuthorizationResult.Allowed) throw new DomainException(authorizationInvokeResult.ErrorMessage);
				IsSecure = true;
			}
			
        	IQueryable<LogPedidoItemMovimentacao> query = LogPedidoItemMovimentacao.OnSearchingReplacement(DbContext).Select(entity0 => entity0);
			
			if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingLogPedidoItemMovimentacaoUser)
			{
				IQueryable<LogPedidoItemMovimentacao> queryDomainServiceExtension = query;
				
				// true marks this call as the NoAssociations variant for the shared hook.
				DomainServiceExtension.OnSearchingLogPedidoItemMovimentacaoUser(ref queryDomainServiceExtension, true);
				
				query = queryDomainServiceExtension;
			}
			return query;
        }
        
        /// <summary>
        /// Hidden twin of GetDigitacaoRapidaSKU, also starting from an empty list.
        /// </summary>
        [Ignore]
        [DigitacaoRapidaSKUQueryCustomAuthorizationAuto]
        public IEnumerable<DigitacaoRapidaSKU> GetDigitacaoRapidaSKUNoAssociations()
        {
			if (!IsSecure && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "GetDigitacaoRapidaSKUNoAssociations")))
			{
				AuthorizationResult authorizationInvokeResult = new DigitacaoRapidaSKUQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationInvokeResult != AuthorizationResult.Allowed) throw new DomainException(authorizationInvokeResult.ErrorMessage);
				IsSecure = true;
			}
			
        	// Without the hook this also returns zero items.
        	IEnumerable<DigitacaoRapidaSKU> query = new List<DigitacaoRapidaSKU>();
			
			if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingDigitacaoRapidaSKUUser)
			{
				IEnumerable<DigitacaoRapidaSKU> queryDomainServiceExtension = query;
				
				// Same hook as the exposed variant, with true as the second argument.
				DomainServiceExtension.OnSearchingDigitacaoRapidaSKUUser(ref queryDomainServiceExtension, true);
				
				query = queryDomainServiceExtension;
			}
			return query;
        }
        
        /// <summary>
        /// Hidden twin of GetCriticasSKU.
        /// </summary>
        [Ignore]
        [CriticasSKUQueryCustomAuthorizationAuto]
        public IEnumerable<CriticasSKU> GetCriticasSKUNoAssociations()
        {
			if (!IsSecure && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "GetCriticasSKUNoAssociations")))
			{
				AuthorizationResult authorizationInvokeResult = new CriticasSKUQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationInvokeResult != AuthorizationResult.Allowed) throw new DomainException(authorizationInvokeResult.ErrorMessage);
				IsSecure = true;
			}
			
        	// Empty default, as in the exposed variant.
        	IEnumerable<CriticasSKU> query = new List<CriticasSKU>();
			
			if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingCriticasSKUUser)
			{
				IEnumerable<CriticasSKU> queryDomainServiceExtension = query;
				
				// true distinguishes this call from GetCriticasSKU in the shared hook.
				DomainServiceExtension.OnSearchingCriticasSKUUser(ref queryDomainServiceExtension, true);
				
				query = queryDomainServiceExtension;
			}
			return query;
        }
        
        /// <summary>
        /// Hidden twin of GetLogPedido over the same base query.
        /// </summary>
        [Ignore]
        [LogPedidoQueryCustomAuthorizationAuto]
        public IQueryable<LogPedido> GetLogPedidoNoAssociations()
        {
			if (!IsSecure && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "GetLogPedidoNoAssociations")))
			{
				AuthorizationResult authorizationInvokeResult = new LogPedidoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationInvokeResult != AuthorizationResult.Allowed) throw new DomainException(authorizationInvokeResult.ErrorMessage);
				// Marks the instance secure for all later calls, as in every method here.
				IsSecure = true;
			}
			
        	IQueryable<LogPedido> query = LogPedido.OnSearchingReplacement(DbContext).Select(entity0 => entity0);
			
			if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingLogPedidoUser)
			{
				IQueryable<LogPedido> queryDomainServiceExtension = query;
				
				// true passed for the NoAssociations variant.
				DomainServiceExtension.OnSearchingLogPedidoUser(ref queryDomainServiceExtension, true);
				
				query = queryDomainServiceExtension;
			}
			return query;
        }
        
        /// <summary>
        /// Hidden twin of GetLogPedidoMovimentacao.
        /// </summary>
        [Ignore]
        [LogPedidoMovimentacaoQueryCustomAuthorizationAuto]
        public IQueryable<LogPedidoMovimentacao> GetLogPedidoMovimentacaoNoAssociations()
        {
			if (!IsSecure && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "GetLogPedidoMovimentacaoNoAssociations")))
			{
				AuthorizationResult authorizationInvokeResult = new LogPedidoMovimentacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationInvokeResult != AuthorizationResult.Allowed) throw new DomainException(authorizationInvokeResult.ErrorMessage);
				IsSecure = true;
			}
			
        	IQueryable<LogPedidoMovimentacao> query = LogPedidoMovimentacao.OnSearchingReplacement(DbContext).Select(entity0 => entity0);
			
			if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingLogPedidoMovimentacaoUser)
			{
				IQueryable<LogPedidoMovimentacao> queryDomainServiceExtension = query;
				
				// The shared hook gets true here and false from the exposed method.
				DomainServiceExtension.OnSearchingLogPedidoMovimentacaoUser(ref queryDomainServiceExtension, true);
				
				query = queryDomainServiceExtension;
			}
			return query;
        }

        /// <summary>
        /// Hidden twin of GetSimulacaoCondicaoPagamento.
        /// </summary>
        [Ignore]
        [SimulacaoCondicaoPagamentoQueryCustomAuthorizationAuto]
        public IEnumerable<SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPagamentoNoAssociations()
        {
			if (!IsSecure && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "GetSimulacaoCondicaoPagamentoNoAssociations")))
			{
				AuthorizationResult authorizationInvokeResult = new SimulacaoCondicaoPagamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationInvokeResult != AuthorizationResult.Allowed) throw new DomainException(authorizationInvokeResult.ErrorMessage);
				IsSecure = true;
			}
			
        	IEnumerable<SimulacaoCondicaoPagamento> query = new List<SimulacaoCondicaoPagamento>();
			
			if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingSimulacaoCondicaoPagamentoUser)
			{
				IEnumerable<SimulacaoCondicaoPagamento> queryDomainServiceExtension = query;
				
				// true flag, otherwise identical to the exposed variant.
				DomainServiceExtension.OnSearchingSimulacaoCondicaoPagamentoUser(ref queryDomainServiceExtension, true);
				
				query = queryDomainServiceExtension;
			}
			return query;
        }

        /// <summary>
        /// Hidden twin of GetSimulacaoCondicaoPamentoParcelas.
        /// </summary>
        [Ignore]
        [SimulacaoCondicaoPamentoParcelasQueryCustomAuthorizationAuto]
        public IEnumerable<SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPamentoParcelasNoAssociations()
        {
			if (!IsSecure && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "GetSimulacaoCondicaoPamentoParcelasNoAssociations")))
			{
				AuthorizationResult authorizationInvokeResult = new SimulacaoCondicaoPamentoParcelasQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationInvokeResult != AuthorizationResult.Allowed) throw new DomainException(authorizationInvokeResult.ErrorMessage);
				IsSecure = true;
			}
			
        	IEnumerable<SimulacaoCondicaoPamentoParcelas> query = new List<SimulacaoCondicaoPamentoParcelas>();
			
			if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingSimulacaoCondicaoPamentoParcelasUser)
			{
				IEnumerable<SimulacaoCondicaoPamentoParcelas> queryDomainServiceExtension = query;
				
				// Shared hook called with true.
				DomainServiceExtension.OnSearchingSimulacaoCondicaoPamentoParcelasUser(ref queryDomainServiceExtension, true);
				
				query = queryDomainServiceExtension;
			}
			return query;
        }
        
        /// <summary>
        /// Hidden twin of GetMapaPedidoCompraProduto, guarded by the same attribute type.
        /// </summary>
        [Ignore]
        [MapaPedidoCompraProdutoQueryCustomAuthorizationAuto]
        public IEnumerable<MapaPedidoCompraProduto> GetMapaPedidoCompraProdutoNoAssociations()
        {
			if (!IsSecure && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "GetMapaPedidoCompraProdutoNoAssociations")))
			{
				AuthorizationResult authorizationInvokeResult = new MapaPedidoCompraProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationInvokeResult != AuthorizationResult.Allowed) throw new DomainException(authorizationInvokeResult.ErrorMessage);
				IsSecure = true;
			}
			
        	IEnumerable<MapaPedidoCompraProduto> query = new List<MapaPedidoCompraProduto>();
			
			if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingMapaPedidoCompraProdutoUser)
			{
				IEnumerable<MapaPedidoCompraProduto> queryDomainServiceExtension = query;
				
				// true marks this as the NoAssociations call. Without a hook the empty list below
				// is returned.
				DomainServiceExtension.OnSearchingMapaPedidoCompraProdutoUser(ref queryDomainServiceExtension, true);
				
				query = queryDomainServiceExtension;
			}
			// Returns the empty list or whatever sequence the hook assigned.
			return query;
        }
    }    
}
