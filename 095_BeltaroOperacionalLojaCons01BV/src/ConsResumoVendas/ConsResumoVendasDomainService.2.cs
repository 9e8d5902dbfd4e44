/*
 * Builds client-side metadata for a sales-summary query screen and serves client script resources
 * for it, as part of a partial domain service. GetMetaDataObject turns an entity type name into a
 * list of reference descriptors: one root filter entity, VResumoVendasFiltro, and twenty child
 * views whose ParentClassName points at that filter. GetClientDomains and GetClientService each
 * return a name paired with resource text from this assembly, and the erp flag picks the variant.
 * The two factory methods return empty arrays for every input. No state is shared between calls:
 * each call builds its result from literals and reflection on the entity types.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Reflection;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// [Ignore] keeps WCF RIA Services from publishing this method as a domain operation, so
        /// clients cannot call it over the service. The result is built by a chain of independent
        /// if blocks, 21 in all, one per entity type. Each block is guarded by an InList test of
        /// entityName against the full type names it lists, and each block appends at most one
        /// descriptor. The blocks are not exclusive, so one call can collect several descriptors,
        /// and their order in the list follows the order of the blocks.
        /// </summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // The list starts empty and nothing is removed later. A name that no block accepts
            // returns an empty list, not null.
            var result = new List<BeltaroEntityReferenceInfo>();
			
			// Only the filter's own name is listed here, so the root descriptor is added only when
			// the filter is requested. When it is added it comes first in the list, ahead of its
			// children.
			if(entityName.InList(new string[] {"Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro"}))
			{
				// ParentClassName is null only on this entry, which marks it as the root; every
				// other entry names VResumoVendasFiltro as its parent. EdmEntityName and
				// Properties are read from the type through the Beltaro.Tools helpers. forceAll is
				// passed through as the second argument of GetFunctionalPoints, while the first
				// argument is fixed at false in all 21 blocks.
				result.Add(new BeltaroEntityReferenceInfo(){ClassName = "VResumoVendasFiltro", NameSpace="Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas", HasQuickSearch = false, ParentClassName=null, DisplayName = "VResumoVendasFiltro", ClearMethodName="ClearVResumoVendasFiltro", QueryMethodName="GetPagedVResumoVendasFiltro", CountingMethodName="GetVResumoVendasFiltroCounting", EdmEntityName=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro).GetFunctionalPointOfType("EdmEntityName"), Properties=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro).GetFunctionalPoints(false,forceAll)});
			}
			
			// Each child block from here on lists two names: the filter's and its own. Passing the
			// filter name can therefore reach every Add, giving the root plus all 20 children.
			// Passing a child name reaches only that child's block, giving a single descriptor.
			if(entityName.InList(new string[] {"Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Loja"}))
			{
				// ClearMethodName, QueryMethodName and CountingMethodName are string literals
				// built by hand from the ClassName with a Clear, GetPaged or Counting pattern. The
				// typeof expressions fail to compile if a type is renamed, but these strings and
				// the names in the InList array do not. Renaming an entity type means editing all
				// of them together.
				result.Add(new BeltaroEntityReferenceInfo(){ClassName = "VResumoVendas_Loja", NameSpace="Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas", HasQuickSearch = false, ParentClassName="VResumoVendasFiltro", DisplayName = "Loja", ClearMethodName="ClearVResumoVendas_Loja", QueryMethodName="GetPagedVResumoVendas_Loja", CountingMethodName="GetVResumoVendas_LojaCounting", EdmEntityName=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Loja).GetFunctionalPointOfType("EdmEntityName"), Properties=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Loja).GetFunctionalPoints(false,forceAll)});
			}
			
			if(entityName.InList(new string[] {"Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Data"}))
			{
				// DisplayName "Data" is also used by VResumoVendas_MesAno further down. Code that
				// needs to tell the two entries apart has to use ClassName, not the display text.
				result.Add(new BeltaroEntityReferenceInfo(){ClassName = "VResumoVendas_Data", NameSpace="Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas", HasQuickSearch = false, ParentClassName="VResumoVendasFiltro", DisplayName = "Data", ClearMethodName="ClearVResumoVendas_Data", QueryMethodName="GetPagedVResumoVendas_Data", CountingMethodName="GetVResumoVendas_DataCounting", EdmEntityName=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Data).GetFunctionalPointOfType("EdmEntityName"), Properties=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Data).GetFunctionalPoints(false,forceAll)});
			}
			
			if(entityName.InList(new string[] {"Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_FaixaHoraria"}))
			{
				result.Add(new BeltaroEntityReferenceInfo(){ClassName = "VResumoVendas_FaixaHoraria", NameSpace="Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas", HasQuickSearch = false, ParentClassName="VResumoVendasFiltro", DisplayName = "Faixa Horária", ClearMethodName="ClearVResumoVendas_FaixaHoraria", QueryMethodName="GetPagedVResumoVendas_FaixaHoraria", CountingMethodName="GetVResumoVendas_FaixaHorariaCounting", EdmEntityName=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_FaixaHoraria).GetFunctionalPointOfType("EdmEntityName"), Properties=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_FaixaHoraria).GetFunctionalPoints(false,forceAll)});
			}
			
			if(entityName.InList(new string[] {"Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Atributo01"}))
			{
				// DisplayName here is free text and does not follow ClassName. Atributo01 is shown
				// as "Mercadológico", so the label cannot be derived from the type name.
				result.Add(new BeltaroEntityReferenceInfo(){ClassName = "VResumoVendas_Atributo01", NameSpace="Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas", HasQuickSearch = false, ParentClassName="VResumoVendasFiltro", DisplayName = "Mercadológico", ClearMethodName="ClearVResumoVendas_Atributo01", QueryMethodName="GetPagedVResumoVendas_Atributo01", CountingMethodName="GetVResumoVendas_Atributo01Counting", EdmEntityName=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Atributo01).GetFunctionalPointOfType("EdmEntityName"), Properties=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Atributo01).GetFunctionalPoints(false,forceAll)});
			}
			
			if(entityName.InList(new string[] {"Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Vendedor"}))
			{
				result.Add(new BeltaroEntityReferenceInfo(){ClassName = "VResumoVendas_Vendedor", NameSpace="Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas", HasQuickSearch = false, ParentClassName="VResumoVendasFiltro", DisplayName = "Vendedor", ClearMethodName="ClearVResumoVendas_Vendedor", QueryMethodName="GetPagedVResumoVendas_Vendedor", CountingMethodName="GetVResumoVendas_VendedorCounting", EdmEntityName=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Vendedor).GetFunctionalPointOfType("EdmEntityName"), Properties=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Vendedor).GetFunctionalPoints(false,forceAll)});
			}
			
			if(entityName.InList(new string[] {"Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Sku"}))
			{
				result.Add(new BeltaroEntityReferenceInfo(){ClassName = "VResumoVendas_Sku", NameSpace="Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas", HasQuickSearch = false, ParentClassName="VResumoVendasFiltro", DisplayName = "Produto", ClearMethodName="ClearVResumoVendas_Sku", QueryMethodName="GetPagedVResumoVendas_Sku", CountingMethodName="GetVResumoVendas_SkuCounting", EdmEntityName=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Sku).GetFunctionalPointOfType("EdmEntityName"), Properties=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Sku).GetFunctionalPoints(false,forceAll)});
			}
			
			if(entityName.InList(new string[] {"Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Operador"}))
			{
				// HasQuickSearch is false on this entry, as on every descriptor built in this
				// method. Enabling it is a per-block literal change.
				result.Add(new BeltaroEntityReferenceInfo(){ClassName = "VResumoVendas_Operador", NameSpace="Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas", HasQuickSearch = false, ParentClassName="VResumoVendasFiltro", DisplayName = "Operador de Caixa", ClearMethodName="ClearVResumoVendas_Operador", QueryMethodName="GetPagedVResumoVendas_Operador", CountingMethodName="GetVResumoVendas_OperadorCounting", EdmEntityName=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Operador).GetFunctionalPointOfType("EdmEntityName"), Properties=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Operador).GetFunctionalPoints(false,forceAll)});
			}
			
			if(entityName.InList(new string[] {"Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Venda"}))
			{
				result.Add(new BeltaroEntityReferenceInfo(){ClassName = "VResumoVendas_Venda", NameSpace="Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas", HasQuickSearch = false, ParentClassName="VResumoVendasFiltro", DisplayName = "Venda Detalhada", ClearMethodName="ClearVResumoVendas_Venda", QueryMethodName="GetPagedVResumoVendas_Venda", CountingMethodName="GetVResumoVendas_VendaCounting", EdmEntityName=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Venda).GetFunctionalPointOfType("EdmEntityName"), Properties=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Venda).GetFunctionalPoints(false,forceAll)});
			}
			
			if(entityName.InList(new string[] {"Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Cancelamento"}))
			{
				result.Add(new BeltaroEntityReferenceInfo(){ClassName = "VResumoVendas_Cancelamento", NameSpace="Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas", HasQuickSearch = false, ParentClassName="VResumoVendasFiltro", DisplayName = "Cancelamento", ClearMethodName="ClearVResumoVendas_Cancelamento", QueryMethodName="GetPagedVResumoVendas_Cancelamento", CountingMethodName="GetVResumoVendas_CancelamentoCounting", EdmEntityName=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Cancelamento).GetFunctionalPointOfType("EdmEntityName"), Properties=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Cancelamento).GetFunctionalPoints(false,forceAll)});
			}
			
			if(entityName.InList(new string[] {"Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Devolucao"}))
			{
				// DisplayName "Devolução" is shared by four entries: this one, DevolucaoPorDia,
				// DevolucaoPorTerminal and DevolucaoPorOperador. Only ClassName and the
				// method-name strings differ among them.
				result.Add(new BeltaroEntityReferenceInfo(){ClassName = "VResumoVendas_Devolucao", NameSpace="Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas", HasQuickSearch = false, ParentClassName="VResumoVendasFiltro", DisplayName = "Devolução", ClearMethodName="ClearVResumoVendas_Devolucao", QueryMethodName="GetPagedVResumoVendas_Devolucao", CountingMethodName="GetVResumoVendas_DevolucaoCounting", EdmEntityName=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Devolucao).GetFunctionalPointOfType("EdmEntityName"), Properties=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Devolucao).GetFunctionalPoints(false,forceAll)});
			}
			
			if(entityName.InList(new string[] {"Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_OperacaoVenda"}))
			{
				result.Add(new BeltaroEntityReferenceInfo(){ClassName = "VResumoVendas_OperacaoVenda", NameSpace="Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas", HasQuickSearch = false, ParentClassName="VResumoVendasFiltro", DisplayName = "Operação de Venda", ClearMethodName="ClearVResumoVendas_OperacaoVenda", QueryMethodName="GetPagedVResumoVendas_OperacaoVenda", CountingMethodName="GetVResumoVendas_OperacaoVendaCounting", EdmEntityName=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_OperacaoVenda).GetFunctionalPointOfType("EdmEntityName"), Properties=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_OperacaoVenda).GetFunctionalPoints(false,forceAll)});
			}
			
			if(entityName.InList(new string[] {"Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamento"}))
			{
				result.Add(new BeltaroEntityReferenceInfo(){ClassName = "VResumoVendas_TipoPagamento", NameSpace="Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas", HasQuickSearch = false, ParentClassName="VResumoVendasFiltro", DisplayName = "Tipo Pgto.", ClearMethodName="ClearVResumoVendas_TipoPagamento", QueryMethodName="GetPagedVResumoVendas_TipoPagamento", CountingMethodName="GetVResumoVendas_TipoPagamentoCounting", EdmEntityName=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamento).GetFunctionalPointOfType("EdmEntityName"), Properties=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamento).GetFunctionalPoints(false,forceAll)});
			}
			
			if(entityName.InList(new string[] {"Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamentoPorTerminal"}))
			{
				// The method-name strings carry the full class name, including the PorTerminal
				// suffix. They do not reuse the TipoPagamento names from the block above.
				result.Add(new BeltaroEntityReferenceInfo(){ClassName = "VResumoVendas_TipoPagamentoPorTerminal", NameSpace="Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas", HasQuickSearch = false, ParentClassName="VResumoVendasFiltro", DisplayName = "Tipo Pgto. por Terminal", ClearMethodName="ClearVResumoVendas_TipoPagamentoPorTerminal", QueryMethodName="GetPagedVResumoVendas_TipoPagamentoPorTerminal", CountingMethodName="GetVResumoVendas_TipoPagamentoPorTerminalCounting", EdmEntityName=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamentoPorTerminal).GetFunctionalPointOfType("EdmEntityName"), Properties=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamentoPorTerminal).GetFunctionalPoints(false,forceAll)});
			}
			
			if(entityName.InList(new string[] {"Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamentoDetalhado"}))
			{
				result.Add(new BeltaroEntityReferenceInfo(){ClassName = "VResumoVendas_TipoPagamentoDetalhado", NameSpace="Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas", HasQuickSearch = false, ParentClassName="VResumoVendasFiltro", DisplayName = "Tipo Pgto. Detalhado", ClearMethodName="ClearVResumoVendas_TipoPagamentoDetalhado", QueryMethodName="GetPagedVResumoVendas_TipoPagamentoDetalhado", CountingMethodName="GetVResumoVendas_TipoPagamentoDetalhadoCounting", EdmEntityName=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamentoDetalhado).GetFunctionalPointOfType("EdmEntityName"), Properties=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamentoDetalhado).GetFunctionalPoints(false,forceAll)});
			}
			
			if(entityName.InList(new string[] {"Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorDia"}))
			{
				// This block and the next two add entries with the same "Devolução" label as the
				// Devolucao block above. Requesting the filter name returns all four of them, in
				// block order.
				result.Add(new BeltaroEntityReferenceInfo(){ClassName = "VResumoVendas_DevolucaoPorDia", NameSpace="Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas", HasQuickSearch = false, ParentClassName="VResumoVendasFiltro", DisplayName = "Devolução", ClearMethodName="ClearVResumoVendas_DevolucaoPorDia", QueryMethodName="GetPagedVResumoVendas_DevolucaoPorDia", CountingMethodName="GetVResumoVendas_DevolucaoPorDiaCounting", EdmEntityName=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorDia).GetFunctionalPointOfType("EdmEntityName"), Properties=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorDia).GetFunctionalPoints(false,forceAll)});
			}
			
			if(entityName.InList(new string[] {"Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorTerminal"}))
			{
				result.Add(new BeltaroEntityReferenceInfo(){ClassName = "VResumoVendas_DevolucaoPorTerminal", NameSpace="Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas", HasQuickSearch = false, ParentClassName="VResumoVendasFiltro", DisplayName = "Devolução", ClearMethodName="ClearVResumoVendas_DevolucaoPorTerminal", QueryMethodName="GetPagedVResumoVendas_DevolucaoPorTerminal", CountingMethodName="GetVResumoVendas_DevolucaoPorTerminalCounting", EdmEntityName=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorTerminal).GetFunctionalPointOfType("EdmEntityName"), Properties=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorTerminal).GetFunctionalPoints(false,forceAll)});
			}
			
			if(entityName.InList(new string[] {"Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorOperador"}))
			{
				result.Add(new BeltaroEntityReferenceInfo(){ClassName = "VResumoVendas_DevolucaoPorOperador", NameSpace="Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas", HasQuickSearch = false, ParentClassName="VResumoVendasFiltro", DisplayName = "Devolução", ClearMethodName="ClearVResumoVendas_DevolucaoPorOperador", QueryMethodName="GetPagedVResumoVendas_DevolucaoPorOperador", CountingMethodName="GetVResumoVendas_DevolucaoPorOperadorCounting", EdmEntityName=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorOperador).GetFunctionalPointOfType("EdmEntityName"), Properties=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorOperador).GetFunctionalPoints(false,forceAll)});
			}
			
			if(entityName.InList(new string[] {"Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_MesAno"}))
			{
				// The type is MesAno, but the DisplayName is "Data", the same as
				// VResumoVendas_Data. These are two distinct descriptors with matching labels.
				result.Add(new BeltaroEntityReferenceInfo(){ClassName = "VResumoVendas_MesAno", NameSpace="Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas", HasQuickSearch = false, ParentClassName="VResumoVendasFiltro", DisplayName = "Data", ClearMethodName="ClearVResumoVendas_MesAno", QueryMethodName="GetPagedVResumoVendas_MesAno", CountingMethodName="GetVResumoVendas_MesAnoCounting", EdmEntityName=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_MesAno).GetFunctionalPointOfType("EdmEntityName"), Properties=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_MesAno).GetFunctionalPoints(false,forceAll)});
			}
			
			if(entityName.InList(new string[] {"Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Kit"}))
			{
				result.Add(new BeltaroEntityReferenceInfo(){ClassName = "VResumoVendas_Kit", NameSpace="Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas", HasQuickSearch = false, ParentClassName="VResumoVendasFiltro", DisplayName = "Kit", ClearMethodName="ClearVResumoVendas_Kit", QueryMethodName="GetPagedVResumoVendas_Kit", CountingMethodName="GetVResumoVendas_KitCounting", EdmEntityName=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Kit).GetFunctionalPointOfType("EdmEntityName"), Properties=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Kit).GetFunctionalPoints(false,forceAll)});
			}
			
			// This is the last of the 21 blocks, so KitSku is the final entry when the filter name
			// is requested. A new child view needs its own block, with both the filter's name and
			// its own name in the list, placed where its position in the result should be.
			if(entityName.InList(new string[] {"Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_KitSku"}))
			{
				result.Add(new BeltaroEntityReferenceInfo(){ClassName = "VResumoVendas_KitSku", NameSpace="Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas", HasQuickSearch = false, ParentClassName="VResumoVendasFiltro", DisplayName = "Kit x Produto", ClearMethodName="ClearVResumoVendas_KitSku", QueryMethodName="GetPagedVResumoVendas_KitSku", CountingMethodName="GetVResumoVendas_KitSkuCounting", EdmEntityName=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_KitSku).GetFunctionalPointOfType("EdmEntityName"), Properties=typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_KitSku).GetFunctionalPoints(false,forceAll)});
			}
            // The list is returned whether or not anything was added. Callers must handle both a
            // single-entry list and a 21-entry list.
            return result;
        }
		
		/// <summary>
		/// [Ignore] hides this method from the RIA service surface. It returns a two-element array:
		/// a registration name first, then the text of an embedded resource read from
		/// Assembly.GetExecutingAssembly(), which is the assembly holding this class.
		/// </summary>
		[Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // erp chooses between two fixed name/resource pairs. No other input affects the
            // result, so repeated calls with the same flag read the same resource.
            if (erp)
            {
                // The first element carries the OperacionalLojaCons01_ prefix. The second is the
                // content of the ClientErpDataDomainsFactory resource under the ClientResources
                // namespace, as returned by ReadResourceContent.
                return new string[] { "OperacionalLojaCons01_ClientErpDataDomainsFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Cons01.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                // In the non-ERP branch the resource is MobileDataDomains. The name and the
                // resource path move together, so changing one without the other pairs a name with
                // unrelated content.
                return new string[] { "OperacionalLojaCons01_MobileDataDomains", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Cons01.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// The method has the same two-element shape as GetClientDomains: a name and then resource
        /// text from this assembly. It serves the service script for this consultation rather than
        /// the data domains.
        /// </summary>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                // The ERP pair uses the ConsResumoVendasClientErpService name and the resource
                // file of the same base name.
                return new string[] { "OperacionalLojaCons01_ConsResumoVendasClientErpService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Cons01.BV.ClientResources.ConsResumoVendasClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                // In the non-ERP branch both the name and the resource path start with a lowercase
                // "consResumoVendasService". The literals are kept exactly as spelled here, and
                // they differ in case from the ERP branch above.
                return new string[] { "OperacionalLojaCons01_consResumoVendasService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Cons01.BV.ClientResources.consResumoVendasService.res", Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Both branches switch on entityName with only a default label, so every name, with either
        /// erp value, gets an empty array. A null entityName also falls to default, because a C#
        /// switch on a null string matches no case label and does not throw.
        /// </summary>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                // Factory text for a specific entity would be returned by adding a case here,
                // inside the branch whose erp value it belongs to. The ERP and non-ERP switches
                // are separate, so a case added to one does not apply to the other.
                switch (entityName)
                {
                    default:
                        // The result is an empty array, not null. Callers can iterate it without a
                        // null check.
                        return new string[]{ };
                }
            }
            else
            {
                switch (entityName)
                {
                    default:
                        return new string[]{ };
                }
            }
        }

        /// <summary>
        /// The method has the same structure as GetClientFactory: it switches on entityName inside
        /// each erp branch, and each switch has only a default. Every input therefore returns an
        /// empty array, including a null entityName.
        /// </summary>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                // A case added here affects only ERP calls. The non-ERP switch below needs its own
                // case for the same entity.
                switch (entityName)
                {
                    default:
                        // Each call returns a new empty array. The result is never null.
                        return new string[]{ };
                }
            }
            else
            {
                switch (entityName)
                {
                    default:
                        // Non-ERP calls also end here for every entityName, so both flags
                        // currently give the same empty result.
                        return new string[]{ };
                }
            }
        }
        
    }
}
