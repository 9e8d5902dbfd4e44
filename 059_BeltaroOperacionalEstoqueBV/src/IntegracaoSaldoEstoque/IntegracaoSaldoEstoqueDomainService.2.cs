/*
 * Exposes a read-only query over a stock-balance view, turning each row of
 * DbContext.RomaneioStkSaldoView into a flat RomaneioStkSaldoViewView object. When another domain
 * operation reaches this method internally, the method first runs the custom authorization check
 * itself and records success in the shared IsSecure flag. The projection copies most columns one
 * to one, turns two coded columns into text labels, and fills fields the source lacks with fixed
 * values. The query then passes through the RomaneioStkSaldoViewView.OnSearching hook and is
 * returned without being executed.
 */
namespace Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.LinqExtensions;
    using Beltaro.Operacional.BM;
    using Beltaro.Data;
    
    
    public partial class IntegracaoSaldoEstoqueDomainService : DomainService, IDataServiceContext
    {
        
        /// <summary>
        /// The custom authorization attribute guards calls made as this operation.
        /// HasSideEffects=false marks the query as having no side effects, which in RIA Services
        /// lets clients send it as an HTTP GET.
        /// </summary>
        [RomaneioStkSaldoViewViewQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<RomaneioStkSaldoViewView> GetRomaneioStkSaldoViewView()
        {
            // Kept in a local so the OnSearching hook below can replace the query by reference
            // before it is returned.
            IQueryable<RomaneioStkSaldoViewView> tmp;

            // The check here runs only when four things hold: IsSecure is still false, an
            // authorization context exists, a service context with a current operation exists, and
            // that operation is a different method, meaning this query is being reached
            // internally. If the current operation is this method itself, the attribute on the
            // declaration applies instead. If any context piece is null, no check is made here.
            if (!IsSecure && (AuthorizationContext != null && (ServiceContext != null && ServiceContext.Operation != null)) && ServiceContext.Operation.Name != "GetRomaneioStkSaldoViewView")
            {
                // A new instance of the same attribute evaluates the rule against this service, so
                // the internal path enforces the same permission as a direct call.
                AuthorizationResult authRes =
                new RomaneioStkSaldoViewViewQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query with a DomainException that
                // carries the rule's message, before the data source is touched.
                if (authRes != AuthorizationResult.Allowed)
                    throw new DomainException(authRes.ErrorMessage);
                // Marks this service instance as checked. While IsSecure stays true, later
                // internal calls skip this block, so one successful authorization covers them.
                IsSecure = true;
            }

             // Builds a deferred projection over the view, so no rows are read until the result is
             // enumerated. LX_PFJ_FISICA_JURIDICA 1 gives "Pessoa Física", 2 gives "Pessoa
             // Jurídica", and any other value gives an empty string. LX_PROPRIEDADE_STK values 1
             // to 4 each pick one of four ownership labels; for example, 3 gives "Estoque com
             // Terceiro", and any other value gives an empty string. CodigoContaContabil,
             // DataInventario, DescricaoComplementar and IndicaNegativos are always null, while
             // IndPropriedade and IdInventario are always 0. Some property names differ from their
             // columns; for example, QuantidadeInventario reads QTDE_ROMANEIO_ITEM.
             tmp = DbContext.RomaneioStkSaldoView.Select(entity0 => new RomaneioStkSaldoViewView
                {
                    CodClassifFiscal = entity0.COD_CLASSIF_FISCAL,
                    CodExTipi = entity0.COD_EX_TIPI,
                    CodigoContaContabil = null,  //Conversão do sistema codigoContaContabil
                    CodItemFiscal = entity0.COD_ITEM_FISCAL,
                    CodSku = entity0.COD_SKU,
                    CustoMedio = entity0.CUSTO_MEDIO,
                    DataFiltro = entity0.DATA_FILTRO,
                    DataInventario = new DateTime?(),  //Conversão do sistema dataInventario
                    DescFinalidade = entity0.DESC_FINALIDADE,
                    DescItemFiscal = entity0.DESC_ITEM_FISCAL,
                    DescricaoComplementar = null,  //Conversão do sistema descricaoComplementar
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
                    EstFiscalLxPfjFisicaJuridicaName = ((entity0.LX_PFJ_FISICA_JURIDICA == 1)
                                ? "Pessoa Física"
                                : ((entity0.LX_PFJ_FISICA_JURIDICA == 2)
                                ? "Pessoa Jurídica"
                                : "")),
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
                    IndicaNegativos = new System.Nullable<bool>(),  //Conversão do sistema indicaNegativos
                    IndPropriedade = ((System.Nullable<byte>)(((byte)(0)))),  //Conversão do sistema indPropriedade
                    LxPropriedadeStk = entity0.LX_PROPRIEDADE_STK,
                    LxPropriedadeStkName = (entity0.LX_PROPRIEDADE_STK == 3
                                ? "Estoque com Terceiro"
                                : (entity0.LX_PROPRIEDADE_STK == 2
                                ? "Estoque de Terceiro"
                                : (entity0.LX_PROPRIEDADE_STK == 4
                                ? "Estoque de Terceiro com Terceiro"
                                : (entity0.LX_PROPRIEDADE_STK == 1
                                ? "Estoque Próprio"
                                : "")))),   //Conversão do sistema lxPropriedadeStkName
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
                    IdInventario = ((System.Nullable<int>)(0))});
            // tmp is passed by ref, so the hook can substitute a different query, and whatever tmp
            // holds afterwards is what gets returned. The false and null arguments are fixed for
            // this call.
            RomaneioStkSaldoViewView.OnSearching(ref tmp, false, null);
            // Returned still unexecuted, so query operators that the caller or the framework adds
            // are combined with it before any rows are fetched.
            return tmp;
        }        
    }
}
