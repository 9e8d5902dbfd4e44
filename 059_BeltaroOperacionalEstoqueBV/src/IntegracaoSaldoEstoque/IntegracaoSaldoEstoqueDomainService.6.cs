/*
 * Builds a deferred query over the RomaneioStkSaldoView data set, filtered from caller-supplied
 * search criteria and projected into RomaneioStkSaldoViewView rows. The query method first
 * authorizes the call when it is not already marked secure, then turns the serialized search list
 * and an optional second expression string into one Entity SQL filter with a shared parameter
 * list. Two static hooks on RomaneioStkSaldoViewView run in order: OnPrepareForSearching before
 * the filter is applied, then OnSearching on the finished query. The IsSecure flag on the service
 * instance is the state shared across calls.
 */
#region Referências

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Design;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Data.Entity.Core.Objects;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Documento.BM;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Contracts;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.BM.Contracts;

#endregion Referências

namespace Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque  
{
    #region Classes

	[EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewIntegracaoSaldoEstoqueDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]  
    
    public partial class IntegracaoSaldoEstoqueDomainService : DomainService, IDataServiceContext
    {
        #region Query Methods

        /// <summary>
        /// Returns an unexecuted IQueryable, so the database is only hit when the caller enumerates
        /// it.
        /// </summary>
        [RomaneioStkSaldoViewViewQueryCustomAuthorizationAuto()]  
        [Ignore()]  
        public IQueryable<RomaneioStkSaldoViewView> GetRomaneioStkSaldoViewViewByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            #region EntitySql
            
	        // Security
	        if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetRomaneioStkSaldoViewViewByEntitySearch")) 
	        {
		        // The explicit check runs only while IsSecure is false and there is no
		        // authorization or service context, or the current operation is named differently
		        // from this method.
		        var result = new RomaneioStkSaldoViewViewQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        // Any result other than Allowed stops the query before any filter is built, and
		        // carries the attribute's error message.
		        if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);				
		        // Once set, IsSecure skips this check for later calls on the same service
		        // instance.
		        IsSecure = true;			
	        }         	
            
            // A null or empty string gives an empty criteria list instead of a deserialization
            // call.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty()
                                   ? new List<EntitySearch>()
                                   : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // The filter text starts empty and is filled by reference. The same parameter list
            // collects values from both filter builders, so the final Where receives all of them.
            var entityFilter = String.Empty;
            var parameters = new List<ObjectParameter>();
            
            // This step and the field replacement below work on the criteria, but the two hooks
            // later receive the original entitySearch list, not entitySearchAux.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            
			List<EntitySearch> entitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(RomaneioStkSaldoViewView));

            // Writes the Entity SQL predicate for entitySearchAux into entityFilter and appends
            // its values to parameters.
            DbContextExtensions.GetEntityQueryExpression(entitySearchAux, ref entityFilter, parameters);

            
            // The second expression is optional, and an empty string skips it entirely.
            if ( !jEntitySearch.IsNullOrEmpty() )
            {
                // Converted against the model from GetEDM(), with its parameters added to the same
                // list.
                var jEntityFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);

                // Joining keeps the syntax valid. With filter "A" and expression "B" the result is
                // "A And B". With an empty filter it is just "B". An empty expression leaves the
                // filter unchanged.
                if (!jEntityFilter.IsNullOrEmpty())
                    entityFilter += String.Concat(entityFilter.IsNullOrEmpty() ? "" : " And ", jEntityFilter);
            }

            // With no criteria at all, "true" keeps the Where predicate valid and matches every
            // row.
            if (entityFilter.IsNullOrEmpty()) entityFilter = "true";
            
            // The hook can rewrite the filter by reference, and it sees the defaulted "true" when
            // no criteria were given.
            RomaneioStkSaldoViewView.OnPrepareForSearching(ref entityFilter, entitySearch);
	
			// Several members are fixed rather than read from the row. CodigoContaContabil,
			// DescricaoComplementar, DataInventario and IndicaNegativos are null, IndPropriedade
			// is 0, and IdInventario is 0. The label fields map codes to text.
			// LX_PFJ_FISICA_JURIDICA 1 gives "Pessoa Física" and 2 gives "Pessoa Jurídica".
			// LX_PROPRIEDADE_STK 1 to 4 gives the four stock-ownership texts. Any other value
			// gives "", and the Terceiro side has no label field. QuantidadeInventario comes from
			// the romaneio item quantity.
			var query = DbContext.RomaneioStkSaldoView.Where(entityFilter, parameters.ToArray()).Select(entity0 => new RomaneioStkSaldoViewView
			{
				CodClassifFiscal = entity0.COD_CLASSIF_FISCAL,
				CodExTipi = entity0.COD_EX_TIPI,
				CodigoContaContabil = null,
				CodItemFiscal = entity0.COD_ITEM_FISCAL,
				CodSku = entity0.COD_SKU,
				CustoMedio = entity0.CUSTO_MEDIO,
				DataFiltro = entity0.DATA_FILTRO,
				DataInventario = ((System.Nullable<System.DateTime>)(default(System.Nullable<System.DateTime>))),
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
				EstFiscalLxPfjFisicaJuridicaName = ((int?)entity0.LX_PFJ_FISICA_JURIDICA == (int?)1 ? "Pessoa Física" : ((int?)entity0.LX_PFJ_FISICA_JURIDICA == (int?)2 ? "Pessoa Jurídica" : "")),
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
				IndicaNegativos = ((System.Nullable<bool>)(default(System.Nullable<bool>))),
				IndPropriedade = ((System.Nullable<byte>)((byte)(0))),
				LxPropriedadeStk = entity0.LX_PROPRIEDADE_STK,
				LxPropriedadeStkName = (entity0.LX_PROPRIEDADE_STK == 3 ? "Estoque com Terceiro" : (entity0.LX_PROPRIEDADE_STK == 2 ? "Estoque de Terceiro" : (entity0.LX_PROPRIEDADE_STK == 4 ? "Estoque de Terceiro com Terceiro" : (entity0.LX_PROPRIEDADE_STK == 1 ? "Estoque Próprio" : "")))),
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
				IdInventario = ((System.Nullable<int>)0)
			});
            // Passes false together with the original criteria, and may replace the query through
            // the reference.
            RomaneioStkSaldoViewView.OnSearching(ref query, false, entitySearch);
            // Returns whatever query the hook left, still unexecuted.
            return query;
            #endregion
        }

        #endregion Query Methods

        #region Submit Methods

        #endregion Submit Methods

        #region Invoke Methods

        #endregion Invoke Methods
    }

    #endregion Classes
}
