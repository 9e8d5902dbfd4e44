/*
 * Holds one rateio lookup row: three sets of code, text and Int32 key (filial, conta financeira,
 * centro de resultado), a DataCompetencia date, an Int64 row key, and a Decimal percentage and
 * value. Every member is an XML attribute on its own private field, with no logic linking members,
 * so PercRateio and ValorRateio are stored exactly as given and are never derived from each other
 * here. The four Id properties all carry Key, together forming a composite identity, and all four
 * are hidden from generated views.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	#region Web Classes
	/// <summary>
	/// ClassDescription and DisplayName both read Rateio, and EdmEntityName names
	/// LNF_NOTA_FISCAL_ITEM_RATEIO, which is the first segment of every FilterDataKey in this
	/// class.
	/// </summary>
	[Serializable()]

	[FunctionalPoint("ClassDescription[Rateio];DisplayName[Rateio];Height[0];Width[0];EdmEntityName[LNF_NOTA_FISCAL_ITEM_RATEIO]")]
	
	[System.Runtime.Serialization.DataContract(IsReference = false)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Reviewed.")]
	public class LookUpLnfNotaFiscalItemRateio
	{

		#region Properties
		
		/// <summary>
		/// CodigoFilial, ContaFinanceira and CodCentroResultado all carry the display name Código,
		/// so in a generated view only their Order values, 0, 3 and 6, tell these columns apart.
		/// </summary>
		private String _CodigoFilial;

		/// <summary>
		/// This FilterDataKey has three segments, running through TBC_FILIAL. The conta and centro
		/// fields follow the same pattern with FIN_CONTA and CTB_CENTRO_RESULTADO, whereas the
		/// date, row key, percentage and value paths have only two segments.
		/// </summary>
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.CODIGO_FILIAL]")]
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true),
		Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true,  GroupName = "", ResourceType = null)]
		[StringLength(18)]
		public String CodigoFilial { get { return _CodigoFilial; } set { if (_CodigoFilial != value) { _CodigoFilial = value; } } }
		
		private Int32 _IdFilialPfj;

		/// <summary>
		/// Key marks this property as one of four key members; under data-annotation conventions
		/// the row's identity is the combination of IdFilialPfj, IdContaFinanceira,
		/// IdCentroResultado and IdNotaFiscalItemRateio.
		/// </summary>
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.ID_FILIAL_PFJ]")]
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute]
		[Key()]
		[Editable(true),
		Display(Name = "Id Filial Pfj", Description = "", Order = 1, AutoGenerateField = false,  GroupName = "", ResourceType = null)]
		public Int32 IdFilialPfj { get { return _IdFilialPfj; } set { if (_IdFilialPfj != value) { _IdFilialPfj = value; } } }
		
		private String _NomeFilial;

		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.NOME_FILIAL]")]
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true),
		Display(Name = "Filial", Description = "", Order = 2, AutoGenerateField = true,  GroupName = "", ResourceType = null)]
		[StringLength(60)]
		public String NomeFilial { get { return _NomeFilial; } set { if (_NomeFilial != value) { _NomeFilial = value; } } }
		
		private String _ContaFinanceira;

		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.CONTA_FINANCEIRA]")]
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true),
		Display(Name = "Código", Description = "", Order = 3, AutoGenerateField = true,  GroupName = "", ResourceType = null)]
		[StringLength(25)]
		public String ContaFinanceira { get { return _ContaFinanceira; } set { if (_ContaFinanceira != value) { _ContaFinanceira = value; } } }
		
		private String _DescContaFinanceira;

		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA]")]
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true),
		Display(Name = "Conta Financeira", Description = "", Order = 4, AutoGenerateField = true,  GroupName = "", ResourceType = null)]
		[StringLength(90)]
		public String DescContaFinanceira { get { return _DescContaFinanceira; } set { if (_DescContaFinanceira != value) { _DescContaFinanceira = value; } } }
		
		private Int32 _IdContaFinanceira;

		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.ID_CONTA_FINANCEIRA]")]
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute]
		[Key()]
		[Editable(true),
		Display(Name = "Id Conta Financeira", Description = "", Order = 5, AutoGenerateField = false,  GroupName = "", ResourceType = null)]
		public Int32 IdContaFinanceira { get { return _IdContaFinanceira; } set { if (_IdContaFinanceira != value) { _IdContaFinanceira = value; } } }
		
		private String _CodCentroResultado;

		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO]")]
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true),
		Display(Name = "Código", Description = "", Order = 6, AutoGenerateField = true,  GroupName = "", ResourceType = null)]
		[StringLength(25)]
		public String CodCentroResultado { get { return _CodCentroResultado; } set { if (_CodCentroResultado != value) { _CodCentroResultado = value; } } }
		
		private String _DescCentroResultado;

		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO]")]
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true),
		Display(Name = "Centro de Resultado", Description = "", Order = 7, AutoGenerateField = true,  GroupName = "", ResourceType = null)]
		[StringLength(90)]
		public String DescCentroResultado { get { return _DescCentroResultado; } set { if (_DescCentroResultado != value) { _DescCentroResultado = value; } } }
		
		private Int32 _IdCentroResultado;

		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO]")]
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute]
		[Key()]
		[Editable(true),
		Display(Name = "Id Centro Resultado", Description = "", Order = 8, AutoGenerateField = false,  GroupName = "", ResourceType = null)]
		public Int32 IdCentroResultado { get { return _IdCentroResultado; } set { if (_IdCentroResultado != value) { _IdCentroResultado = value; } } }
		
		/// <summary>
		/// DateTime is not nullable, so an unset date reads as DateTime.MinValue and is still
		/// written as an XML attribute; an absent date cannot be expressed.
		/// </summary>
		private DateTime _DataCompetencia;

		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.DATA_COMPETENCIA]")]
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true),
		Display(Name = "Data de Competência", Description = "", Order = 9, AutoGenerateField = true,  GroupName = "", ResourceType = null)]
		public DateTime DataCompetencia { get { return _DataCompetencia; } set { if (_DataCompetencia != value) { _DataCompetencia = value; } } }
		
		/// <summary>
		/// This row key is an Int64 rather than an Int32 like the other keys, so values above
		/// 2147483647 still fit.
		/// </summary>
		private Int64 _IdNotaFiscalItemRateio;

		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO]")]
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute]
		[Key()]
		[Editable(true),
		Display(Name = "Id Nota Fiscal Rateio", Description = "", Order = 10, AutoGenerateField = false,  GroupName = "", ResourceType = null)]
		public Int64 IdNotaFiscalItemRateio { get { return _IdNotaFiscalItemRateio; } set { if (_IdNotaFiscalItemRateio != value) { _IdNotaFiscalItemRateio = value; } } }
		
		/// <summary>
		/// Decimal keeps exact base-10 digits, so a percentage such as 33.33 round-trips through
		/// XML without binary floating-point drift; no range is enforced here.
		/// </summary>
		private Decimal _PercRateio;

		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.PERCENTUAL_RATEIO_ITEM]")]
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true),
		Display(Name = "Percentual", Description = "", Order = 11, AutoGenerateField = true,  GroupName = "", ResourceType = null)]
		public Decimal PercRateio { get { return _PercRateio; } set { if (_PercRateio != value) { _PercRateio = value; } } }
		
		/// <summary>
		/// A Decimal defaults to 0, so a row whose value was never set still serializes
		/// ValorRateio="0" rather than leaving out the attribute.
		/// </summary>
		private Decimal _ValorRateio;

		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.VALOR_RATEIO_ITEM]")]
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true),
		Display(Name = "Valor", Description = "", Order = 12, AutoGenerateField = true,  GroupName = "", ResourceType = null)]
		public Decimal ValorRateio { get { return _ValorRateio; } set { if (_ValorRateio != value) { _ValorRateio = value; } } }


		#endregion Properties
	}
	#endregion

} //end of root namespace
