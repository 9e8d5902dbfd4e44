/*
 * Serves read-only sales summary rows through query operations, and supplies blank placeholder
 * rows for each row type. Each Clear method returns a new one-element list holding an unpopulated
 * instance. The filter's Clear method also gives every child list of the filter one blank entry.
 * The Get queries share one authorization pattern driven by the IsSecure flag: a manual permission
 * check runs only when the call is not the framework's own dispatch of that operation, and once it
 * passes the flag stays set for the instance. Each query then takes its rows from the entity
 * type's OnSearchingReplacement over the shared DbContext.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Operacional.BM;


    // Implements application logic using the BeltaroOperacional context.
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
        
        /// <summary>
        /// Ignore keeps this method out of the domain operations the service exposes, so it is
        /// reachable only as a direct call on the service instance. It returns a single filter
        /// whose child lists each already hold one default row. This gives a caller a complete
        /// empty filter shape without building each list itself.
        /// </summary>
        [Ignore()]
        public IEnumerable<VResumoVendasFiltro> ClearVResumoVendasFiltro()
        {    
            // The result is a list, although it only ever holds one element, which matches the
            // IEnumerable shape returned by GetVResumoVendasFiltro.
            List<VResumoVendasFiltro> list = new List<VResumoVendasFiltro>();
            // The filter is built through its bool constructor with false. VResumoVendas_Kit below
            // is built the same way, while every other row type uses its parameterless
            // constructor.
            list.Add(new VResumoVendasFiltro(false));

			// Each child list is assigned before anything is added to it. The cast to List<T> on
			// the next line relies on the property handing back the same List instance just
			// stored; if the getter returned another collection type, the cast would throw
			// InvalidCastException.
			list[0].VResumoVendas_LojaList = new List<VResumoVendas_Loja>();
			((List<VResumoVendas_Loja>)list[0].VResumoVendas_LojaList).Add(new VResumoVendas_Loja());
			// The same assign-then-add pair repeats for each child collection, so when the method
			// returns every collection set here has Count 1.
			list[0].VResumoVendas_DataList = new List<VResumoVendas_Data>();
			((List<VResumoVendas_Data>)list[0].VResumoVendas_DataList).Add(new VResumoVendas_Data());
			list[0].VResumoVendas_FaixaHorariaList = new List<VResumoVendas_FaixaHoraria>();
			((List<VResumoVendas_FaixaHoraria>)list[0].VResumoVendas_FaixaHorariaList).Add(new VResumoVendas_FaixaHoraria());
			list[0].VResumoVendas_Atributo01List = new List<VResumoVendas_Atributo01>();
			((List<VResumoVendas_Atributo01>)list[0].VResumoVendas_Atributo01List).Add(new VResumoVendas_Atributo01());
			list[0].VResumoVendas_VendedorList = new List<VResumoVendas_Vendedor>();
			((List<VResumoVendas_Vendedor>)list[0].VResumoVendas_VendedorList).Add(new VResumoVendas_Vendedor());
			list[0].VResumoVendas_SkuList = new List<VResumoVendas_Sku>();
			((List<VResumoVendas_Sku>)list[0].VResumoVendas_SkuList).Add(new VResumoVendas_Sku());
			list[0].VResumoVendas_OperadorList = new List<VResumoVendas_Operador>();
			((List<VResumoVendas_Operador>)list[0].VResumoVendas_OperadorList).Add(new VResumoVendas_Operador());
			list[0].VResumoVendas_VendaList = new List<VResumoVendas_Venda>();
			((List<VResumoVendas_Venda>)list[0].VResumoVendas_VendaList).Add(new VResumoVendas_Venda());
			list[0].VResumoVendas_CancelamentoList = new List<VResumoVendas_Cancelamento>();
			((List<VResumoVendas_Cancelamento>)list[0].VResumoVendas_CancelamentoList).Add(new VResumoVendas_Cancelamento());
			list[0].VResumoVendas_DevolucaoList = new List<VResumoVendas_Devolucao>();
			((List<VResumoVendas_Devolucao>)list[0].VResumoVendas_DevolucaoList).Add(new VResumoVendas_Devolucao());
			list[0].VResumoVendas_OperacaoVendaList = new List<VResumoVendas_OperacaoVenda>();
			((List<VResumoVendas_OperacaoVenda>)list[0].VResumoVendas_OperacaoVendaList).Add(new VResumoVendas_OperacaoVenda());
			list[0].VResumoVendas_TipoPagamentoList = new List<VResumoVendas_TipoPagamento>();
			((List<VResumoVendas_TipoPagamento>)list[0].VResumoVendas_TipoPagamentoList).Add(new VResumoVendas_TipoPagamento());
			list[0].VResumoVendas_TipoPagamentoPorTerminalList = new List<VResumoVendas_TipoPagamentoPorTerminal>();
			((List<VResumoVendas_TipoPagamentoPorTerminal>)list[0].VResumoVendas_TipoPagamentoPorTerminalList).Add(new VResumoVendas_TipoPagamentoPorTerminal());
			list[0].VResumoVendas_TipoPagamentoDetalhadoList = new List<VResumoVendas_TipoPagamentoDetalhado>();
			((List<VResumoVendas_TipoPagamentoDetalhado>)list[0].VResumoVendas_TipoPagamentoDetalhadoList).Add(new VResumoVendas_TipoPagamentoDetalhado());
			list[0].VResumoVendas_DevolucaoPorDiaList = new List<VResumoVendas_DevolucaoPorDia>();
			((List<VResumoVendas_DevolucaoPorDia>)list[0].VResumoVendas_DevolucaoPorDiaList).Add(new VResumoVendas_DevolucaoPorDia());
			list[0].VResumoVendas_DevolucaoPorTerminalList = new List<VResumoVendas_DevolucaoPorTerminal>();
			((List<VResumoVendas_DevolucaoPorTerminal>)list[0].VResumoVendas_DevolucaoPorTerminalList).Add(new VResumoVendas_DevolucaoPorTerminal());
			list[0].VResumoVendas_DevolucaoPorOperadorList = new List<VResumoVendas_DevolucaoPorOperador>();
			((List<VResumoVendas_DevolucaoPorOperador>)list[0].VResumoVendas_DevolucaoPorOperadorList).Add(new VResumoVendas_DevolucaoPorOperador());
			list[0].VResumoVendas_MesAnoList = new List<VResumoVendas_MesAno>();
			((List<VResumoVendas_MesAno>)list[0].VResumoVendas_MesAnoList).Add(new VResumoVendas_MesAno());
			// Kit is the one child row created with the false constructor argument, matching
			// ClearVResumoVendas_Kit further down.
			list[0].VResumoVendas_KitList = new List<VResumoVendas_Kit>();
			((List<VResumoVendas_Kit>)list[0].VResumoVendas_KitList).Add(new VResumoVendas_Kit(false));
			list[0].VResumoVendas_KitSkuList = new List<VResumoVendas_KitSku>();
			((List<VResumoVendas_KitSku>)list[0].VResumoVendas_KitSkuList).Add(new VResumoVendas_KitSku());

            // The caller receives the list itself, so its single element is the same filter object
            // whose children were just filled.
            return list;    
        }

        
        /// <summary>
        /// Returns one blank store row. Like the other Clear methods, it reads nothing from
        /// DbContext and runs no authorization check.
        /// </summary>
        [Ignore()]
        public IEnumerable<VResumoVendas_Loja> ClearVResumoVendas_Loja()
        {    
            List<VResumoVendas_Loja> list = new List<VResumoVendas_Loja>();
            list.Add(new VResumoVendas_Loja());

            return list;    
        }

        
        /// <summary>
        /// Returns a single default date row, the same shape as the entry placed in the filter's
        /// VResumoVendas_DataList.
        /// </summary>
        [Ignore()]
        public IEnumerable<VResumoVendas_Data> ClearVResumoVendas_Data()
        {    
            List<VResumoVendas_Data> list = new List<VResumoVendas_Data>();
            list.Add(new VResumoVendas_Data());

            return list;    
        }

        
        /// <summary>
        /// A new list is built on every call, so a caller can change the returned row without
        /// affecting any other caller.
        /// </summary>
        [Ignore()]
        public IEnumerable<VResumoVendas_FaixaHoraria> ClearVResumoVendas_FaixaHoraria()
        {    
            List<VResumoVendas_FaixaHoraria> list = new List<VResumoVendas_FaixaHoraria>();
            list.Add(new VResumoVendas_FaixaHoraria());

            return list;    
        }

        
        /// <summary>
        /// Returns one default row of VResumoVendas_Atributo01, built with the parameterless
        /// constructor.
        /// </summary>
        [Ignore()]
        public IEnumerable<VResumoVendas_Atributo01> ClearVResumoVendas_Atributo01()
        {    
            List<VResumoVendas_Atributo01> list = new List<VResumoVendas_Atributo01>();
            list.Add(new VResumoVendas_Atributo01());

            return list;    
        }

        
        /// <summary>
        /// Returns one blank seller row, wrapped in a list so it has the same shape as the seller
        /// query result.
        /// </summary>
        [Ignore()]
        public IEnumerable<VResumoVendas_Vendedor> ClearVResumoVendas_Vendedor()
        {    
            List<VResumoVendas_Vendedor> list = new List<VResumoVendas_Vendedor>();
            list.Add(new VResumoVendas_Vendedor());

            return list;    
        }

        
        /// <summary>
        /// Returns one default SKU row; the type and construction match the SKU entry in the
        /// filter's child lists.
        /// </summary>
        [Ignore()]
        public IEnumerable<VResumoVendas_Sku> ClearVResumoVendas_Sku()
        {    
            List<VResumoVendas_Sku> list = new List<VResumoVendas_Sku>();
            list.Add(new VResumoVendas_Sku());

            return list;    
        }

        
        /// <summary>
        /// Returns one blank operator row inside a new one-element list.
        /// </summary>
        [Ignore()]
        public IEnumerable<VResumoVendas_Operador> ClearVResumoVendas_Operador()
        {    
            List<VResumoVendas_Operador> list = new List<VResumoVendas_Operador>();
            list.Add(new VResumoVendas_Operador());

            return list;    
        }

        
        /// <summary>
        /// Returns one default sale row; it is not tied to the data source in any way.
        /// </summary>
        [Ignore()]
        public IEnumerable<VResumoVendas_Venda> ClearVResumoVendas_Venda()
        {    
            List<VResumoVendas_Venda> list = new List<VResumoVendas_Venda>();
            list.Add(new VResumoVendas_Venda());

            return list;    
        }

        
        /// <summary>
        /// Returns one blank cancellation row in a fresh list.
        /// </summary>
        [Ignore()]
        public IEnumerable<VResumoVendas_Cancelamento> ClearVResumoVendas_Cancelamento()
        {    
            List<VResumoVendas_Cancelamento> list = new List<VResumoVendas_Cancelamento>();
            list.Add(new VResumoVendas_Cancelamento());

            return list;    
        }

        
        /// <summary>
        /// Returns one blank return row in a fresh list; the per-day, per-terminal and per-operator
        /// return rows have their own methods below.
        /// </summary>
        [Ignore()]
        public IEnumerable<VResumoVendas_Devolucao> ClearVResumoVendas_Devolucao()
        {    
            List<VResumoVendas_Devolucao> list = new List<VResumoVendas_Devolucao>();
            list.Add(new VResumoVendas_Devolucao());

            return list;    
        }

        
        /// <summary>
        /// Returns one default sale-operation row.
        /// </summary>
        [Ignore()]
        public IEnumerable<VResumoVendas_OperacaoVenda> ClearVResumoVendas_OperacaoVenda()
        {    
            List<VResumoVendas_OperacaoVenda> list = new List<VResumoVendas_OperacaoVenda>();
            list.Add(new VResumoVendas_OperacaoVenda());

            return list;    
        }

        
        /// <summary>
        /// Returns one default payment-type row; the per-terminal and detailed variants follow as
        /// separate types.
        /// </summary>
        [Ignore()]
        public IEnumerable<VResumoVendas_TipoPagamento> ClearVResumoVendas_TipoPagamento()
        {    
            List<VResumoVendas_TipoPagamento> list = new List<VResumoVendas_TipoPagamento>();
            list.Add(new VResumoVendas_TipoPagamento());

            return list;    
        }

        
        [Ignore()]
        public IEnumerable<VResumoVendas_TipoPagamentoPorTerminal> ClearVResumoVendas_TipoPagamentoPorTerminal()
        {    
            List<VResumoVendas_TipoPagamentoPorTerminal> list = new List<VResumoVendas_TipoPagamentoPorTerminal>();
            list.Add(new VResumoVendas_TipoPagamentoPorTerminal());

            return list;    
        }

        
        /// <summary>
        /// Returns one default detailed payment-type row.
        /// </summary>
        [Ignore()]
        public IEnumerable<VResumoVendas_TipoPagamentoDetalhado> ClearVResumoVendas_TipoPagamentoDetalhado()
        {    
            List<VResumoVendas_TipoPagamentoDetalhado> list = new List<VResumoVendas_TipoPagamentoDetalhado>();
            list.Add(new VResumoVendas_TipoPagamentoDetalhado());

            return list;    
        }

        
        [Ignore()]
        public IEnumerable<VResumoVendas_DevolucaoPorDia> ClearVResumoVendas_DevolucaoPorDia()
        {    
            List<VResumoVendas_DevolucaoPorDia> list = new List<VResumoVendas_DevolucaoPorDia>();
            list.Add(new VResumoVendas_DevolucaoPorDia());

            return list;    
        }

        
        /// <summary>
        /// Returns one blank per-terminal return row.
        /// </summary>
        [Ignore()]
        public IEnumerable<VResumoVendas_DevolucaoPorTerminal> ClearVResumoVendas_DevolucaoPorTerminal()
        {    
            List<VResumoVendas_DevolucaoPorTerminal> list = new List<VResumoVendas_DevolucaoPorTerminal>();
            list.Add(new VResumoVendas_DevolucaoPorTerminal());

            return list;    
        }

        
        [Ignore()]
        public IEnumerable<VResumoVendas_DevolucaoPorOperador> ClearVResumoVendas_DevolucaoPorOperador()
        {    
            List<VResumoVendas_DevolucaoPorOperador> list = new List<VResumoVendas_DevolucaoPorOperador>();
            list.Add(new VResumoVendas_DevolucaoPorOperador());

            return list;    
        }

        
        /// <summary>
        /// Returns one default month-year row.
        /// </summary>
        [Ignore()]
        public IEnumerable<VResumoVendas_MesAno> ClearVResumoVendas_MesAno()
        {    
            List<VResumoVendas_MesAno> list = new List<VResumoVendas_MesAno>();
            list.Add(new VResumoVendas_MesAno());

            return list;    
        }

        
        /// <summary>
        /// Returns one kit row built with false, the only Clear method besides the filter's that
        /// passes a constructor argument.
        /// </summary>
        [Ignore()]
        public IEnumerable<VResumoVendas_Kit> ClearVResumoVendas_Kit()
        {    
            List<VResumoVendas_Kit> list = new List<VResumoVendas_Kit>();
            list.Add(new VResumoVendas_Kit(false));

            return list;    
        }

        
        /// <summary>
        /// Returns one default kit-SKU row, closing the set of placeholders that mirrors the
        /// filter's child lists.
        /// </summary>
        [Ignore()]
        public IEnumerable<VResumoVendas_KitSku> ClearVResumoVendas_KitSku()
        {    
            List<VResumoVendas_KitSku> list = new List<VResumoVendas_KitSku>();
            list.Add(new VResumoVendas_KitSku());

            return list;    
        }

        /// <summary>
        /// Query marks this read as free of side effects, and the framework applies the custom
        /// authorization attribute when it dispatches this operation. The return type is
        /// IEnumerable, unlike the IQueryable of the other Get methods here, so callers get no
        /// query composition from the type.
        /// </summary>
        [Query(HasSideEffects=false)]
        [VResumoVendasFiltroQueryCustomAuthorizationAuto]
        public IEnumerable<VResumoVendasFiltro> GetVResumoVendasFiltro()
        {
            // The manual check runs only when IsSecure is still false and the call is not the
            // framework's own dispatch of this operation. That means the authorization or service
            // context is missing, there is no current operation, or the current operation has
            // another name. Example: a request for GetVResumoVendas_Loja that calls this method
            // sees Operation.Name "GetVResumoVendas_Loja", which differs, so the check runs.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetVResumoVendasFiltro"))
            {
                // The attribute is created and invoked by hand against this service, applying the
                // same rule that the attribute on this method declares.
                AuthorizationResult result = new VResumoVendasFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query with a DomainException carrying
                // the denial message, before any data is read.
                if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                // Once IsSecure is set, every later Get call on this instance skips its own check,
                // whatever entity it targets. No method in this file clears the flag.
                IsSecure = true;
            }
            // The rows come from the entity's OnSearchingReplacement over the shared DbContext.
            // The identity Select passes every element through unchanged.
            return VResumoVendasFiltro.OnSearchingReplacement(this.DbContext).Select(entity0 => entity0);
        }

        /// <summary>
        /// The guard and data path are the same as in GetVResumoVendasFiltro, but returning
        /// IQueryable lets the result stay composable for further query operators.
        /// </summary>
        [Query(HasSideEffects=false)]
        [VResumoVendas_LojaQueryCustomAuthorizationAuto]
        public IQueryable<VResumoVendas_Loja> GetVResumoVendas_Loja()
        {
            // The compared string must equal this method's name exactly. If the two differ, even a
            // direct request for this operation would also run the manual check.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetVResumoVendas_Loja"))
            {
                AuthorizationResult result = new VResumoVendas_LojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                IsSecure = true;
            }
            // The Select is deferred, so reading from the source happens only when the returned
            // query is enumerated.
            return VResumoVendas_Loja.OnSearchingReplacement(this.DbContext).Select(entity0 => entity0);
        }

        [Query(HasSideEffects=false)]
        [VResumoVendas_DataQueryCustomAuthorizationAuto]
        public IQueryable<VResumoVendas_Data> GetVResumoVendas_Data()
        {
            // Example: with IsSecure already true from an earlier query on this instance, the
            // whole condition is false and no check runs, whatever the contexts hold.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetVResumoVendas_Data"))
            {
                AuthorizationResult result = new VResumoVendas_DataQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A denied result throws here, so no query object is ever returned to the caller.
                if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                IsSecure = true;
            }
            // The rows come from VResumoVendas_Data.OnSearchingReplacement with no further
            // filtering in this method.
            return VResumoVendas_Data.OnSearchingReplacement(this.DbContext).Select(entity0 => entity0);
        }

        [Query(HasSideEffects=false)]
        [VResumoVendas_FaixaHorariaQueryCustomAuthorizationAuto]
        public IQueryable<VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHoraria()
        {
            // The null tests come before the Name comparison, and the || stops at the first one
            // that is true, so a missing ServiceContext or Operation never causes a
            // NullReferenceException.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetVResumoVendas_FaixaHoraria"))
            {
                AuthorizationResult result = new VResumoVendas_FaixaHorariaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                IsSecure = true;
            }
            // The result is the hourly-band rows from OnSearchingReplacement, passed through
            // unchanged.
            return VResumoVendas_FaixaHoraria.OnSearchingReplacement(this.DbContext).Select(entity0 => entity0);
        }

        [Query(HasSideEffects=false)]
        [VResumoVendas_Atributo01QueryCustomAuthorizationAuto]
        public IQueryable<VResumoVendas_Atributo01> GetVResumoVendas_Atributo01()
        {
            // The guard works the same way here, keyed on the operation name
            // "GetVResumoVendas_Atributo01".
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetVResumoVendas_Atributo01"))
            {
                AuthorizationResult result = new VResumoVendas_Atributo01QueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                IsSecure = true;
            }
            return VResumoVendas_Atributo01.OnSearchingReplacement(this.DbContext).Select(entity0 => entity0);
        }

        [Query(HasSideEffects=false)]
        [VResumoVendas_VendedorQueryCustomAuthorizationAuto]
        public IQueryable<VResumoVendas_Vendedor> GetVResumoVendas_Vendedor()
        {
            // A call without any AuthorizationContext, such as a direct call from code, always
            // runs the manual check unless IsSecure is already set.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetVResumoVendas_Vendedor"))
            {
                AuthorizationResult result = new VResumoVendas_VendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                IsSecure = true;
            }
            // The rows come from VResumoVendas_Vendedor.OnSearchingReplacement using the same
            // DbContext as every other query here.
            return VResumoVendas_Vendedor.OnSearchingReplacement(this.DbContext).Select(entity0 => entity0);
        }

        [Query(HasSideEffects=false)]
        [VResumoVendas_SkuQueryCustomAuthorizationAuto]
        public IQueryable<VResumoVendas_Sku> GetVResumoVendas_Sku()
        {
            // The guard is keyed to "GetVResumoVendas_Sku"; the check below runs when the call
            // arrives through any other operation.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetVResumoVendas_Sku"))
            {
                AuthorizationResult result = new VResumoVendas_SkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                // After this point, other Get methods called on this same instance also skip
                // authorization.
                IsSecure = true;
            }
            return VResumoVendas_Sku.OnSearchingReplacement(this.DbContext).Select(entity0 => entity0);
        }

        [Query(HasSideEffects=false)]
        [VResumoVendas_OperadorQueryCustomAuthorizationAuto]
        public IQueryable<VResumoVendas_Operador> GetVResumoVendas_Operador()
        {
            // The guard is keyed to "GetVResumoVendas_Operador".
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetVResumoVendas_Operador"))
            {
                AuthorizationResult result = new VResumoVendas_OperadorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                IsSecure = true;
            }
            // The operator rows are returned as a deferred query.
            return VResumoVendas_Operador.OnSearchingReplacement(this.DbContext).Select(entity0 => entity0);
        }

        [Query(HasSideEffects=false)]
        [VResumoVendas_VendaQueryCustomAuthorizationAuto]
        public IQueryable<VResumoVendas_Venda> GetVResumoVendas_Venda()
        {
            // The guard is keyed to "GetVResumoVendas_Venda"; a denial throws before the DbContext
            // is used.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetVResumoVendas_Venda"))
            {
                AuthorizationResult result = new VResumoVendas_VendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                IsSecure = true;
            }
            // The sale rows come from OnSearchingReplacement, passed through unchanged.
            return VResumoVendas_Venda.OnSearchingReplacement(this.DbContext).Select(entity0 => entity0);
        }

        [Query(HasSideEffects=false)]
        [VResumoVendas_CancelamentoQueryCustomAuthorizationAuto]
        public IQueryable<VResumoVendas_Cancelamento> GetVResumoVendas_Cancelamento()
        {
            // The guard is keyed to "GetVResumoVendas_Cancelamento".
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetVResumoVendas_Cancelamento"))
            {
                AuthorizationResult result = new VResumoVendas_CancelamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                IsSecure = true;
            }
            // The cancellation rows are returned as a deferred query over the shared DbContext.
            return VResumoVendas_Cancelamento.OnSearchingReplacement(this.DbContext).Select(entity0 => entity0);
        }

        [Query(HasSideEffects=false)]
        [VResumoVendas_DevolucaoQueryCustomAuthorizationAuto]
        public IQueryable<VResumoVendas_Devolucao> GetVResumoVendas_Devolucao()
        {
            // The guard is keyed to "GetVResumoVendas_Devolucao".
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetVResumoVendas_Devolucao"))
            {
                AuthorizationResult result = new VResumoVendas_DevolucaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                IsSecure = true;
            }
            // The return rows come from VResumoVendas_Devolucao.OnSearchingReplacement.
            return VResumoVendas_Devolucao.OnSearchingReplacement(this.DbContext).Select(entity0 => entity0);
        }

        [Query(HasSideEffects=false)]
        [VResumoVendas_OperacaoVendaQueryCustomAuthorizationAuto]
        public IQueryable<VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVenda()
        {
            // The guard is keyed to "GetVResumoVendas_OperacaoVenda"; as with the other queries,
            // IsSecure being already set skips it entirely.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetVResumoVendas_OperacaoVenda"))
            {
                AuthorizationResult result = new VResumoVendas_OperacaoVendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A denial surfaces to the caller as a DomainException with the attribute's error
                // message.
                if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                IsSecure = true;
            }
            // The sale-operation rows are returned through the same identity projection used by
            // every query in this file.
            return VResumoVendas_OperacaoVenda.OnSearchingReplacement(this.DbContext).Select(entity0 => entity0);
        }
    }
}
