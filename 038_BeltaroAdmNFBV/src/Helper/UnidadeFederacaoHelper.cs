/*
 * Turns GEO_UNIDADE_FEDERACAO records into UnidadeFederacaoResponseData, one by one or as a list
 * in UnidadeFederacaoListResponse built by mapping each record with the same extension method.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Administrativo.BM;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Adm.NF.BV.Helper
{
    public static class UnidadeFederacaoHelper
    {
        public static UnidadeFederacaoListResponse ToListResponse(List<GEO_UNIDADE_FEDERACAO> unidade)
        {
            return new UnidadeFederacaoListResponse
            {
                Data = unidade.Select(c => c.ToSingleResponse()).ToList()
            };
        }

        /// <summary>
        /// Copies the seven columns one-to-one. A null record maps to null, so a list containing
        /// nulls still converts, with the null entries kept in place.
        /// </summary>
        public static UnidadeFederacaoResponseData ToSingleResponse(this GEO_UNIDADE_FEDERACAO unidade)
        {
            if (unidade == null) return null;

            return new UnidadeFederacaoResponseData
            {
                IdUf = unidade.ID_UF,
                DescUf = unidade.DESC_UF,
                SiglaUf = unidade.SIGLA_UF,
                IdPais = unidade.ID_PAIS,
                LxCodigoIdioma = unidade.LX_CODIGO_IDIOMA,
                Inativo = unidade.INATIVO,
                CodUfIbge = unidade.COD_UF_IBGE,
            };
        }
    }
}
