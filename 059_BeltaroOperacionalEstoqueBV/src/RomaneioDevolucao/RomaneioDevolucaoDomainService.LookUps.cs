/*
 * Supplies the return slip service's metadata, its client resources, an item query joined to the
 * item's slip and origin item, and the lookups its screen opens. Each lookup has three entry
 * points. GetAll passes empty strings, ByEntitySearch passes the property and the search without a
 * value, and the main method builds a filter through LookUpFilter, runs it as a dynamic Where on
 * the lookup's table and projects the matching rows into the lookup type. The item lookup differs:
 * it hands a deserialized search to the item view's hook and returns the query that hook builds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
    /// <summary>
    /// The return slip service's members its controller calls besides the slip and item queries (missing from the first
    /// commit, written in the module's generated shape): metadata and client resources, the item-with-slip query, and the
    /// screen's lookups, each filtered by the client's search of the lookup type and, when given, the looked-up property's
    /// value, then projected from its table.
    /// </summary>
    public partial class RomaneioDevolucaoDomainService
    {
        /// <summary>
        /// Column metadata for an entity of this service's model, read from the service's EDM
        /// context.
        /// </summary>
        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // GetEDM's result has to be a DbContext, since it is cast to one before it is passed
            // to the helper.
            return EntityFilterHelper.GetBmEntityProperties((System.Data.Entity.DbContext)GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// The screen's metadata entries for entityName (the slip with its items, or the items alone). The controller's two
        /// options change nothing here: these entries carry no navigation and no resource hash codes (inferred).
        /// </summary>
        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool disableNavigation = false, bool generateResourcesHashCode = false)
        {
            // The names compared below carry this full namespace, so entityName must be given in
            // that form.
            const string ns = "Beltaro.Operacional.Estoque.BV.RomaneioDevolucao";
            // Starts empty, so a name that passes neither test yields an empty list, not null.
            var result = new List<BeltaroEntityReferenceInfo>();
            // Asking for the slip adds the slip entry first. Its paged, counting and clear methods
            // are named after StkRomaneio, and its EDM name and properties are read from the
            // class's FunctionalPoint attributes.
            if (entityName.InList(ns + ".StkRomaneio"))
                result.Add(new BeltaroEntityReferenceInfo() { ClassName = "StkRomaneio", NameSpace = ns, HasQuickSearch = false, ParentClassName = null, DisplayName = "StkRomaneio", ClearMethodName = "ClearStkRomaneio", QueryMethodName = "GetPagedStkRomaneio", CountingMethodName = "GetStkRomaneioCounting", EdmEntityName = typeof(StkRomaneio).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(StkRomaneio).GetFunctionalPoints(false, false) });
            // The item entry is added for the slip or for the items alone, with StkRomaneio as
            // parent and the Itens caption. The slip's name yields two entries, slip then items,
            // while StkRomaneioItem yields only the item entry.
            if (entityName.InList(ns + ".StkRomaneio", ns + ".StkRomaneioItem"))
                result.Add(new BeltaroEntityReferenceInfo() { ClassName = "StkRomaneioItem", NameSpace = ns, HasQuickSearch = false, ParentClassName = "StkRomaneio", DisplayName = "Itens", ClearMethodName = "ClearStkRomaneioItem", QueryMethodName = "GetPagedStkRomaneioItem", CountingMethodName = "GetStkRomaneioItemCounting", EdmEntityName = typeof(StkRomaneioItem).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(StkRomaneioItem).GetFunctionalPoints(false, false) });
            // The entries keep the order they were added in, so a caller can take the first as the
            // requested root.
            return result;
        }

        /// <summary>
        /// Returns a pair: a client key name, then the text of a resource embedded in this
        /// assembly. The pair holds the ERP data domains factory when erp is true and the mobile
        /// data domains otherwise.
        /// </summary>
        [Ignore()]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
                return new string[] { "OperacionalEstoque_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent(@"Beltaro.Operacional.Estoque.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            return new string[] { "OperacionalEstoque_MobileDataDomains", AssemblyHelper.ReadResourceContent(@"Beltaro.Operacional.Estoque.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        /// <summary>
        /// Same pair form as GetClientDomains, for this screen's client service. The ERP service
        /// resource comes when erp is true, the lower-case service resource otherwise, each under
        /// its own key.
        /// </summary>
        [Ignore()]
        public string[] GetClientService(bool erp)
        {
            if (erp)
                return new string[] { "OperacionalEstoque_RomaneioDevolucaoClientErpService", AssemblyHelper.ReadResourceContent(@"Beltaro.Operacional.Estoque.BV.ClientResources.RomaneioDevolucaoClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            return new string[] { "OperacionalEstoque_romaneioDevolucaoService", AssemblyHelper.ReadResourceContent(@"Beltaro.Operacional.Estoque.BV.ClientResources.romaneioDevolucaoService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        /// <summary>
        /// An empty array whatever the entity and client: no client factory is supplied here.
        /// </summary>
        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            return new string[] { };
        }

        /// <summary>
        /// Likewise empty for any arguments: no custom factory events.
        /// </summary>
        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            return new string[] { };
        }

        /// <summary>The columns of StkRomaneioItemParentComposition: the item's, and its slip's read through STK_ROMANEIO.</summary>
        private static readonly System.Linq.Expressions.Expression<Func<STK_ROMANEIO_ITEM, StkRomaneioItemParentComposition>> StkRomaneioItemParentCompositionProjection = entity0 => new StkRomaneioItemParentComposition
                {
                    Bairro = entity0.STK_ROMANEIO.LJV_LOJA.BAIRRO,
                    Cep = entity0.STK_ROMANEIO.LJV_LOJA.CEP,
                    Cidade = entity0.STK_ROMANEIO.LJV_LOJA.CIDADE,
                    CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU,
                    CodigoFilial = entity0.STK_ROMANEIO.TBC_FILIAL.CODIGO_FILIAL,
                    DescDeposito = entity0.STK_DEPOSITO.DESC_DEPOSITO,
                    DescDepositoDestino = entity0.STK_DEPOSITO1.DESC_DEPOSITO,
                    DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU,
                    IdOrigemMercadoria = (byte?)entity0.PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA,
                    IdSku = (int?)entity0.ID_SKU,
                    IdStkDeposito = (int)entity0.ID_STK_DEPOSITO,
                    IdStkDepositoDestino = (int?)entity0.ID_STK_DEPOSITO_DESTINO,
                    IdStkRomaneio = (long)entity0.ID_STK_ROMANEIO,
                    IdStkRomaneioItem = (long)entity0.ID_STK_ROMANEIO_ITEM,
                    IdStkRomaneioItemOrigem = (long?)entity0.STK_ROMANEIO_ITEM1.ID_STK_ROMANEIO_ITEM,
                    IdStkRomaneioOrigem = (long?)entity0.STK_ROMANEIO_ITEM1.STK_ROMANEIO.ID_STK_ROMANEIO,
                    IdUnidadeMedida = (short?)entity0.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA,
                    LxFatorStkMovValor = (int?)entity0.LX_FATOR_STK_MOV_VALOR,
                    LxModalidadeFrete = (byte?)entity0.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE,
                    LxStatusNfe = (short?)entity0.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_STATUS_NFE,
                    LxStatusRomaneio = (int)entity0.STK_ROMANEIO.LX_STATUS_ROMANEIO,
                    LxTipoEmissao = (byte?)entity0.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_TIPO_EMISSAO,
                    NomeTransportadora = entity0.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.NOME_TRANSPORTADORA,
                    NrAvisoRecebto = entity0.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NR_AVISO_RECEBTO,
                    Numero = entity0.STK_ROMANEIO.LJV_LOJA.NUMERO,
                    NumeroRomaneio = (int)entity0.STK_ROMANEIO.NUMERO_ROMANEIO,
                    NumeroRomaneioOrigem = (int?)entity0.STK_ROMANEIO_ITEM1.STK_ROMANEIO.NUMERO_ROMANEIO,
                    NumeroVolumes = entity0.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NUMERO_VOLUMES,
                    PesoBruto = (decimal?)entity0.PRD_SKU_PRODUTO.PESO_BRUTO,
                    PesoLiquido = (decimal?)entity0.PRD_SKU_PRODUTO.PESO_LIQUIDO,
                    QtdeRomaneioItem = (decimal)entity0.QTDE_ROMANEIO_ITEM,
                    QtdeRomaneioItemOrigem = (decimal?)entity0.STK_ROMANEIO_ITEM1.QTDE_ROMANEIO_ITEM,
                    QtdeRomaneioItemRetornado = (decimal?)entity0.QTDE_ROMANEIO_ITEM_RETORNADO,
                    Transportadora_Complemento = entity0.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.COMPLEMENTO,
                    Transportadora_DddFixo = entity0.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.DDD_FIXO,
                    Transportadora_Email = entity0.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.EMAIL,
                    Transportadora_FoneFixo = entity0.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.FONE_FIXO,
                    Transportadora_IdCep = (int?)entity0.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_CEP.ID_CEP,
                    Transportadora_IdIndicadorFiscalPfj = (short?)entity0.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ,
                    Transportadora_IdMunicipio = (int?)entity0.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO,
                    Transportadora_IdPais = (short?)entity0.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_PAIS.ID_PAIS,
                    Transportadora_IdRegimeTributario = (short?)entity0.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO,
                    Transportadora_IdUf = (short?)entity0.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF,
                    Transportadora_InscrEstadual = entity0.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.INSCR_ESTADUAL,
                    ValorRomaneioItem = (decimal?)entity0.STK_ROMANEIO_ITEM1.VALOR_ROMANEIO_ITEM,
                };

        /// <summary>
        /// Items read with columns of their slip, the slip's NF record and carrier, and the item's
        /// origin item and origin slip.
        /// </summary>
        [StkRomaneioItemQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioItemParentComposition> GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Authorization comes first. EnsureQueryAuthorized is given this method's name and a
            // check that runs the same authorization attribute the method carries, with this
            // service as argument.
            EnsureQueryAuthorized("GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations", () => new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this));
            // Filter is given the composition type with the serialized searches and applies the
            // result to STK_ROMANEIO_ITEM before the projection. There, a missing origin item, NF
            // record or carrier gives nulls through the nullable casts. ValorRomaneioItem comes
            // from the origin item STK_ROMANEIO_ITEM1, while QtdeRomaneioItem and
            // QtdeRomaneioItemRetornado are the item's own.
            return Filter(DbContext.STK_ROMANEIO_ITEM, typeof(StkRomaneioItemParentComposition), serializedEntitySearch, jEntitySearch).Select(StkRomaneioItemParentCompositionProjection);
        }

        /// <summary>
        /// The Entity SQL filter of a lookup: the client's search of the lookup type and, when both are given, the looked-up
        /// property equal to (or, for a text with %, like) the given value; "true" when there is none.
        /// </summary>
        private string LookUpFilter(Type lookUpType, string edmEntityName, string propertyName, string serializedPropertyValue, string serializedEntitySearch, out List<System.Data.Entity.Core.Objects.ObjectParameter> parameters)
        {
            // Hands everything to StkRomaneioQueries.LookUpFilter, so this service's lookups share
            // one filter builder. Each caller passes the returned parameters to its Where as an
            // array.
            return StkRomaneioQueries.LookUpFilter(lookUpType, edmEntityName, propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
        }

        /// <summary>
        /// With empty property, value and search, LookUpFilter adds no condition, so every
        /// operation finality row is offered.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            return GetLookUpLcfOperacaoFinalidade(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// The client's search alone; the property name is passed on, but with no value to compare.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfOperacaoFinalidade(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters;
            // The lookup type names the properties the client searched by, and the table name is
            // needed because the Where below runs on LCF_OPERACAO_FINALIDADE itself.
            string filter = LookUpFilter(typeof(LookUpLcfOperacaoFinalidade), "LCF_OPERACAO_FINALIDADE", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // The filter runs on the table before the projection. Each row then brings its
            // operation's and finality's descriptions through LCF_OPERACAO and LCF_FINALIDADE,
            // plus the two stock movement factors and the operation type.
            return Beltaro.LinqExtensions.Dynamic.DynamicQueryable.Where(DbContext.LCF_OPERACAO_FINALIDADE, filter, parameters.ToArray()).Select(entity => new LookUpLcfOperacaoFinalidade { DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE, DescOperacao = entity.LCF_OPERACAO.DESC_OPERACAO, DescFinalidade = entity.LCF_FINALIDADE.DESC_FINALIDADE, IdFinalidade = (short)entity.ID_FINALIDADE, IdOperacao = (short)entity.ID_OPERACAO, IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE, Inativo = entity.INATIVO, LxFatorStkMovQtde = (short)entity.LX_FATOR_STK_MOV_QTDE, LxFatorStkMovValor = (short)entity.LX_FATOR_STK_MOV_VALOR, LxTipoOperacao = (byte)entity.LX_TIPO_OPERACAO });
        }

        /// <summary>
        /// Every store, as the origin store lookup, with no condition added.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvLojaOrigem> GetAllLookUpLjvLojaOrigem()
        {
            return GetLookUpLjvLojaOrigem(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// The client's search of LookUpLjvLojaOrigem, with no single value to match.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvLojaOrigem> GetLookUpLjvLojaOrigemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLjvLojaOrigem(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpLjvLojaOrigem> GetLookUpLjvLojaOrigem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters;
            // LJV_LOJA also feeds the destination store lookup; the lookup type passed here is
            // what differs between the two filters.
            string filter = LookUpFilter(typeof(LookUpLjvLojaOrigem), "LJV_LOJA", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // Besides the store's own address and phone columns, each row brings its branch
            // through TBC_FILIAL with that branch's group id and CNPJ from TBC_PFJ. It also brings
            // the store's economic group and its deposit.
            return Beltaro.LinqExtensions.Dynamic.DynamicQueryable.Where(DbContext.LJV_LOJA, filter, parameters.ToArray()).Select(entity => new LookUpLjvLojaOrigem { CodLoja = entity.COD_LOJA, DescLoja = entity.DESC_LOJA, IdBandeiraRede = (int?)entity.ID_BANDEIRA_REDE, IdFilialPfj = entity.ID_FILIAL_PFJ, IdLjvCanalVenda = (int)entity.ID_LJV_CANAL_VENDA, IdLoja = entity.ID_LOJA, Inativo = entity.INATIVO, DescGrupoEconomico = entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO, IdGpecon = entity.ID_GPECON, CodigoFilial = entity.TBC_FILIAL.CODIGO_FILIAL, InativoFilial = (bool)entity.TBC_FILIAL.INATIVO, NomeFilial = entity.TBC_FILIAL.NOME_FILIAL, IdGpeconFilial = (int)entity.TBC_FILIAL.ID_GPECON, Emissor_CNPJ = entity.TBC_FILIAL.TBC_PFJ.CNPJ_CPF, CodDeposito = entity.STK_DEPOSITO.COD_DEPOSITO, DescDeposito = entity.STK_DEPOSITO.DESC_DEPOSITO, IdStkDeposito = (int?)entity.ID_STK_DEPOSITO, Bairro = entity.BAIRRO, Cep = entity.CEP, Complemento = entity.COMPLEMENTO, Ddd = entity.DDD, Telefone = entity.TELEFONE, Logradouro = entity.LOGRADOURO, Cidade = entity.CIDADE, Numero = entity.NUMERO, DescUf = entity.DESC_UF, DescPais = entity.DESC_PAIS });
        }

        /// <summary>
        /// Every document type row.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
        {
            return GetLookUpMvdDocumentoTipo(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Document types matching the client's search alone.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpMvdDocumentoTipo(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters;
            string filter = LookUpFilter(typeof(LookUpMvdDocumentoTipo), "MVD_DOCUMENTO_TIPO", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // Abbreviation, description, id and inactive flag, each read straight from
            // MVD_DOCUMENTO_TIPO.
            return Beltaro.LinqExtensions.Dynamic.DynamicQueryable.Where(DbContext.MVD_DOCUMENTO_TIPO, filter, parameters.ToArray()).Select(entity => new LookUpMvdDocumentoTipo { SiglaDocumentoTipo = entity.SIGLA_DOCUMENTO_TIPO, DescDocumentoTipo = entity.DESC_DOCUMENTO_TIPO, IdDocumentoTipo = entity.ID_DOCUMENTO_TIPO, Inativo = entity.INATIVO });
        }

        /// <summary>
        /// Every price table, with no condition added.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
        {
            return GetLookUpPrdTabelaPreco(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Price tables matching the client's search, with no value for propertyName.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpPrdTabelaPreco(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPreco(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters;
            string filter = LookUpFilter(typeof(LookUpPrdTabelaPreco), "PRD_TABELA_PRECO", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // Code, description, id and inactive flag, read straight from PRD_TABELA_PRECO.
            return Beltaro.LinqExtensions.Dynamic.DynamicQueryable.Where(DbContext.PRD_TABELA_PRECO, filter, parameters.ToArray()).Select(entity => new LookUpPrdTabelaPreco { CodTabelaPreco = entity.COD_TABELA_PRECO, DescTabelaPreco = entity.DESC_TABELA_PRECO, IdTabPreco = entity.ID_TAB_PRECO, Inativo = entity.INATIVO });
        }

        /// <summary>
        /// Every branch row, unfiltered.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpTbcFilialOrigem> GetAllLookUpTbcFilialOrigem()
        {
            return GetLookUpTbcFilialOrigem(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Branches matching the client's search of LookUpTbcFilialOrigem.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpTbcFilialOrigem> GetLookUpTbcFilialOrigemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpTbcFilialOrigem(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpTbcFilialOrigem> GetLookUpTbcFilialOrigem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters;
            string filter = LookUpFilter(typeof(LookUpTbcFilialOrigem), "TBC_FILIAL", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // The branch's code, id, name and economic group id.
            return Beltaro.LinqExtensions.Dynamic.DynamicQueryable.Where(DbContext.TBC_FILIAL, filter, parameters.ToArray()).Select(entity => new LookUpTbcFilialOrigem { CodigoFilial = entity.CODIGO_FILIAL, IdFilialPfj = entity.ID_FILIAL_PFJ, NomeFilial = entity.NOME_FILIAL, IdGpecon = entity.ID_GPECON });
        }

        /// <summary>
        /// Every economic group.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Economic groups matching the client's search.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters;
            string filter = LookUpFilter(typeof(LookUpTbcGrupoEconomico), "TBC_GRUPO_ECONOMICO", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // Just the group's description and IdGpecon.
            return Beltaro.LinqExtensions.Dynamic.DynamicQueryable.Where(DbContext.TBC_GRUPO_ECONOMICO, filter, parameters.ToArray()).Select(entity => new LookUpTbcGrupoEconomico { DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO, IdGpecon = entity.ID_GPECON });
        }

        /// <summary>
        /// Every store, as the destination store lookup.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvLojaDestino> GetAllLookUpLjvLojaDestino()
        {
            return GetLookUpLjvLojaDestino(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// The client's search of LookUpLjvLojaDestino, with no value to match.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvLojaDestino> GetLookUpLjvLojaDestinoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLjvLojaDestino(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpLjvLojaDestino> GetLookUpLjvLojaDestino(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters;
            string filter = LookUpFilter(typeof(LookUpLjvLojaDestino), "LJV_LOJA", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // The store's id, code and description come out with a Destino suffix. Its deposit
            // becomes IdStkDepositoDestino with that deposit's code and description, matching the
            // destination field names.
            return Beltaro.LinqExtensions.Dynamic.DynamicQueryable.Where(DbContext.LJV_LOJA, filter, parameters.ToArray()).Select(entity => new LookUpLjvLojaDestino { IdLojaDestino = (int)entity.ID_LOJA, CodLojaDestino = entity.COD_LOJA, DescLojaDestino = entity.DESC_LOJA, IdStkDepositoDestino = (int?)entity.ID_STK_DEPOSITO, CodDepositoDestino = entity.STK_DEPOSITO.COD_DEPOSITO, DescDepositoDestino = entity.STK_DEPOSITO.DESC_DEPOSITO });
        }

        /// <summary>
        /// Every slip, offered as a possible origin slip.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpStkRomaneio1> GetAllLookUpStkRomaneio1()
        {
            return GetLookUpStkRomaneio1(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Slips matching the client's search of LookUpStkRomaneio1.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpStkRomaneio1> GetLookUpStkRomaneio1ByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpStkRomaneio1(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpStkRomaneio1> GetLookUpStkRomaneio1(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters;
            string filter = LookUpFilter(typeof(LookUpStkRomaneio1), "STK_ROMANEIO", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // A slip's own ID_STK_ROMANEIO is exposed as IdStkRomaneioOrigem, next to its number.
            return Beltaro.LinqExtensions.Dynamic.DynamicQueryable.Where(DbContext.STK_ROMANEIO, filter, parameters.ToArray()).Select(entity => new LookUpStkRomaneio1 { IdStkRomaneioOrigem = (long)entity.ID_STK_ROMANEIO, NumeroRomaneio = (int)entity.NUMERO_ROMANEIO });
        }

        /// <summary>
        /// Every person or company row.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpTbcPfj> GetAllLookUpTbcPfj()
        {
            return GetLookUpTbcPfj(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Person or company rows matching the client's search.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpTbcPfj(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters;
            string filter = LookUpFilter(typeof(LookUpTbcPfj), "TBC_PFJ", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // Address, document, contact and tax fields carry the Destinatario_ prefix, while
            // IdPfj, CodigoPfj and IndicaFilial keep plain names; the ids are cast to nullable
            // types.
            return Beltaro.LinqExtensions.Dynamic.DynamicQueryable.Where(DbContext.TBC_PFJ, filter, parameters.ToArray()).Select(entity => new LookUpTbcPfj { IdPfj = (int)entity.ID_PFJ, CodigoPfj = entity.CODIGO_PFJ, Destinatario_RazaoSocialNomeCompleto = entity.RAZAO_SOCIAL_NOME_COMPLETO, Destinatario_NomeFantasiaApelido = entity.NOME_FANTASIA_APELIDO, IndicaFilial = (bool?)entity.INDICA_FILIAL, Destinatario_UF = entity.UF, Destinatario_Pais = entity.PAIS, Destinatario_Bairro = entity.BAIRRO, Destinatario_Cep = entity.CEP, Destinatario_CNPJ = entity.CNPJ_CPF, Destinatario_Complemento = entity.COMPLEMENTO, Destinatario_DddFixo = entity.DDD_FIXO, Destinatario_Email = entity.EMAIL, Destinatario_FoneFixo = entity.FONE_FIXO, Destinatario_IdCep = (int?)entity.ID_CEP, Destinatario_IdIndicadorFiscalPfj = (short?)entity.ID_INDICADOR_FISCAL_PFJ, Destinatario_IdMunicipio = (int?)entity.ID_MUNICIPIO, Destinatario_IdPais = (short?)entity.ID_PAIS, Destinatario_IdRegimeTributario = (short?)entity.ID_REGIME_TRIBUTARIO, Destinatario_IdUf = (short?)entity.ID_UF, Destinatario_InscrEstadual = entity.INSCR_ESTADUAL, Destinatario_InscrMunicipal = entity.INSCR_MUNICIPAL, Destinatario_Logradouro = entity.LOGRADOURO, Destinatario_Municipio = entity.MUNICIPIO, Destinatario_Numero = entity.NUMERO });
        }

        /// <summary>
        /// Every carrier.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpTbcTransportadora> GetAllLookUpTbcTransportadora()
        {
            return GetLookUpTbcTransportadora(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Carriers matching the client's search.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpTbcTransportadora> GetLookUpTbcTransportadoraByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpTbcTransportadora(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpTbcTransportadora> GetLookUpTbcTransportadora(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters;
            string filter = LookUpFilter(typeof(LookUpTbcTransportadora), "TBC_TRANSPORTADORA", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // The carrier's own id, code, name, inactive flag and RNTC, then its person or company
            // record through TBC_PFJ under Transportadora_ names, with those ids cast to nullable
            // types.
            return Beltaro.LinqExtensions.Dynamic.DynamicQueryable.Where(DbContext.TBC_TRANSPORTADORA, filter, parameters.ToArray()).Select(entity => new LookUpTbcTransportadora { IdTransportadora = (int)entity.ID_TRANSPORTADORA, CodigoTransportadora = entity.CODIGO_TRANSPORTADORA, NomeTransportadora = entity.NOME_TRANSPORTADORA, Inativo = (bool?)entity.INATIVO, Transportadora_Rntc = entity.RNTC_TRANSPORTADORA, Transportadora_RazaoSocial = entity.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO, Transportadora_NomeFantasia = entity.TBC_PFJ.NOME_FANTASIA_APELIDO, Transportadora_UF = entity.TBC_PFJ.UF, Transportadora_CEP = entity.TBC_PFJ.CEP, Transportadora_Bairro = entity.TBC_PFJ.BAIRRO, Transportadora_CNPJ = entity.TBC_PFJ.CNPJ_CPF, Transportadora_Complemento = entity.TBC_PFJ.COMPLEMENTO, Transportadora_DddFixo = entity.TBC_PFJ.DDD_FIXO, Transportadora_Email = entity.TBC_PFJ.EMAIL, Transportadora_FoneFixo = entity.TBC_PFJ.FONE_FIXO, Transportadora_IdCep = (int?)entity.TBC_PFJ.ID_CEP, Transportadora_IdIndicadorFiscalPfj = (short?)entity.TBC_PFJ.ID_INDICADOR_FISCAL_PFJ, Transportadora_IdMunicipio = (int?)entity.TBC_PFJ.ID_MUNICIPIO, Transportadora_IdPais = (short?)entity.TBC_PFJ.ID_PAIS, Transportadora_IdRegimeTributario = (short?)entity.TBC_PFJ.ID_REGIME_TRIBUTARIO, Transportadora_IdUf = (short?)entity.TBC_PFJ.ID_UF, Transportadora_InscrEstadual = entity.TBC_PFJ.INSCR_ESTADUAL, Transportadora_InscrMunicipal = entity.TBC_PFJ.INSCR_MUNICIPAL, Transportadora_Logradouro = entity.TBC_PFJ.LOGRADOURO, Transportadora_Municipio = entity.TBC_PFJ.MUNICIPIO, Transportadora_Numero = entity.TBC_PFJ.NUMERO });
        }

        /// <summary>
        /// Every state row.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
        {
            return GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// States matching the client's search.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpGeoUnidadeFederacao(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters;
            string filter = LookUpFilter(typeof(LookUpGeoUnidadeFederacao), "GEO_UNIDADE_FEDERACAO", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // State id, abbreviation and description.
            return Beltaro.LinqExtensions.Dynamic.DynamicQueryable.Where(DbContext.GEO_UNIDADE_FEDERACAO, filter, parameters.ToArray()).Select(entity => new LookUpGeoUnidadeFederacao { IdUf = (short)entity.ID_UF, SiglaUf = entity.SIGLA_UF, DescUf = entity.DESC_UF });
        }

        /// <summary>
        /// Every deposit, under its plain names.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpStkDeposito> GetAllLookUpStkDeposito()
        {
            return GetLookUpStkDeposito(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Deposits matching the client's search of LookUpStkDeposito.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpStkDeposito> GetLookUpStkDepositoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpStkDeposito(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpStkDeposito> GetLookUpStkDeposito(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters;
            string filter = LookUpFilter(typeof(LookUpStkDeposito), "STK_DEPOSITO", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // Deposit id, code and description, unrenamed.
            return Beltaro.LinqExtensions.Dynamic.DynamicQueryable.Where(DbContext.STK_DEPOSITO, filter, parameters.ToArray()).Select(entity => new LookUpStkDeposito { IdStkDeposito = (int)entity.ID_STK_DEPOSITO, CodDeposito = entity.COD_DEPOSITO, DescDeposito = entity.DESC_DEPOSITO });
        }

        /// <summary>
        /// Every deposit again, offered as a destination deposit.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpStkDeposito1> GetAllLookUpStkDeposito1()
        {
            return GetLookUpStkDeposito1(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Deposits matching the client's search of LookUpStkDeposito1.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpStkDeposito1> GetLookUpStkDeposito1ByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpStkDeposito1(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpStkDeposito1> GetLookUpStkDeposito1(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters;
            // Reads STK_DEPOSITO like the deposit lookup above, told apart only by the lookup
            // type.
            string filter = LookUpFilter(typeof(LookUpStkDeposito1), "STK_DEPOSITO", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // The same three columns, renamed with a Destino suffix.
            return Beltaro.LinqExtensions.Dynamic.DynamicQueryable.Where(DbContext.STK_DEPOSITO, filter, parameters.ToArray()).Select(entity => new LookUpStkDeposito1 { IdStkDepositoDestino = (int)entity.ID_STK_DEPOSITO, CodDepositoDestino = entity.COD_DEPOSITO, DescDepositoDestino = entity.DESC_DEPOSITO });
        }

        /// <summary>
        /// The hook's selection with a fresh, empty search on STK_ROMANEIO_ITEM.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpStkRomaneioItem> GetAllLookUpStkRomaneioItem()
        {
            return GetLookUpStkRomaneioItem(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// The hook's selection for the client's search and property, with no value.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpStkRomaneioItem> GetLookUpStkRomaneioItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpStkRomaneioItem(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// The items still to come back, as the item view's hook selects them (the search's LxFatorStkMovValor leaves out the
        /// slips of that factor).
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpStkRomaneioItem> GetLookUpStkRomaneioItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // An empty serializedEntitySearch becomes a new EntitySearch aimed at
            // STK_ROMANEIO_ITEM rather than null, so the hook always has a search to read.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "STK_ROMANEIO_ITEM" };
            // Starts null; the hook builds the query and hands it back through ref.
            IQueryable<LookUpStkRomaneioItem> result = null;
            // Unlike the other lookups, no LookUpFilter call is made: the hook receives just
            // propertyName and the search.
            StkRomaneioItem.OnLookingUpLookUpStkRomaneioItem(ref result, propertyName, entitySearch);
            // Whatever the hook left in result, null included, is returned unchanged.
            return result;
        }
    }
}
