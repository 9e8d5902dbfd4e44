// Members of the cash check controller (ConferenciaCaixa) missing from the first commit: its repository over the
// screen's domain service (as the sibling controllers hold theirs), and the reads its actions build on: the sale
// payments of a period and stores (with their control day, store, payment type and card company), the payment lines
// of one store's day and type, and the cash entries of a period and stores.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Beltaro.DataService;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCaixaConferenciaCaixaController : ApiController
    {
        private DataServiceRepository<ConferenciaCaixaDomainService> _repository = null;
        private DataServiceRepository<ConferenciaCaixaDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<ConferenciaCaixaDomainService>(new Type[] { typeof(Filtros), typeof(ConferenciaFiliais), typeof(ConferenciaValores), typeof(FiltrosLojas), typeof(LjvAtendimentoPgto), typeof(ConferenciaFiliaisAtendimento), typeof(LjvCtrl), typeof(TotalPorPagamento), typeof(ConferenciaCaixas), typeof(ConferenciaCaixaLancamento), typeof(LjvCaixaLancamento), typeof(LjvCtrlConferencia) });
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        /// <summary>
        /// The sale payments whose control day lies in the period (an open end when null) of the given stores; of the
        /// given payment types, or of every type when the list is empty.
        /// </summary>
        private List<ConferenciaAtendimentoPgto> GetDadosAtendimentosPgto(DateTime? dataInicial, DateTime? dataFinal, List<int> filiais, List<int> tiposPgto)
        {
            using (var contexto = new BeltaroOperacional())
            {
                var query = from ap in contexto.LJV_ATENDIMENTO_PGTO
                            join a in contexto.LJV_ATENDIMENTO on ap.ID_ATENDIMENTO equals a.ID_ATENDIMENTO
                            join cc in contexto.LJV_CAIXA_CTRL on a.ID_CAIXA_CTRL equals cc.ID_CAIXA_CTRL
                            join c in contexto.LJV_CTRL on cc.ID_CONTROLE equals c.ID_CONTROLE
                            join l in contexto.LJV_LOJA on c.ID_LOJA equals l.ID_LOJA
                            join tp in contexto.LJV_TIPO_PGTO on ap.LX_ID_TIPO_PGTO equals tp.LX_ID_TIPO_PGTO
                            join adm in contexto.LJV_ADM_CARTAO on ap.ID_ADM_CARTAO equals (short?)adm.ID_ADM_CARTAO into admj
                            from adm in admj.DefaultIfEmpty()
                            where filiais.Contains(c.ID_LOJA)
                            select new { ap, a, c, l, tp, adm };

                if (dataInicial.HasValue)
                    query = query.Where(w => w.c.DATA_CTRL >= dataInicial.Value);
                if (dataFinal.HasValue)
                    query = query.Where(w => w.c.DATA_CTRL <= dataFinal.Value);
                if (tiposPgto != null && tiposPgto.Any())
                    query = query.Where(w => tiposPgto.Contains(w.ap.LX_ID_TIPO_PGTO));

                return query.Select(s => new ConferenciaAtendimentoPgto
                {
                    IdAtendimentoPgto = s.ap.ID_ATENDIMENTO_PGTO,
                    IdControle = s.c.ID_CONTROLE,
                    DataCtrl = s.c.DATA_CTRL,
                    LxStatusOperacao = s.c.LX_STATUS_OPERACAO,
                    IdLoja = s.l.ID_LOJA,
                    DescLoja = s.l.DESC_LOJA,
                    LxIdTipoPgto = s.ap.LX_ID_TIPO_PGTO,
                    DescTipoPgto = s.tp.DESC_TIPO_PGTO,
                    IdAdmCartao = s.ap.ID_ADM_CARTAO,
                    CodAdmCartao = s.adm.COD_ADM_CARTAO,
                    DescAdmCartao = s.adm.DESC_ADM_CARTAO,
                    AtendimentoCancelado = s.a.ATENDIMENTO_CANCELADO,
                    Valor = s.ap.VALOR,
                    Agencia = s.ap.AGENCIA,
                    Banco = s.ap.BANCO,
                    ChequeDigito = s.ap.CHEQUE_DIGITO,
                    ContaCorrente = s.ap.CONTA_CORRENTE,
                    NsuTef = s.ap.NSU_TEF,
                    NumeroTitulo = s.ap.NUMERO_TITULO,
                    ParcelasCartao = s.ap.PARCELAS_CARTAO
                }).ToList();
            }
        }

        /// <summary>
        /// The payment lines of one store's control day and payment type (of one control when idControle is given;
        /// inferred: the callers pass null), keyed as the store's day row (ChaveData dd/MM/yyyy).
        /// </summary>
        private List<ConferenciaFiliaisAtendimento> GetDadosAtendimento(long? idControle, DateTime data, int idLoja, byte lxIdTipoPgto, ParametrosConferencia param)
        {
            return GetDadosAtendimentosPgto(data, data, new List<int> { idLoja }, new List<int> { lxIdTipoPgto })
                .Where(w => idControle == null || w.IdControle == idControle)
                .Select(s => new ConferenciaFiliaisAtendimento
                {
                    IdAtendimentoPgto = s.IdAtendimentoPgto,
                    IdLoja = s.IdLoja,
                    ChaveData = $"{s.DataCtrl:dd}/{s.DataCtrl:MM}/{s.DataCtrl:yyyy}",
                    LxIdTipoPgto = s.LxIdTipoPgto,
                    Agencia = s.Agencia,
                    Banco = s.Banco,
                    ChequeDigito = s.ChequeDigito,
                    CodAdmCartao = s.CodAdmCartao,
                    ContaCorrente = s.ContaCorrente,
                    DescAdmCartao = s.DescAdmCartao,
                    NsuTef = s.NsuTef,
                    NumeroTitulo = s.NumeroTitulo,
                    ParcelasCartao = s.ParcelasCartao
                }).ToList();
        }

        /// <summary>The cash entries whose control day lies in the period (an open end when null) of the given stores.</summary>
        private List<LjvCaixaLancamento> GetLancamentosCaixa(DateTime? dataInicial, DateTime? dataFinal, List<int> filiais)
        {
            return repository.Context.GetLjvCaixaLancamentoNoAssociations()
                .Where(w => filiais.Contains(w.IdLoja)
                            && (dataInicial == null || w.DataCtrl >= dataInicial.Value)
                            && (dataFinal == null || w.DataCtrl <= dataFinal.Value))
                .ToList();
        }
    }

    /// <summary>A sale payment with its control day, store, payment type and card company, as the cash check groups them.</summary>
    public class ConferenciaAtendimentoPgto
    {
        public long IdAtendimentoPgto { get; set; }
        public long IdControle { get; set; }
        public DateTime DataCtrl { get; set; }
        public byte LxStatusOperacao { get; set; }
        public int IdLoja { get; set; }
        public string DescLoja { get; set; }
        public byte LxIdTipoPgto { get; set; }
        public string DescTipoPgto { get; set; }
        public short? IdAdmCartao { get; set; }
        public string CodAdmCartao { get; set; }
        public string DescAdmCartao { get; set; }
        public bool AtendimentoCancelado { get; set; }
        public decimal? Valor { get; set; }
        public string Agencia { get; set; }
        public string Banco { get; set; }
        public string ChequeDigito { get; set; }
        public string ContaCorrente { get; set; }
        public string NsuTef { get; set; }
        public string NumeroTitulo { get; set; }
        public short ParcelasCartao { get; set; }
    }
}
