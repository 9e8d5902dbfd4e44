using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria
{
    /// <summary>The treasury dashboard's totals: balances (reconciled, current, forecast) and revenue/expense of the filtered accounts.</summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "TesourariaTotais.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Financeiro.BM.BeltaroFinanceiro")]
    [DataContract(IsReference = false, Name = @"TesourariaTotais")]
    public class TesourariaTotais : Entity
    {
        /// <summary>Reconciled balance.</summary>
        [DataMember]
        public decimal TotalSaldoConciliado { get; set; }
        /// <summary>Current balance.</summary>
        [DataMember]
        public decimal TotalSaldoAtual { get; set; }
        /// <summary>Forecast balance.</summary>
        [DataMember]
        public decimal TotalSaldoPrevisto { get; set; }
        /// <summary>Revenue of the period.</summary>
        [DataMember]
        public decimal TotalReceita { get; set; }
        /// <summary>Expense of the period.</summary>
        [DataMember]
        public decimal TotalDespesa { get; set; }
        /// <summary>Revenue less expense.</summary>
        [DataMember]
        public decimal TotalDespesaReceita { get; set; }
        private Guid _entityUniqueKey;

        /// <summary>Key of the row: a new Guid on the first read.</summary>
        [DataMember]
        [Key]
        public Guid EntityUniqueKey
        {
            get { if (_entityUniqueKey == Guid.Empty) _entityUniqueKey = Guid.NewGuid(); return _entityUniqueKey; }
            set { _entityUniqueKey = value; }
        }
    }

    /// <summary>One point of the cash and current accounts chart: a day, the series (Tipo) and its value.</summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "TesourariaContaCorrenteCaixa.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Financeiro.BM.BeltaroFinanceiro")]
    [DataContract(IsReference = false, Name = @"TesourariaContaCorrenteCaixa")]
    public class TesourariaContaCorrenteCaixa : Entity
    {
        /// <summary>Day of the value.</summary>
        [DataMember]
        public DateTime data { get; set; }
        /// <summary>Series of the chart.</summary>
        [DataMember]
        public string Tipo { get; set; }
        /// <summary>Value of the day.</summary>
        [DataMember]
        public decimal Valor { get; set; }
        private Guid _entityUniqueKey;

        /// <summary>Key of the row: a new Guid on the first read.</summary>
        [DataMember]
        [Key]
        public Guid EntityUniqueKey
        {
            get { if (_entityUniqueKey == Guid.Empty) _entityUniqueKey = Guid.NewGuid(); return _entityUniqueKey; }
            set { _entityUniqueKey = value; }
        }
    }

    /// <summary>One revenue or expense account of the period with its value and share of the total.</summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "TesourariaReceitaDespesa.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Financeiro.BM.BeltaroFinanceiro")]
    [DataContract(IsReference = false, Name = @"TesourariaReceitaDespesa")]
    public class TesourariaReceitaDespesa : Entity
    {
        /// <summary>Account description.</summary>
        [DataMember]
        public string DescConta { get; set; }
        /// <summary>Revenue or expense.</summary>
        [DataMember]
        public string Tipo { get; set; }
        /// <summary>Value of the account.</summary>
        [DataMember]
        public decimal Valor { get; set; }
        /// <summary>Share of the total (%).</summary>
        [DataMember]
        public decimal Participacao { get; set; }
        /// <summary>Kind of the account.</summary>
        [DataMember]
        public string TipoContaFinanceira { get; set; }
        private Guid _entityUniqueKey;

        /// <summary>Key of the row: a new Guid on the first read.</summary>
        [DataMember]
        [Key]
        public Guid EntityUniqueKey
        {
            get { if (_entityUniqueKey == Guid.Empty) _entityUniqueKey = Guid.NewGuid(); return _entityUniqueKey; }
            set { _entityUniqueKey = value; }
        }
    }
}
