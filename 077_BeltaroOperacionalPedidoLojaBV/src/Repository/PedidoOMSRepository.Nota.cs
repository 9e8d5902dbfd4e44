using System.Linq;
using Beltaro.Operacional.PedidoLoja.BV.Domains;

namespace Beltaro.Operacional.PedidoLoja.BV.Repository
{
    public partial class PedidoOMSRepository
    {
        /// <summary>
        /// The fiscal document of the order's sale: the newest not cancelled atendimento with an item of the order (LJV_ATENDIMENTO_ITEM.ID_PEDIDO)
        /// with its LJV_ATENDIMENTO_DOC_FISCAL row. Null when the order has no such sale.
        /// </summary>
        public AtenfimentoNotaOMS GetAtendimentoOMS(long idPedido)
        {
            return (from a in DbContextOpl.LJV_ATENDIMENTO
                    join d in DbContextOpl.LJV_ATENDIMENTO_DOC_FISCAL on a.ID_ATENDIMENTO equals d.ID_ATENDIMENTO
                    where DbContextOpl.LJV_ATENDIMENTO_ITEM.Any(i => i.ID_ATENDIMENTO == a.ID_ATENDIMENTO && i.ID_PEDIDO == idPedido) && !a.ATENDIMENTO_CANCELADO && !d.INDICA_CANCELADO_PDV
                    orderby a.ID_ATENDIMENTO descending
                    select new AtenfimentoNotaOMS
                    {
                        IdAtendimento = a.ID_ATENDIMENTO,
                        ModeleoDocumento = d.MODELO_DOCUMENTO,
                        ChaveAcesso = d.CHAVE_ACESSO,
                        ProtocoloAutorizacao = d.PROTOCOLO_AUTORIZACAO,
                        SerieDocumento = d.SERIE_DOCUMENTO,
                        NumeroDocumento = d.NUMERO_DOCUMENTO,
                        DataHoraAutorizacao = d.DATA_HORA_AUTORIZACAO
                    }).FirstOrDefault();
        }

        /// <summary>
        /// The NF-e of the atendimento: its fiscal document points (EX_ID_NOTA_FISCAL) at an outgoing or incoming invoice of the
        /// Administrativo database, whose newest LNF_NOTA_FISCAL_XML row holds number, key, XML and authorization. Null when there
        /// is no such invoice.
        /// </summary>
        public NotaOMS GetNotaOMS(long idAtendimento)
        {
            var exId = DbContextOpl.LJV_ATENDIMENTO_DOC_FISCAL.Where(d => d.ID_ATENDIMENTO == idAtendimento && d.EX_ID_NOTA_FISCAL != null)
                .OrderByDescending(d => d.ID_ATENDIMENTO_DOC_FISCAL).Select(d => d.EX_ID_NOTA_FISCAL).FirstOrDefault();
            if (exId == null) return null;
            var saida = DbContextAdm.LNF_NOTA_FISCAL_SAIDA.Where(n => n.ID_NOTA_FISCAL_SAIDA == exId)
                .Select(n => new { n.DATA_EMISSAO, Desc = n.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE }).FirstOrDefault();
            var entrada = saida != null ? null : DbContextAdm.LNF_NOTA_FISCAL_ENTRADA.Where(n => n.ID_NOTA_FISCAL_ENTRADA == exId)
                .Select(n => new { n.DATA_EMISSAO, Desc = n.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE }).FirstOrDefault();
            if (saida == null && entrada == null) return null;
            var xml = DbContextAdm.LNF_NOTA_FISCAL_XML.Where(x => saida != null ? x.ID_NOTA_FISCAL_SAIDA == exId : x.ID_NOTA_FISCAL_ENTRADA == exId)
                .OrderByDescending(x => x.ID_NOTA_FISCAL_XML).FirstOrDefault();
            if (xml == null) return null;
            return new NotaOMS
            {
                NfNumero = xml.NF_NUMERO,
                Serie = xml.NF_SERIE,
                NfeDanfeChave = xml.NF_DANFE_CHAVE,
                XmlGerado = xml.XML_GERADO,
                ProtocoloAutorizacao = xml.PROTOCOLO_AUTORIZACAO,
                DataEmissao = saida != null ? saida.DATA_EMISSAO : entrada.DATA_EMISSAO,
                OperacaoFinalidade = saida != null ? saida.Desc : entrada.Desc,
                Saida = saida != null
            };
        }
    }
}
