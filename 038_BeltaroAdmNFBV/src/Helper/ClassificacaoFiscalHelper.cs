/*
 * Maps fiscal classification entities to response objects, one at a time or as a list. The list
 * method sends every entity through the single-item mapper, so both paths give identical field
 * values.
 */
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Adm.NF.BV.Helper
{
    public static class ClassificacaoFiscalHelper
    {
        /// <summary>
        /// A null list throws inside Select. A null element becomes a null entry in Data because
        /// ToSingleResponse returns null for it, so the output count always equals the input count.
        /// </summary>
        public static Beltaro.Adm.NF.BV.CrossCutting.Response.ClassificacaoFiscalListResponse ToListResponse(List<Beltaro.Administrativo.BM.LCF_CLASSIFICACAO_FISCAL> classificacaoFiscal)
        {
            return new Beltaro.Adm.NF.BV.CrossCutting.Response.ClassificacaoFiscalListResponse()
            {
                Data = classificacaoFiscal.Select(x => ToSingleResponse(x)).ToList()
            };
        }

        public static Beltaro.Adm.NF.BV.CrossCutting.Response.ClassificacaoFiscalResponseData ToSingleResponse(Beltaro.Administrativo.BM.LCF_CLASSIFICACAO_FISCAL classificacaoFiscal)
        {
            if (null == classificacaoFiscal) return null;

            // Every field is copied straight across except LxTipoClassifFiscal, which is always
            // left null.
            return new Beltaro.Adm.NF.BV.CrossCutting.Response.ClassificacaoFiscalResponseData
            {
                CodClassifFiscal = classificacaoFiscal.COD_CLASSIF_FISCAL,
                CodExTipi = classificacaoFiscal.COD_EX_TIPI,
                DescClassifFiscal = classificacaoFiscal.DESC_CLASSIF_FISCAL,
                IdClassifFiscal = classificacaoFiscal.ID_CLASSIF_FISCAL,
                IdClassifFiscalSuperior = classificacaoFiscal.ID_CLASSIF_FISCAL_SUPERIOR,
                IdPais = classificacaoFiscal.ID_PAIS,
                Inativo = classificacaoFiscal.INATIVO,
                IndicaSuperior = classificacaoFiscal.INDICA_SUPERIOR,
                LxTipoClassifFiscal = null,
                ObsClassifFiscal = classificacaoFiscal.OBS_CLASSIF_FISCAL,
            };
        }
    }
}
