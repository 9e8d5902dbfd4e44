/*
 * Reads fiscal document series and sequential series through one repository and wraps the results
 * in response objects. The query methods wrap their repository calls in try blocks and turn
 * exceptions into Success false, with only the exception message in ValidationSummary. The
 * repository is created on first use of its property, and DisposeRepository releases it so the
 * next call creates a fresh one. IdBeltaro is read from the current user on first access and
 * cached for the life of the instance.
 */
using System;
using System.Collections.Generic;
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.Repository;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using Beltaro.Adm.NF.BV.Helper;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.NF.BV.UseCase
{
    public class DocumentoSerieUseCase : IDocumentoSerieUseCase
    {
        #region Variáveis

        /// <summary>
        /// Zero means not loaded yet; any non-zero value is kept and returned on later reads.
        /// </summary>
        private int _idBeltaro;
        private IDocumentoSerieRepository _IDocumentoSerieRepository;


        #endregion
        #region Propriedades

        /// <summary>
        /// Creates a DocumentoSerieRepository on first read. Assigning null makes the next read
        /// create a new one.
        /// </summary>
        public IDocumentoSerieRepository NotaFiscalSaidaRepository
        {
            get
            {
                if (_IDocumentoSerieRepository == null)
                    _IDocumentoSerieRepository = new DocumentoSerieRepository();

                return _IDocumentoSerieRepository;
            }
            set { _IDocumentoSerieRepository = value; }
        }

        public int IdBeltaro
        {
            get
            {
                // If the user service yields zero, the lookup runs again on every read.
                if (_idBeltaro == 0)
                    _idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional").Value;

                return _idBeltaro;
            }
        }
        #endregion

        /// <summary>
        /// A modeloFiscal of zero or less returns the new response without querying or setting
        /// Success. A null repository result also leaves Success unset.
        /// </summary>
        public DocumentoSerieListResponse ListarDocumentoSeriePorModeloDocumento(int modeloFiscal, string codSerie, int idFilialPfj)
        {
            DocumentoSerieListResponse response = new DocumentoSerieListResponse();

            try
            {
                if (modeloFiscal > 0)
                {
                    List<MVD_DOCUMENTO_SERIE> documentosSerie = NotaFiscalSaidaRepository.ListarDocumentoSeriePorModeloDocumento(modeloFiscal, codSerie, idFilialPfj);

                    if (documentosSerie != null)
                    {
                        response.Success = true;
                        response = DocumentoSerieHelper.DocumentoSerieToListResponse(documentosSerie);
                    }
                }
            }
            catch (Exception ex)
            {
                response.Success = false;
                response.ValidationSummary = HelperBase.Validation("Houve um erro ao buscar a série fiscal: " + ex.Message);
            }

            return response;
        }

        /// <summary>
        /// Success is set after the helper's response replaces the local one, so it is true both
        /// for a null result and for any list the repository returns.
        /// </summary>
        public SerieSequencialListResponse ListarDocumentoSerie(int idlinx, int idModeloFiscal, int idFilialPfj, bool inativo = false)
        {
            SerieSequencialListResponse response = new SerieSequencialListResponse();

            try
            {
                List<SerieSequencial> documentosSerie = NotaFiscalSaidaRepository.ListarDocumentoSerie(idlinx, idModeloFiscal, idFilialPfj, inativo);

                if (documentosSerie != null)
                {
                    response = DocumentoSerieHelper.DocumentoSerieToListResponse(documentosSerie);
                }

                response.Success = true;
            }
            catch (Exception ex)
            {
                response.Success = false;
                response.ValidationSummary = HelperBase.Validation("Houve um erro ao listar série fiscal: " + ex.Message);
            }

            return response;
        }
        /// <summary>
        /// Uses the current user's IdBeltaro, lists only active series because inativo defaults to
        /// false, and takes 1055 as the model when none is given. IdBeltaro is read outside any try
        /// block, so a failure there reaches the caller as an exception.
        /// </summary>
        public SerieSequencialListResponse ListarDocumentoSerie(int idFilialPfj, int? idModeloFiscal)
        {

            // Documento Serie
            int tipoDocNotaFiscal = 1055;
            if (idModeloFiscal == null) idModeloFiscal = tipoDocNotaFiscal;

            return ListarDocumentoSerie(IdBeltaro, idModeloFiscal.Value, idFilialPfj);
        }


        /// <summary>
        /// Follows the same pattern as ListarDocumentoSeriePorModeloDocumento but has no model
        /// guard. A null result leaves Success unset.
        /// </summary>
        public DocumentoSerieListResponse ObterDocumentoSeriePorCodSerie(int idlinx, int modeloFiscal, int idFilialPfj, string codSerie, bool inativo = false)
        {
            DocumentoSerieListResponse response = new DocumentoSerieListResponse();

            try
            {
                List<MVD_DOCUMENTO_SERIE> listDocumentoSerie = NotaFiscalSaidaRepository.ObterDocumentoSeriePorCodSerie(idlinx, modeloFiscal, idFilialPfj, codSerie, inativo);

                if (listDocumentoSerie != null)
                {
                    response.Success = true;
                    response = DocumentoSerieHelper.DocumentoSerieToListResponse(listDocumentoSerie);
                }
            }
            catch (Exception ex)
            {
                response.Success = false;
                response.ValidationSummary = HelperBase.Validation("Houve um erro ao listar série fiscal: " + ex.Message);
            }

            return response;
        }

        /// <summary>
        /// Success is only set when a row is found. When nothing is found, the response comes back
        /// with neither Data nor Success assigned.
        /// </summary>
        public DocumentoSerieResponse ObterDocumentoSeriePorId(int idDocSerie, int idBeltaro)
        {
            DocumentoSerieResponse response = new DocumentoSerieResponse();

            try
            {
                MVD_DOCUMENTO_SERIE documentoSerie = NotaFiscalSaidaRepository.ObterDocumentoSeriePorId(idDocSerie, idBeltaro);

                if (documentoSerie != null)
                {
                    response.Success = true;
                    response.Data = DocumentoSerieHelper.ToSingleResponse(documentoSerie);                    
                }
            }
            catch (Exception ex)
            {
                response.Success = false;
                response.ValidationSummary = HelperBase.Validation("Houve um erro ao tentar o documento série por id: " + ex.Message);
            }

            return response;
        }
        /// <summary>
        /// Looks the series up by id alone through the repository's one-argument overload, with the
        /// same not-found behaviour.
        /// </summary>
        public DocumentoSerieResponse ObterDocumentoSeriePorId(int idDocSerie)
        {
            DocumentoSerieResponse response = new DocumentoSerieResponse();

            try
            {
                MVD_DOCUMENTO_SERIE documentoSerie = NotaFiscalSaidaRepository.ObterDocumentoSeriePorId(idDocSerie);

                if (documentoSerie != null)
                {
                    response.Success = true;
                    response.Data = DocumentoSerieHelper.ToSingleResponse(documentoSerie);
                }
            }
            catch (Exception ex)
            {
                response.Success = false;
                response.ValidationSummary = HelperBase.Validation("Houve um erro ao tentar o documento série por id: " + ex.Message);
            }

            return response;
        }
        /// <summary>
        /// Calls the same two-argument repository lookup as ObterDocumentoSeriePorId(int, int),
        /// with idGpecon in the second position.
        /// </summary>
        public DocumentoSerieResponse ObterDocumentoSeriePorIdSerieEIdGpecon(int idDocSerie, int idGpecon)
        {
            DocumentoSerieResponse response = new DocumentoSerieResponse();

            try
            {
                MVD_DOCUMENTO_SERIE documentoSerie = NotaFiscalSaidaRepository.ObterDocumentoSeriePorId(idDocSerie, idGpecon);

                if (documentoSerie != null)
                {
                    response.Success = true;
                    response.Data = DocumentoSerieHelper.ToSingleResponse(documentoSerie);
                }
            }
            catch (Exception ex)
            {
                response.Success = false;
                response.ValidationSummary = HelperBase.Validation("Houve um erro ao tentar o documento série por id: " + ex.Message);
            }

            return response;
        }

        public SerieSequencialListResponse ListarSerieSequencial(int IdDocumentoTipo, int? IdFilial, bool inativo = false)
        {
            SerieSequencialListResponse response = new SerieSequencialListResponse();

            try
            {
                // A document type of 0 is replaced with 2011 before querying. IdFilial may be null
                // and is passed through unchanged.
                if (IdDocumentoTipo == 0) IdDocumentoTipo = 2011;

                List<SerieSequencial> documentosSerie = NotaFiscalSaidaRepository.ListarSerieSequencial(IdDocumentoTipo, IdFilial, inativo);

                if (documentosSerie != null)
                {
                    response = DocumentoSerieHelper.DocumentoSerieToListResponse(documentosSerie);
                }

                response.Success = true;
            }
            catch (Exception ex)
            {
                response.Success = false;
                response.ValidationSummary = HelperBase.Validation("Houve um erro ao listar série fiscal: " + ex.Message);
            }

            return response;
        }
        /// <summary>
        /// Disposes the repository's context only when it implements IRepositoryBase, then clears
        /// the field so the property builds a new repository on next use. The cached IdBeltaro is
        /// not reset.
        /// </summary>
        public void DisposeRepository()
        {
            (_IDocumentoSerieRepository as IRepositoryBase)?.DbContextDispose();
            _IDocumentoSerieRepository = null;
        }
    }
}
