/*
 * Wraps the note-link repository in response objects and derives the symbolic-return status of an
 * outbound note from the links it finds. Each query method checks its id, calls the repository,
 * converts entities through NotaFiscalVinculoHelper, and turns any exception into Success = false
 * with the exception message in ValidationSummary.
 * ObterStatusComIdNfEntradaParaAcertoStatusTrocaEntreLojas chains the outbound-link lookup into
 * NotaFiscalEntradaUseCase to inspect the linked inbound note. The repository and the inbound use
 * case are created lazily on first property access. DisposeRepository releases only the
 * repository, so the next access builds a fresh one.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Base;
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Adm.NF.BV.EnumGeral;
using Beltaro.Adm.NF.BV.Helper;
using Beltaro.Adm.NF.BV.Repository;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using Beltaro.Administrativo.BM;
using System;
using System.Linq;

namespace Beltaro.Adm.NF.BV.UseCase
{
    public class NotaFiscalVinculoUseCase : INotaFiscalVinculoUseCase
    {
        /// <summary>
        /// Backing fields for the lazy properties below. They stay null until first use, and the
        /// repository field returns to null after DisposeRepository.
        /// </summary>
        private INotaFiscalVinculoRepository _notaFiscalVinculoRepository;
        private Contracts.INotaFiscalEntradaUseCase _notaFiscalEntradaUseCase;

        /// <summary>
        /// Methods should go through these properties rather than the fields, because the fields
        /// may still be null.
        /// </summary>
        public INotaFiscalVinculoRepository NotaFiscalVinculoRepository => _notaFiscalVinculoRepository ?? (_notaFiscalVinculoRepository = new NotaFiscalVinculoRepository());
        public Contracts.INotaFiscalEntradaUseCase NotaFiscalEntradaUseCase => _notaFiscalEntradaUseCase ?? (_notaFiscalEntradaUseCase = new NotaFiscalEntradaUseCase());

        public NotaFiscalVinculoResponse AdicionarNotaFiscalVinculo(LNF_NOTA_FISCAL_VINCULO notaFiscalVinculo)
        {
            var response = new NotaFiscalVinculoResponse();

            try
            {
                // A null entity returns early with a validation message and Success left unset,
                // and the repository is never called.
                if (notaFiscalVinculo == null)
                {
                    response.ValidationSummary = HelperBase.Validation("notaFiscalVinculo inválido");
                    return response;
                }

                // The response is built from the entity the repository returns, not from the
                // argument passed in.
                var entidade = NotaFiscalVinculoRepository.AdicionarNotaFiscalVinculo(notaFiscalVinculo);

                response.Data = NotaFiscalVinculoHelper.ToSingleResponse(entidade);
                response.Success = true;
            }
            catch (Exception ex)
            {
                response.Success = false;
                response.ValidationSummary = HelperBase.Validation("Houve um erro em AdicionarNotaFiscalVinculo", null, null, null, ex.Message);
            }

            return response;
        }

        public NotaFiscalVinculoResponse ObterNotaFiscalVinculoPorId(long idNotaFiscalVinculo)
        {
            var response = new NotaFiscalVinculoResponse();

            try
            {
                if (idNotaFiscalVinculo <= 0)
                {
                    response.ValidationSummary = HelperBase.Validation("idNotaFiscalVinculo inválido");
                }
                else
                {
                    var entidade = NotaFiscalVinculoRepository.ObterNotaFiscalVinculoPorId(idNotaFiscalVinculo);

                    // An id with no matching link still reports Success with Data left unset, so
                    // callers must check Data as well as Success.
                    if (entidade != null)
                    {
                        response.Data = NotaFiscalVinculoHelper.ToSingleResponse(entidade);
                    }
                }
                response.Success = true;
            }
            catch (Exception ex)
            {
                response.Success = false;
                response.ValidationSummary = HelperBase.Validation("Houve um erro em ObterNotaFiscalVinculoPorId", null, null, null, ex.Message);
            }

            return response;
        }

        public NotaFiscalVinculoListResponse ObterNotaFiscalVinculoPorIdNotaFiscalEntrada(long idNotaFiscalEntrada)
        {
            var response = new NotaFiscalVinculoListResponse();

            try
            {
                if (idNotaFiscalEntrada <= 0)
                {
                    response.ValidationSummary = HelperBase.Validation("idNotaFiscalEntrada inválido");
                    response.Success = false;
                    return response;
                }

                var entidade = NotaFiscalVinculoRepository.ObterNotaFiscalVinculoPorIdNotaFiscalEntrada(idNotaFiscalEntrada);

                // The helper returns a new response object that replaces the one created above,
                // which is why Success is assigned only afterwards. A null repository result keeps
                // the empty response.
                if (entidade != null)
                {
                    response = NotaFiscalVinculoHelper.ToListResponse(entidade);
                }

                response.Success = true;
            }
            catch (Exception ex)
            {
                response.Success = false;
                response.ValidationSummary = HelperBase.Validation("Houve um erro em ObterNotaFiscalVinculoPorIdNotaFiscalEntrada", null, null, null, ex.Message);
            }

            return response;
        }

        public NotaFiscalVinculoListResponse ObterNotaFiscalVinculoPorIdNotaFiscalSaida(long idNotaFiscalSaida)
        {
            var response = new NotaFiscalVinculoListResponse();

            try
            {
                if (idNotaFiscalSaida <= 0)
                {
                    response.ValidationSummary = HelperBase.Validation("idNotaFiscalEntrada inválido");
                    response.Success = false;
                    return response;
                }

                var entidade = NotaFiscalVinculoRepository.ObterNotaFiscalVinculoPorIdNotaFiscalSaida(idNotaFiscalSaida);

                // This is the same replacement as in the inbound lookup: Success has to be set
                // after the helper result takes over the variable.
                if (entidade != null)
                {
                    response = NotaFiscalVinculoHelper.ToListResponse(entidade);
                }

                response.Success = true;
            }
            catch (Exception ex)
            {
                response.Success = false;
                response.ValidationSummary = HelperBase.Validation("Houve um erro em ObterNotaFiscalVinculoPorIdNotaFiscalEntrada", null, null, null, ex.Message);
            }

            return response;
        }


        /// <summary>
        /// Returns a status together with the id of the symbolic inbound note. The id is 0 only
        /// when the outbound link lookup fails or finds nothing.
        /// </summary>
        public Tuple<StatusGeracaoNfSimbolicaDevolucaoEnum, long> ObterStatusComIdNfEntradaParaAcertoStatusTrocaEntreLojas(long idNfSaida)
        {
            var nfVinculoSaidaResponse = ObterNotaFiscalVinculoPorIdNotaFiscalSaida(idNfSaida);

            if (!nfVinculoSaidaResponse.Success || nfVinculoSaidaResponse.Data == null || !nfVinculoSaidaResponse.Data.Any())
                return Tuple.Create(StatusGeracaoNfSimbolicaDevolucaoEnum.PendenteDevolucaoSimbolica, 0L);

            // Only the first link is used, and its inbound note id is taken as the symbolic note
            // generated for this outbound note.
            var idNfSimbolicaGerada = nfVinculoSaidaResponse.Data.First().IdNotaFiscalEntrada;

            //Busca nfEntrada
            var nfEntradaResponse = NotaFiscalEntradaUseCase.ObterNotaFiscalEntradaComNfXmlEItensPorId(idNfSimbolicaGerada);

            // When the inbound note cannot be loaded, the status stays pending, but the id found
            // above is still returned.
            if (nfEntradaResponse == null || nfEntradaResponse.Data == null)
                return Tuple.Create(StatusGeracaoNfSimbolicaDevolucaoEnum.PendenteDevolucaoSimbolica, idNfSimbolicaGerada);

            //Busca vinculos de nfEntrada simbolica
            var listaVinculosNfEntradaSimbolica = nfEntradaResponse.Data.LNF_NOTA_FISCAL_VINCULO_LISTA.Where(v => v.LNF_NOTA_FISCAL_SAIDA != null &&
                v.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE == Convert.ToInt16(Domains.LX_STATUS_NFE.Autorizado.Value))
                .ToList();

            // Only links whose outbound note has authorized NF-e status count. Devolução is
            // checked before transferência, so links of type TransferenciaSimbolicaSaida alone
            // still give PendenteDevolucaoSimbolica. DevolucaoSimbolicaSaida alone gives
            // PendenteTransferenciaSimbolica, and both types together give NotaSimbolicasGeradas.
            var possuiVinculoNfDevolucao = listaVinculosNfEntradaSimbolica.Any(v => v.LX_TIPO_VINCULO_NF == (int)EnumGeral.TipoVinculoNFEnum.DevolucaoSimbolicaSaida);
            var possuiVinculoNfTransfencia = listaVinculosNfEntradaSimbolica.Any(v => v.LX_TIPO_VINCULO_NF == (int)EnumGeral.TipoVinculoNFEnum.TransferenciaSimbolicaSaida);

            if (!possuiVinculoNfDevolucao)//Não achou vinculo de NfDevolução a Loja
                return Tuple.Create(StatusGeracaoNfSimbolicaDevolucaoEnum.PendenteDevolucaoSimbolica, idNfSimbolicaGerada);
            else if (!possuiVinculoNfTransfencia)//Não achou vinculo de NfTransferencia a Loja
                return Tuple.Create(StatusGeracaoNfSimbolicaDevolucaoEnum.PendenteTransferenciaSimbolica, idNfSimbolicaGerada);
            else
                return Tuple.Create(StatusGeracaoNfSimbolicaDevolucaoEnum.NotaSimbolicasGeradas, idNfSimbolicaGerada);
        }


        /// <summary>
        /// Disposes the DbContext only when the repository implements IRepositoryBase, then clears
        /// the field so the lazy property recreates it. The inbound use case instance is kept.
        /// </summary>
        public void DisposeRepository()
        {
            (_notaFiscalVinculoRepository as IRepositoryBase)?.DbContextDispose();
            _notaFiscalVinculoRepository = null;
        }
    }
}
