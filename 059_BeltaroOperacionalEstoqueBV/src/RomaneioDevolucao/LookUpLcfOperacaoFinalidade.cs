/*
 * Holds one operation/purpose lookup row so it can be shown, filtered and serialized through
 * DataContract and XML attributes, while the attribute metadata supplies labels, order and filter
 * keys. Each stored property sits on a private field and writes only when the incoming value
 * differs. Nothing else happens in the setters, so the guard only skips redundant writes.
 * LxTipoOperacaoName is the one derived member: every read rebuilds it from LxTipoOperacao through
 * the domain dictionary that GetLxTipoOperacaoValues returns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Data;
using System.Data.SqlClient;
using Beltaro.Administrativo.BM.Contracts;
using Beltaro.Administrativo.BM;
using System.Xml.Serialization;
using Beltaro.Operacional.Estoque.BV;
using Beltaro.Operacional.Estoque.BV.Domains;


namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
	/// <summary>
	/// DataContract with IsReference false serializes instances by value, so one object reached
	/// twice in a graph is written out twice instead of being shared by reference.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Look Up LCF_OPERACAO_FINALIDADE];DisplayName[Operação Finalidade];Height[0];Width[0];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
	public class LookUpLcfOperacaoFinalidade

	{
		private string _DescOperacaoFinalidade;
		private string _DescOperacao;
		private string _DescFinalidade;
		private short _IdFinalidade;
		private short _IdOperacao;
		private int _IdOperacaoFinalidade;
		private bool _Inativo;
		private short _LxFatorStkMovQtde;
		private short _LxFatorStkMovValor;
		private byte _LxTipoOperacao;
		/// <summary>
		/// Cache for LxTipoOperacaoName. The getter overwrites it on each read, so anything stored
		/// here lasts only until the next get.
		/// </summary>
		string _lxTipoOperacaoName;

		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Finalidade Operação", Order = 0, Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
		public string DescOperacaoFinalidade
		{
			get
			{
				return _DescOperacaoFinalidade;
			}
			set
			{
				// The inequality guard has the same effect as a plain assignment, because nothing
				// else runs on change. The same pattern repeats in every setter below.
				if (_DescOperacaoFinalidade != value)
				{
					this._DescOperacaoFinalidade = value;
				}
			}
		}

		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Operação", Order = 1, Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(20)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO]")]
		public string DescOperacao
		{
			get
			{
				return _DescOperacao;
			}
			set
			{
				if (_DescOperacao != value)
				{
					this._DescOperacao = value;
				}
			}
		}

		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Finalidade", Order = 2, Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(40)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE]")]
		public string DescFinalidade
		{
			get
			{
				return _DescFinalidade;
			}
			set
			{
				if (_DescFinalidade != value)
				{
					this._DescFinalidade = value;
				}
			}
		}

		/// <summary>
		/// IdFinalidade, IdOperacao and IdOperacaoFinalidade all carry Key. Consumers that honour
		/// KeyAttribute treat the three together as a composite key, not IdOperacaoFinalidade
		/// alone.
		/// </summary>
		[DataMember]
		[Key]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Finalidade", Order = 3, Description = "", AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.ID_FINALIDADE]")]
		public short IdFinalidade
		{
			get
			{
				return _IdFinalidade;
			}
			set
			{
				if (_IdFinalidade != value)
				{
					this._IdFinalidade = value;
				}
			}
		}

		[DataMember]
		[Key]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Operacao", Order = 4, Description = "", AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO]")]
		public short IdOperacao
		{
			get
			{
				return _IdOperacao;
			}
			set
			{
				if (_IdOperacao != value)
				{
					this._IdOperacao = value;
				}
			}
		}

		[DataMember]
		[Key]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Operacao Finalidade", Order = 5, Description = "", AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
		public int IdOperacaoFinalidade
		{
			get
			{
				return _IdOperacaoFinalidade;
			}
			set
			{
				if (_IdOperacaoFinalidade != value)
				{
					this._IdOperacaoFinalidade = value;
				}
			}
		}

		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Inativo", Order = 6, Description = "", AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.INATIVO]")]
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
					this._Inativo = value;
				}
			}
		}

		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Lx Fator Stk Mov Qtde", Order = 7, Description = "", AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE]")]
		public short LxFatorStkMovQtde
		{
			get
			{
				return _LxFatorStkMovQtde;
			}
			set
			{
				if (_LxFatorStkMovQtde != value)
				{
					this._LxFatorStkMovQtde = value;
				}
			}
		}

		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Lx Fator Stk Mov Valor", Order = 8, Description = "", AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR]")]
		public short LxFatorStkMovValor
		{
			get
			{
				return _LxFatorStkMovValor;
			}
			set
			{
				if (_LxFatorStkMovValor != value)
				{
					this._LxFatorStkMovValor = value;
				}
			}
		}

		/// <summary>
		/// The decimal text of this byte is the key used in the domain dictionary. For example, a
		/// value of 3 is looked up as "3" in LxTipoOperacaoName.
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Tipo de Operação", Order = 9, Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO]")]
		public byte LxTipoOperacao
		{
			get
			{
				return _LxTipoOperacao;
			}
			set
			{
				if (_LxTipoOperacao != value)
				{
					this._LxTipoOperacao = value;
				}
			}
		}

		/// <summary>
		/// Fetches the dictionary anew on every call, and LxTipoOperacaoName calls it on every
		/// read, so nothing is cached between reads.
		/// </summary>
		public Dictionary<string, string> GetLxTipoOperacaoValues()
		{
			return LX_TIPO_OPERACAO.GetValues();
		}

		/// <summary>
		/// Not editable and excluded as a filter. It is display-only text derived from
		/// LxTipoOperacao, but it is still emitted as a data member and XML attribute.
		/// </summary>
		[DataMember(IsRequired = false, EmitDefaultValue = true, Name = "LxTipoOperacaoName")]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Tipo de Operação", Order = 0, Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxTipoOperacaoName
		{
			get
			{
				// The IsNull extension is applied to a non-nullable byte. When it reports true,
				// the name becomes an empty string without any dictionary lookup.
				if (LxTipoOperacao.IsNull())
				{
					_lxTipoOperacaoName = string.Empty;
				}
				else
				{
					var _lxTipoOperacao = LxTipoOperacao.ToString();
					var domainValues = GetLxTipoOperacaoValues();
					// A code missing from the dictionary gives an empty string instead of a
					// KeyNotFoundException. For example, byte 7 with no "7" entry yields "".
					var newValue = domainValues.ContainsKey(_lxTipoOperacao) ? domainValues[_lxTipoOperacao] : string.Empty;
					// Assigning only on difference leaves the field holding newValue either way,
					// so after this branch the cache always matches the current LxTipoOperacao.
					if (newValue != _lxTipoOperacaoName) _lxTipoOperacaoName = newValue;
				}

				// Returns the value just derived in one of the two branches, never a stale one
				// left from an earlier set.
				return _lxTipoOperacaoName;
			}
			set
			{
				// The setter lets serializers write the member back, but the next get recomputes
				// from LxTipoOperacao, so a value assigned here is not kept.
				_lxTipoOperacaoName = value;
			}
		}
	}
}
