/*
 * Builds, for a requested entity name, a list of metadata records describing the entry-invoice
 * entity graph: a root LnfNotaFiscalEntrada, its child compositions, and three standalone lookup
 * entities. One method runs a fixed series of guarded blocks. Each block appends one
 * BeltaroEntityReferenceInfo, filling its class, parent, label, method names, EDM name and
 * property list from constants and reflection. A request for the root name gathers the whole tree
 * in one call, while a child or lookup name gathers only its own record. The
 * removeParentComposition flag switches most child records between a "ParentComposition" variant
 * and the plain type, and forceAll is passed on to property discovery.
 */
using System;
using System.Collections.Generic;

using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;

using Beltaro.Ensemble.Component;
using Beltaro.Adm.Proxy.Entidades;
using Beltaro.Adm.Proxy;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada 
{
    public partial class NotaFiscalEntradaDomainService : DomainService, IDataServiceContext
	{
        /// <summary>
        /// The Ignore attribute from the RIA Services server library keeps this public method of
        /// the DomainService from being exposed as a domain operation. entityName is compared
        /// against namespace-qualified class names. forceAll flows unchanged into every
        /// GetFunctionalPoints call as forceGetAll. removeParentComposition only affects records
        /// that build names with the "ParentComposition" suffix. The blocks are independent if
        /// statements, not else-if, so one name can add several records. Records come out in source
        /// order: root first, then children, then lookups.
        /// </summary>
        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // The list starts empty and is returned as is when no guard accepts entityName, so an
            // unknown name yields an empty list rather than null and callers can iterate the
            // result without a null check.
            List<BeltaroEntityReferenceInfo> lstRetorno = new List<BeltaroEntityReferenceInfo>();
            // This is the only guard that lists just the root name, so a request for any child
            // name never adds the root record and a child request does not carry its parent's
            // metadata along.
            if (entityName.InList(new string[] { "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada" }))
            {
                // ParentClassName null marks the top of the tree. Every other record in the root's
                // group points to this one, either directly or through LnfNotaFiscalItemEntrada or
                // LnfNotaFiscalRelacionada. Properties uses typeof here, so the flag has no effect
                // on this record.
                lstRetorno.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LnfNotaFiscalEntrada",
                    NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalEntrada",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LnfNotaFiscalEntrada",
                    ClearMethodName = "ClearLnfNotaFiscalEntrada", // Se tiver PaiComposicao, o clear será no proprio pai
                    QueryMethodName = "GetPagedLnfNotaFiscalEntrada",
                    CountingMethodName = "GetLnfNotaFiscalEntradaCounting", 
                    EdmEntityName = typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada).GetFunctionalPoints(recursiveCall: false, forceGetAll: forceAll)
                });
            }
            // From here through the LnfNotaFiscalObsFiscoCont block, every guard also lists the
            // root name. A root request therefore passes all seventeen of them and returns
            // eighteen records in total. A request for LnfNotaFiscalItemEntrada alone passes only
            // this guard and does not pull in the records that name it as parent.
            if (entityName.InList(new string[] { "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntrada" }))
            {
                // With removeParentComposition false, the suffix goes into four names and the type
                // lookup. ClassName becomes LnfNotaFiscalItemEntradaParentComposition and
                // CountingMethodName becomes GetLnfNotaFiscalItemEntradaParentCompositionCounting,
                // with the suffix placed before "Counting". With true they stay
                // LnfNotaFiscalItemEntrada and GetLnfNotaFiscalItemEntradaCounting. EdmEntityName
                // is always read from the plain type, whichever variant is chosen.
                lstRetorno.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LnfNotaFiscalItemEntrada" + (removeParentComposition ? "" : "ParentComposition"),
                    NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalEntrada",
                    HasQuickSearch = false,
                    ParentClassName = "LnfNotaFiscalEntrada",
                    DisplayName = "Itens",
                    ClearMethodName = "ClearLnfNotaFiscalItemEntrada" + (removeParentComposition ? "" : "ParentComposition"), // Se tiver PaiComposicao, o clear será no proprio pai
                    QueryMethodName = "GetPagedLnfNotaFiscalItemEntrada" + (removeParentComposition ? "" : "ParentComposition"),
                    CountingMethodName = "GetLnfNotaFiscalItemEntrada" + (removeParentComposition ? "" : "ParentComposition") + "Counting", 
                    EdmEntityName = typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntrada).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntrada" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(recursiveCall: false, forceGetAll: forceAll)
                });
            }
            // This record names LnfNotaFiscalItemEntrada as its parent, but its guard lists only
            // the root and itself, so asking for the item entity does not return it.
            if (entityName.InList(new string[] { "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaImpostoPorItem" }))
            {
                // Properties is resolved with Type.GetType on a built string. For a
                // namespace-qualified name with no assembly part, Type.GetType looks only in the
                // calling assembly and mscorlib and returns null when nothing matches. Both the
                // plain class and the ParentComposition class must therefore live in this assembly
                // for each flag value to resolve.
                lstRetorno.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LnfNotaFiscalItemEntradaImpostoPorItem" + (removeParentComposition ? "" : "ParentComposition"),
                    NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalEntrada",
                    HasQuickSearch = false,
                    ParentClassName = "LnfNotaFiscalItemEntrada",
                    DisplayName = "LnfNotaFiscalItemEntradaImpostoPorItem",
                    ClearMethodName = "ClearLnfNotaFiscalItemEntradaImpostoPorItem" + (removeParentComposition ? "" : "ParentComposition"), // Se tiver PaiComposicao, o clear será no proprio pai
                    QueryMethodName = "GetPagedLnfNotaFiscalItemEntradaImpostoPorItem" + (removeParentComposition ? "" : "ParentComposition"),
                    CountingMethodName = "GetLnfNotaFiscalItemEntradaImpostoPorItem" + (removeParentComposition ? "" : "ParentComposition") + "Counting", 
                    EdmEntityName = typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaImpostoPorItem).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaImpostoPorItem" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(recursiveCall: false, forceGetAll: forceAll)
                });
            }
            // Romaneio is a grandchild like the records around it but takes no suffix: its names
            // and its property source are fixed, so the same record comes back for either flag
            // value.
            if (entityName.InList(new string[] { "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaRomaneio" }))
            {
                // ClassName here never changes. When comparing a flag-true result with a
                // flag-false result, this entry stays the same while its siblings under
                // LnfNotaFiscalItemEntrada switch names.
                lstRetorno.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LnfNotaFiscalItemEntradaRomaneio",
                    NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalEntrada",
                    HasQuickSearch = false,
                    ParentClassName = "LnfNotaFiscalItemEntrada",
                    DisplayName = "LnfNotaFiscalItemEntradaRomaneio",
                    ClearMethodName = "ClearLnfNotaFiscalItemEntradaRomaneio", // Se tiver PaiComposicao, o clear será no proprio pai
                    QueryMethodName = "GetPagedLnfNotaFiscalItemEntradaRomaneio",
                    CountingMethodName = "GetLnfNotaFiscalItemEntradaRomaneioCounting", 
                    EdmEntityName = typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaRomaneio).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaRomaneio).GetFunctionalPoints(recursiveCall: false, forceGetAll: forceAll)
                });
            }
            // Third grandchild under LnfNotaFiscalItemEntrada. It follows the suffix pattern, so
            // its four names and its type lookup change together with the flag.
            if (entityName.InList(new string[] { "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaVeiculo" }))
            {
                // DisplayName is the fixed label "Dados Veículo", not the class name, and never
                // gets the suffix. Only the identifiers change with the flag, so the label is the
                // same in both variants.
                lstRetorno.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LnfNotaFiscalItemEntradaVeiculo" + (removeParentComposition ? "" : "ParentComposition"),
                    NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalEntrada",
                    HasQuickSearch = false,
                    ParentClassName = "LnfNotaFiscalItemEntrada",
                    DisplayName = "Dados Veículo",
                    ClearMethodName = "ClearLnfNotaFiscalItemEntradaVeiculo" + (removeParentComposition ? "" : "ParentComposition"), // Se tiver PaiComposicao, o clear será no proprio pai
                    QueryMethodName = "GetPagedLnfNotaFiscalItemEntradaVeiculo" + (removeParentComposition ? "" : "ParentComposition"),
                    CountingMethodName = "GetLnfNotaFiscalItemEntradaVeiculo" + (removeParentComposition ? "" : "ParentComposition") + "Counting", 
                    EdmEntityName = typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaVeiculo).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaVeiculo" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(recursiveCall: false, forceGetAll: forceAll)
                });
            }
            // LnfNotaFiscalItemRateio hangs under LnfNotaFiscalItemEntrada, whereas
            // LnfNotaFiscalRateio further down hangs directly under the root; the two have
            // separate guards and are added independently.
            if (entityName.InList(new string[] { "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemRateio" }))
            {
                // Worked case: with the flag false, QueryMethodName is
                // GetPagedLnfNotaFiscalItemRateioParentComposition and Properties comes from the
                // type LnfNotaFiscalItemRateioParentComposition. With the flag true, they are
                // GetPagedLnfNotaFiscalItemRateio and the type LnfNotaFiscalItemRateio.
                lstRetorno.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LnfNotaFiscalItemRateio" + (removeParentComposition ? "" : "ParentComposition"),
                    NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalEntrada",
                    HasQuickSearch = false,
                    ParentClassName = "LnfNotaFiscalItemEntrada",
                    DisplayName = "Rateio do Item",
                    ClearMethodName = "ClearLnfNotaFiscalItemRateio" + (removeParentComposition ? "" : "ParentComposition"), // Se tiver PaiComposicao, o clear será no proprio pai
                    QueryMethodName = "GetPagedLnfNotaFiscalItemRateio" + (removeParentComposition ? "" : "ParentComposition"),
                    CountingMethodName = "GetLnfNotaFiscalItemRateio" + (removeParentComposition ? "" : "ParentComposition") + "Counting", 
                    EdmEntityName = typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemRateio).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemRateio" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(recursiveCall: false, forceGetAll: forceAll)
                });
            }
            // Last record parented by LnfNotaFiscalItemEntrada. Its invoice-level counterpart is
            // the LnfNotaFiscalObsFiscoCont block at the end of the root group.
            if (entityName.InList(new string[] { "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemObsFiscoCont" }))
            {
                // The four method names are plain strings, and nothing in this method checks that
                // methods with these names exist. Renaming a query, count or clear method
                // elsewhere means editing the matching string here.
                lstRetorno.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LnfNotaFiscalItemObsFiscoCont" + (removeParentComposition ? "" : "ParentComposition"),
                    NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalEntrada",
                    HasQuickSearch = false,
                    ParentClassName = "LnfNotaFiscalItemEntrada",
                    DisplayName = "LnfNotaFiscalItemObsFiscoCont",
                    ClearMethodName = "ClearLnfNotaFiscalItemObsFiscoCont" + (removeParentComposition ? "" : "ParentComposition"), // Se tiver PaiComposicao, o clear será no proprio pai
                    QueryMethodName = "GetPagedLnfNotaFiscalItemObsFiscoCont" + (removeParentComposition ? "" : "ParentComposition"),
                    CountingMethodName = "GetLnfNotaFiscalItemObsFiscoCont" + (removeParentComposition ? "" : "ParentComposition") + "Counting", 
                    EdmEntityName = typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemObsFiscoCont).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemObsFiscoCont" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(recursiveCall: false, forceGetAll: forceAll)
                });
            }
            // Despite the Item in its name, this record's parent is the root, not
            // LnfNotaFiscalItemEntrada, so it sits at the second level of the tree.
            if (entityName.InList(new string[] { "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemRelacionada" }))
            {
                // Suffixed like the item children. With the flag false, Properties is read from
                // LnfNotaFiscalItemRelacionadaParentComposition, while EdmEntityName still comes
                // from LnfNotaFiscalItemRelacionada.
                lstRetorno.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LnfNotaFiscalItemRelacionada" + (removeParentComposition ? "" : "ParentComposition"),
                    NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalEntrada",
                    HasQuickSearch = false,
                    ParentClassName = "LnfNotaFiscalEntrada",
                    DisplayName = "Itens Relacionados",
                    ClearMethodName = "ClearLnfNotaFiscalItemRelacionada" + (removeParentComposition ? "" : "ParentComposition"), // Se tiver PaiComposicao, o clear será no proprio pai
                    QueryMethodName = "GetPagedLnfNotaFiscalItemRelacionada" + (removeParentComposition ? "" : "ParentComposition"),
                    CountingMethodName = "GetLnfNotaFiscalItemRelacionada" + (removeParentComposition ? "" : "ParentComposition") + "Counting", 
                    EdmEntityName = typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemRelacionada).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemRelacionada" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(recursiveCall: false, forceGetAll: forceAll)
                });
            }
            // Root-level record with fixed names. Besides the root and LnfNotaFiscalItemEntrada,
            // it is the only parent in this tree, since the next record points to it.
            if (entityName.InList(new string[] { "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalRelacionada" }))
            {
                // Unsuffixed, so typeof is used directly and the flag has no effect. The label is
                // a descriptive phrase rather than the class name.
                lstRetorno.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LnfNotaFiscalRelacionada",
                    NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalEntrada",
                    HasQuickSearch = false,
                    ParentClassName = "LnfNotaFiscalEntrada",
                    DisplayName = "Notas Fiscais Relacionadas - Não cadastrada no sistema",
                    ClearMethodName = "ClearLnfNotaFiscalRelacionada", // Se tiver PaiComposicao, o clear será no proprio pai
                    QueryMethodName = "GetPagedLnfNotaFiscalRelacionada",
                    CountingMethodName = "GetLnfNotaFiscalRelacionadaCounting", 
                    EdmEntityName = typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalRelacionada).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalRelacionada).GetFunctionalPoints(recursiveCall: false, forceGetAll: forceAll)
                });
            }
            // Deepest point of this branch: root, then LnfNotaFiscalRelacionada, then this record.
            // Its guard does not list LnfNotaFiscalRelacionada, so asking for that parent alone
            // returns only the parent's record.
            if (entityName.InList(new string[] { "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalRelacionadaItens" }))
            {
                // Fixed names and a typeof property source. HasQuickSearch is false here, as it is
                // in every record this method builds.
                lstRetorno.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LnfNotaFiscalRelacionadaItens",
                    NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalEntrada",
                    HasQuickSearch = false,
                    ParentClassName = "LnfNotaFiscalRelacionada",
                    DisplayName = "LnfNotaFiscalRelacionadaItens",
                    ClearMethodName = "ClearLnfNotaFiscalRelacionadaItens", // Se tiver PaiComposicao, o clear será no proprio pai
                    QueryMethodName = "GetPagedLnfNotaFiscalRelacionadaItens",
                    CountingMethodName = "GetLnfNotaFiscalRelacionadaItensCounting", 
                    EdmEntityName = typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalRelacionadaItens).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalRelacionadaItens).GetFunctionalPoints(recursiveCall: false, forceGetAll: forceAll)
                });
            }
            // Parent is the root, not the item entity. Of the four records whose names contain
            // Imposto, only this one and ImpostoPorItem take the suffix.
            if (entityName.InList(new string[] { "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaImposto" }))
            {
                // Flag false example: ClearMethodName is
                // ClearLnfNotaFiscalItemEntradaImpostoParentComposition and CountingMethodName is
                // GetLnfNotaFiscalItemEntradaImpostoParentCompositionCounting.
                lstRetorno.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LnfNotaFiscalItemEntradaImposto" + (removeParentComposition ? "" : "ParentComposition"),
                    NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalEntrada",
                    HasQuickSearch = false,
                    ParentClassName = "LnfNotaFiscalEntrada",
                    DisplayName = "LnfNotaFiscalItemEntradaImposto",
                    ClearMethodName = "ClearLnfNotaFiscalItemEntradaImposto" + (removeParentComposition ? "" : "ParentComposition"), // Se tiver PaiComposicao, o clear será no proprio pai
                    QueryMethodName = "GetPagedLnfNotaFiscalItemEntradaImposto" + (removeParentComposition ? "" : "ParentComposition"),
                    CountingMethodName = "GetLnfNotaFiscalItemEntradaImposto" + (removeParentComposition ? "" : "ParentComposition") + "Counting", 
                    EdmEntityName = typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaImposto).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaImposto" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(recursiveCall: false, forceGetAll: forceAll)
                });
            }
            // Unsuffixed root-level record. It has the same shape as the root record except for
            // its parent and its guard.
            if (entityName.InList(new string[] { "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaImpostoOrig" }))
            {
                // Properties and EdmEntityName both come from the same typeof, so unlike the
                // suffixed records they always describe one class.
                lstRetorno.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LnfNotaFiscalItemEntradaImpostoOrig",
                    NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalEntrada",
                    HasQuickSearch = false,
                    ParentClassName = "LnfNotaFiscalEntrada",
                    DisplayName = "LnfNotaFiscalItemEntradaImpostoOrig",
                    ClearMethodName = "ClearLnfNotaFiscalItemEntradaImpostoOrig", // Se tiver PaiComposicao, o clear será no proprio pai
                    QueryMethodName = "GetPagedLnfNotaFiscalItemEntradaImpostoOrig",
                    CountingMethodName = "GetLnfNotaFiscalItemEntradaImpostoOrigCounting", 
                    EdmEntityName = typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaImpostoOrig).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaImpostoOrig).GetFunctionalPoints(recursiveCall: false, forceGetAll: forceAll)
                });
            }
            // Root-level record that follows the suffix pattern. Its label "Atendimentos
            // Relacionados" differs from the class name and is not affected by the flag.
            if (entityName.InList(new string[] { "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalCupomReferenciado" }))
            {
                // Flag true gives ClassName LnfNotaFiscalCupomReferenciado and a Type.GetType
                // lookup of the plain name. Flag false gives
                // LnfNotaFiscalCupomReferenciadoParentComposition for both.
                lstRetorno.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LnfNotaFiscalCupomReferenciado" + (removeParentComposition ? "" : "ParentComposition"),
                    NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalEntrada",
                    HasQuickSearch = false,
                    ParentClassName = "LnfNotaFiscalEntrada",
                    DisplayName = "Atendimentos Relacionados",
                    ClearMethodName = "ClearLnfNotaFiscalCupomReferenciado" + (removeParentComposition ? "" : "ParentComposition"), // Se tiver PaiComposicao, o clear será no proprio pai
                    QueryMethodName = "GetPagedLnfNotaFiscalCupomReferenciado" + (removeParentComposition ? "" : "ParentComposition"),
                    CountingMethodName = "GetLnfNotaFiscalCupomReferenciado" + (removeParentComposition ? "" : "ParentComposition") + "Counting", 
                    EdmEntityName = typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalCupomReferenciado).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalCupomReferenciado" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(recursiveCall: false, forceGetAll: forceAll)
                });
            }
            // Unsuffixed like ImpostoOrig, so the record for this entity is identical whatever
            // value removeParentComposition has.
            if (entityName.InList(new string[] { "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaImpostoAgrupado" }))
            {
                // recursiveCall is false in every record and forceGetAll always carries the
                // caller's forceAll. Between calls, that flag is the only input that varies
                // property discovery for a given type.
                lstRetorno.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LnfNotaFiscalItemEntradaImpostoAgrupado",
                    NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalEntrada",
                    HasQuickSearch = false,
                    ParentClassName = "LnfNotaFiscalEntrada",
                    DisplayName = "LnfNotaFiscalItemEntradaImpostoAgrupado",
                    ClearMethodName = "ClearLnfNotaFiscalItemEntradaImpostoAgrupado", // Se tiver PaiComposicao, o clear será no proprio pai
                    QueryMethodName = "GetPagedLnfNotaFiscalItemEntradaImpostoAgrupado",
                    CountingMethodName = "GetLnfNotaFiscalItemEntradaImpostoAgrupadoCounting", 
                    EdmEntityName = typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaImpostoAgrupado).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaImpostoAgrupado).GetFunctionalPoints(recursiveCall: false, forceGetAll: forceAll)
                });
            }
            // Root-level suffixed record, following the same pattern as the LnfNotaFiscalRateio
            // and LnfNotaFiscalPagamento blocks that come next.
            if (entityName.InList(new string[] { "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntradaParcela" }))
            {
                // Both type names must resolve: with the flag false, Type.GetType looks up
                // LnfNotaFiscalEntradaParcelaParentComposition; with the flag true, it looks up
                // LnfNotaFiscalEntradaParcela.
                lstRetorno.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LnfNotaFiscalEntradaParcela" + (removeParentComposition ? "" : "ParentComposition"),
                    NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalEntrada",
                    HasQuickSearch = false,
                    ParentClassName = "LnfNotaFiscalEntrada",
                    DisplayName = "LnfNotaFiscalEntradaParcela",
                    ClearMethodName = "ClearLnfNotaFiscalEntradaParcela" + (removeParentComposition ? "" : "ParentComposition"), // Se tiver PaiComposicao, o clear será no proprio pai
                    QueryMethodName = "GetPagedLnfNotaFiscalEntradaParcela" + (removeParentComposition ? "" : "ParentComposition"),
                    CountingMethodName = "GetLnfNotaFiscalEntradaParcela" + (removeParentComposition ? "" : "ParentComposition") + "Counting", 
                    EdmEntityName = typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntradaParcela).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntradaParcela" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(recursiveCall: false, forceGetAll: forceAll)
                });
            }
            // Root-level LnfNotaFiscalRateio, labelled "Rateio da Nota". The item-level record
            // above is labelled "Rateio do Item".
            if (entityName.InList(new string[] { "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalRateio" }))
            {
                // A record's position in a root result is fixed by source order, so moving this
                // block changes where it appears in the returned list.
                lstRetorno.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LnfNotaFiscalRateio" + (removeParentComposition ? "" : "ParentComposition"),
                    NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalEntrada",
                    HasQuickSearch = false,
                    ParentClassName = "LnfNotaFiscalEntrada",
                    DisplayName = "Rateio da Nota",
                    ClearMethodName = "ClearLnfNotaFiscalRateio" + (removeParentComposition ? "" : "ParentComposition"), // Se tiver PaiComposicao, o clear será no proprio pai
                    QueryMethodName = "GetPagedLnfNotaFiscalRateio" + (removeParentComposition ? "" : "ParentComposition"),
                    CountingMethodName = "GetLnfNotaFiscalRateio" + (removeParentComposition ? "" : "ParentComposition") + "Counting", 
                    EdmEntityName = typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalRateio).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalRateio" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(recursiveCall: false, forceGetAll: forceAll)
                });
            }
            // Suffixed root-level record. As elsewhere, the suffix goes into ClassName, the three
            // method names and the type lookup, but never into DisplayName or NameSpace.
            if (entityName.InList(new string[] { "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalPagamento" }))
            {
                // NameSpace holds the same literal in every record and never takes the suffix, so
                // a ParentComposition variant reports the same namespace as its plain type.
                lstRetorno.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LnfNotaFiscalPagamento" + (removeParentComposition ? "" : "ParentComposition"),
                    NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalEntrada",
                    HasQuickSearch = false,
                    ParentClassName = "LnfNotaFiscalEntrada",
                    DisplayName = "LnfNotaFiscalPagamento",
                    ClearMethodName = "ClearLnfNotaFiscalPagamento" + (removeParentComposition ? "" : "ParentComposition"), // Se tiver PaiComposicao, o clear será no proprio pai
                    QueryMethodName = "GetPagedLnfNotaFiscalPagamento" + (removeParentComposition ? "" : "ParentComposition"),
                    CountingMethodName = "GetLnfNotaFiscalPagamento" + (removeParentComposition ? "" : "ParentComposition") + "Counting", 
                    EdmEntityName = typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalPagamento).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalPagamento" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(recursiveCall: false, forceGetAll: forceAll)
                });
            }
            // Last block of the root group, producing the eighteenth record of a root result. It
            // is the invoice-level counterpart of LnfNotaFiscalItemObsFiscoCont.
            if (entityName.InList(new string[] { "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalObsFiscoCont" }))
            {
                // Counting example: with the flag false it is
                // GetLnfNotaFiscalObsFiscoContParentCompositionCounting; with the flag true it is
                // GetLnfNotaFiscalObsFiscoContCounting.
                lstRetorno.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LnfNotaFiscalObsFiscoCont" + (removeParentComposition ? "" : "ParentComposition"),
                    NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalEntrada",
                    HasQuickSearch = false,
                    ParentClassName = "LnfNotaFiscalEntrada",
                    DisplayName = "LnfNotaFiscalObsFiscoCont",
                    ClearMethodName = "ClearLnfNotaFiscalObsFiscoCont" + (removeParentComposition ? "" : "ParentComposition"), // Se tiver PaiComposicao, o clear será no proprio pai
                    QueryMethodName = "GetPagedLnfNotaFiscalObsFiscoCont" + (removeParentComposition ? "" : "ParentComposition"),
                    CountingMethodName = "GetLnfNotaFiscalObsFiscoCont" + (removeParentComposition ? "" : "ParentComposition") + "Counting", 
                    EdmEntityName = typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalObsFiscoCont).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalObsFiscoCont" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(recursiveCall: false, forceGetAll: forceAll)
                });
            }
            // First of three standalone lookups. Each guard lists only its own name, so a root
            // request never includes them and each comes back alone as a one-record list.
            if (entityName.InList(new string[] { "Beltaro.Adm.NF.BV.NotaFiscalEntrada.OperacaoFinalidade" }))
            {
                // ParentClassName null makes this a top-level record like the root, though no
                // other record names it as parent. The flag has no effect here.
                lstRetorno.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "OperacaoFinalidade",
                    NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalEntrada",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "OperacaoFinalidade",
                    ClearMethodName = "ClearOperacaoFinalidade", // Se tiver PaiComposicao, o clear será no proprio pai
                    QueryMethodName = "GetPagedOperacaoFinalidade",
                    CountingMethodName = "GetOperacaoFinalidadeCounting", 
                    EdmEntityName = typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.OperacaoFinalidade).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.OperacaoFinalidade).GetFunctionalPoints(recursiveCall: false, forceGetAll: forceAll)
                });
            }
            // Standalone guard on its own name only; a request for
            // Beltaro.Adm.NF.BV.NotaFiscalEntrada.CondicaoPgto returns a list with exactly one
            // record.
            if (entityName.InList(new string[] { "Beltaro.Adm.NF.BV.NotaFiscalEntrada.CondicaoPgto" }))
            {
                // Fixed names and typeof. forceAll still reaches GetFunctionalPoints, so the
                // property list can differ between calls even though every other field is
                // constant.
                lstRetorno.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "CondicaoPgto",
                    NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalEntrada",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "CondicaoPgto",
                    ClearMethodName = "ClearCondicaoPgto", // Se tiver PaiComposicao, o clear será no proprio pai
                    QueryMethodName = "GetPagedCondicaoPgto",
                    CountingMethodName = "GetCondicaoPgtoCounting", 
                    EdmEntityName = typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.CondicaoPgto).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.CondicaoPgto).GetFunctionalPoints(recursiveCall: false, forceGetAll: forceAll)
                });
            }
            // Last standalone lookup. No guard follows it, so any name not accepted by an earlier
            // guard reaches the return with the list still empty.
            if (entityName.InList(new string[] { "Beltaro.Adm.NF.BV.NotaFiscalEntrada.CodigoFiscalOperacao" }))
            {
                // Same fixed shape as the other lookups: a null parent, no suffix, and typeof for
                // both EdmEntityName and Properties.
                lstRetorno.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "CodigoFiscalOperacao",
                    NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalEntrada",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "CodigoFiscalOperacao",
                    ClearMethodName = "ClearCodigoFiscalOperacao", // Se tiver PaiComposicao, o clear será no proprio pai
                    QueryMethodName = "GetPagedCodigoFiscalOperacao",
                    CountingMethodName = "GetCodigoFiscalOperacaoCounting", 
                    EdmEntityName = typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.CodigoFiscalOperacao).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.CodigoFiscalOperacao).GetFunctionalPoints(recursiveCall: false, forceGetAll: forceAll)
                });
            }
            // A new list is built on every call and returned directly, so a caller that changes
            // the result does not affect what later calls return.
            return lstRetorno;
        }
    }
}
