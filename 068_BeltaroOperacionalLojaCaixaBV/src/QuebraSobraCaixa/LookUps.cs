/*
 * Read-only lookup rows for an account-movement screen: an account, a branch, a person, an
 * operation purpose, an operation, a payment type and a result centre. Each class is serializable
 * both by the runtime and as a data contract. Each class marks one identifier with [Key] and has a
 * FunctionalPoint attribute naming its entity table. Each property is non-editable and carries a
 * FilterDataKey that names its column as TABLE.COLUMN, or as a path through a related table. The
 * row types share no state and call nothing, so they can be filled in any order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa
{
    // Lookups the domain service projects into (written from its projections and the ContaMov metadata), missing from the first commit.
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Conta Caixa];DisplayName[Conta Caixa];Height[0];Width[0];EdmEntityName[FIN_CONTA]")]
    public class LookUpFinConta
    {
        /// <summary>
        /// [Key] is on IdContaFinanceira, further down, not on this code. Several accounts could
        /// share a code, so rows are told apart by the numeric id.
        /// </summary>
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA.CONTA_FINANCEIRA]")]
        public String ContaFinanceira { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA.DESC_CONTA_FINANCEIRA]")]
        public String DescContaFinanceira { get; set; }
        /// <summary>
        /// The FilterDataKey reaches the account type through the related FIN_CONTA_TIPO table
        /// rather than through a column of FIN_CONTA itself. The property is nullable, so an
        /// account whose type is missing can still be held.
        /// </summary>
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA.FIN_CONTA_TIPO.LX_CONTA_TIPO]")]
        public Int16? LxContaTipo { get; set; }
        [Key]
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA.ID_CONTA_FINANCEIRA]")]
        public Int32 IdContaFinanceira { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA.INATIVO]")]
        public Boolean Inativo { get; set; }
        /// <summary>
        /// This is the only property here whose name says it is a filter. It reads the branch id
        /// through the account's TBC_FILIAL relation, so an account row can be narrowed to one
        /// branch. Null means the account has no branch value.
        /// </summary>
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA.TBC_FILIAL.ID_FILIAL_PFJ]")]
        public Int32? IdFilialPfjFiltro { get; set; }
    }

    /// <summary>
    /// LookUpFilial is the branch lookup. Its key is IdFilialPfj, the column the movement search
    /// joins on, so a value picked here compares directly with a movement's branch.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Filial];DisplayName[Filial];Height[0];Width[0];EdmEntityName[TBC_FILIAL]")]
    public class LookUpFilial
    {
        /// <summary>
        /// CodigoFilial and NomeFilial are the text columns a user sees. The movement rows carry
        /// the same two values from the same table.
        /// </summary>
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
        public String CodigoFilial { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.INDICA_MATRIZ_CONTABIL]")]
        public Boolean IndicaMatrizContabil { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
        public String NomeFilial { get; set; }
        [Key]
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
        public Int32 IdFilialPfj { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.INATIVO]")]
        public Boolean Inativo { get; set; }
    }

    /// <summary>
    /// LookUpTbcPfj is the person lookup. It has no Inativo flag, unlike most of the other lookups,
    /// so nothing here lets inactive people be filtered out.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Pessoa];DisplayName[Pessoa];Height[0];Width[0];EdmEntityName[TBC_PFJ]")]
    public class LookUpTbcPfj
    {
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CODIGO_PFJ]")]
        public String CodigoPfj { get; set; }
        [Key]
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_PFJ]")]
        public Int32 IdPfj { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.NOME_FANTASIA_APELIDO]")]
        public String NomeFantasiaApelido { get; set; }
    }

    /// <summary>
    /// The C# names add "ContaCaixa", but the FilterDataKey values still point at the plain
    /// LCF_OPERACAO_FINALIDADE columns. The names match the ContaMov fields with the same suffix.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Operação Finalidade];DisplayName[Operação Finalidade];Height[0];Width[0];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
    public class LookUpLcfOperacaoFinalidadeContaCaixa
    {
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
        public String DescOperacaoFinalidadeContaCaixa { get; set; }
        [Key]
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
        public Int32 IdOperacaoFinalidadeContaCaixa { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.INATIVO]")]
        public Boolean Inativo { get; set; }
    }

    /// <summary>
    /// LookUpLcfOperacao is the operation lookup. Its key is Int16 rather than Int32, so any value
    /// compared with it must fit in a short.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Operação];DisplayName[Operação];Height[0];Width[0];EdmEntityName[LCF_OPERACAO]")]
    public class LookUpLcfOperacao
    {
        [Key]
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO.ID_OPERACAO]")]
        public Int16 IdOperacao { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO.INATIVO]")]
        public Boolean Inativo { get; set; }
        /// <summary>
        /// LxTipoOperacao is a one-byte code for the operation type, read as it stands from
        /// LX_TIPO_OPERACAO.
        /// </summary>
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO.LX_TIPO_OPERACAO]")]
        public Byte LxTipoOperacao { get; set; }
    }

    /// <summary>
    /// In the payment-type lookup the key is itself a one-byte code, LX_ID_TIPO_PGTO, not a
    /// surrogate id.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Tipo de Pagamento];DisplayName[Tipo de Pagamento];Height[0];Width[0];EdmEntityName[LJV_TIPO_PGTO]")]
    public class LookUpLjvTipoPgto
    {
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TIPO_PGTO.DESC_TIPO_PGTO]")]
        public String DescTipoPgto { get; set; }
        [Key]
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TIPO_PGTO.LX_ID_TIPO_PGTO]")]
        public Byte LxIdTipoPgto { get; set; }
    }

    /// <summary>
    /// LookUpCtbCentroResultado is the result-centre lookup. It is keyed by IdCentroResultado, the
    /// column the movement search left-joins on.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Centro Resultado];DisplayName[Centro Resultado];Height[0];Width[0];EdmEntityName[CTB_CENTRO_RESULTADO]")]
    public class LookUpCtbCentroResultado
    {
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO]")]
        public String CodCentroResultado { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO]")]
        public String DescCentroResultado { get; set; }
        [Key]
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO]")]
        public Int32 IdCentroResultado { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CTB_CENTRO_RESULTADO.INATIVO]")]
        public Boolean Inativo { get; set; }
    }
}
