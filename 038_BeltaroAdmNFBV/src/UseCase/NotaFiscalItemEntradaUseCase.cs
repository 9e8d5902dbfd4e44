/*
 * Changes the operation purpose of one item of an incoming invoice. It validates the three ids in
 * the request, loads the invoice with its items and picks the item. It then attaches the issuer
 * and recipient records, looks up the chosen operation purpose and lets RegraNotaFiscalEntrada
 * fill the item's CFOP. Finally it saves the item and writes a log entry on the invoice. A bad
 * request, a missing invoice, item or purpose, or a thrown exception all come back as Success
 * false with messages in ValidationSummary, never as an exception. The four repositories are
 * created lazily on first use and reused for the life of the instance.
 */
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada;
using Beltaro.Adm.NF.BV.CrossCutting.Base;
using Beltaro.Adm.NF.BV.CrossCutting.Request.NotaFiscalItemEntrada;
using Beltaro.Adm.NF.BV.CrossCutting.Response.NotaFiscalItemEntrada;
using Beltaro.Adm.NF.BV.Repository;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using Beltaro.Administrativo.BM;
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.NF.BV.UseCase
{
    public class NotaFiscalItemEntradaUseCase : INotaFiscalItemEntradaUseCase
    {
        #region Atributos

        /// <summary>
        /// Backing fields for the repository properties below; each stays null until its property
        /// is first read.
        /// </summary>
        private INotaFiscalItemEntradaRepository _INotaFiscalItemEntradaRepository;
        private IOperacaoFinalidadeRepository _operacaoFinalidadeRepository;
        private INotaFiscalEntradaRepository _INotaFiscalEntradaRepository;
        private IPfjRepository _IPfjRepository;

        #endregion
        #region Propriedades

        /// <summary>
        /// Each repository property creates its concrete repository on first read and returns that
        /// same instance afterwards; with no setter, none of them can be replaced from outside.
        /// </summary>
        public IPfjRepository PfjRepository
        {
            get
            {
                if (_IPfjRepository == null)
                    _IPfjRepository = new PfjRepository();

                return _IPfjRepository;
            }
        }
        public INotaFiscalEntradaRepository NotaFiscalEntradaRepository
        {
            get
            {
                if (_INotaFiscalEntradaRepository == null)
                    _INotaFiscalEntradaRepository = new NotaFiscalEntradaRepository();

                return _INotaFiscalEntradaRepository;
            }
        }
        public INotaFiscalItemEntradaRepository NotaFiscalItemEntradaRepository
        {
            get
            {
                if (_INotaFiscalItemEntradaRepository == null)
                    _INotaFiscalItemEntradaRepository = new NotaFiscalItemEntradaRepository();

                return _INotaFiscalItemEntradaRepository;
            }
        }
        public IOperacaoFinalidadeRepository OperacaoFinalidadeRepository
        {
            get
            {
                if (_operacaoFinalidadeRepository == null)
                    _operacaoFinalidadeRepository = new OperacaoFinalidadeRepository();

                return _operacaoFinalidadeRepository;
            }
        }

        #endregion
       
        /// <summary>
        /// Returns Success true only after the item is saved and the log is written; every early
        /// return happens before the item is changed or saved.
        /// </summary>
        public NotaFiscalItemEntradaSimpleResponse AtualizaOpFinalidadeItemEntrada(
            NotaFiscalItemEntradaCustomRequest request)
        {
            var response = new NotaFiscalItemEntradaSimpleResponse();
            // Validation runs before any repository access, so a request that fails it never
            // reaches the database.
            var validation = ValidaDadosRequest(request);
            LNF_NOTA_FISCAL_ITEM_ENTRADA itemEntrada = null;

            // ValidaDadosRequest always creates Errors as a list, so this is true exactly when at
            // least one rule failed, and all failures are returned together.
            if (validation.Errors != null && validation.Errors.Count > 0)
            {
                response.Success = false;
                response.ValidationSummary = validation;
                return response;
            }

            try
            {
                var nota = NotaFiscalEntradaRepository.ObterNotaEntradaPropriaPorIdComItens(request.Data.IdNotaEntrada);
                // When the invoice exists but its item list is null, itemEntrada stays null and
                // the request ends with the item-not-found message rather than the invoice one.
                if (nota?.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA != null)
                {
                    // The item is searched only inside this invoice, so an item id belonging to
                    // another invoice is reported as not found.
                    itemEntrada = nota.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Where(x => x.ID_NOTA_FISCAL_ITEM_ENTRADA == request.Data.IdNotaItemEntrada)
                        .FirstOrDefault();
                }
                else if (nota == null)
                {
                    validation.Errors.Add(new FieldErrorData { ErrorMessage = "Nota fiscal não encontrada." });
                    response.Success = false;
                    response.ValidationSummary = validation;
                    return response;
                }

                if (itemEntrada == null)
                {
                    validation.Errors.Add(new FieldErrorData { ErrorMessage = "Item da nota fiscal não encontrado." });
                    response.Success = false;
                    response.ValidationSummary = validation;
                    return response;
                }

                // Both party ids are read with .Value, so an invoice missing either one throws
                // InvalidOperationException, which the catch below turns into an error response.
                var listaPfjIds = new List<int> { nota.ID_PFJ_DESTINATARIO.Value, nota.ID_PFJ_EMISSOR.Value };
                var listaPfj = PfjRepository.BuscaPFJPorListaId(listaPfjIds);

                // For a null list the comparison is null > 0, which is false, so the party
                // references are left as loaded.
                if (listaPfj?.Count > 0)
                {
                    // If a party id is absent from the result, FirstOrDefault sets that reference
                    // to null.
                    nota.DESTINATARIO = listaPfj
                        .Where(p => p.ID_PFJ == nota.ID_PFJ_DESTINATARIO)
                        .FirstOrDefault();

                    nota.EMISSOR = listaPfj
                        .Where(p => p.ID_PFJ == nota.ID_PFJ_EMISSOR)
                        .FirstOrDefault();
                }

                // When the loaded item has no link to its invoice, it gets this invoice, which now
                // carries the party records, so the item handed to the rule reaches them.
                if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA == null)
                    itemEntrada.LNF_NOTA_FISCAL_ENTRADA = nota;

                // The single id is wrapped in a list because the lookup takes a list; only the
                // first result is used.
                var listaOperacaoFinalidade = OperacaoFinalidadeRepository.ObterOperacaoFinalidadePorId(
                    new List<int> { request.Data.IdOperacaoFinalidade });

                var operacaoFinalidade = listaOperacaoFinalidade.FirstOrDefault();

                if (operacaoFinalidade == null)
                {
                    validation.Errors.Add(new FieldErrorData { ErrorMessage = "Operação finalidade não encontrada." });
                    response.Success = false;
                    response.ValidationSummary = validation;
                    return response;
                }

                // The id and the navigation reference are set together so they agree before the
                // rule and the repository read the item.
                itemEntrada.ID_OPERACAO_FINALIDADE = operacaoFinalidade.ID_OPERACAO_FINALIDADE;
                itemEntrada.LCF_OPERACAO_FINALIDADE = operacaoFinalidade;

                // The rule returns the item it filled, which replaces the local reference. The
                // rule's SaveChanges runs before the repository update, so the repository receives
                // the item as the rule left it.
                var regra = new RegraNotaFiscalEntrada();
                itemEntrada = regra.PreencheCFOPComIdOperacaoFinalidadeEOrigemMercadoriaItem(itemEntrada, true, true); // inferred: both flags on, so the rule keeps the purpose set above
                regra.SaveChanges();

                NotaFiscalItemEntradaRepository.AtualizaOperacaoFinalidadeDoItemEntrada(itemEntrada);

                // Example: for COD_ITEM_FISCAL ABC the text is "Operação Finalidade e CFOP do
                // item: ABC atualizado", logged under the current user's name against the invoice
                // id.
                var novaMensagem = $"Operação Finalidade e CFOP do item: {itemEntrada.COD_ITEM_FISCAL} atualizado";
                NotaFiscalEntradaRepository.gravaLogNotaFiscalEntrada(novaMensagem, UserServiceHelper.GetCurrentUserName(), nota.ID_NOTA_FISCAL_ENTRADA);

                response.Success = true;
                response.ValidationSummary = validation;
            }
            catch (Exception ex)
            {
                // Getting here means validation passed, so Errors holds only this message with the
                // exception text; this block does not revert steps that already completed.
                validation.Errors.Add(new FieldErrorData { ErrorMessage = "Ocorreu um erro durante a atualização da Operação Finalidade. Erro: " + ex.Message });
                response.Success = false;
                response.ValidationSummary = validation;
            }

            return response;
        }

        /// <summary>
        /// Collects every failed rule instead of stopping at the first, except that a null request
        /// or Data returns the single invalid-request message at once; ids of zero or below count
        /// as missing.
        /// </summary>
        public ValidationData ValidaDadosRequest(NotaFiscalItemEntradaCustomRequest request)
        {
            var validation = new ValidationData { Errors = new List<FieldErrorData>() };

            if (request == null || request.Data == null)
            {
                validation.Errors.Add(new FieldErrorData { ErrorMessage = "Requisição inválida." });
                return validation;
            }

            if (request.Data.IdNotaItemEntrada <= 0)
                validation.Errors.Add(new FieldErrorData { ErrorMessage = "Id do item da nota fiscal é obrigatório." });
            if (request.Data.IdOperacaoFinalidade <= 0)
                validation.Errors.Add(new FieldErrorData { ErrorMessage = "Id da operação finalidade é obrigatório." });
            if (request.Data.IdNotaEntrada <= 0)
                validation.Errors.Add(new FieldErrorData { ErrorMessage = "Id da nota fiscal de entrada é obrigatório." });

            return validation;
        }

    }
}
