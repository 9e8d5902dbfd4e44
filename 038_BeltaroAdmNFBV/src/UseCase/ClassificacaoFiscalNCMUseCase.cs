/*
 * Brings the fiscal classification (NCM) of invoice items in line with the product register, and
 * reads classification records by id. AtualizaNCMItemFiscalNF walks a batch of invoices and loads
 * each invoice's items from the entry or exit item repository. It passes them to a
 * validate-and-change method that looks up the register rows for the items' codes, copies any
 * differing classification id onto the item, and saves only the changed items. The three
 * repositories are created by their properties on first read unless one was assigned beforehand.
 * The read methods report errors through Success and ValidationSummary, while the batch update can
 * also throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Adm.NF.BV.CrossCutting.Request;
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.Repository;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using Beltaro.Adm.NF.BV.Helper;

namespace Beltaro.Adm.NF.BV.UseCase
{
    public class ClassificacaoFiscalNCMUseCase : IClassificacaoFiscalNCMUseCase
    {
        #region Variáveis

        private IClassificacaoFiscalNCMRepository _IClassificacaoFiscalNCMRepository;
        private INotaFiscalItemSaidaRepository _INotaFiscalItemSaidaRepository;
        private INotaFiscalItemEntradaRepository _INotaFiscalItemEntradaRepository;


        #endregion
        #region Propriedades

        /// <summary>
        /// The getter creates a ClassificacaoFiscalNCMRepository on first read and keeps it. The
        /// setter replaces it, and assigning null makes the next read create a new instance.
        /// </summary>
        public IClassificacaoFiscalNCMRepository ClassificacaoFiscalNCMRepository
        {
            get
            {
                if (_IClassificacaoFiscalNCMRepository == null)
                    _IClassificacaoFiscalNCMRepository = new ClassificacaoFiscalNCMRepository();

                return _IClassificacaoFiscalNCMRepository;
            }
            set { _IClassificacaoFiscalNCMRepository = value; }
        }

        /// <summary>
        /// Same lazy pattern as the property above, for the entry invoice item repository.
        /// </summary>
        public INotaFiscalItemEntradaRepository NotaFiscalItemEntradaRepository
        {
            get
            {
                if (_INotaFiscalItemEntradaRepository == null)
                    _INotaFiscalItemEntradaRepository = new NotaFiscalItemEntradaRepository();

                return _INotaFiscalItemEntradaRepository;
            }
            set { _INotaFiscalItemEntradaRepository = value; }

        }

        /// <summary>
        /// Same lazy pattern again, for the exit invoice item repository.
        /// </summary>
        public INotaFiscalItemSaidaRepository NotaFiscalItemSaidaRepository
        {
            get
            {
                if (_INotaFiscalItemSaidaRepository == null)
                    _INotaFiscalItemSaidaRepository = new NotaFiscalItemSaidaRepository();

                return _INotaFiscalItemSaidaRepository;
            }
            set { _INotaFiscalItemSaidaRepository = value; }

        }
        #endregion
        /// <summary>
        /// Returns Success true even when no record exists for the id, and then Data is not
        /// assigned. On failure the whole exception text, not only its message, is appended to the
        /// validation summary.
        /// </summary>
        public ClassificacaoFiscalResponse ObterClassificacaoFiscalPorId(Int16 idClassificacaoFiscal) 
        {
            ClassificacaoFiscalResponse response = new ClassificacaoFiscalResponse();
            try
            {
                LCF_CLASSIFICACAO_FISCAL classificacaoFiscal = ClassificacaoFiscalNCMRepository.ObterClassificacaoFiscalPorId(idClassificacaoFiscal);
                if (classificacaoFiscal != null)
                {
                    response.Data = ClassificacaoFiscalHelper.ToSingleResponse(classificacaoFiscal);
                }
                response.Success = true;
            }
            catch (Exception ex)
            {
                response.Success = false;
                response.ValidationSummary = HelperBase.Validation("Ocorreu um erro ao obter a classificação fiscal: " + ex);
            }

            return response;
        }
        /// <summary>
        /// When records are found, the helper's response object replaces the one created here, and
        /// Success is then set on that replacement. A null or empty result returns the fresh
        /// response with Success true and no data.
        /// </summary>
        public ClassificacaoFiscalListResponse ObterClassificacaoFiscalPorId(List<Int16> idsClassificacaoFiscal)
        {
            ClassificacaoFiscalListResponse response = new ClassificacaoFiscalListResponse();
            try
            {
                List<LCF_CLASSIFICACAO_FISCAL> classificacaoFiscal = ClassificacaoFiscalNCMRepository.ObterClassificacaoFiscalPorId(idsClassificacaoFiscal);
                if (classificacaoFiscal != null && classificacaoFiscal.Count > 0)
                {
                    response = ClassificacaoFiscalHelper.ToListResponse(classificacaoFiscal);
                }
                response.Success = true;
            }
            catch (Exception ex)
            {
                response.Success = false;
                response.ValidationSummary = HelperBase.Validation("Ocorreu um erro ao obter a classificação fiscal: " + ex);
            }

            return response;
        }
        /// <summary>
        /// Processes each invoice in turn and keeps going after a per-invoice error. It throws at
        /// once on an empty batch or on an invoice in a blocked status, so invoices already saved
        /// earlier in the batch stay saved and the caller gets the exception instead of the
        /// response.
        /// </summary>
        public ClassificacaoFiscalNCMListResponse AtualizaNCMItemFiscalNF(ClassificacaoFiscalNCMUpdateRequestList requestNotas)
        {
            ClassificacaoFiscalNCMListResponse response = new ClassificacaoFiscalNCMListResponse();
            bool houveFalha = false;

            if (requestNotas.Data != null && requestNotas.Data.Count() > 0)
            {
                foreach (var request in requestNotas.Data)
                {
                    // Autorizada, Cancelada, Inutilizada e Denegada
                    if (request.StatusNota != 8
                        && request.StatusNota != 11
                        && request.StatusNota != 12
                        && request.StatusNota != 13)
                    {
                        // Invoices with IdNota zero or negative are skipped with no message and
                        // without affecting Success.
                        if (request.IdNota > 0)
                        {
                            // Errors for a single invoice are caught here, so the loop moves on to
                            // the next one and a failure stays recorded for the whole batch.
                            try
                            {
                                List<LNF_NOTA_FISCAL_ITEM_ENTRADA> itensnfEntrada = new List<LNF_NOTA_FISCAL_ITEM_ENTRADA>();
                                List<LNF_NOTA_FISCAL_ITEM_SAIDA> itensnf = new List<LNF_NOTA_FISCAL_ITEM_SAIDA>();

                                // Any value other than SAÍDA after upper-casing selects the entry
                                // repository. A null EntradaSaida throws here and is reported
                                // through the catch below.
                                if (request.EntradaSaida.ToUpper() == "SAÍDA")
                                {
                                    itensnf = NotaFiscalItemSaidaRepository.ObterItensNotaSaidaPorIdNotaSaida(request.IdNota);
                                }
                                else
                                {
                                    itensnfEntrada = NotaFiscalItemEntradaRepository.ObterItensNotaEntradaPorIdNotaEntrada(request.IdNota);
                                }

                                // Only one of the two lists is loaded and the other stays empty,
                                // so the checks below pick the branch by which list has items.
                                if (itensnfEntrada != null && itensnfEntrada.Count > 0) //É NotaFiscalEntrada
                                {
                                    itensnfEntrada = ValidareAlterarNcmNotaEntrada(itensnfEntrada);
                                    // Data is replaced on every successful invoice, so after the
                                    // loop it only carries the count of the last one. The count
                                    // covers the items whose classification changed, not all
                                    // items.
                                    response.Data = new List<ClassificacaoFiscalNCMResponseData>() { new ClassificacaoFiscalNCMResponseData() { QtdItensAtualizados = itensnfEntrada.Count() } };
                                }
                                else if (itensnf.Count > 0 && itensnf != null) //É NotaFiscalSaida
                                {
                                    itensnf = ValidareAlterarNcmNotaSaida(itensnf);
                                    response.Data = new List<ClassificacaoFiscalNCMResponseData>() { new ClassificacaoFiscalNCMResponseData() { QtdItensAtualizados = itensnf.Count() } };
                                }
                                else
                                {
                                    response.Success = false;
                                    // An invoice with no items is recorded as a failure through
                                    // the catch below, and the loop moves on.
                                    throw (new Exception("Não foram encontrados itens para a nota fiscal informada!"));
                                }

                                // Once any invoice has failed, a later success cannot set Success
                                // back to true.
                                response.Success = !houveFalha;
                            }
                            catch (Exception ex)
                            {
                                houveFalha = true;
                                response.Success = false;
                                // Each failure overwrites the summary, so only the last error in
                                // the batch is kept.
                                response.ValidationSummary = HelperBase.Validation("Ocorreu um erro no processo de atualização: " + ex);
                            }
                        }
                    }
                    else
                    {
                        // The exception leaves the method, so the caller gets this message through
                        // the exception and not through the response.
                        string mensagem = string.Concat("Notas Autorizadas, Canceladas, Inutilizadas ou Denegadas não podem passar pelo processo de atualização de NCM.");

                        response.Success = false;
                        response.ValidationSummary = HelperBase.Validation("Ocorreu um erro no processo de atualização: " + mensagem);

                        throw (new Exception(mensagem));
                    }
                }
            }
            else
            {
                // A null or empty Data list ends the same way: the method throws instead of
                // returning a response.
                string mensagem = string.Concat("Não foram selecionadas notas para executar a atualização de NCM.");

                response.Success = false;
                response.ValidationSummary = HelperBase.Validation("Ocorreu um erro no processo de atualização: " + mensagem);

                throw (new Exception(mensagem));
            }

            return response;

        }

        /// <summary>
        /// Compares each entry item's classification id with the id on its product register row,
        /// and copies the register id onto items that differ. It persists only those items in one
        /// repository call and returns them. The input entities themselves are changed in place.
        /// </summary>
        private List<LNF_NOTA_FISCAL_ITEM_ENTRADA> ValidareAlterarNcmNotaEntrada(List<LNF_NOTA_FISCAL_ITEM_ENTRADA> itensNf)
        {
            List<LNF_NOTA_FISCAL_ITEM_ENTRADA> itensAlteradosNf = new List<LNF_NOTA_FISCAL_ITEM_ENTRADA>();

            List<string> listCodItemFiscal = itensNf.Select(x => x.COD_ITEM_FISCAL).ToList();
            // Each code is wrapped in single quotes with inner quotes doubled, and a null code
            // becomes an empty quoted value. For codes A1, O'B and null the result is
            // 'A1','O''B',''.
            string concatListaComTics_In_Query = string.Join(",", listCodItemFiscal.Select(x => "'" + (x ?? string.Empty).Replace("'", "''") + "'").ToList());

            // Empty when no product matches; an item without a register entry is left unchanged.
            List<PRD_ITEM_FISCAL> listItemFiscreativo = GetListItemFiscalByCodItemFiscal(concatListaComTics_In_Query);

            foreach (var item in itensNf)
            {
                // If the register holds several rows with the same code, the first one found is
                // used.
                var itemFiscalAdministrativo = listItemFiscreativo.Where(x => x.COD_ITEM_FISCAL == item.COD_ITEM_FISCAL).FirstOrDefault();
                if (itemFiscalAdministrativo == null)
                    continue;

                // Comparing as nullable ints treats two nulls as equal and a null against any id
                // as a change. For example, item 10 against register 12 is set to 12 and counted,
                // while 7 against 7 is left out.
                int? codNcmEntrada = item.ID_CLASSIF_FISCAL == null ? (int?)null : (int)item.ID_CLASSIF_FISCAL;
                int? codNcmAdministrativo = itemFiscalAdministrativo.ID_CLASSIF_FISCAL == null ? (int?)null : (int)itemFiscalAdministrativo.ID_CLASSIF_FISCAL;

                if (codNcmEntrada != codNcmAdministrativo)
                {
                    item.ID_CLASSIF_FISCAL = itemFiscalAdministrativo.ID_CLASSIF_FISCAL;
                    itensAlteradosNf.Add(item);
                }
            }

            // Nothing is written when no item changed, and the empty list returned then reports
            // zero updated items.
            if (itensAlteradosNf != null && itensAlteradosNf.Count > 0)
                SalvaAlteracoesNcmNotaItensEntrada(itensAlteradosNf);

            return itensAlteradosNf;
        }

        /// <summary>
        /// Does the same for exit items, comparing the ids as nullable Int16 values before copying
        /// and saving the ones that differ.
        /// </summary>
        private List<LNF_NOTA_FISCAL_ITEM_SAIDA> ValidareAlterarNcmNotaSaida(List<LNF_NOTA_FISCAL_ITEM_SAIDA> itensNf)
        {
            List<LNF_NOTA_FISCAL_ITEM_SAIDA> itensAlteradosNf = new List<LNF_NOTA_FISCAL_ITEM_SAIDA>();
            ClassificacaoFiscalNCMResponseData response = new ClassificacaoFiscalNCMResponseData();

            List<string> listCodItemFiscal = itensNf.Select(x => x.COD_ITEM_FISCAL).ToList();
            string concatListaComTics_In_Query = string.Join(",", listCodItemFiscal.Select(x => "'" + (x ?? string.Empty).Replace("'", "''") + "'").ToList());

            List<PRD_ITEM_FISCAL> listItemFiscreativo = GetListItemFiscalByCodItemFiscal(concatListaComTics_In_Query);

            foreach (var item in itensNf)
            {                
                var itemFiscalAdministrativo = listItemFiscreativo.Where(x => x.COD_ITEM_FISCAL ==item.COD_ITEM_FISCAL).FirstOrDefault();
                if (itemFiscalAdministrativo == null)
                    continue;

                Int16? codNcmSaida = item.ID_CLASSIF_FISCAL == null ? (Int16?)null : (Int16)item.ID_CLASSIF_FISCAL;
                Int16? codNcmAdministrativo = itemFiscalAdministrativo.ID_CLASSIF_FISCAL == null ? (Int16?)null : (Int16)itemFiscalAdministrativo.ID_CLASSIF_FISCAL;

                if (codNcmSaida != codNcmAdministrativo)
                {
                    item.ID_CLASSIF_FISCAL = itemFiscalAdministrativo.ID_CLASSIF_FISCAL;
                    itensAlteradosNf.Add(item);
                }
            }

            if (itensAlteradosNf != null && itensAlteradosNf.Count > 0)
                SalvaAlteracoesNcmItensNotaSaida(itensAlteradosNf);

            return itensAlteradosNf;
        }

        /// <summary>
        /// Writes all changed exit items in a single repository call and skips the call for a null
        /// or empty list. It returns null in every case, and the caller ignores the result.
        /// </summary>
        private List<LNF_NOTA_FISCAL_ITEM_SAIDA> SalvaAlteracoesNcmItensNotaSaida(List<LNF_NOTA_FISCAL_ITEM_SAIDA> itensAlteradosNfSaida)
        {
            if (itensAlteradosNfSaida != null && itensAlteradosNfSaida.Count > 0)
            {
                NotaFiscalItemSaidaRepository.AtualizaNCMItemNotaSaida(itensAlteradosNfSaida);
            }
            return null;
        }


        /// <summary>
        /// Entry counterpart of the method above, with the same empty-list guard and null return.
        /// </summary>
        private List<LNF_NOTA_FISCAL_ITEM_ENTRADA> SalvaAlteracoesNcmNotaItensEntrada(List<LNF_NOTA_FISCAL_ITEM_ENTRADA> itensAlteradosNfEntrada)
        {
            if (itensAlteradosNfEntrada != null && itensAlteradosNfEntrada.Count > 0)
            {
                NotaFiscalItemEntradaRepository.AtualizaNCMItemNotaEntrada(itensAlteradosNfEntrada);                
            }
            return null;
        }

        /// <summary>
        /// Takes the IN list that has already been quoted. It returns an empty list both for an
        /// empty input and when no products are found, and never null.
        /// </summary>
        private List<PRD_ITEM_FISCAL> GetListItemFiscalByCodItemFiscal(string listCodItemFiscal)
        {

            if (!String.IsNullOrEmpty(listCodItemFiscal))
            {
                // The quoted list is passed on unchanged, so callers have to build it with the
                // quoting shown in the validate methods.
                List<PRD_ITEM_FISCAL> classificaoesFiscais = ClassificacaoFiscalNCMRepository.ObterListaItemFiscalPorCodigoItemFiscal(listCodItemFiscal);

                if (classificaoesFiscais != null && classificaoesFiscais.Count > 0)
                    return classificaoesFiscais;
            }
            return new List<PRD_ITEM_FISCAL>();
        }
    }
}
