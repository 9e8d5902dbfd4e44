/*
 * Holds one row of a lookup over LCF_OPERACAO_FINALIDADE as a plain serializable object: texts,
 * three key ids, flags, two short factors and a byte type code, each kept in a field behind a
 * property. The attributes on each property supply data contract and XML serialization,
 * DataAnnotations key, length and display metadata, and a FunctionalPoint string with a dotted
 * FilterDataKey path. Only LxTipoOperacaoName holds logic. Each time it is read, it turns
 * LxTipoOperacao into a text label through the dictionary from GetLxTipoOperacaoValues, so
 * LxTipoOperacao must be set before the label is read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Operacional.Estoque.BV.Domains;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
	/// <summary>
	/// Classe <see cref="LookUpLcfOperacaoFinalidade" /> que implementa as Propriedades .
	/// </summary>
	[Serializable]
	[DataContract(IsReference=false)]
	[FunctionalPoint("ClassDescription[Look Up LCF_OPERACAO_FINALIDADE];DisplayName[Operação Finalidade];Height[0];Width[0];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
	public class LookUpLcfOperacaoFinalidade
	{
		#region Propriedades

        /// <summary>
        /// Text of the operation-purpose pair itself, taken straight from LCF_OPERACAO_FINALIDADE.
        /// StringLength(60) lets DataAnnotations validation reject text over 60 characters, while
        /// the setter itself stores any length.
        /// </summary>
        private string _DescOperacaoFinalidade;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
        [Editable(true)]
        [Display(Name = "Operação Finalidade", Description = "", Order = 0, AutoGenerateField = true)]
        [StringLength(60)]
        public string DescOperacaoFinalidade
        {
            get { return _DescOperacaoFinalidade;}
            // The setter writes only when the new value differs. It raises no event, so the result
            // matches a plain assignment, and the plain setters below use the same guard.
            set
            {
                if (_DescOperacaoFinalidade != value)
                {
                    _DescOperacaoFinalidade = value;
                }
            }
        }

        /// <summary>
        /// Unlike DescOperacaoFinalidade, its FilterDataKey path steps through LCF_OPERACAO, and
        /// validation caps it at 20 characters.
        /// </summary>
        private string _DescOperacao;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO]")]
        [Editable(true)]
        [Display(Name = "Operação", Description = "", Order = 1, AutoGenerateField = true)]
        [StringLength(20)]
        public string DescOperacao
        {
            get { return _DescOperacao;}
            set
            {
                if (_DescOperacao != value)
                {
                    _DescOperacao = value;
                }
            }
        }

        /// <summary>
        /// The path here steps through LCF_FINALIDADE instead, and validation caps the text at 40
        /// characters.
        /// </summary>
        private string _DescFinalidade;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE]")]
        [Editable(true)]
        [Display(Name = "Finalidade", Description = "", Order = 2, AutoGenerateField = true)]
        [StringLength(40)]
        public string DescFinalidade
        {
            get { return _DescFinalidade;}
            set
            {
                if (_DescFinalidade != value)
                {
                    _DescFinalidade = value;
                }
            }
        }

        /// <summary>
        /// IdFinalidade, IdOperacao and IdOperacaoFinalidade each carry [Key], so DataAnnotations
        /// consumers see a composite key of all three. AutoGenerateField=false keeps these ids out
        /// of generated UI fields.
        /// </summary>
        private short _IdFinalidade;
        [Key()]
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.ID_FINALIDADE]")]
        [Editable(true)]
        [Display(Name = "Id Finalidade", Description = "", Order = 3, AutoGenerateField = false)]
        public short IdFinalidade
        {
            get { return _IdFinalidade;}
            set
            {
                if (_IdFinalidade != value)
                {
                    _IdFinalidade = value;
                }
            }
        }

        private short _IdOperacao;
        [Key()]
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO]")]
        [Editable(true)]
        [Display(Name = "Id Operacao", Description = "", Order = 4, AutoGenerateField = false)]
        public short IdOperacao
        {
            get { return _IdOperacao;}
            set
            {
                if (_IdOperacao != value)
                {
                    _IdOperacao = value;
                }
            }
        }

        /// <summary>
        /// The combined id is an int, while the two part ids are short, so it can hold values above
        /// 32767.
        /// </summary>
        private int _IdOperacaoFinalidade;
        [Key()]
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
        [Editable(true)]
        [Display(Name = "Id Operacao Finalidade", Description = "", Order = 5, AutoGenerateField = false)]
        public int IdOperacaoFinalidade
        {
            get { return _IdOperacaoFinalidade;}
            set
            {
                if (_IdOperacaoFinalidade != value)
                {
                    _IdOperacaoFinalidade = value;
                }
            }
        }

        /// <summary>
        /// A non-nullable bool, so a row whose value is never set reads as false.
        /// </summary>
        private bool _Inativo;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.INATIVO]")]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 6, AutoGenerateField = false)]
        public bool Inativo
        {
            get { return _Inativo;}
            set
            {
                if (_Inativo != value)
                {
                    _Inativo = value;
                }
            }
        }

        /// <summary>
        /// Both factor properties are short and read as 0 when never set. This class only stores
        /// them and uses them in no calculation.
        /// </summary>
        private short _LxFatorStkMovQtde;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE]")]
        [Editable(true)]
        [Display(Name = "Lx Fator Stk Mov Qtde", Description = "", Order = 7, AutoGenerateField = false)]
        public short LxFatorStkMovQtde
        {
            get { return _LxFatorStkMovQtde;}
            set
            {
                if (_LxFatorStkMovQtde != value)
                {
                    _LxFatorStkMovQtde = value;
                }
            }
        }

        private short _LxFatorStkMovValor;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR]")]
        [Editable(true)]
        [Display(Name = "Lx Fator Stk Mov Valor", Description = "", Order = 8, AutoGenerateField = false)]
        public short LxFatorStkMovValor
        {
            get { return _LxFatorStkMovValor;}
            set
            {
                if (_LxFatorStkMovValor != value)
                {
                    _LxFatorStkMovValor = value;
                }
            }
        }

        /// <summary>
        /// Raw type code, whose text label is derived in LxTipoOperacaoName. As a byte it spans 0
        /// to 255 and defaults to 0.
        /// </summary>
        private byte _LxTipoOperacao;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO]")]
        [Editable(true)]
        [Display(Name = "Tipo de Operação", Description = "", Order = 9, AutoGenerateField = true)]
        public byte LxTipoOperacao
        {
            get { return _LxTipoOperacao;}
            set
            {
                if (_LxTipoOperacao != value)
                {
                    _LxTipoOperacao = value;
                }
            }
        }

        /// <summary>
        /// Label para o campo <see cref="LxTipoOperacao"/>
        /// </summary>
        public Dictionary<string, string> GetLxTipoOperacaoValues() 
        {
            // Returns whatever LX_TIPO_OPERACAO.GetValues() gives. The LxTipoOperacaoName getter
            // calls this on every read, so GetValues runs again each time the label is read.
            return LX_TIPO_OPERACAO.GetValues();
        }

        /// <summary>
        /// Campo para saber o tipo da operação
        /// </summary>
        private string _lxTipoOperacaoName;

        /// <summary>
        /// Campo para saber o tipo da operação
        /// </summary>
        [DataMember(IsRequired=false, Name="LxTipoOperacaoName",  EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(false)]
        [Display(Name = "Tipo de Operação", Description = "", Order = 0, AutoGenerateField = true)]
       public string LxTipoOperacaoName
        {
            get {
                // When the IsNull extension reports true for the code, the label is set to empty
                // and no lookup is done.
                if(LxTipoOperacao.IsNull()){
                    _lxTipoOperacaoName = string.Empty;
                }
                else
                {
                    // Dictionary keys are the code's decimal text, so a code of 3 is looked up as
                    // "3".
                    var keyValue = LxTipoOperacao.ToString();
                    var dicValueLabel = GetLxTipoOperacaoValues();
                    // A code with no entry gives an empty label instead of a KeyNotFoundException.
                    // For example, if the dictionary holds only "1" and "2", a code of 7 reads as
                    // "".
                    var newValue = dicValueLabel.ContainsKey(keyValue) ? dicValueLabel[keyValue] : "";
                    if (newValue != _lxTipoOperacaoName)
                        _lxTipoOperacaoName= newValue;
                }
                // The getter overwrites the backing field on every read. A label stored through
                // the setter is therefore replaced by the derived one at the next read, and the
                // returned label always follows LxTipoOperacao.
                return _lxTipoOperacaoName;
            }
            set
            {
                // Stores the given text without touching LxTipoOperacao, and the next read of the
                // property discards it.
                _lxTipoOperacaoName = value;
            }
        }

        /// <summary>
        /// A non-nullable flag written as an XML attribute that defaults to false. Unlike Inativo,
        /// it has AutoGenerateField=true, so it stays visible in generated UI.
        /// </summary>
        private bool _IndicaFinanceiro;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO]")]
        [Editable(true)]
        [Display(Name = "Indica Financeiro", Description = "", Order = 10, AutoGenerateField = true)]
        public bool IndicaFinanceiro
        {
            get { return _IndicaFinanceiro;}
            set
            {
                if (_IndicaFinanceiro != value)
                {
                    _IndicaFinanceiro = value;
                }
            }
        }
		#endregion
	}

}
