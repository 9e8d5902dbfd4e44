/*
 * Four serializable lookup records feed the treasury dashboard's filters: three account lists of
 * one shape, told apart only by the name of their key, and one branch list. Each is a plain data
 * contract with no behaviour. [Key] identifies rows and DataMember marks the members that are
 * sent.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria
{
    /// <summary>Cash and current accounts (FIN_CONTA of types 1 and 2 shown on the dashboard).</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpFinContaCaixaCorrente
    {
        [DataMember]
        public string ContaFinanceira { get; set; }
        [DataMember]
        public string DescContaFinanceira { get; set; }
        /// <summary>
        /// Row key, with the same shape as IdContaDespesa and IdContaReceita in the other two
        /// account lookups.
        /// </summary>
        [Key]
        [DataMember]
        public int IdContaCaixaCorrente { get; set; }
        /// <summary>
        /// Nullable, so a row without a type is sent as null rather than 0.
        /// </summary>
        [DataMember]
        public short? LxContaTipo { get; set; }
        /// <summary>
        /// Nullable as well, so an unset flag travels as null and is kept apart from false.
        /// </summary>
        [DataMember]
        public bool? Inativo { get; set; }
    }
    /// <summary>Expense accounts (FIN_CONTA of type 3).</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpFinContaDespesa
    {
        [DataMember]
        public string ContaFinanceira { get; set; }
        [DataMember]
        public string DescContaFinanceira { get; set; }
        [Key]
        [DataMember]
        public int IdContaDespesa { get; set; }
        [DataMember]
        public short? LxContaTipo { get; set; }
        [DataMember]
        public bool? Inativo { get; set; }
    }
    /// <summary>Revenue accounts (FIN_CONTA of type 4).</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpFinContaReceita
    {
        [DataMember]
        public string ContaFinanceira { get; set; }
        [DataMember]
        public string DescContaFinanceira { get; set; }
        [Key]
        [DataMember]
        public int IdContaReceita { get; set; }
        [DataMember]
        public short? LxContaTipo { get; set; }
        [DataMember]
        public bool? Inativo { get; set; }
    }
    /// <summary>Branches (TBC_FILIAL) offered as the accounting head office filter.</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpMatrizContabil
    {
        /// <summary>
        /// Branch key, under the same IdFilialPfj name the document detail view uses for its
        /// branch.
        /// </summary>
        [Key]
        [DataMember]
        public int IdFilialPfj { get; set; }
        [DataMember]
        public string CodigoFilial { get; set; }
        [DataMember]
        public string NomeFilial { get; set; }
    }
}
