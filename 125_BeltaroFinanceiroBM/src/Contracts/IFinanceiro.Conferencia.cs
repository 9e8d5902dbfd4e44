namespace Beltaro.Financeiro.BM.Contracts
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The store cash check's side of the financial contract as the store cash check screen (ConferenciaCaixaLoja of
    /// Operacional.Loja.Caixa) calls it: one check group of a store's day (payment type, card company) with the sales,
    /// sale items and cash entries it covers.
    /// </summary>
    public partial interface IFinanceiro
    {
        /// <summary>Posts the check group to finance (closing the movement).</summary>
        void IntegracaoFinanceiraLoja(Conferencia conferencia);

        /// <summary>Reverses what <see cref="IntegracaoFinanceiraLoja"/> posted for the check group (reopening the movement).</summary>
        void EstornoFinanceiro(Conferencia conferencia);
    }

    /// <summary>A check group of the store cash check (LJV_CTRL_CONFERENCIA) as sent to finance.</summary>
    public class Conferencia
    {
        public int ID_BELTARO_CONF { get; set; }
        public int ID_CTRL_CONFERENCIA { get; set; }
        public long ID_CONTROLE { get; set; }
        public byte? LX_ID_TIPO_PGTO { get; set; }
        public DateTime? DATA_MOV { get; set; }
        public int ID_LOJA { get; set; }
        public short? ID_ADM_CARTAO { get; set; }
        public List<Atendimento> Atendimento_LISTA { get; set; }
        public List<AtendimentoItem> AtendimentoItem_LISTA { get; set; }
        public List<LancamentoCaixa> LancamentoCaixa_LISTA { get; set; }
    }

    /// <summary>A sale payment (LJV_ATENDIMENTO_PGTO) of a check group.</summary>
    public class Atendimento
    {
        public long ID_Atendimento { get; set; }
        public int ID_CTRL_CONFERENCIA { get; set; }
    }

    /// <summary>A sale item (LJV_ATENDIMENTO_ITEM) of a check group.</summary>
    public class AtendimentoItem
    {
        public long ID_AtendimentoItem { get; set; }
        public int ID_CTRL_CONFERENCIA { get; set; }
    }

    /// <summary>A cash entry (LJV_CAIXA_LANCAMENTO) of a check group.</summary>
    public class LancamentoCaixa
    {
        public long ID_LancamentoCaixa { get; set; }
        public int ID_CTRL_CONFERENCIA { get; set; }
    }
}
