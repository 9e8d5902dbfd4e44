/*
 * Describes a tree of entities to callers of a domain service and builds blank templates of them.
 * GetMetaDataObject turns one entity's full name into BeltaroEntityReferenceInfo records. Their
 * ParentClassName values form a tree rooted at Filtro, with LjvAtendimentoPgtoLoja and
 * LjvCaixaLancamentoLoja as separate roots. The Clear methods build one newly constructed item at
 * each level of that same tree, so the nesting here and the metadata must change together.
 * GetClientDomains and GetClientService return a fixed key plus the text of an embedded resource,
 * chosen by the erp flag. No member keeps state between calls, and each call builds fresh lists.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Reflection;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;

    public partial class ConferenciaCaixaLojaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Builds the metadata list for one entity name. Each if block is tested on its own, so one
        /// name can add several records. The Filtro name appears in the first twelve arrays and
        /// yields twelve records. A child name such as ConferenciaTotais yields only its own
        /// record, and LjvAtendimentoPgtoLoja yields two. A name that appears in no array yields an
        /// empty list rather than null. The IgnoreAttribute from the RIA Services server namespace
        /// keeps this helper out of the operations the domain service exposes.
        /// </summary>
        [IgnoreAttribute()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // Records are appended in block order, so for Filtro every parent comes before its
            // children. The order is Filtro, then LojasSelecionar and its four children, then
            // ConferenciaTotais and its descendants.
            var returnList = new List<BeltaroEntityReferenceInfo>();

            // This is the root record: ParentClassName is null and only the Filtro name selects
            // it. Every record follows the pattern Clear{X}, GetPaged{X} and Get{X}Counting, held
            // as plain strings. Renaming one of those methods therefore compiles without error but
            // leaves the record naming a method that no longer exists. The typeof uses, by
            // contrast, tie EdmEntityName and Properties to real types the compiler checks.
            if (entityName.InList(new string[] { "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro" }))
            {
                // forceAll is passed straight through as the second argument of
                // GetFunctionalPoints in every record. The first argument is false in each call.
                // HasQuickSearch is false for every record in this method.
                returnList.Add(new BeltaroEntityReferenceInfo() { ClassName = "Filtro", NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja", HasQuickSearch = false, ParentClassName = null, DisplayName = "Filtro", ClearMethodName = "ClearFiltro", QueryMethodName = "GetPagedFiltro", CountingMethodName = "GetFiltroCounting", EdmEntityName = typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro).GetFunctionalPoints(false, forceAll) });
            }
            // LojasSelecionar hangs under Filtro. The four blocks that follow name it as their
            // parent, and both ClearFiltro and ClearLojasSelecionar build this same branch.
            if (entityName.InList(new string[] { "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasSelecionar" }))
            {
                returnList.Add(new BeltaroEntityReferenceInfo() { ClassName = "LojasSelecionar", NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja", HasQuickSearch = false, ParentClassName = "Filtro", DisplayName = "LojasSelecionar", ClearMethodName = "ClearLojasSelecionar", QueryMethodName = "GetPagedLojasSelecionar", CountingMethodName = "GetLojasSelecionarCounting", EdmEntityName = typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasSelecionar).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasSelecionar).GetFunctionalPoints(false, forceAll) });
            }
            // LojasDataSelecionar, LojaTipoPgtoSelecionar, LojaPeriodoSelecionar and
            // LojaTerminalSelecionar are siblings, each with ParentClassName LojasSelecionar. Each
            // one is selected either by the Filtro name or by its own name, but not by the
            // LojasSelecionar name.
            if (entityName.InList(new string[] { "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasDataSelecionar" }))
            {
                returnList.Add(new BeltaroEntityReferenceInfo() { ClassName = "LojasDataSelecionar", NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja", HasQuickSearch = false, ParentClassName = "LojasSelecionar", DisplayName = "LojasDataSelecionar", ClearMethodName = "ClearLojasDataSelecionar", QueryMethodName = "GetPagedLojasDataSelecionar", CountingMethodName = "GetLojasDataSelecionarCounting", EdmEntityName = typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasDataSelecionar).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasDataSelecionar).GetFunctionalPoints(false, forceAll) });
            }
            // Same shape as the block above. Only the class name and the three method-name strings
            // change.
            if (entityName.InList(new string[] { "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTipoPgtoSelecionar" }))
            {
                returnList.Add(new BeltaroEntityReferenceInfo() { ClassName = "LojaTipoPgtoSelecionar", NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja", HasQuickSearch = false, ParentClassName = "LojasSelecionar", DisplayName = "LojaTipoPgtoSelecionar", ClearMethodName = "ClearLojaTipoPgtoSelecionar", QueryMethodName = "GetPagedLojaTipoPgtoSelecionar", CountingMethodName = "GetLojaTipoPgtoSelecionarCounting", EdmEntityName = typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTipoPgtoSelecionar).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTipoPgtoSelecionar).GetFunctionalPoints(false, forceAll) });
            }
            if (entityName.InList(new string[] { "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaPeriodoSelecionar" }))
            {
                returnList.Add(new BeltaroEntityReferenceInfo() { ClassName = "LojaPeriodoSelecionar", NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja", HasQuickSearch = false, ParentClassName = "LojasSelecionar", DisplayName = "LojaPeriodoSelecionar", ClearMethodName = "ClearLojaPeriodoSelecionar", QueryMethodName = "GetPagedLojaPeriodoSelecionar", CountingMethodName = "GetLojaPeriodoSelecionarCounting", EdmEntityName = typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaPeriodoSelecionar).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaPeriodoSelecionar).GetFunctionalPoints(false, forceAll) });
            }
            // This is the last child of LojasSelecionar. Adding a further child means adding a
            // block here, a list assignment in ClearFiltro and one in ClearLojasSelecionar.
            if (entityName.InList(new string[] { "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTerminalSelecionar" }))
            {
                returnList.Add(new BeltaroEntityReferenceInfo() { ClassName = "LojaTerminalSelecionar", NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja", HasQuickSearch = false, ParentClassName = "LojasSelecionar", DisplayName = "LojaTerminalSelecionar", ClearMethodName = "ClearLojaTerminalSelecionar", QueryMethodName = "GetPagedLojaTerminalSelecionar", CountingMethodName = "GetLojaTerminalSelecionarCounting", EdmEntityName = typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTerminalSelecionar).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTerminalSelecionar).GetFunctionalPoints(false, forceAll) });
            }
            // ConferenciaTotais is the second branch directly under Filtro. It is the parent of
            // both ConferenciaCaixasLoja and ConferenciaVendasLoja.
            if (entityName.InList(new string[] { "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaTotais" }))
            {
                returnList.Add(new BeltaroEntityReferenceInfo() { ClassName = "ConferenciaTotais", NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja", HasQuickSearch = false, ParentClassName = "Filtro", DisplayName = "ConferenciaTotais", ClearMethodName = "ClearConferenciaTotais", QueryMethodName = "GetPagedConferenciaTotais", CountingMethodName = "GetConferenciaTotaisCounting", EdmEntityName = typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaTotais).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaTotais).GetFunctionalPoints(false, forceAll) });
            }
            // Here DisplayName differs from ClassName. Unlike the method-name strings, it follows
            // no naming pattern.
            if (entityName.InList(new string[] { "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixasLoja" }))
            {
                returnList.Add(new BeltaroEntityReferenceInfo() { ClassName = "ConferenciaCaixasLoja", NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja", HasQuickSearch = false, ParentClassName = "ConferenciaTotais", DisplayName   = "Movimentação dos Caixas", ClearMethodName = "ClearConferenciaCaixasLoja", QueryMethodName = "GetPagedConferenciaCaixasLoja", CountingMethodName = "GetConferenciaCaixasLojaCounting", EdmEntityName = typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixasLoja).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixasLoja).GetFunctionalPoints(false, forceAll) });
            }
            // This is the leaf of the chain Filtro, ConferenciaTotais, ConferenciaCaixasLoja,
            // ConferenciaCaixaLancamentoLoja. In ClearFiltro the same chain is reached by three
            // nested [0] lookups below Filtro.
            if (entityName.InList(new string[] { "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLancamentoLoja" }))
            {
                returnList.Add(new BeltaroEntityReferenceInfo() { ClassName = "ConferenciaCaixaLancamentoLoja", NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja", HasQuickSearch = false, ParentClassName = "ConferenciaCaixasLoja", DisplayName = "Conferência de Lançamento do Caixa", ClearMethodName = "ClearConferenciaCaixaLancamentoLoja", QueryMethodName = "GetPagedConferenciaCaixaLancamentoLoja", CountingMethodName = "GetConferenciaCaixaLancamentoLojaCounting", EdmEntityName = typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLancamentoLoja).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLancamentoLoja).GetFunctionalPoints(false, forceAll) });
            }
            // This is the sibling of ConferenciaCaixasLoja under ConferenciaTotais, and the head
            // of the deeper branch below.
            if (entityName.InList(new string[] { "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaVendasLoja" }))
            {
                returnList.Add(new BeltaroEntityReferenceInfo() { ClassName = "ConferenciaVendasLoja", NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja", HasQuickSearch = false, ParentClassName = "ConferenciaTotais", DisplayName = "Conferência de Vendas", ClearMethodName = "ClearConferenciaVendasLoja", QueryMethodName = "GetPagedConferenciaVendasLoja", CountingMethodName = "GetConferenciaVendasLojaCounting", EdmEntityName = typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaVendasLoja).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaVendasLoja).GetFunctionalPoints(false, forceAll) });
            }
            // ConferenciaVendaAtendimentoLoja is in turn the parent of
            // LjvAtendimentoPgtoAlteracao.
            if (entityName.InList(new string[] { "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaVendaAtendimentoLoja" }))
            {
                returnList.Add(new BeltaroEntityReferenceInfo() { ClassName = "ConferenciaVendaAtendimentoLoja", NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja", HasQuickSearch = false, ParentClassName = "ConferenciaVendasLoja", DisplayName = "ConferenciaVendaAtendimentoLoja", ClearMethodName = "ClearConferenciaVendaAtendimentoLoja", QueryMethodName = "GetPagedConferenciaVendaAtendimentoLoja", CountingMethodName = "GetConferenciaVendaAtendimentoLojaCounting", EdmEntityName = typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaVendaAtendimentoLoja).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaVendaAtendimentoLoja).GetFunctionalPoints(false, forceAll) });
            }
            // This is the deepest record reachable from Filtro, at the end of the chain Filtro,
            // ConferenciaTotais, ConferenciaVendasLoja, ConferenciaVendaAtendimentoLoja. It is the
            // last of the twelve blocks the Filtro name selects.
            if (entityName.InList(new string[] { "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoAlteracao" }))
            {
                returnList.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjvAtendimentoPgtoAlteracao", NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja", HasQuickSearch = false, ParentClassName = "ConferenciaVendaAtendimentoLoja", DisplayName = "Alteração de Recebimento", ClearMethodName = "ClearLjvAtendimentoPgtoAlteracao", QueryMethodName = "GetPagedLjvAtendimentoPgtoAlteracao", CountingMethodName = "GetLjvAtendimentoPgtoAlteracaoCounting", EdmEntityName = typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoAlteracao).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoAlteracao).GetFunctionalPoints(false, forceAll) });
            }
            // This is a second root that Filtro does not reach. Only its own name selects it. That
            // name also selects the next block, so a request for LjvAtendimentoPgtoLoja returns
            // two records: this one and its child.
            if (entityName.InList(new string[] { "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLoja" }))
            {
                returnList.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjvAtendimentoPgtoLoja", NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja", HasQuickSearch = false, ParentClassName = null, DisplayName = "LjvAtendimentoPgtoLoja", ClearMethodName = "ClearLjvAtendimentoPgtoLoja", QueryMethodName = "GetPagedLjvAtendimentoPgtoLoja", CountingMethodName = "GetLjvAtendimentoPgtoLojaCounting", EdmEntityName = typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLoja).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLoja).GetFunctionalPoints(false, forceAll) });
            }
            // This is the only record that reads removeParentComposition. It is selected both by
            // the parent name LjvAtendimentoPgtoLoja and by its own name.
            if (entityName.InList(new string[] { "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLoja", "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLojaAlteracao" }))
            {
                // When removeParentComposition is false, ParentComposition is appended to
                // ClassName, to the Clear and GetPaged names, and to the type name given to
                // Type.GetType. In the Counting name it goes before Counting. Example with false:
                // ClassName LjvAtendimentoPgtoLojaAlteracaoParentComposition, CountingMethodName
                // GetLjvAtendimentoPgtoLojaAlteracaoParentCompositionCounting. With true:
                // LjvAtendimentoPgtoLojaAlteracao and GetLjvAtendimentoPgtoLojaAlteracaoCounting.
                // EdmEntityName always comes from the unsuffixed type. Type.GetType with a
                // namespace-only name searches just the executing assembly and mscorlib, so both
                // types must live in this assembly.
                returnList.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjvAtendimentoPgtoLojaAlteracao" + (removeParentComposition ? "" : "ParentComposition"), NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja", HasQuickSearch = false, ParentClassName = "LjvAtendimentoPgtoLoja", DisplayName = "LjvAtendimentoPgtoLojaAlteracao", ClearMethodName = "ClearLjvAtendimentoPgtoLojaAlteracao" + (removeParentComposition ? "" : "ParentComposition"), QueryMethodName = "GetPagedLjvAtendimentoPgtoLojaAlteracao" + (removeParentComposition ? "" : "ParentComposition"), CountingMethodName = "GetLjvAtendimentoPgtoLojaAlteracao" + (removeParentComposition ? "" : "ParentComposition") + "Counting", EdmEntityName = typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLojaAlteracao).GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLojaAlteracao" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll) });
            }
            // This is a third independent root with a single record. Only its own name selects it.
            if (entityName.InList(new string[] { "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvCaixaLancamentoLoja" }))
            {
                returnList.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjvCaixaLancamentoLoja", NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja", HasQuickSearch = false, ParentClassName = null, DisplayName = "LjvCaixaLancamentoLoja", ClearMethodName = "ClearLjvCaixaLancamentoLoja", QueryMethodName = "GetPagedLjvCaixaLancamentoLoja", CountingMethodName = "GetLjvCaixaLancamentoLojaCounting", EdmEntityName = typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvCaixaLancamentoLoja).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvCaixaLancamentoLoja).GetFunctionalPoints(false, forceAll) });
            }

            // The list is returned even when nothing matched, so callers get an empty list, not
            // null.
            return returnList;
        }

        /// <summary>
        /// Returns a two-element array: element 0 is a fixed key and element 1 is the text that
        /// AssemblyHelper.ReadResourceContent reads from an embedded resource. The erp flag picks
        /// the ERP factory resource or the mobile one. Assembly.GetExecutingAssembly points the
        /// read at the assembly that contains this code, so the .res files have to be embedded here
        /// under exactly these names.
        /// </summary>
        [IgnoreAttribute()]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                // ERP example: element 0 is OperacionalLojaCaixa_ClientErpDataDomainsFactory and
                // element 1 is the content of ClientErpDataDomainsFactory.res.
                return new string[] { "OperacionalLojaCaixa_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OperacionalLojaCaixa_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Same shape as GetClientDomains: a fixed key plus the content of an embedded resource
        /// from this assembly, with the ERP or mobile variant chosen by erp.
        /// </summary>
        [IgnoreAttribute()]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                return new string[] { "OperacionalLojaCaixa_ConferenciaCaixaLojaClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.ConferenciaCaixaLojaClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                // The mobile key and resource name start with a lowercase c, unlike the ERP ones.
                // The key is returned exactly as written, so any caller matching on it has to use
                // this casing.
                return new string[] { "OperacionalLojaCaixa_conferenciaCaixaLojaService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.conferenciaCaixaLojaService.res", Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Returns a zero-length array, never null, for every entityName and for either erp value.
        /// Both branches are identical and entityName is not read.
        /// </summary>
        [IgnoreAttribute()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] { };
            }
            else
            {
                return new string[] { };
            }
        }

        /// <summary>
        /// Like GetClientFactory, this returns an empty array in both branches and ignores
        /// entityName.
        /// </summary>
        [IgnoreAttribute()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] { };
            }
            else
            {
                return new string[] { };
            }
        }

        /// <summary>
        /// Builds a one-element list holding a Filtro template in which every child list along the
        /// metadata tree holds exactly one newly constructed item. A caller can therefore walk
        /// Filtro, LojasSelecionar[0], LojasDataSelecionar[0] and so on down every branch without
        /// meeting an empty list. Each call returns new objects, and nothing is cached or shared
        /// between calls.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro> ClearFiltro()
        {
            // Each Add reaches its list back through the property, with a cast to List. This
            // relies on the getter returning the List just assigned; otherwise the cast throws
            // InvalidCastException.
            var clearData = new List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro>();
            // Filtro takes a bool constructor argument here, as LjvAtendimentoPgtoAlteracao does
            // at the bottom of this method. Every other type is created with its parameterless
            // constructor.
            clearData.Add(new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro(false));
            // Order matters in every pair below: a list is assigned before its Add, and an item is
            // added before [0] is read from it. Moving a step earlier would index an empty List
            // and throw ArgumentOutOfRangeException.
            clearData[0].LojasSelecionarList = new System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasSelecionar>();
            ((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasSelecionar>)clearData[0].LojasSelecionarList).Add(new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasSelecionar());
            ((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasSelecionar>)clearData[0].LojasSelecionarList)[0].LojasDataSelecionarList = new System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasDataSelecionar>();
            ((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasDataSelecionar>)((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasSelecionar>)clearData[0].LojasSelecionarList)[0].LojasDataSelecionarList).Add(new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasDataSelecionar());
            ((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasSelecionar>)clearData[0].LojasSelecionarList)[0].LojaTipoPgtoSelecionarList = new System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTipoPgtoSelecionar>();
            ((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTipoPgtoSelecionar>)((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasSelecionar>)clearData[0].LojasSelecionarList)[0].LojaTipoPgtoSelecionarList).Add(new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTipoPgtoSelecionar());
            ((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasSelecionar>)clearData[0].LojasSelecionarList)[0].LojaPeriodoSelecionarList = new System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaPeriodoSelecionar>();
            ((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaPeriodoSelecionar>)((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasSelecionar>)clearData[0].LojasSelecionarList)[0].LojaPeriodoSelecionarList).Add(new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaPeriodoSelecionar());
            ((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasSelecionar>)clearData[0].LojasSelecionarList)[0].LojaTerminalSelecionarList = new System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTerminalSelecionar>();
            ((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTerminalSelecionar>)((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasSelecionar>)clearData[0].LojasSelecionarList)[0].LojaTerminalSelecionarList).Add(new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTerminalSelecionar());
            // The second branch is built only after the whole LojasSelecionar branch. It creates
            // ConferenciaTotais, then its two children, each with its own chain of single items.
            // The nesting mirrors the ParentClassName values in GetMetaDataObject.
            clearData[0].ConferenciaTotaisList = new System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaTotais>();
            ((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaTotais>)clearData[0].ConferenciaTotaisList).Add(new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaTotais());
            ((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaTotais>)clearData[0].ConferenciaTotaisList)[0].ConferenciaCaixasLojaList = new System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixasLoja>();
            ((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixasLoja>)((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaTotais>)clearData[0].ConferenciaTotaisList)[0].ConferenciaCaixasLojaList).Add(new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixasLoja());
            ((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixasLoja>)((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaTotais>)clearData[0].ConferenciaTotaisList)[0].ConferenciaCaixasLojaList)[0].ConferenciaCaixaLancamentoLojaList = new System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLancamentoLoja>();
            ((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLancamentoLoja>)((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixasLoja>)((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaTotais>)clearData[0].ConferenciaTotaisList)[0].ConferenciaCaixasLojaList)[0].ConferenciaCaixaLancamentoLojaList).Add(new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLancamentoLoja());
            ((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaTotais>)clearData[0].ConferenciaTotaisList)[0].ConferenciaVendasLojaList = new System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaVendasLoja>();
            ((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaVendasLoja>)((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaTotais>)clearData[0].ConferenciaTotaisList)[0].ConferenciaVendasLojaList).Add(new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaVendasLoja());
            ((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaVendasLoja>)((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaTotais>)clearData[0].ConferenciaTotaisList)[0].ConferenciaVendasLojaList)[0].ConferenciaVendaAtendimentoLojaList = new System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaVendaAtendimentoLoja>();
            ((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaVendaAtendimentoLoja>)((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaVendasLoja>)((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaTotais>)clearData[0].ConferenciaTotaisList)[0].ConferenciaVendasLojaList)[0].ConferenciaVendaAtendimentoLojaList).Add(new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaVendaAtendimentoLoja());
            ((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaVendaAtendimentoLoja>)((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaVendasLoja>)((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaTotais>)clearData[0].ConferenciaTotaisList)[0].ConferenciaVendasLojaList)[0].ConferenciaVendaAtendimentoLojaList)[0].LjvAtendimentoPgtoAlteracaoList = new System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoAlteracao>();
            ((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoAlteracao>)((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaVendaAtendimentoLoja>)((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaVendasLoja>)((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaTotais>)clearData[0].ConferenciaTotaisList)[0].ConferenciaVendasLojaList)[0].ConferenciaVendaAtendimentoLojaList)[0].LjvAtendimentoPgtoAlteracaoList).Add(new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoAlteracao(false));
            // The returned list always has Count 1.
            return clearData;
        }

        /// <summary>
        /// Builds the LojasSelecionar branch alone: one LojasSelecionar with one new item in each
        /// of its four child lists. It repeats the steps ClearFiltro uses for this branch rather
        /// than being called by it, so a new child of LojasSelecionar has to be added in both
        /// places.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasSelecionar> ClearLojasSelecionar()
        {
            // The outer list holds a single template, and the next line places it at index 0 so
            // the property assignments can reach it as clearData[0].
            var clearData = new List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasSelecionar>();
            clearData.Add(new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasSelecionar());
            // As in ClearFiltro, each list is assigned before its Add and is cast back to List
            // through the property.
            clearData[0].LojasDataSelecionarList = new System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasDataSelecionar>();
            ((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasDataSelecionar>)clearData[0].LojasDataSelecionarList).Add(new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasDataSelecionar());
            // The order among the four child lists does not matter, because each touches only its
            // own property of clearData[0].
            clearData[0].LojaTipoPgtoSelecionarList = new System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTipoPgtoSelecionar>();
            ((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTipoPgtoSelecionar>)clearData[0].LojaTipoPgtoSelecionarList).Add(new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTipoPgtoSelecionar());
            clearData[0].LojaPeriodoSelecionarList = new System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaPeriodoSelecionar>();
            ((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaPeriodoSelecionar>)clearData[0].LojaPeriodoSelecionarList).Add(new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaPeriodoSelecionar());
            // This is the last of the four children named with ParentClassName LojasSelecionar in
            // GetMetaDataObject.
            clearData[0].LojaTerminalSelecionarList = new System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTerminalSelecionar>();
            ((System.Collections.Generic.List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTerminalSelecionar>)clearData[0].LojaTerminalSelecionarList).Add(new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTerminalSelecionar());
            // The returned list always has Count 1.
            return clearData;
        }

        /// <summary>
        /// Returns a one-element list with a single new LojasDataSelecionar. No record in
        /// GetMetaDataObject names this type as a parent, so no child lists are set.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasDataSelecionar> ClearLojasDataSelecionar()
        {
            var clearData = new List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasDataSelecionar>();
            clearData.Add(new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasDataSelecionar());
            return clearData;
        }

        /// <summary>
        /// Same as ClearLojasDataSelecionar, for LojaTipoPgtoSelecionar: one new item and no child
        /// lists, since no record names this type as a parent.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTipoPgtoSelecionar> ClearLojaTipoPgtoSelecionar()
        {
            var clearData = new List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTipoPgtoSelecionar>();
            clearData.Add(new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTipoPgtoSelecionar());
            // The result is a fresh list on every call, so callers may change it without affecting
            // later calls.
            return clearData;
        }
    }
}
