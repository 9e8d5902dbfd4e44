/*
 * Defines four serializable lookup records, one each for FIN_RECEBER_FATURA, FIN_RECEBER_CHEQUE,
 * FIN_AVISO_DEBITO and FIN_RECEBER_CARTAO. Each holds an integer key and three display values.
 * DataMember and XmlAttribute let the same object travel through data-contract and XML
 * serialization. Display sets the field order from 0 to 3, StringLength sets text limits for
 * validation, and each FunctionalPoint FilterDataKey names a TABLE.COLUMN pair for its property.
 * The classes carry no logic beyond guarded property setters, so the values are whatever the
 * caller or deserializer assigns.
 */
namespace Beltaro.Adm.Fin.Consulta.BV.Dashboard
{
    using System;
    using Beltaro.Data;
    using Beltaro.Financeiro.View.BM;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Classe que reune dados necessários para Pesquisa.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[FIN_RECEBER_FATURA:IdReceberFatura];EdmEntityName[FIN_RECEBER_FATURA]")]
    public class LookUpFinReceberFatura
    {
        /// <summary>
        /// Strings start as null until assigned. The StringLength limits are enforced only by
        /// validation, because the setters accept any length.
        /// </summary>
        private string _Documento;

        private string _Fatura;

        /// <summary>
        /// Starts at 0 until assigned. This is the value marked [Key] below, matching the
        /// IdReceberFatura named in the class's Entities entry.
        /// </summary>
        private int _IdReceberFatura;

        private string _Serie;

        /// <summary>
        /// Documento
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Documento", Description="", Order=0, AutoGenerateField=true)]
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_RECEBER_FATURA.DOCUMENTO]")]
        public string Documento
        {
            get
            {
                return this._Documento;
            }
            set
            {
                // The field is written only when the value differs, using ordinal string
                // comparison. Nothing else happens on a set, so assigning an equal value leaves
                // the object unchanged.
                if ((this._Documento != value))
                {
                    this._Documento = value;
                }
            }
        }

        /// <summary>
        /// Fatura
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Fatura", Description="", Order=1, AutoGenerateField=true)]
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_RECEBER_FATURA.FATURA]")]
        public string Fatura
        {
            get
            {
                return this._Fatura;
            }
            set
            {
                if ((this._Fatura != value))
                {
                    this._Fatura = value;
                }
            }
        }

        /// <summary>
        /// Id Receber Fatura
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Receber Fatura", Description="", Order=2, AutoGenerateField=true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_RECEBER_FATURA.ID_RECEBER_FATURA]")]
        public int IdReceberFatura
        {
            get
            {
                return this._IdReceberFatura;
            }
            set
            {
                // Integer comparison: setting 0 on a fresh object changes nothing, because the
                // field already holds 0.
                if ((this._IdReceberFatura != value))
                {
                    this._IdReceberFatura = value;
                }
            }
        }

        /// <summary>
        /// Serie
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Serie", Description="", Order=3, AutoGenerateField=true)]
        [System.ComponentModel.DataAnnotations.StringLength(3)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_RECEBER_FATURA.SERIE]")]
        public string Serie
        {
            get
            {
                return this._Serie;
            }
            set
            {
                // Serie is limited to 3 characters by validation. The setter itself stores longer
                // text unchanged.
                if ((this._Serie != value))
                {
                    this._Serie = value;
                }
            }
        }
    }

    /// <summary>
    /// Classe que reune dados necessários para Pesquisa.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[FIN_RECEBER_CHEQUE:IdReceberCheque];EdmEntityName[FIN_RECEBER_CHEQUE]")]
    public class LookUpFinReceberCheque
    {
        /// <summary>
        /// Both DateTime fields start at DateTime.MinValue until assigned. A deserialized or new
        /// record with no dates therefore reports that minimum rather than an empty value.
        /// </summary>
        private System.DateTime _Emissao;

        private int _IdReceberCheque;

        private string _NrCheque;

        private System.DateTime _Vencimento;

        /// <summary>
        /// Emissao
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Emissao", Description="", Order=0, AutoGenerateField=true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_RECEBER_CHEQUE.EMISSAO]")]
        public System.DateTime Emissao
        {
            get
            {
                return this._Emissao;
            }
            set
            {
                // DateTime inequality compares only ticks and ignores Kind. Assigning a UTC value
                // with the same ticks as a stored local value is skipped, and the old Kind is
                // kept.
                if ((this._Emissao != value))
                {
                    this._Emissao = value;
                }
            }
        }

        /// <summary>
        /// Id Receber Cheque
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Receber Cheque", Description="", Order=1, AutoGenerateField=true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_RECEBER_CHEQUE.ID_RECEBER_CHEQUE]")]
        public int IdReceberCheque
        {
            get
            {
                return this._IdReceberCheque;
            }
            set
            {
                // Integer key. It is compared and stored without any range check, so 0 and
                // negative values are accepted.
                if ((this._IdReceberCheque != value))
                {
                    this._IdReceberCheque = value;
                }
            }
        }

        /// <summary>
        /// Nr Cheque
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Nr Cheque", Description="", Order=2, AutoGenerateField=true)]
        [System.ComponentModel.DataAnnotations.StringLength(10)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_RECEBER_CHEQUE.NR_CHEQUE]")]
        public string NrCheque
        {
            get
            {
                return this._NrCheque;
            }
            set
            {
                // NrCheque is limited to 10 characters by validation, and the comparison is
                // ordinal. "a" and "A" count as different values, so both are stored.
                if ((this._NrCheque != value))
                {
                    this._NrCheque = value;
                }
            }
        }

        /// <summary>
        /// Vencimento
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Vencimento", Description="", Order=3, AutoGenerateField=true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_RECEBER_CHEQUE.VENCIMENTO]")]
        public System.DateTime Vencimento
        {
            get
            {
                return this._Vencimento;
            }
            set
            {
                // Same tick-only comparison as Emissao: a change in Kind alone does not replace
                // the stored date.
                if ((this._Vencimento != value))
                {
                    this._Vencimento = value;
                }
            }
        }
    }

    /// <summary>
    /// Classe que reune dados necessários para Pesquisa.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[FIN_AVISO_DEBITO:IdAvisoDebito];EdmEntityName[FIN_AVISO_DEBITO]")]
    public class LookUpFinAvisoDebito
    {
        /// <summary>
        /// Same shape as the cheque lookup: two dates starting at DateTime.MinValue, an integer
        /// key, and a number text limited to 40 characters.
        /// </summary>
        private System.DateTime _Emissao;

        private int _IdAvisoDebito;

        private string _NrAvisoDebito;

        private System.DateTime _Vencimento;

        /// <summary>
        /// Emissao
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Emissao", Description="", Order=0, AutoGenerateField=true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_AVISO_DEBITO.EMISSAO]")]
        public System.DateTime Emissao
        {
            get
            {
                return this._Emissao;
            }
            set
            {
                // Skipped when the ticks match, whatever the Kind of the incoming value.
                if ((this._Emissao != value))
                {
                    this._Emissao = value;
                }
            }
        }

        /// <summary>
        /// Id Aviso Debito
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Aviso Debito", Description="", Order=1, AutoGenerateField=true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_AVISO_DEBITO.ID_AVISO_DEBITO]")]
        public int IdAvisoDebito
        {
            get
            {
                return this._IdAvisoDebito;
            }
            set
            {
                // Key setter with no validation; any int is stored when it differs from the
                // current one.
                if ((this._IdAvisoDebito != value))
                {
                    this._IdAvisoDebito = value;
                }
            }
        }

        /// <summary>
        /// Nr Aviso Debito
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Nr Aviso Debito", Description="", Order=2, AutoGenerateField=true)]
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_AVISO_DEBITO.NR_AVISO_DEBITO]")]
        public string NrAvisoDebito
        {
            get
            {
                return this._NrAvisoDebito;
            }
            set
            {
                // Ordinal comparison. Text longer than 40 characters is stored here and only
                // rejected where validation runs.
                if ((this._NrAvisoDebito != value))
                {
                    this._NrAvisoDebito = value;
                }
            }
        }

        /// <summary>
        /// Vencimento
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Vencimento", Description="", Order=3, AutoGenerateField=true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_AVISO_DEBITO.VENCIMENTO]")]
        public System.DateTime Vencimento
        {
            get
            {
                return this._Vencimento;
            }
            set
            {
                // Skipped when the ticks match, as with Emissao.
                if ((this._Vencimento != value))
                {
                    this._Vencimento = value;
                }
            }
        }
    }

    /// <summary>
    /// Classe que reune dados necessários para Pesquisa.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[RECEBER CARTÃO];Height[0];Width[0];Entities[FIN_RECEBER_CARTAO:IdReceberCartao];EdmEntityName[FIN_RECEBER_CARTAO]")]
    public class LookUpFinReceberCartao
    {
        /// <summary>
        /// Unlike the other three lookups, this one carries a display name in its FunctionalPoint
        /// entry and a decimal amount instead of dates. The key comes first in the Display order.
        /// </summary>
        private int _IdReceberCartao;

        private string _NrCartao;

        private string _NumeroAtendimento;

        /// <summary>
        /// Starts at 0m until assigned.
        /// </summary>
        private decimal _ValorOriginal;

        /// <summary>
        /// Id Receber Cartao
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Receber Cartao", Description="", Order=0, AutoGenerateField=true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_RECEBER_CARTAO.ID_RECEBER_CARTAO]")]
        public int IdReceberCartao
        {
            get
            {
                return this._IdReceberCartao;
            }
            set
            {
                // Integer comparison; an equal key is not rewritten.
                if ((this._IdReceberCartao != value))
                {
                    this._IdReceberCartao = value;
                }
            }
        }

        /// <summary>
        /// Nr Cartao
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Nr Cartao", Description="", Order=1, AutoGenerateField=true)]
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_RECEBER_CARTAO.NR_CARTAO]")]
        public string NrCartao
        {
            get
            {
                return this._NrCartao;
            }
            set
            {
                // The card number is text limited to 20 characters by validation, so leading zeros
                // are kept as typed.
                if ((this._NrCartao != value))
                {
                    this._NrCartao = value;
                }
            }
        }

        /// <summary>
        /// Numero Atendimento
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Numero Atendimento", Description="", Order=2, AutoGenerateField=true)]
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_RECEBER_CARTAO.NUMERO_ATENDIMENTO]")]
        public string NumeroAtendimento
        {
            get
            {
                return this._NumeroAtendimento;
            }
            set
            {
                // Ordinal string comparison. Null and an empty string count as different, so
                // switching between them does write the field.
                if ((this._NumeroAtendimento != value))
                {
                    this._NumeroAtendimento = value;
                }
            }
        }

        /// <summary>
        /// Valor Original
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Valor Original", Description="", Order=3, AutoGenerateField=true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_RECEBER_CARTAO.VALOR_ORIGINAL]")]
        public decimal ValorOriginal
        {
            get
            {
                return this._ValorOriginal;
            }
            set
            {
                // Decimal equality ignores scale. With 1.0m stored, assigning 1.00m is skipped and
                // the stored value keeps one decimal place.
                if ((this._ValorOriginal != value))
                {
                    this._ValorOriginal = value;
                }
            }
        }
    }
}
