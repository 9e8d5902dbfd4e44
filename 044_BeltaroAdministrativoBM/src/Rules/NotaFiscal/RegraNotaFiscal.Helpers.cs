// Members of RegraNotaFiscal that its other pieces call and the first commit lacks.
using System;
using System.Linq;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Extensions;
using Beltaro.Operacional.BM.Rules.Estoque;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    public partial class RegraNotaFiscal
    {
        /// <summary>
        /// Fills the given header, or a new one, from the stored invoice of the XML row (the outbound one when there is
        /// one, else the inbound one), with the access key of the row and the NF-e payment form of the payment condition;
        /// calculaImpostos then runs the tax calculation on it (taxes, legal texts, CFOPs), as the XML and the stored
        /// taxes are built from the calculated header.
        /// </summary>
        private HeaderNF PreencheHeaderNF(LNF_NOTA_FISCAL_XML xml, HeaderNF headerNF, bool calculaImpostos)
        {
            if (xml.LNF_NOTA_FISCAL_SAIDA != null)
            {
                headerNF = regraNotaFiscalSaida.ToHeaderNFSaida(xml.LNF_NOTA_FISCAL_SAIDA, headerNF);
                if (xml.LNF_NOTA_FISCAL_SAIDA.LNF_CONDICAO_PAGAMENTO != null)
                    headerNF.LxFormaPagamentoNfeCondicaoPagamento = xml.LNF_NOTA_FISCAL_SAIDA.LNF_CONDICAO_PAGAMENTO.LX_FORMA_PAGAMENTO_NFE;
            }
            else if (xml.LNF_NOTA_FISCAL_ENTRADA != null)
            {
                headerNF = regraNotaFiscalEntrada.ToHeaderNFEntrada(xml.LNF_NOTA_FISCAL_ENTRADA, headerNF);
                if (xml.LNF_NOTA_FISCAL_ENTRADA.LNF_CONDICAO_PAGAMENTO != null)
                    headerNF.LxFormaPagamentoNfeCondicaoPagamento = xml.LNF_NOTA_FISCAL_ENTRADA.LNF_CONDICAO_PAGAMENTO.LX_FORMA_PAGAMENTO_NFE;
            }
            else
                throw new BusinessModelException("Nota fiscal do XML não encontrada.");

            if (string.IsNullOrEmpty(headerNF.ChaveNFe))
                headerNF.ChaveNFe = xml.NF_DANFE_CHAVE;

            if (calculaImpostos)
                headerNF = headerNF.GeraImpostos();

            return headerNF;
        }

        /// <summary>
        /// Same as AtualizaNFRomaneioSaida for an inbound invoice: pushes its number, series, key, status and receipt
        /// notice to every stock manifest linked to it; a failure on one manifest is logged and flagged on it.
        /// atualizadoMid (the invoice came back from the NF-e middleware) changes nothing here: the same data is sent.
        /// </summary>
        private bool AtualizaNFRomaneioEntrada(LNF_NOTA_FISCAL_ENTRADA nota, bool? atualizadoMid = false)
        {
            var sucesso = true;
            if (nota.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA == null)
                return sucesso;

            foreach (var item in nota.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA.Where(f => f.EX_ID_STK_ROMANEIO > 0))
            {
                try
                {
                    sucesso = new AtualizacaoNotaRomaneio().AtualizaNotaRomaneio(new NfRomaneio
                    {
                        IdStkRomaneio = item.EX_ID_STK_ROMANEIO,
                        ExidNotaFiscalEntrada = nota.ID_NOTA_FISCAL_ENTRADA,
                        LxStatusNfe = nota.LX_STATUS_NFE.Value,
                        NfNumero = nota.NF_NUMERO.Value,
                        NfSerie = nota.NF_SERIE,
                        NfDanfeChave = nota.NF_DANFE_CHAVE,
                        NrAvisoRecebto = nota.NR_AVISO_RECEBTO?.ToString(),
                        DataPrevEntrega = nota.DATA_PREV_ENTREGA
                    });
                    if (!sucesso)
                        repositorioNotaFiscal.AddLog(new LNF_NOTA_FISCAL_LOG
                        {
                            LNF_NOTA_FISCAL_ENTRADA = nota,
                            LOG = "Falha na atualização do Romaneio no Estoque: Romaneio não encontrado.",
                            DATA_LOG = DateTime.Now
                        });
                    item.INDICA_ROMANEIO_NAO_ATUALIZADO = !sucesso;
                }
                catch (Exception ex)
                {
                    item.INDICA_ROMANEIO_NAO_ATUALIZADO = true;
                    sucesso = false;
                    repositorioNotaFiscal.AddLog(new LNF_NOTA_FISCAL_LOG
                    {
                        LNF_NOTA_FISCAL_ENTRADA = nota,
                        LOG = "Falha na atualização do Romaneio no Estoque: " + ex.Message,
                        DATA_LOG = DateTime.Now
                    });
                }
            }
            return sucesso;
        }
    }
}
