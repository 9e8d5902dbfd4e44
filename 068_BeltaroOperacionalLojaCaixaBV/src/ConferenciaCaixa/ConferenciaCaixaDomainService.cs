/*
 * Server-side helpers for the cash-conference screen, all marked Ignore so RIA Services does not
 * publish them as domain operations. GetLookUpLjvAtendimentoPgto turns an optional serialized
 * EntitySearch plus one optional property filter into a dynamic string predicate and returns a
 * deferred, flattened query over payment rows. GetMetaDataObject matches the requested entity name
 * and returns descriptors: the Filtros root brings its whole child tree, while each other name
 * yields just its own entry. GetMetaData serializes that list. The GetClient* methods return
 * embedded resource text, and the Clear* methods build blank entity graphs with one empty child
 * per nested list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Xml.Serialization;
using System.Transactions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using CollectionOfInt = System.Collections.Generic.List<int>;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.Loja.Caixa.BV;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Common = Beltaro.Operacional.Loja.Caixa.BV;
using BeltaroOperacionalLojaCaixaTable = Beltaro.Operacional.BM.BeltaroOperacional;



namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa {
public partial class ConferenciaCaixaDomainService : DomainService, IDataServiceContext
{
        /// <summary>
        /// Invoca [GetLookUpLjvAtendimentoPgto] da entidade LjvAtendimentoPgto.
        /// </summary>
        /// <param name="propertyName">Propriedade a ser filtrada.</param>
        /// <param name="serializedPropertyValue">Valor da propriedade a ser filtrada.</param>
        /// <param name="serializedEntitySearch">Serialização da entidade de EntitySearch.</param>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IQueryable<LookUpLjvAtendimentoPgto> GetLookUpLjvAtendimentoPgto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            #region Variáveis da entidade de EntitySearch
            // Starts from the caller's serialized search when one is given, so its existing
            // expressions are kept and the property filter below is chained onto them.
            EntitySearch entitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
            {
                // With no serialized search, a blank one is bound to the LJV_ATENDIMENTO_PGTO
                // table, so the query still has a table to run against.
                entitySearch = new EntitySearch();
                entitySearch.EdmEntityName = "LJV_ATENDIMENTO_PGTO";
            }
            // EntityName is overwritten even on a deserialized search, so the result is always
            // described as the lookup type whatever the caller sent.
            entitySearch.EntityName = "LookUpLjvAtendimentoPgto";
            #endregion
            // Both a property name and a serialized value are needed; if either is missing,
            // propertyValue stays null and no property filter is added.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            #region EntitySearch
            // Adds a Field/Operator/Value triple for the single property filter; the search's
            // expression list grows in this flat token form.
            if (!propertyValue.IsNullOrEmpty())
            {
                // The "&&" joiner is only inserted when earlier expressions exist, so a lone
                // filter does not start with a dangling condition.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing "%" selects Like and anything else selects ==. For
                // example, "01%" on CodLoja gives a Like match, while the number 5 or the string
                // "01" gives an equality test.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            #endregion
            #region Variáveis do filtro beltaro avançado
            // These are filled by reference below: the predicate text and the ObjectParameter
            // values its placeholders refer to; they must stay paired when passed to Where.
            string dynamicExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            #endregion
            #region Métodos de consultas do filtro dinâmico
            // The expression builder is only called when there is at least one token; otherwise
            // the predicate stays empty and is defaulted below.
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);
                // The search is wrapped in a one-element list because the helper works on lists,
                // and it is rewritten against the LookUpLjvAtendimentoPgto type before being
                // turned into predicate text and parameters.
                List<EntitySearch> newEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpLjvAtendimentoPgto), true);
                DbContextExtensions.GetEntityQueryExpression(newEntitySearches, ref dynamicExpression, parameters);
            }
            // An empty predicate becomes "true", so a call with no search and no property filter
            // returns every payment row instead of failing on an empty Where string.
            if (dynamicExpression.IsNullOrEmpty())
                dynamicExpression = "true";
            #endregion
            // The dynamic filter is applied to the LJV_ATENDIMENTO_PGTO rows before the
            // projection. The fields it names are therefore evaluated on those rows and not on the
            // lookup's flattened properties. The projection pulls store, control date, attendance,
            // card administrator and payment-type data through navigation properties into one flat
            // row per payment.
            IQueryable<LookUpLjvAtendimentoPgto> queryResult = this.DbContext.LJV_ATENDIMENTO_PGTO.Where(dynamicExpression, parameters.ToArray()).Select(entity => new LookUpLjvAtendimentoPgto
            {
                CodLoja = entity.LJV_ATENDIMENTO.LJV_LOJA.COD_LOJA,
                DescLoja = entity.LJV_ATENDIMENTO.LJV_LOJA.DESC_LOJA,
                IdLoja = entity.LJV_ATENDIMENTO.LJV_LOJA.ID_LOJA,
                DataCtrl = entity.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_CTRL.DATA_CTRL,
                AtendimentoCancelado = entity.LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO,
                CpfCnpj = entity.LJV_ATENDIMENTO.CPF_CNPJ,
                DataAtendimento = entity.LJV_ATENDIMENTO.DATA_ATENDIMENTO,
                DataHoraCancelamento = entity.LJV_ATENDIMENTO.DATA_HORA_CANCELAMENTO,
                LxTipoAtendimento = entity.LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO,
                NumeroAtendimento = entity.LJV_ATENDIMENTO.NUMERO_ATENDIMENTO,
                CodAdmCartao = entity.LJV_ADM_CARTAO.COD_ADM_CARTAO,
                DescAdmCartao = entity.LJV_ADM_CARTAO.DESC_ADM_CARTAO,
                IdAdmCartao = entity.LJV_ADM_CARTAO.ID_ADM_CARTAO,
                DescTipoPgto = entity.LJV_TIPO_PGTO.DESC_TIPO_PGTO,
                LxIdTipoPgto = entity.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO,
                SiglaTipoPgto = entity.LJV_TIPO_PGTO.SIGLA_TIPO_PGTO,
                IdAtendimentoPgto = entity.ID_ATENDIMENTO_PGTO,
                Valor = entity.VALOR,
                IdAtendimento = entity.LJV_ATENDIMENTO.ID_ATENDIMENTO,
                Agencia = entity.AGENCIA,
                Banco = entity.BANCO,
                ChequeDigito = entity.CHEQUE_DIGITO,
                ContaCorrente = entity.CONTA_CORRENTE,
                NsuTef = entity.NSU_TEF,
                NumeroTitulo = entity.NUMERO_TITULO,
                ParcelasCartao = entity.PARCELAS_CARTAO,
                Vencimento = entity.VENCIMENTO
            });
            // Nothing has run yet; the query executes only when the caller enumerates it, so
            // paging or counting added by the caller is folded into the same SQL.
            return queryResult;
        }
        /// <summary>
        /// Obtém as propriedades dos recursos informados em uma string utilizando como separador o ; 
        /// </summary>
        /// <param name="entityName">Nome da entidade em questão</param>
        /// <param name="parentDataPath">Caminho no estilo do silverlight que define qual a propriedade é a popular no momento</param>
        /// <remarks>Out: Retorna uma lista contendo o nome de cada propriedade além de determinar quais propriedades na lista são chaves das entidades, que são obrigatórias e as que estão listadas no parentDataPath.</remarks>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to the shared helper, passing this service's EDM as a DbContext; the cast
            // assumes GetEDM returns a DbContext.
            return EntityFilterHelper.GetBmEntityProperties((System.Data.Entity.DbContext)GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Determina os metadados das propriedades.
        /// </summary>
        /// <param name="entityName">Nome da entidade para obter os metadados</param>
        /// <param name="forceAll">Indica se devem ser retornadas todas as propriedades (inclusive as referenciadas)</param>
        /// <returns>Lista de metadados</returns>
        [System.ServiceModel.DomainServices.Server.Ignore]

        public string GetMetaData(string entityName, bool forceAll = false)

        {
            // Serializes the descriptor list into a string for the client; removeParentComposition
            // is left at its default false on this path.
            return Beltaro.Tools.SerializationManager<List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName,forceAll));
        }


        /// <summary>
        /// Determina os metadados das propriedades.
        /// </summary>
        /// <param name="entityName">Nome da entidade para obter os metadados</param>
        /// <param name="forceAll">Indica se devem ser retornadas todas as propriedades (inclusive as referenciadas)</param>
        /// <param name="removeParentComposition">remove (true) ou não (false) a composição que possui o mesmo nome da entidade pai</param>
        /// <returns>Lista de metadados</returns>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public List<Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        { 
            // Each block below adds one descriptor when entityName matches. An unknown name falls
            // through every test and returns an empty list.
            List<BeltaroEntityReferenceInfo> l = new List<BeltaroEntityReferenceInfo>();
        // Only the exact Filtros name produces the root descriptor, which has no ParentClassName.
        if (entityName.InList("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros")) {
            l.Add(new BeltaroEntityReferenceInfo(){ClassName="Filtros", NameSpace="Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa", HasQuickSearch=false, ParentClassName=null, DisplayName="Filtros", ClearMethodName="ClearFiltros", QueryMethodName="GetPagedFiltros", CountingMethodName="GetFiltrosCounting",EdmEntityName= typeof(Filtros).GetFunctionalPointOfType("EdmEntityName"),  Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(typeof(Filtros)
                                                                                            ,false, forceAll)});
        }
        // Every child block also accepts the Filtros name, so asking for Filtros returns eight
        // descriptors in this order, with Filtros first. Asking for ConferenciaFiliais alone
        // returns only its own entry, whose parent is Filtros.
        if (entityName.InList("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros", "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaFiliais")) {
            l.Add(new BeltaroEntityReferenceInfo(){ClassName="ConferenciaFiliais", NameSpace="Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa", HasQuickSearch=false, ParentClassName="Filtros", DisplayName="Conferência de filiais", ClearMethodName="ClearConferenciaFiliais", QueryMethodName="GetPagedConferenciaFiliais", CountingMethodName="GetConferenciaFiliaisCounting",EdmEntityName= typeof(ConferenciaFiliais).GetFunctionalPointOfType("EdmEntityName"),  Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(typeof(ConferenciaFiliais)
                                                                                            ,false, forceAll)});
        }
        if (entityName.InList("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros", "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaFiliaisAtendimento")) {
            // This descriptor sits one level deeper, under ConferenciaFiliais rather than under
            // Filtros, as does ConferenciaCaixaLancamento under ConferenciaCaixas further down.
            l.Add(new BeltaroEntityReferenceInfo(){ClassName="ConferenciaFiliaisAtendimento", NameSpace="Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa", HasQuickSearch=false, ParentClassName="ConferenciaFiliais", DisplayName="ConferenciaFiliaisAtendimento", ClearMethodName="ClearConferenciaFiliaisAtendimento", QueryMethodName="GetPagedConferenciaFiliaisAtendimento", CountingMethodName="GetConferenciaFiliaisAtendimentoCounting",EdmEntityName= typeof(ConferenciaFiliaisAtendimento).GetFunctionalPointOfType("EdmEntityName"),  Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(typeof(ConferenciaFiliaisAtendimento)
                                                                                            ,false, forceAll)});
        }
        if (entityName.InList("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros", "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaValores")) {
            l.Add(new BeltaroEntityReferenceInfo(){ClassName="ConferenciaValores", NameSpace="Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa", HasQuickSearch=false, ParentClassName="Filtros", DisplayName="Conferência de valores", ClearMethodName="ClearConferenciaValores", QueryMethodName="GetPagedConferenciaValores", CountingMethodName="GetConferenciaValoresCounting",EdmEntityName= typeof(ConferenciaValores).GetFunctionalPointOfType("EdmEntityName"),  Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(typeof(ConferenciaValores)
                                                                                            ,false, forceAll)});
        }
        if (entityName.InList("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros", "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.FiltrosLojas")) {
            l.Add(new BeltaroEntityReferenceInfo(){ClassName="FiltrosLojas", NameSpace="Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa", HasQuickSearch=false, ParentClassName="Filtros", DisplayName="FiltrosLojas", ClearMethodName="ClearFiltrosLojas", QueryMethodName="GetPagedFiltrosLojas", CountingMethodName="GetFiltrosLojasCounting",EdmEntityName= typeof(FiltrosLojas).GetFunctionalPointOfType("EdmEntityName"),  Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(typeof(FiltrosLojas)
                                                                                            ,false, forceAll)});
        }
        if (entityName.InList("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros", "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.TotalPorPagamento")) {
            l.Add(new BeltaroEntityReferenceInfo(){ClassName="TotalPorPagamento", NameSpace="Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa", HasQuickSearch=false, ParentClassName="Filtros", DisplayName="Total Por Pagamento", ClearMethodName="ClearTotalPorPagamento", QueryMethodName="GetPagedTotalPorPagamento", CountingMethodName="GetTotalPorPagamentoCounting",EdmEntityName= typeof(TotalPorPagamento).GetFunctionalPointOfType("EdmEntityName"),  Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(typeof(TotalPorPagamento)
                                                                                            ,false, forceAll)});
        }
        if (entityName.InList("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros", "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixas")) {
            l.Add(new BeltaroEntityReferenceInfo(){ClassName="ConferenciaCaixas", NameSpace="Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa", HasQuickSearch=false, ParentClassName="Filtros", DisplayName="Movimentação dos Caixas", ClearMethodName="ClearConferenciaCaixas", QueryMethodName="GetPagedConferenciaCaixas", CountingMethodName="GetConferenciaCaixasCounting",EdmEntityName= typeof(ConferenciaCaixas).GetFunctionalPointOfType("EdmEntityName"),  Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(typeof(ConferenciaCaixas)
                                                                                            ,false, forceAll)});
        }
        if (entityName.InList("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros", "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixaLancamento")) {
            l.Add(new BeltaroEntityReferenceInfo(){ClassName="ConferenciaCaixaLancamento", NameSpace="Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa", HasQuickSearch=false, ParentClassName="ConferenciaCaixas", DisplayName="Conferência de Lançamento do Caixa", ClearMethodName="ClearConferenciaCaixaLancamento", QueryMethodName="GetPagedConferenciaCaixaLancamento", CountingMethodName="GetConferenciaCaixaLancamentoCounting",EdmEntityName= typeof(ConferenciaCaixaLancamento).GetFunctionalPointOfType("EdmEntityName"),  Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(typeof(ConferenciaCaixaLancamento)
                                                                                            ,false, forceAll)});
        }
        // The four Ljv descriptors from here down only match their own name and have no parent, so
        // they are never included in the Filtros tree.
        if (entityName.InList("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvAtendimentoPgto")) {
            l.Add(new BeltaroEntityReferenceInfo(){ClassName="LjvAtendimentoPgto", NameSpace="Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa", HasQuickSearch=false, ParentClassName=null, DisplayName="LjvAtendimentoPgto", ClearMethodName="ClearLjvAtendimentoPgto", QueryMethodName="GetPagedLjvAtendimentoPgto", CountingMethodName="GetLjvAtendimentoPgtoCounting",EdmEntityName= typeof(LjvAtendimentoPgto).GetFunctionalPointOfType("EdmEntityName"),  Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(typeof(LjvAtendimentoPgto)
                                                                                            ,false, forceAll)});
        }
        if (entityName.InList("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCtrl")) {
            l.Add(new BeltaroEntityReferenceInfo(){ClassName="LjvCtrl", NameSpace="Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa", HasQuickSearch=false, ParentClassName=null, DisplayName="LjvCtrl", ClearMethodName="ClearLjvCtrl", QueryMethodName="GetPagedLjvCtrl", CountingMethodName="GetLjvCtrlCounting",EdmEntityName= typeof(LjvCtrl).GetFunctionalPointOfType("EdmEntityName"),  Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(typeof(LjvCtrl)
                                                                                            ,false, forceAll)});
        }
        if (entityName.InList("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCaixaLancamento")) {
            l.Add(new BeltaroEntityReferenceInfo(){ClassName="LjvCaixaLancamento", NameSpace="Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa", HasQuickSearch=false, ParentClassName=null, DisplayName="LjvCaixaLancamento", ClearMethodName="ClearLjvCaixaLancamento", QueryMethodName="GetPagedLjvCaixaLancamento", CountingMethodName="GetLjvCaixaLancamentoCounting",EdmEntityName= typeof(LjvCaixaLancamento).GetFunctionalPointOfType("EdmEntityName"),  Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(typeof(LjvCaixaLancamento)
                                                                                            ,false, forceAll)});
        }
        if (entityName.InList("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCtrlConferencia")) {
            l.Add(new BeltaroEntityReferenceInfo(){ClassName="LjvCtrlConferencia", NameSpace="Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa", HasQuickSearch=false, ParentClassName=null, DisplayName="LjvCtrlConferencia", ClearMethodName="ClearLjvCtrlConferencia", QueryMethodName="GetPagedLjvCtrlConferencia", CountingMethodName="GetLjvCtrlConferenciaCounting",EdmEntityName= typeof(LjvCtrlConferencia).GetFunctionalPointOfType("EdmEntityName"),  Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(typeof(LjvCtrlConferencia)
                                                                                            ,false, forceAll)});
        }
          // Entries are in block order, so a parent descriptor always comes before its children.
          return l;
        }

        /// <summary>
        /// Obtém o conteúdo necessário para gerar os DataDomains do MobileDataDomains.
        /// </summary>
		/// <param name="erp">Indica se o service é do ERP ou do Portal.</param>
		/// <returns>Retorna um array de string com conteúdo dos arquivos para gerar o factory.</returns>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public string[] GetClientDomains(bool erp)
        {
		    // Returns a two-element array: the generated type's key first, then the text read from
		    // the embedded resource in this assembly. The erp flag picks which resource pair is
		    // used.
		    if (erp)
			{
 		         return new string[]{"OperacionalLojaCaixa_ClientErpDataDomainsFactory" , AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())};
			}
     		else
			{
 		         return new string[]{"OperacionalLojaCaixa_MobileDataDomains" , AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())};
			 }
        }
        /// <summary>
        /// Obtém o conteúdo necessário para gerar o serviço de comunicação com DataDomains do MobileDataDomains.
        /// </summary>
		/// <param name="erp">Indica se o service é do ERP ou do Portal.</param>
        /// <returns>Retorna um array de string com conteúdo dos arquivos para gerar o factory.</returns>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public string[] GetClientService(bool erp)
        {
             // Same two-element layout as GetClientDomains: the service key, then the embedded
             // resource text for the ERP or the Portal variant.
             if (erp)
			{
 		         return new string[]{"OperacionalLojaCaixa_ConferenciaCaixaClientErpService" , AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.ConferenciaCaixaClientErpService.res", Assembly.GetExecutingAssembly())};
			}
     		else
			{
 		         return new string[]{"OperacionalLojaCaixa_conferenciaCaixaService" , AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.conferenciaCaixaService.res", Assembly.GetExecutingAssembly())};
			 }
        }

        /// <summary>
        /// Obtém o conteúdo necessário para gerar os factorys da entidade informada cujas propriedades estão informadas como do tipo Custom no MobileDataDomains.
        /// </summary>
        /// <param name="entityName">String contendo o nome da entidade a ser gerada.</param>
		/// <param name="erp">Indica se o service é do ERP ou do Portal.</param>
        /// <returns>Retorna um array de string com conteúdo dos arquivos para gerar o factory.</returns>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
             // Returns an empty array for every entity name and flag, so callers get no custom
             // factory files from this service.
             return new string[0];
        }
        /// <summary>
        /// Obtém o conteúdo necessário para gerar o arquivo de extensão de eventos customizados da entidade informada cujas propriedades estão informadas como do tipo Custom no MobileDataDomains.
        /// </summary>
        /// <param name="entityName">String contendo o nome da entidade a ser gerada.</param>
		/// <param name="erp">Indica se o service é do ERP ou do Portal.</param>
        /// <returns>Retorna um array de string com conteúdo dos arquivos para gerar o factory.</returns>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
             // Also always empty, whatever the arguments, so no custom-event extension files are
             // produced.
             return new string[0];
        }
	/// <summary>
    /// Método para limpar os dados da entidade: Filtros.
    /// </summary>
    [System.ServiceModel.DomainServices.Server.Ignore]
    public IEnumerable<Filtros> ClearFiltros()
    {
        // Builds a blank Filtros graph: one root with one empty element in each child list, and
        // one more level under ConferenciaFiliais and ConferenciaCaixas.
        List<Filtros> dataReceiveds = new List<Filtros>();
        dataReceiveds.Add(
            new Filtros(false)
        );
        // Each list property is first assigned a new List and then cast back to List to call Add;
        // the cast only holds because the value was just assigned here.
        dataReceiveds[0].ConferenciaFiliaisList = new List<ConferenciaFiliais>();
        ((List<ConferenciaFiliais>)dataReceiveds[0].ConferenciaFiliaisList).Add(
            new ConferenciaFiliais()
        );
        ((List<ConferenciaFiliais>)dataReceiveds[0].ConferenciaFiliaisList)[0].ConferenciaFiliaisAtendimentoList = new List<ConferenciaFiliaisAtendimento>();
        ((List<ConferenciaFiliaisAtendimento>)((List<ConferenciaFiliais>)dataReceiveds[0].ConferenciaFiliaisList)[0].ConferenciaFiliaisAtendimentoList).Add(
            new ConferenciaFiliaisAtendimento()
        );
        dataReceiveds[0].ConferenciaValoresList = new List<ConferenciaValores>();
        ((List<ConferenciaValores>)dataReceiveds[0].ConferenciaValoresList).Add(
            new ConferenciaValores()
        );
        dataReceiveds[0].FiltrosLojasList = new List<FiltrosLojas>();
        ((List<FiltrosLojas>)dataReceiveds[0].FiltrosLojasList).Add(
            new FiltrosLojas()
        );
        dataReceiveds[0].TotalPorPagamentoList = new List<TotalPorPagamento>();
        ((List<TotalPorPagamento>)dataReceiveds[0].TotalPorPagamentoList).Add(
            new TotalPorPagamento()
        );
        // ConferenciaCaixas gets its own nested ConferenciaCaixaLancamento list, matching the
        // parent link in the metadata above.
        dataReceiveds[0].ConferenciaCaixasList = new List<ConferenciaCaixas>();
        ((List<ConferenciaCaixas>)dataReceiveds[0].ConferenciaCaixasList).Add(
            new ConferenciaCaixas()
        );
        ((List<ConferenciaCaixas>)dataReceiveds[0].ConferenciaCaixasList)[0].ConferenciaCaixaLancamentoList = new List<ConferenciaCaixaLancamento>();
        ((List<ConferenciaCaixaLancamento>)((List<ConferenciaCaixas>)dataReceiveds[0].ConferenciaCaixasList)[0].ConferenciaCaixaLancamentoList).Add(
            new ConferenciaCaixaLancamento()
        );
        return dataReceiveds;
    }
	/// <summary>
    /// Método para limpar os dados da entidade: ConferenciaFiliais.
    /// </summary>
    [System.ServiceModel.DomainServices.Server.Ignore]
    public IEnumerable<ConferenciaFiliais> ClearConferenciaFiliais()
    {
        // Same one-element shape as the ConferenciaFiliais branch of ClearFiltros, with one blank
        // ConferenciaFiliaisAtendimento child.
        List<ConferenciaFiliais> dataReceiveds = new List<ConferenciaFiliais>();
        dataReceiveds.Add(
            new ConferenciaFiliais()
        );
        dataReceiveds[0].ConferenciaFiliaisAtendimentoList = new List<ConferenciaFiliaisAtendimento>();
        ((List<ConferenciaFiliaisAtendimento>)dataReceiveds[0].ConferenciaFiliaisAtendimentoList).Add(
            new ConferenciaFiliaisAtendimento()
        );
        return dataReceiveds;
    }
	/// <summary>
    /// Método para limpar os dados da entidade: ConferenciaFiliaisAtendimento.
    /// </summary>
    [System.ServiceModel.DomainServices.Server.Ignore]
    public IEnumerable<ConferenciaFiliaisAtendimento> ClearConferenciaFiliaisAtendimento()
    {
        // Leaf entity: a list holding a single blank instance and no nested lists.
        List<ConferenciaFiliaisAtendimento> dataReceiveds = new List<ConferenciaFiliaisAtendimento>();
        dataReceiveds.Add(
            new ConferenciaFiliaisAtendimento()
        );
        return dataReceiveds;
    }
	/// <summary>
    /// Método para limpar os dados da entidade: ConferenciaValores.
    /// </summary>
    [System.ServiceModel.DomainServices.Server.Ignore]
    public IEnumerable<ConferenciaValores> ClearConferenciaValores()
    {
        List<ConferenciaValores> dataReceiveds = new List<ConferenciaValores>();
        dataReceiveds.Add(
            new ConferenciaValores()
        );
        return dataReceiveds;
    }
	/// <summary>
    /// Método para limpar os dados da entidade: FiltrosLojas.
    /// </summary>
    [System.ServiceModel.DomainServices.Server.Ignore]
    public IEnumerable<FiltrosLojas> ClearFiltrosLojas()
    {
        List<FiltrosLojas> dataReceiveds = new List<FiltrosLojas>();
        dataReceiveds.Add(
            new FiltrosLojas()
        );
        return dataReceiveds;
    }
	/// <summary>
    /// Método para limpar os dados da entidade: TotalPorPagamento.
    /// </summary>
    [System.ServiceModel.DomainServices.Server.Ignore]
    public IEnumerable<TotalPorPagamento> ClearTotalPorPagamento()
    {
        List<TotalPorPagamento> dataReceiveds = new List<TotalPorPagamento>();
        dataReceiveds.Add(
            new TotalPorPagamento()
        );
        return dataReceiveds;
    }
	/// <summary>
    /// Método para limpar os dados da entidade: ConferenciaCaixas.
    /// </summary>
    [System.ServiceModel.DomainServices.Server.Ignore]
    public IEnumerable<ConferenciaCaixas> ClearConferenciaCaixas()
    {
        List<ConferenciaCaixas> dataReceiveds = new List<ConferenciaCaixas>();
        dataReceiveds.Add(
            new ConferenciaCaixas()
        );
        // Gives the blank ConferenciaCaixas one empty lancamento child, as ClearFiltros does for
        // the same branch.
        dataReceiveds[0].ConferenciaCaixaLancamentoList = new List<ConferenciaCaixaLancamento>();
        ((List<ConferenciaCaixaLancamento>)dataReceiveds[0].ConferenciaCaixaLancamentoList).Add(
            new ConferenciaCaixaLancamento()
        );
        return dataReceiveds;
    }
	/// <summary>
    /// Método para limpar os dados da entidade: ConferenciaCaixaLancamento.
    /// </summary>
    [System.ServiceModel.DomainServices.Server.Ignore]
    public IEnumerable<ConferenciaCaixaLancamento> ClearConferenciaCaixaLancamento()
    {
        List<ConferenciaCaixaLancamento> dataReceiveds = new List<ConferenciaCaixaLancamento>();
        dataReceiveds.Add(
            new ConferenciaCaixaLancamento()
        );
        return dataReceiveds;
    }
	/// <summary>
    /// Método para limpar os dados da entidade: LjvAtendimentoPgto.
    /// </summary>
    [System.ServiceModel.DomainServices.Server.Ignore]
    public IEnumerable<LjvAtendimentoPgto> ClearLjvAtendimentoPgto()
    {
        // The Ljv Clear methods return a single default-constructed instance; unlike the Filtros
        // tree, no child lists are set up.
        List<LjvAtendimentoPgto> dataReceiveds = new List<LjvAtendimentoPgto>();
        dataReceiveds.Add(
            new LjvAtendimentoPgto()
        );
        return dataReceiveds;
    }
	/// <summary>
    /// Método para limpar os dados da entidade: LjvCtrl.
    /// </summary>
    [System.ServiceModel.DomainServices.Server.Ignore]
    public IEnumerable<LjvCtrl> ClearLjvCtrl()
    {
        List<LjvCtrl> dataReceiveds = new List<LjvCtrl>();
        dataReceiveds.Add(
            new LjvCtrl()
        );
        return dataReceiveds;
    }
	/// <summary>
    /// Método para limpar os dados da entidade: LjvCaixaLancamento.
    /// </summary>
    [System.ServiceModel.DomainServices.Server.Ignore]
    public IEnumerable<LjvCaixaLancamento> ClearLjvCaixaLancamento()
    {
        List<LjvCaixaLancamento> dataReceiveds = new List<LjvCaixaLancamento>();
        dataReceiveds.Add(
            new LjvCaixaLancamento()
        );
        return dataReceiveds;
    }
	/// <summary>
    /// Método para limpar os dados da entidade: LjvCtrlConferencia.
    /// </summary>
    [System.ServiceModel.DomainServices.Server.Ignore]
    public IEnumerable<LjvCtrlConferencia> ClearLjvCtrlConferencia()
    {
        List<LjvCtrlConferencia> dataReceiveds = new List<LjvCtrlConferencia>();
        dataReceiveds.Add(
            new LjvCtrlConferencia()
        );
        return dataReceiveds;
    }
}
}
