/*
 * Describes the stock "romaneio" (load list) domain service to its callers. GetMetaDataObject maps
 * a requested entity name to descriptor records for the root romaneio and its child collections,
 * including the names of the Clear, GetPaged and Counting methods that go with each entity.
 * GetClientDomains and GetClientService return a key and the text of an embedded client resource.
 * The Clear methods build blank template objects. GetStkRomaneioLog runs an authorization check
 * once per service instance and then projects log rows from the database context into
 * StkRomaneioLog objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Transactions;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Contracts;
using Beltaro.Data;
using Beltaro.Documento.BM;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.BV.RomaneioNfSaida;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Adm.NF.BV;
using System.Reflection;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    public partial class RomaneioNfSaidaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Builds one descriptor per matching block, in block order. Asking for the root
        /// StkRomaneio matches all seven blocks and returns seven descriptors. Asking for one child
        /// name returns only that child's descriptor. A name that matches no block returns an empty
        /// list. When removeParentComposition is false, every block except the root and
        /// StkRomaneioItemCriticas appends "ParentComposition" to its class, clear, query and
        /// counting names.
        /// </summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> list  = new List<BeltaroEntityReferenceInfo>();

                        // The root descriptor has no parent and never takes the ParentComposition
                        // suffix, so removeParentComposition has no effect on it.
                        if (entityName.InList("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneio"))
            {
                // Type.GetType with a name that has no assembly part searches only the calling
                // assembly and mscorlib, so these entity types must live in this assembly.
                list.Add(new  BeltaroEntityReferenceInfo()
                {
                   ClassName = @"StkRomaneio"
                    ,NameSpace = @"Beltaro.Operacional.Estoque.BV.RomaneioNfSaida"
                    ,HasQuickSearch = false
                    ,ParentClassName = null
                    ,DisplayName = "Romaneio"
                    ,ClearMethodName = @"ClearStkRomaneio"
                    ,QueryMethodName = @"GetPagedStkRomaneio"
                     ,CountingMethodName = @"GetStkRomaneioCounting"
                    ,EdmEntityName = Type.GetType(@"Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneio").GetFunctionalPointOfType("EdmEntityName")
                    ,Properties = Type.GetType(@"Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneio").GetFunctionalPoints(false, forceAll)
                });
            }
    
            // Worked example for removeParentComposition = false: ClassName becomes
            // "StkRomaneioItemParentComposition" and CountingMethodName becomes
            // "GetStkRomaneioItemParentCompositionCounting". Properties are then read from the
            // suffixed type, while EdmEntityName is still read from the plain StkRomaneioItem
            // type.
            if (entityName.InList("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneio","Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItem"))
            {
                list.Add(new  BeltaroEntityReferenceInfo()
                {
                   ClassName = @"StkRomaneioItem" + (removeParentComposition ? "" : "ParentComposition")
                    ,NameSpace = @"Beltaro.Operacional.Estoque.BV.RomaneioNfSaida"
                    ,HasQuickSearch = false
                    ,ParentClassName = "StkRomaneio"
                    ,DisplayName = "Itens"
                    ,ClearMethodName = @"ClearStkRomaneioItem" + (removeParentComposition ? "" : "ParentComposition")
                    ,QueryMethodName = @"GetPagedStkRomaneioItem" + (removeParentComposition ? "" : "ParentComposition")
                     ,CountingMethodName = @"GetStkRomaneioItem" + (removeParentComposition ? "" : "ParentComposition") + "Counting"
                    ,EdmEntityName = Type.GetType(@"Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItem").GetFunctionalPointOfType("EdmEntityName")
                    ,Properties = Type.GetType(@"Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItem" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                });
            }
    
            // The parent is StkRomaneioItem, not the root, so this grandchild level is still
            // returned when the root name is asked for.
            if (entityName.InList("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneio","Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacao"))
            {
                list.Add(new  BeltaroEntityReferenceInfo()
                {
                   ClassName = @"StkRomaneioItemRelacao" + (removeParentComposition ? "" : "ParentComposition")
                    ,NameSpace = @"Beltaro.Operacional.Estoque.BV.RomaneioNfSaida"
                    ,HasQuickSearch = false
                    ,ParentClassName = "StkRomaneioItem"
                    ,DisplayName = "Notas Relacionadas"
                    ,ClearMethodName = @"ClearStkRomaneioItemRelacao" + (removeParentComposition ? "" : "ParentComposition")
                    ,QueryMethodName = @"GetPagedStkRomaneioItemRelacao" + (removeParentComposition ? "" : "ParentComposition")
                     ,CountingMethodName = @"GetStkRomaneioItemRelacao" + (removeParentComposition ? "" : "ParentComposition") + "Counting"
                    ,EdmEntityName = Type.GetType(@"Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacao").GetFunctionalPointOfType("EdmEntityName")
                    ,Properties = Type.GetType(@"Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacao" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                });
            }
    
            // A child of the root, shown as "Itens Relacionados". It follows the same suffix rule
            // as the item block.
            if (entityName.InList("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneio","Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRelacionadas"))
            {
                list.Add(new  BeltaroEntityReferenceInfo()
                {
                   ClassName = @"StkRomaneioNotasRelacionadas" + (removeParentComposition ? "" : "ParentComposition")
                    ,NameSpace = @"Beltaro.Operacional.Estoque.BV.RomaneioNfSaida"
                    ,HasQuickSearch = false
                    ,ParentClassName = "StkRomaneio"
                    ,DisplayName = "Itens Relacionados"
                    ,ClearMethodName = @"ClearStkRomaneioNotasRelacionadas" + (removeParentComposition ? "" : "ParentComposition")
                    ,QueryMethodName = @"GetPagedStkRomaneioNotasRelacionadas" + (removeParentComposition ? "" : "ParentComposition")
                     ,CountingMethodName = @"GetStkRomaneioNotasRelacionadas" + (removeParentComposition ? "" : "ParentComposition") + "Counting"
                    ,EdmEntityName = Type.GetType(@"Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRelacionadas").GetFunctionalPointOfType("EdmEntityName")
                    ,Properties = Type.GetType(@"Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRelacionadas" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                });
            }
    
            // A root child for return or devolution invoices. The suffix rule applies to all four
            // method and class names, but not to EdmEntityName.
            if (entityName.InList("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneio","Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRetornoDevolucao"))
            {
                list.Add(new  BeltaroEntityReferenceInfo()
                {
                   ClassName = @"StkRomaneioNotasRetornoDevolucao" + (removeParentComposition ? "" : "ParentComposition")
                    ,NameSpace = @"Beltaro.Operacional.Estoque.BV.RomaneioNfSaida"
                    ,HasQuickSearch = false
                    ,ParentClassName = "StkRomaneio"
                    ,DisplayName = "Notas Fiscais de Retorno  ou Devolução"
                    ,ClearMethodName = @"ClearStkRomaneioNotasRetornoDevolucao" + (removeParentComposition ? "" : "ParentComposition")
                    ,QueryMethodName = @"GetPagedStkRomaneioNotasRetornoDevolucao" + (removeParentComposition ? "" : "ParentComposition")
                     ,CountingMethodName = @"GetStkRomaneioNotasRetornoDevolucao" + (removeParentComposition ? "" : "ParentComposition") + "Counting"
                    ,EdmEntityName = Type.GetType(@"Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRetornoDevolucao").GetFunctionalPointOfType("EdmEntityName")
                    ,Properties = Type.GetType(@"Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRetornoDevolucao" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                });
            }
    
            // Unlike its siblings, this block ignores removeParentComposition. Its names and its
            // Properties lookup always use the plain StkRomaneioItemCriticas type.
            if (entityName.InList("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneio","Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemCriticas"))
            {
                list.Add(new  BeltaroEntityReferenceInfo()
                {
                   ClassName = @"StkRomaneioItemCriticas"
                    ,NameSpace = @"Beltaro.Operacional.Estoque.BV.RomaneioNfSaida"
                    ,HasQuickSearch = false
                    ,ParentClassName = "StkRomaneio"
                    ,DisplayName = "Itens Críticas"
                    ,ClearMethodName = @"ClearStkRomaneioItemCriticas"
                    ,QueryMethodName = @"GetPagedStkRomaneioItemCriticas"
                     ,CountingMethodName = @"GetStkRomaneioItemCriticasCounting"
                    ,EdmEntityName = Type.GetType(@"Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemCriticas").GetFunctionalPointOfType("EdmEntityName")
                    ,Properties = Type.GetType(@"Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemCriticas").GetFunctionalPoints(false, forceAll)
                });
            }
    
            // The log child. With the suffix its query name is
            // "GetPagedStkRomaneioLogParentComposition", which is a separate name from the
            // unsuffixed GetStkRomaneioLog query defined in this class.
            if (entityName.InList("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneio","Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioLog"))
            {
                list.Add(new  BeltaroEntityReferenceInfo()
                {
                   ClassName = @"StkRomaneioLog" + (removeParentComposition ? "" : "ParentComposition")
                    ,NameSpace = @"Beltaro.Operacional.Estoque.BV.RomaneioNfSaida"
                    ,HasQuickSearch = false
                    ,ParentClassName = "StkRomaneio"
                    ,DisplayName = "Log"
                    ,ClearMethodName = @"ClearStkRomaneioLog" + (removeParentComposition ? "" : "ParentComposition")
                    ,QueryMethodName = @"GetPagedStkRomaneioLog" + (removeParentComposition ? "" : "ParentComposition")
                     ,CountingMethodName = @"GetStkRomaneioLog" + (removeParentComposition ? "" : "ParentComposition") + "Counting"
                    ,EdmEntityName = Type.GetType(@"Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioLog").GetFunctionalPointOfType("EdmEntityName")
                    ,Properties = Type.GetType(@"Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioLog" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                });
            }
    
            // The payments child of the root, under the same suffix rule as the log block.
            if (entityName.InList("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneio","Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNfPagamento"))
            {
                list.Add(new  BeltaroEntityReferenceInfo()
                {
                   ClassName = @"StkRomaneioNfPagamento" + (removeParentComposition ? "" : "ParentComposition")
                    ,NameSpace = @"Beltaro.Operacional.Estoque.BV.RomaneioNfSaida"
                    ,HasQuickSearch = false
                    ,ParentClassName = "StkRomaneio"
                    ,DisplayName = "Pagamentos"
                    ,ClearMethodName = @"ClearStkRomaneioNfPagamento" + (removeParentComposition ? "" : "ParentComposition")
                    ,QueryMethodName = @"GetPagedStkRomaneioNfPagamento" + (removeParentComposition ? "" : "ParentComposition")
                     ,CountingMethodName = @"GetStkRomaneioNfPagamento" + (removeParentComposition ? "" : "ParentComposition") + "Counting"
                    ,EdmEntityName = Type.GetType(@"Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNfPagamento").GetFunctionalPointOfType("EdmEntityName")
                    ,Properties = Type.GetType(@"Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNfPagamento" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                });
            }
    


            // The list order follows the order of the if blocks above, which is the order callers
            // see the descriptors in.
            return list;
        }

        /// <summary>
        /// Returns a two-element array: a fixed key, then the text of an embedded resource read
        /// from the executing assembly. The erp flag chooses between the ERP data-domain resource
        /// and the mobile one.
        /// </summary>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // With erp = true the key is "OperacionalEstoque_ClientErpDataDomainsFactory".
            // Otherwise the key and resource are the mobile ones.
            if (erp)
            {
                return new string[] { "OperacionalEstoque_ClientErpDataDomainsFactory",AssemblyHelper.ReadResourceContent(@"Beltaro.Operacional.Estoque.BV.ClientResources.ClientErpDataDomainsFactory.res",Assembly.GetExecutingAssembly())};
            }
            else
            {
                return new string[] { "OperacionalEstoque_MobileDataDomains",AssemblyHelper.ReadResourceContent(@"Beltaro.Operacional.Estoque.BV.ClientResources.MobileDataDomains.res",Assembly.GetExecutingAssembly())};
            }
        }

        /// <summary>
        /// Follows the same key-plus-resource pattern as GetClientDomains, here for the romaneio
        /// client service script.
        /// </summary>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // The non-ERP key and resource name begin with a lower-case "romaneio". A change to
            // either name must match the exact casing of the embedded resource.
            if (erp)
            {
                return new string[] { "OperacionalEstoque_RomaneioNfSaidaClientErpService",AssemblyHelper.ReadResourceContent(@"Beltaro.Operacional.Estoque.BV.ClientResources.RomaneioNfSaidaClientErpService.res",Assembly.GetExecutingAssembly())};
            }
            else
            {
                return new string[] { "OperacionalEstoque_romaneioNfSaidaService",AssemblyHelper.ReadResourceContent(@"Beltaro.Operacional.Estoque.BV.ClientResources.romaneioNfSaidaService.res",Assembly.GetExecutingAssembly())};
            }
        }

        /// <summary>
        /// Both branches return an empty array, so callers get zero elements whatever entityName
        /// and erp hold.
        /// </summary>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp){	    
		    if (erp)
            {
                return new string[] {  };
            }
            else
            {
                return new string[] {  };
            }
        }

        /// <summary>
        /// Like GetClientFactory, both branches return an empty array for any input.
        /// </summary>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] {  };
            }
            else
            {
                return new string[] {  };
            }

        }

    /// <summary>
    /// Builds a single blank StkRomaneio whose child lists each hold one blank entry: one item
    /// (which holds one relacao), one critica, one log and one payment. The entities with a bool
    /// constructor are created with false, and the log and payment entries use their parameterless
    /// constructors.
    /// </summary>
    [Ignore]
    public IEnumerable<StkRomaneio> ClearStkRomaneio()
    {
      List<StkRomaneio> stkRomaneioList = new List<StkRomaneio>();
      stkRomaneioList.Add(new StkRomaneio(false));
      // Each child property is assigned a new List before the next line casts it back to List<T>
      // to call Add. The cast depends on the getter returning that same list instance.
      stkRomaneioList[0].StkRomaneioItemList = new List<StkRomaneioItem>();
      ((List<StkRomaneioItem>) stkRomaneioList[0].StkRomaneioItemList).Add(new StkRomaneioItem(false));
      ((List<StkRomaneioItem>) stkRomaneioList[0].StkRomaneioItemList)[0].StkRomaneioItemRelacaoList = new List<StkRomaneioItemRelacao>();
      ((List<StkRomaneioItemRelacao>) ((List<StkRomaneioItem>) stkRomaneioList[0].StkRomaneioItemList)[0].StkRomaneioItemRelacaoList).Add(new StkRomaneioItemRelacao(false));
      // Like the item list, this list must be assigned before the cast and Add on the next line.
      stkRomaneioList[0].StkRomaneioItemCriticasList = new List<StkRomaneioItemCriticas>();
      ((List<StkRomaneioItemCriticas>) stkRomaneioList[0].StkRomaneioItemCriticasList).Add(new StkRomaneioItemCriticas(false));
      // The log template uses the parameterless constructor, unlike the entities above.
      stkRomaneioList[0].StkRomaneioLogList = new List<StkRomaneioLog>();
      ((List<StkRomaneioLog>) stkRomaneioList[0].StkRomaneioLogList).Add(new StkRomaneioLog());
      // The payment template also uses the parameterless constructor.
      stkRomaneioList[0].StkRomaneioNfPagamentoList = new List<StkRomaneioNfPagamento>();
      ((List<StkRomaneioNfPagamento>) stkRomaneioList[0].StkRomaneioNfPagamentoList).Add(new StkRomaneioNfPagamento());
      // The cast only widens the static type. Callers receive the List itself, holding exactly one
      // root entry.
      return (IEnumerable<StkRomaneio>) stkRomaneioList;
    }

    /// <summary>
    /// Creates one blank item whose relacao list holds one blank entry, matching the item level of
    /// ClearStkRomaneio.
    /// </summary>
    [Ignore]
    public IEnumerable<StkRomaneioItem> ClearStkRomaneioItem()
    {
      List<StkRomaneioItem> stkRomaneioItemList = new List<StkRomaneioItem>();
      stkRomaneioItemList.Add(new StkRomaneioItem(false));
      // The list is assigned first so the cast to List<StkRomaneioItemRelacao> on the next line
      // finds a List.
      stkRomaneioItemList[0].StkRomaneioItemRelacaoList = new List<StkRomaneioItemRelacao>();
      ((List<StkRomaneioItemRelacao>) stkRomaneioItemList[0].StkRomaneioItemRelacaoList).Add(new StkRomaneioItemRelacao(false));
      return (IEnumerable<StkRomaneioItem>) stkRomaneioItemList;
    }

    /// <summary>
    /// Returns a single blank relacao. This level has no child lists to fill.
    /// </summary>
    [Ignore]
    public IEnumerable<StkRomaneioItemRelacao> ClearStkRomaneioItemRelacao()
    {
      List<StkRomaneioItemRelacao> relacaoList = new List<StkRomaneioItemRelacao>();
      relacaoList.Add(new StkRomaneioItemRelacao(false));
      return (IEnumerable<StkRomaneioItemRelacao>) relacaoList;
    }

    /// <summary>
    /// Returns a one-element list with a blank critica built with the false constructor argument.
    /// </summary>
    [Ignore]
    public IEnumerable<StkRomaneioItemCriticas> ClearStkRomaneioItemCriticas()
    {
      List<StkRomaneioItemCriticas> stkRomaneioItemCriticasList = new List<StkRomaneioItemCriticas>();
      stkRomaneioItemCriticasList.Add(new StkRomaneioItemCriticas(false));
      return (IEnumerable<StkRomaneioItemCriticas>) stkRomaneioItemCriticasList;
    }

    /// <summary>
    /// Returns a one-element list with a blank log entry.
    /// </summary>
    [Ignore]
    public IEnumerable<StkRomaneioLog> ClearStkRomaneioLog()
    {
      List<StkRomaneioLog> stkRomaneioLogList = new List<StkRomaneioLog>();
      stkRomaneioLogList.Add(new StkRomaneioLog());
      return (IEnumerable<StkRomaneioLog>) stkRomaneioLogList;
    }

    /// <summary>
    /// Returns a one-element list with a blank payment entry.
    /// </summary>
    [Ignore]
    public IEnumerable<StkRomaneioNfPagamento> ClearStkRomaneioNfPagamento()
    {
      List<StkRomaneioNfPagamento> stkRomaneioNfPagamentoList = new List<StkRomaneioNfPagamento>();
      stkRomaneioNfPagamentoList.Add(new StkRomaneioNfPagamento());
      return (IEnumerable<StkRomaneioNfPagamento>) stkRomaneioNfPagamentoList;
    }

    /// <summary>
    /// Query for romaneio log rows. It runs its own authorization check when it is reached other
    /// than as the active service operation named GetStkRomaneioLog, for example when another
    /// method of this service calls it.
    /// </summary>
    [StkRomaneioLogQueryCustomAuthorizationAuto]
    [Query(HasSideEffects = false)]
    public IQueryable<StkRomaneioLog> GetStkRomaneioLog()
    {
      // The manual check is skipped when IsSecure is already true. It is also skipped when the
      // contexts are present and the current operation is this query, which leaves that case to
      // the attribute declared on the method. A missing AuthorizationContext, ServiceContext or
      // Operation forces the check.
      if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetStkRomaneioLog"))
      {
        AuthorizationResult authorizationResult = new StkRomaneioLogQueryCustomAuthorizationAutoAttribute().Authorize((object) this);
        // Any result other than Allowed becomes a DomainException carrying the attribute's error
        // message, so no query is built.
        if (authorizationResult != AuthorizationResult.Allowed)
          throw new DomainException(authorizationResult.ErrorMessage);
        // Marks the instance as authorized, so later calls on the same service instance skip the
        // check.
        this.IsSecure = true;
      }

      // Returns a deferred IQueryable, so the projection runs in the database only when the caller
      // enumerates it, and paging or filters added by the caller still become part of that query.
      // The let clause reaches the parent STK_ROMANEIO through navigation.
      return from entity0 in this.DbContext.STK_ROMANEIO_LOG
             let entity0Al1 = entity0.STK_ROMANEIO
             select new StkRomaneioLog
             {
               // IdStkRomaneio is read from the parent row's key through that navigation, while
               // the other fields are copied from the log row's own columns.
               DataHora = entity0.DATA_HORA,
               Descricao = entity0.DESCRICAO,
               IdStkRomaneio = entity0Al1.ID_STK_ROMANEIO,
               IdStkRomaneioLog = entity0.ID_STK_ROMANEIO_LOG,
               IdUsuario = entity0.ID_USUARIO,
               NomeUsuario = entity0.NOME_USUARIO
             };
    }
    }
}
