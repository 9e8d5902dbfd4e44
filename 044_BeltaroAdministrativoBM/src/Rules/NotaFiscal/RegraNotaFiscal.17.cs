/*
 * Copies a payment condition from the Operacional source into the local LNF_CONDICAO_PAGAMENTO
 * records through RepositorioNotaFiscal, and reads three boolean company parameters. The sync
 * fetches the source by its external id, rejects a missing or zero-id result, then looks for a
 * local condition under that same external id and loads the source's document type. If a local
 * copy exists, it is overwritten from the source only when the source's DATA_ULTIMA_ATUALIZACAO is
 * later, and its instalments are replaced. If no local copy exists, a new condition with copied
 * instalments is added. Each repository failure is rethrown as a plain Exception with a fixed
 * Portuguese message, and each parameter reader returns false when the lookup throws.
 */
using Beltaro.Documento.BM;
using System;
using System.Collections.Generic;
using System.Linq;

using Beltaro.Framework.BV;

using Beltaro.Business.Common;
using Beltaro.Business.Tools;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{		
    /// <summary>
    /// A classe RegraNotaFiscal manipula as regras de cálculos da Nota Fiscal
    /// </summary>
    public partial class RegraNotaFiscal
    {
        /// <summary>
        /// Método para atualizar a condição de pagamento.
        /// </summary>
        /// <param name="rep">Objeto que contém a instância do repositório.</param>
        /// <param name="exIdCondicaoPagamento">Id da tabela LNF_CONDICAO_PAGAMENTO de ADM.</param>
        public static void AtualizarCondicaoPagamento(RepositorioNotaFiscal rep, int exIdCondicaoPagamento)

        {
            // The steps run in a fixed order: fetch the source, validate it, find the local copy,
            // load the document type, then either update or create. Each save happens inside its
            // own branch through SaveChanges, so a call that updates nothing writes nothing.
            LNF_CONDICAO_PAGAMENTO condicaoPagamento = new LNF_CONDICAO_PAGAMENTO();

            // Wrapping the source lookup means any failure reaching the Operacional data, whatever
            // its cause, reaches the caller only as this generic message; the original exception
            // is not kept as an inner exception.
            try
            {
                condicaoPagamento = rep.GetCondicaoPagamentoOperacional(exIdCondicaoPagamento);
            }
            catch
            {
                throw new Exception("Erro ao buscar condição de pagamento no Operacional.");
            }

            // Both a null result and a record whose ID_CONDICAO_PAGAMENTO is 0 count as "not
            // found", so a placeholder record with id 0 stops the sync before any local read or
            // write.
            if (condicaoPagamento == null || condicaoPagamento.ID_CONDICAO_PAGAMENTO == 0)
                throw new Exception("Condição de pagamento no Operacional não encontrada.");

            LNF_CONDICAO_PAGAMENTO newCondicaoPagamento = new LNF_CONDICAO_PAGAMENTO();
            // The local copy is searched by the same external id that was used to fetch the
            // source; a null result selects the create branch below.
            newCondicaoPagamento = rep.GetCondicaoPagamentoPorExCondicao(exIdCondicaoPagamento);

            // This call sits outside every try block, so a failure here propagates unwrapped. A
            // null result only fails later, in the create branch where its id is read.
            MVD_DOCUMENTO_TIPO documentoTipo = rep.GetDocumento(condicaoPagamento.ID_DOCUMENTO_TIPO);
            
            if(newCondicaoPagamento != null)
            {
                try
                {
                    // The current local instalments are read before the timestamp test, so they
                    // are loaded even when the local copy turns out to be up to date and nothing
                    // is changed.
                    List<LNF_CONDICAO_PAGAMENTO_PARCELA> objOld = rep.GetCondicaoPagamentoParcela(newCondicaoPagamento.ID_CONDICAO_PAGAMENTO);

                    // The update runs only when the local copy is strictly older. For example,
                    // local 10:00 and source 10:05 updates; equal stamps, or a newer local stamp,
                    // skip the whole branch, including instalment deletion and SaveChanges.
                    if (newCondicaoPagamento.DATA_ULTIMA_ATUALIZACAO < condicaoPagamento.DATA_ULTIMA_ATUALIZACAO)
                    {
                        // The local timestamp is set to the source's, so a repeated call with the
                        // same source data fails the test above and leaves the record alone.
                        newCondicaoPagamento.DATA_ULTIMA_ATUALIZACAO = condicaoPagamento.DATA_ULTIMA_ATUALIZACAO;
                        // Each "local != source ? source : local" expression yields the source
                        // value in both cases: when they differ it picks the source, and when they
                        // are equal the local value already is the source value. For example,
                        // local VALOR_MINIMO 50 and source 80 gives 80, and 80 against 80 also
                        // gives 80. Each line from here down is therefore a plain copy from the
                        // source.
                        newCondicaoPagamento.ID_BELTARO = newCondicaoPagamento.ID_BELTARO != condicaoPagamento.ID_BELTARO ? condicaoPagamento.ID_BELTARO : newCondicaoPagamento.ID_BELTARO;

                        // The document type id and its navigation object are only reassigned when
                        // the ids differ, so an unchanged type keeps the navigation object already
                        // attached to the local record.
                        if (newCondicaoPagamento.ID_DOCUMENTO_TIPO != condicaoPagamento.ID_DOCUMENTO_TIPO)
                        {
                            newCondicaoPagamento.ID_DOCUMENTO_TIPO = newCondicaoPagamento.ID_DOCUMENTO_TIPO != condicaoPagamento.ID_DOCUMENTO_TIPO ? condicaoPagamento.ID_DOCUMENTO_TIPO : newCondicaoPagamento.ID_DOCUMENTO_TIPO;
                            newCondicaoPagamento.MVD_DOCUMENTO_TIPO = documentoTipo;
                        }
                        // EX_ID_CONDICAO_PAGAMENTO is not among the copied fields, so the external
                        // id that links the local copy to its source is left as it is.
                        newCondicaoPagamento.CODIGO_COND_PAGTO = newCondicaoPagamento.CODIGO_COND_PAGTO != condicaoPagamento.CODIGO_COND_PAGTO ? condicaoPagamento.CODIGO_COND_PAGTO : newCondicaoPagamento.CODIGO_COND_PAGTO;
                        newCondicaoPagamento.DESC_CONDICAO_PGTO = newCondicaoPagamento.DESC_CONDICAO_PGTO != condicaoPagamento.DESC_CONDICAO_PGTO ? condicaoPagamento.DESC_CONDICAO_PGTO : newCondicaoPagamento.DESC_CONDICAO_PGTO;
                        newCondicaoPagamento.DATA_CRIACAO = newCondicaoPagamento.DATA_CRIACAO != condicaoPagamento.DATA_CRIACAO ? condicaoPagamento.DATA_CRIACAO : newCondicaoPagamento.DATA_CRIACAO;
                        newCondicaoPagamento.DATA_ATIVAR = newCondicaoPagamento.DATA_ATIVAR != condicaoPagamento.DATA_ATIVAR ? condicaoPagamento.DATA_ATIVAR : newCondicaoPagamento.DATA_ATIVAR;
                        newCondicaoPagamento.DATA_DESATIVAR = newCondicaoPagamento.DATA_DESATIVAR != condicaoPagamento.DATA_DESATIVAR ? condicaoPagamento.DATA_DESATIVAR : newCondicaoPagamento.DATA_DESATIVAR;
                        newCondicaoPagamento.VALOR_MINIMO = newCondicaoPagamento.VALOR_MINIMO != condicaoPagamento.VALOR_MINIMO ? condicaoPagamento.VALOR_MINIMO : newCondicaoPagamento.VALOR_MINIMO;
                        newCondicaoPagamento.VALOR_MAXIMO = newCondicaoPagamento.VALOR_MAXIMO != condicaoPagamento.VALOR_MAXIMO ? condicaoPagamento.VALOR_MAXIMO : newCondicaoPagamento.VALOR_MAXIMO;
                        newCondicaoPagamento.PARCELAS_MINIMO = newCondicaoPagamento.PARCELAS_MINIMO != condicaoPagamento.PARCELAS_MINIMO ? condicaoPagamento.PARCELAS_MINIMO : newCondicaoPagamento.PARCELAS_MINIMO;
                        newCondicaoPagamento.PARCELAS_MAXIMO = newCondicaoPagamento.PARCELAS_MAXIMO != condicaoPagamento.PARCELAS_MAXIMO ? condicaoPagamento.PARCELAS_MAXIMO : newCondicaoPagamento.PARCELAS_MAXIMO;
                        newCondicaoPagamento.PARCELAS_SUGESTAO = newCondicaoPagamento.PARCELAS_SUGESTAO != condicaoPagamento.PARCELAS_SUGESTAO ? condicaoPagamento.PARCELAS_SUGESTAO : newCondicaoPagamento.PARCELAS_SUGESTAO;
                        newCondicaoPagamento.DIAS_VENCIMENTO = newCondicaoPagamento.DIAS_VENCIMENTO != condicaoPagamento.DIAS_VENCIMENTO ? condicaoPagamento.DIAS_VENCIMENTO : newCondicaoPagamento.DIAS_VENCIMENTO;
                        newCondicaoPagamento.DIAS_ENTRE_PARCELAS = newCondicaoPagamento.DIAS_ENTRE_PARCELAS != condicaoPagamento.DIAS_ENTRE_PARCELAS ? condicaoPagamento.DIAS_ENTRE_PARCELAS : newCondicaoPagamento.DIAS_ENTRE_PARCELAS;
                        newCondicaoPagamento.TOLERANCIA_VENCIMENTO = newCondicaoPagamento.TOLERANCIA_VENCIMENTO != condicaoPagamento.TOLERANCIA_VENCIMENTO ? condicaoPagamento.TOLERANCIA_VENCIMENTO : newCondicaoPagamento.TOLERANCIA_VENCIMENTO;
                        newCondicaoPagamento.TOLERANCIA_PORCENTAGEM = newCondicaoPagamento.TOLERANCIA_PORCENTAGEM != condicaoPagamento.TOLERANCIA_PORCENTAGEM ? condicaoPagamento.TOLERANCIA_PORCENTAGEM : newCondicaoPagamento.TOLERANCIA_PORCENTAGEM;
                        newCondicaoPagamento.LX_TIPO_COND_PAGTO = newCondicaoPagamento.LX_TIPO_COND_PAGTO != condicaoPagamento.LX_TIPO_COND_PAGTO ? condicaoPagamento.LX_TIPO_COND_PAGTO : newCondicaoPagamento.LX_TIPO_COND_PAGTO;
                        newCondicaoPagamento.DIA_FIXO_1 = newCondicaoPagamento.DIA_FIXO_1 != condicaoPagamento.DIA_FIXO_1 ? condicaoPagamento.DIA_FIXO_1 : newCondicaoPagamento.DIA_FIXO_1;
                        newCondicaoPagamento.DIA_FIXO_2 = newCondicaoPagamento.DIA_FIXO_2 != condicaoPagamento.DIA_FIXO_2 ? condicaoPagamento.DIA_FIXO_2 : newCondicaoPagamento.DIA_FIXO_2;
                        newCondicaoPagamento.DIA_FIXO_SEMANA_1 = newCondicaoPagamento.DIA_FIXO_SEMANA_1 != condicaoPagamento.DIA_FIXO_SEMANA_1 ? condicaoPagamento.DIA_FIXO_SEMANA_1 : newCondicaoPagamento.DIA_FIXO_SEMANA_1;
                        newCondicaoPagamento.DIA_FIXO_SEMANA_2 = newCondicaoPagamento.DIA_FIXO_SEMANA_2 != condicaoPagamento.DIA_FIXO_SEMANA_2 ? condicaoPagamento.DIA_FIXO_SEMANA_2 : newCondicaoPagamento.DIA_FIXO_SEMANA_2;
                        newCondicaoPagamento.DIAS_MEDIO = newCondicaoPagamento.DIAS_MEDIO != condicaoPagamento.DIAS_MEDIO ? condicaoPagamento.DIAS_MEDIO : newCondicaoPagamento.DIAS_MEDIO;
                        newCondicaoPagamento.DIAS_DESCONTO_VENCTO = newCondicaoPagamento.DIAS_DESCONTO_VENCTO != condicaoPagamento.DIAS_DESCONTO_VENCTO ? condicaoPagamento.DIAS_DESCONTO_VENCTO : newCondicaoPagamento.DIAS_DESCONTO_VENCTO;
                        newCondicaoPagamento.PORC_DESCONTO_VENCTO = newCondicaoPagamento.PORC_DESCONTO_VENCTO != condicaoPagamento.PORC_DESCONTO_VENCTO ? condicaoPagamento.PORC_DESCONTO_VENCTO : newCondicaoPagamento.PORC_DESCONTO_VENCTO;
                        newCondicaoPagamento.PORC_ENCARGO_TOTAL = newCondicaoPagamento.PORC_ENCARGO_TOTAL != condicaoPagamento.PORC_ENCARGO_TOTAL ? condicaoPagamento.PORC_ENCARGO_TOTAL : newCondicaoPagamento.PORC_ENCARGO_TOTAL;
                        newCondicaoPagamento.PORC_DESCONTO_TOTAL = newCondicaoPagamento.PORC_DESCONTO_TOTAL != condicaoPagamento.PORC_DESCONTO_TOTAL ? condicaoPagamento.PORC_DESCONTO_TOTAL : newCondicaoPagamento.PORC_DESCONTO_TOTAL;
                        newCondicaoPagamento.VALOR_REPARCELAR_ABAIXO = newCondicaoPagamento.VALOR_REPARCELAR_ABAIXO != condicaoPagamento.VALOR_REPARCELAR_ABAIXO ? condicaoPagamento.VALOR_REPARCELAR_ABAIXO : newCondicaoPagamento.VALOR_REPARCELAR_ABAIXO;
                        newCondicaoPagamento.PARCELAS_REPARCELAR_ABAIXO = newCondicaoPagamento.PARCELAS_REPARCELAR_ABAIXO != condicaoPagamento.PARCELAS_REPARCELAR_ABAIXO ? condicaoPagamento.PARCELAS_REPARCELAR_ABAIXO : newCondicaoPagamento.PARCELAS_REPARCELAR_ABAIXO;
                        newCondicaoPagamento.VALOR_REPARCELAR_ACIMA = newCondicaoPagamento.VALOR_REPARCELAR_ACIMA != condicaoPagamento.VALOR_REPARCELAR_ACIMA ? condicaoPagamento.VALOR_REPARCELAR_ACIMA : newCondicaoPagamento.VALOR_REPARCELAR_ACIMA;
                        newCondicaoPagamento.PARCELAS_REPARCELAR_ACIMA = newCondicaoPagamento.PARCELAS_REPARCELAR_ACIMA != condicaoPagamento.PARCELAS_REPARCELAR_ACIMA ? condicaoPagamento.PARCELAS_REPARCELAR_ACIMA : newCondicaoPagamento.PARCELAS_REPARCELAR_ACIMA;
                        newCondicaoPagamento.INDICA_VENCIMENTO_VARIAVEL = newCondicaoPagamento.INDICA_VENCIMENTO_VARIAVEL != condicaoPagamento.INDICA_VENCIMENTO_VARIAVEL ? condicaoPagamento.INDICA_VENCIMENTO_VARIAVEL : newCondicaoPagamento.INDICA_VENCIMENTO_VARIAVEL;
                        newCondicaoPagamento.UTILIZA_EM_COMPRAS = newCondicaoPagamento.UTILIZA_EM_COMPRAS != condicaoPagamento.UTILIZA_EM_COMPRAS ? condicaoPagamento.UTILIZA_EM_COMPRAS : newCondicaoPagamento.UTILIZA_EM_COMPRAS;
                        newCondicaoPagamento.UTILIZA_EM_VENDAS = newCondicaoPagamento.UTILIZA_EM_VENDAS != condicaoPagamento.UTILIZA_EM_VENDAS ? condicaoPagamento.UTILIZA_EM_VENDAS : newCondicaoPagamento.UTILIZA_EM_VENDAS;
                        newCondicaoPagamento.ID_MOEDA_INDICADOR = newCondicaoPagamento.ID_MOEDA_INDICADOR != condicaoPagamento.ID_MOEDA_INDICADOR ? condicaoPagamento.ID_MOEDA_INDICADOR : newCondicaoPagamento.ID_MOEDA_INDICADOR;
                        newCondicaoPagamento.LX_COND_PAGTO_STATUS = newCondicaoPagamento.LX_COND_PAGTO_STATUS != condicaoPagamento.LX_COND_PAGTO_STATUS ? condicaoPagamento.LX_COND_PAGTO_STATUS : newCondicaoPagamento.LX_COND_PAGTO_STATUS;
                        newCondicaoPagamento.ID_DOCUMENTO_TIPO_PARCELA = newCondicaoPagamento.ID_DOCUMENTO_TIPO_PARCELA != condicaoPagamento.ID_DOCUMENTO_TIPO_PARCELA ? condicaoPagamento.ID_DOCUMENTO_TIPO_PARCELA : newCondicaoPagamento.ID_DOCUMENTO_TIPO_PARCELA;
                        newCondicaoPagamento.LX_FORMA_PAGAMENTO_NFE = newCondicaoPagamento.LX_FORMA_PAGAMENTO_NFE != condicaoPagamento.LX_FORMA_PAGAMENTO_NFE ? condicaoPagamento.LX_FORMA_PAGAMENTO_NFE : newCondicaoPagamento.LX_FORMA_PAGAMENTO_NFE;

                        // Either way, every existing local instalment is deleted. Only when the
                        // source has at least one instalment is a new list built and attached;
                        // otherwise the local condition is left without its old instalments.
                        if (condicaoPagamento.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA.Any())
                        {
                            // Deletions are queued on the repository before the new instalments
                            // are built, and they only take effect together with the condition
                            // update at the SaveChanges call below.
                            foreach (var p in objOld)
                            {
                                rep.Delete(p);
                            }

                            // Parcelas
                            List<LNF_CONDICAO_PAGAMENTO_PARCELA> parcelas = new List<LNF_CONDICAO_PAGAMENTO_PARCELA>(); ;
                            if (condicaoPagamento.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA != null)
                            {
                                // Each source instalment becomes a new object, not a reused
                                // entity. Its PARCELA, PORC_PARCELA, DIAS_PARCELA and document
                                // type are copied, and it is tied to the existing local
                                // condition's id.
                                foreach (var p in condicaoPagamento.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA)
                                {
                                    LNF_CONDICAO_PAGAMENTO_PARCELA parcela = new LNF_CONDICAO_PAGAMENTO_PARCELA();

                                    // One document-type lookup is made per instalment, so a source
                                    // with 12 instalments makes 12 GetDocumento calls.
                                    MVD_DOCUMENTO_TIPO docTipoParcela = rep.GetDocumento(p.ID_DOCUMENTO_TIPO);

                                    // ID_BELTARO has already been overwritten from the source
                                    // above, so the instalment gets the source value.
                                    parcela.ID_BELTARO = newCondicaoPagamento.ID_BELTARO;
                                    parcela.ID_DOCUMENTO_TIPO = p.ID_DOCUMENTO_TIPO;
                                    parcela.MVD_DOCUMENTO_TIPO = docTipoParcela;
                                    // The instalment points at the local condition's id, not the
                                    // source's, so the rebuilt list belongs to the record being
                                    // altered.
                                    parcela.ID_CONDICAO_PAGAMENTO = newCondicaoPagamento.ID_CONDICAO_PAGAMENTO;
                                    parcela.PARCELA = p.PARCELA;
                                    parcela.PORC_PARCELA = p.PORC_PARCELA;
                                    parcela.DIAS_PARCELA = p.DIAS_PARCELA;
                                    parcelas.Add(parcela);
                                }
                            }

                            // Assigning the list replaces whatever instalment collection the local
                            // entity held in memory with the freshly built one.
                            newCondicaoPagamento.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA = parcelas;
                        }
                        else
                        {
                            // With no source instalments the old ones are still removed, so a
                            // source that drops all its instalments leaves the local condition
                            // with none after saving.
                            foreach (var p in objOld)
                            {
                                rep.Delete(p);
                            }
                        }

                        // Alter marks the modified condition, and SaveChanges then persists it
                        // together with the queued instalment deletions and the new instalments.
                        rep.Alter(newCondicaoPagamento);
                        rep.SaveChanges();
                    }
                }
                catch
                {
                    // Any failure in the update branch, from the instalment read through
                    // SaveChanges, surfaces only as this message, and the original exception is
                    // discarded.
                    throw new Exception("Erro ao atualizar condição de pagamento.");
                }
            }
            else
            {
                try
                {
                    // Reassigning a fresh object guarantees that every field not copied below
                    // holds its constructor default rather than anything from the null lookup
                    // result.
                    newCondicaoPagamento = new LNF_CONDICAO_PAGAMENTO();

                    newCondicaoPagamento.DATA_ULTIMA_ATUALIZACAO = condicaoPagamento.DATA_ULTIMA_ATUALIZACAO;
                    // The document type id is taken from the looked-up document. If GetDocumento
                    // returned null, this line throws, and the catch below turns it into the
                    // creation error.
                    newCondicaoPagamento.ID_DOCUMENTO_TIPO = documentoTipo.ID_DOCUMENTO_TIPO;
                    newCondicaoPagamento.MVD_DOCUMENTO_TIPO = documentoTipo;
                    // Against a fresh object, this expression resolves to the source's ID_BELTARO,
                    // which the instalments below also receive.
                    newCondicaoPagamento.ID_BELTARO = newCondicaoPagamento.ID_BELTARO != condicaoPagamento.ID_BELTARO ? condicaoPagamento.ID_BELTARO : newCondicaoPagamento.ID_BELTARO;

                    // Right after the assignment above, the id already equals the looked-up
                    // document's own id. This block only changes anything if that document carries
                    // a different id than the source requested, in which case the source's id wins
                    // while the navigation object stays documentoTipo.
                    if (newCondicaoPagamento.ID_DOCUMENTO_TIPO != condicaoPagamento.ID_DOCUMENTO_TIPO)
                    {
                        newCondicaoPagamento.ID_DOCUMENTO_TIPO = newCondicaoPagamento.ID_DOCUMENTO_TIPO != condicaoPagamento.ID_DOCUMENTO_TIPO ? condicaoPagamento.ID_DOCUMENTO_TIPO : newCondicaoPagamento.ID_DOCUMENTO_TIPO;
                        newCondicaoPagamento.MVD_DOCUMENTO_TIPO = documentoTipo;
                    }
                    // In the create branch the fields are copied directly, with no comparison,
                    // because there is no earlier local value to keep.
                    newCondicaoPagamento.CODIGO_COND_PAGTO = condicaoPagamento.CODIGO_COND_PAGTO;
                    newCondicaoPagamento.DESC_CONDICAO_PGTO = condicaoPagamento.DESC_CONDICAO_PGTO;
                    newCondicaoPagamento.DATA_CRIACAO = condicaoPagamento.DATA_CRIACAO;
                    newCondicaoPagamento.DATA_ATIVAR = condicaoPagamento.DATA_ATIVAR;
                    newCondicaoPagamento.DATA_DESATIVAR = condicaoPagamento.DATA_DESATIVAR;
                    newCondicaoPagamento.VALOR_MINIMO = condicaoPagamento.VALOR_MINIMO;
                    newCondicaoPagamento.VALOR_MAXIMO = condicaoPagamento.VALOR_MAXIMO;
                    newCondicaoPagamento.PARCELAS_MINIMO = condicaoPagamento.PARCELAS_MINIMO;
                    newCondicaoPagamento.PARCELAS_MAXIMO = condicaoPagamento.PARCELAS_MAXIMO;
                    newCondicaoPagamento.PARCELAS_SUGESTAO = condicaoPagamento.PARCELAS_SUGESTAO;
                    newCondicaoPagamento.DIAS_VENCIMENTO = condicaoPagamento.DIAS_VENCIMENTO;
                    newCondicaoPagamento.DIAS_ENTRE_PARCELAS = condicaoPagamento.DIAS_ENTRE_PARCELAS;
                    newCondicaoPagamento.TOLERANCIA_VENCIMENTO = condicaoPagamento.TOLERANCIA_VENCIMENTO;
                    newCondicaoPagamento.TOLERANCIA_PORCENTAGEM = condicaoPagamento.TOLERANCIA_PORCENTAGEM;
                    newCondicaoPagamento.LX_TIPO_COND_PAGTO = condicaoPagamento.LX_TIPO_COND_PAGTO;
                    newCondicaoPagamento.DIA_FIXO_1 = condicaoPagamento.DIA_FIXO_1;
                    newCondicaoPagamento.DIA_FIXO_2 = condicaoPagamento.DIA_FIXO_2;
                    newCondicaoPagamento.DIA_FIXO_SEMANA_1 = condicaoPagamento.DIA_FIXO_SEMANA_1;
                    newCondicaoPagamento.DIA_FIXO_SEMANA_2 = condicaoPagamento.DIA_FIXO_SEMANA_2;
                    newCondicaoPagamento.DIAS_MEDIO = condicaoPagamento.DIAS_MEDIO;
                    newCondicaoPagamento.DIAS_DESCONTO_VENCTO = condicaoPagamento.DIAS_DESCONTO_VENCTO;
                    newCondicaoPagamento.PORC_DESCONTO_VENCTO = condicaoPagamento.PORC_DESCONTO_VENCTO;
                    newCondicaoPagamento.PORC_ENCARGO_TOTAL = condicaoPagamento.PORC_ENCARGO_TOTAL;
                    newCondicaoPagamento.PORC_DESCONTO_TOTAL = condicaoPagamento.PORC_DESCONTO_TOTAL;
                    newCondicaoPagamento.VALOR_REPARCELAR_ABAIXO = condicaoPagamento.VALOR_REPARCELAR_ABAIXO;
                    newCondicaoPagamento.PARCELAS_REPARCELAR_ABAIXO = condicaoPagamento.PARCELAS_REPARCELAR_ABAIXO;
                    newCondicaoPagamento.VALOR_REPARCELAR_ACIMA = condicaoPagamento.VALOR_REPARCELAR_ACIMA;
                    newCondicaoPagamento.PARCELAS_REPARCELAR_ACIMA = condicaoPagamento.PARCELAS_REPARCELAR_ACIMA;
                    newCondicaoPagamento.INDICA_VENCIMENTO_VARIAVEL = condicaoPagamento.INDICA_VENCIMENTO_VARIAVEL;
                    newCondicaoPagamento.UTILIZA_EM_COMPRAS = condicaoPagamento.UTILIZA_EM_COMPRAS;
                    newCondicaoPagamento.UTILIZA_EM_VENDAS = condicaoPagamento.UTILIZA_EM_VENDAS;
                    newCondicaoPagamento.ID_MOEDA_INDICADOR = condicaoPagamento.ID_MOEDA_INDICADOR;
                    newCondicaoPagamento.LX_COND_PAGTO_STATUS = condicaoPagamento.LX_COND_PAGTO_STATUS;
                    newCondicaoPagamento.ID_DOCUMENTO_TIPO_PARCELA = condicaoPagamento.ID_DOCUMENTO_TIPO_PARCELA;
                    // The source's own id is stored as the external id, which ties the new local
                    // record to the Operacional record it was copied from.
                    newCondicaoPagamento.EX_ID_CONDICAO_PAGAMENTO = condicaoPagamento.ID_CONDICAO_PAGAMENTO;
                    newCondicaoPagamento.LX_FORMA_PAGAMENTO_NFE = condicaoPagamento.LX_FORMA_PAGAMENTO_NFE;

                    // Parcelas
                    List<LNF_CONDICAO_PAGAMENTO_PARCELA> parcelas = new List<LNF_CONDICAO_PAGAMENTO_PARCELA>(); ;
                    // A null source list leaves the new condition with the empty instalment list
                    // it is built with. An empty list assigns an empty one.
                    if (condicaoPagamento.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA != null)
                    {
                        // Each instalment copies PARCELA, PORC_PARCELA, DIAS_PARCELA and the
                        // document type, and looks up that type with one GetDocumento call per
                        // instalment.
                        foreach (var p in condicaoPagamento.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA)
                        {
                            LNF_CONDICAO_PAGAMENTO_PARCELA parcela = new LNF_CONDICAO_PAGAMENTO_PARCELA();
                            MVD_DOCUMENTO_TIPO docTipoParcela = rep.GetDocumento(p.ID_DOCUMENTO_TIPO);

                            parcela.ID_BELTARO = newCondicaoPagamento.ID_BELTARO;
                            parcela.ID_DOCUMENTO_TIPO = p.ID_DOCUMENTO_TIPO;
                            parcela.MVD_DOCUMENTO_TIPO = docTipoParcela;
                            // The new condition has not been added or saved yet, so the id read
                            // here is whatever value the freshly constructed object holds at this
                            // point.
                            parcela.ID_CONDICAO_PAGAMENTO = newCondicaoPagamento.ID_CONDICAO_PAGAMENTO;
                            parcela.PARCELA = p.PARCELA;
                            parcela.PORC_PARCELA = p.PORC_PARCELA;
                            parcela.DIAS_PARCELA = p.DIAS_PARCELA;
                            parcelas.Add(parcela);
                        }

                        // The built list is attached only inside the null check; an empty source
                        // list still assigns an empty list.
                        newCondicaoPagamento.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA = parcelas;
                    }

                    // Add then SaveChanges inserts the condition together with the instalment list
                    // attached to it. No existing local instalments are touched, because none were
                    // found for this external id.
                    rep.Add(newCondicaoPagamento);
                    rep.SaveChanges();
                }
                catch
                {
                    // Every failure in the create branch, including a null document type at the id
                    // assignment above, is rethrown with this single message and without the
                    // original exception.
                    throw new Exception("Erro ao criar condição de pagamento.");
                }
            }
        }

        /// <summary>
        /// Retorna se a empresa utiliza integração financeira.
        /// </summary>
        /// <returns></returns>
        public static bool UtilizaFinanceiro()
        {            
            // The flag starts as false, so the method answers false both when the parameter is
            // false and when reading it throws.
            bool busca = false;

            try
            {
                 // The parameter is read by its literal name as a bool through BeltaroParameters,
                 // and a missing or unreadable parameter lands in the catch below.
                 busca = Beltaro.Business.Tools.BeltaroParameters.GetParameter<bool>("UTILIZA_INTEGRACAO_FINANCEIRO");
            }
            catch
            {
                // Every exception is swallowed here, so callers cannot tell a failed read from a
                // company without financial integration.
                busca = false;
            }            
            // The result is always a plain bool: the parameter's value, or false.
            return busca;
        }
        /// <summary>
        /// Retorna True se o cadastro da nota de empresa é linha a linha e False se é por grupo (item)
        /// </summary>
        /// <returns></returns>
        public static bool EmiteNFPorArtigo()
        {             
            // The return comes straight from the parameter read, so no local default is needed; a
            // failure is handled by the catch instead.
            try
            {
                // The value is read under the literal key EMITE_NF_POR_ARTIGO, and its bool value
                // is returned unchanged.
                return  Beltaro.Business.Tools.BeltaroParameters.GetParameter<bool>("EMITE_NF_POR_ARTIGO");
            }
            catch
            {
                // On any read failure the method reports false, the same answer as when the
                // parameter is explicitly false.
                return  false;
            }            
            
        }
        /// <summary>
        /// Parâmetro que verifica se a empresa que está logada será obrigada a colocar o CEST ou não (Linha a Linha).
        /// </summary>
        /// <returns></returns>
        public static bool VerificaObrigatoriedadeCEST()
        {
            // This follows the same pattern as the two readers above: read one bool parameter and
            // treat any exception as false.
            try
            {
                // The key CEST_VERIFICA_CODIGO is read as a Boolean, and the cast to bool does not
                // change the value returned.
                return (bool)Beltaro.Business.Tools.BeltaroParameters.GetParameter<Boolean>("CEST_VERIFICA_CODIGO");
            }
            catch
            {
                // A failed read returns false, so callers proceed as though CEST is not required
                // when the parameter cannot be read.
                return false;
            }
        }

    }
}
