/*
 * Holds one row of a lancamento-type lookup as a flat data object. It serializes through both
 * DataContract and XmlSerializer and carries data-annotation metadata for display and validation.
 * Each property wraps a private backing field, and its setter only stores the value, with no
 * notification or other side effect. IdLancamentoTipo and IdOperacaoFinalidade both carry [Key],
 * so together they form a composite key. The FunctionalPoint strings name LJV_LANCAMENTO_TIPO as
 * the EdmEntityName and give each property a FilterDataKey column path.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa
{
    /// <summary>
    /// With IsReference = false, the DataContractSerializer writes each instance by value, without
    /// object ids, so a graph that shares one instance produces separate copies. [Serializable]
    /// also allows field-based serialization of the private backing fields.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LJV_LANCAMENTO_TIPO];DisplayName[Tipo de Lançamento];Height[0];Width[0];EdmEntityName[LJV_LANCAMENTO_TIPO]")]
    public class LookUpLjvLancamentoTipo
    {
        /// <summary>
        /// Backing field for DescLancamento
        /// </summary>
        private string _DescLancamento;

        /// <summary>
        /// Retorna ou Seta a informação de DescLancamento
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lançamento",
        Description = "",
        Order = 0,
        AutoGenerateField = true,
        GroupName = "")]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LANCAMENTO_TIPO.DESC_LANCAMENTO]")]
        public string DescLancamento
        {
            // StringLength(60) is enforced only when data annotations are validated. The setter
            // itself accepts longer strings and null. Order 0 makes this the first displayed
            // field.
            get
            {
                return _DescLancamento;
            }
            set
            {
                // The comparison only skips writing an equal value, so after any set the field
                // equals value.
                if (_DescLancamento != value)
                {
                    _DescLancamento = value;
                }
            }
        }

        /// <summary>
        /// Backing field for IdLancamentoTipo
        /// </summary>
        private short _IdLancamentoTipo;

        /// <summary>
        /// Retorna ou Seta a informação de IdLancamentoTipo
        /// </summary>
        [DataMember]
        [Key()]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Lancamento Tipo",
        Description = "",
        Order = 1,
        AutoGenerateField = false,
        GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO]")]
        public short IdLancamentoTipo
        {
            // This is one half of the composite key. AutoGenerateField = false keeps it out of
            // fields generated from Display metadata, so such screens show the descriptions rather
            // than the raw short id.
            get
            {
                return _IdLancamentoTipo;
            }
            set
            {
                if (_IdLancamentoTipo != value)
                {
                    _IdLancamentoTipo = value;
                }
            }
        }

        /// <summary>
        /// Backing field for IdOperacaoFinalidade
        /// </summary>
        private Nullable<int> _IdOperacaoFinalidade;

        /// <summary>
        /// Retorna ou Seta a informação de IdOperacaoFinalidade
        /// </summary>
        [DataMember]
        [Key()]
        [System.Xml.Serialization.XmlElement]
        [Editable(true)]
        [Display(Name = "ID Operacao Finalidade",
        Description = "",
        Order = 2,
        AutoGenerateField = true,
        GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LANCAMENTO_TIPO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
        public Nullable<int> IdOperacaoFinalidade
        {
            // The second key part is nullable, so an instance can have no operacao finalidade id.
            // Its FilterDataKey path goes through LCF_OPERACAO_FINALIDADE, a related entity of
            // LJV_LANCAMENTO_TIPO, rather than a column of the table itself. It uses XmlElement
            // rather than XmlAttribute because XmlSerializer cannot map a Nullable<int> to an
            // attribute.
            get
            {
                return _IdOperacaoFinalidade;
            }
            set
            {
                // On Nullable<int> the != is lifted: null compared with null is equal, and null
                // compared with any number is unequal, so switching between null and a value
                // always stores.
                if (_IdOperacaoFinalidade != value)
                {
                    _IdOperacaoFinalidade = value;
                }
            }
        }

        /// <summary>
        /// Backing field for DescOperacaoFinalidade
        /// </summary>
        private string _DescOperacaoFinalidade;

        /// <summary>
        /// Retorna ou Seta a informação de DescOperacaoFinalidade
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Operação Finalidade",
        Description = "",
        Order = 3,
        AutoGenerateField = true,
        GroupName = "")]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LANCAMENTO_TIPO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
        public string DescOperacaoFinalidade
        {
            // Like the id above, this description's filter path reaches into
            // LCF_OPERACAO_FINALIDADE. It is limited to 60 characters under annotation validation.
            get
            {
                return _DescOperacaoFinalidade;
            }
            set
            {
                if (_DescOperacaoFinalidade != value)
                {
                    _DescOperacaoFinalidade = value;
                }
            }
        }

        /// <summary>
        /// Backing field for DescNaoFiscal
        /// </summary>
        private string _DescNaoFiscal;

        /// <summary>
        /// Retorna ou Seta a informação de DescNaoFiscal
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição Não Fiscal",
        Description = "",
        Order = 4,
        AutoGenerateField = true,
        GroupName = "")]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LANCAMENTO_TIPO.DESC_NAO_FISCAL]")]
        public string DescNaoFiscal
        {
            // This is a third 60-character description, filtered on the DESC_NAO_FISCAL column. It
            // is shown at Order 4.
            get
            {
                return _DescNaoFiscal;
            }
            set
            {
                if (_DescNaoFiscal != value)
                {
                    _DescNaoFiscal = value;
                }
            }
        }

        /// <summary>
        /// Backing field for IndicaSaida
        /// </summary>
        private bool _IndicaSaida;

        /// <summary>
        /// Retorna ou Seta a informação de IndicaSaida
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indica Saída",
        Description = "",
        Order = 5,
        AutoGenerateField = true,
        GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_LANCAMENTO_TIPO.INDICA_SAIDA]")]
        public bool IndicaSaida
        {
            // This is a bool marked with the CheckBox object class. It is false on a new instance
            // until set.
            get
            {
                return _IndicaSaida;
            }
            set
            {
                if (_IndicaSaida != value)
                {
                    _IndicaSaida = value;
                }
            }
        }

        /// <summary>
        /// Backing field for Inativo
        /// </summary>
        private bool _Inativo;

        /// <summary>
        /// Retorna ou Seta a informação de Inativo
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo",
        Description = "",
        Order = 6,
        AutoGenerateField = false,
        GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_LANCAMENTO_TIPO.INATIVO]")]
        public bool Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                if (_Inativo != value)
                {
                    _Inativo = value;
                }
            }
        }
    }
}
