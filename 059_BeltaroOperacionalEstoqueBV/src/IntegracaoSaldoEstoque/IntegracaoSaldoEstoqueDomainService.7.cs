/*
 * Serves a filtered, read-only query over the RomaneioStkSaldoView entity set and returns its rows
 * as RomaneioStkSaldoViewView objects. It first runs a custom authorization check when needed. It
 * then turns a serialized list of EntitySearch filters and an optional JSON filter into a single
 * Entity SQL predicate with a shared parameter list. Hooks on RomaneioStkSaldoViewView can rewrite
 * that predicate and the resulting query before it is returned. The returned IQueryable is not
 * executed here, so all filtering and the column-to-property projection run only when the caller
 * enumerates it.
 */
#pragma warning disable 1591 
#pragma warning disable 219

namespace Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque {
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel;
    using System.Security;    using System.Runtime.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;




    public partial class IntegracaoSaldoEstoqueDomainService : DomainService, IDataServiceContext {
        /// <summary>
        /// The authorization guard runs the custom attribute's Authorize by hand only when IsSecure
        /// is still false and the call is not the service operation of this exact name under a
        /// non-null AuthorizationContext. If the result is anything other than Allowed, a
        /// DomainException carrying the attribute's error message stops the query. Setting IsSecure
        /// to true afterwards makes any later call in the same service instance skip this check.
        /// </summary>
        [RomaneioStkSaldoViewViewQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque.RomaneioStkSaldoViewView> GetRomaneioStkSaldoViewViewByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")        {            if(!IsSecure && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "GetRomaneioStkSaldoViewViewByEntitySearchNoAssociations")))) {                var validationCustomResult = new RomaneioStkSaldoViewViewQueryCustomAuthorizationAutoAttribute().Authorize(this);                if(validationCustomResult != AuthorizationResult.Allowed)                    throw new DomainException(validationCustomResult.ErrorMessage);                IsSecure = true;            }
            // A null or empty string yields an empty list rather than a deserialization error, so
            // the query then has no structured filters.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The predicate starts empty and is built up by the helpers below. It is passed by
            // ref, so each helper can extend or replace it.
            string expression = string.Empty;
            // A single parameter list is shared by the EntitySearch translation and the JSON
            // translation, so the final Where receives the values for both parts of the predicate.
            List<System.Data.Entity.Core.Objects.ObjectParameter> expressionParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            
            // Nothing is assigned from this call, so whatever it does to honor the service's
            // excluded filters lands in entitySearch itself. The later hooks therefore see the
            // adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // The mapped list is used only to build the predicate. The hooks at the prepare and
            // search steps still receive entitySearch in its pre-mapping form.
            List<EntitySearch> newEntitySearch2 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(RomaneioStkSaldoViewView), true);
            
            // An empty entity name together with the "it" alias makes the generated terms refer to
            // the Entity SQL default alias, which is the one that a string Where on the entity set
            // expects.
            string entityName0 = "";
            // Writes the predicate into expression and adds the matching values to
            // expressionParameters. With an empty filter list, expression can stay empty.
            DbContextExtensions.GetEntityQueryExpression(newEntitySearch2, ref expression, expressionParameters, entityName0, "it", 0);

            
            // The optional JSON filter is ANDed onto the structured one. For example, if
            // expression is A and the JSON yields B, the result is "A And B". If expression is
            // empty, the result is just B.
            if(!jEntitySearch.IsNullOrEmpty()) {
                // Translation uses the service's entity data model and appends any values it needs
                // to the same expressionParameters list.
                string jExpressionEntitySql= EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, expressionParameters);

                // An empty translation leaves expression untouched, so the query never gets a
                // dangling " And ".
                if(!jExpressionEntitySql.IsNullOrEmpty())
                    expression += (expression.IsNullOrEmpty() ? "" : " And ") + jExpressionEntitySql;
            }

            // With no filters at all, "true" gives Where a valid predicate that matches every row
            // instead of an empty string.
            if (expression.IsNullOrEmpty())
                expression = "true";

            
            // This hook runs before the predicate is applied and may rewrite it by ref. Any
            // parameters it refers to must already be in expressionParameters, because the array
            // is taken from that list on the next line.
            RomaneioStkSaldoViewView.OnPrepareForSearching(ref expression, entitySearch);            
            // The ternaries are part of the query and produce display labels. For
            // LX_PFJ_FISICA_JURIDICA, 1 gives "Pessoa Física" and 2 gives "Pessoa Jurídica". For
            // LX_PROPRIEDADE_STK, 1 gives "Estoque Próprio", 2 "Estoque de Terceiro", 3 "Estoque
            // com Terceiro" and 4 "Estoque de Terceiro com Terceiro". Any other value, null
            // included, gives "". Properties whose names start with Terceiro take the *_TERCEIRO
            // columns. CodigoContaContabil, DataInventario, DescricaoComplementar and
            // IndicaNegativos are always null in this projection, and IndPropriedade and
            // IdInventario are always 0.
            var retval = DbContext.RomaneioStkSaldoView
                              .Where(expression, expressionParameters.ToArray())
                              .Select(entity0 => new RomaneioStkSaldoViewView {
                                  CodClassifFiscal = entity0.COD_CLASSIF_FISCAL, 
                                  CodExTipi = entity0.COD_EX_TIPI, 
                                  CodigoContaContabil = null, 
                                  CodItemFiscal = entity0.COD_ITEM_FISCAL, 
                                  CodSku = entity0.COD_SKU, 
                                  CustoMedio = entity0.CUSTO_MEDIO, 
                                  DataFiltro = entity0.DATA_FILTRO, 
                                  DataInventario = default(Nullable<System.DateTime>), 
                                  DescFinalidade = entity0.DESC_FINALIDADE, 
                                  DescItemFiscal = entity0.DESC_ITEM_FISCAL, 
                                  DescricaoComplementar = null, 
                                  DescSku = entity0.DESC_SKU, 
                                  EstFiscalBairro = entity0.BAIRRO, 
                                  EstFiscalCep = entity0.CEP, 
                                  EstFiscalCnpjCpf = entity0.CNPJ_CPF, 
                                  EstFiscalCodigoFilial = entity0.CODIGO_FILIAL, 
                                  EstFiscalCodigoMatriz = entity0.CODIGO_MATRIZ_CONTABIL, 
                                  EstFiscalCodigoPfj = entity0.CODIGO_PFJ, 
                                  EstFiscalCodMunicipioIbge = entity0.COD_MUNICIPIO_IBGE, 
                                  EstFiscalCodPaisSiscomex = entity0.COD_PAIS_SISCOMEX, 
                                  EstFiscalComplemento = entity0.COMPLEMENTO, 
                                  EstFiscalDddFixo = entity0.DDD_FIXO, 
                                  EstFiscalDdiFixo = entity0.DDI_FIXO, 
                                  EstFiscalDescMunicipio = entity0.DESC_MUNICIPIO, 
                                  EstFiscalEmail = entity0.EMAIL, 
                                  EstFiscalFoneFixo = entity0.FONE_FIXO, 
                                  EstFiscalIdFilialPfj = entity0.ID_FILIAL_PFJ, 
                                  EstFiscalIdIndicadorFiscalPfj = entity0.ID_INDICADOR_FISCAL_PFJ, 
                                  EstFiscalIdMunicipio = entity0.ID_MUNICIPIO, 
                                  EstFiscalIdPais = entity0.ID_PAIS, 
                                  EstFiscalIdUf = entity0.ID_UF, 
                                  EstFiscalIndicaMatrizContabil = entity0.INDICA_MATRIZ_CONTABIL, 
                                  EstFiscalInscrEstadual = entity0.INSCR_ESTADUAL, 
                                  EstFiscalInscricaoSuframa = entity0.INSCRICAO_SUFRAMA, 
                                  EstFiscalInscrMunicipal = entity0.INSCR_MUNICIPAL, 
                                  EstFiscalLxPfjFisicaJuridica = entity0.LX_PFJ_FISICA_JURIDICA, 
                                  EstFiscalLxPfjFisicaJuridicaName = ((entity0.LX_PFJ_FISICA_JURIDICA == 1) ? "Pessoa Física" : ((entity0.LX_PFJ_FISICA_JURIDICA == 2) ? "Pessoa Jurídica" : "")), 
                                  EstFiscalNomeFantasiaApelido = entity0.NOME_FANTASIA_APELIDO, 
                                  EstFiscalNomeFilial = entity0.NOME_FILIAL, 
                                  EstFiscalNumero = entity0.NUMERO, 
                                  EstFiscalRazaoSocialNomeCompleto = entity0.RAZAO_SOCIAL_NOME_COMPLETO, 
                                  EstFiscalSiglaUf = entity0.SIGLA_UF, 
                                  IdClassifFiscal = entity0.ID_CLASSIF_FISCAL, 
                                  IdFinalidade = entity0.ID_FINALIDADE, 
                                  IdGpecon = entity0.ID_GPECON, 
                                  IdMatrizContabilPfj = entity0.ID_MATRIZ_CONTABIL, 
                                  IdMatrizContabilPfjTerceiro = entity0.ID_MATRIZ_CONTABIL_TERCEIRO, 
                                  IdPfj = entity0.ID_PFJ, 
                                  IdSku = entity0.ID_SKU, 
                                  IdUnidadeMedida = entity0.ID_UNIDADE_MEDIDA, 
                                  IndicaNegativos = default(Nullable<bool>), 
                                  IndPropriedade = ((byte)0), 
                                  LxPropriedadeStk = entity0.LX_PROPRIEDADE_STK, 
                                  LxPropriedadeStkName = ((entity0.LX_PROPRIEDADE_STK == 3) ? "Estoque com Terceiro" : ((entity0.LX_PROPRIEDADE_STK == 2) ? "Estoque de Terceiro" : ((entity0.LX_PROPRIEDADE_STK == 4) ? "Estoque de Terceiro com Terceiro" : ((entity0.LX_PROPRIEDADE_STK == 1) ? "Estoque Próprio" : "")))), 
                                  NomeMatrizContabilPfj = entity0.NOME_MATRIZ_CONTABIL, 
                                  NomeMatrizContabilPfjTerceiro = entity0.NOME_MATRIZ_CONTABIL_TERCEIRO, 
                                  NomeUnidade = entity0.NOME_UNIDADE, 
                                  QuantidadeInventario = entity0.QTDE_ROMANEIO_ITEM, 
                                  SimboloUnidade = entity0.SIMBOLO_UNIDADE, 
                                  TerceiroBairro = entity0.BAIRRO_TERCEIRO, 
                                  TerceiroCep = entity0.CEP_TERCEIRO, 
                                  TerceiroCnpjCpf = entity0.CNPJ_CPF_TERCEIRO, 
                                  TerceiroCodigoFilial = entity0.CODIGO_TERCEIRO, 
                                  TerceiroCodigoMatriz = entity0.CODIGO_MATRIZ_CONTABIL_TERCEIRO, 
                                  TerceiroCodigoPfj = entity0.CODIGO_PFJ_TERCEIRO, 
                                  TerceiroCodMunicipioIbge = entity0.COD_MUNICIPIO_IBGE_TERCEIRO, 
                                  TerceiroCodPaisSiscomex = entity0.COD_PAIS_SISCOMEX_TERCEIRO, 
                                  TerceiroComplemento = entity0.COMPLEMENTO_TERCEIRO, 
                                  TerceiroDddFixo = entity0.DDD_FIXO_TERCEIRO, 
                                  TerceiroDdiFixo = entity0.DDI_FIXO_TERCEIRO, 
                                  TerceiroDescMunicipio = entity0.DESC_MUNICIPIO_TERCEIRO, 
                                  TerceiroEmail = entity0.EMAIL_TERCEIRO, 
                                  TerceiroFoneFixo = entity0.FONE_FIXO_TERCEIRO, 
                                  TerceiroIdFilialPfj = entity0.ID_FILIAL_PFJ_TERCEIRO, 
                                  TerceiroIdGpecon = entity0.ID_GPECON_TERCEIRO, 
                                  TerceiroIdIndicadorFiscalPfj = entity0.ID_INDICADOR_FISCAL_PFJ_TERCEIRO, 
                                  TerceiroIdMunicipio = entity0.ID_MUNICIPIO_TERCEIRO, 
                                  TerceiroIdPais = entity0.ID_PAIS_TERCEIRO, 
                                  TerceiroIdPfj = entity0.ID_PFJ_TERCEIRO, 
                                  TerceiroIdUf = entity0.ID_UF_TERCEIRO, 
                                  TerceiroIndicaMatrizContabil = entity0.INDICA_MATRIZ_CONTABIL_TERCEIRO, 
                                  TerceiroInscrEstadual = entity0.INSCR_ESTADUAL_TERCEIRO, 
                                  TerceiroInscricaoSuframa = entity0.INSCRICAO_SUFRAMA_TERCEIRO, 
                                  TerceiroInscrMunicipal = entity0.INSCR_MUNICIPAL_TERCEIRO, 
                                  TerceiroLxPfjFisicaJuridica = entity0.LX_PFJ_FISICA_JURIDICA_TERCEIRO, 
                                  TerceiroNomeFantasiaApelido = entity0.NOME_FANTASIA_APELIDO_TERCEIRO, 
                                  TerceiroNomeFilial = entity0.NOME_TERCEIRO, 
                                  TerceiroNumero = entity0.NUMERO_TERCEIRO, 
                                  TerceiroRazaoSocialNomeCompleto = entity0.RAZAO_SOCIAL_TERCEIRO, 
                                  TerceiroSiglaUf = entity0.SIGLA_UF_TERCEIRO, 
                                  ValorRomaneioItem = entity0.VALOR_ROMANEIO_ITEM, 
                                  EstFiscalDescPais = entity0.DESC_PAIS, 
                                  TerceiroDescPais = entity0.DESC_PAIS_TERCEIRO, 
                                  TerceiroLogradouro = entity0.LOGRADOURO_TERCEIRO, 
                                  EstFiscalLogradouro = entity0.LOGRADOURO, 
                                  EstFiscalIdRegimeTributario = entity0.ID_REGIME_TRIBUTARIO, 
                                  TerceiroIdRegimeTributario = entity0.ID_REGIME_TRIBUTARIO_TERCEIRO, 
                                  IdInventario = ((int)0)
                              });
            
            // The hook receives the composed query by ref and may further filter, order or replace
            // it before it leaves the method.
            RomaneioStkSaldoViewView.OnSearching(ref retval, true, entitySearch);

            // Only the query is returned, with no data loaded. Database access, and any errors
            // from the Entity SQL predicate, happen when the caller enumerates the result.
            return retval;
        }

    }
}
