/*
 * Builds a deferred query that flattens each SKU with its article and the article's status,
 * merchandise classification and group. It also brings in sales channels, store banners,
 * manufacturer brand, unit of measure and tax classification, then filters the projected rows with
 * a dynamic predicate supplied by the caller. Only the article and status joins are inner, so a
 * SKU is dropped only when its article or the article's status row is missing. Every other lookup
 * is a left join whose columns come out null when nothing matches. Channels and banners are both
 * joined from the article side by side, so the rows per SKU are their product.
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
    public partial class W_PRD_SKU_MERCADOLOGICO
    {
        /// <summary>
        /// SKUs with their article, its merchandise classification (PRD_MERCADOLOGICO levels 01..06 and group), sales
        /// channels and store banners (one row per channel and banner the article is sold in, null when none), manufacturer brand,
        /// unit, status and tax classification.
        /// The caller's predicate (dynamic LINQ over this class's properties) is applied to the projected rows.
        /// </summary>
        public static IQueryable<W_PRD_SKU_MERCADOLOGICO> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            // Throws InvalidCastException when ctx is not a BeltaroOperacional.
            BeltaroOperacional _currentContext = (BeltaroOperacional)ctx;
            // The group join reads m, the channel join reads acv and the banner join reads ab, so
            // each must follow the join it depends on. When the earlier row is missing, its key is
            // NULL and the later join finds nothing. An article in 2 channels and 3 banners gives
            // 6 rows per SKU, and one in 2 channels and no banner gives 2 rows with null banner
            // columns. The brand id is joined twice: to PRD_MARCA_FABRICANTE for the own-brand
            // flag and to TCS_ATRIBUTO for its code and description. The nullable casts make each
            // key type match.
            var queryFinal =
                from s in _currentContext.PRD_SKU_PRODUTO
                join ar in _currentContext.PRD_ARTIGO on s.ID_ARTIGO equals ar.ID_ARTIGO
                join st in _currentContext.PRD_STATUS on ar.ID_STATUS equals st.ID_STATUS
                join m0 in _currentContext.PRD_MERCADOLOGICO on ar.ID_PRD_MERCADOLOGICO equals m0.ID_PRD_MERCADOLOGICO into ms
                from m in ms.DefaultIfEmpty()
                join mg0 in _currentContext.PRD_MERCADOLOGICO_GRUPO on m.ID_PRD_GRUPO_MERCADOLOGICO equals mg0.ID_PRD_GRUPO_MERCADOLOGICO into mgs
                from mg in mgs.DefaultIfEmpty()
                join acv0 in _currentContext.PRD_ARTIGO_CANAL_VENDA on ar.ID_ARTIGO equals acv0.ID_ARTIGO into acvs
                from acv in acvs.DefaultIfEmpty()
                join cv0 in _currentContext.LJV_CANAL_VENDA on acv.ID_LJV_CANAL_VENDA equals cv0.ID_LJV_CANAL_VENDA into cvs
                from cv in cvs.DefaultIfEmpty()
                join ab0 in _currentContext.PRD_ARTIGO_BANDEIRA on ar.ID_ARTIGO equals ab0.ID_ARTIGO into abs
                from ab in abs.DefaultIfEmpty()
                join br0 in _currentContext.TBC_BANDEIRA_REDE on ab.ID_BANDEIRA_REDE equals br0.ID_BANDEIRA_REDE into brs
                from br in brs.DefaultIfEmpty()
                join mf0 in _currentContext.PRD_MARCA_FABRICANTE on ar.ID_MARCA_FABRICANTE_ATRIBUTO equals (int?)mf0.ID_MARCA_FABRICANTE_ATRIBUTO into mfs
                from mf in mfs.DefaultIfEmpty()
                join mfa0 in _currentContext.TCS_ATRIBUTO on ar.ID_MARCA_FABRICANTE_ATRIBUTO equals (int?)mfa0.ID_ATRIBUTO into mfas
                from mfa in mfas.DefaultIfEmpty()
                join um0 in _currentContext.TBC_UNIDADE_MEDIDA on ar.ID_UNIDADE_MEDIDA equals (short?)um0.ID_UNIDADE_MEDIDA into ums
                from um in ums.DefaultIfEmpty()
                join cf0 in _currentContext.LCF_CLASSIFICACAO_FISCAL on s.ID_CLASSIF_FISCAL equals (short?)cf0.ID_CLASSIF_FISCAL into cfs
                from cf in cfs.DefaultIfEmpty()
                select new W_PRD_SKU_MERCADOLOGICO
                {
                    // Fields from the left-joined m, cv, br, mf, mfa, um, mg and cf are NULL when
                    // their row is missing, so the value-type ids and the own-brand flag are cast
                    // to nullable to hold that. EF resolves the ATRIBUTO_01 to ATRIBUTO_06
                    // navigations on m as further joins, and they also yield NULL when m or the
                    // attribute is missing. ID_PRD_GRUPO_MERCADOLOGICO is read from m, so it is
                    // filled even when the group row itself is missing.
                    ID_BELTARO = s.ID_BELTARO,
                    ID_SKU = s.ID_SKU,
                    COD_SKU = s.COD_SKU,
                    DESC_SKU = s.DESC_SKU,
                    REF_MARCA_FABRICANTE = s.REF_MARCA_FABRICANTE,
                    ID_ARTIGO = ar.ID_ARTIGO,
                    MULTIPLO_UNIDADE = s.MULTIPLO_UNIDADE,
                    LX_EMBALAGEM = s.LX_EMBALAGEM,
                    ORDEM_VISUALIZACAO = s.ORDEM_VISUALIZACAO,
                    DESMEMBRA_ITEM_VENDA = s.DESMEMBRA_ITEM_VENDA,
                    DESMEMBRA_ITEM_FISCAL = s.DESMEMBRA_ITEM_FISCAL,
                    DESMEMBRA_ITEM_ESTOQUE = s.DESMEMBRA_ITEM_ESTOQUE,
                    INDICA_SKU_VENDA = s.INDICA_SKU_VENDA,
                    INDICA_SKU_COMPRA = s.INDICA_SKU_COMPRA,
                    INDICA_NUMERO_SERIE = s.INDICA_NUMERO_SERIE,
                    PESO_BRUTO = s.PESO_BRUTO,
                    PESO_LIQUIDO = s.PESO_LIQUIDO,
                    OBS_SKU = s.OBS_SKU,
                    INATIVO = s.INATIVO,
                    ID_ORIGEM_MERCADORIA = s.ID_ORIGEM_MERCADORIA,
                    ID_AGRUPADOR_REGRA_PRD = s.ID_AGRUPADOR_REGRA_PRD,
                    ID_FINALIDADE = s.ID_FINALIDADE,
                    ID_CLASSIF_FISCAL = s.ID_CLASSIF_FISCAL,
                    QTDE_MIN_COMPRA = s.QTDE_MIN_COMPRA,
                    QTDE_MULTIPLO_COMPRA = s.QTDE_MULTIPLO_COMPRA,
                    QTDE_LOTE_ECONOMICO_COMPRA = s.QTDE_LOTE_ECONOMICO_COMPRA,
                    ID_GPECON_FILTRO = ar.ID_GPECON_FILTRO,
                    ID_STATUS = ar.ID_STATUS,
                    COD_ARTIGO = ar.COD_ARTIGO,
                    DESC_ARTIGO = ar.DESC_ARTIGO,
                    LX_INDICADOR_MERCADORIA = ar.LX_INDICADOR_MERCADORIA,
                    NUMERO_DECIMAIS = ar.NUMERO_DECIMAIS,
                    ID_CLASSE = ar.ID_CLASSE,
                    ID_PRD_GRUPO_MERCADOLOGICO = (int?)m.ID_PRD_GRUPO_MERCADOLOGICO,
                    ID_ATRIBUTO_01 = (int?)m.ID_ATRIBUTO_01,
                    COD_ATRIBUTO_01 = m.ATRIBUTO_01.COD_ATRIBUTO,
                    DESC_ATRIBUTO_01 = m.ATRIBUTO_01.DESC_ATRIBUTO,
                    ID_ATRIBUTO_02 = (int?)m.ID_ATRIBUTO_02,
                    COD_ATRIBUTO_02 = m.ATRIBUTO_02.COD_ATRIBUTO,
                    DESC_ATRIBUTO_02 = m.ATRIBUTO_02.DESC_ATRIBUTO,
                    ID_ATRIBUTO_03 = (int?)m.ID_ATRIBUTO_03,
                    COD_ATRIBUTO_03 = m.ATRIBUTO_03.COD_ATRIBUTO,
                    DESC_ATRIBUTO_03 = m.ATRIBUTO_03.DESC_ATRIBUTO,
                    ID_ATRIBUTO_04 = (int?)m.ID_ATRIBUTO_04,
                    COD_ATRIBUTO_04 = m.ATRIBUTO_04.COD_ATRIBUTO,
                    DESC_ATRIBUTO_04 = m.ATRIBUTO_04.DESC_ATRIBUTO,
                    ID_ATRIBUTO_05 = (int?)m.ID_ATRIBUTO_05,
                    COD_ATRIBUTO_05 = m.ATRIBUTO_05.COD_ATRIBUTO,
                    DESC_ATRIBUTO_05 = m.ATRIBUTO_05.DESC_ATRIBUTO,
                    ID_ATRIBUTO_06 = (int?)m.ID_ATRIBUTO_06,
                    COD_ATRIBUTO_06 = m.ATRIBUTO_06.COD_ATRIBUTO,
                    DESC_ATRIBUTO_06 = m.ATRIBUTO_06.DESC_ATRIBUTO,
                    ID_UNIDADE_MEDIDA = ar.ID_UNIDADE_MEDIDA,
                    ID_LJV_CANAL_VENDA = (int?)cv.ID_LJV_CANAL_VENDA,
                    REF_MARCA_FABRICANTE_ARTIGO = ar.REF_MARCA_FABRICANTE,
                    COD_CANAL_VENDA = cv.COD_CANAL_VENDA,
                    DESC_CANAL_VENDA = cv.DESC_CANAL_VENDA,
                    ID_BANDEIRA_REDE = (int?)br.ID_BANDEIRA_REDE,
                    COD_BANDEIRA_REDE = br.COD_BANDEIRA_REDE,
                    DESC_BANDEIRA_REDE = br.DESC_BANDEIRA_REDE,
                    ID_MARCA_FABRICANTE_ATRIBUTO = ar.ID_MARCA_FABRICANTE_ATRIBUTO,
                    INDICA_MARCA_PROPRIA = (bool?)mf.INDICA_MARCA_PROPRIA,
                    COD_MARCA_FABRICANTE = mfa.COD_ATRIBUTO,
                    DESC_MARCA_FABRICANTE = mfa.DESC_ATRIBUTO,
                    SIMBOLO_UNIDADE = um.SIMBOLO_UNIDADE,
                    DESC_PRD_GRUPO_MERCADOLOGICO = mg.DESC_PRD_GRUPO_MERCADOLOGICO,
                    INATIVO_ARTIGO = ar.INATIVO,
                    DESC_STATUS = st.DESC_STATUS,
                    LX_STATUS = st.LX_STATUS,
                    NOME_UNIDADE = um.NOME_UNIDADE,
                    COD_CLASSIF_FISCAL = cf.COD_CLASSIF_FISCAL
                };

            // Collects the values the rewritten predicate refers to, to be handed to Where with
            // it.
            var iParameters = new List<object>();
            // Rewrites the predicate against W_PRD_SKU_MERCADOLOGICO, so it can filter on joined
            // fields such as COD_CANAL_VENDA or DESC_BANDEIRA_REDE.
            predicate = predicate.ToDynamicLinqExpression(typeof(W_PRD_SKU_MERCADOLOGICO), parameters, iParameters);
            // The filter is applied to the already multiplied rows. Filtering on one channel
            // therefore keeps one row per banner for that channel.
            return queryFinal.Where(predicate, iParameters.ToArray());
        }
    }
}
