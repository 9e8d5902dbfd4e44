/*
 * Represents one rateio row of a nota fiscal item: the branch, financial account and cost centre
 * it is charged to, a competence date, and the percentage and amount of the split. Branch, account
 * and cost-centre values come as code, name and id triples whose FilterDataKey paths run from
 * LNF_NOTA_FISCAL_ITEM_RATEIO through TBC_FILIAL, FIN_CONTA and CTB_CENTRO_RESULTADO, while the
 * date, percentage, amount and row id belong to the row itself. Every setter just stores its
 * value. Four members carry Key, so the row is keyed by all four ids together, and no member ties
 * the percentage to the amount.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	/// <summary>
	/// Pkey: IdNotaFiscalItemRateio
	/// </summary>
	[Serializable]
	[FunctionalPoint(@"ClassDescription[Rateio];DisplayName[Rateio];Height[0];Width[0];EdmEntityName[LNF_NOTA_FISCAL_ITEM_RATEIO]")]
	[DataContract(IsReference = false)]
	public partial class LookUpLnfNotaFiscalItemRateio
	{
		private string _CodigoFilial;
		
		/// <summary>
		/// CodigoFilial, ContaFinanceira and CodCentroResultado all use the Display Name "Código",
		/// so generated columns are told apart only by position (Order 0, 3, 6).
		/// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.CODIGO_FILIAL]")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="Código", Order=0, AutoGenerateField=true, Description="", GroupName="", ResourceType=null)]
		[DataMember][StringLength(18)]public  string CodigoFilial
		{
			get {
				return _CodigoFilial;
			}
			
			set {
				if (_CodigoFilial != value)
				{
					_CodigoFilial = value;
				}
			}
		}
		
		private int _IdFilialPfj;
		
		/// <summary>
		/// First of four Key members, with IdContaFinanceira, IdCentroResultado and
		/// IdNotaFiscalItemRateio; two rows equal in all four ids count as the same entity even if
		/// their date or amounts differ.
		/// </summary>
		[Key]
		
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.ID_FILIAL_PFJ]")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="Id Filial Pfj", Order=1, AutoGenerateField=false, Description="", GroupName="", ResourceType=null)]
		[DataMember]public  int IdFilialPfj
		{
			get {
				return _IdFilialPfj;
			}
			
			set {
				if (_IdFilialPfj != value)
				{
					_IdFilialPfj = value;
				}
			}
		}
		
		private string _NomeFilial;
		
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.NOME_FILIAL]")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="Filial", Order=2, AutoGenerateField=true, Description="", GroupName="", ResourceType=null)]
		[DataMember][StringLength(60)]public  string NomeFilial
		{
			get {
				return _NomeFilial;
			}
			
			set {
				if (_NomeFilial != value)
				{
					_NomeFilial = value;
				}
			}
		}
		
		private string _ContaFinanceira;
		
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.CONTA_FINANCEIRA]")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="Código", Order=3, AutoGenerateField=true, Description="", GroupName="", ResourceType=null)]
		[DataMember][StringLength(25)]public  string ContaFinanceira
		{
			get {
				return _ContaFinanceira;
			}
			
			set {
				if (_ContaFinanceira != value)
				{
					_ContaFinanceira = value;
				}
			}
		}
		
		private string _DescContaFinanceira;
		
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA]")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="Conta Financeira", Order=4, AutoGenerateField=true, Description="", GroupName="", ResourceType=null)]
		[DataMember][StringLength(90)]public  string DescContaFinanceira
		{
			get {
				return _DescContaFinanceira;
			}
			
			set {
				if (_DescContaFinanceira != value)
				{
					_DescContaFinanceira = value;
				}
			}
		}
		
		private int _IdContaFinanceira;
		
		[Key]
		
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.ID_CONTA_FINANCEIRA]")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="Id Conta Financeira", Order=5, AutoGenerateField=false, Description="", GroupName="", ResourceType=null)]
		[DataMember]public  int IdContaFinanceira
		{
			get {
				return _IdContaFinanceira;
			}
			
			set {
				if (_IdContaFinanceira != value)
				{
					_IdContaFinanceira = value;
				}
			}
		}
		
		private string _CodCentroResultado;
		
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO]")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="Código", Order=6, AutoGenerateField=true, Description="", GroupName="", ResourceType=null)]
		[DataMember][StringLength(25)]public  string CodCentroResultado
		{
			get {
				return _CodCentroResultado;
			}
			
			set {
				if (_CodCentroResultado != value)
				{
					_CodCentroResultado = value;
				}
			}
		}
		
		private string _DescCentroResultado;
		
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO]")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="Centro de Resultado", Order=7, AutoGenerateField=true, Description="", GroupName="", ResourceType=null)]
		[DataMember][StringLength(90)]public  string DescCentroResultado
		{
			get {
				return _DescCentroResultado;
			}
			
			set {
				if (_DescCentroResultado != value)
				{
					_DescCentroResultado = value;
				}
			}
		}
		
		private int _IdCentroResultado;
		
		[Key]
		
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO]")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="Id Centro Resultado", Order=8, AutoGenerateField=false, Description="", GroupName="", ResourceType=null)]
		[DataMember]public  int IdCentroResultado
		{
			get {
				return _IdCentroResultado;
			}
			
			set {
				if (_IdCentroResultado != value)
				{
					_IdCentroResultado = value;
				}
			}
		}
		
		/// <summary>
		/// Never-set dates read as DateTime.MinValue; XmlAttribute writes the value as an
		/// xs:dateTime string.
		/// </summary>
		private System.DateTime _DataCompetencia;
		
		/// <summary>
		/// No DataMember sets Order, so DataContractSerializer writes members alphabetically; the
		/// Display Order 0 to 12 affects generated UI only, not the wire layout.
		/// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.DATA_COMPETENCIA]")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="Data de Competência", Order=9, AutoGenerateField=true, Description="", GroupName="", ResourceType=null)]
		[DataMember]public  System.DateTime DataCompetencia
		{
			get {
				return _DataCompetencia;
			}
			
			// DateTime != compares ticks only, so assigning the same instant with another Kind
			// (Utc over Local, say) is skipped and the old Kind stays.
			set {
				if (_DataCompetencia != value)
				{
					_DataCompetencia = value;
				}
			}
		}
		
		/// <summary>
		/// long, unlike the int ids above, so this id ranges up to 9,223,372,036,854,775,807.
		/// </summary>
		private long _IdNotaFiscalItemRateio;
		
		[Key]
		
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO]")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="Id Nota Fiscal Rateio", Order=10, AutoGenerateField=false, Description="", GroupName="", ResourceType=null)]
		[DataMember]public  long IdNotaFiscalItemRateio
		{
			get {
				return _IdNotaFiscalItemRateio;
			}
			
			set {
				if (_IdNotaFiscalItemRateio != value)
				{
					_IdNotaFiscalItemRateio = value;
				}
			}
		}
		
		/// <summary>
		/// Maps to PERCENTUAL_RATEIO_ITEM per its FilterDataKey; nothing here bounds it or checks
		/// it against ValorRateio.
		/// </summary>
		private decimal _PercRateio;
		
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.PERCENTUAL_RATEIO_ITEM]")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="Percentual", Order=11, AutoGenerateField=true, Description="", GroupName="", ResourceType=null)]
		[DataMember]public  decimal PercRateio
		{
			get {
				return _PercRateio;
			}
			
			// decimal equality ignores scale: with 1.0m stored, assigning 1.00m is skipped and the
			// value keeps one decimal place when formatted.
			set {
				if (_PercRateio != value)
				{
					_PercRateio = value;
				}
			}
		}
		
		/// <summary>
		/// Maps to VALOR_RATEIO_ITEM; stored exactly as given, with no rounding.
		/// </summary>
		private decimal _ValorRateio;
		
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.VALOR_RATEIO_ITEM]")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="Valor", Order=12, AutoGenerateField=true, Description="", GroupName="", ResourceType=null)]
		[DataMember]public  decimal ValorRateio
		{
			get {
				return _ValorRateio;
			}
			
			set {
				if (_ValorRateio != value)
				{
					_ValorRateio = value;
				}
			}
		}
		
		/// <summary>
		/// Leaves the strings null, the ids and decimals 0 and the date at DateTime.MinValue.
		/// </summary>
		public LookUpLnfNotaFiscalItemRateio()
		{
		}
	}
}
