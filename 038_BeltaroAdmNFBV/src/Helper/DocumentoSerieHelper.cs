/*
 * Turns document series entities and sequential series objects into response data, with one list
 * method and one single-item extension method per source type. The overloads share names and are
 * picked by argument type at compile time. So a list of MVD_DOCUMENTO_SERIE or a list of
 * SerieSequencial decides which response shape comes back.
 */
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Adm.NF.BV.Helper
{
    public static class DocumentoSerieHelper
    {
        /// <summary>
        /// Each element goes through the ToSingleResponse extension for the same type. Null
        /// elements stay as null entries, and a null list throws.
        /// </summary>
        public static Beltaro.Adm.NF.BV.CrossCutting.Response.DocumentoSerieListResponse DocumentoSerieToListResponse(List<
                                     Beltaro.Administrativo.BM.MVD_DOCUMENTO_SERIE> documentoSerie)
        {
            return new Beltaro.Adm.NF.BV.CrossCutting.Response.DocumentoSerieListResponse()
            {
                Data = documentoSerie.Select(c => c.ToSingleResponse()).ToList()
            };
        }

        public static Beltaro.Adm.NF.BV.CrossCutting.Response.DocumentoSerieResponseData ToSingleResponse(this Beltaro.Administrativo.BM.MVD_DOCUMENTO_SERIE documentoSerie)
        {
            if (null == documentoSerie) return null;

            return new Beltaro.Adm.NF.BV.CrossCutting.Response.DocumentoSerieResponseData
            {

                CodSerie = documentoSerie.COD_SERIE,
                DescSerie = documentoSerie.DESC_SERIE,
                IdDocSerie = documentoSerie.ID_DOC_SERIE,
                IdDocumentoTipo = documentoSerie.ID_DOCUMENTO_TIPO,
                IdBeltaro = documentoSerie.ID_BELTARO,
                IdModeloFiscal =  documentoSerie.ID_MODELO_FISCAL,
            };
        }

        /// <summary>
        /// Same pattern as the overload above, but it yields SerieSequencialListResponse.
        /// </summary>
        public static Beltaro.Adm.NF.BV.CrossCutting.Response.SerieSequencialListResponse
                                    DocumentoSerieToListResponse(List<Beltaro.Administrativo.BM.SerieSequencial> documentoSerie)
        {
            return new Beltaro.Adm.NF.BV.CrossCutting.Response.SerieSequencialListResponse()
            {
                Data = documentoSerie.Select(c => c.ToSingleResponse()).ToList()
            };
        }

        /// <summary>
        /// Fills only the code, the description and the id, which is fewer fields than the
        /// MVD_DOCUMENTO_SERIE mapper sets.
        /// </summary>
        public static Beltaro.Adm.NF.BV.CrossCutting.Response.SerieSequencialResponseData ToSingleResponse(this Beltaro.Administrativo.BM.SerieSequencial documentoSerie)
        {
            // As an extension method, this can be called on a null reference; it lands here and
            // returns null instead of throwing.
            if (null == documentoSerie) return null;

            return new Beltaro.Adm.NF.BV.CrossCutting.Response.SerieSequencialResponseData
            {
                CodSerie = documentoSerie.CodSerie,
                DescSerie = documentoSerie.DescSerie,
                IdDocSerie = documentoSerie.IdDocSerie,
            };
        }
    }
}
