/*
 * Carries one LCF_OPERACAO_FINALIDADE lookup record as a serializable data contract: three
 * descriptions, three identifiers that together carry [Key], an Inativo flag and three numeric
 * codes. Each plain property just stores its backing field. Each code has a companion Name
 * property that turns the code into text on every read, using the dictionary from its Get...Values
 * method. Because of this, the code must be set before its Name is read. The attributes feed
 * DataContract and XML serialization, data-annotation validation and display, and the
 * FunctionalPoint metadata string.
 */
#region Reference

using Beltaro.Operacional.Estoque.BV.Domains;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.Xml.Serialization;

#endregion
#region Beltaro Tools Namespace

using Beltaro.Tools;
using System.ComponentModel;
#endregion
#region Entity Namespace
using Beltaro.Operacional.Estoque.BV.Romaneio;
#endregion

namespace Beltaro.Operacional.Estoque.BV.Romaneio
{

/// <summary>
        /// Contém entidades que representam classes de dados.
        /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_OPERACAO_FINALIDADE];DisplayName[Operação Finalidade];Height[0];Width[0];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
    public class LookUpLcfOperacaoFinalidade {

       #region Private Properties

            /// <summary>
            /// These are the backing fields for the public properties. The three lowercase *Name
            /// fields hold only the last text computed by the matching Name getter, not data of
            /// their own.
            /// </summary>
            private string _DescOperacaoFinalidade;
            private string _DescOperacao;
            private string _DescFinalidade;
            private short _IdFinalidade;
            private short _IdOperacao;
            private int _IdOperacaoFinalidade;
            private bool _Inativo;
            private short _LxFatorStkMovQtde;
            private short _LxFatorStkMovValor;
            /// <summary>
            /// The byte type keeps LxTipoOperacao within 0 to 255, so its lookup key string is at
            /// most three digits long.
            /// </summary>
            private byte _LxTipoOperacao;
            private string _lxFatorStkMovQtdeName;
            private string _lxFatorStkMovValorName;
            private string _lxTipoOperacaoName;
        #endregion
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Operação Finalidade",Description = "",Order = 0, AutoGenerateField = true )]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
        public System.String DescOperacaoFinalidade {
            get { return _DescOperacaoFinalidade; }
            // The inequality check only guards the assignment, and nothing else runs on change.
            // Every guarded setter in this class therefore behaves like a plain field write, and
            // string inequality compares by value.
            set {
                if (_DescOperacaoFinalidade != value)
                {
                    _DescOperacaoFinalidade = value;
                }
            }
        }
        /// <summary>
        /// StringLength(20) is checked only when data-annotation validation runs. This setter
        /// stores longer text unchanged.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Operação",Description = "",Order = 1, AutoGenerateField = true )]
        [StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO]")]
        public System.String DescOperacao {
            get { return _DescOperacao; }
            set {
                if (_DescOperacao != value)
                {
                    _DescOperacao = value;
                }
            }
        }
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Finalidade",Description = "",Order = 2, AutoGenerateField = true )]
        [StringLength(40)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE]")]
        public System.String DescFinalidade {
            get { return _DescFinalidade; }
            set {
                if (_DescFinalidade != value)
                {
                    _DescFinalidade = value;
                }
            }
        }
        /// <summary>
        /// IdFinalidade, IdOperacao and IdOperacaoFinalidade all carry [Key], so together they form
        /// the composite identity that key-aware consumers use to tell two records apart. Changing
        /// any one of them changes that identity.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Finalidade",Description = "",Order = 3, AutoGenerateField = false )]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.ID_FINALIDADE]")]
        public System.Int16 IdFinalidade {
            get { return _IdFinalidade; }
            set {
                if (_IdFinalidade != value)
                {
                    _IdFinalidade = value;
                }
            }
        }
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Operacao",Description = "",Order = 4, AutoGenerateField = false )]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO]")]
        public System.Int16 IdOperacao {
            get { return _IdOperacao; }
            set {
                if (_IdOperacao != value)
                {
                    _IdOperacao = value;
                }
            }
        }
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Operacao Finalidade",Description = "",Order = 5, AutoGenerateField = false )]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
        public System.Int32 IdOperacaoFinalidade {
            get { return _IdOperacaoFinalidade; }
            set {
                if (_IdOperacaoFinalidade != value)
                {
                    _IdOperacaoFinalidade = value;
                }
            }
        }
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Inativo",Description = "",Order = 6, AutoGenerateField = false )]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.INATIVO]")]
        public System.Boolean Inativo {
            get { return _Inativo; }
            set {
                if (_Inativo != value)
                {
                    _Inativo = value;
                }
            }
        }
        /// <summary>
        /// This code is the lookup input for LxFatorStkMovQtdeName. For example, a value of 2
        /// becomes the key "2".
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Lx Fator Stk Mov Qtde",Description = "",Order = 7, AutoGenerateField = false )]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE]")]
        public System.Int16 LxFatorStkMovQtde {
            get { return _LxFatorStkMovQtde; }
            set {
                if (_LxFatorStkMovQtde != value)
                {
                    _LxFatorStkMovQtde = value;
                }
            }
        }
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Lx Fator Stk Mov Valor",Description = "",Order = 8, AutoGenerateField = false )]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR]")]
        public System.Int16 LxFatorStkMovValor {
            get { return _LxFatorStkMovValor; }
            set {
                if (_LxFatorStkMovValor != value)
                {
                    _LxFatorStkMovValor = value;
                }
            }
        }
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Tipo de Operação",Description = "",Order = 9, AutoGenerateField = true )]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO]")]
        public System.Byte LxTipoOperacao {
            get { return _LxTipoOperacao; }
            set {
                if (_LxTipoOperacao != value)
                {
                    _LxTipoOperacao = value;
                }
            }
        }

	/// <summary>
	/// Obtém o dicionário de valores da enumeração LX_FATOR_STK_MOV.
	/// </summary>
			public Dictionary<string, string> GetLxFatorStkMovQtdeValues()
		{
			// This returns whatever LX_FATOR_STK_MOV.GetValues produces, keyed by the code as a
			// string. GetLxFatorStkMovValorValues reads the same source, so both factor codes
			// resolve against one set of texts.
			return LX_FATOR_STK_MOV.GetValues();
		}
		/// <summary>
		/// Editable(false) and IsRequired = false mark this text as derived. It is still a data
		/// member, so serialization reads it through the getter and deserialization writes it
		/// through the setter.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxFatorStkMovQtdeName")]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name="Lx Fator Stk Mov Qtde",Description = "",Order = 0, AutoGenerateField = true )]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion=false)]
		public string LxFatorStkMovQtdeName
		{
			// Each read recomputes the text from LxFatorStkMovQtde, so a value stored through the
			// setter lasts only until the next read.
			get
			{
				// When IsNull reports the code as null, the cached text is cleared to empty.
				if(LxFatorStkMovQtde.IsNull())
				{
					_lxFatorStkMovQtdeName = string.Empty;
				}
				else
				{
					// Worked example: a code of 2 gives the key "2". If the dictionary holds "2",
					// its text is the result; if not, the result is an empty string. No exception
					// is thrown, because ContainsKey is checked before indexing.
					string key = LxFatorStkMovQtde.ToString();
					var valuesFeed = GetLxFatorStkMovQtdeValues();
					string newValue = valuesFeed.ContainsKey(key) ? valuesFeed[key] : string.Empty;
					// The comparison only skips writing an equal string. Either way, the field
					// ends up holding newValue.
					if(newValue != this._lxFatorStkMovQtdeName)
					{
						_lxFatorStkMovQtdeName = newValue;
					}
				}
				return _lxFatorStkMovQtdeName;
			}
			set
			{
				// Assigned or deserialized text lands here but is replaced by the looked-up value
				// on the next get.
				_lxFatorStkMovQtdeName = value;
			}
		}
	/// <summary>
	/// Obtém o dicionário de valores da enumeração LX_FATOR_STK_MOV.
	/// </summary>
			public Dictionary<string, string> GetLxFatorStkMovValorValues()
		{
			// This uses the same LX_FATOR_STK_MOV source as the Qtde lookup, so equal Qtde and
			// Valor codes yield equal texts.
			return LX_FATOR_STK_MOV.GetValues();
		}
		[DataMember(IsRequired = false, Name = "LxFatorStkMovValorName")]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name="Lx Fator Stk Mov Valor",Description = "",Order = 0, AutoGenerateField = true )]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion=false)]
		public string LxFatorStkMovValorName
		{
			// This follows the same algorithm as LxFatorStkMovQtdeName, driven by
			// LxFatorStkMovValor. A code missing from the dictionary, or one reported null by
			// IsNull, gives an empty name.
			get
			{
				if(LxFatorStkMovValor.IsNull())
				{
					_lxFatorStkMovValorName = string.Empty;
				}
				else
				{
					string key = LxFatorStkMovValor.ToString();
					var valuesFeed = GetLxFatorStkMovValorValues();
					string newValue = valuesFeed.ContainsKey(key) ? valuesFeed[key] : string.Empty;
					if(newValue != this._lxFatorStkMovValorName)
					{
						_lxFatorStkMovValorName = newValue;
					}
				}
				return _lxFatorStkMovValorName;
			}
			set
			{
				_lxFatorStkMovValorName = value;
			}
		}
	/// <summary>
	/// Obtém o dicionário de valores da enumeração LX_TIPO_OPERACAO.
	/// </summary>
			public Dictionary<string, string> GetLxTipoOperacaoValues()
		{
			// Only LxTipoOperacao draws its texts from LX_TIPO_OPERACAO.
			return LX_TIPO_OPERACAO.GetValues();
		}
		[DataMember(IsRequired = false, Name = "LxTipoOperacaoName")]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name="Tipo de Operação",Description = "",Order = 0, AutoGenerateField = true )]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion=false)]
		public string LxTipoOperacaoName
		{
			// This is the same lookup again: a byte code such as 5 becomes the key "5", and a code
			// absent from LX_TIPO_OPERACAO yields an empty string.
			get
			{
				if(LxTipoOperacao.IsNull())
				{
					_lxTipoOperacaoName = string.Empty;
				}
				else
				{
					string key = LxTipoOperacao.ToString();
					var valuesFeed = GetLxTipoOperacaoValues();
					string newValue = valuesFeed.ContainsKey(key) ? valuesFeed[key] : string.Empty;
					if(newValue != this._lxTipoOperacaoName)
					{
						_lxTipoOperacaoName = newValue;
					}
				}
				return _lxTipoOperacaoName;
			}
			set
			{
				// Setting this does not change what the getter returns, because the getter
				// overwrites the field from LxTipoOperacao in both branches.
				_lxTipoOperacaoName = value;
			}
		}

	}
}
