/*
 * Builds blank placeholder rows for a sales-summary filter and its child groups, and exposes
 * read-only queries over those groups to a RIA Services client after an authorization check. The
 * Clear methods carry Ignore, so they are not published as domain operations. Each returns a new
 * list holding one default instance, and ClearVResumoVendasFiltro nests such one-entry lists under
 * a single filter object. Each Get method authorizes manually when it is not running as the
 * request's own named operation, then sets the shared IsSecure flag so later calls on the same
 * service instance skip the check. Data comes from OnSearchingReplacement applied to DbContext and
 * passes through an identity Select.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Operacional.BM;
    
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsResumoVendasDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
    	/// <summary>
    	/// Returns a list with exactly one filter whose twenty child lists each hold one blank
    	/// entry, so both VResumoVendas_LojaList.Count and VResumoVendas_KitSkuList.Count are 1.
    	/// </summary>
    	[Ignore()]
        public IEnumerable<VResumoVendasFiltro> ClearVResumoVendasFiltro()
        {
			// A List is used so the single filter can be reached as result[0] while its child
			// lists are filled in below.
			var result = new System.Collections.Generic.List<VResumoVendasFiltro>();
			// This Add must run before any result[0] access below; on an empty list every
			// following line would throw ArgumentOutOfRangeException.
			result.Add(new VResumoVendasFiltro(false));
			
			// Blank Loja
			result[0].VResumoVendas_LojaList = new System.Collections.Generic.List<VResumoVendas_Loja>();
			// Each child list is assigned a new list rather than cleared, so whatever the
			// constructor may have put there is replaced by a list holding exactly one entry.
			result[0].VResumoVendas_LojaList.Add(new VResumoVendas_Loja());
			
			// Blank Data
			result[0].VResumoVendas_DataList = new System.Collections.Generic.List<VResumoVendas_Data>();
			result[0].VResumoVendas_DataList.Add(new VResumoVendas_Data());
			
			// Blank FaixaHoraria
			result[0].VResumoVendas_FaixaHorariaList = new System.Collections.Generic.List<VResumoVendas_FaixaHoraria>();
			result[0].VResumoVendas_FaixaHorariaList.Add(new VResumoVendas_FaixaHoraria());
			
			// Blank Atributo01
			result[0].VResumoVendas_Atributo01List = new System.Collections.Generic.List<VResumoVendas_Atributo01>();
			result[0].VResumoVendas_Atributo01List.Add(new VResumoVendas_Atributo01());
			
			// Blank Vendedor
			result[0].VResumoVendas_VendedorList = new System.Collections.Generic.List<VResumoVendas_Vendedor>();
			// Every child group follows the same two steps, assigning a fresh list and then adding
			// one default entry; a new group added to the filter needs both lines or its list
			// stays as the constructor left it.
			result[0].VResumoVendas_VendedorList.Add(new VResumoVendas_Vendedor());
			
			// Blank Sku
			result[0].VResumoVendas_SkuList = new System.Collections.Generic.List<VResumoVendas_Sku>();
			result[0].VResumoVendas_SkuList.Add(new VResumoVendas_Sku());
			
			// Blank Operador
			result[0].VResumoVendas_OperadorList = new System.Collections.Generic.List<VResumoVendas_Operador>();
			result[0].VResumoVendas_OperadorList.Add(new VResumoVendas_Operador());
			
			// Blank Venda
			result[0].VResumoVendas_VendaList = new System.Collections.Generic.List<VResumoVendas_Venda>();
			result[0].VResumoVendas_VendaList.Add(new VResumoVendas_Venda());
			
			// Blank Cancelamento
			result[0].VResumoVendas_CancelamentoList = new System.Collections.Generic.List<VResumoVendas_Cancelamento>();
			// The order of these blocks does not matter, since each touches only its own list
			// property on result[0].
			result[0].VResumoVendas_CancelamentoList.Add(new VResumoVendas_Cancelamento());
			
			// Blank Devolucao
			result[0].VResumoVendas_DevolucaoList = new System.Collections.Generic.List<VResumoVendas_Devolucao>();
			result[0].VResumoVendas_DevolucaoList.Add(new VResumoVendas_Devolucao());
			
			// Blank OperacaoVenda
			result[0].VResumoVendas_OperacaoVendaList = new System.Collections.Generic.List<VResumoVendas_OperacaoVenda>();
			result[0].VResumoVendas_OperacaoVendaList.Add(new VResumoVendas_OperacaoVenda());
			
			// Blank TipoPagamento
			result[0].VResumoVendas_TipoPagamentoList = new System.Collections.Generic.List<VResumoVendas_TipoPagamento>();
			result[0].VResumoVendas_TipoPagamentoList.Add(new VResumoVendas_TipoPagamento());
			
			// Blank TipoPagamentoPorTerminal
			result[0].VResumoVendas_TipoPagamentoPorTerminalList = new System.Collections.Generic.List<VResumoVendas_TipoPagamentoPorTerminal>();
			// TipoPagamentoPorTerminal gets its own blank list, separate from the TipoPagamento
			// list above, so clearing one never shares an instance with the other.
			result[0].VResumoVendas_TipoPagamentoPorTerminalList.Add(new VResumoVendas_TipoPagamentoPorTerminal());
			
			// Blank TipoPagamentoDetalhado
			result[0].VResumoVendas_TipoPagamentoDetalhadoList = new System.Collections.Generic.List<VResumoVendas_TipoPagamentoDetalhado>();
			result[0].VResumoVendas_TipoPagamentoDetalhadoList.Add(new VResumoVendas_TipoPagamentoDetalhado());
			
			// Blank DevolucaoPorDia
			result[0].VResumoVendas_DevolucaoPorDiaList = new System.Collections.Generic.List<VResumoVendas_DevolucaoPorDia>();
			result[0].VResumoVendas_DevolucaoPorDiaList.Add(new VResumoVendas_DevolucaoPorDia());
			
			// Blank DevolucaoPorTerminal
			result[0].VResumoVendas_DevolucaoPorTerminalList = new System.Collections.Generic.List<VResumoVendas_DevolucaoPorTerminal>();
			result[0].VResumoVendas_DevolucaoPorTerminalList.Add(new VResumoVendas_DevolucaoPorTerminal());
			
			// Blank DevolucaoPorOperador
			result[0].VResumoVendas_DevolucaoPorOperadorList = new System.Collections.Generic.List<VResumoVendas_DevolucaoPorOperador>();
			result[0].VResumoVendas_DevolucaoPorOperadorList.Add(new VResumoVendas_DevolucaoPorOperador());
			
			// Blank MesAno
			result[0].VResumoVendas_MesAnoList = new System.Collections.Generic.List<VResumoVendas_MesAno>();
			result[0].VResumoVendas_MesAnoList.Add(new VResumoVendas_MesAno());
			
			// Blank Kit
			result[0].VResumoVendas_KitList = new System.Collections.Generic.List<VResumoVendas_Kit>();
			// Kit is built with the bool constructor and false, like the filter itself, while
			// every other child entry uses a parameterless constructor; keep this in step with
			// ClearVResumoVendas_Kit.
			result[0].VResumoVendas_KitList.Add(new VResumoVendas_Kit(false));
			
			// Blank KitSku
			result[0].VResumoVendas_KitSkuList = new System.Collections.Generic.List<VResumoVendas_KitSku>();
			result[0].VResumoVendas_KitSkuList.Add(new VResumoVendas_KitSku());
			
			// Nothing else holds the new objects, so each call hands back a separate object graph
			// that the caller can change freely.
			return result;
        }
        
		/// <summary>
		/// Returns a one-element list with a default VResumoVendas_Loja, the same shape as the Loja
		/// child built in ClearVResumoVendasFiltro.
		/// </summary>
		[Ignore()]
        public IEnumerable<VResumoVendas_Loja> ClearVResumoVendas_Loja()
        {
			var result = new System.Collections.Generic.List<VResumoVendas_Loja>();
			result.Add(new VResumoVendas_Loja());
			return result;
		}        
        
		[Ignore()]
        public IEnumerable<VResumoVendas_Data> ClearVResumoVendas_Data()
        {
			var result = new System.Collections.Generic.List<VResumoVendas_Data>();
			result.Add(new VResumoVendas_Data());
			return result;
		}        
        
		[Ignore()]
        public IEnumerable<VResumoVendas_FaixaHoraria> ClearVResumoVendas_FaixaHoraria()
        {
			var result = new System.Collections.Generic.List<VResumoVendas_FaixaHoraria>();
			result.Add(new VResumoVendas_FaixaHoraria());
			return result;
		}        
        
		[Ignore()]
        public IEnumerable<VResumoVendas_Atributo01> ClearVResumoVendas_Atributo01()
        {
			var result = new System.Collections.Generic.List<VResumoVendas_Atributo01>();
			result.Add(new VResumoVendas_Atributo01());
			return result;
		}        
        
		/// <summary>
		/// Like the other single-type Clear methods, this one never touches the data context or
		/// IsSecure; it only allocates one default VResumoVendas_Vendedor.
		/// </summary>
		[Ignore()]
        public IEnumerable<VResumoVendas_Vendedor> ClearVResumoVendas_Vendedor()
        {
			var result = new System.Collections.Generic.List<VResumoVendas_Vendedor>();
			result.Add(new VResumoVendas_Vendedor());
			return result;
		}        
        
		[Ignore()]
        public IEnumerable<VResumoVendas_Sku> ClearVResumoVendas_Sku()
        {
			var result = new System.Collections.Generic.List<VResumoVendas_Sku>();
			result.Add(new VResumoVendas_Sku());
			return result;
		}        
        
		[Ignore()]
        public IEnumerable<VResumoVendas_Operador> ClearVResumoVendas_Operador()
        {
			var result = new System.Collections.Generic.List<VResumoVendas_Operador>();
			result.Add(new VResumoVendas_Operador());
			return result;
		}        
        
		[Ignore()]
        public IEnumerable<VResumoVendas_Venda> ClearVResumoVendas_Venda()
        {
			var result = new System.Collections.Generic.List<VResumoVendas_Venda>();
			result.Add(new VResumoVendas_Venda());
			return result;
		}        
        
		/// <summary>
		/// Gives one blank VResumoVendas_Cancelamento, matching the entry placed in
		/// VResumoVendas_CancelamentoList by the filter factory.
		/// </summary>
		[Ignore()]
        public IEnumerable<VResumoVendas_Cancelamento> ClearVResumoVendas_Cancelamento()
        {
			var result = new System.Collections.Generic.List<VResumoVendas_Cancelamento>();
			result.Add(new VResumoVendas_Cancelamento());
			return result;
		}        
        
		[Ignore()]
        public IEnumerable<VResumoVendas_Devolucao> ClearVResumoVendas_Devolucao()
        {
			var result = new System.Collections.Generic.List<VResumoVendas_Devolucao>();
			result.Add(new VResumoVendas_Devolucao());
			return result;
		}        
        
		[Ignore()]
        public IEnumerable<VResumoVendas_OperacaoVenda> ClearVResumoVendas_OperacaoVenda()
        {
			var result = new System.Collections.Generic.List<VResumoVendas_OperacaoVenda>();
			result.Add(new VResumoVendas_OperacaoVenda());
			return result;
		}        
        
		[Ignore()]
        public IEnumerable<VResumoVendas_TipoPagamento> ClearVResumoVendas_TipoPagamento()
        {
			var result = new System.Collections.Generic.List<VResumoVendas_TipoPagamento>();
			result.Add(new VResumoVendas_TipoPagamento());
			return result;
		}        
        
		/// <summary>
		/// The per-terminal payment entry is produced apart from the plain TipoPagamento one, so a
		/// client can reset either group on its own.
		/// </summary>
		[Ignore()]
        public IEnumerable<VResumoVendas_TipoPagamentoPorTerminal> ClearVResumoVendas_TipoPagamentoPorTerminal()
        {
			var result = new System.Collections.Generic.List<VResumoVendas_TipoPagamentoPorTerminal>();
			result.Add(new VResumoVendas_TipoPagamentoPorTerminal());
			return result;
		}        
        
		[Ignore()]
        public IEnumerable<VResumoVendas_TipoPagamentoDetalhado> ClearVResumoVendas_TipoPagamentoDetalhado()
        {
			var result = new System.Collections.Generic.List<VResumoVendas_TipoPagamentoDetalhado>();
			result.Add(new VResumoVendas_TipoPagamentoDetalhado());
			return result;
		}        
        
		[Ignore()]
        public IEnumerable<VResumoVendas_DevolucaoPorDia> ClearVResumoVendas_DevolucaoPorDia()
        {
			var result = new System.Collections.Generic.List<VResumoVendas_DevolucaoPorDia>();
			result.Add(new VResumoVendas_DevolucaoPorDia());
			return result;
		}        
        
		[Ignore()]
        public IEnumerable<VResumoVendas_DevolucaoPorTerminal> ClearVResumoVendas_DevolucaoPorTerminal()
        {
			var result = new System.Collections.Generic.List<VResumoVendas_DevolucaoPorTerminal>();
			result.Add(new VResumoVendas_DevolucaoPorTerminal());
			return result;
		}        
        
		[Ignore()]
        public IEnumerable<VResumoVendas_DevolucaoPorOperador> ClearVResumoVendas_DevolucaoPorOperador()
        {
			var result = new System.Collections.Generic.List<VResumoVendas_DevolucaoPorOperador>();
			result.Add(new VResumoVendas_DevolucaoPorOperador());
			return result;
		}        
        
		[Ignore()]
        public IEnumerable<VResumoVendas_MesAno> ClearVResumoVendas_MesAno()
        {
			var result = new System.Collections.Generic.List<VResumoVendas_MesAno>();
			result.Add(new VResumoVendas_MesAno());
			return result;
		}        
        
		/// <summary>
		/// Uses VResumoVendas_Kit(false), matching the Kit entry of ClearVResumoVendasFiltro; every
		/// other single-entry factory here uses the parameterless constructor.
		/// </summary>
		[Ignore()]
        public IEnumerable<VResumoVendas_Kit> ClearVResumoVendas_Kit()
        {
			var result = new System.Collections.Generic.List<VResumoVendas_Kit>();
			result.Add(new VResumoVendas_Kit(false));
			return result;
		}        
        
		/// <summary>
		/// Last of the Clear methods; like the others, it always returns exactly one element, never
		/// an empty list.
		/// </summary>
		[Ignore()]
        public IEnumerable<VResumoVendas_KitSku> ClearVResumoVendas_KitSku()
        {
			var result = new System.Collections.Generic.List<VResumoVendas_KitSku>();
			result.Add(new VResumoVendas_KitSku());
			return result;
		}        
        
        /// <summary>
        /// Unlike the other Get methods, this one is typed IEnumerable rather than IQueryable.
        /// </summary>
        [VResumoVendasFiltroQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IEnumerable<VResumoVendasFiltro> GetVResumoVendasFiltro()
        {
			// The manual check runs only while IsSecure is false and the call is not this
			// request's own GetVResumoVendasFiltro operation, for example when another method of
			// this service calls it, so Operation.Name names that other method, or when
			// AuthorizationContext or ServiceContext is missing.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetVResumoVendasFiltro")) {
				// A new instance of the same attribute type that decorates the method is created,
				// and its Authorize is called with this service as the context.
				var ret = new VResumoVendasFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
				// Any result other than Allowed stops the query with a DomainException carrying
				// that result's ErrorMessage, so no data is returned.
				if (ret != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(ret.ErrorMessage);
				// IsSecure is shared by all Get methods of this instance; once set here, a later
				// GetVResumoVendas_Loja call on the same instance skips its own check, even though
				// it uses a different attribute.
				IsSecure = true;
			}
        
            // Select(entity0 => entity0) returns each element unchanged; Select is deferred, so
            // the elements are produced only when the caller enumerates the result.
            return VResumoVendasFiltro
                .OnSearchingReplacement(DbContext)
            	.Select(entity0 => entity0);
        }
        
        /// <summary>
        /// Exposed as a query marked without side effects, guarded by the Loja-specific
        /// authorization attribute.
        /// </summary>
        [VResumoVendas_LojaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<VResumoVendas_Loja> GetVResumoVendas_Loja()
        {
			// When Operation.Name is GetVResumoVendas_Loja, the method is the request's own
			// operation, and the manual check is skipped in favour of the attribute on the method.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetVResumoVendas_Loja")) {
				var ret = new VResumoVendas_LojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (ret != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(ret.ErrorMessage);
				// Setting the flag only after Allowed means a failed check leaves IsSecure false,
				// so the next call checks again.
				IsSecure = true;
			}
        
            // Typed as IQueryable, so the caller can still add filters or paging to the query
            // before it runs.
            return VResumoVendas_Loja
                .OnSearchingReplacement(DbContext)
            	.Select(entity0 => entity0);
        }
        
        [VResumoVendas_DataQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<VResumoVendas_Data> GetVResumoVendas_Data()
        {
			// Same guard as above, matched against the GetVResumoVendas_Data operation name; a
			// nested call from another operation triggers the explicit check.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetVResumoVendas_Data")) {
				var ret = new VResumoVendas_DataQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (ret != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(ret.ErrorMessage);
				IsSecure = true;
			}
        
            // The identity Select keeps the element type VResumoVendas_Data and adds no filter, so
            // every row the source yields is returned.
            return VResumoVendas_Data
                .OnSearchingReplacement(DbContext)
            	.Select(entity0 => entity0);
        }
        
        [VResumoVendas_FaixaHorariaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHoraria()
        {
			// The operation-name string must match this method's name exactly; a mismatch would
			// run the manual check even on the method's own request.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetVResumoVendas_FaixaHoraria")) {
				var ret = new VResumoVendas_FaixaHorariaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (ret != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(ret.ErrorMessage);
				IsSecure = true;
			}
        
            return VResumoVendas_FaixaHoraria
                .OnSearchingReplacement(DbContext)
            	.Select(entity0 => entity0);
        }
        
        [VResumoVendas_Atributo01QueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<VResumoVendas_Atributo01> GetVResumoVendas_Atributo01()
        {
			// Uses the Atributo01 attribute; if IsSecure was already set by an earlier query on
			// this instance, that attribute is never evaluated here.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetVResumoVendas_Atributo01")) {
				var ret = new VResumoVendas_Atributo01QueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (ret != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(ret.ErrorMessage);
				IsSecure = true;
			}
        
            return VResumoVendas_Atributo01
                .OnSearchingReplacement(DbContext)
            	.Select(entity0 => entity0);
        }
        
        [VResumoVendas_VendedorQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<VResumoVendas_Vendedor> GetVResumoVendas_Vendedor()
        {
			// A missing ServiceContext or Operation counts the same as a different operation name
			// and forces the explicit Vendedor authorization.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetVResumoVendas_Vendedor")) {
				var ret = new VResumoVendas_VendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (ret != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(ret.ErrorMessage);
				IsSecure = true;
			}
        
            return VResumoVendas_Vendedor
                .OnSearchingReplacement(DbContext)
            	.Select(entity0 => entity0);
        }
        
        [VResumoVendas_SkuQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<VResumoVendas_Sku> GetVResumoVendas_Sku()
        {
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetVResumoVendas_Sku")) {
				// The attribute instance is created fresh on each guarded call and not kept; its
				// result alone decides whether the query goes on.
				var ret = new VResumoVendas_SkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (ret != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(ret.ErrorMessage);
				IsSecure = true;
			}
        
            return VResumoVendas_Sku
                .OnSearchingReplacement(DbContext)
            	.Select(entity0 => entity0);
        }
        
        [VResumoVendas_OperadorQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<VResumoVendas_Operador> GetVResumoVendas_Operador()
        {
			// Same short-circuit order as the other guards: IsSecure is tested first, so once it
			// is true, none of the context properties are read.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetVResumoVendas_Operador")) {
				var ret = new VResumoVendas_OperadorQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (ret != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(ret.ErrorMessage);
				IsSecure = true;
			}
        
            return VResumoVendas_Operador
                .OnSearchingReplacement(DbContext)
            	.Select(entity0 => entity0);
        }
        
        [VResumoVendas_VendaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<VResumoVendas_Venda> GetVResumoVendas_Venda()
        {
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetVResumoVendas_Venda")) {
				var ret = new VResumoVendas_VendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				// A denied result throws before DbContext is touched, so no query over
				// VResumoVendas_Venda is built.
				if (ret != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(ret.ErrorMessage);
				IsSecure = true;
			}
        
            return VResumoVendas_Venda
                .OnSearchingReplacement(DbContext)
            	.Select(entity0 => entity0);
        }
        
        [VResumoVendas_CancelamentoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<VResumoVendas_Cancelamento> GetVResumoVendas_Cancelamento()
        {
			// Cancelamento follows the identical guard; only the attribute type and the
			// operation-name string differ.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetVResumoVendas_Cancelamento")) {
				var ret = new VResumoVendas_CancelamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (ret != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(ret.ErrorMessage);
				IsSecure = true;
			}
        
            return VResumoVendas_Cancelamento
                .OnSearchingReplacement(DbContext)
            	.Select(entity0 => entity0);
        }
        
        [VResumoVendas_DevolucaoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<VResumoVendas_Devolucao> GetVResumoVendas_Devolucao()
        {
			// Devolucao is checked with its own attribute; the related DevolucaoPorDia,
			// DevolucaoPorTerminal and DevolucaoPorOperador types have Clear methods here but no
			// Get method.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetVResumoVendas_Devolucao")) {
				var ret = new VResumoVendas_DevolucaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (ret != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(ret.ErrorMessage);
				IsSecure = true;
			}
        
            return VResumoVendas_Devolucao
                .OnSearchingReplacement(DbContext)
            	.Select(entity0 => entity0);
        }
        
        [VResumoVendas_OperacaoVendaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVenda()
        {
			// Last guarded query here; the same IsSecure flag applies, so the order in which
			// queries are called on one instance decides which attribute actually gets checked.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetVResumoVendas_OperacaoVenda")) {
				var ret = new VResumoVendas_OperacaoVendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (ret != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(ret.ErrorMessage);
				IsSecure = true;
			}
        
            // Returns the OperacaoVenda source unchanged apart from the identity projection,
            // leaving any further filtering to the caller's query.
            return VResumoVendas_OperacaoVenda
                .OnSearchingReplacement(DbContext)
            	.Select(entity0 => entity0);
        }

    }
}
