/*
 * Holds one payment row of a service record as a flat serializable object, mixing columns of the
 * payment itself with values that its FilterDataKey paths reach through LJV_ATENDIMENTO,
 * LJV_ADM_CARTAO and LJV_TIPO_PGTO. Each value sits in a private field behind a property whose
 * setter assigns only when the value differs, with no validation and no notification. LxIdTipoPgto
 * and IdAtendimentoPgto both carry [Key], so the two together identify a row. The two nullable
 * properties, DataHoraCancelamento and Valor, are written as XML elements while the rest are XML
 * attributes. LxTipoAtendimentoName derives display text for LxTipoAtendimento from the dictionary
 * that GetLxTipoAtendimentoValues gets from LX_TIPO_ATENDIMENTO.
 */
using System;
using System.ComponentModel.DataAnnotations;

using System.Xml.Serialization;


using System.Collections.Generic;
using System.Runtime.Serialization;

using Beltaro.Operacional.Loja.Caixa.BV.Domains;

using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
    /// <summary>
    /// Pagamento de atendimento.
    /// </summary>
    [FunctionalPoint("ClassDescription[];DisplayName[Atendimento];Height[0];Width[0];EdmEntityName[LJV_ATENDIMENTO_PGTO]")]
    [DataContract(IsReference = false)]
    [Serializable]
    public class LookUpLjvAtendimentoPgto
    {
        #region Attributes
        
        /// <summary>
        /// Atendimento Cancelado
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Atendimento Cancelado", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO]")]
        public Boolean AtendimentoCancelado {
            // The FilterDataKey path passes through LJV_ATENDIMENTO before the column name, so
            // this flag belongs to the service record the payment hangs off, not to the payment
            // row.
            get
        	{
                return this._AtendimentoCancelado;
        	}
	        set
        	{
    	        if(this._AtendimentoCancelado != value)
	            {
                    this._AtendimentoCancelado = value;
	            }
			}
        }
        /// <summary>
        /// Defaults to false, so a payment whose service record flag was never filled reads as not
        /// cancelled.
        /// </summary>
        private Boolean _AtendimentoCancelado;
    
        /// <summary>
        /// Cpf Cnpj
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cpf Cnpj", Order = 1)]
        [StringLength(19)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.CPF_CNPJ]")]
        public String CpfCnpj {
            get
        	{
                return this._CpfCnpj;
        	}
	        set
        	{
    	        if(this._CpfCnpj != value)
	            {
                    this._CpfCnpj = value;
	            }
			}
        }
        /// <summary>
        /// Up to 19 characters by metadata only; the setter stores any length, including null.
        /// </summary>
        private String _CpfCnpj;
    
        /// <summary>
        /// Data Atendimento
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Data Atendimento", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.DATA_ATENDIMENTO]")]
        public  DateTime DataAtendimento { 
             // A non-nullable DateTime, so an unfilled object reports DateTime.MinValue rather
             // than "no date".
             get 
        	{
                return this._DataAtendimento;
        	}
	        set 
        	{
    	        if(this._DataAtendimento != value)
	            {
                    this._DataAtendimento = value;
	            }
			}
        }
        private DateTime _DataAtendimento;
    
        /// <summary>
        /// Data Hora Cancelamento
        /// </summary>
        [DataMemberAttribute()]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = "Data Hora Cancelamento", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.DATA_HORA_CANCELAMENTO]")]
        public  DateTime? DataHoraCancelamento { 
             // Nullable, unlike DataAtendimento, so null can mean no cancellation time; it is an
             // XML element because XmlSerializer cannot write a Nullable value type as an
             // attribute.
             get 
        	{
                return this._DataHoraCancelamento;
        	}
	        set 
        	{
    	        // Lifted comparison on DateTime?: null against null counts as equal, null against
    	        // any date counts as different.
    	        if(this._DataHoraCancelamento != value)
	            {
                    this._DataHoraCancelamento = value;
	            }
			}
        }
        /// <summary>
        /// Stays null until a cancellation time is assigned.
        /// </summary>
        private DateTime? _DataHoraCancelamento;
    
        /// <summary>
        /// Lx Tipo Atendimento
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Lx Tipo Atendimento", Order = 4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO]")]
        public  System.Byte LxTipoAtendimento { 
             get 
        	{
                return this._LxTipoAtendimento;
        	}
	        set 
        	{
    	        if(this._LxTipoAtendimento != value)
	            {
                    this._LxTipoAtendimento = value;
	            }
			}
        }
        /// <summary>
        /// Byte range 0 to 255, default 0; LxTipoAtendimentoName reads this on every get.
        /// </summary>
        private System.Byte _LxTipoAtendimento;
    
        /// <summary>
        /// Numero Atendimento
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Numero Atendimento", Order = 5)]
        [StringLength(12)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.NUMERO_ATENDIMENTO]")]
        public String NumeroAtendimento {
            get
        	{
                return this._NumeroAtendimento;
        	}
	        set
        	{
    	        if(this._NumeroAtendimento != value)
	            {
                    this._NumeroAtendimento = value;
	            }
			}
        }
        /// <summary>
        /// Held as text up to 12 characters, so leading zeros or non-digit characters are kept as
        /// given.
        /// </summary>
        private String _NumeroAtendimento;
    
        /// <summary>
        /// Cod Adm Cartao
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cod Adm Cartao", Order = 6)]
        [StringLength(10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ADM_CARTAO.COD_ADM_CARTAO]")]
        public String CodAdmCartao {
            get
        	{
                return this._CodAdmCartao;
        	}
	        set
        	{
    	        if(this._CodAdmCartao != value)
	            {
                    this._CodAdmCartao = value;
	            }
			}
        }
        /// <summary>
        /// Comes through LJV_ADM_CARTAO and pairs with DescAdmCartao below; both are copies stored
        /// in this object, not links to a card-administrator object.
        /// </summary>
        private String _CodAdmCartao;
    
        /// <summary>
        /// Desc Adm Cartao
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Desc Adm Cartao", Order = 7)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ADM_CARTAO.DESC_ADM_CARTAO]")]
        public String DescAdmCartao {
            get
        	{
                return this._DescAdmCartao;
        	}
	        set
        	{
    	        if(this._DescAdmCartao != value)
	            {
                    this._DescAdmCartao = value;
	            }
			}
        }
        private String _DescAdmCartao;
    
        /// <summary>
        /// Lx Id Tipo Pgto
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [Key()]
        [Editable(true)]
        [Display(Name = "Lx Id Tipo Pgto", Order = 8)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO]")]
        public  System.Byte LxIdTipoPgto { 
             get 
        	{
                return this._LxIdTipoPgto;
        	}
	        set 
        	{
    	        if(this._LxIdTipoPgto != value)
	            {
                    this._LxIdTipoPgto = value;
	            }
			}
        }
        /// <summary>
        /// Defaults to 0 on a new object.
        /// </summary>
        private System.Byte _LxIdTipoPgto;
    
        /// <summary>
        /// Id Atendimento Pgto
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [Key()]
        [Editable(true)]
        [Display(Name = "Id Atendimento Pgto", AutoGenerateField = false, Order = 9)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO]")]
        public  System.Int64 IdAtendimentoPgto { 
             // The only Int64 here, so it holds ids far beyond the Int16 and Byte ranges of the
             // other numeric fields.
             get 
        	{
                return this._IdAtendimentoPgto;
        	}
	        set 
        	{
    	        if(this._IdAtendimentoPgto != value)
	            {
                    this._IdAtendimentoPgto = value;
	            }
			}
        }
        private System.Int64 _IdAtendimentoPgto;
    
        /// <summary>
        /// Valor
        /// </summary>
        [DataMemberAttribute()]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = "Valor", Order = 10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.VALOR]")]
        public  Decimal? Valor { 
             // Nullable and written as an XML element for the same reason as DataHoraCancelamento;
             // null and 0 are distinct values here.
             get 
        	{
                return this._Valor;
        	}
	        set 
        	{
    	        // Lifted decimal comparison: assigning null over null, or 10.00 over 10, counts as
    	        // equal and skips the write, since decimal equality ignores trailing zeros.
    	        if(this._Valor != value)
	            {
                    this._Valor = value;
	            }
			}
        }
        /// <summary>
        /// Stays null until a value is assigned.
        /// </summary>
        private Decimal? _Valor;
    
        /// <summary>
        /// Agencia
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Agencia", Order = 11)]
        [StringLength(4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.AGENCIA]")]
        public String Agencia {
            get
        	{
                return this._Agencia;
        	}
	        set
        	{
    	        if(this._Agencia != value)
	            {
                    this._Agencia = value;
	            }
			}
        }
        /// <summary>
        /// Four characters by metadata only; the setter does not trim or check length.
        /// </summary>
        private String _Agencia;
    
        /// <summary>
        /// Banco
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Banco", Order = 12)]
        [StringLength(5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.BANCO]")]
        public String Banco {
            get
        	{
                return this._Banco;
        	}
	        set
        	{
    	        if(this._Banco != value)
	            {
                    this._Banco = value;
	            }
			}
        }
        /// <summary>
        /// Five characters by metadata only.
        /// </summary>
        private String _Banco;
    
        /// <summary>
        /// Cheque Digito
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cheque Digito", Order = 13)]
        [StringLength(1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.CHEQUE_DIGITO]")]
        public String ChequeDigito {
            get
        	{
                return this._ChequeDigito;
        	}
	        set
        	{
    	        if(this._ChequeDigito != value)
	            {
                    this._ChequeDigito = value;
	            }
			}
        }
        /// <summary>
        /// A single character by metadata, but a string field, so null, empty or longer text can
        /// still be stored.
        /// </summary>
        private String _ChequeDigito;
    
        /// <summary>
        /// Conta Corrente
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Conta Corrente", Order = 14)]
        [StringLength(15)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.CONTA_CORRENTE]")]
        public String ContaCorrente {
            get
        	{
                return this._ContaCorrente;
        	}
	        set
        	{
    	        if(this._ContaCorrente != value)
	            {
                    this._ContaCorrente = value;
	            }
			}
        }
        /// <summary>
        /// Up to 15 characters by metadata only.
        /// </summary>
        private String _ContaCorrente;
    
        /// <summary>
        /// Nsu Tef
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nsu Tef", Order = 15)]
        [StringLength(15)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.NSU_TEF]")]
        public String NsuTef {
            get
        	{
                return this._NsuTef;
        	}
	        set
        	{
    	        if(this._NsuTef != value)
	            {
                    this._NsuTef = value;
	            }
			}
        }
        /// <summary>
        /// Kept as text of up to 15 characters, so any leading zeros survive.
        /// </summary>
        private String _NsuTef;
    
        /// <summary>
        /// Numero Titulo
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Numero Titulo", Order = 16)]
        [StringLength(15)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.NUMERO_TITULO]")]
        public String NumeroTitulo {
            get
        	{
                return this._NumeroTitulo;
        	}
	        set
        	{
    	        if(this._NumeroTitulo != value)
	            {
                    this._NumeroTitulo = value;
	            }
			}
        }
        /// <summary>
        /// Up to 15 characters by metadata only.
        /// </summary>
        private String _NumeroTitulo;
    
        /// <summary>
        /// Parcelas Cartao
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Parcelas Cartao", Order = 17)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO]")]
        public  Int16 ParcelasCartao { 
             get 
        	{
                return this._ParcelasCartao;
        	}
	        set 
        	{
    	        if(this._ParcelasCartao != value)
	            {
                    this._ParcelasCartao = value;
	            }
			}
        }
        /// <summary>
        /// Int16 with default 0; no check rejects zero or negative counts.
        /// </summary>
        private Int16 _ParcelasCartao;
    
        /// <summary>
        /// Vencimento
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Vencimento", Order = 18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.VENCIMENTO]")]
        public  DateTime Vencimento { 
             get 
        	{
                return this._Vencimento;
        	}
	        set 
        	{
    	        if(this._Vencimento != value)
	            {
                    this._Vencimento = value;
	            }
			}
        }
        /// <summary>
        /// Non-nullable, so a payment with no due date reads as DateTime.MinValue.
        /// </summary>
        private DateTime _Vencimento;
    
        /// <summary>
        /// Desc Terminal
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Desc Terminal", Order = 19)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.DESC_TERMINAL]")]
        public String DescTerminal {
            // The deepest path in the class, reaching through LJV_ATENDIMENTO, LJV_CAIXA_CTRL and
            // LJV_TERMINAL to the column.
            get
        	{
                return this._DescTerminal;
        	}
	        set
        	{
    	        if(this._DescTerminal != value)
	            {
                    this._DescTerminal = value;
	            }
			}
        }
        /// <summary>
        /// Defaults to null; 60 characters by metadata only.
        /// </summary>
        private String _DescTerminal;
    
        /// <summary>
        /// Valores do tipo de atendimento
        /// </summary>
        public Dictionary<string, string> GetLxTipoAtendimentoValues ()
        {
            // Each call returns what LX_TIPO_ATENDIMENTO.GetValues produces; LxTipoAtendimentoName
            // looks it up by the decimal text of the type number.
            return LX_TIPO_ATENDIMENTO.GetValues();
        }
        
        /// <summary>
        /// Nome do tipo de atendimento
        /// </summary>
        [DataMemberAttribute(IsRequired = false, EmitDefaultValue = true, Name = "LxTipoAtendimentoName")]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Lx Tipo Atendimento", Order = 0)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public string LxTipoAtendimentoName
        {
            get
            {
                // Both branches write the backing field, so the name is rebuilt from
                // LxTipoAtendimento on every read.
                if (this.LxTipoAtendimento.IsNull())
                    this._lxTipoAtendimentoName = string.Empty;
                else
                {
                    // For example LxTipoAtendimento 2 gives key "2"; the name under that key is
                    // used, or an empty string if the key is missing, so no exception is thrown.
                    string value = this.LxTipoAtendimento.ToString();
                    Dictionary<string, string> dictionary = this.GetLxTipoAtendimentoValues();
                    string name = dictionary.ContainsKey(value) ? dictionary[value] : string.Empty;            
                    if(name != this._lxTipoAtendimentoName)
                        this._lxTipoAtendimentoName = name;
                }
                
                // Serializers that read this property get the derived name rather than anything
                // assigned earlier.
                return this._lxTipoAtendimentoName; 
            }
            set 
            { 
                // An assigned value survives only until the next get replaces it with the derived
                // name.
                this._lxTipoAtendimentoName = value;
            }
        }
        /// <summary>
        /// Cache for the derived name, overwritten on every read of LxTipoAtendimentoName.
        /// </summary>
        private string _lxTipoAtendimentoName;
        #endregion Attributes
    }
}
