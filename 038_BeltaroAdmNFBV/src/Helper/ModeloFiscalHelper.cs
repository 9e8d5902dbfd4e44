/*
 * Maps LCF_MODELO_FISCAL entities into ModeloFiscalResponseData, keeping the entity's upper-case
 * property names. DocumentoSerieToListResponse runs the ToSingleResponse extension over a list and
 * wraps the results in Data.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Administrativo.BM;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Adm.NF.BV.Helper
{
    public static class ModeloFiscalHelper
    {
        public static ModeloFiscalListResponse DocumentoSerieToListResponse(List<LCF_MODELO_FISCAL> modeloFiscal)
        {
            return new ModeloFiscalListResponse()
            {
                Data = modeloFiscal.Select(c => c.ToSingleResponse()).ToList()
            };
        }

        /// <summary>
        /// A null entity returns null, so a null list element becomes a null entry. A null list
        /// makes Select throw ArgumentNullException. Five fields are copied unchanged.
        /// </summary>
        public static ModeloFiscalResponseData ToSingleResponse(this LCF_MODELO_FISCAL modeloFiscal)
        {
            if (modeloFiscal == null) return null;
            var modeloFiscalRes = modeloFiscal;

            return new ModeloFiscalResponseData
            {
                COD_MODELO_FISCAL = modeloFiscalRes.COD_MODELO_FISCAL,
                DESC_MODELO_FISCAL = modeloFiscalRes.DESC_MODELO_FISCAL,
                ID_MODELO_FISCAL = modeloFiscalRes.ID_MODELO_FISCAL,
                ID_PAIS = modeloFiscalRes.ID_PAIS,
                NOTACAO = modeloFiscalRes.NOTACAO,
                
            };
        }
    }
}
