/*
 * Converts economic group entities into response data, singly or as a list. The response keeps the
 * entity's uppercase column names, so each property maps one-to-one by an identical name.
 */
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Adm.NF.BV.Helper
{
    public static class GrupoEconomicoHelper
    {
        /// <summary>
        /// Projects every entity through ToSingleResponse, keeping order and count. Null entries
        /// map to null, and a null list throws.
        /// </summary>
        public static Beltaro.Adm.NF.BV.CrossCutting.Response.GrupoEconomicoListResponse
                                            GrupoEconomicoToListResponse(List<Beltaro.Administrativo.BM.TBC_GRUPO_ECONOMICO> grupoEconomicos)
        {
            return new Beltaro.Adm.NF.BV.CrossCutting.Response.GrupoEconomicoListResponse()
            {
                Data = grupoEconomicos.Select(c => c.ToSingleResponse()).ToList()
            };
        }

        public static Beltaro.Adm.NF.BV.CrossCutting.Response.GrupoEconomicoResponseData ToSingleResponse(this Beltaro.Administrativo.BM.TBC_GRUPO_ECONOMICO grupoEconomico)
        {
            // Null in gives null out rather than an empty response, and extension syntax lets this
            // run on a null reference.
            if (null == grupoEconomico) return null;

            return new Beltaro.Adm.NF.BV.CrossCutting.Response.GrupoEconomicoResponseData
            {
                ID_BELTARO = grupoEconomico.ID_BELTARO,
                ID_GPECON = grupoEconomico.ID_GPECON,
                ID_GPECON_SUPERIOR = grupoEconomico.ID_GPECON_SUPERIOR,
                ID_MOEDA_INDICADOR = grupoEconomico.ID_MOEDA_INDICADOR,
                ID_PFJ = grupoEconomico.ID_PFJ,
                DESC_GRUPO_ECONOMICO = grupoEconomico.DESC_GRUPO_ECONOMICO,
                INDICA_MOEDA_FORTE = grupoEconomico.INDICA_MOEDA_FORTE,
                FATOR_CAMBIO = grupoEconomico.FATOR_CAMBIO,
                INDICA_GPECON_MASTER = grupoEconomico.INDICA_GPECON_MASTER
            };
        }
    }
}
