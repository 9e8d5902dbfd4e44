using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Administrativo.BM.Exceptions;
using System.Data.Entity;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    /// <summary>
    /// Métodos de repositório Notas Fiscais
    /// </summary>
    public partial class RepositorioNotaFiscal
    {
        /// <summary>
        /// The context belongs to the caller. This class never calls SaveChanges or disposes it, so
        /// every Add, Alter and Delete here only stages a change until the caller saves.
        /// </summary>
        private BeltaroAdministrativo contexto = null;

        public RepositorioNotaFiscal(BeltaroAdministrativo contexto)
        {
            this.contexto = contexto;
            // This changes a setting on a context shared with other code, so automatic change
            // detection stays on for every user of this context, not only this repository.
            this.contexto.Configuration.AutoDetectChangesEnabled = true;
        }

        /// <summary>
        /// Inclui uma nova STIC na base de dados
        /// </summary>
        /// <param name="notaFiscalSaldoMov">Objeto STIC a ser inserido</param>
        public void Add(LNF_NOTA_FISCAL_ST_MOV notaFiscalSaldoMov)
        {
            // Add marks the entity and any untracked objects it references as Added. The rows are
            // inserted only when the caller saves.
            contexto.LNF_NOTA_FISCAL_ST_MOV.Add(notaFiscalSaldoMov);
        }

        /// <summary>
        /// Adiciona uma nova nota fiscal de entrada na base dados
        /// </summary>
        /// <param name="notaFiscalEntrada">Objeto notaFiscalEntrada a ser inserido</param>
        public void Add(LNF_NOTA_FISCAL_ENTRADA notaFiscalEntrada)
        {
            contexto.LNF_NOTA_FISCAL_ENTRADA.Add(notaFiscalEntrada);
        }

        /// <summary>
        /// Adiciona um novo Rateio na base dados
        /// </summary>
        /// <param name="notaFiscalRateio">Objeto LNF_NOTA_FISCAL_RATEIO a ser inserido</param>
        public void Add(LNF_NOTA_FISCAL_RATEIO notaFiscalRateio)
        {
            contexto.LNF_NOTA_FISCAL_RATEIO.Add(notaFiscalRateio);
        }

        /// <summary>
        /// Adiciona uma nova notaFiscalRelacionada na base dados
        /// </summary>
        /// <param name="notaFiscalRelacionada">Objeto notaFiscalRelacionada a ser inserido</param>
        public void Add(LNF_NOTA_FISCAL_RELACIONADA notaFiscalRelacionada)
        {
            contexto.LNF_NOTA_FISCAL_RELACIONADA.Add(notaFiscalRelacionada);
        }

        /// <summary>
        /// Adiciona um novo notaFiscalItemRelacionada na base dados
        /// </summary>
        /// <param name="notaFiscalItemRelacionada">Objeto notaFiscalItemRelacionada a ser inserido</param>
        public void Add(LNF_NOTA_FISCAL_ITEM_RELACIONADA notaFiscalItemRelacionada)
        {
            contexto.LNF_NOTA_FISCAL_ITEM_RELACIONADA.Add(notaFiscalItemRelacionada);
        }

        /// <summary>
        /// Altera um rateio na base dados
        /// </summary>
        /// <param name="notaFiscalRateio">Objeto LNF_NOTA_FISCAL_RATEIO a ser alterado</param>
        public void Alter(LNF_NOTA_FISCAL_RATEIO notaFiscalRateio)
        {
            // Prepara a inclusão/alteração
            this.contexto.Entry(notaFiscalRateio).State = EntityState.Modified;
        }

        /// <summary>
        /// Altera um notaFiscalItemEntradaRomaneio na base dados
        /// </summary>
        /// <param name="notaFiscalItemEntradaRomaneio">Objeto notaFiscalItemEntradaRomaneio a ser alterado</param>
        public void Alter(LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO notaFiscalItemEntradaRomaneio)
        {
            // Prepara a inclusão/alteração
            this.contexto.Entry(notaFiscalItemEntradaRomaneio).State = EntityState.Modified;
        }

        /// <summary>
        /// Altera um notaFiscalItemSaidaRomaneio na base dados
        /// </summary>
        /// <param name="notaFiscalItemSaidaRomaneio">Objeto notaFiscalItemSaidaRomaneio a ser alterado</param>
        public void Alter(LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO notaFiscalItemSaidaRomaneio)
        {
            // Prepara a inclusão/alteração
            this.contexto.Entry(notaFiscalItemSaidaRomaneio).State = EntityState.Modified;
        }

        /// <summary>
        /// Altera um item de nota fiscal de saída na base dados
        /// </summary>
        /// <param name="item">Objeto LNF_NOTA_FISCAL_ITEM_SAIDA a ser alterado</param>
        public void Alter(LNF_NOTA_FISCAL_ITEM_SAIDA item)
        {
            // Prepara a inclusão/alteração
            this.contexto.Entry(item).State = EntityState.Modified;
        }

        /// <summary>
        /// Altera um LNF_NOTA_FISCAL_SAIDA na base dados
        /// </summary>
        /// <param name="nota">Objeto LNF_NOTA_FISCAL_SAIDA a ser alterado</param>
        public void Alter(LNF_NOTA_FISCAL_SAIDA nota)
        {
            // Prepara a inclusão/alteração
            this.contexto.Entry(nota).State = EntityState.Modified;
        }

        /// <summary>
        /// Adiciona um novo Rateio na base dados
        /// </summary>
        /// <param name="notaFiscalItemRateio">Objeto LNF_NOTA_FISCAL_ITEM_RATEIO a ser inserido</param>
        public void Add(LNF_NOTA_FISCAL_ITEM_RATEIO notaFiscalItemRateio)
        {
            contexto.LNF_NOTA_FISCAL_ITEM_RATEIO.Add(notaFiscalItemRateio);
        }

        /// <summary>
        /// Inclui uma nova notaFiscalEntradaFatura na base de dados
        /// </summary>
        /// <param name="notaFiscalEntradaFatura">Objeto notaFiscalEntradaFatura a ser inserido</param>
        public void Add(LNF_NOTA_FISCAL_ENTRADA_FATURA notaFiscalEntradaFatura)
        {
            contexto.LNF_NOTA_FISCAL_ENTRADA_FATURA.Add(notaFiscalEntradaFatura);
        }

        /// <summary>
        /// Inclui uma nova notaFiscalEntradaParcela na base de dados
        /// </summary>
        /// <param name="notaFiscalEntradaParcela">Objeto notaFiscalEntradaParcela a ser inserido</param>
        public void Add(LNF_NOTA_FISCAL_ENTRADA_PARCELA notaFiscalEntradaParcela)
        {
            contexto.LNF_NOTA_FISCAL_ENTRADA_PARCELA.Add(notaFiscalEntradaParcela);
        }

        /// <summary>
        /// Inclui um novo saldo na base de dados
        /// </summary>
        /// <param name="saldo">Objeto LNF_NOTA_FISCAL_ST_SALDO a ser inserido</param>
        public void Add(LNF_NOTA_FISCAL_ST_SALDO saldo)
        {
            contexto.LNF_NOTA_FISCAL_ST_SALDO.Add(saldo);
        }

        /// <summary>
        /// Altera um rateio na base dados
        /// </summary>
        /// <param name="notaFiscalItemRateio">Objeto LNF_NOTA_FISCAL_ITEM_RATEIO a ser alterado</param>
        public void Alter(LNF_NOTA_FISCAL_ITEM_RATEIO notaFiscalItemRateio)
        {
            // Prepara a inclusão/alteração
            this.contexto.Entry(notaFiscalItemRateio).State = EntityState.Modified;
        }

        /// <summary>
        /// Adiciona um XML para nota
        /// </summary>
        /// <param name="notaFiscalXml">Objeto notaFiscalXml a ser inserido</param>
        public void Add(LNF_NOTA_FISCAL_XML notaFiscalXml)
        {
            contexto.LNF_NOTA_FISCAL_XML.Add(notaFiscalXml);
        }

        /// <summary>
        /// Adiciona novos dados de DI para nota
        /// </summary>
        /// <param name="declaracaoImportacao">Objeto declaracaoImportacao a ser inserido</param>
        public void Add(LNF_DI_DECLARACAO_IMPORTACAO declaracaoImportacao)
        {
            contexto.LNF_DI_DECLARACAO_IMPORTACAO.Add(declaracaoImportacao);
        }

        /// <summary>
        /// Adiciona uma nova notaFiscalSaida na base de dados
        /// </summary>
        /// <param name="notaFiscalSaida">Objeto notaFiscalSaida a ser inserido</param>
        public void Add(LNF_NOTA_FISCAL_SAIDA notaFiscalSaida)
        {
            contexto.LNF_NOTA_FISCAL_SAIDA.Add(notaFiscalSaida);
        }

        /// <summary>
        /// Adiciona uma nova condicaoPagamento na base de dados
        /// </summary>
        /// <param name="condicaoPagamento">Objeto condicaoPagamento a ser inserido</param>
        public void Add(LNF_CONDICAO_PAGAMENTO condicaoPagamento)
        {
            contexto.LNF_CONDICAO_PAGAMENTO.Add(condicaoPagamento);
        }

        /// <summary>
        /// Altera um notaFiscalXml na base dados
        /// </summary>
        /// <param name="notaFiscalXml">Objeto notaFiscalXml a ser alterado</param>
        public void Alter(LNF_NOTA_FISCAL_XML notaFiscalXml)
        {
            // Prepara a inclusão/alteração
            this.contexto.Entry(notaFiscalXml).State = EntityState.Modified;
        }

        /// <summary>
        /// Altera um notaFiscalEntrada na base dados
        /// </summary>
        /// <param name="notaFiscalEntrada">Objeto notaFiscalEntrada a ser alterado</param>
        public void Alter(LNF_NOTA_FISCAL_ENTRADA notaFiscalEntrada)
        {
            // Prepara a inclusão/alteração
            this.contexto.Entry(notaFiscalEntrada).State = EntityState.Modified;
        }

        /// <summary>
        /// Altera um notaFiscalItemEntrada na base dados
        /// </summary>
        /// <param name="notaFiscalItemEntrada">Objeto notaFiscalItemEntrada a ser alterado</param>
        public void Alter(LNF_NOTA_FISCAL_ITEM_ENTRADA notaFiscalItemEntrada)
        {
            // Prepara a inclusão/alteração
            this.contexto.Entry(notaFiscalItemEntrada).State = EntityState.Modified;
        }

        /// <summary>
        /// Altera um condicaoPagamento na base dados
        /// </summary>
        /// <param name="condicaoPagamento">Objeto condicaoPagamento a ser alterado</param>
        public void Alter(LNF_CONDICAO_PAGAMENTO condicaoPagamento)
        {
            // Prepara a inclusão/alteração
            this.contexto.Entry(condicaoPagamento).State = EntityState.Modified;
        }

        /// <summary>
        /// Altera um notaFiscalSaldo na base dados
        /// </summary>
        /// <param name="saldo">Objeto notaFiscalSaldo a ser alterado</param>
        public void Alter(LNF_NOTA_FISCAL_ST_SALDO saldo)
        {
            // Prepara a inclusão/alteração
            this.contexto.Entry(saldo).State = EntityState.Modified;
        }

        /// <summary>
        /// Altera um notaFiscalSaldoMov na base dados
        /// </summary>
        /// <param name="mov">Objeto notaFiscalSaldoMov a ser alterado</param>
        public void Alter(LNF_NOTA_FISCAL_ST_MOV mov)
        {
            // Prepara a inclusão/alteração
            this.contexto.Entry(mov).State = EntityState.Modified;
        }

        /// <summary>
        /// Exclui um notaFiscalEntrada na base dados
        /// </summary>
        /// <param name="notaFiscalEntrada">Objeto notaFiscalEntrada a ser excluído</param>
        public void Delete(LNF_NOTA_FISCAL_ENTRADA notaFiscalEntrada)
        {
            // Only the first XML record in the list is marked for deletion, together with the
            // invoice. Any other XML records in the list are left untouched here.
            if (notaFiscalEntrada.LNF_NOTA_FISCAL_XML_LISTA != null && notaFiscalEntrada.LNF_NOTA_FISCAL_XML_LISTA.FirstOrDefault() != null)
                contexto.Entry(notaFiscalEntrada.LNF_NOTA_FISCAL_XML_LISTA.FirstOrDefault()).State = EntityState.Deleted;

            // Prepara a exclusão
            this.contexto.Entry(notaFiscalEntrada).State = EntityState.Deleted;
        }

        /// <summary>
        /// Exclui um Rateio na base dados
        /// </summary>
        /// <param name="rateio">Objeto LNF_NOTA_FISCAL_RATEIO a ser excluído</param>
        public void Delete(LNF_NOTA_FISCAL_RATEIO rateio)
        {
            // Prepara a exclusão
            this.contexto.Entry(rateio).State = EntityState.Deleted;
        }

        /// <summary>
        /// Exclui uma notaFiscalEntradaPagamento na base dados
        /// </summary>
        /// <param name="pgto">Objeto notaFiscalEntradaPagamento a ser excluído</param>
        public void Delete(LNF_NOTA_FISCAL_PAGAMENTO pgto)
        {
            // Prepara a exclusão
            this.contexto.Entry(pgto).State = EntityState.Deleted;
        }

        /// <summary>
        /// Exclui uma notaFiscalSaidaCupomReferenciado na base dados
        /// </summary>
        /// <param name="notaCupom">Objeto notaFiscalSaidaCupomReferenciado a ser excluído</param>
        public void Delete(LNF_NOTA_FISCAL_CUPOM_REFERENCIADO notaCupom)
        {
            // Prepara a exclusão
            this.contexto.Entry(notaCupom).State = EntityState.Deleted;
        }

        /// <summary>
        /// Exclui uma notaFiscalAtendimento na base dados
        /// </summary>
        /// <param name="notaAtendimento">Objeto notaFiscalAtendimento a ser excluído</param>
        public void Delete(LNF_NOTA_FISCAL_ATENDIMENTO notaAtendimento)
        {
            // Prepara a exclusão
            this.contexto.Entry(notaAtendimento).State = EntityState.Deleted;

        }

        /// <summary>
        /// Exclui uma notaFiscalEntradaFatura na base dados
        /// </summary>
        /// <param name="notaFatura">Objeto notaFiscalEntradaFatura a ser excluído</param>
        public void Delete(LNF_NOTA_FISCAL_ENTRADA_FATURA notaFatura)
        {
            // Prepara a exclusão
            this.contexto.Entry(notaFatura).State = EntityState.Deleted;
        }

        /// <summary>
        /// Exclui uma notaFiscalSaidaFatura na base dados
        /// </summary>
        /// <param name="notaFatura">Objeto notaFiscalSaidaFatura a ser excluído</param>
        public void Delete(LNF_NOTA_FISCAL_SAIDA_FATURA notaFatura)
        {
            // Prepara a exclusão
            this.contexto.Entry(notaFatura).State = EntityState.Deleted;
        }

        /// <summary>
        /// Exclui uma notaFiscalEntradaRomaneio na base dados
        /// </summary>
        /// <param name="notaFiscalEntradaRomaneio">Objeto notaFiscalEntradaRomaneio a ser excluído</param>
        public void Delete(LNF_NOTA_FISCAL_ENTRADA_ROMANEIO notaFiscalEntradaRomaneio)
        {
            // Prepara a exclusão
            this.contexto.Entry(notaFiscalEntradaRomaneio).State = EntityState.Deleted;
        }

        /// <summary>
        /// Exclui uma notaFiscalEntradaItemRomaneio na base dados
        /// </summary>
        /// <param name="notaFiscalEntradaItemRomaneio">Objeto notaFiscalEntradaItemRomaneio a ser excluído</param>
        public void Delete(LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO notaFiscalEntradaItemRomaneio)
        {
            // Prepara a exclusão
            this.contexto.Entry(notaFiscalEntradaItemRomaneio).State = EntityState.Deleted;
        }

        /// <summary>
        /// Exclui uma notaFiscalSaidaRomaneio na base dados
        /// </summary>
        /// <param name="notaFiscalSaidaRomaneio">Objeto notaFiscalSaidaRomaneio a ser excluído</param>
        public void Delete(LNF_NOTA_FISCAL_SAIDA_ROMANEIO notaFiscalSaidaRomaneio)
        {
            // Prepara a exclusão
            this.contexto.Entry(notaFiscalSaidaRomaneio).State = EntityState.Deleted;
        }

        /// <summary>
        /// Exclui uma notaFiscalSaidaItemRomaneio na base dados
        /// </summary>
        /// <param name="notaFiscalSaidaItemRomaneio">Objeto notaFiscalSaidaItemRomaneio a ser excluído</param>
        public void Delete(LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO notaFiscalSaidaItemRomaneio)
        {
            // Prepara a exclusão
            this.contexto.Entry(notaFiscalSaidaItemRomaneio).State = EntityState.Deleted;
        }

        /// <summary>
        /// Exclui uma notaFiscalSaidaMovimentacao na base dados
        /// </summary>
        /// <param name="notaFiscalSaidaMovimentacao">Objeto notaFiscalSaidaMovimentacao a ser excluído</param>
        public void Delete(LNF_NOTA_FISCAL_ST_MOV notaFiscalSaidaMovimentacao)
        {
            // Prepara a exclusão
            this.contexto.Entry(notaFiscalSaidaMovimentacao).State = EntityState.Deleted;
        }

        /// <summary>
        /// Exclui um notaFiscalSaldo na base dados
        /// </summary>
        /// <param name="notaFiscalSaldo">Objeto notaFiscalSaldo a ser excluído</param>
        public void Delete(LNF_NOTA_FISCAL_ST_SALDO notaFiscalSaldo)
        {
            // Prepara a exclusão
            this.contexto.Entry(notaFiscalSaldo).State = EntityState.Deleted;
        }

        /// <summary>
        /// Exclui um notaFiscalSaida na base dados
        /// </summary>
        /// <param name="notaFiscalSaida">Objeto notaFiscalSaida a ser excluído</param>
        public void Delete(LNF_NOTA_FISCAL_SAIDA notaFiscalSaida)
        {
            // Same rule as for incoming invoices: only the first XML record is marked for
            // deletion, together with the outgoing invoice.
            if (notaFiscalSaida.LNF_NOTA_FISCAL_XML_LISTA != null && notaFiscalSaida.LNF_NOTA_FISCAL_XML_LISTA.FirstOrDefault() != null)
                contexto.Entry(notaFiscalSaida.LNF_NOTA_FISCAL_XML_LISTA.FirstOrDefault()).State = EntityState.Deleted;

            // Prepara a exclusão
            this.contexto.Entry(notaFiscalSaida).State = EntityState.Deleted;
        }

        /// <summary>
        /// Exclui um imposto de item de nota fiscal de saída na base dados
        /// </summary>
        /// <param name="notaImposto">Objeto LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO a ser excluído</param>
        public void Delete(LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO notaImposto)
        {
            // Prepara a exclusão
            this.contexto.Entry(notaImposto).State = EntityState.Deleted;
        }

        /// <summary>
        /// Exclui um imposto de item de nota fiscal de entrada na base dados
        /// </summary>
        /// <param name="notaImposto">Objeto LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO a ser excluído</param>
        public void Delete(LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO notaImposto)
        {
            // Prepara a exclusão
            this.contexto.Entry(notaImposto).State = EntityState.Deleted;
        }

        /// <summary>
        /// Exclui uma condicaoPagamentoParcela na base dados
        /// </summary>
        /// <param name="condicaoPagamentoParcela">Objeto condicaoPagamentoParcela a ser excluído</param>
        public void Delete(LNF_CONDICAO_PAGAMENTO_PARCELA condicaoPagamentoParcela)
        {
            // Prepara a exclusão
            this.contexto.Entry(condicaoPagamentoParcela).State = EntityState.Deleted;
        }

        /// <summary>
        /// Executa uma procedure que gera atendimentos de uma nota
        /// </summary>
        public void ExecProcGeraAtendimentoNota(
            int ID_BELTARO_ADM,
            int ID_FILIAL_PFJ_ADM,
            long NF_NUMERO,
            string NF_SERIE,
            DateTime EMISSAO)
        {
            // The timeout is in seconds (600 = 10 minutes). It is set on the context's Database,
            // so later commands on this same context also keep it.
            this.contexto.Database.CommandTimeout = 600;

            // The {0}..{4} placeholders are sent as database parameters, not pasted into the SQL
            // text. Their order must match the procedure's parameter order: company, branch,
            // number, series, issue date.
            this.contexto.Database.ExecuteSqlCommand("EXEC [LX_FIN].[FIN_GERA_ATENDIMENTO_NOTA] {0}, {1}, {2}, {3}, {4}",
                ID_BELTARO_ADM,
                ID_FILIAL_PFJ_ADM,
                NF_NUMERO,
                NF_SERIE,
                EMISSAO);
        }

        /// <summary>
        /// Busca o modelo fiscal da NF referenciada pela chave
        /// </summary>
        /// <param name="chave">Chave da NF referenciada</param>
        /// <returns>Retorna o modelo fiscal</returns>
        public LCF_MODELO_FISCAL GetModeloFiscalPorNFRelacionada(string chave)
        {
            // A null or empty key returns null without querying the database.
            if (!String.IsNullOrEmpty(chave))
            {
                try
                {
                    // Matches only incoming invoices by their DANFE key and returns the first
                    // linked fiscal model. The result is null when no invoice has that key.
                    var modeloFiscal = (from e in contexto.LNF_NOTA_FISCAL_ENTRADA
                                        where e.NF_DANFE_CHAVE == chave
                                        join m in contexto.LCF_MODELO_FISCAL on e.ID_MODELO_FISCAL equals m.ID_MODELO_FISCAL
                                        select m).FirstOrDefault();

                    return modeloFiscal;
                }
                catch (Exception ex)
                {
                    // Only the message text of the original exception is carried into the new one;
                    // it is not attached as the inner exception.
                    throw new Exception("Erro ao consultar o modelo fiscal: " + ex.Message);
                }
            }

            return null;
        }

        /// <summary>
        /// Busca pelo item da nota fiscal da entrada
        /// </summary>
        public LNF_NOTA_FISCAL_ITEM_ENTRADA GetItemNotaFiscalEntrada(long idNotaEntradaItem)
        {
            // Returns null when no incoming item has this id.
            return this.contexto.LNF_NOTA_FISCAL_ITEM_ENTRADA.FirstOrDefault(n => n.ID_NOTA_FISCAL_ITEM_ENTRADA == idNotaEntradaItem);
        }

        /// <summary>
        /// Busca a finalidade da nota pela an finalidade operação
        /// </summary>
        public LCF_FINALIDADE GetFinalidadeByOperacao(int idOperacaoFinalidade)
        {
            // The Include loads the purpose in the same query, so the returned navigation is
            // filled without a second round trip.
            return this.contexto.LCF_OPERACAO_FINALIDADE.Include(nameof(LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE))
                                                        .FirstOrDefault(f => f.ID_OPERACAO_FINALIDADE == idOperacaoFinalidade)
                                                        .LCF_FINALIDADE;
        }

        /// <summary>
        /// Buca finalidade pelo ID
        /// </summary>
        public LCF_FINALIDADE GetFinalidadeByID(int idFinalidade)
        {
            // Returns null when the id does not exist.
            return this.contexto.LCF_FINALIDADE.FirstOrDefault(f => f.ID_FINALIDADE == idFinalidade);
        }

        /// <summary>
        /// Busca os rateios de uma nota fiscal de entrada
        /// </summary>
        public List<LNF_NOTA_FISCAL_RATEIO> BuscaRateioEntrada(long idNotaFiscalEntrada)
        {
            // An empty list, never null, when the invoice has no apportionments.
            return this.contexto.LNF_NOTA_FISCAL_RATEIO
            .Where(f => f.ID_NOTA_FISCAL_ENTRADA == idNotaFiscalEntrada)
            .ToList();
        }

        /// <summary>
        /// Busca os rateios dos itens de uma nota fiscal de entrada
        /// </summary>
        public List<LNF_NOTA_FISCAL_ITEM_RATEIO> BuscaRateioItemEntrada(long idNotaFiscalItemEntrada)
        {
            return this.contexto.LNF_NOTA_FISCAL_ITEM_RATEIO
                .Where(f => f.ID_NOTA_FISCAL_ITEM_ENTRADA == idNotaFiscalItemEntrada)
                .ToList();
        }

        /// <summary>
        /// Busca os rateios de uma nota fiscal de saída
        /// </summary>
        public List<LNF_NOTA_FISCAL_RATEIO> BuscaRateioSaida(long idNotaFiscalSaida)
        {
            return this.contexto.LNF_NOTA_FISCAL_RATEIO
           .Where(f => f.ID_NOTA_FISCAL_SAIDA == idNotaFiscalSaida)
           .ToList();
        }

        /// <summary>
        /// Busca os rateios dos itens de uma nota fiscal de saída
        /// </summary>
        public List<LNF_NOTA_FISCAL_ITEM_RATEIO> BuscaRateioItemSaida(long idNotaFiscalItemSaida)
        {
            return this.contexto.LNF_NOTA_FISCAL_ITEM_RATEIO
                .Where(f => f.ID_NOTA_FISCAL_ITEM_SAIDA == idNotaFiscalItemSaida)
                .ToList();
        }

        /// <summary>
        /// Returns null when no document type has this code.
        /// </summary>
        public MVD_DOCUMENTO_TIPO GetDocumento(int codigoDocumento)
        {
            return this.contexto.MVD_DOCUMENTO_TIPO.FirstOrDefault(d => d.ID_DOCUMENTO_TIPO == codigoDocumento);
        }

        public LNF_DI_DECLARACAO_IMPORTACAO GetDeclaracaoImportacao(string numeroDi)
        {
            // Every declaration with this number is loaded into memory before the first is taken.
            // With duplicates, the one returned depends on database row order.
            return this.contexto.LNF_DI_DECLARACAO_IMPORTACAO.Where(n => n.NUMERO_DI == numeroDi).ToList().FirstOrDefault();
        }

        public List<LNF_DI_DECLARACAO_IMPORTACAO> GetDeclaracaoImportacao(List<string> lNumerosDi)
        {
            // A null or empty list returns an empty list without a query. Otherwise Contains
            // becomes an IN filter over the given numbers.
            if (lNumerosDi != null && lNumerosDi.Count > 0)
            {
                return this.contexto.LNF_DI_DECLARACAO_IMPORTACAO.Where(n => lNumerosDi.Contains(n.NUMERO_DI)).ToList();
            }

            return new List<LNF_DI_DECLARACAO_IMPORTACAO>();
        }

        /// <summary>
        /// With an incoming item id, the declaration is reached through that item's link to the
        /// addition item, so both ids must match. Without it, the addition item id alone is used.
        /// In both paths a missing record throws BusinessModelException instead of returning null.
        /// </summary>
        public LNF_DI_DECLARACAO_IMPORTACAO GetDeclaracaoImportacaoByItemAdicao(int adicaoItem, long? idNotaFiscalItemEntrada = null)
        {
            LNF_DI_DECLARACAO_IMPORTACAO resultado = null;
            // A null item id selects the lookup by addition item only.
            bool isNotaEntrada = idNotaFiscalItemEntrada != null;

            if (isNotaEntrada)
            {
                // The three Includes load addition, party and declaration in one query, so the
                // navigation chain read below is already populated.
                var itemDaNota = this.contexto.LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM
                                    .Include($"{nameof(LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM.LNF_DI_ADICAO_ITEM)}.{nameof(LNF_DI_ADICAO_ITEM.LNF_DI_ADICAO)}")
                                    .Include($"{nameof(LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM.LNF_DI_ADICAO_ITEM)}.{nameof(LNF_DI_ADICAO_ITEM.LNF_DI_ADICAO)}.{nameof(LNF_DI_ADICAO.TBC_PFJ)}")
                                    .Include($"{nameof(LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM.LNF_DI_ADICAO_ITEM)}.{nameof(LNF_DI_ADICAO_ITEM.LNF_DI_ADICAO)}.{nameof(LNF_DI_ADICAO.LNF_DI_DECLARACAO_IMPORTACAO)}")
                                    .Where(w => w.ID_NOTA_FISCAL_ITEM_ENTRADA == idNotaFiscalItemEntrada
                                             && w.ID_DI_ADICAO_ITEM == adicaoItem
                                     ).FirstOrDefault();

                // The result is taken from the declaration loaded through the Includes above.
                if (itemDaNota != null)
                    resultado = itemDaNota.LNF_DI_ADICAO_ITEM.LNF_DI_ADICAO.LNF_DI_DECLARACAO_IMPORTACAO;
                else
                    throw new BusinessModelException("Declaração de importação não encontrada!");

            }
            else
            {
                // Same eager loading as the branch above, starting from the addition item itself.
                var adicaoItemDi = this.contexto.LNF_DI_ADICAO_ITEM.Include(nameof(LNF_DI_ADICAO_ITEM.LNF_DI_ADICAO))
                                                                    .Include($"{nameof(LNF_DI_ADICAO_ITEM.LNF_DI_ADICAO)}.{nameof(LNF_DI_ADICAO.TBC_PFJ)}")
                                                                    .Include($"{nameof(LNF_DI_ADICAO_ITEM.LNF_DI_ADICAO)}.{nameof(LNF_DI_ADICAO.LNF_DI_DECLARACAO_IMPORTACAO)}")
                                                                    .Where(w => w.ID_DI_ADICAO_ITEM == adicaoItem
                                    ).FirstOrDefault();

                if (adicaoItemDi != null)
                    resultado = adicaoItemDi.LNF_DI_ADICAO.LNF_DI_DECLARACAO_IMPORTACAO;
                else
                    throw new BusinessModelException("Declaração de importação não encontrada!");
            }


            return resultado;
        }

        /// <summary>
        /// Filters only by addition number, which is not scoped to a declaration here. Every match
        /// is loaded and the first in database order is returned.
        /// </summary>
        public LNF_DI_ADICAO GetAdicao(short numeroAdicao)
        {
            return this.contexto.LNF_DI_ADICAO.Where(w => w.NUMERO_ADICAO == numeroAdicao).ToList().FirstOrDefault();
        }

        public List<LNF_DI_ADICAO> GetAdicao(List<short> lNumerosAdicao)
        {
            // A null or empty list returns an empty list without querying.
            if (lNumerosAdicao != null && lNumerosAdicao.Count > 0)
            {
                return this.contexto.LNF_DI_ADICAO.Where(w => lNumerosAdicao.Contains(w.NUMERO_ADICAO)).ToList();
            }

            return new List<LNF_DI_ADICAO>();
        }

        /// <summary>
        /// Staged like the other Adds; the log row is written only when the caller saves.
        /// </summary>
        public void AddLog(LNF_NOTA_FISCAL_LOG log)
        {
            this.contexto.LNF_NOTA_FISCAL_LOG.Add(log);
        }

        /// <summary>
        /// Exposes the context's set directly, so callers can build their own queries and changes
        /// on it outside this repository's methods.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_RELACIONADA> LNF_NOTA_FISCAL_ITEM_RELACIONADA
        {
            get { return contexto.LNF_NOTA_FISCAL_ITEM_RELACIONADA; }
        }

        public Beltaro.LinqExtensions.ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_SAIDA> LNF_NOTA_FISCAL_ITEM_SAIDA
        {
            get { return contexto.LNF_NOTA_FISCAL_ITEM_SAIDA; }
        }

        /// <summary>
        /// Hands out the same shared context instance, so callers can save the changes staged here
        /// or run their own work in the same unit.
        /// </summary>
        public BeltaroAdministrativo GetContexto()
        {
            return contexto;
        }
    }
}
