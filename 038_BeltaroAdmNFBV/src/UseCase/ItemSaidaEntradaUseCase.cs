/*
 * Loads the entry and exit items ("item saída/entrada") of an invoice by invoice id from a
 * repository created on first use. It maps them into a list response through
 * ItemSaidaEntradaHelper and reports exceptions as a validation summary.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response.ItemSaidaEntrada;
using Beltaro.Adm.NF.BV.Helper;
using Beltaro.Adm.NF.BV.Repository;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using System;

namespace Beltaro.Adm.NF.BV.UseCase
{
    public class ItemSaidaEntradaUseCase : Contracts.IItemSaidaEntradaUseCase
    {
        private IItemSaidaEntradaRepository _ItemSaidaEntradaRepository;

        public IItemSaidaEntradaRepository ItemSaidaEntradaRepository
        {
            get
            {
                if (_ItemSaidaEntradaRepository == null)
                    _ItemSaidaEntradaRepository = new ItemSaidaEntradaRepository();
                return _ItemSaidaEntradaRepository;
            }
        }

        /// <summary>
        /// The id goes to the repository unchecked. A null result still returns Success true with
        /// no items.
        /// </summary>
        public ItemSaidaEntradaListResponse BuscaItemSaidaEntradaPeloIdNotaFiscal(long idNota)
        {
            var response = new ItemSaidaEntradaListResponse();
            try
            {
                var itemSaidaEntradaLista = ItemSaidaEntradaRepository.BuscaItemSaidaEntradaPeloIdNotaFiscal(idNota);
                if (itemSaidaEntradaLista != null)
                {
                    // The helper's response replaces the initial one, and TotalRecords is then
                    // taken from the source list's count.
                    var response1 =  ItemSaidaEntradaHelper.ToListResponse(itemSaidaEntradaLista);
                    response = response1;
                    response.TotalRecords = itemSaidaEntradaLista.Count;
                }

                response.Success = true;
            }
            catch (Exception e)
            {
                // On failure only ValidationSummary is filled, with the exception passed to
                // ValidationInternal; Success is not set here.
                var validation = HelperBase.ValidationInternal("Houve um erro ao Obter item fiscal por id", e);
                response.ValidationSummary = validation;
            }

            return response;
        }
    }
}
