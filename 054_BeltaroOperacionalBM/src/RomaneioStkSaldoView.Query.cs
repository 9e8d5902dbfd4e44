/*
 * Returns a deferred query of stock manifest items, each projected into one flat row that joins
 * item, manifest, product and two parties. The same address lookups (country, state, municipality)
 * and head-office lookup run twice: once for the manifest's own branch and once, under the
 * _TERCEIRO names, for its destination. A caller's dynamic LINQ predicate then filters the
 * projected rows. Entity Framework sends the whole thing as one SQL statement only when the result
 * is enumerated, so nothing is read here.
 */
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;

namespace Beltaro.Operacional.BM
{
    public partial class RomaneioStkSaldoView
    {
        /// <summary>
        /// Stock manifest items (STK_ROMANEIO_ITEM) with what the stock balance and fiscal screens print for them: the SKU
        /// and its unit, tax classification and purpose, the item's cost, the operation's stock property, the manifest's branch
        /// (its PFJ, address, fiscal indicator, tax regime and accounting head office) and, as third party, the destination branch
        /// of the manifest with the same data (null when the manifest has none). DATA_FILTRO is the manifest's stock date.
        /// The caller's predicate (dynamic LINQ over this class's properties) is applied to the projected rows.
        /// </summary>
        public static IQueryable<RomaneioStkSaldoView> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            // Needs a BeltaroOperacional context, and another DbContext type makes the cast throw.
            // Every set below comes from this one context, and the returned query stays tied to
            // it.
            BeltaroOperacional _currentContext = (BeltaroOperacional)ctx;
            // Inner joins decide which items appear. The item needs its manifest; the manifest
            // needs its operation purpose and its branch; the SKU needs its article; the article
            // needs a unit; and the branch needs a TBC_PFJ row with the same id, since
            // ID_FILIAL_PFJ is matched straight to ID_PFJ. The unit join compares a nullable
            // article column, so an article whose ID_UNIDADE_MEDIDA is null drops all of its
            // items. Every other join is left, so a missing classification, purpose, cost, head
            // office or geography row leaves only its own columns null.
            var queryFinal =
                from ri in _currentContext.STK_ROMANEIO_ITEM
                join r in _currentContext.STK_ROMANEIO on ri.ID_STK_ROMANEIO equals r.ID_STK_ROMANEIO
                join opf in _currentContext.LCF_OPERACAO_FINALIDADE on r.ID_OPERACAO_FINALIDADE equals opf.ID_OPERACAO_FINALIDADE
                join s in _currentContext.PRD_SKU_PRODUTO on ri.ID_SKU equals s.ID_SKU
                join ar in _currentContext.PRD_ARTIGO on s.ID_ARTIGO equals ar.ID_ARTIGO
                join um in _currentContext.TBC_UNIDADE_MEDIDA on ar.ID_UNIDADE_MEDIDA equals (short?)um.ID_UNIDADE_MEDIDA
                join cf0 in _currentContext.LCF_CLASSIFICACAO_FISCAL on s.ID_CLASSIF_FISCAL equals (short?)cf0.ID_CLASSIF_FISCAL into cfs
                from cf in cfs.DefaultIfEmpty()
                join fin0 in _currentContext.LCF_FINALIDADE on s.ID_FINALIDADE equals (short?)fin0.ID_FINALIDADE into fins
                from fin in fins.DefaultIfEmpty()
                join c0 in _currentContext.STK_CUSTO on ri.ID_STK_CUSTO equals (long?)c0.ID_STK_CUSTO into cs
                from c in cs.DefaultIfEmpty()
                join f in _currentContext.TBC_FILIAL on r.ID_FILIAL_PFJ equals f.ID_FILIAL_PFJ
                join p in _currentContext.TBC_PFJ on f.ID_FILIAL_PFJ equals p.ID_PFJ
                join fm0 in _currentContext.TBC_FILIAL on f.ID_MATRIZ_CONTABIL_PFJ equals (int?)fm0.ID_FILIAL_PFJ into fms
                from fm in fms.DefaultIfEmpty()
                join gp0 in _currentContext.GEO_PAIS on p.ID_PAIS equals (short?)gp0.ID_PAIS into gps
                from gp in gps.DefaultIfEmpty()
                join gu0 in _currentContext.GEO_UNIDADE_FEDERACAO on p.ID_UF equals (short?)gu0.ID_UF into gus
                from gu in gus.DefaultIfEmpty()
                join gm0 in _currentContext.GEO_MUNICIPIO on p.ID_MUNICIPIO equals (int?)gm0.ID_MUNICIPIO into gms
                from gm in gms.DefaultIfEmpty()
                join fd0 in _currentContext.TBC_FILIAL on r.ID_FILIAL_PFJ_DESTINO equals (int?)fd0.ID_FILIAL_PFJ into fds
                from fd in fds.DefaultIfEmpty()
                join pd0 in _currentContext.TBC_PFJ on r.ID_FILIAL_PFJ_DESTINO equals (int?)pd0.ID_PFJ into pds
                from pd in pds.DefaultIfEmpty()
                join fdm0 in _currentContext.TBC_FILIAL on fd.ID_MATRIZ_CONTABIL_PFJ equals (int?)fdm0.ID_FILIAL_PFJ into fdms
                from fdm in fdms.DefaultIfEmpty()
                join gpd0 in _currentContext.GEO_PAIS on pd.ID_PAIS equals (short?)gpd0.ID_PAIS into gpds
                from gpd in gpds.DefaultIfEmpty()
                join gud0 in _currentContext.GEO_UNIDADE_FEDERACAO on pd.ID_UF equals (short?)gud0.ID_UF into guds
                from gud in guds.DefaultIfEmpty()
                join gmd0 in _currentContext.GEO_MUNICIPIO on pd.ID_MUNICIPIO equals (int?)gmd0.ID_MUNICIPIO into gmds
                from gmd in gmds.DefaultIfEmpty()
                select new RomaneioStkSaldoView
                {
                    // Destination branch (fd) and destination PFJ (pd) are joined separately on
                    // the same ID_FILIAL_PFJ_DESTINO. A destination that is a PFJ but not a branch
                    // therefore fills CODIGO_PFJ_TERCEIRO and the other pd columns while
                    // CODIGO_TERCEIRO, NOME_TERCEIRO and the rest of fd stay null. A manifest
                    // whose destination is null leaves every _TERCEIRO column null.
                    // ID_MATRIZ_CONTABIL reads the id from the joined head-office row, so it is
                    // null when that row is missing. ID_MATRIZ_CONTABIL_TERCEIRO instead copies
                    // fd's stored column and keeps the id even when fdm found no row. CUSTO_MEDIO
                    // is null for items with no matching cost row.
                    QTDE_ROMANEIO_ITEM = ri.QTDE_ROMANEIO_ITEM,
                    LX_PROPRIEDADE_STK = opf.LX_PROPRIEDADE_STK,
                    ID_FILIAL_PFJ = f.ID_FILIAL_PFJ,
                    CODIGO_FILIAL = f.CODIGO_FILIAL,
                    NOME_FILIAL = f.NOME_FILIAL,
                    ID_SKU = s.ID_SKU,
                    COD_SKU = s.COD_SKU,
                    DESC_SKU = s.DESC_SKU,
                    CUSTO_MEDIO = c.CUSTO_MEDIO,
                    ID_PFJ_TERCEIRO = (int?)pd.ID_PFJ,
                    CODIGO_PFJ_TERCEIRO = pd.CODIGO_PFJ,
                    RAZAO_SOCIAL_TERCEIRO = pd.RAZAO_SOCIAL_NOME_COMPLETO,
                    NOME_UNIDADE = um.NOME_UNIDADE,
                    DATA_FILTRO = r.DATA_STK_MOV,
                    ID_GPECON = f.ID_GPECON,
                    INDICA_MATRIZ_CONTABIL = f.INDICA_MATRIZ_CONTABIL,
                    ID_PFJ = (int?)p.ID_PFJ,
                    RAZAO_SOCIAL_NOME_COMPLETO = p.RAZAO_SOCIAL_NOME_COMPLETO,
                    NOME_FANTASIA_APELIDO = p.NOME_FANTASIA_APELIDO,
                    LX_PFJ_FISICA_JURIDICA = p.LX_PFJ_FISICA_JURIDICA,
                    CNPJ_CPF = p.CNPJ_CPF,
                    INSCR_ESTADUAL = p.INSCR_ESTADUAL,
                    INSCR_MUNICIPAL = p.INSCR_MUNICIPAL,
                    INSCRICAO_SUFRAMA = p.INSCRICAO_SUFRAMA,
                    NUMERO = p.NUMERO,
                    COMPLEMENTO = p.COMPLEMENTO,
                    BAIRRO = p.BAIRRO,
                    CEP = p.CEP,
                    DDI_FIXO = p.DDI_FIXO,
                    DDD_FIXO = p.DDD_FIXO,
                    FONE_FIXO = p.FONE_FIXO,
                    EMAIL = p.EMAIL,
                    ID_INDICADOR_FISCAL_PFJ = p.ID_INDICADOR_FISCAL_PFJ,
                    ID_PAIS = p.ID_PAIS,
                    COD_PAIS_SISCOMEX = gp.COD_PAIS_SISCOMEX,
                    ID_MUNICIPIO = p.ID_MUNICIPIO,
                    DESC_MUNICIPIO = gm.DESC_MUNICIPIO,
                    COD_MUNICIPIO_IBGE = gm.COD_MUNICIPIO_IBGE,
                    SIGLA_UF = gu.SIGLA_UF,
                    ID_MATRIZ_CONTABIL = (int?)fm.ID_FILIAL_PFJ,
                    CODIGO_MATRIZ_CONTABIL = fm.CODIGO_FILIAL,
                    NOME_MATRIZ_CONTABIL = fm.NOME_FILIAL,
                    ID_BELTARO = ri.ID_BELTARO,
                    ID_UNIDADE_MEDIDA = um.ID_UNIDADE_MEDIDA,
                    SIMBOLO_UNIDADE = um.SIMBOLO_UNIDADE,
                    CODIGO_PFJ = p.CODIGO_PFJ,
                    CODIGO_TERCEIRO = fd.CODIGO_FILIAL,
                    NOME_TERCEIRO = fd.NOME_FILIAL,
                    ID_FILIAL_PFJ_TERCEIRO = (int?)fd.ID_FILIAL_PFJ,
                    ID_GPECON_TERCEIRO = (int?)fd.ID_GPECON,
                    INDICA_MATRIZ_CONTABIL_TERCEIRO = (bool?)fd.INDICA_MATRIZ_CONTABIL,
                    NOME_FANTASIA_APELIDO_TERCEIRO = pd.NOME_FANTASIA_APELIDO,
                    LX_PFJ_FISICA_JURIDICA_TERCEIRO = pd.LX_PFJ_FISICA_JURIDICA,
                    CNPJ_CPF_TERCEIRO = pd.CNPJ_CPF,
                    INSCR_ESTADUAL_TERCEIRO = pd.INSCR_ESTADUAL,
                    INSCR_MUNICIPAL_TERCEIRO = pd.INSCR_MUNICIPAL,
                    INSCRICAO_SUFRAMA_TERCEIRO = pd.INSCRICAO_SUFRAMA,
                    NUMERO_TERCEIRO = pd.NUMERO,
                    COMPLEMENTO_TERCEIRO = pd.COMPLEMENTO,
                    BAIRRO_TERCEIRO = pd.BAIRRO,
                    CEP_TERCEIRO = pd.CEP,
                    DDI_FIXO_TERCEIRO = pd.DDI_FIXO,
                    DDD_FIXO_TERCEIRO = pd.DDD_FIXO,
                    FONE_FIXO_TERCEIRO = pd.FONE_FIXO,
                    EMAIL_TERCEIRO = pd.EMAIL,
                    ID_INDICADOR_FISCAL_PFJ_TERCEIRO = pd.ID_INDICADOR_FISCAL_PFJ,
                    ID_PAIS_TERCEIRO = pd.ID_PAIS,
                    COD_PAIS_SISCOMEX_TERCEIRO = gpd.COD_PAIS_SISCOMEX,
                    ID_MUNICIPIO_TERCEIRO = pd.ID_MUNICIPIO,
                    DESC_MUNICIPIO_TERCEIRO = gmd.DESC_MUNICIPIO,
                    COD_MUNICIPIO_IBGE_TERCEIRO = gmd.COD_MUNICIPIO_IBGE,
                    ID_MATRIZ_CONTABIL_TERCEIRO = fd.ID_MATRIZ_CONTABIL_PFJ,
                    CODIGO_MATRIZ_CONTABIL_TERCEIRO = fdm.CODIGO_FILIAL,
                    NOME_MATRIZ_CONTABIL_TERCEIRO = fdm.NOME_FILIAL,
                    COD_ITEM_FISCAL = s.COD_ITEM_FISCAL,
                    DESC_ITEM_FISCAL = s.DESC_ITEM_FISCAL,
                    COD_CLASSIF_FISCAL = cf.COD_CLASSIF_FISCAL,
                    ID_CLASSIF_FISCAL = s.ID_CLASSIF_FISCAL,
                    COD_EX_TIPI = cf.COD_EX_TIPI,
                    ID_FINALIDADE = s.ID_FINALIDADE,
                    DESC_FINALIDADE = fin.DESC_FINALIDADE,
                    ID_UF = p.ID_UF,
                    ID_UF_TERCEIRO = pd.ID_UF,
                    SIGLA_UF_TERCEIRO = gud.SIGLA_UF,
                    VALOR_ROMANEIO_ITEM = ri.VALOR_ROMANEIO_ITEM,
                    LOGRADOURO = p.LOGRADOURO,
                    DESC_PAIS = gp.DESC_PAIS,
                    ID_REGIME_TRIBUTARIO = p.ID_REGIME_TRIBUTARIO,
                    LOGRADOURO_TERCEIRO = pd.LOGRADOURO,
                    ID_REGIME_TRIBUTARIO_TERCEIRO = pd.ID_REGIME_TRIBUTARIO,
                    DESC_PAIS_TERCEIRO = gpd.DESC_PAIS
                };

            // Holds the values the rewritten predicate refers to, and starts empty on every call.
            var iParameters = new List<object>();
            // Rewrites the predicate against RomaneioStkSaldoView's properties. It must therefore
            // name projected members such as DATA_FILTRO or CODIGO_FILIAL, not table columns such
            // as DATA_STK_MOV.
            predicate = predicate.ToDynamicLinqExpression(typeof(RomaneioStkSaldoView), parameters, iParameters);
            // Where is applied after the projection, but Entity Framework translates it into the
            // SQL WHERE over the joined tables. A filter on a projected member therefore narrows
            // the underlying column in the database rather than in memory.
            return queryFinal.Where(predicate, iParameters.ToArray());
        }
    }
}
