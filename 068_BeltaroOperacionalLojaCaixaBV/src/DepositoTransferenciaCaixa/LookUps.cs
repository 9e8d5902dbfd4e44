/*
 * Declares the branch and current-account lookup rows, serialized through DataContract and
 * DataMember. Every property is read-only (Editable false). Each property also carries a
 * FunctionalPoint whose FilterDataKey gives the table path a filter on it maps to, as the lookups
 * of the cash-movement service map their fields through ReplaceFieldToFilterDataKey. LookUpFilial
 * reads TBC_FILIAL, and LookUpFilialDestino reuses all its members under another display name.
 * LookUpFinContaCorrente reads FIN_CONTA_CORRENTE and its related account, bank and agency rows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa
{
    // Lookups the domain service projects into (written from its projections and the ContaMov metadata), missing from the first commit.
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Filial];DisplayName[Filial];Height[0];Width[0];EdmEntityName[TBC_FILIAL]")]
    public class LookUpFilial
    {
        /// <summary>
        /// The StringLength values on the text members give each value's maximum length; this one
        /// is 18.
        /// </summary>
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]"), StringLength(18)]
        public String CodigoFilial { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[TBC_FILIAL.INDICA_MATRIZ_CONTABIL]")]
        public Boolean IndicaMatrizContabil { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]"), StringLength(60)]
        public String NomeFilial { get; set; }
        /// <summary>
        /// The filter key walks from the branch through MATRIZ_CONTABIL to that row's id. The
        /// property is nullable, so a branch can carry no value here.
        /// </summary>
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.MATRIZ_CONTABIL.ID_FILIAL_PFJ]")]
        public Int32? IdFilialPfjMatrizContabil { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[TBC_FILIAL.INATIVO]")]
        public Boolean Inativo { get; set; }
        /// <summary>
        /// IdFilialPfj is the only Key member, so it alone identifies a branch row.
        /// </summary>
        [Key]
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
        public Int32 IdFilialPfj { get; set; }
    }

    /// <summary>
    /// Inherits every property with its attributes. Only DisplayName in the class-level
    /// FunctionalPoint differs, so the same TBC_FILIAL rows can back a separate destination-branch
    /// field.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Filial];DisplayName[Filial Destino];Height[0];Width[0];EdmEntityName[TBC_FILIAL]")]
    public class LookUpFilialDestino : LookUpFilial
    {
    }

    /// <summary>The origin account of a movement: the same columns as LookUpFinContaCorrenteDestino.</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Conta Corrente];DisplayName[Conta Origem];Height[0];Width[0];EdmEntityName[FIN_CONTA_CORRENTE]")]
    public class LookUpFinContaCorrente
    {
        /// <summary>
        /// ContaFinanceira and ContaFinanceiraCorrente share this filter key, as do the two
        /// description members. A filter on either member of a pair therefore targets the same
        /// column.
        /// </summary>
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA_CORRENTE.FIN_CONTA.CONTA_FINANCEIRA]"), StringLength(25)]
        public String ContaFinanceira { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA_CORRENTE.FIN_CONTA.DESC_CONTA_FINANCEIRA]"), StringLength(90)]
        public String DescContaFinanceira { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA_CORRENTE.FIN_BANCO_AGENCIA.FIN_BANCO.COD_BANCO]"), StringLength(5)]
        public String CodBanco { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA_CORRENTE.FIN_BANCO_AGENCIA.COD_AGENCIA]"), StringLength(10)]
        public String CodAgencia { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA_CORRENTE.NUMERO_CONTA_CORRENTE]"), StringLength(20)]
        public String NumeroContaCorrente { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA_CORRENTE.DIGITO_CONTA_CORRENTE]"), StringLength(2)]
        public String DigitoContaCorrente { get; set; }
        /// <summary>
        /// The account type is reached through the account's FIN_CONTA_TIPO row and is shown as a
        /// ComboBox.
        /// </summary>
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[FIN_CONTA_CORRENTE.FIN_CONTA.FIN_CONTA_TIPO.LX_CONTA_TIPO]")]
        public Int16? LxContaTipo { get; set; }
        /// <summary>
        /// IdFilialFiltro and IdMatrizFiltro carry filter key 0 instead of a column path like the
        /// other members.
        /// </summary>
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
        public Int32 IdFilialFiltro { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
        public Int32 IdMatrizFiltro { get; set; }
        /// <summary>
        /// ContaFinanceiraCorrente, IdContaFinanceira and IdContaFinanceiraCorrente are all marked
        /// Key, so together they form a composite identity. One of them, IdContaFinanceiraCorrente,
        /// is nullable.
        /// </summary>
        [Key]
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA_CORRENTE.FIN_CONTA.CONTA_FINANCEIRA]"), StringLength(25)]
        public String ContaFinanceiraCorrente { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA_CORRENTE.FIN_CONTA.DESC_CONTA_FINANCEIRA]"), StringLength(90)]
        public String DescContaFinanceiraCorrente { get; set; }
        [Key]
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA_CORRENTE.FIN_CONTA.ID_CONTA_FINANCEIRA]")]
        public Int32 IdContaFinanceira { get; set; }
        /// <summary>
        /// This key reads ID_CONTA_FINANCEIRA on FIN_CONTA_CORRENTE itself, while IdContaFinanceira
        /// reads the same-named column on the related FIN_CONTA.
        /// </summary>
        [Key]
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA_CORRENTE.ID_CONTA_FINANCEIRA]")]
        public Int32? IdContaFinanceiraCorrente { get; set; }
    }
}
