/*
 * Checks and completes an order for a fiscal invoice (PedidoNF) before it is saved, and fetches
 * document series and number records for own invoices. ValidaPedidoNF fills in defaults for the
 * fiscal model, origin and store, and normalises access keys. It resolves the emitter, branch and
 * recipient records, checks the recipient's fiscal data, the delivery date and every item, and
 * picks a series record through RegraSerie. It then returns all of these in a DadosNF. The two
 * static methods fetch a series record on their own, with up to three attempts before they give
 * up.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Serie;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.BM.Contracts;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    public partial class RegraNotaFiscal
    {
        private DadosNF ValidaPedidoNF(PedidoNF nf, bool eOperacaoSaida, bool utilizaSequencialNotaExistente)
        {
            // Both model fields empty means model 55 is assumed; a model given only by its code
            // takes the id of that code, as the invoice built from the order does.
            if (nf.ID_MODELO_FISCAL.IsNullOrEmpty() && nf.COD_MODELO_FISCAL.IsNullOrEmpty())
            {
                nf.COD_MODELO_FISCAL = "55";
                nf.ID_MODELO_FISCAL = 1055;
            }
            else if (nf.ID_MODELO_FISCAL.IsNullOrEmpty())
                nf.ID_MODELO_FISCAL = repositorioNotaFiscal.GetModeloFiscal(nf.COD_MODELO_FISCAL)?.ID_MODELO_FISCAL;

            // The key is checked when either the id or the code says model 55, so a code of "55"
            // alone is enough. Spaces are removed first: a key typed as eleven groups of four
            // digits with single spaces is 54 characters long and becomes 44, which passes.
            if ((nf.ID_MODELO_FISCAL == 1055 || nf.COD_MODELO_FISCAL == "55") && !string.IsNullOrEmpty(nf.NF_DANFE_CHAVE))
            {
                nf.NF_DANFE_CHAVE = nf.NF_DANFE_CHAVE.Replace(" ", string.Empty);
                if (nf.NF_DANFE_CHAVE.Length != 44)
                    throw new BusinessModelException("Chave NFe Inválida! Chave " + nf.NF_DANFE_CHAVE + ".");
            }

            // An origin already given is kept; otherwise store customers get the PDV origin and
            // everyone else the romaneio origin, so later origin comparisons never see a null
            // here.
            if (!nf.LX_ORIGEM_NF.HasValue && nf.IndicaClienteLoja)
                nf.LX_ORIGEM_NF = Convert.ToInt16(LX_ORIGEM_NF.GeradoViaPDV.Value);
            else if (!nf.LX_ORIGEM_NF.HasValue && !nf.IndicaClienteLoja)
                nf.LX_ORIGEM_NF = Convert.ToInt16(LX_ORIGEM_NF.GeradoViaRomaneio.Value); 

            // An outgoing operation is only accepted for an invoice issued by the company itself.
            if (eOperacaoSaida && !nf.INDICA_NF_PROPRIA)
                throw new BusinessModelException("NF-Saída deve ser Nota Própria.");

            if (nf.CNPJ_EMISSOR.IsNullOrEmpty())
                throw new BusinessModelException("CNPJ do Emissor não foi informado.");

            // For an incoming third-party invoice whose emitter is not registered, the supplier is
            // refreshed through CacheFornecedores and its PFJ record is used; in every other case
            // a missing emitter ends at the exception below.
            var emissor = repositorioPfj.BuscaPFJ(nf.CNPJ_EMISSOR);
            if (emissor == null && !eOperacaoSaida && !nf.INDICA_NF_PROPRIA)
            {
                var fornecedor = CacheFornecedores.AtualizaFornecedor(repositorioNotaFiscal.GetContexto(), nf.CNPJ_EMISSOR);
                if (fornecedor != null)
                    emissor = fornecedor.TBC_PFJ;
            }

            if (emissor == null)
                throw new BusinessModelException("Não foi encontrado um Emissor com o  CNPJ " + nf.CNPJ_EMISSOR + " cadastrado.");

            TBC_PFJ pfjFilial = null; //pfj filial logada
            // When the branch CNPJ equals the emitter CNPJ, the emitter record already loaded is
            // reused instead of being looked up again; an empty branch CNPJ leaves the branch null
            // and fails the check below.
            if (!nf.CNPJ_FILIAL_PFJ.IsNullOrEmpty())
                pfjFilial = nf.CNPJ_FILIAL_PFJ == nf.CNPJ_EMISSOR ? emissor : repositorioPfj.BuscaPFJ(nf.CNPJ_FILIAL_PFJ);

            if (pfjFilial == null)
                throw new BusinessModelException("Não foi encontrado uma Filial com o  CNPJ " + nf.CNPJ_FILIAL_PFJ + " cadastrada.");

            TBC_PFJ destinatario = null;
            // For own invoices the recipient reuses the emitter or branch record when its CNPJ
            // matches one of them, and otherwise goes through ResolvePFJ; for third-party invoices
            // it is a plain lookup by CNPJ.
            if (nf.INDICA_NF_PROPRIA)
            {
                if (nf.CNPJ_EMISSOR == nf.CNPJ_DESTINATARIO)
                    destinatario = emissor;
                else
                {
                    if (nf.CNPJ_DESTINATARIO == nf.CNPJ_FILIAL_PFJ)
                        destinatario = pfjFilial;
                    else
                        destinatario = ResolvePFJ(repositorioPfj, repositorioNotaFiscal, nf);
                }
            }
            else
                destinatario = repositorioPfj.BuscaPFJ(nf.CNPJ_DESTINATARIO);

            if (destinatario == null)
                throw new BusinessModelException("Não foi encontrado um Destinatário com o  CNPJ " + nf.CNPJ_DESTINATARIO + " cadastrado.");

            // Fiscal indicator and tax regime are read from the order's own recipient fields, not
            // from the loaded record, which is used only to pick the registration screen named in
            // the message. The flags are tested in the order supplier, retail customer, branch and
            // carrier, falling back to wholesale customer.
            if (nf.INDICA_NF_PROPRIA && nf.DestinatarioEndSiglaUF != "EX")
            {
                if (nf.CNPJ_DESTINATARIO.Length == 14) //Valida apenas para pessoa jurídica
                {
                    if (!nf.DestinatarioIdIndicadorFiscalPfj.HasValue)
                    {
                        throw new BusinessModelException(string.Format("Destinatário não possui Indicador Fiscal preenchido." + 
                            "Navegue até o Cadastro de {0}(Administrativo)" + "para efetuar o ajuste.", destinatario.INDICA_FORNECEDOR ? "Fornecedor" : destinatario.INDICA_CLIENTE_LOJA ? "Cliente Varejo" : 
                             destinatario.INDICA_FILIAL ? "Filial" : destinatario.INDICA_TRANSPORTADORA ? "Transportadora" : "Cliente Atacado"));
                    }

                    if (!nf.DestinatarioIdRegimeTributario.HasValue)
                    {
                        throw new BusinessModelException(string.Format("Destinatário não possui Regime Tributário preenchido. " + 
                            "Navegue até o Cadastro de {0} " + "(Administrativo) para efetuar o ajuste.", destinatario.INDICA_FORNECEDOR ? "Fornecedor" : destinatario.INDICA_CLIENTE_LOJA ? "Cliente Varejo" : 
                             destinatario.INDICA_FILIAL ? "Filial" : destinatario.INDICA_TRANSPORTADORA ? "Transportadora" : "Cliente Atacado"));
                    }
                }
            }

            if (nf.DATA_PREV_ENTREGA.HasValue)
            {
                // Only the date part is compared, so a delivery forecast for today is accepted and
                // any earlier day is rejected.
                if (nf.DATA_PREV_ENTREGA.Value.Date < DateTime.Today)
                    throw new BusinessModelException("A Data de Previsão de Entrega não pode ser menor que a data atual");
            }

            // Only own invoices get a series record; third-party invoices return a null
            // SEQUENCIAL. When utilizaSequencialNotaExistente is true no lookup is made and pego
            // stays null, which the check at the end of this block allows.
            var regraSerie = new RegraSerie();
            MVD_DOCUMENTO_SERIE_FILIAL pego = null;
            if (nf.INDICA_NF_PROPRIA)
            {
                // Imported orders always look up by branch, document type and model. The other
                // path first prefers an explicit series id, then a store-specific series for PDV
                // orders, then the configured devolution/transfer series, and finally type and
                // model.
                if (nf.LX_ORIGEM_NF == Convert.ToByte(LX_ORIGEM_NF.ImportadoViaPedidoNF.Value))
                {
                    if (!utilizaSequencialNotaExistente)
                    {
                        if (nf.ID_DOCUMENTO_TIPO != null)
                        {
                            // Devido a interface que importa notas de saída ela já informa a nota fiscal enquanto que a 65 busca da série a nota e preenche  dentro do PedidoNF
                            pego = regraSerie.GetUltimoNumeroESeriePorFilialETipoDocumento(pfjFilial.ID_PFJ, nf.ID_DOCUMENTO_TIPO.Value, nf.ID_MODELO_FISCAL.Value);
                        }
                        else
                            throw new BusinessModelException("Tipo de documento não foi informado!");
                    }
                }
                else
                {
                    if (!utilizaSequencialNotaExistente)
                    {
                        if (!nf.ID_DOCUMENTO_SEQUENCIAL.IsNullOrEmpty()) // quando digita uma nota a mão
                            pego = regraSerie.GetUltimoNumeroESeriePorFilialEDocSerie(nf.ID_DOCUMENTO_SEQUENCIAL.Value, pfjFilial.ID_PFJ);
                        else
                        {
                            if (nf.ID_DOCUMENTO_TIPO != null)
                            {
                                // The store id used here is the one the caller sent in; the
                                // default store is filled in only further down, after this lookup.
                                if (nf.LX_ORIGEM_NF == Convert.ToByte(LX_ORIGEM_NF.GeradoViaPDV.Value) && nf.ExIdLoja != null)
                                    pego = regraSerie.GetUltimoNumeroESeriePorFilialETipoDocumentoELoja(pfjFilial.ID_PFJ, nf.ID_DOCUMENTO_TIPO.Value, nf.ID_MODELO_FISCAL.Value, (int)nf.ExIdLoja);
                                else
                                {
                                    // _parametrosNotaDevolucaoTransferencia is shared class state,
                                    // so its series id, when set, overrides the type-and-model
                                    // lookup for every non-PDV order handled by this instance.
                                    if (_parametrosNotaDevolucaoTransferencia != null && _parametrosNotaDevolucaoTransferencia?.IdDocSerie != null)
                                        pego = regraSerie.GetUltimoNumeroESeriePorFilialPfjEIdDocSerie(pfjFilial.ID_PFJ, _parametrosNotaDevolucaoTransferencia.IdDocSerie.Value);
                                    else
                                        pego = regraSerie.GetUltimoNumeroESeriePorFilialETipoDocumento(pfjFilial.ID_PFJ, nf.ID_DOCUMENTO_TIPO.Value, nf.ID_MODELO_FISCAL.Value);
                                }
                            }
                            else
                                throw new BusinessModelException("Tipo de documento não foi informado!");
                        }
                    }
                }

                if (pego == null && !utilizaSequencialNotaExistente)
                    throw new BusinessModelException("Não foi possível buscar o sequencial!");
            }

            // BEGIN Validações de campos necessários para salvar Pedido e Itens
            var pedidoItemValorFinalidadeLista = nf.PedidoNFItem_LISTA.Where(f => f.ID_FINALIDADE_ITEM == null).Select(f => f.COD_ITEM_FISCAL).ToArray();
            // The item checks below run in a fixed order, and each one stops at the first rule
            // that fails. Every message lists the COD_ITEM_FISCAL of all offending items, joined
            // by ConvertArrayToString.
            if (pedidoItemValorFinalidadeLista.Count() > 0)
            {
                var listaItens = ConvertArrayToString(pedidoItemValorFinalidadeLista);
                throw new BusinessModelException("Finalidade do item não informada para os itens a seguir: " + listaItens);
            }

            var pedidoItemOrigemLista = nf.PedidoNFItem_LISTA.Where(f => f.ID_ORIGEM_MERCADORIA == null).Select(f => f.COD_ITEM_FISCAL).ToArray();
            if (pedidoItemOrigemLista.Count() > 0)
            {
                var listaItens = ConvertArrayToString(pedidoItemOrigemLista);
                throw new BusinessModelException("Origem da mercadoria não informada para os itens a seguir: " + listaItens);
            }

            var pedidoItemValorLista = nf.PedidoNFItem_LISTA.Where(f => f.VALOR_ITEM == null).Select(f => f.COD_ITEM_FISCAL).ToArray();
            if (pedidoItemValorLista.Count() > 0)
            {
                var listaItens = ConvertArrayToString(pedidoItemValorLista);
                throw new BusinessModelException("Valor do item não informado para os itens a seguir: " + listaItens);
            }

            //Classificacao fiscal
            var classificacoesCarregar = nf.PedidoNFItem_LISTA.Where(f => f.ID_CLASSIF_FISCAL == null && f.COD_CLASSIF_FISCAL != null && f.COD_CLASSIF_FISCAL != "")
                                         .GroupBy(f => f.COD_CLASSIF_FISCAL)
                                         .Select(f => f.Key)
                                         .ToList();
            // The distinct classification codes of items still lacking an id are loaded in one
            // query. The loop below then matches each item against that list using both the code
            // and COD_EX_TIPI.
            List<LCF_CLASSIF_FISCAL> listaClassifFiscal = repositorioNotaFiscal.GetClassificacoesFiscais(classificacoesCarregar);

            foreach (PedidoNFItem item in nf.PedidoNFItem_LISTA)
            {
                if (item.ID_CLASSIF_FISCAL == null && !item.COD_CLASSIF_FISCAL.IsNullOrEmpty())
                {
                    var classificacao = repositorioNotaFiscal.GetClassificacaoFiscal(listaClassifFiscal, item.COD_CLASSIF_FISCAL, item.COD_EX_TIPI);

                    // When no classification matches, the id stays null and the item is rejected
                    // by the classification check after the loop.
                    if (classificacao != null)
                    {
                        item.ID_CLASSIF_FISCAL = classificacao.ID_CLASSIF_FISCAL;
                    }
                }

                // Spaces are stripped from every non-empty related-invoice key before the length
                // check. Any key that is still not 44 characters long fails the whole order.
                if (item.PedidoNFItemRelacionado_LISTA != null && item.PedidoNFItemRelacionado_LISTA.Count() > 0)
                {
                    item.PedidoNFItemRelacionado_LISTA.Where(w => w.PedidoNFRelacionada != null && !string.IsNullOrEmpty(w.PedidoNFRelacionada.CHAVE_ACESSO_NF_RELACIONADA)).Foreach(f => f.PedidoNFRelacionada.CHAVE_ACESSO_NF_RELACIONADA = f.PedidoNFRelacionada.CHAVE_ACESSO_NF_RELACIONADA.Replace(" ", string.Empty));
                    if (item.PedidoNFItemRelacionado_LISTA.Where(w => w.PedidoNFRelacionada != null && !string.IsNullOrEmpty(w.PedidoNFRelacionada.CHAVE_ACESSO_NF_RELACIONADA) && w.PedidoNFRelacionada.CHAVE_ACESSO_NF_RELACIONADA.Length != 44).ToList().Count() > 0)
                        throw new BusinessModelException("Existe(m) uma ou mais chaves de acesso inválida(s) no Pedido de nota Relacionada, verifique o tamanho das chaves!");
                }
            }

            // This check runs after resolution, so it catches items that arrived with no code and
            // items whose code and COD_EX_TIPI matched nothing.
            var pedidoItemWithoutClassifFiscal = nf.PedidoNFItem_LISTA.Where(f => f.ID_CLASSIF_FISCAL == null).Select(f => f.COD_ITEM_FISCAL).ToArray();
            if (pedidoItemWithoutClassifFiscal.Count() > 0)
            {
                var listaItens = ConvertArrayToString(pedidoItemWithoutClassifFiscal);
                throw new BusinessModelException("Classificação Fiscal do item não informada para os itens a seguir: " + listaItens);
            }


            // Se o Id_Loja estiver nulo, usamos a primeira loja encontrada dessa filial para setar no Pedido de nota.
            if (nf.ExIdLoja.IsNullOrEmpty())
            {
                // The stores are those whose branch PFJ has the same CNPJ as the branch resolved
                // above. If the query returns none, ExIdLoja stays empty.
                var lnx = new BeltaroOperacional();
                var lojasFilial = lnx.LJV_LOJA.Where(f => f.TBC_FILIAL.TBC_PFJ.CNPJ_CPF == pfjFilial.CNPJ_CPF).Select(f => f.ID_LOJA).ToList();
                if (lojasFilial.Count > 0)
                    nf.ExIdLoja = lojasFilial[0];
            }
            // END Validações de campos necessários para salvar Pedido e Itens

            DadosNF dadosNF = new DadosNF
            {
                DESTINATARIO = destinatario,
                EMISSOR = emissor,
                FILIAL = pfjFilial,
                SEQUENCIAL = pego
            };
            // The returned data carries the records resolved above. SEQUENCIAL is null for
            // third-party invoices and when an existing number is reused; the order itself has
            // also been changed in place.
            return dadosNF;
            }

        /// <summary>
        /// Joins the items with "; " and adds no separator at the ends: {"X1","X2","X3"} becomes
        /// "X1; X2; X3", and an empty array gives "". Each element is cast to string by the
        /// foreach, so the array must hold strings.
        /// </summary>
        public string ConvertArrayToString(Array itens)
        {
            StringBuilder strBuilder = new StringBuilder();
            foreach (string item in itens)
            {
                if(strBuilder.Length > 0) strBuilder.Append("; ");
                strBuilder.Append(item);
            }
            return strBuilder.ToString();
        }

        /// <summary>
        /// For own invoices, this gets a series record in up to three attempts; otherwise it
        /// returns null at once. Imported orders use document type and model. Other orders use the
        /// series id when one is given, and document type and model when it is not.
        /// </summary>
        public static MVD_DOCUMENTO_SERIE_FILIAL AtualizarSequencial(int idFilial, bool indicaNFPropria, short? lxOrigemNF, short idDocumentoTipo, int? idDocSerie, int? idModeloFiscal)
        {
            var regraSerie = new RegraSerie();
            MVD_DOCUMENTO_SERIE_FILIAL pego = null;
            if (indicaNFPropria)
            {
                for (int i = 1; i <= 3; i++)
                {
                    try
                    {
                        // The nullable short is widened to a nullable int so it can be compared
                        // with the imported-origin value; a null origin never matches and takes
                        // the second path.
                        int? lxOrigemNFInt = lxOrigemNF != null ? (int?)lxOrigemNF.GetValueOrDefault() : null;
                        int byteImportViaPedidoNF = Convert.ToByte(LX_ORIGEM_NF.ImportadoViaPedidoNF.Value);
                        if (lxOrigemNFInt == byteImportViaPedidoNF)
                        {
                            // Devido a interface que importa notas de saída ela já informa a nota fiscal enquanto que a 65 busca da série a nota e preenche  dentro do PedidoNF
                            if (!idDocumentoTipo.IsNullOrEmpty())
                                pego = regraSerie.GetUltimoNumeroESeriePorFilialETipoDocumento(idFilial, idDocumentoTipo, idModeloFiscal.Value);
                            else
                                throw new BusinessModelException("Não foi possível gerar Sequencial do Nº da NF pois o Tipo de documento não foi informado.");
                        }
                        else
                        {
                            if (!idDocSerie.IsNullOrEmpty())  // quando digita uma nota a mão
                                pego = regraSerie.GetNumeroESeriePorFilialEDocSerie(idDocSerie.Value, idFilial); 
                            else
                            {
                                pego = regraSerie.GetNumeroESeriePorFilialETipoDocumento(idFilial, idDocumentoTipo, idModeloFiscal.Value);
                            }
                        }

                        // A null result is thrown as an error so that the catch below treats it
                        // exactly like a failed lookup and retries.
                        if (pego == null)
                            throw new BusinessModelException("Não foi possível gerar Sequencial do Nº da NF.");
                        else
                            break;
                    }
                    catch (Exception ex)
                    {
                        // On the third failure the error is rethrown as a plain Exception carrying
                        // only the last message, so the BusinessModelException type and the
                        // original stack are not passed on.
                        if (i == 3)
                        {
                            throw new Exception(ex.Message);
                        }
                        else
                        {
                            continue;
                        }
                    }
                }
            }
            return pego;
        }

        /// <summary>
        /// This works like AtualizarSequencial but always looks up per store: by series id when one
        /// is given, and otherwise by document type, model and store. It makes the same three
        /// attempts and rethrows the last message the same way.
        /// </summary>
        public static MVD_DOCUMENTO_SERIE_FILIAL AtualizarSequencialELoja(int idFilial, bool indicaNFPropria, short? lxOrigemNF, short idDocumentoTipo, int? idDocSerie, int? idModeloFiscal, int idLoja)
        {
            var regraSerie = new RegraSerie();
            MVD_DOCUMENTO_SERIE_FILIAL pego = null;

            if (indicaNFPropria)
            {
                for (int i = 1; i <= 3; i++)
                {
                    try
                    {
                        if (!idDocSerie.IsNullOrEmpty()) // quando digita uma nota a mão
                            pego = regraSerie.GetNumeroESeriePorFilialEDocSerieELoja(idDocSerie.Value, idFilial, idLoja);
                        else
                        {
                            pego = regraSerie.GetNumeroESeriePorFilialETipoDocumentoELoja(idFilial, idDocumentoTipo, idModeloFiscal.Value, idLoja);
                        }

                        // A null result counts as a failure here too, so it uses up one of the
                        // three attempts instead of returning null.
                        if (pego == null)
                            throw new BusinessModelException("Não foi possível gerar Sequencial do Nº da NF.");
                        else
                            break;
                    }
                    catch (Exception ex)
                    {
                        // After the third attempt the caller receives a plain Exception with only
                        // the message of the last failure.
                        if (i == 3)
                        {
                            throw new Exception(ex.Message);
                        }
                        else
                        {
                            continue;
                        }
                    }
                }
            }
            return pego;
        }

    }
}
