/*
 * Declares queries for document series. They list series by idlinx, document type and branch, or
 * by fiscal model and series code. They also fetch one series by id, alone or together with idlinx
 * or idGpecon.
 */
using Beltaro.Administrativo.BM;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.Repository.Contracts
{
   public interface IDocumentoSerieRepository
   {
      /// <summary>
      /// inativo defaults to false, so callers that leave it out pass false.
      /// </summary>
      List<SerieSequencial> ListarDocumentoSerie(int idlinx, int idDocTipo, int idFilialPfj, bool inativo = false);
      List<MVD_DOCUMENTO_SERIE> ListarDocumentoSeriePorModeloDocumento(int modeloFiscal, string codSerie);
      List<MVD_DOCUMENTO_SERIE> ObterDocumentoSeriePorCodSerie(int idlinx, int modeloFiscal, int idFilialPfj, string codSerie, bool inativo=false);
      /// <summary>
      /// Same as the overload above, with an extra idFilialPfj filter.
      /// </summary>
      List<MVD_DOCUMENTO_SERIE> ListarDocumentoSeriePorModeloDocumento(int modeloFiscal, string codSerie, int idFilialPfj);

      MVD_DOCUMENTO_SERIE ObterDocumentoSeriePorId(int idDocSerie, int idlinx);

      MVD_DOCUMENTO_SERIE ObterDocumentoSeriePorId(int idDocSerie);

      MVD_DOCUMENTO_SERIE ObterDocumentoSeriePorIdSerieEIdGpecon(int idDocSerie, int idGpecon);

      /// <summary>
      /// IdFilial is nullable here, unlike the int idFilialPfj taken by ListarDocumentoSerie.
      /// </summary>
      List<SerieSequencial> ListarSerieSequencial(int IdDocumentoTipo, int? IdFilial, bool inativo = false);
   }
}
