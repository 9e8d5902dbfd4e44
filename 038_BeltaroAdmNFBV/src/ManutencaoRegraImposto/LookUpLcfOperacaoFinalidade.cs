namespace Beltaro.Adm.NF.BV.ManutencaoRegraImposto
{
	using Beltaro.Tools;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;


	/// <summary>
	/// Classe LookUpLcfOperacaoFinalidade
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[];DisplayName[Finalidade Operação];Height[0];Width[0];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
	public  class LookUpLcfOperacaoFinalidade
	{
		/// <summary>
		/// Atributo Id Finalidade Operação
		/// </summary>
		private short _IdFinalidadeOperacao;

		/// <summary>
		/// Atributo Desc Finalidade Operação
		/// </summary>
		private string _DescFinalidadeOperacao;

		/// <summary>
		/// Atributo Id Operacao
		/// </summary>
		private short _IdOperacao;

		/// <summary>
		/// Atributo Desc Operacao
		/// </summary>
		private string _DescOperacao;

		/// <summary>
		/// Atributo Inativo
		/// </summary>
		private bool _Inativo;

		/// <summary>
		/// Atributo Lx Tipo Operacao
		/// </summary>
		private byte _LxTipoOperacao;

		/// <summary>
		/// Atributo Lx Tipo Operacao Name
		/// </summary>
		private string _lxTipoOperacaoName;

		/// <summary>
		/// Propriedade Id Finalidade Operação
		/// </summary>
		[XmlAttribute]
		[DataMember]
		[Key()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.ID_FINALIDADE]")]
		[Display(Name = @"Id", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Editable(true)]
		public short IdFinalidadeOperacao
		{
			get
			{
				return _IdFinalidadeOperacao;
			}
			set
			{
			if (_IdFinalidadeOperacao != value)
			{
				_IdFinalidadeOperacao = value;
			}
			}
		}

		/// <summary>
		/// Propriedade Desc Finalidade Operação
		/// </summary>
		[XmlAttribute]
		[DataMember]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE]")]
		[Display(Name = @"Descrição", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Editable(true)]
		[StringLength(40)]
		public string DescFinalidadeOperacao
		{
			get
			{
				return _DescFinalidadeOperacao;
			}
			set
			{
			if (_DescFinalidadeOperacao != value)
			{
				_DescFinalidadeOperacao = value;
			}
			}
		}

		/// <summary>
		/// Propriedade Id Operacao
		/// </summary>
		[XmlAttribute]
		[DataMember]
		[Key()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO]")]
		[Display(Name = @"Código da Operação", Description = @"", Order = 2, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[Editable(true)]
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
				_IdOperacao = value;
			}
			}
		}

		/// <summary>
		/// Propriedade Desc Operacao
		/// </summary>
		[XmlAttribute]
		[DataMember]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO]")]
		[Display(Name = @"Operação", Description = @"", Order = 3, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[Editable(true)]
		[StringLength(20)]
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
				_DescOperacao = value;
			}
			}
		}

		/// <summary>
		/// Propriedade Inativo
		/// </summary>
		[XmlAttribute]
		[DataMember]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.INATIVO]")]
		[Display(Name = @"Inativo", Description = @"", Order = 4, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[Editable(true)]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
			// Inativo is false for a new instance until it is set.
			if (_Inativo != value)
			{
				_Inativo = value;
			}
			}
		}

		/// <summary>
		/// Propriedade Lx Tipo Operacao
		/// </summary>
		[XmlAttribute]
		[DataMember]
		[FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.LX_TIPO_OPERACAO]")]
		[Display(Name = @"Lx Tipo Operacao", Description = @"", Order = 5, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[Editable(true)]
		public byte LxTipoOperacao
		{
			get
			{
				return _LxTipoOperacao;
			}
			// This holds only the raw code; the readable label comes from LxTipoOperacaoName.
			// Changing this value changes what that property returns on its next read.
			set
			{
			if (_LxTipoOperacao != value)
			{
				_LxTipoOperacao = value;
			}
			}
		}

		/// <summary>
		/// Valores de Lx Tipo Operacao
		/// </summary>
		/// <returns></returns>
		public System.Collections.Generic.Dictionary<string, string> GetLxTipoOperacaoValues()
		{
			// Delegates to the LX_TIPO_OPERACAO domain. The name getter calls this on every read,
			// so the lookup is repeated each time rather than cached in this class.
			return Beltaro.Adm.NF.BV.Domains.LX_TIPO_OPERACAO.GetValues();
		}

		/// <summary>
		/// Propriedade Lx Tipo Operacao Name
		/// </summary>
		[XmlAttribute]
		[DataMember(IsRequired = false,EmitDefaultValue=true,Name = "LxTipoOperacaoName" )]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "")]
		[Display(Name = @"Lx Tipo Operacao", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Editable(false)]
		public string LxTipoOperacaoName
		{
			get
			{
	            // When the IsNull check from Beltaro.Tools reports the byte as null, the name is
	            // set to empty without consulting the dictionary.
	            if (LxTipoOperacao.IsNull())
					_lxTipoOperacaoName = string.Empty;
				else
				{
					// The byte becomes its decimal text, for example 3 becomes "3", and this text
					// must match a dictionary key exactly; a key stored as "03" would not match.
					var key = LxTipoOperacao.ToString();
	                var values = GetLxTipoOperacaoValues();
	                // A code missing from the dictionary yields an empty string rather than an
	                // exception. For example, code 9 with keys "1" and "2" gives an empty name.
	                var value = values.ContainsKey(key) ? values[key] : string.Empty;
	                // The comparison only skips a same-value write; either way the field ends up
	                // equal to the looked-up value.
	                if (value != _lxTipoOperacaoName)
	                    _lxTipoOperacaoName = value;
				}

				// Both branches above assign the field, so the returned value always comes from
				// this recomputation and never directly from an earlier set.
				return _lxTipoOperacaoName;
			}
			set
			{
	            // A value stored here lasts only until the next read, because the getter
	            // overwrites the field from LxTipoOperacao each time. Editable(false) marks the
	            // property as not editable.
	            _lxTipoOperacaoName = value;
			}
		}
	}
}
