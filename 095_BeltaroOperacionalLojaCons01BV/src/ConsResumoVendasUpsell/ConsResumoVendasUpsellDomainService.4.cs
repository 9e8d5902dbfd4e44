/*
 * Serves read-only queries over the VResumoVendas entity types, each returning what the entity
 * type's static OnSearchingReplacement builds from the shared DbContext. Every method runs the
 * same two steps in order: an authorization gate, then the query. The gate evaluates the method's
 * own authorization attribute by hand unless the instance is already marked IsSecure, or unless an
 * AuthorizationContext exists and the running service operation has this method's name. A denial
 * throws DomainException. An approval sets IsSecure on the instance, which lets every later call
 * on that instance skip the gate. Methods marked Query are exposed as operations, while the
 * Ignore-marked NoAssociations methods are kept out of the exposed operations and are reached as
 * plain method calls.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;

    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Query-marked entry point for VResumoVendas_DevolucaoPorDia.
        /// GetVResumoVendas_DevolucaoPorDiaNoAssociations further down uses the same attribute and
        /// the same OnSearchingReplacement call, and differs only in being marked Ignore and in the
        /// operation name it checks.
        /// </summary>
        [VResumoVendas_DevolucaoPorDiaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<VResumoVendas_DevolucaoPorDia> GetVResumoVendas_DevolucaoPorDia()
        {
			// The explicit check is skipped in two cases: IsSecure is already true, or an
			// AuthorizationContext exists and the running operation's name equals this method's
			// name. For example, with IsSecure false and the request running
			// GetVResumoVendas_DevolucaoPorDia, the condition is false and nothing is checked
			// here. If this method is instead called while GetVResumoVendas_MesAno is running, the
			// names differ and the attribute is evaluated below. The literal must match the method
			// name exactly, or the check runs on every call until IsSecure is set.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetVResumoVendas_DevolucaoPorDia"))
			{
				// A new instance of the same attribute type that decorates this method is
				// evaluated against this service instance.
				var __result = new VResumoVendas_DevolucaoPorDiaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				// Any result other than Allowed aborts before DbContext is touched, and the
				// result's ErrorMessage becomes the DomainException message.
				if (__result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(__result.ErrorMessage);
				// IsSecure belongs to the service instance, not to a method. Once any method here
				// passes its check, every later call on the same instance takes the short path in
				// the condition above, whichever attribute that method carries.
				this.IsSecure = true;
			}
			// The identity Select leaves the elements unchanged and keeps the result an
			// IQueryable, so callers can go on composing operators onto it. The three trailing
			// arguments are null in every method of this class.
			return VResumoVendas_DevolucaoPorDia.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
        }
        /// <summary>
        /// Query-marked entry point for VResumoVendas_DevolucaoPorTerminal, with the same gate and
        /// query shape as GetVResumoVendas_DevolucaoPorDia but its own attribute type and operation
        /// name.
        /// </summary>
        [VResumoVendas_DevolucaoPorTerminalQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<VResumoVendas_DevolucaoPorTerminal> GetVResumoVendas_DevolucaoPorTerminal()
        {
			// Bypassed when GetVResumoVendas_DevolucaoPorTerminal is the running operation under
			// an AuthorizationContext, or when IsSecure is already set.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetVResumoVendas_DevolucaoPorTerminal"))
			{
				var __result = new VResumoVendas_DevolucaoPorTerminalQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (__result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(__result.ErrorMessage);
				this.IsSecure = true;
			}
			return VResumoVendas_DevolucaoPorTerminal.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
        }
        /// <summary>
        /// Query-marked entry point for VResumoVendas_DevolucaoPorOperador. Its NoAssociations twin
        /// near the end shares the attribute and the query.
        /// </summary>
        [VResumoVendas_DevolucaoPorOperadorQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<VResumoVendas_DevolucaoPorOperador> GetVResumoVendas_DevolucaoPorOperador()
        {
			// The null tests come before the Name access, so short-circuit evaluation keeps
			// Operation.Name from being read when ServiceContext or Operation is null. In that
			// case the explicit check runs unless IsSecure is set.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetVResumoVendas_DevolucaoPorOperador"))
			{
				var __result = new VResumoVendas_DevolucaoPorOperadorQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (__result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(__result.ErrorMessage);
				this.IsSecure = true;
			}
			return VResumoVendas_DevolucaoPorOperador.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
        }
        /// <summary>
        /// Query-marked entry point for VResumoVendas_MesAno, paired with
        /// GetVResumoVendas_MesAnoNoAssociations at the end.
        /// </summary>
        [VResumoVendas_MesAnoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<VResumoVendas_MesAno> GetVResumoVendas_MesAno()
        {
			// With an AuthorizationContext and GetVResumoVendas_MesAno as the running operation,
			// the gate is bypassed. Called during any other operation, it evaluates the MesAno
			// attribute itself.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetVResumoVendas_MesAno"))
			{
				var __result = new VResumoVendas_MesAnoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (__result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(__result.ErrorMessage);
				this.IsSecure = true;
			}
			return VResumoVendas_MesAno.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
        }
        /// <summary>
        /// VResumoVendas_Kit and VResumoVendas_KitSku have only a Query-marked accessor here, and
        /// no NoAssociations variant of either follows.
        /// </summary>
        [VResumoVendas_KitQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<VResumoVendas_Kit> GetVResumoVendas_Kit()
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetVResumoVendas_Kit"))
			{
				var __result = new VResumoVendas_KitQueryCustomAuthorizationAutoAttribute().Authorize(this);
				// A denied result ends the call with a DomainException, so OnSearchingReplacement
				// is never reached for it.
				if (__result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(__result.ErrorMessage);
				this.IsSecure = true;
			}
			return VResumoVendas_Kit.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
        }
        /// <summary>
        /// Same gate and query as GetVResumoVendas_Kit, with the KitSku attribute and operation
        /// name.
        /// </summary>
        [VResumoVendas_KitSkuQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<VResumoVendas_KitSku> GetVResumoVendas_KitSku()
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetVResumoVendas_KitSku"))
			{
				var __result = new VResumoVendas_KitSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (__result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(__result.ErrorMessage);
				// Setting IsSecure here also lets a later call on the same instance, say to
				// GetVResumoVendas_DevolucaoPorDiaNoAssociations, skip its own attribute.
				this.IsSecure = true;
			}
			return VResumoVendas_KitSku.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
        }
        /// <summary>
        /// Unlike the rest, this method declares IEnumerable rather than IQueryable. Further Where
        /// or Select calls made by callers therefore bind to LINQ to Objects and run in memory over
        /// the returned elements, instead of extending the underlying query. Ignore here and on the
        /// following NoAssociations methods keeps them out of the service's exposed operations.
        /// </summary>
        [VResumoVendasFiltroQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<VResumoVendasFiltro> GetVResumoVendasFiltroNoAssociations()
        {
			// Because Ignore keeps this method from being an operation, the running operation's
			// name is not expected to equal GetVResumoVendasFiltroNoAssociations. The explicit
			// check therefore normally runs unless IsSecure is already true.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetVResumoVendasFiltroNoAssociations"))
			{
				var __result = new VResumoVendasFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (__result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(__result.ErrorMessage);
				this.IsSecure = true;
			}
			// The IQueryable produced by the Select is only upcast on return. The object is the
			// same; what changes is the static type callers see.
			return VResumoVendasFiltro.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
        }
        /// <summary>
        /// Same gate as the Filtro method, but it returns IQueryable, so further LINQ operators
        /// extend the query from OnSearchingReplacement.
        /// </summary>
        [VResumoVendas_LojaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_Loja> GetVResumoVendas_LojaNoAssociations()
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetVResumoVendas_LojaNoAssociations"))
			{
				var __result = new VResumoVendas_LojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (__result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(__result.ErrorMessage);
				// If this call is allowed, the flag also clears the way for every other method on
				// this instance, NoAssociations or not.
				this.IsSecure = true;
			}
			return VResumoVendas_Loja.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
        }
        /// <summary>
        /// Ignore-marked accessor for VResumoVendas_Data, reachable only by direct calls on the
        /// service.
        /// </summary>
        [VResumoVendas_DataQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_Data> GetVResumoVendas_DataNoAssociations()
        {
			// Nothing in this method catches the DomainException raised by this gate, so it
			// propagates to whoever called the accessor.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetVResumoVendas_DataNoAssociations"))
			{
				var __result = new VResumoVendas_DataQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (__result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(__result.ErrorMessage);
				this.IsSecure = true;
			}
			return VResumoVendas_Data.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
        }
        /// <summary>
        /// Ignore-marked accessor for VResumoVendas_FaixaHoraria. Its gate, flag and identity
        /// projection match the other methods.
        /// </summary>
        [VResumoVendas_FaixaHorariaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHorariaNoAssociations()
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetVResumoVendas_FaixaHorariaNoAssociations"))
			{
				var __result = new VResumoVendas_FaixaHorariaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (__result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(__result.ErrorMessage);
				this.IsSecure = true;
			}
			return VResumoVendas_FaixaHoraria.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
        }
        /// <summary>
        /// Ignore-marked accessor for VResumoVendas_Atributo01, checked against its own attribute
        /// type.
        /// </summary>
        [VResumoVendas_Atributo01QueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_Atributo01> GetVResumoVendas_Atributo01NoAssociations()
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetVResumoVendas_Atributo01NoAssociations"))
			{
				var __result = new VResumoVendas_Atributo01QueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (__result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(__result.ErrorMessage);
				this.IsSecure = true;
			}
			return VResumoVendas_Atributo01.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
        }
        /// <summary>
        /// Ignore-marked accessor for VResumoVendas_Vendedor, following the pattern here of pairing
        /// each entity with an authorization attribute named after it.
        /// </summary>
        [VResumoVendas_VendedorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_Vendedor> GetVResumoVendas_VendedorNoAssociations()
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetVResumoVendas_VendedorNoAssociations"))
			{
				var __result = new VResumoVendas_VendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (__result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(__result.ErrorMessage);
				this.IsSecure = true;
			}
			return VResumoVendas_Vendedor.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
        }
        /// <summary>
        /// Ignore-marked accessor for VResumoVendas_Sku.
        /// </summary>
        [VResumoVendas_SkuQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_Sku> GetVResumoVendas_SkuNoAssociations()
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetVResumoVendas_SkuNoAssociations"))
			{
				var __result = new VResumoVendas_SkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (__result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(__result.ErrorMessage);
				this.IsSecure = true;
			}
			return VResumoVendas_Sku.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
        }
        /// <summary>
        /// Ignore-marked accessor for VResumoVendas_Operador, which is separate from the
        /// VResumoVendas_DevolucaoPorOperador accessors.
        /// </summary>
        [VResumoVendas_OperadorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_Operador> GetVResumoVendas_OperadorNoAssociations()
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetVResumoVendas_OperadorNoAssociations"))
			{
				var __result = new VResumoVendas_OperadorQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (__result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(__result.ErrorMessage);
				this.IsSecure = true;
			}
			return VResumoVendas_Operador.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
        }
        /// <summary>
        /// Ignore-marked accessor for VResumoVendas_Venda.
        /// </summary>
        [VResumoVendas_VendaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_Venda> GetVResumoVendas_VendaNoAssociations()
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetVResumoVendas_VendaNoAssociations"))
			{
				var __result = new VResumoVendas_VendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (__result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(__result.ErrorMessage);
				this.IsSecure = true;
			}
			return VResumoVendas_Venda.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
        }
        /// <summary>
        /// Ignore-marked accessor for VResumoVendas_Cancelamento.
        /// </summary>
        [VResumoVendas_CancelamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_Cancelamento> GetVResumoVendas_CancelamentoNoAssociations()
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetVResumoVendas_CancelamentoNoAssociations"))
			{
				var __result = new VResumoVendas_CancelamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (__result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(__result.ErrorMessage);
				this.IsSecure = true;
			}
			return VResumoVendas_Cancelamento.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
        }
        /// <summary>
        /// Ignore-marked accessor for VResumoVendas_Devolucao. The DevolucaoPor accessors below use
        /// other entity types and attributes.
        /// </summary>
        [VResumoVendas_DevolucaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_Devolucao> GetVResumoVendas_DevolucaoNoAssociations()
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetVResumoVendas_DevolucaoNoAssociations"))
			{
				var __result = new VResumoVendas_DevolucaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (__result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(__result.ErrorMessage);
				this.IsSecure = true;
			}
			return VResumoVendas_Devolucao.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
        }
        /// <summary>
        /// Ignore-marked accessor for VResumoVendas_OperacaoVenda.
        /// </summary>
        [VResumoVendas_OperacaoVendaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVendaNoAssociations()
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetVResumoVendas_OperacaoVendaNoAssociations"))
			{
				var __result = new VResumoVendas_OperacaoVendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (__result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(__result.ErrorMessage);
				this.IsSecure = true;
			}
			return VResumoVendas_OperacaoVenda.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
        }
        /// <summary>
        /// Twin of GetVResumoVendas_DevolucaoPorDia, with the same attribute and the same
        /// OnSearchingReplacement call, but excluded by Ignore and compared against its own
        /// NoAssociations name.
        /// </summary>
        [VResumoVendas_DevolucaoPorDiaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_DevolucaoPorDia> GetVResumoVendas_DevolucaoPorDiaNoAssociations()
        {
			// If this is called while the exposed GetVResumoVendas_DevolucaoPorDia operation is
			// running, that operation bypassed its own gate and left IsSecure false. The names
			// differ, so the same attribute is evaluated here.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetVResumoVendas_DevolucaoPorDiaNoAssociations"))
			{
				var __result = new VResumoVendas_DevolucaoPorDiaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (__result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(__result.ErrorMessage);
				this.IsSecure = true;
			}
			return VResumoVendas_DevolucaoPorDia.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
        }
        /// <summary>
        /// Twin of GetVResumoVendas_DevolucaoPorTerminal, differing only in the Ignore marking and
        /// the operation name compared.
        /// </summary>
        [VResumoVendas_DevolucaoPorTerminalQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_DevolucaoPorTerminal> GetVResumoVendas_DevolucaoPorTerminalNoAssociations()
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetVResumoVendas_DevolucaoPorTerminalNoAssociations"))
			{
				var __result = new VResumoVendas_DevolucaoPorTerminalQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (__result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(__result.ErrorMessage);
				this.IsSecure = true;
			}
			return VResumoVendas_DevolucaoPorTerminal.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
        }
        /// <summary>
        /// Twin of GetVResumoVendas_DevolucaoPorOperador, differing only in the Ignore marking and
        /// the operation name compared.
        /// </summary>
        [VResumoVendas_DevolucaoPorOperadorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_DevolucaoPorOperador> GetVResumoVendas_DevolucaoPorOperadorNoAssociations()
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetVResumoVendas_DevolucaoPorOperadorNoAssociations"))
			{
				var __result = new VResumoVendas_DevolucaoPorOperadorQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (__result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(__result.ErrorMessage);
				this.IsSecure = true;
			}
			return VResumoVendas_DevolucaoPorOperador.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
        }
        /// <summary>
        /// Twin of GetVResumoVendas_MesAno, differing only in the Ignore marking and the operation
        /// name compared.
        /// </summary>
        [VResumoVendas_MesAnoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_MesAno> GetVResumoVendas_MesAnoNoAssociations()
        {
			// For example, called directly while GetVResumoVendas_MesAno is the running operation,
			// the name differs from GetVResumoVendas_MesAnoNoAssociations, so the MesAno attribute
			// is evaluated unless IsSecure is already true.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetVResumoVendas_MesAnoNoAssociations"))
			{
				var __result = new VResumoVendas_MesAnoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (__result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(__result.ErrorMessage);
				this.IsSecure = true;
			}
			// The identity projection means both MesAno accessors hand out exactly what
			// OnSearchingReplacement returns for VResumoVendas_MesAno.
			return VResumoVendas_MesAno.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
        }
    }
}
