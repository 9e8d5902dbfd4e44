/*
 * Builds the metadata and blank templates that describe the PrdArtigo entity, its child
 * collections and a separate PrdArtigoSearch entity for callers of this domain service.
 * GetMetaDataObject turns an entity type's full name into a list of BeltaroEntityReferenceInfo
 * entries, each naming the Clear, GetPaged and Counting methods to call for that entity. The
 * removeParentComposition flag decides whether those method names and property lists point at the
 * plain type or at its ParentComposition counterpart. The Clear methods return one-element lists
 * holding a new object; ClearPrdArtigo also fills every child collection with one blank item, so
 * its result has the same parent and child layout as the metadata. GetClientDomains and
 * GetClientService return a key together with the text of an embedded resource, picked by the erp
 * flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using System.Data.Entity;
using System.ComponentModel;
using Beltaro.Business;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Reflection;
using System.ComponentModel.Composition;
using System.Data.Entity.Core.Objects;
using System.Transactions;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    public partial class ArtigoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Each if block below runs on its own, not as part of an else-if chain, so one call can
        /// add several entries. Blocks that list PrdArtigo's full name together with a child type's
        /// full name let a request for the parent return the parent's entry and all its child
        /// entries, while a request for one child's full name returns only that child's entry. If
        /// entityName matches none of the listed names, the result is an empty list, never null.
        /// </summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // This list collects every matching entry in the order the blocks appear: the root
            // first, then its children, then the search entity. Callers reading the result by
            // position depend on that order.
            List<BeltaroEntityReferenceInfo> list = new List<BeltaroEntityReferenceInfo>();

            // The root entry is matched only by PrdArtigo's own full name. Its name fields are
            // fixed strings and do not depend on removeParentComposition, because no
            // ParentComposition form is built for the root.
            if (entityName.InList(typeof(PrdArtigo).FullName))
            {
                // A null ParentClassName marks this entry as the top of the PrdArtigo tree, which
                // the child entries below point back to by the string "PrdArtigo". Properties come
                // straight from typeof(PrdArtigo), with forceAll passed through to
                // GetFunctionalPoints.
                list.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "PrdArtigo",
                    NameSpace = "Beltaro.Opl.Artigo.BV.Artigo",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "PrdArtigo",
                    ClearMethodName = "ClearPrdArtigo",
                    QueryMethodName = "GetPagedPrdArtigo",
                    CountingMethodName = "GetPrdArtigoCounting",
                    EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(typeof(PrdArtigo), "EdmEntityName"),
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(typeof(PrdArtigo), false, forceAll),
                });
          
            }
            // This is the pattern for every child block: the condition lists PrdArtigo and the
            // child's own type, so the entry appears for either name. The class, clear, query and
            // counting names all carry the same "ParentComposition" suffix, which
            // removeParentComposition removes when true.
            if (entityName.InList(typeof(PrdArtigo).FullName, typeof(PrdArtigoBandeira).FullName))
            {
                // Worked example: with removeParentComposition false, ClassName is
                // "PrdArtigoBandeiraParentComposition" and QueryMethodName is
                // "GetPagedPrdArtigoBandeiraParentComposition". Properties are read from the type
                // named typeof(PrdArtigoBandeira).FullName plus "ParentComposition". Type.GetType
                // with a name that has no assembly part only searches the calling assembly and
                // mscorlib, so the suffixed type must live there or the lookup yields null.
                // EdmEntityName is always taken from the plain type, whatever the flag.
                list.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = (removeParentComposition) ? "PrdArtigoBandeira" : "PrdArtigoBandeiraParentComposition",
                    NameSpace = "Beltaro.Opl.Artigo.BV.Artigo",
                    HasQuickSearch = false,
                    ParentClassName = "PrdArtigo",
                    DisplayName = "Bandeira / Rede",
                    ClearMethodName = (removeParentComposition) ? "ClearPrdArtigoBandeira" : "ClearPrdArtigoBandeiraParentComposition",
                    QueryMethodName = (removeParentComposition) ? "GetPagedPrdArtigoBandeira" : "GetPagedPrdArtigoBandeiraParentComposition",
                    CountingMethodName = (removeParentComposition) ? "GetPrdArtigoBandeiraCounting" : "GetPrdArtigoBandeiraParentCompositionCounting",
                    EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(typeof(PrdArtigoBandeira), "EdmEntityName"),
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType(typeof(PrdArtigoBandeira).FullName + (removeParentComposition ? "" : "ParentComposition")), false, forceAll),
                
                });
          
            }
            // Canal de Venda entry. It follows the same naming and suffix rule as the Bandeira
            // block, with PrdArtigo as parent.
            if (entityName.InList(typeof(PrdArtigo).FullName, typeof(PrdArtigoCanalVenda).FullName))
            {
                list.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = (removeParentComposition) ? "PrdArtigoCanalVenda" : "PrdArtigoCanalVendaParentComposition",
                    NameSpace = "Beltaro.Opl.Artigo.BV.Artigo",
                    HasQuickSearch = false,
                    ParentClassName = "PrdArtigo",
                    DisplayName = "Canal de Venda",
                    ClearMethodName = (removeParentComposition) ? "ClearPrdArtigoCanalVenda" : "ClearPrdArtigoCanalVendaParentComposition",
                    QueryMethodName = (removeParentComposition) ? "GetPagedPrdArtigoCanalVenda" : "GetPagedPrdArtigoCanalVendaParentComposition",
                    CountingMethodName = (removeParentComposition) ? "GetPrdArtigoCanalVendaCounting" : "GetPrdArtigoCanalVendaParentCompositionCounting",
                    EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(typeof(PrdArtigoCanalVenda), "EdmEntityName"),
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType(typeof(PrdArtigoCanalVenda).FullName + (removeParentComposition ? "" : "ParentComposition")), false, forceAll),
                
                });
          
            }
            // Atributos entry. Again it can be reached through PrdArtigo's name or through
            // PrdArtigoAtributo's own name.
            if (entityName.InList(typeof(PrdArtigo).FullName, typeof(PrdArtigoAtributo).FullName))
            {
                list.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = (removeParentComposition) ? "PrdArtigoAtributo" : "PrdArtigoAtributoParentComposition",
                    NameSpace = "Beltaro.Opl.Artigo.BV.Artigo",
                    HasQuickSearch = false,
                    ParentClassName = "PrdArtigo",
                    DisplayName = "Atributos",
                    ClearMethodName = (removeParentComposition) ? "ClearPrdArtigoAtributo" : "ClearPrdArtigoAtributoParentComposition",
                    QueryMethodName = (removeParentComposition) ? "GetPagedPrdArtigoAtributo" : "GetPagedPrdArtigoAtributoParentComposition",
                    CountingMethodName = (removeParentComposition) ? "GetPrdArtigoAtributoCounting" : "GetPrdArtigoAtributoParentCompositionCounting",
                    EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(typeof(PrdArtigoAtributo), "EdmEntityName"),
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType(typeof(PrdArtigoAtributo).FullName + (removeParentComposition ? "" : "ParentComposition")), false, forceAll),
                
                });
          
            }
            // The four numbered variant value blocks and the variant grade block further down all
            // use the display name "Variantes". DisplayName therefore cannot tell these entries
            // apart; ClassName does.
            if (entityName.InList(typeof(PrdArtigo).FullName, typeof(PrdArtigoVarianteValor1).FullName))
            {
                list.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = (removeParentComposition) ? "PrdArtigoVarianteValor1" : "PrdArtigoVarianteValor1ParentComposition",
                    NameSpace = "Beltaro.Opl.Artigo.BV.Artigo",
                    HasQuickSearch = false,
                    ParentClassName = "PrdArtigo",
                    DisplayName = "Variantes",
                    ClearMethodName = (removeParentComposition) ? "ClearPrdArtigoVarianteValor1" : "ClearPrdArtigoVarianteValor1ParentComposition",
                    QueryMethodName = (removeParentComposition) ? "GetPagedPrdArtigoVarianteValor1" : "GetPagedPrdArtigoVarianteValor1ParentComposition",
                    CountingMethodName = (removeParentComposition) ? "GetPrdArtigoVarianteValor1Counting" : "GetPrdArtigoVarianteValor1ParentCompositionCounting",
                    EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(typeof(PrdArtigoVarianteValor1), "EdmEntityName"),
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType(typeof(PrdArtigoVarianteValor1).FullName + (removeParentComposition ? "" : "ParentComposition")), false, forceAll),
                
                });
          
            }
            // Second variant value collection. It is identical in shape to the first and differs
            // only in the type and the derived method names.
            if (entityName.InList(typeof(PrdArtigo).FullName, typeof(PrdArtigoVarianteValor2).FullName))
            {
                list.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = (removeParentComposition) ? "PrdArtigoVarianteValor2" : "PrdArtigoVarianteValor2ParentComposition",
                    NameSpace = "Beltaro.Opl.Artigo.BV.Artigo",
                    HasQuickSearch = false,
                    ParentClassName = "PrdArtigo",
                    DisplayName = "Variantes",
                    ClearMethodName = (removeParentComposition) ? "ClearPrdArtigoVarianteValor2" : "ClearPrdArtigoVarianteValor2ParentComposition",
                    QueryMethodName = (removeParentComposition) ? "GetPagedPrdArtigoVarianteValor2" : "GetPagedPrdArtigoVarianteValor2ParentComposition",
                    CountingMethodName = (removeParentComposition) ? "GetPrdArtigoVarianteValor2Counting" : "GetPrdArtigoVarianteValor2ParentCompositionCounting",
                    EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(typeof(PrdArtigoVarianteValor2), "EdmEntityName"),
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType(typeof(PrdArtigoVarianteValor2).FullName + (removeParentComposition ? "" : "ParentComposition")), false, forceAll),
                
                });
          
            }
            // Third variant value collection, also shown as "Variantes" and parented to PrdArtigo.
            if (entityName.InList(typeof(PrdArtigo).FullName, typeof(PrdArtigoVarianteValor3).FullName))
            {
                list.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = (removeParentComposition) ? "PrdArtigoVarianteValor3" : "PrdArtigoVarianteValor3ParentComposition",
                    NameSpace = "Beltaro.Opl.Artigo.BV.Artigo",
                    HasQuickSearch = false,
                    ParentClassName = "PrdArtigo",
                    DisplayName = "Variantes",
                    ClearMethodName = (removeParentComposition) ? "ClearPrdArtigoVarianteValor3" : "ClearPrdArtigoVarianteValor3ParentComposition",
                    QueryMethodName = (removeParentComposition) ? "GetPagedPrdArtigoVarianteValor3" : "GetPagedPrdArtigoVarianteValor3ParentComposition",
                    CountingMethodName = (removeParentComposition) ? "GetPrdArtigoVarianteValor3Counting" : "GetPrdArtigoVarianteValor3ParentCompositionCounting",
                    EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(typeof(PrdArtigoVarianteValor3), "EdmEntityName"),
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType(typeof(PrdArtigoVarianteValor3).FullName + (removeParentComposition ? "" : "ParentComposition")), false, forceAll),
                
                });
          
            }
            // Fourth variant value collection. It is the last of the numbered variant entries
            // added for a PrdArtigo request.
            if (entityName.InList(typeof(PrdArtigo).FullName, typeof(PrdArtigoVarianteValor4).FullName))
            {
                list.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = (removeParentComposition) ? "PrdArtigoVarianteValor4" : "PrdArtigoVarianteValor4ParentComposition",
                    NameSpace = "Beltaro.Opl.Artigo.BV.Artigo",
                    HasQuickSearch = false,
                    ParentClassName = "PrdArtigo",
                    DisplayName = "Variantes",
                    ClearMethodName = (removeParentComposition) ? "ClearPrdArtigoVarianteValor4" : "ClearPrdArtigoVarianteValor4ParentComposition",
                    QueryMethodName = (removeParentComposition) ? "GetPagedPrdArtigoVarianteValor4" : "GetPagedPrdArtigoVarianteValor4ParentComposition",
                    CountingMethodName = (removeParentComposition) ? "GetPrdArtigoVarianteValor4Counting" : "GetPrdArtigoVarianteValor4ParentCompositionCounting",
                    EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(typeof(PrdArtigoVarianteValor4), "EdmEntityName"),
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType(typeof(PrdArtigoVarianteValor4).FullName + (removeParentComposition ? "" : "ParentComposition")), false, forceAll),
                
                });
          
            }
            // The SKU entry is a direct child of PrdArtigo. The three blocks after it name
            // PrdSkuProduto as their parent.
            if (entityName.InList(typeof(PrdArtigo).FullName, typeof(PrdSkuProduto).FullName))
            {
                list.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = (removeParentComposition) ? "PrdSkuProduto" : "PrdSkuProdutoParentComposition",
                    NameSpace = "Beltaro.Opl.Artigo.BV.Artigo",
                    HasQuickSearch = false,
                    ParentClassName = "PrdArtigo",
                    DisplayName = "PrdSkuProduto",
                    ClearMethodName = (removeParentComposition) ? "ClearPrdSkuProduto" : "ClearPrdSkuProdutoParentComposition",
                    QueryMethodName = (removeParentComposition) ? "GetPagedPrdSkuProduto" : "GetPagedPrdSkuProdutoParentComposition",
                    CountingMethodName = (removeParentComposition) ? "GetPrdSkuProdutoCounting" : "GetPrdSkuProdutoParentCompositionCounting",
                    EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(typeof(PrdSkuProduto), "EdmEntityName"),
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType(typeof(PrdSkuProduto).FullName + (removeParentComposition ? "" : "ParentComposition")), false, forceAll),
                
                });
          
            }
            // Barcode entries sit one level deeper, with ParentClassName "PrdSkuProduto". Their
            // condition still lists PrdArtigo, not PrdSkuProduto, so asking for PrdSkuProduto's
            // full name returns only the SKU entry and none of its own children.
            if (entityName.InList(typeof(PrdArtigo).FullName, typeof(PrdSkuCodigoBarra).FullName))
            {
                list.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = (removeParentComposition) ? "PrdSkuCodigoBarra" : "PrdSkuCodigoBarraParentComposition",
                    NameSpace = "Beltaro.Opl.Artigo.BV.Artigo",
                    HasQuickSearch = false,
                    ParentClassName = "PrdSkuProduto",
                    DisplayName = "PrdSkuCodigoBarra",
                    ClearMethodName = (removeParentComposition) ? "ClearPrdSkuCodigoBarra" : "ClearPrdSkuCodigoBarraParentComposition",
                    QueryMethodName = (removeParentComposition) ? "GetPagedPrdSkuCodigoBarra" : "GetPagedPrdSkuCodigoBarraParentComposition",
                    CountingMethodName = (removeParentComposition) ? "GetPrdSkuCodigoBarraCounting" : "GetPrdSkuCodigoBarraParentCompositionCounting",
                    EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(typeof(PrdSkuCodigoBarra), "EdmEntityName"),
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType(typeof(PrdSkuCodigoBarra).FullName + (removeParentComposition ? "" : "ParentComposition")), false, forceAll),
                
                });
          
            }
            // Supplier entry under PrdSkuProduto. Like the barcode block, it is matched by the
            // root name or by its own type name only.
            if (entityName.InList(typeof(PrdArtigo).FullName, typeof(PrdSkuFornecedor).FullName))
            {
                list.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = (removeParentComposition) ? "PrdSkuFornecedor" : "PrdSkuFornecedorParentComposition",
                    NameSpace = "Beltaro.Opl.Artigo.BV.Artigo",
                    HasQuickSearch = false,
                    ParentClassName = "PrdSkuProduto",
                    DisplayName = "PrdSkuFornecedor",
                    ClearMethodName = (removeParentComposition) ? "ClearPrdSkuFornecedor" : "ClearPrdSkuFornecedorParentComposition",
                    QueryMethodName = (removeParentComposition) ? "GetPagedPrdSkuFornecedor" : "GetPagedPrdSkuFornecedorParentComposition",
                    CountingMethodName = (removeParentComposition) ? "GetPrdSkuFornecedorCounting" : "GetPrdSkuFornecedorParentCompositionCounting",
                    EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(typeof(PrdSkuFornecedor), "EdmEntityName"),
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType(typeof(PrdSkuFornecedor).FullName + (removeParentComposition ? "" : "ParentComposition")), false, forceAll),
                
                });
          
            }
            // CEST entry under PrdSkuProduto. It is the third and last grandchild reached through
            // PrdArtigo.
            if (entityName.InList(typeof(PrdArtigo).FullName, typeof(PrdSkuCest).FullName))
            {
                list.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = (removeParentComposition) ? "PrdSkuCest" : "PrdSkuCestParentComposition",
                    NameSpace = "Beltaro.Opl.Artigo.BV.Artigo",
                    HasQuickSearch = false,
                    ParentClassName = "PrdSkuProduto",
                    DisplayName = "PrdSkuCest",
                    ClearMethodName = (removeParentComposition) ? "ClearPrdSkuCest" : "ClearPrdSkuCestParentComposition",
                    QueryMethodName = (removeParentComposition) ? "GetPagedPrdSkuCest" : "GetPagedPrdSkuCestParentComposition",
                    CountingMethodName = (removeParentComposition) ? "GetPrdSkuCestCounting" : "GetPrdSkuCestParentCompositionCounting",
                    EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(typeof(PrdSkuCest), "EdmEntityName"),
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType(typeof(PrdSkuCest).FullName + (removeParentComposition ? "" : "ParentComposition")), false, forceAll),
                
                });
          
            }
            // WPrdArtigoGrade entry, a direct child of PrdArtigo. Its display name is simply the
            // class name.
            if (entityName.InList(typeof(PrdArtigo).FullName, typeof(WPrdArtigoGrade).FullName))
            {
                list.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = (removeParentComposition) ? "WPrdArtigoGrade" : "WPrdArtigoGradeParentComposition",
                    NameSpace = "Beltaro.Opl.Artigo.BV.Artigo",
                    HasQuickSearch = false,
                    ParentClassName = "PrdArtigo",
                    DisplayName = "WPrdArtigoGrade",
                    ClearMethodName = (removeParentComposition) ? "ClearWPrdArtigoGrade" : "ClearWPrdArtigoGradeParentComposition",
                    QueryMethodName = (removeParentComposition) ? "GetPagedWPrdArtigoGrade" : "GetPagedWPrdArtigoGradeParentComposition",
                    CountingMethodName = (removeParentComposition) ? "GetWPrdArtigoGradeCounting" : "GetWPrdArtigoGradeParentCompositionCounting",
                    EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(typeof(WPrdArtigoGrade), "EdmEntityName"),
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType(typeof(WPrdArtigoGrade).FullName + (removeParentComposition ? "" : "ParentComposition")), false, forceAll),
                
                });
          
            }
            // PrdGrade entry, a direct child of PrdArtigo, using the same suffix rule for its
            // method names and property type.
            if (entityName.InList(typeof(PrdArtigo).FullName, typeof(PrdGrade).FullName))
            {
                list.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = (removeParentComposition) ? "PrdGrade" : "PrdGradeParentComposition",
                    NameSpace = "Beltaro.Opl.Artigo.BV.Artigo",
                    HasQuickSearch = false,
                    ParentClassName = "PrdArtigo",
                    DisplayName = "PrdGrade",
                    ClearMethodName = (removeParentComposition) ? "ClearPrdGrade" : "ClearPrdGradeParentComposition",
                    QueryMethodName = (removeParentComposition) ? "GetPagedPrdGrade" : "GetPagedPrdGradeParentComposition",
                    CountingMethodName = (removeParentComposition) ? "GetPrdGradeCounting" : "GetPrdGradeParentCompositionCounting",
                    EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(typeof(PrdGrade), "EdmEntityName"),
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType(typeof(PrdGrade).FullName + (removeParentComposition ? "" : "ParentComposition")), false, forceAll),
                
                });
          
            }
            // Variant grade entry. It is the last block matched by PrdArtigo's name and the fifth
            // to share the "Variantes" display name.
            if (entityName.InList(typeof(PrdArtigo).FullName, typeof(PrdArtigoVarianteValorGrade).FullName))
            {
                list.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = (removeParentComposition) ? "PrdArtigoVarianteValorGrade" : "PrdArtigoVarianteValorGradeParentComposition",
                    NameSpace = "Beltaro.Opl.Artigo.BV.Artigo",
                    HasQuickSearch = false,
                    ParentClassName = "PrdArtigo",
                    DisplayName = "Variantes",
                    ClearMethodName = (removeParentComposition) ? "ClearPrdArtigoVarianteValorGrade" : "ClearPrdArtigoVarianteValorGradeParentComposition",
                    QueryMethodName = (removeParentComposition) ? "GetPagedPrdArtigoVarianteValorGrade" : "GetPagedPrdArtigoVarianteValorGradeParentComposition",
                    CountingMethodName = (removeParentComposition) ? "GetPrdArtigoVarianteValorGradeCounting" : "GetPrdArtigoVarianteValorGradeParentCompositionCounting",
                    EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(typeof(PrdArtigoVarianteValorGrade), "EdmEntityName"),
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType(typeof(PrdArtigoVarianteValorGrade).FullName + (removeParentComposition ? "" : "ParentComposition")), false, forceAll),
                
                });
          
            }
            // PrdArtigoSearch is a separate root with no parent and no ParentComposition form. Its
            // condition does not list PrdArtigo, so a PrdArtigo request never includes it, and
            // asking for it returns exactly this one entry.
            if (entityName.InList(typeof(PrdArtigoSearch).FullName))
            {
                list.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "PrdArtigoSearch",
                    NameSpace = "Beltaro.Opl.Artigo.BV.Artigo",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "PrdArtigoSearch",
                    ClearMethodName = "ClearPrdArtigoSearch",
                    QueryMethodName = "GetPagedPrdArtigoSearch",
                    CountingMethodName = "GetPrdArtigoSearchCounting",
                    EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(typeof(PrdArtigoSearch), "EdmEntityName"),
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(typeof(PrdArtigoSearch), false, forceAll),
                });
          
            }
            // Returned as built. Duplicates cannot arise from one call, because each block adds at
            // most one entry.
            return list;
        } 

        /// <summary>
        /// Returns a two-element array: a fixed key string at index 0 and the content of an
        /// embedded resource at index 1. The resource is read from the assembly holding this
        /// service, so the named .res resource must be embedded in that same assembly.
        /// </summary>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // The erp flag selects between the ERP client domains factory resource and the mobile
            // data domains resource. Both the key and the resource name change together.
            if (erp)
            {
                return new string[] { "OplArtigo_ClientErpDataDomainsFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Opl.Artigo.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OplArtigo_MobileDataDomains", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Opl.Artigo.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }
        
        /// <summary>
        /// Same shape as GetClientDomains: index 0 is the key and index 1 is the resource text,
        /// with erp choosing between the ERP client service and the non-ERP service resource.
        /// </summary>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // For erp the key and resource are the ArtigoClientErpService pair; otherwise they are
            // the lower-case artigoService pair.
            if (erp)
            {
                return new string[] { "OplArtigo_ArtigoClientErpService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Opl.Artigo.BV.ClientResources.ArtigoClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OplArtigo_artigoService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Opl.Artigo.BV.ClientResources.artigoService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Returns an empty array for every entityName and erp value. Callers get no client factory
        /// entries from this service.
        /// </summary>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp) 
        {
            return new string[] { };
        }

        /// <summary>
        /// Also returns an empty array whatever the arguments, so no custom factory events are
        /// supplied for any entity.
        /// </summary>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            return new string[] { };
        }

        /// <summary>
        /// Builds a one-element list holding a new PrdArtigo whose child collections each contain
        /// one new item. This template matches the entries GetMetaDataObject lists under PrdArtigo;
        /// the metadata names this method as the root's ClearMethodName.
        /// </summary>
        [Ignore]
        public IEnumerable<PrdArtigo> ClearPrdArtigo()
        {
            // The result list is created first so that result[0] can be used to reach the root
            // object in every step below.
            List<PrdArtigo> result = new List<PrdArtigo>();
            // The root goes in at index 0 before any collection is set. Each later line reads
            // result[0], and an empty list would throw there.
            result.Add(new PrdArtigo(false));
            // Each collection property is assigned a new List before its item is added. The cast
            // on the following line can only succeed because the property now holds exactly that
            // List instance.
            result[0].PrdArtigoBandeiraList = new List<PrdArtigoBandeira>();
            ((List<PrdArtigoBandeira>)result[0].PrdArtigoBandeiraList).Add(new PrdArtigoBandeira());
            // Canal de Venda collection, with one new item added through the same assign-then-cast
            // step.
            result[0].PrdArtigoCanalVendaList = new List<PrdArtigoCanalVenda>();
            ((List<PrdArtigoCanalVenda>)result[0].PrdArtigoCanalVendaList).Add(new PrdArtigoCanalVenda());
            // Atributos collection, seeded the same way.
            result[0].PrdArtigoAtributoList = new List<PrdArtigoAtributo>();
            ((List<PrdArtigoAtributo>)result[0].PrdArtigoAtributoList).Add(new PrdArtigoAtributo());
            // The variant value items, like several others here, are built with the false
            // constructor argument, while types such as PrdArtigoBandeira use their parameterless
            // constructor.
            result[0].PrdArtigoVarianteValor1List = new List<PrdArtigoVarianteValor1>();
            ((List<PrdArtigoVarianteValor1>)result[0].PrdArtigoVarianteValor1List).Add(new PrdArtigoVarianteValor1(false));
            // Second variant value collection, one item.
            result[0].PrdArtigoVarianteValor2List = new List<PrdArtigoVarianteValor2>();
            ((List<PrdArtigoVarianteValor2>)result[0].PrdArtigoVarianteValor2List).Add(new PrdArtigoVarianteValor2(false));
            // Third variant value collection, one item.
            result[0].PrdArtigoVarianteValor3List = new List<PrdArtigoVarianteValor3>();
            ((List<PrdArtigoVarianteValor3>)result[0].PrdArtigoVarianteValor3List).Add(new PrdArtigoVarianteValor3(false));
            // Fourth variant value collection, one item.
            result[0].PrdArtigoVarianteValor4List = new List<PrdArtigoVarianteValor4>();
            ((List<PrdArtigoVarianteValor4>)result[0].PrdArtigoVarianteValor4List).Add(new PrdArtigoVarianteValor4(false));
            // The SKU list must hold its item before the next lines call First(). Moving those
            // lines above this one would throw, because First() fails on an empty sequence.
            result[0].PrdSkuProdutoList = new List<PrdSkuProduto>();
            ((List<PrdSkuProduto>)result[0].PrdSkuProdutoList).Add(new PrdSkuProduto(false));
            // The barcode, supplier and CEST collections hang off the first SKU rather than the
            // root, mirroring their ParentClassName of PrdSkuProduto in the metadata.
            result[0].PrdSkuProdutoList.First().PrdSkuCodigoBarraList = new List<PrdSkuCodigoBarra>();
            ((List<PrdSkuCodigoBarra>)result[0].PrdSkuProdutoList.First().PrdSkuCodigoBarraList).Add(new PrdSkuCodigoBarra(false));
            // Supplier collection on the same first SKU, seeded with a parameterless
            // PrdSkuFornecedor.
            result[0].PrdSkuProdutoList.First().PrdSkuFornecedorList = new List<PrdSkuFornecedor>();
            ((List<PrdSkuFornecedor>)result[0].PrdSkuProdutoList.First().PrdSkuFornecedorList).Add(new PrdSkuFornecedor());
            // CEST collection on the same first SKU, which completes the grandchild level.
            result[0].PrdSkuProdutoList.First().PrdSkuCestList = new List<PrdSkuCest>();
            ((List<PrdSkuCest>)result[0].PrdSkuProdutoList.First().PrdSkuCestList).Add(new PrdSkuCest());
            // Back on the root, the WPrdArtigoGrade collection gets one item.
            result[0].WPrdArtigoGradeList = new List<WPrdArtigoGrade>();
            ((List<WPrdArtigoGrade>)result[0].WPrdArtigoGradeList).Add(new WPrdArtigoGrade());
            // PrdGrade collection on the root, one item built with false.
            result[0].PrdGradeList = new List<PrdGrade>();
            ((List<PrdGrade>)result[0].PrdGradeList).Add(new PrdGrade(false));
            // Variant grade collection, the last child, so every child entry in the metadata has a
            // matching seeded collection.
            result[0].PrdArtigoVarianteValorGradeList = new List<PrdArtigoVarianteValorGrade>();
            ((List<PrdArtigoVarianteValorGrade>)result[0].PrdArtigoVarianteValorGradeList).Add(new PrdArtigoVarianteValorGrade(false));
            // The list always holds exactly one PrdArtigo.
            return result;
        }

        /// <summary>
        /// Named as ClearMethodName for the PrdArtigoBandeira entry when removeParentComposition is
        /// true. It returns a list with a single new object and no nested collections.
        /// </summary>
        [Ignore]
        public IEnumerable<PrdArtigoBandeira> ClearPrdArtigoBandeira()
        {
            // A List is returned through an IEnumerable result, so callers see a sequence with
            // exactly one element.
            List<PrdArtigoBandeira> result = new List<PrdArtigoBandeira>();

            result.Add(new PrdArtigoBandeira());

            return result;
        }

        /// <summary>
        /// Single-item template for the Canal de Venda entry, built the same way as the Bandeira
        /// one.
        /// </summary>
        [Ignore]
        public IEnumerable<PrdArtigoCanalVenda> ClearPrdArtigoCanalVenda()
        {
            List<PrdArtigoCanalVenda> result = new List<PrdArtigoCanalVenda>();

            result.Add(new PrdArtigoCanalVenda());

            return result;
        }

        /// <summary>
        /// Single-item template for the Atributos entry.
        /// </summary>
        [Ignore]
        public IEnumerable<PrdArtigoAtributo> ClearPrdArtigoAtributo()
        {
            List<PrdArtigoAtributo> result = new List<PrdArtigoAtributo>();

            result.Add(new PrdArtigoAtributo());

            return result;
        }

        /// <summary>
        /// Single-item template for the first variant value collection. It uses the false
        /// constructor argument, matching the item ClearPrdArtigo puts in that collection.
        /// </summary>
        [Ignore]
        public IEnumerable<PrdArtigoVarianteValor1> ClearPrdArtigoVarianteValor1()
        {
            List<PrdArtigoVarianteValor1> result = new List<PrdArtigoVarianteValor1>();

            result.Add(new PrdArtigoVarianteValor1(false));

            return result;
        }

        /// <summary>
        /// Single-item template for the second variant value collection, built with false as in
        /// ClearPrdArtigo.
        /// </summary>
        [Ignore]
        public IEnumerable<PrdArtigoVarianteValor2> ClearPrdArtigoVarianteValor2()
        {
            List<PrdArtigoVarianteValor2> result = new List<PrdArtigoVarianteValor2>();

            result.Add(new PrdArtigoVarianteValor2(false));

            return result;
        }

        /// <summary>
        /// Single-item template for the third variant value collection, also built with the false
        /// argument.
        /// </summary>
        [Ignore]
        public IEnumerable<PrdArtigoVarianteValor3> ClearPrdArtigoVarianteValor3()
        {
            List<PrdArtigoVarianteValor3> result = new List<PrdArtigoVarianteValor3>();

            result.Add(new PrdArtigoVarianteValor3(false));

            return result;
        }
    }
}
