/*
 * Partial domain service that serves fiscal-receipt monitoring data to client apps. It builds a
 * filtered CFOP lookup query from a serialized search. It also describes an entity tree rooted at
 * LnfNotaFiscalEntrada as metadata, returns embedded client resource text, and builds blank entity
 * templates. Its query methods share the instance flag IsSecure: the first query that passes the
 * manual authorization check sets it, and later query calls on the same instance skip the check.
 * Every lookup and query result is an unexecuted IQueryable, so filtering, projection and the hook
 * calls run together on the database when the caller enumerates.
 */
#region Diretivas
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Administrativo.BM;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
#endregion



namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    /// <summary>
    /// MonitorRecebimentoNFDomainService 
    /// Descrição: Monitorar o recebimento das Notas Fiscais de Entrada para detectar possíveis problemas e identificar todas as Entradas de Notas Fiscais que não são processáveis pela aplicação
    /// </summary>
    public partial class MonitorRecebimentoNFDomainService : DomainService, IDataServiceContext
    {
        #region "QueryMethods"

        #region "LookUpLcfCfopOperacaoEntrada"
        /// <summary>
        /// Method to query LookUpLcfCfopOperacaoEntrada entity.
        /// </summary>
        /// <returns>IQueryable&gt;LookUpLcfCfopOperacaoEntrada&lt;.</returns>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="serializedPropertyValue">The property value.</param>
        /// <param name="serializedEntitySearch">The entity search required.</param>
        [IgnoreAttribute]
        public IQueryable<LookUpLcfCfopOperacaoEntrada> GetLookUpLcfCfopOperacaoEntrada(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Uses the caller's serialized search when one is given; otherwise it starts an empty
            // search bound to the EDM set. EntityName is set afterwards in both cases, so the
            // lookup type name always wins over whatever the serialized search carried.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LCF_CFOP_OPERACAO_ENTRADA" };
            entitySearch.EntityName = "LookUpLcfCfopOperacaoEntrada";
            // The extra property filter needs both a property name and a serialized value. If
            // either is missing the value stays null, and only the caller's own expressions, if
            // any, filter the lookup.
            var valorPesquisa = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            // Each filter clause is a run of Field, Operator and Value expressions, optionally
            // preceded by a Condition expression that joins it to earlier clauses.
            if (!valorPesquisa.IsNullOrEmpty())
            {
                // The "&&" joiner is only added when clauses already exist, so the expression list
                // never starts with a dangling condition. For example, a deserialized search
                // holding one clause of three expressions grows to seven: its three, "&&", then
                // Field, Operator and Value.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing "%" is treated as a pattern and uses Like; any other value
                // uses equality. For example, "51%" becomes Like "51%", while the value 5102
                // becomes == 5102.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", valorPesquisa != null && valorPesquisa is string && valorPesquisa.ToString().Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", valorPesquisa));
            }
            // Inicia o WHERE
            string whereCondition = string.Empty;
            // GetEntityQueryExpression fills these parameters and writes the predicate text into
            // whereCondition through ref. Both then go to the string-based Where below, so the two
            // must stay paired.
            List<System.Data.Entity.Core.Objects.ObjectParameter> objectParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The search is wrapped in a one-item list and passed with the lookup type to
            // ReplaceFieldToFilterDataKey before the predicate text is produced. It is skipped
            // when there are no expressions, which leaves whereCondition empty.
            if (entitySearch.Expressions.Count > 0)
                EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpLcfCfopOperacaoEntrada)).GetEntityQueryExpression(ref whereCondition, objectParameters);
            // The string-based Where needs a valid predicate, so an empty condition becomes "true"
            // and every row of the set is returned.
            if (whereCondition.IsNullOrEmpty())
                whereCondition = "true";

            // Each row reaches its fiscal operation code and its operation purpose through
            // navigation properties. The projection therefore gives one lookup row per pair of
            // CFOP and purpose stored in the table.
            var query = (from entity in DbContext.LCF_CFOP_OPERACAO_ENTRADA.Where(whereCondition, objectParameters.ToArray())
                         select new LookUpLcfCfopOperacaoEntrada
                         {
                             CodCfopFinalidade = entity.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP,
                             IdOperacaoFinalidadeCFOP = entity.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE,
                             DescOperacaoFinalidadeCFOP = entity.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE
                         });

            // When the lookup is by CodCfopFinalidade, the purpose fields are set to 0 and "" so
            // that rows for the same code become identical and Distinct collapses them. For
            // example, CFOP 1102 linked to two purposes yields two rows before this step and one
            // row after it.
            if(propertyName.InList("CodCfopFinalidade"))
                query = query.Select(r => new LookUpLcfCfopOperacaoEntrada
                                    {
                                        CodCfopFinalidade = r.CodCfopFinalidade,
                                        IdOperacaoFinalidadeCFOP = 0,
                                        DescOperacaoFinalidadeCFOP = ""
                                    }).Distinct();
            // This hook gets the query by ref after any Distinct, together with the property name
            // and the final search. It may therefore replace or further narrow what is returned.
            LnfNotaFiscalItemEntradaFinalidadeRepetida.OnLookingUpLookUpLcfCfopOperacaoEntrada(ref query, propertyName, entitySearch);
            return query;
        }
        #endregion


        #region "FUNÇÕES AUXILIARES"
        /// <summary>
        /// Função auxiliar para retornar informações de propriedades da entidade EDM.
        /// </summary>
        /// <param name="entityName">Nome da entidade EDM.</param>
        /// <param name="parentDataPath">Caminho da entidade pai até a relação com a entidade atual.</param>
        /// <returns>Informações das propriedades do EDM.</returns>
        [IgnoreAttribute]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // The EDM object from GetEDM is cast to DbContext before the helper reads property
            // information for the named entity under the given parent path.
            return EntityFilterHelper.GetBmEntityProperties((System.Data.Entity.DbContext)this.GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Function to get metadata of DataDomains serialized.
        /// </summary>
        /// <param name="entityName">The name of root entity.</param>
        /// <returns>Serialized metadata of DataDomains.</returns>
        [IgnoreAttribute]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the same list that GetMetaDataObject builds. removeParentComposition is
            // not passed, so its default of false applies.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// Function to get metadata of DataDomains.
        /// </summary>
        /// <param name="entityName">The name of root entity.</param>
        /// <returns>Metadata of DataDomains.</returns>
        [IgnoreAttribute]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // Each block below appends at most one entry, so the list order follows the block
            // order, with the root first.
            List<BeltaroEntityReferenceInfo> listRet = new List<BeltaroEntityReferenceInfo>();

            // The root entry is matched with the literal as the receiver of InList, so it is added
            // for the root name itself and not for any child name.
            if ("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada".InList(entityName))
            {
                // Type.GetType is given a namespace-qualified name with no assembly name, so it
                // resolves only types visible from the executing assembly. The same type supplies
                // EdmEntityName and the property list, with forceAll passed through to
                // GetFunctionalPoints.
                listRet.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LnfNotaFiscalEntrada",
                    NameSpace = "Beltaro.Adm.NF.BV.MonitorRecebimentoNF",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LnfNotaFiscalEntrada",
                    ClearMethodName = "ClearLnfNotaFiscalEntrada",
                    QueryMethodName = "GetPagedLnfNotaFiscalEntrada",
                    CountingMethodName = "GetLnfNotaFiscalEntradaCounting",
                    EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada"),"EdmEntityName"),
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada"), false, forceAll)
                });
            }
            // Each child block fires for the root name or for its own class name. Asking for the
            // root returns all nine entries; asking for a child returns only that child's entry;
            // any other name returns an empty list.
            if (entityName.InList("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", "Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntrada"))
            {
                listRet.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LnfNotaFiscalItemEntrada",
                    NameSpace = "Beltaro.Adm.NF.BV.MonitorRecebimentoNF",
                    HasQuickSearch = false,
                    ParentClassName = "LnfNotaFiscalEntrada",
                    DisplayName = "Notas Fiscais",
                    ClearMethodName = "ClearLnfNotaFiscalItemEntrada",
                    QueryMethodName = "GetPagedLnfNotaFiscalItemEntrada",
                    CountingMethodName = "GetLnfNotaFiscalItemEntradaCounting",
                    EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntrada"),"EdmEntityName"),
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntrada"), false, forceAll)
                });
            }
            // This entry sits one level below the item entity, so the tree is three levels deep
            // along this branch.
            if (entityName.InList("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", "Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaRomaneio"))
            {
                listRet.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LnfNotaFiscalItemEntradaRomaneio",
                    NameSpace = "Beltaro.Adm.NF.BV.MonitorRecebimentoNF",
                    HasQuickSearch = false,
                    ParentClassName = "LnfNotaFiscalItemEntrada",
                    DisplayName = "LnfNotaFiscalItemEntradaRomaneio",
                    ClearMethodName = "ClearLnfNotaFiscalItemEntradaRomaneio",
                    QueryMethodName = "GetPagedLnfNotaFiscalItemEntradaRomaneio",
                    CountingMethodName = "GetLnfNotaFiscalItemEntradaRomaneioCounting",
                    EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaRomaneio"),"EdmEntityName"),
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaRomaneio"), false, forceAll)
                });
            }
            // The log, the supplier summary, the summary entries of the later blocks and the item
            // entity all hang directly under the root.
            if (entityName.InList("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", "Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalLog"))
            {
                listRet.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LnfNotaFiscalLog",
                    NameSpace = "Beltaro.Adm.NF.BV.MonitorRecebimentoNF",
                    HasQuickSearch = false,
                    ParentClassName = "LnfNotaFiscalEntrada",
                    DisplayName = "Log da Nota Fiscal",
                    ClearMethodName = "ClearLnfNotaFiscalLog",
                    QueryMethodName = "GetPagedLnfNotaFiscalLog",
                    CountingMethodName = "GetLnfNotaFiscalLogCounting",
                    EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalLog"),"EdmEntityName"),
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalLog"), false, forceAll)
                });
            }
            // The supplier entry is the parent of the per-supplier invoice entry in the next
            // block.
            if (entityName.InList("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", "Beltaro.Adm.NF.BV.MonitorRecebimentoNF.TbcFornecedor"))
            {
                listRet.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "TbcFornecedor",
                    NameSpace = "Beltaro.Adm.NF.BV.MonitorRecebimentoNF",
                    HasQuickSearch = false,
                    ParentClassName = "LnfNotaFiscalEntrada",
                    DisplayName = "Resumo de Fornecedores sem Cadastro",
                    ClearMethodName = "ClearTbcFornecedor",
                    QueryMethodName = "GetPagedTbcFornecedor",
                    CountingMethodName = "GetTbcFornecedorCounting",
                    EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.TbcFornecedor"),"EdmEntityName"),
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.TbcFornecedor"), false, forceAll)
                });
            }
            // Its parent is TbcFornecedor, not the root. This matches ClearLnfNotaFiscalEntrada,
            // which nests this collection inside the supplier template.
            if (entityName.InList("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", "Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntradaPorFornecedor"))
            {
                listRet.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LnfNotaFiscalEntradaPorFornecedor",
                    NameSpace = "Beltaro.Adm.NF.BV.MonitorRecebimentoNF",
                    HasQuickSearch = false,
                    ParentClassName = "TbcFornecedor",
                    DisplayName = "LnfNotaFiscalEntradaPorFornecedor",
                    ClearMethodName = "ClearLnfNotaFiscalEntradaPorFornecedor",
                    QueryMethodName = "GetPagedLnfNotaFiscalEntradaPorFornecedor",
                    CountingMethodName = "GetLnfNotaFiscalEntradaPorFornecedorCounting",
                    EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntradaPorFornecedor"),"EdmEntityName"),
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntradaPorFornecedor"), false, forceAll)
                });
            }
            // The Clear, query and counting method names in each entry follow one pattern built
            // from the class name. A client presumably uses these names to reach the matching
            // members, so renaming a member also means changing its entry here.
            if (entityName.InList("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", "Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaSemItemFiscal"))
            {
                listRet.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LnfNotaFiscalItemEntradaSemItemFiscal",
                    NameSpace = "Beltaro.Adm.NF.BV.MonitorRecebimentoNF",
                    HasQuickSearch = false,
                    ParentClassName = "LnfNotaFiscalEntrada",
                    DisplayName = "Resumo de Referências sem Cadastro",
                    ClearMethodName = "ClearLnfNotaFiscalItemEntradaSemItemFiscal",
                    QueryMethodName = "GetPagedLnfNotaFiscalItemEntradaSemItemFiscal",
                    CountingMethodName = "GetLnfNotaFiscalItemEntradaSemItemFiscalCounting",
                    EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaSemItemFiscal"),"EdmEntityName"),
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaSemItemFiscal"), false, forceAll)
                });
            }
            // Same shape as the other child entries: added for the root name or for this class
            // name only.
            if (entityName.InList("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", "Beltaro.Adm.NF.BV.MonitorRecebimentoNF.CfopNaoRelacionado"))
            {
                listRet.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "CfopNaoRelacionado",
                    NameSpace = "Beltaro.Adm.NF.BV.MonitorRecebimentoNF",
                    HasQuickSearch = false,
                    ParentClassName = "LnfNotaFiscalEntrada",
                    DisplayName = "Resumo de CFOPs sem Regra",
                    ClearMethodName = "ClearCfopNaoRelacionado",
                    QueryMethodName = "GetPagedCfopNaoRelacionado",
                    CountingMethodName = "GetCfopNaoRelacionadoCounting",
                    EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.CfopNaoRelacionado"),"EdmEntityName"),
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.CfopNaoRelacionado"), false, forceAll)
                });
            }
            // Last entry in the list; its query-side hook is the one the CFOP lookup above calls.
            if (entityName.InList("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", "Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaFinalidadeRepetida"))
            {
                listRet.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LnfNotaFiscalItemEntradaFinalidadeRepetida",
                    NameSpace = "Beltaro.Adm.NF.BV.MonitorRecebimentoNF",
                    HasQuickSearch = false,
                    ParentClassName = "LnfNotaFiscalEntrada",
                    DisplayName = "Duplicidade de Finalidade da Operação por CFOP",
                    ClearMethodName = "ClearLnfNotaFiscalItemEntradaFinalidadeRepetida",
                    QueryMethodName = "GetPagedLnfNotaFiscalItemEntradaFinalidadeRepetida",
                    CountingMethodName = "GetLnfNotaFiscalItemEntradaFinalidadeRepetidaCounting",
                    EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaFinalidadeRepetida"),"EdmEntityName"),
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaFinalidadeRepetida"), false, forceAll)
                });
            }
            // An entity name that matches none of the blocks falls through to here and yields an
            // empty list, not an error.
            return listRet;
        }


        /// <summary>
        /// Método para retornar os nomes dos recursos a serem injetados para este servico servidor de consulta.
        /// </summary>
        /// <param name="erp">Indica que se refere a plataforma ERP ou a plataforma móvel.</param>
        /// <returns>Retorna o nome do servico, e o conteúdo.</returns>
        [IgnoreAttribute]
        public string[] GetClientDomains(Boolean erp)
        {
            // Returns a pair made of the key under which the client registers the resource and the
            // resource text read from this assembly. The erp flag picks the ERP resource or the
            // mobile resource.
            if (erp)
                return new string[] { "AdmNF_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            else
                return new string[] { "AdmNF_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }
        /// <summary>
        /// Método para retornar os nomes dos recursos a serem injetados para este servico servidor de consulta.
        /// </summary>
        /// <param name="erp">Indica que se refere a plataforma ERP ou a plataforma móvel.</param>
        /// <returns>Retorna o nome do servico, e o conteúdo.</returns>
        [IgnoreAttribute]
        public string[] GetClientService(Boolean erp)
        {
            // Same pair layout as GetClientDomains, for the service definition. The two branches
            // use different key names and different resource files.
            if (erp)
                return new string[] { "AdmNF_MonitorRecebimentoNFClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.MonitorRecebimentoNFClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            else
                return new string[] { "AdmNF_monitorRecebimentoNFService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.monitorRecebimentoNFService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }
        /// <summary>
        /// Método para retornar os nomes dos recursos a serem injetados para este servico servidor de consulta.
        /// </summary>
        /// <param name="entityName">Nome da entidade alvo da criação.</param>
        /// <param name="erp">Indica que se refere a plataforma ERP ou a plataforma móvel.</param>
        /// <returns>Retorna o nome do servico, e o conteúdo.</returns>
        [IgnoreAttribute]
        public string[] GetClientFactory(string entityName, Boolean erp)
        {
            // Both branches return an empty array, so no factory resource is supplied for any
            // entity name on either platform.
            if (erp)
                return new string[0];
            else
                return new string[0];
        }

        /// <summary>
        /// Like GetClientFactory, this returns an empty array for every entity name and platform.
        /// </summary>
        [IgnoreAttribute]
        public string[] GetClientFactoryCustomEvents(string entityName, Boolean erp)
        {
            if (erp)
                return new string[0];
            else
                return new string[0];
        }

        /// <summary>
        /// Fills the LnfNotaFiscalEntrada new entity with requested parentID(s).
        /// </summary>
        /// <returns>-Returns the LnfNotaFiscalEntrada new entity object.</returns>
        [IgnoreAttribute]
        public IEnumerable<LnfNotaFiscalEntrada> ClearLnfNotaFiscalEntrada()
        {
            // Builds a template tree: one blank root holding one blank item in each listed child
            // collection. A client can take the nested shape from it without reading data.
            List<LnfNotaFiscalEntrada> listLnfNotaFiscalEntrada = new List<LnfNotaFiscalEntrada>();
            listLnfNotaFiscalEntrada.Add(new LnfNotaFiscalEntrada());
            // Each collection is assigned a List first, and only then cast to List to add its
            // item. The cast succeeds only because the concrete type was assigned on the line just
            // above.
            listLnfNotaFiscalEntrada[0].LnfNotaFiscalLogList = new List<LnfNotaFiscalLog>();
            ((List<LnfNotaFiscalLog>)listLnfNotaFiscalEntrada[0].LnfNotaFiscalLogList).Add(new LnfNotaFiscalLog());
            // The supplier template carries its own nested collection with one blank per-supplier
            // invoice. This mirrors the parent link in the metadata.
            listLnfNotaFiscalEntrada[0].TbcFornecedorList = new List<TbcFornecedor>();
            ((List<TbcFornecedor>)listLnfNotaFiscalEntrada[0].TbcFornecedorList).Add(new TbcFornecedor());
            ((List<TbcFornecedor>)listLnfNotaFiscalEntrada[0].TbcFornecedorList)[0].LnfNotaFiscalEntradaPorFornecedorList = new List<LnfNotaFiscalEntradaPorFornecedor>();
            ((List<LnfNotaFiscalEntradaPorFornecedor>)((List<TbcFornecedor>)listLnfNotaFiscalEntrada[0].TbcFornecedorList)[0].LnfNotaFiscalEntradaPorFornecedorList).Add(new LnfNotaFiscalEntradaPorFornecedor());
            // The remaining summary collections each get one blank item, the same as the log
            // collection.
            listLnfNotaFiscalEntrada[0].LnfNotaFiscalItemEntradaSemItemFiscalList = new List<LnfNotaFiscalItemEntradaSemItemFiscal>();
            ((List<LnfNotaFiscalItemEntradaSemItemFiscal>)listLnfNotaFiscalEntrada[0].LnfNotaFiscalItemEntradaSemItemFiscalList).Add(new LnfNotaFiscalItemEntradaSemItemFiscal());
            listLnfNotaFiscalEntrada[0].CfopNaoRelacionadoList = new List<CfopNaoRelacionado>();
            ((List<CfopNaoRelacionado>)listLnfNotaFiscalEntrada[0].CfopNaoRelacionadoList).Add(new CfopNaoRelacionado());
            listLnfNotaFiscalEntrada[0].LnfNotaFiscalItemEntradaFinalidadeRepetidaList = new List<LnfNotaFiscalItemEntradaFinalidadeRepetida>();
            ((List<LnfNotaFiscalItemEntradaFinalidadeRepetida>)listLnfNotaFiscalEntrada[0].LnfNotaFiscalItemEntradaFinalidadeRepetidaList).Add(new LnfNotaFiscalItemEntradaFinalidadeRepetida());
            return listLnfNotaFiscalEntrada;
        }

        /// <summary>
        /// Fills the LnfNotaFiscalLog new entity with requested parentID(s).
        /// </summary>
        /// <returns>-Returns the LnfNotaFiscalLog new entity object.</returns>
        [IgnoreAttribute]
        public IEnumerable<LnfNotaFiscalLog> ClearLnfNotaFiscalLog()
        {
            // Leaf template: a list holding one default entity with no child collections.
            List<LnfNotaFiscalLog> listLnfNotaFiscalLog = new List<LnfNotaFiscalLog>();
            listLnfNotaFiscalLog.Add(new LnfNotaFiscalLog());
            return listLnfNotaFiscalLog;
        }

        /// <summary>
        /// Fills the TbcFornecedor new entity with requested parentID(s).
        /// </summary>
        /// <returns>-Returns the TbcFornecedor new entity object.</returns>
        [IgnoreAttribute]
        public IEnumerable<TbcFornecedor> ClearTbcFornecedor()
        {
            // Same nesting as the supplier part of ClearLnfNotaFiscalEntrada, so both paths
            // produce the same supplier shape.
            List<TbcFornecedor> listTbcFornecedor = new List<TbcFornecedor>();
            listTbcFornecedor.Add(new TbcFornecedor());
            listTbcFornecedor[0].LnfNotaFiscalEntradaPorFornecedorList = new List<LnfNotaFiscalEntradaPorFornecedor>();
            ((List<LnfNotaFiscalEntradaPorFornecedor>)listTbcFornecedor[0].LnfNotaFiscalEntradaPorFornecedorList).Add(new LnfNotaFiscalEntradaPorFornecedor());
            return listTbcFornecedor;
        }

        /// <summary>
        /// Fills the LnfNotaFiscalEntradaPorFornecedor new entity with requested parentID(s).
        /// </summary>
        /// <returns>-Returns the LnfNotaFiscalEntradaPorFornecedor new entity object.</returns>
        [IgnoreAttribute]
        public IEnumerable<LnfNotaFiscalEntradaPorFornecedor> ClearLnfNotaFiscalEntradaPorFornecedor()
        {
            // Leaf template with a single default entity.
            List<LnfNotaFiscalEntradaPorFornecedor> listLnfNotaFiscalEntradaPorFornecedor = new List<LnfNotaFiscalEntradaPorFornecedor>();
            listLnfNotaFiscalEntradaPorFornecedor.Add(new LnfNotaFiscalEntradaPorFornecedor());
            return listLnfNotaFiscalEntradaPorFornecedor;
        }

        /// <summary>
        /// Fills the LnfNotaFiscalItemEntradaSemItemFiscal new entity with requested parentID(s).
        /// </summary>
        /// <returns>-Returns the LnfNotaFiscalItemEntradaSemItemFiscal new entity object.</returns>
        [IgnoreAttribute]
        public IEnumerable<LnfNotaFiscalItemEntradaSemItemFiscal> ClearLnfNotaFiscalItemEntradaSemItemFiscal()
        {
            // Leaf template with a single default entity.
            List<LnfNotaFiscalItemEntradaSemItemFiscal> listLnfNotaFiscalItemEntradaSemItemFiscal = new List<LnfNotaFiscalItemEntradaSemItemFiscal>();
            listLnfNotaFiscalItemEntradaSemItemFiscal.Add(new LnfNotaFiscalItemEntradaSemItemFiscal());
            return listLnfNotaFiscalItemEntradaSemItemFiscal;
        }

        /// <summary>
        /// Fills the CfopNaoRelacionado new entity with requested parentID(s).
        /// </summary>
        /// <returns>-Returns the CfopNaoRelacionado new entity object.</returns>
        [IgnoreAttribute]
        public IEnumerable<CfopNaoRelacionado> ClearCfopNaoRelacionado()
        {
            // Leaf template with a single default entity.
            List<CfopNaoRelacionado> listCfopNaoRelacionado = new List<CfopNaoRelacionado>();
            listCfopNaoRelacionado.Add(new CfopNaoRelacionado());
            return listCfopNaoRelacionado;
        }

        /// <summary>
        /// Fills the LnfNotaFiscalItemEntradaFinalidadeRepetida new entity with requested parentID(s).
        /// </summary>
        /// <returns>-Returns the LnfNotaFiscalItemEntradaFinalidadeRepetida new entity object.</returns>
        [IgnoreAttribute]
        public IEnumerable<LnfNotaFiscalItemEntradaFinalidadeRepetida> ClearLnfNotaFiscalItemEntradaFinalidadeRepetida()
        {
            // Leaf template with a single default entity.
            List<LnfNotaFiscalItemEntradaFinalidadeRepetida> listLnfNotaFiscalItemEntradaFinalidadeRepetida = new List<LnfNotaFiscalItemEntradaFinalidadeRepetida>();
            listLnfNotaFiscalItemEntradaFinalidadeRepetida.Add(new LnfNotaFiscalItemEntradaFinalidadeRepetida());
            return listLnfNotaFiscalItemEntradaFinalidadeRepetida;
        }

        /// <summary>
        /// Query method for LnfNotaFiscalEntrada entity.
        /// </summary>
        /// <returns>IQueryable LnfNotaFiscalEntrada.</returns>
        [LnfNotaFiscalEntradaQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntrada()
        {
            // The manual check runs only while IsSecure is false. It is also skipped when an
            // authorization context exists and the current operation is this method, where the
            // query attribute on the method applies. For example, a call made from inside a
            // differently named operation does run it.
            if (!IsSecure 
                && 
                (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLnfNotaFiscalEntrada"))))
            {
                // A refusal throws a DomainException with the attribute's message before any query
                // is built.
                AuthorizationResult authorizationResult = new LnfNotaFiscalEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Once set, IsSecure stays true on this instance, so later query methods here skip
                // their own check.
                IsSecure = true;
            }

            // The base query comes from the entity's OnSearchingReplacement over this DbContext.
            // The identity Select keeps it as a query and runs nothing.
            return LnfNotaFiscalEntrada.OnSearchingReplacement(this.DbContext)
                .Select(entity0 => entity0);
        }

        /// <summary>
        /// Query method for LnfNotaFiscalItemEntrada entity.
        /// </summary>
        /// <returns>IQueryable LnfNotaFiscalItemEntrada.</returns>
        [LnfNotaFiscalItemEntradaQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntrada()
        {
            // Same guard as GetLnfNotaFiscalEntrada, but with this entity's attribute and
            // operation name.
            if (!IsSecure 
                && 
                (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLnfNotaFiscalItemEntrada"))))
            {
                // Throws with the attribute's message when access is refused.
                AuthorizationResult authorizationResult = new LnfNotaFiscalItemEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Sets the shared flag that lets later query methods on this instance skip their
                // checks.
                IsSecure = true;
            }

            // Returns the replacement query from the entity class without extra filtering.
            return LnfNotaFiscalItemEntrada.OnSearchingReplacement(this.DbContext)
                .Select(entity0 => entity0);
        }

        /// <summary>
        /// Query method for LnfNotaFiscalItemEntradaRomaneio entity.
        /// </summary>
        /// <returns>IQueryable LnfNotaFiscalItemEntradaRomaneio.</returns>
        [LnfNotaFiscalItemEntradaRomaneioQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneio()
        {
            // Same guard pattern, using this entity's attribute and operation name.
            if (!IsSecure 
                && 
                (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLnfNotaFiscalItemEntradaRomaneio"))))
            {
                // Throws with the attribute's message when access is refused.
                AuthorizationResult authorizationResult = new LnfNotaFiscalItemEntradaRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Sets the shared flag that lets later query methods on this instance skip their
                // checks.
                IsSecure = true;
            }

            // Unlike the two queries above, this one is held in a variable so the entity's
            // OnSearching hook can change it by ref before it is returned.
            IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneioQuery = LnfNotaFiscalItemEntradaRomaneio.OnSearchingReplacement(this.DbContext)
                .Select(entity0 => entity0);
            // The hook receives the query by ref with false as its second argument. What it
            // changes appears in the returned query.
            LnfNotaFiscalItemEntradaRomaneio.OnSearching(ref GetLnfNotaFiscalItemEntradaRomaneioQuery, false);
            return GetLnfNotaFiscalItemEntradaRomaneioQuery;
        }

        /// <summary>
        /// Query method for TbcFornecedor entity.
        /// </summary>
        /// <returns>IEnumerable TbcFornecedor.</returns>
        [TbcFornecedorQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<TbcFornecedor> GetTbcFornecedor()
        {
            // Same guard pattern, using the supplier attribute and operation name.
            if (!IsSecure 
                && 
                (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetTbcFornecedor"))))
            {
                // Throws with the attribute's message when access is refused.
                AuthorizationResult authorizationResult = new TbcFornecedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Sets the shared flag that lets later query methods on this instance skip their
                // checks.
                IsSecure = true;
            }
            // Built as an IQueryable and returned through the IEnumerable return type, so the
            // query still runs only when the caller enumerates it.
            IQueryable<TbcFornecedor> GetFornecedorSemCadastroNFEntradaQuery = TbcFornecedor.OnSearchingReplacement(this.DbContext)
                .Select(entity0 => entity0);

            return GetFornecedorSemCadastroNFEntradaQuery;
        }
        #endregion

        #endregion
    }
}
