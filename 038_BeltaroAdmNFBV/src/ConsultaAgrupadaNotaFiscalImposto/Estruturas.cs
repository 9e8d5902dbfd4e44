/*
 * Four serializable lookup records, each holding a code and description pair (or, in the last
 * class, a description alone) that mirror the columns named in their FunctionalPoint strings. Each
 * property stores into its own private field with no other logic and no shared state, so instances
 * can be filled in any order. The DataContract, DataMember and XmlAttribute markings let the same
 * object travel through both data-contract and XML serializers, while the Display and StringLength
 * annotations supply labels, column order and length limits.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto
{
	#region Estruturas

	#region [ LookUpTbcFilial ]

	/// <summary>
	/// IsReference = false makes the data-contract serializer write this object by value, so an
	/// instance referenced twice in a graph is written twice rather than linked.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Look Up TBC_FILIAL];DisplayName[Filial];Height[0];Width[0];EdmEntityName[TBC_FILIAL]")]
	public class LookUpTbcFilial
	{
		private string _CodigoFilial;
		private string _NomeFilial;

		/// <summary>
		/// XmlAttribute makes XmlSerializer write the value as an attribute, not a child element;
		/// StringLength(18) only rejects longer codes when DataAnnotations validation is actually
		/// run.
		/// </summary>
		[DataMember(), XmlAttribute()]
		[Editable(true), Display(Name = "Código da Filial", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), StringLength(18)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
		public string CodigoFilial
		{
			get { return _CodigoFilial; }
			set
			{
				// String inequality compares text, not references, so assigning an equal string
				// leaves the field untouched; no change notification is raised in either branch.
				if (_CodigoFilial != value)
				{
					_CodigoFilial = value;
				}
			}
		}

		[DataMember(), XmlAttribute()]
		[Editable(true), Display(Name = "Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null), StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
		public string NomeFilial
		{
			get { return _NomeFilial; }
			set
			{
				if (_NomeFilial != value)
				{
					_NomeFilial = value;
				}
			}
		}

		/// <summary>
		/// XmlSerializer needs a public parameterless constructor to create instances while
		/// reading.
		/// </summary>
		public LookUpTbcFilial() { }
	}

	#endregion

	#region [ LookUpLcfImposto ]

	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];EdmEntityName[LCF_IMPOSTO]")]
	public class LookUpLcfImposto
	{
		private string _CodImposto;
		private string _DescImposto;

		[DataMember(), XmlAttribute()]
		[Editable(true), Display(Name = "Cod Imposto", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), StringLength(5)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.COD_IMPOSTO]")]
		public string CodImposto
		{
			get { return _CodImposto; }
			set
			{
				if (_CodImposto != value)
				{
					_CodImposto = value;
				}
			}
		}

		/// <summary>
		/// Descriptions longer than 25 characters fail StringLength validation, for example a
		/// 30-character text.
		/// </summary>
		[DataMember(), XmlAttribute()]
		[Editable(true), Display(Name = "Desc Imposto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null), StringLength(25)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.DESC_IMPOSTO]")]
		public string DescImposto
		{
			get { return _DescImposto; }
			set
			{
				if (_DescImposto != value)
				{
					_DescImposto = value;
				}
			}
		}

		public LookUpLcfImposto() { }
	}

	#endregion

	#region [ LookUpLcfCodigoFiscalOperacao ]

	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];EdmEntityName[LCF_CODIGO_FISCAL_OPERACAO]")]
	public class LookUpLcfCodigoFiscalOperacao
	{
		private string _CodCfop;
		private string _DescCfop;

		[DataMember(), XmlAttribute()]
		[Editable(true), Display(Name = "CodCfop", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), StringLength(10)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP]")]
		public string CodCfop
		{
			get { return _CodCfop; }
			set
			{
				if (_CodCfop != value)
				{
					_CodCfop = value;
				}
			}
		}

		/// <summary>
		/// At 250 characters this is the widest limit in the file.
		/// </summary>
		[DataMember(), XmlAttribute()]
		[Editable(true), Display(Name = "DescCfop", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null), StringLength(250)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP]")]
		public string DescCfop
		{
			get { return _DescCfop; }
			set
			{
				if (_DescCfop != value)
				{
					_DescCfop = value;
				}
			}
		}

		public LookUpLcfCodigoFiscalOperacao() { }
	}

	#endregion

	#region [ LookUpLcfOperacaoFinalidade ]

	/// <summary>
	/// This lookup carries a description only, with no code property to key on.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
	public class LookUpLcfOperacaoFinalidade
	{
		private string _DescOperacaoFinalidade;

		[DataMember(), XmlAttribute()]
		[Editable(true), Display(Name = "DescOperacaoFinalidade", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), StringLength(60)]
			[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
		public string DescOperacaoFinalidade
		{
			get { return _DescOperacaoFinalidade; }
			set
			{
				if (_DescOperacaoFinalidade != value)
				{
					_DescOperacaoFinalidade = value;
				}
			}
		}

		public LookUpLcfOperacaoFinalidade() { }
	}

	#endregion

	#endregion
}
