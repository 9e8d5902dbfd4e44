/*
 * Describes the sales-summary query entities to a generic search layer, and returns client-side
 * resource text for ERP or mobile clients. GetMetaDataObject compares the requested full type name
 * against a fixed set of entity names. It builds one BeltaroEntityReferenceInfo for each match:
 * the filter entity as the root, plus twenty child views that point back to it through
 * ParentClassName. The client methods each branch on an erp flag and return either a two-element
 * array (a key and the text of an embedded resource) or an empty array. No method keeps state
 * between calls, so they can be called in any order, and every call builds new lists and arrays.
 */
#region Referências
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using Beltaro.Tools;
using System.Reflection;
using Beltaro.Data;
#endregion
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Obtém relações entre os objetos de negócio para suporte a busca/comando genérico
        /// </summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // Starts empty and only grows through the independent if blocks below. There is no
            // else chain, so one name can match several blocks. A name that matches none of them
            // returns this empty list, not null.
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
            
            // Only the filter's own full name selects this root entry. Its ParentClassName is
            // null, which marks it as the top of the hierarchy that every later entry points back
            // to. Every later block also lists this same name, so passing the filter name collects
            // the root plus all twenty children. That gives 21 entries in block order, with this
            // one at index 0.
            if (entityName.InList("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro"))
            {
                // ClassName and NameSpace together spell the full type name tested just above. If
                // the type is renamed or moved, this string, the test string and the typeof
                // expressions all have to change together. HasQuickSearch is false here, as it is
                // in every block of this method.
                result.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "VResumoVendasFiltro",
                        NameSpace = "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell",
                        HasQuickSearch = false,
                        ParentClassName = null,
                        DisplayName = "VResumoVendasFiltro",
                        ClearMethodName = "ClearVResumoVendasFiltro",
                        QueryMethodName = "GetPagedVResumoVendasFiltro",
                        CountingMethodName = "GetVResumoVendasFiltroCounting",
                        EdmEntityName = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro).GetFunctionalPointOfType("EdmEntityName"),
                        Properties = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro).GetFunctionalPoints(false, forceAll)
                    }
                );
            }
            // Matches either the filter name or this child's own full name. Passing the child name
            // fires only this block. For example, the full VResumoVendas_Loja name yields a
            // one-item list whose ParentClassName is VResumoVendasFiltro.
            if (entityName.InList("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Loja"))
            {
                // The clear, query and counting names are plain strings built as Clear plus
                // ClassName, GetPaged plus ClassName, and Get plus ClassName plus Counting. The
                // compiler does not check them against real methods, so renaming a class or method
                // leaves these strings out of step until they are edited by hand.
                result.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "VResumoVendas_Loja",
                        NameSpace = "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell",
                        HasQuickSearch = false,
                        ParentClassName = "VResumoVendasFiltro",
                        DisplayName = "Loja",
                        ClearMethodName = "ClearVResumoVendas_Loja",
                        QueryMethodName = "GetPagedVResumoVendas_Loja",
                        CountingMethodName = "GetVResumoVendas_LojaCounting",
                        EdmEntityName = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Loja).GetFunctionalPointOfType("EdmEntityName"),
                        Properties = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Loja).GetFunctionalPoints(false, forceAll)
                    }
                );
            }
            // Same two-name test as the Loja block. Blocks run in source order, so an entry's
            // position in the returned list comes from where its block sits. This one is third
            // when the filter name is passed.
            if (entityName.InList("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Data"))
            {
                // The DisplayName Data is also used by the VResumoVendas_MesAno entry further
                // down. A consumer that has to tell these two entries apart can rely on ClassName,
                // which is different in every entry.
                result.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "VResumoVendas_Data",
                        NameSpace = "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell",
                        HasQuickSearch = false,
                        ParentClassName = "VResumoVendasFiltro",
                        DisplayName = "Data",
                        ClearMethodName = "ClearVResumoVendas_Data",
                        QueryMethodName = "GetPagedVResumoVendas_Data",
                        CountingMethodName = "GetVResumoVendas_DataCounting",
                        EdmEntityName = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Data).GetFunctionalPointOfType("EdmEntityName"),
                        Properties = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Data).GetFunctionalPoints(false, forceAll)
                    }
                );
            }
            // Fourth entry in the full listing. A new child view needs its own block whose test
            // lists both the filter name and the child's full name. Without the filter name, the
            // child appears only when asked for directly, and never in the full listing.
            if (entityName.InList("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_FaixaHoraria"))
            {
                // EdmEntityName and Properties are read from the type itself through the
                // Beltaro.Tools type extensions, on every call. Nothing is cached in this method,
                // so each request repeats that work for each block whose test passes.
                result.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "VResumoVendas_FaixaHoraria",
                        NameSpace = "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell",
                        HasQuickSearch = false,
                        ParentClassName = "VResumoVendasFiltro",
                        DisplayName = "Faixa Horária",
                        ClearMethodName = "ClearVResumoVendas_FaixaHoraria",
                        QueryMethodName = "GetPagedVResumoVendas_FaixaHoraria",
                        CountingMethodName = "GetVResumoVendas_FaixaHorariaCounting",
                        EdmEntityName = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_FaixaHoraria).GetFunctionalPointOfType("EdmEntityName"),
                        Properties = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_FaixaHoraria).GetFunctionalPoints(false, forceAll)
                    }
                );
            }
            // Fifth entry. The class suffix Atributo01 is kept exactly in the full name, ClassName
            // and the three member names. Only DisplayName carries a different label.
            if (entityName.InList("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Atributo01"))
            {
                // forceAll is passed straight through as the second argument of
                // GetFunctionalPoints, and the first argument is fixed to false in every block.
                // The caller can therefore change the property lists only through forceAll, and
                // the same value applies to every entry in one call.
                result.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "VResumoVendas_Atributo01",
                        NameSpace = "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell",
                        HasQuickSearch = false,
                        ParentClassName = "VResumoVendasFiltro",
                        DisplayName = "Mercadológico",
                        ClearMethodName = "ClearVResumoVendas_Atributo01",
                        QueryMethodName = "GetPagedVResumoVendas_Atributo01",
                        CountingMethodName = "GetVResumoVendas_Atributo01Counting",
                        EdmEntityName = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Atributo01).GetFunctionalPointOfType("EdmEntityName"),
                        Properties = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Atributo01).GetFunctionalPoints(false, forceAll)
                    }
                );
            }
            // Sixth entry in the full listing, after the Atributo01 view and before the Sku view.
            // A call with only the Vendedor full name returns just this entry.
            if (entityName.InList("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Vendedor"))
            {
                // ParentClassName holds only the short name VResumoVendasFiltro, without the
                // namespace. The namespace is carried separately by NameSpace, which has the same
                // value in every entry of this method.
                result.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "VResumoVendas_Vendedor",
                        NameSpace = "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell",
                        HasQuickSearch = false,
                        ParentClassName = "VResumoVendasFiltro",
                        DisplayName = "Vendedor",
                        ClearMethodName = "ClearVResumoVendas_Vendedor",
                        QueryMethodName = "GetPagedVResumoVendas_Vendedor",
                        CountingMethodName = "GetVResumoVendas_VendedorCounting",
                        EdmEntityName = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Vendedor).GetFunctionalPointOfType("EdmEntityName"),
                        Properties = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Vendedor).GetFunctionalPoints(false, forceAll)
                    }
                );
            }
            // Seventh entry. No other test in the method lists the Sku full name, so a call with
            // just that name returns a single-entry list.
            if (entityName.InList("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Sku"))
            {
                // The label Produto differs from the class suffix Sku. ClassName is what the three
                // member names are built from, and DisplayName is the label text.
                result.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "VResumoVendas_Sku",
                        NameSpace = "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell",
                        HasQuickSearch = false,
                        ParentClassName = "VResumoVendasFiltro",
                        DisplayName = "Produto",
                        ClearMethodName = "ClearVResumoVendas_Sku",
                        QueryMethodName = "GetPagedVResumoVendas_Sku",
                        CountingMethodName = "GetVResumoVendas_SkuCounting",
                        EdmEntityName = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Sku).GetFunctionalPointOfType("EdmEntityName"),
                        Properties = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Sku).GetFunctionalPoints(false, forceAll)
                    }
                );
            }
            // Eighth entry, with the same two-name test as the other child views. Typeof and the
            // type extensions run only after this test passes, so a request for an unrelated child
            // does no reflection work on this type.
            if (entityName.InList("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Operador"))
            {
                // This Operador entry and the DevolucaoPorOperador entry further down are separate
                // classes, with separate clear, query and counting names. Only part of their class
                // names is shared.
                result.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "VResumoVendas_Operador",
                        NameSpace = "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell",
                        HasQuickSearch = false,
                        ParentClassName = "VResumoVendasFiltro",
                        DisplayName = "Operador de Caixa",
                        ClearMethodName = "ClearVResumoVendas_Operador",
                        QueryMethodName = "GetPagedVResumoVendas_Operador",
                        CountingMethodName = "GetVResumoVendas_OperadorCounting",
                        EdmEntityName = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Operador).GetFunctionalPointOfType("EdmEntityName"),
                        Properties = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Operador).GetFunctionalPoints(false, forceAll)
                    }
                );
            }
            // Ninth entry in the full listing, between the Operador and Cancelamento views.
            if (entityName.InList("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Venda"))
            {
                // The label is Venda Detalhada, but the member names still follow the class name
                // VResumoVendas_Venda exactly, for example GetPagedVResumoVendas_Venda.
                result.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "VResumoVendas_Venda",
                        NameSpace = "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell",
                        HasQuickSearch = false,
                        ParentClassName = "VResumoVendasFiltro",
                        DisplayName = "Venda Detalhada",
                        ClearMethodName = "ClearVResumoVendas_Venda",
                        QueryMethodName = "GetPagedVResumoVendas_Venda",
                        CountingMethodName = "GetVResumoVendas_VendaCounting",
                        EdmEntityName = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Venda).GetFunctionalPointOfType("EdmEntityName"),
                        Properties = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Venda).GetFunctionalPoints(false, forceAll)
                    }
                );
            }
            // Tenth entry. If this test is changed to list only the child name, a call with the
            // filter name no longer includes the Cancelamento view, and every later entry moves up
            // by one.
            if (entityName.InList("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Cancelamento"))
            {
                // Same shape as the other child entries: the parent is the filter, HasQuickSearch
                // is false, and the member names derive from the ClassName
                // VResumoVendas_Cancelamento.
                result.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "VResumoVendas_Cancelamento",
                        NameSpace = "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell",
                        HasQuickSearch = false,
                        ParentClassName = "VResumoVendasFiltro",
                        DisplayName = "Cancelamento",
                        ClearMethodName = "ClearVResumoVendas_Cancelamento",
                        QueryMethodName = "GetPagedVResumoVendas_Cancelamento",
                        CountingMethodName = "GetVResumoVendas_CancelamentoCounting",
                        EdmEntityName = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Cancelamento).GetFunctionalPointOfType("EdmEntityName"),
                        Properties = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Cancelamento).GetFunctionalPoints(false, forceAll)
                    }
                );
            }
            // Eleventh entry, and the first of four entries whose DisplayName is Devolução.
            if (entityName.InList("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Devolucao"))
            {
                // This entry shares the label Devolução with the DevolucaoPorDia,
                // DevolucaoPorTerminal and DevolucaoPorOperador entries. The ClassName and the
                // three member-name strings are what distinguish them.
                result.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "VResumoVendas_Devolucao",
                        NameSpace = "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell",
                        HasQuickSearch = false,
                        ParentClassName = "VResumoVendasFiltro",
                        DisplayName = "Devolução",
                        ClearMethodName = "ClearVResumoVendas_Devolucao",
                        QueryMethodName = "GetPagedVResumoVendas_Devolucao",
                        CountingMethodName = "GetVResumoVendas_DevolucaoCounting",
                        EdmEntityName = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Devolucao).GetFunctionalPointOfType("EdmEntityName"),
                        Properties = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Devolucao).GetFunctionalPoints(false, forceAll)
                    }
                );
            }
            // Twelfth entry. Asked for by its own full name, it is returned alone, with the filter
            // as its parent.
            if (entityName.InList("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_OperacaoVenda"))
            {
                // The label Operação de Venda contains spaces and accents, unlike ClassName. Only
                // ClassName is used to build the clear, query and counting names.
                result.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "VResumoVendas_OperacaoVenda",
                        NameSpace = "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell",
                        HasQuickSearch = false,
                        ParentClassName = "VResumoVendasFiltro",
                        DisplayName = "Operação de Venda",
                        ClearMethodName = "ClearVResumoVendas_OperacaoVenda",
                        QueryMethodName = "GetPagedVResumoVendas_OperacaoVenda",
                        CountingMethodName = "GetVResumoVendas_OperacaoVendaCounting",
                        EdmEntityName = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_OperacaoVenda).GetFunctionalPointOfType("EdmEntityName"),
                        Properties = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_OperacaoVenda).GetFunctionalPoints(false, forceAll)
                    }
                );
            }
            // Thirteenth entry, the first of three payment-type views that follow one another in
            // the listing.
            if (entityName.InList("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamento"))
            {
                // The label is abbreviated as Tipo Pgto., while the member names use the full
                // class name VResumoVendas_TipoPagamento.
                result.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "VResumoVendas_TipoPagamento",
                        NameSpace = "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell",
                        HasQuickSearch = false,
                        ParentClassName = "VResumoVendasFiltro",
                        DisplayName = "Tipo Pgto.",
                        ClearMethodName = "ClearVResumoVendas_TipoPagamento",
                        QueryMethodName = "GetPagedVResumoVendas_TipoPagamento",
                        CountingMethodName = "GetVResumoVendas_TipoPagamentoCounting",
                        EdmEntityName = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamento).GetFunctionalPointOfType("EdmEntityName"),
                        Properties = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamento).GetFunctionalPoints(false, forceAll)
                    }
                );
            }
            // Fourteenth entry. The plain TipoPagamento test above does not match this longer full
            // name, so a request for VResumoVendas_TipoPagamentoPorTerminal returns only this
            // entry.
            if (entityName.InList("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamentoPorTerminal"))
            {
                // The label Tipo Pgto. por Terminal extends the plain TipoPagamento label, but the
                // class, query and counting names are separate from the plain view's.
                result.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "VResumoVendas_TipoPagamentoPorTerminal",
                        NameSpace = "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell",
                        HasQuickSearch = false,
                        ParentClassName = "VResumoVendasFiltro",
                        DisplayName = "Tipo Pgto. por Terminal",
                        ClearMethodName = "ClearVResumoVendas_TipoPagamentoPorTerminal",
                        QueryMethodName = "GetPagedVResumoVendas_TipoPagamentoPorTerminal",
                        CountingMethodName = "GetVResumoVendas_TipoPagamentoPorTerminalCounting",
                        EdmEntityName = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamentoPorTerminal).GetFunctionalPointOfType("EdmEntityName"),
                        Properties = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamentoPorTerminal).GetFunctionalPoints(false, forceAll)
                    }
                );
            }
            // Fifteenth entry, the last of the three payment-type views.
            if (entityName.InList("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamentoDetalhado"))
            {
                // Same pattern, with the label Tipo Pgto. Detalhado and member names built from
                // VResumoVendas_TipoPagamentoDetalhado.
                result.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "VResumoVendas_TipoPagamentoDetalhado",
                        NameSpace = "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell",
                        HasQuickSearch = false,
                        ParentClassName = "VResumoVendasFiltro",
                        DisplayName = "Tipo Pgto. Detalhado",
                        ClearMethodName = "ClearVResumoVendas_TipoPagamentoDetalhado",
                        QueryMethodName = "GetPagedVResumoVendas_TipoPagamentoDetalhado",
                        CountingMethodName = "GetVResumoVendas_TipoPagamentoDetalhadoCounting",
                        EdmEntityName = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamentoDetalhado).GetFunctionalPointOfType("EdmEntityName"),
                        Properties = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamentoDetalhado).GetFunctionalPoints(false, forceAll)
                    }
                );
            }
            // Sixteenth entry, and the second of the four entries labelled Devolução.
            if (entityName.InList("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorDia"))
            {
                // Besides sharing its label with the plain Devolucao entry, this entry has its own
                // clear, query and counting names, built from VResumoVendas_DevolucaoPorDia.
                result.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "VResumoVendas_DevolucaoPorDia",
                        NameSpace = "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell",
                        HasQuickSearch = false,
                        ParentClassName = "VResumoVendasFiltro",
                        DisplayName = "Devolução",
                        ClearMethodName = "ClearVResumoVendas_DevolucaoPorDia",
                        QueryMethodName = "GetPagedVResumoVendas_DevolucaoPorDia",
                        CountingMethodName = "GetVResumoVendas_DevolucaoPorDiaCounting",
                        EdmEntityName = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorDia).GetFunctionalPointOfType("EdmEntityName"),
                        Properties = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorDia).GetFunctionalPoints(false, forceAll)
                    }
                );
            }
            // Seventeenth entry, the third Devolução entry, matched by its own full name or by the
            // filter name.
            if (entityName.InList("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorTerminal"))
            {
                // Member names are built from VResumoVendas_DevolucaoPorTerminal. The DisplayName
                // repeats the plain Devolução label.
                result.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "VResumoVendas_DevolucaoPorTerminal",
                        NameSpace = "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell",
                        HasQuickSearch = false,
                        ParentClassName = "VResumoVendasFiltro",
                        DisplayName = "Devolução",
                        ClearMethodName = "ClearVResumoVendas_DevolucaoPorTerminal",
                        QueryMethodName = "GetPagedVResumoVendas_DevolucaoPorTerminal",
                        CountingMethodName = "GetVResumoVendas_DevolucaoPorTerminalCounting",
                        EdmEntityName = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorTerminal).GetFunctionalPointOfType("EdmEntityName"),
                        Properties = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorTerminal).GetFunctionalPoints(false, forceAll)
                    }
                );
            }
            // Eighteenth entry, the last of the four entries labelled Devolução.
            if (entityName.InList("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorOperador"))
            {
                // Member names are built from VResumoVendas_DevolucaoPorOperador. The parent is
                // the filter, as for every child.
                result.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "VResumoVendas_DevolucaoPorOperador",
                        NameSpace = "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell",
                        HasQuickSearch = false,
                        ParentClassName = "VResumoVendasFiltro",
                        DisplayName = "Devolução",
                        ClearMethodName = "ClearVResumoVendas_DevolucaoPorOperador",
                        QueryMethodName = "GetPagedVResumoVendas_DevolucaoPorOperador",
                        CountingMethodName = "GetVResumoVendas_DevolucaoPorOperadorCounting",
                        EdmEntityName = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorOperador).GetFunctionalPointOfType("EdmEntityName"),
                        Properties = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorOperador).GetFunctionalPoints(false, forceAll)
                    }
                );
            }
            // Nineteenth entry. It shares the label Data with the VResumoVendas_Data entry, but it
            // is a separate class with its own member names.
            if (entityName.InList("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_MesAno"))
            {
                // A request for the MesAno full name returns only this entry. Its DisplayName is
                // Data, so code that looks entries up by label can pick up either this entry or
                // the VResumoVendas_Data one.
                result.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "VResumoVendas_MesAno",
                        NameSpace = "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell",
                        HasQuickSearch = false,
                        ParentClassName = "VResumoVendasFiltro",
                        DisplayName = "Data",
                        ClearMethodName = "ClearVResumoVendas_MesAno",
                        QueryMethodName = "GetPagedVResumoVendas_MesAno",
                        CountingMethodName = "GetVResumoVendas_MesAnoCounting",
                        EdmEntityName = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_MesAno).GetFunctionalPointOfType("EdmEntityName"),
                        Properties = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_MesAno).GetFunctionalPoints(false, forceAll)
                    }
                );
            }
            // Twentieth entry. For example, passing the full VResumoVendas_Kit name matches only
            // this test, so the result is one entry with ClassName VResumoVendas_Kit. The KitSku
            // test below lists a different full name and does not fire.
            if (entityName.InList("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Kit"))
            {
                // The label Kit matches the class suffix, and the member names follow the usual
                // Clear, GetPaged and Counting pattern.
                result.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "VResumoVendas_Kit",
                        NameSpace = "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell",
                        HasQuickSearch = false,
                        ParentClassName = "VResumoVendasFiltro",
                        DisplayName = "Kit",
                        ClearMethodName = "ClearVResumoVendas_Kit",
                        QueryMethodName = "GetPagedVResumoVendas_Kit",
                        CountingMethodName = "GetVResumoVendas_KitCounting",
                        EdmEntityName = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Kit).GetFunctionalPointOfType("EdmEntityName"),
                        Properties = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Kit).GetFunctionalPoints(false, forceAll)
                    }
                );
            }
            // Last block, and the twenty-first entry when the filter name is passed. A new child
            // view added after this block would be appended to the end of the list.
            if (entityName.InList("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_KitSku"))
            {
                // The label Kit x Produto combines the Kit and Produto labels used above, but this
                // entry has its own class, with its own query and counting names.
                result.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "VResumoVendas_KitSku",
                        NameSpace = "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell",
                        HasQuickSearch = false,
                        ParentClassName = "VResumoVendasFiltro",
                        DisplayName = "Kit x Produto",
                        ClearMethodName = "ClearVResumoVendas_KitSku",
                        QueryMethodName = "GetPagedVResumoVendas_KitSku",
                        CountingMethodName = "GetVResumoVendas_KitSkuCounting",
                        EdmEntityName = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_KitSku).GetFunctionalPointOfType("EdmEntityName"),
                        Properties = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_KitSku).GetFunctionalPoints(false, forceAll)
                    }
                );
            }
            
            // Returns the list in block order. The filter name yields 21 entries, running from
            // VResumoVendasFiltro to VResumoVendas_KitSku. A single child name yields one entry,
            // and any other name yields an empty list.
            return result;
        }

        /// <summary>
        /// Retorna os domínios de cliente para Erp ou para Mobile
        /// </summary>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // The erp flag picks the pair. Index 0 is a fixed key name, and index 1 is the text of
            // an embedded resource read from the assembly that holds this class, which is the
            // assembly Assembly.GetExecutingAssembly returns here. The resource is named by its
            // full manifest path, including the namespace prefix.
            if (erp)
                return new string[] { "OperacionalLojaCons01_ClientErpDataDomainsFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Cons01.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            else
                return new string[] { "OperacionalLojaCons01_MobileDataDomains", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Cons01.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
        }

        /// <summary>
        /// Retorna o serviço de cliente para Erp ou para Mobile
        /// </summary>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // Same shape as GetClientDomains: index 0 is the key and index 1 is the resource text.
            // The mobile key and resource name begin with a lowercase cons, unlike the ERP ones,
            // so copy these strings character for character when editing them.
            if (erp)
                return new string[] { "OperacionalLojaCons01_ConsResumoVendasUpsellClientErpService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Cons01.BV.ClientResources.ConsResumoVendasUpsellClientErpService.res", Assembly.GetExecutingAssembly()) };
            else
                return new string[] { "OperacionalLojaCons01_consResumoVendasUpsellService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Cons01.BV.ClientResources.consResumoVendasUpsellService.res", Assembly.GetExecutingAssembly()) };
        }

        /// <summary>
        /// Retorna o factory de cliente para Erp ou para Mobile
        /// </summary>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return a new zero-length array, so neither entityName nor erp changes
            // the result. Callers receive an empty array rather than null, and can loop over it
            // without a null check.
            if (erp)
                return new string[] { };
            else
                return new string[] {  };
        }

        /// <summary>
        /// Retorna a lista de eventos custom para o domain service de propósito genério
        /// </summary>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // Like GetClientFactory, this returns a new empty array on either branch and for any
            // entityName. No custom event names come back for any entity, whichever client type is
            // asked for.
            if (erp)
                return new string[] { };
            else
                return new string[] {  };
        }

    }
}
