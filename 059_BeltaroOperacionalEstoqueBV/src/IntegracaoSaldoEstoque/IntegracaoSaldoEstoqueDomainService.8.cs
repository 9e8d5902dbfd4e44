/*
 * Serves one page of the romaneio stock balance view, filtered by caller-supplied criteria. When
 * the call does not arrive as this service operation, it first runs the query's authorization
 * attribute itself. The serialized filter list and the optional JSON filter are turned into one
 * Entity SQL predicate with a shared parameter list. That predicate is applied to the view,
 * ordered, projected into RomaneioStkSaldoViewView and paged. Hooks on the view type may rewrite
 * both the predicate and the final query.
 */
using System.Linq;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Data.Entity.Core.Objects;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM.Contracts;

namespace Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque
{
    public partial class IntegracaoSaldoEstoqueDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The query takes the serialized filter list, the row offset and page size for paging, and
        /// an optional JSON filter that defaults to empty.
        /// </summary>
        [RomaneioStkSaldoViewViewQueryCustomAuthorizationAuto]
        [IgnoreAttribute()]
        public IQueryable<RomaneioStkSaldoViewView> GetPagedRomaneioStkSaldoViewView(string serializedEntitySearch, int skip, int take, string jEntitySearch="")
        {
        
            // The manual check runs only when the instance is not yet marked secure and the
            // current operation is not this query, for example when other server code calls it
            // directly. Once it passes, IsSecure stays true, so later calls on the same instance
            // skip it.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedRomaneioStkSaldoViewView"))
            {
            	var authorizeMetadata = new RomaneioStkSaldoViewViewQueryCustomAuthorizationAutoAttribute();
            	var result = authorizeMetadata.Authorize(this);
            	
            	// Any result other than Allowed stops the query with a DomainException that
            	// carries the authorizer's message.
            	if(result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
             	   throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
             	
            	this.IsSecure = true;
            }
            
            // A null or empty string gives an empty list, so no list-based filter is added.
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string ssql = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            
            // The list from GetExcludedFilters is applied to the parsed filters before their
            // fields are mapped to entity keys.
            EntitySearch.AdjustExcludedFilters(listEntitySearch, GetExcludedFilters());
            
            // Only the mapped copy feeds the SQL builder. The unmapped listEntitySearch is what
            // the two search hooks receive later.
            List<EntitySearch> modifiedListEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(RomaneioStkSaldoViewView), true);
           
            // Fills ssql and the parameter list using the alias "it", the Entity SQL name that the
            // string-based Where below resolves against.
            DbContextExtensions.GetEntityQueryExpression(modifiedListEntitySearch, ref ssql, parameters, "", "it");
            
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // It is given the same parameter list, so its parameters land beside those from
                // the serialized filters and reach Where together.
                var jExpressionToEntitySql = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                
                if (!jExpressionToEntitySql.IsNullOrEmpty())
                	ssql = ssql + (ssql.IsNullOrEmpty() ? "" : " And ") + jExpressionToEntitySql;
            }              
            
            // With no filters at all, "true" keeps Where valid and matches every row.
            if(ssql.IsNullOrEmpty())
            	ssql = "true";
            
            // ssql is passed by reference, so the hook's rewrite is the predicate actually
            // executed.
            RomaneioStkSaldoViewView.OnPrepareForSearching(ref ssql, listEntitySearch);
            
            // Entity Framework requires an ordering before Skip, so the classification-code sort
            // must stay ahead of the paging below.
            var queryable = this.DbContext.RomaneioStkSaldoView.Where(ssql, parameters.ToArray()).OrderBy(entity0 => entity0.COD_CLASSIF_FISCAL);

            // Some fields are constants rather than columns: several are null, IndPropriedade is 0
            // and IdInventario is 0. Codes become labels: person type 1 and 2 get their names, and
            // property codes 1 to 4 get theirs. Any other value, null included, yields an empty
            // string. Skip 20 with take 10 returns rows 21 to 30 of the sorted set.
            IQueryable<RomaneioStkSaldoViewView> query = queryable.Select(entity0 => new RomaneioStkSaldoViewView {  CodClassifFiscal = entity0.COD_CLASSIF_FISCAL, CodExTipi = entity0.COD_EX_TIPI, CodigoContaContabil = null, CodItemFiscal = entity0.COD_ITEM_FISCAL, CodSku = entity0.COD_SKU, CustoMedio = entity0.CUSTO_MEDIO, DataFiltro = entity0.DATA_FILTRO, DataInventario = null, DescFinalidade = entity0.DESC_FINALIDADE, DescItemFiscal = entity0.DESC_ITEM_FISCAL, DescricaoComplementar = null, DescSku = entity0.DESC_SKU, EstFiscalBairro = entity0.BAIRRO, EstFiscalCep = entity0.CEP, EstFiscalCnpjCpf = entity0.CNPJ_CPF, EstFiscalCodigoFilial = entity0.CODIGO_FILIAL, EstFiscalCodigoMatriz = entity0.CODIGO_MATRIZ_CONTABIL, EstFiscalCodigoPfj = entity0.CODIGO_PFJ, EstFiscalCodMunicipioIbge = entity0.COD_MUNICIPIO_IBGE, EstFiscalCodPaisSiscomex = entity0.COD_PAIS_SISCOMEX, EstFiscalComplemento = entity0.COMPLEMENTO, EstFiscalDddFixo = entity0.DDD_FIXO, EstFiscalDdiFixo = entity0.DDI_FIXO, EstFiscalDescMunicipio = entity0.DESC_MUNICIPIO, EstFiscalEmail = entity0.EMAIL, EstFiscalFoneFixo = entity0.FONE_FIXO, EstFiscalIdFilialPfj = entity0.ID_FILIAL_PFJ, EstFiscalIdIndicadorFiscalPfj = entity0.ID_INDICADOR_FISCAL_PFJ, EstFiscalIdMunicipio = entity0.ID_MUNICIPIO, EstFiscalIdPais = entity0.ID_PAIS, EstFiscalIdUf = entity0.ID_UF, EstFiscalIndicaMatrizContabil = entity0.INDICA_MATRIZ_CONTABIL, EstFiscalInscrEstadual = entity0.INSCR_ESTADUAL, EstFiscalInscricaoSuframa = entity0.INSCRICAO_SUFRAMA, EstFiscalInscrMunicipal = entity0.INSCR_MUNICIPAL, EstFiscalLxPfjFisicaJuridica = entity0.LX_PFJ_FISICA_JURIDICA, EstFiscalLxPfjFisicaJuridicaName = (((entity0.LX_PFJ_FISICA_JURIDICA == ((int?)1))) ? ("Pessoa Física") : (entity0.LX_PFJ_FISICA_JURIDICA == ((int?)2) ? "Pessoa Jurídica" : "")), EstFiscalNomeFantasiaApelido = entity0.NOME_FANTASIA_APELIDO, EstFiscalNomeFilial = entity0.NOME_FILIAL, EstFiscalNumero = entity0.NUMERO, EstFiscalRazaoSocialNomeCompleto = entity0.RAZAO_SOCIAL_NOME_COMPLETO, EstFiscalSiglaUf = entity0.SIGLA_UF, IdClassifFiscal = entity0.ID_CLASSIF_FISCAL, IdFinalidade = entity0.ID_FINALIDADE, IdGpecon = entity0.ID_GPECON, IdMatrizContabilPfj = entity0.ID_MATRIZ_CONTABIL, IdMatrizContabilPfjTerceiro = entity0.ID_MATRIZ_CONTABIL_TERCEIRO, IdPfj = entity0.ID_PFJ, IdSku = entity0.ID_SKU, IdUnidadeMedida = entity0.ID_UNIDADE_MEDIDA, IndicaNegativos = null, IndPropriedade = ((byte?)(((byte)(0)))), LxPropriedadeStk = entity0.LX_PROPRIEDADE_STK, LxPropriedadeStkName = (((entity0.LX_PROPRIEDADE_STK == ((int?)3))) ? ("Estoque com Terceiro") : (entity0.LX_PROPRIEDADE_STK == ((int?)2) ? "Estoque de Terceiro" : (entity0.LX_PROPRIEDADE_STK == ((int?)4) ? "Estoque de Terceiro com Terceiro" : (entity0.LX_PROPRIEDADE_STK == ((int?)1) ? "Estoque Próprio" : "")))), NomeMatrizContabilPfj = entity0.NOME_MATRIZ_CONTABIL, NomeMatrizContabilPfjTerceiro = entity0.NOME_MATRIZ_CONTABIL_TERCEIRO, NomeUnidade = entity0.NOME_UNIDADE, QuantidadeInventario = entity0.QTDE_ROMANEIO_ITEM, SimboloUnidade = entity0.SIMBOLO_UNIDADE, TerceiroBairro = entity0.BAIRRO_TERCEIRO, TerceiroCep = entity0.CEP_TERCEIRO, TerceiroCnpjCpf = entity0.CNPJ_CPF_TERCEIRO, TerceiroCodigoFilial = entity0.CODIGO_TERCEIRO, TerceiroCodigoMatriz = entity0.CODIGO_MATRIZ_CONTABIL_TERCEIRO, TerceiroCodigoPfj = entity0.CODIGO_PFJ_TERCEIRO, TerceiroCodMunicipioIbge = entity0.COD_MUNICIPIO_IBGE_TERCEIRO, TerceiroCodPaisSiscomex = entity0.COD_PAIS_SISCOMEX_TERCEIRO, TerceiroComplemento = entity0.COMPLEMENTO_TERCEIRO, TerceiroDddFixo = entity0.DDD_FIXO_TERCEIRO, TerceiroDdiFixo = entity0.DDI_FIXO_TERCEIRO, TerceiroDescMunicipio = entity0.DESC_MUNICIPIO_TERCEIRO, TerceiroEmail = entity0.EMAIL_TERCEIRO, TerceiroFoneFixo = entity0.FONE_FIXO_TERCEIRO, TerceiroIdFilialPfj = entity0.ID_FILIAL_PFJ_TERCEIRO, TerceiroIdGpecon = entity0.ID_GPECON_TERCEIRO, TerceiroIdIndicadorFiscalPfj = entity0.ID_INDICADOR_FISCAL_PFJ_TERCEIRO, TerceiroIdMunicipio = entity0.ID_MUNICIPIO_TERCEIRO, TerceiroIdPais = entity0.ID_PAIS_TERCEIRO, TerceiroIdPfj = entity0.ID_PFJ_TERCEIRO, TerceiroIdUf = entity0.ID_UF_TERCEIRO, TerceiroIndicaMatrizContabil = entity0.INDICA_MATRIZ_CONTABIL_TERCEIRO, TerceiroInscrEstadual = entity0.INSCR_ESTADUAL_TERCEIRO, TerceiroInscricaoSuframa = entity0.INSCRICAO_SUFRAMA_TERCEIRO, TerceiroInscrMunicipal = entity0.INSCR_MUNICIPAL_TERCEIRO, TerceiroLxPfjFisicaJuridica = entity0.LX_PFJ_FISICA_JURIDICA_TERCEIRO, TerceiroNomeFantasiaApelido = entity0.NOME_FANTASIA_APELIDO_TERCEIRO, TerceiroNomeFilial = entity0.NOME_TERCEIRO, TerceiroNumero = entity0.NUMERO_TERCEIRO, TerceiroRazaoSocialNomeCompleto = entity0.RAZAO_SOCIAL_TERCEIRO, TerceiroSiglaUf = entity0.SIGLA_UF_TERCEIRO, ValorRomaneioItem = entity0.VALOR_ROMANEIO_ITEM, EstFiscalDescPais = entity0.DESC_PAIS, TerceiroDescPais = entity0.DESC_PAIS_TERCEIRO, TerceiroLogradouro = entity0.LOGRADOURO_TERCEIRO, EstFiscalLogradouro = entity0.LOGRADOURO, EstFiscalIdRegimeTributario = entity0.ID_REGIME_TRIBUTARIO, TerceiroIdRegimeTributario = entity0.ID_REGIME_TRIBUTARIO_TERCEIRO, IdInventario = ((int?)(((int)(0)))) }).Skip(skip).Take(take);
            // The hook gets the paged query by reference and may replace it with another query.
            RomaneioStkSaldoViewView.OnSearching(ref query, true, listEntitySearch);
            // Nothing is executed here: the database query runs when the caller enumerates the
            // result.
            return query;
        
        }
    }
}
