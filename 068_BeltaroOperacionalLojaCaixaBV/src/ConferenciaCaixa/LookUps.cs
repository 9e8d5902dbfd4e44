/*
 * Read-only lookup rows sent as data contracts: LookUpLjvLoja describes a store, and
 * LookUpLjvAtendimentoPgto flattens one sale payment with its attendance, store, control day, card
 * administrator and payment type. Every property here carries Editable(false) and
 * IsEditable[false], so the rows are for display and filtering only. Each FilterDataKey gives the
 * path, starting at the entity named in the class's EdmEntityName, that a filter on that property
 * is written against. The nullable property types show which values may be absent on a row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa
{
    // Lookups the domain service projects into (written from the service's projections), missing from the first commit.
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LJV_LOJA];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLoja
    {
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        public String CodLoja { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        public String DescLoja { get; set; }
        /// <summary>
        /// Nullable, so a store row can come without a value here; the path reaches it through the
        /// TBC_BANDEIRA_REDE navigation, not a column of LJV_LOJA.
        /// </summary>
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
        public int? IdBandeiraRede { get; set; }
        /// <summary>
        /// A non-nullable Int32, unlike IdLoja in the payment lookup, which is reached through the
        /// attendance and is declared Int32?.
        /// </summary>
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        public Int32 IdLoja { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.CEP]")]
        public String Cep { get; set; }
    }
    /// <summary>
    /// Every FilterDataKey of this class starts at LJV_ATENDIMENTO_PGTO: store fields go through
    /// LJV_ATENDIMENTO.LJV_LOJA, the control day goes through
    /// LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_CTRL, and card and payment-type fields go through
    /// LJV_ADM_CARTAO and LJV_TIPO_PGTO.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LJV_ATENDIMENTO_PGTO];Height[0];Width[0];EdmEntityName[LJV_ATENDIMENTO_PGTO]")]
    public class LookUpLjvAtendimentoPgto
    {
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_LOJA.COD_LOJA]")]
        public String CodLoja { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_LOJA.DESC_LOJA]")]
        public String DescLoja { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_LOJA.ID_LOJA]")]
        public Int32? IdLoja { get; set; }
        /// <summary>
        /// The day of the control the attendance's cash session belongs to, which can differ from
        /// DataAtendimento, the attendance's own date.
        /// </summary>
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_CTRL.DATA_CTRL]")]
        public DateTime? DataCtrl { get; set; }
        /// <summary>
        /// Nullable Boolean, so a row can carry true, false or no value at all.
        /// </summary>
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO]")]
        public Boolean? AtendimentoCancelado { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.CPF_CNPJ]")]
        public String CpfCnpj { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.DATA_ATENDIMENTO]")]
        public DateTime? DataAtendimento { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.DATA_HORA_CANCELAMENTO]")]
        public DateTime? DataHoraCancelamento { get; set; }
        /// <summary>
        /// A byte code of the attendance type, kept as the raw code with no readable name here.
        /// </summary>
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO]")]
        public Byte? LxTipoAtendimento { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.NUMERO_ATENDIMENTO]")]
        public String NumeroAtendimento { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ADM_CARTAO.COD_ADM_CARTAO]")]
        public string CodAdmCartao { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ADM_CARTAO.DESC_ADM_CARTAO]")]
        public string DescAdmCartao { get; set; }
        /// <summary>
        /// Declared short?, a narrower type than the Int32 store ids; a filter value has to fit
        /// that range.
        /// </summary>
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ADM_CARTAO.ID_ADM_CARTAO]")]
        public short? IdAdmCartao { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_TIPO_PGTO.DESC_TIPO_PGTO]")]
        public System.String DescTipoPgto { get; set; }
        /// <summary>
        /// The payment-type code as a byte; DescTipoPgto and SiglaTipoPgto are read from the same
        /// payment-type row.
        /// </summary>
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO]")]
        public System.Byte? LxIdTipoPgto { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_TIPO_PGTO.SIGLA_TIPO_PGTO]")]
        public System.String SiglaTipoPgto { get; set; }
        /// <summary>
        /// The payment row's own id and the only id of this class that is not nullable.
        /// </summary>
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO]")]
        public Int64 IdAtendimentoPgto { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.VALOR]")]
        public Decimal? Valor { get; set; }
        /// <summary>
        /// The owning attendance's id, read through LJV_ATENDIMENTO rather than from a column of
        /// the payment.
        /// </summary>
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.ID_ATENDIMENTO]")]
        public Int64? IdAtendimento { get; set; }
        /// <summary>
        /// Agencia, Banco, ChequeDigito and ContaCorrente are read straight from the payment row,
        /// like NsuTef and NumeroTitulo below.
        /// </summary>
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.AGENCIA]")]
        public String Agencia { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.BANCO]")]
        public String Banco { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.CHEQUE_DIGITO]")]
        public String ChequeDigito { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.CONTA_CORRENTE]")]
        public String ContaCorrente { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.NSU_TEF]")]
        public String NsuTef { get; set; }
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.NUMERO_TITULO]")]
        public String NumeroTitulo { get; set; }
        /// <summary>
        /// Not nullable: a row built without a value holds 0 installments.
        /// </summary>
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO]")]
        public Int16 ParcelasCartao { get; set; }
        /// <summary>
        /// Not nullable: a row built without a value holds DateTime.MinValue.
        /// </summary>
        [DataMember, Editable(false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.VENCIMENTO]")]
        public DateTime Vencimento { get; set; }
    }
}
