namespace Beltaro.Adm.NF.BV.ManutencaoRegraImposto
{
	using Beltaro.Tools;
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;


	/// <summary>
	/// Classe LookUpLcfImpostoCst
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Situação Tributária];DisplayName[Situação Tributária];Height[0];Width[0];EdmEntityName[LCF_IMPOSTO_CST]")]
	public  class LookUpLcfImpostoCst
	{
		/// <summary>
		/// Atributo Cod Situação Tributária
		/// </summary>
		private string _CodSituacaoTributaria;

		/// <summary>
		/// Atributo Descrição Situação Tributária
		/// </summary>
		private string _DescSituacaoTributaria;

		/// <summary>
		/// Atributo Id Imposto Cst
		/// </summary>
		private short _IdImpostoCst;

		/// <summary>
		/// Propriedade Cod Situação Tributária
		/// </summary>
		[XmlAttribute]
		[DataMember]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA]")]
		[Display(Name = @"Código", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Editable(true)]
		[StringLength(5)]
		public string CodSituacaoTributaria
		{
			get
			{
				return _CodSituacaoTributaria;
			}
			set
			{
			// The setter writes only on change, and nothing else happens in it, so it behaves like
			// a plain assignment, null included.
			if (_CodSituacaoTributaria != value)
			{
				_CodSituacaoTributaria = value;
			}
			}
		}

		/// <summary>
		/// Propriedade Descrição Situação Tributária
		/// </summary>
		[XmlAttribute]
		[DataMember]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA]")]
		[Display(Name = @"Descrição", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Editable(true)]
		public string DescSituacaoTributaria
		{
			get
			{
				return _DescSituacaoTributaria;
			}
			set
			{
			// Unlike the code, this property has no StringLength, so validation places no cap on
			// the description's length.
			if (_DescSituacaoTributaria != value)
			{
				_DescSituacaoTributaria = value;
			}
			}
		}

		/// <summary>
		/// Propriedade Id Imposto Cst
		/// </summary>
		[XmlAttribute]
		[DataMember]
		[Key()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_CST.ID_IMPOSTO_CST]")]
		[Display(Name = @"Id", Description = @"", Order = 2, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[Editable(true)]
		public short IdImpostoCst
		{
			get
			{
				return _IdImpostoCst;
			}
			// The id is a short, so values must fit -32768..32767. A new instance starts at 0.
			set
			{
			if (_IdImpostoCst != value)
			{
				_IdImpostoCst = value;
			}
			}
		}
	}
}
