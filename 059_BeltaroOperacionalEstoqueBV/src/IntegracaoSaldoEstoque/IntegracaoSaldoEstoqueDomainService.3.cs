/*
 * Builds a query of stock balance rows from the `RomaneioStkSaldoView` set on `DbContext` and
 * shapes each row into a `RomaneioStkSaldoViewView`, with no associated entities loaded. Before
 * building the query it may run a custom authorization check. The check is skipped when the
 * instance is already marked secure, or when the current service operation is this same method. A
 * passed check sets `IsSecure`, and that flag stays on this service instance. The built query then
 * goes through `RomaneioStkSaldoViewView.OnSearching`, which can swap it for another before it is
 * returned.
 */
namespace Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;

    public partial class IntegracaoSaldoEstoqueDomainService : DomainService, IDataServiceContext
    {
        [RomaneioStkSaldoViewViewQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<RomaneioStkSaldoViewView> GetRomaneioStkSaldoViewViewNoAssociations()
        {
            // The check runs when `IsSecure` is false and the call is not the
            // `GetRomaneioStkSaldoViewViewNoAssociations` operation itself, or when no operation
            // context can be read. A null `AuthorizationContext`, `ServiceContext` or `Operation`
            // therefore forces the check instead of skipping it.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetRomaneioStkSaldoViewViewNoAssociations"))
            {
                // A new attribute instance evaluates authorization against this service. It is the
                // same attribute type placed on the method, so a call from other code gets the
                // same rule the operation declares.
                AuthorizationResult authorizationResult = new RomaneioStkSaldoViewViewQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Only `AuthorizationResult.Allowed` lets the query go ahead. Any other result
                // stops the call before `DbContext` is touched.
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // The denial surfaces as a `DomainException` carrying the result's own error
                    // message, so the caller sees why access was refused.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // Once set, later calls on this same instance skip the check entirely. Any code
                // that clears or resets `IsSecure` changes when authorization runs again.
                IsSecure = true;
            }

            // The projection is deferred, so nothing is read until the returned query is
            // enumerated. `CodigoContaContabil`, `DataInventario`, `DescricaoComplementar` and
            // `IndicaNegativos` always come back null. `IndPropriedade` and `IdInventario` are
            // fixed at 0, because the source view has no columns for them. The two `...Name`
            // fields are built inside the query from codes. For example, `LX_PFJ_FISICA_JURIDICA`
            // = 2 gives "Pessoa Jurídica". `LX_PROPRIEDADE_STK` = 4 gives "Estoque de Terceiro com
            // Terceiro". Any code outside the listed values gives an empty string. The third-party
            // person-type code is copied through without a name field.
            IQueryable<RomaneioStkSaldoViewView> query = DbContext.RomaneioStkSaldoView.Select(entity0 => new RomaneioStkSaldoViewView
            {
                CodClassifFiscal = entity0.COD_CLASSIF_FISCAL,
                CodExTipi = entity0.COD_EX_TIPI,
                CodigoContaContabil = null,
                CodItemFiscal = entity0.COD_ITEM_FISCAL,
                CodSku = entity0.COD_SKU,
                CustoMedio = entity0.CUSTO_MEDIO,
                DataFiltro = entity0.DATA_FILTRO,
                DataInventario = null,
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
                EstFiscalLxPfjFisicaJuridicaName = ((entity0.LX_PFJ_FISICA_JURIDICA == 1) ? "Pessoa Física" : ((entity0.LX_PFJ_FISICA_JURIDICA == 2) ? "Pessoa Jurídica" : string.Empty)),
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
                IndicaNegativos = null,
                IndPropriedade = ((byte?)((byte)0)),
                LxPropriedadeStk = entity0.LX_PROPRIEDADE_STK,
                LxPropriedadeStkName = ((entity0.LX_PROPRIEDADE_STK == 3) ? "Estoque com Terceiro" : ((entity0.LX_PROPRIEDADE_STK == 2) ? "Estoque de Terceiro" : ((entity0.LX_PROPRIEDADE_STK == 4) ? "Estoque de Terceiro com Terceiro" : ((entity0.LX_PROPRIEDADE_STK == 1) ? "Estoque Próprio" : string.Empty)))),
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
                IdInventario = ((int?)((int)0))
            });
            // The query is passed by reference, so `OnSearching` may replace or extend it.
            // Whatever it leaves in `query` is what the caller receives.
            RomaneioStkSaldoViewView.OnSearching(ref query, true, null);
            // The caller still gets an unexecuted `IQueryable`. Further filtering, sorting or
            // paging it adds becomes part of the same deferred query.
            return query;
        }
    }
}
