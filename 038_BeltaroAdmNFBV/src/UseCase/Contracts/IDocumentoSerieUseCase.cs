/*
 * Declares queries over document series: listing series for a branch and fiscal model, finding
 * series by code or by document model, and loading one series by id. Several members are also
 * scoped by idlinx or idGpecon.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using System;

namespace Beltaro.Adm.NF.BV.UseCase.Contracts
{
    public interface IDocumentoSerieUseCase
    {
        /// <summary>
        /// inativo defaults to false here and in ObterDocumentoSeriePorCodSerie and
        /// ListarSerieSequencial. The overload below takes a nullable model id and no idlinx.
        /// </summary>
        SerieSequencialListResponse ListarDocumentoSerie(int idlinx,int idModeloFiscal, int idFilialPfj, bool inativo = false);
        SerieSequencialListResponse ListarDocumentoSerie(int idFilialPfj,int? idModeloFiscal);
        DocumentoSerieListResponse ObterDocumentoSeriePorCodSerie(int idlinx, int modeloFiscal, int idFilialPfj, string codSerie, bool inativo = false);
        DocumentoSerieListResponse ListarDocumentoSeriePorModeloDocumento(  int modeloFiscal, string codSerie, int idFilialPfj);
        /// <summary>
        /// Two overloads load one series by id, one also taking Idlinx. A third variant pairs the
        /// id with idGpecon instead.
        /// </summary>
        CrossCutting.Response.DocumentoSerieResponse ObterDocumentoSeriePorId(int idDocSerie, int Idlinx);
        DocumentoSerieResponse ObterDocumentoSeriePorId(int idDocSerie);
        CrossCutting.Response.DocumentoSerieResponse ObterDocumentoSeriePorIdSerieEIdGpecon(int idDocSerie,int idGpecon);
        CrossCutting.Response.SerieSequencialListResponse ListarSerieSequencial(Int32 IdDocumentoTipo, Int32? IdFilial, bool inativo = false);
        void DisposeRepository();
    }
}
