/*
 * Holds one article-attribute record as a bindable entity derived from Beltaro.Data.Entity. It has
 * a block of parent-level fields and ten attributed properties. Each property setter skips
 * unchanged values; otherwise it validates, raises a changing notification, stores the value and
 * raises a changed notification, in that order. The attributes on each property carry
 * serialization rules (DataMember, XmlAttribute), UI hints (Display, Editable), the entity key,
 * and metadata strings naming lookups and table columns that the Beltaro framework reads. None of
 * the shown properties reads or writes another property's field, so each value changes only
 * through its own setter.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using Beltaro.Tools;
using Beltaro.Data;
using System.ComponentModel.Composition;
using Beltaro.Operacional.BM;
using System.Xml.Serialization;
using Beltaro.Business.Tools;
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Administrativo.BM;


namespace Beltaro.Opl.Artigo.BV.Artigo {
	#region Parent composition PrdArtigoAtributoParentComposition
	
	public partial class PrdArtigoAtributoParentComposition : Beltaro.Data.Entity 
	{
		#region Metodos Parciais
		
		/// <summary>
		/// Declared without a body, so another part of this partial class may supply one; when none
		/// does, calls to it do nothing.
		/// </summary>
		partial void OnCreated();
		
		#endregion
		
		
		#region Campos
		
		/// <summary>
		/// These fields carry no attributes or properties in this part of the class. Reference-type
		/// fields start as null and value-type fields start at their type default until something
		/// assigns them.
		/// </summary>
		private String _CodArtigo;
		private String _CodCest;
		private String _CodClassifFiscal;
		private String _CodOrigemMercadoria;
		private String _CodSku;
		private String _CodTabelaPreco;
		private Boolean _CtrlEstoque;
		/// <summary>
		/// _DataAtualizacao is a plain DateTime and starts at DateTime.MinValue, while
		/// _DataCadastro on the next line is Nullable and can hold no value at all.
		/// </summary>
		private DateTime _DataAtualizacao;
		private Nullable<DateTime> _DataCadastro;
		private String _DescAgrupadorRegra;
		private String _DescArtigo;
		private String _DescAtributoDefinicaoGrade;
		private String _DescAtributoDefinicaoValor1;
		private String _DescAtributoDefinicaoValor2;
		private String _DescAtributoDefinicaoValor3;
		private String _DescAtributoDefinicaoValor4;
		private String _DescCest;
		private String _DescClasseVariante;
		private String _DescClassifFiscal;
		private String _DescFinalidade;
		private String _DescGrade;
		private String _DescGrupoEconomico;
		private String _DescOrigemMercadoria;
		private String _DescResumidaAtributoGrade;
		private String _DescResumidaAtributoValor1;
		private String _DescResumidaAtributoValor2;
		private String _DescResumidaAtributoValor3;
		private String _DescResumidaAtributoValor4;
		private String _DescSku;
		private String _DescStatus;
		private Boolean _DesmembraItemEstoque;
		private Boolean _DesmembraItemFiscal;
		private Boolean _DesmembraItemVenda;
		private Nullable<Int32> _IdAgrupadorRegra;
		private Nullable<Int32> _IdAtributoDefinicaoGrade;
		private Nullable<Int32> _IdAtributoDefinicaoValor1;
		private Nullable<Int32> _IdAtributoDefinicaoValor2;
		private Nullable<Int32> _IdAtributoDefinicaoValor3;
		private Nullable<Int32> _IdAtributoDefinicaoValor4;
		private Nullable<Int32> _IdCest;
		private Int16 _IdClasse;
		private Int32 _IdClasseVariante;
		private Nullable<Int16> _IdClassifFiscal;
		private Nullable<Int16> _IdFinalidadeSKU;
		private Nullable<Int32> _IdGpecon;
		private Nullable<Int32> _IdGrade;
		private Nullable<Int32> _IdMarcaFabricanteAtributo;
		private Nullable<Byte> _IdOrigemMercadoria;
		private Nullable<Int32> _IdPrdClasseVarianteNivel1;
		private Nullable<Int32> _IdPrdClasseVarianteNivel2;
		private Nullable<Int32> _IdPrdClasseVarianteNivel3;
		private Nullable<Int32> _IdPrdClasseVarianteNivel4;
		private Int32 _IdPrdGrupoMercadologico1;
		private Nullable<Int32> _IdSku;
		private Int16 _IdStatus;
		private Nullable<Int16> _IdUnidadeMedida;
		private Boolean _Inativo;
		private Boolean _InativoSku;
		private Nullable<Boolean> _IndicaMarcaPropria;
		private Boolean _IndicaNumeroSerie;
		private Boolean _IndicaSkuCompra;
		private Boolean _IndicaSkuVenda;
		/// <summary>
		/// Plain Byte fields start at 0, which cannot be told apart from an assigned 0; the
		/// Nullable&lt;Byte&gt; _IdOrigemMercadoria above can.
		/// </summary>
		private Byte _LxCodigoItemFiscal;
		private Byte _LxEmbalagem;
		private String _LxIndicadorMercadoria;
		private Int32 _Merc1IdPrdGrupoMercadologico;
		private Int32 _Merc1IdPrdMercadologico;
		private Nullable<Decimal> _MultiploUnidade;
		private Nullable<Int32> _Nivel1Atributo;
		private Nullable<Int32> _Nivel2Atributo;
		private Nullable<Int32> _Nivel3Atributo;
		private Nullable<Int32> _Nivel4Atributo;
		private String _NomeUnidade;
		/// <summary>
		/// The four measurement fields are Nullable&lt;Decimal&gt;, so a missing measurement stays
		/// null instead of reading as zero.
		/// </summary>
		private Nullable<Decimal> _Altura;
		private Nullable<Decimal> _Espessura;
		private Nullable<Decimal> _Comprimento;
		private Nullable<Decimal> _Largura;
		/// <summary>
		/// These three strings sit beside the Lx fields of the same stem, but nothing shown here
		/// keeps them in step with those fields.
		/// </summary>
		private String _lxCodigoItemFiscalName;
		private String _lxEmbalagemName;
		private String _lxIndicadorMercadoriaName;
		
		#endregion
		
		
		#region Propriedades
		
		/// <summary>
		/// CodAtributo is not IsRequired, so a payload without it still deserializes and leaves
		/// null. Because EmitDefaultValue is true, a null value is still written out. Its lookup
		/// metadata matches the metadata on DescAtributo and IdAtributo, so all three name the same
		/// lookup and lookup columns.
		/// </summary>
		[DataMember(Name=@"CodAtributo", EmitDefaultValue=true)]
		[XmlAttribute]
		
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Código do Atributo", Description=@"", Order=1, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoPrdArtigoAtributo];LookUpTitle[Seleção de (Código do Atributo)];LookUpQuery[executeLookUpTcsAtributoPrdArtigoAtributo];LookUpFinalize[finalizeLookUpTcsAtributoPrdArtigoAtributo];LookUpDisplayColumns[{\"CodAtributo\" : \"Código do Atributo\", \"DescAtributo\" : \"Atributo\", \"IdAtributo\" : \"Id. do Atributo\"}];LookUpColumns[{\"CodAtributo\" : true, \"DescAtributo\" : true, \"IdAtributo\" : false}];FilterDataKey[PRD_ARTIGO_ATRIBUTO.TCS_ATRIBUTO.COD_ATRIBUTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"System.String#CodAtributo#false##100##Código do Atributo#0#true##::LookUpTcsAtributoPrdArtigoAtributo##false#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#IdAtributoDefinicao[IdAtributoDefinicao]##true#false", EdmKey=@"PRD_ARTIGO_ATRIBUTO.TCS_ATRIBUTO.COD_ATRIBUTO")]
		public String CodAtributo
		{
			get
			{
				return this._CodAtributo;
			}
			set
			{
				// String != compares text, not references. Assigning "A1" over an existing "A1"
				// raises nothing, but going from null to "" counts as a change and runs the full
				// sequence below.
				if ((this._CodAtributo != value))
				{
					// Validation runs on the incoming value while the old value is still stored.
					// Any outcome it produces happens before a changing notification is raised.
					this.ValidateProperty("CodAtributo", value);
					// The changing and changed notifications bracket the assignment. A listener on
					// the first sees the old value and a listener on the second sees the new one.
					this.RaiseDataMemberChanging("CodAtributo");
					this._CodAtributo = value;
					this.RaiseDataMemberChanged("CodAtributo");
				}
			}
		}
		
		/// <summary>
		/// The backing field is declared after its property and starts as null until the setter or
		/// another member of the class assigns it.
		/// </summary>
		private String _CodAtributo;
		
		/// <summary>
		/// DescAtributo is optional (IsNull[true]) and uses the same lookup as CodAtributo. Only
		/// its filter and column key point at the description column instead of the code.
		/// </summary>
		[DataMember(Name=@"DescAtributo", EmitDefaultValue=true)]
		[XmlAttribute]
		
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Atributo", Description=@"", Order=4, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoPrdArtigoAtributo];LookUpTitle[Seleção de (Atributo)];LookUpQuery[executeLookUpTcsAtributoPrdArtigoAtributo];LookUpFinalize[finalizeLookUpTcsAtributoPrdArtigoAtributo];LookUpDisplayColumns[{\"CodAtributo\" : \"Código do Atributo\", \"DescAtributo\" : \"Atributo\", \"IdAtributo\" : \"Id. do Atributo\"}];LookUpColumns[{\"CodAtributo\" : true, \"DescAtributo\" : true, \"IdAtributo\" : false}];FilterDataKey[PRD_ARTIGO_ATRIBUTO.TCS_ATRIBUTO.DESC_ATRIBUTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"System.String#DescAtributo#false##600##Atributo#1#true##::LookUpTcsAtributoPrdArtigoAtributo##false#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#IdAtributoDefinicao[IdAtributoDefinicao]##true#false", EdmKey=@"PRD_ARTIGO_ATRIBUTO.TCS_ATRIBUTO.DESC_ATRIBUTO")]
		public String DescAtributo
		{
			get
			{
				return this._DescAtributo;
			}
			set
			{
				if ((this._DescAtributo != value))
				{
					// The length limit of 60 comes from BeltaroStringLength. Validation is
					// expected to reject longer text before it is stored.
					this.ValidateProperty("DescAtributo", value);
					this.RaiseDataMemberChanging("DescAtributo");
					this._DescAtributo = value;
					this.RaiseDataMemberChanged("DescAtributo");
				}
			}
		}
		
		private String _DescAtributo;
		
		/// <summary>
		/// IsRequired=true means a DataContract payload missing DescAtributoDefinicao fails to
		/// deserialize, which matches IsNull[false] in the metadata. It shares its lookup with
		/// IdAtributoDefinicao, and that lookup's columns are the definition description, its id
		/// and the short attribute text.
		/// </summary>
		[DataMember(IsRequired=true, Name=@"DescAtributoDefinicao", EmitDefaultValue=true)]
		[XmlAttribute]
		
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Atributo de Definição", Description=@"", Order=3, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoDefinicao];LookUpTitle[Seleção de (Atributo de Definição)];LookUpQuery[executeLookUpTcsAtributoDefinicao];LookUpFinalize[finalizeLookUpTcsAtributoDefinicao];LookUpDisplayColumns[{\"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"DescResumidaAtributo\" : \"Atributo Resumido\"}];LookUpColumns[{\"DescAtributoDefinicao\" : true, \"IdAtributoDefinicao\" : true, \"DescResumidaAtributo\" : true}];FilterDataKey[PRD_ARTIGO_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"System.String#DescAtributoDefinicao#false##600##Definição do Atributo#0#true##::LookUpTcsAtributoDefinicao##false#false#TCS_ATRIBUTO_DEFINICAO#TCS_ATRIBUTO_DEFINICAO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoTipo[DescAtributoTipo]##true#false", EdmKey=@"PRD_ARTIGO_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO")]
		public String DescAtributoDefinicao
		{
			get
			{
				return this._DescAtributoDefinicao;
			}
			set
			{
				if ((this._DescAtributoDefinicao != value))
				{
					this.ValidateProperty("DescAtributoDefinicao", value);
					this.RaiseDataMemberChanging("DescAtributoDefinicao");
					this._DescAtributoDefinicao = value;
					this.RaiseDataMemberChanged("DescAtributoDefinicao");
				}
			}
		}
		
		private String _DescAtributoDefinicao;
		
		/// <summary>
		/// IdArtigo is a required, non-nullable Int32, so it defaults to 0 on a new instance. Its
		/// metadata gives it a MultimediaControl object class and no lookup, unlike the other id
		/// properties here.
		/// </summary>
		[DataMember(IsRequired=true, Name=@"IdArtigo", EmitDefaultValue=true)]
		[XmlAttribute]
		
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Media (PRD_ARTIGO)", Description=@"", Order=6, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[MultimediaControl];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.ID_ARTIGO")]
		public Int32 IdArtigo
		{
			get
			{
				return this._IdArtigo;
			}
			set
			{
				// On a new instance the field is already 0, so assigning 0 raises no validation or
				// notifications. Any other value runs the full sequence.
				if ((this._IdArtigo != value))
				{
					this.ValidateProperty("IdArtigo", value);
					this.RaiseDataMemberChanging("IdArtigo");
					this._IdArtigo = value;
					this.RaiseDataMemberChanged("IdArtigo");
				}
			}
		}
		
		private Int32 _IdArtigo;
		
		/// <summary>
		/// KeyAttribute marks IdArtigoAtributo as the entity identity. It is also the only shown
		/// property whose metadata sets IsAutomaticSequency[true].
		/// </summary>
		[DataMember(IsRequired=true, Name=@"IdArtigoAtributo", EmitDefaultValue=true)]
		[XmlAttribute]
		
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Id. do Artigo de Atributo", Description=@"", Order=1, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[KeyAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_ATRIBUTO.ID_ARTIGO_ATRIBUTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRD_ARTIGO_ATRIBUTO.ID_ARTIGO_ATRIBUTO")]
		public Int32 IdArtigoAtributo
		{
			get
			{
				return this._IdArtigoAtributo;
			}
			set
			{
				// Changing the key runs the same validate-and-notify path as any other property.
				// Nothing here blocks reassigning it once set.
				if ((this._IdArtigoAtributo != value))
				{
					this.ValidateProperty("IdArtigoAtributo", value);
					this.RaiseDataMemberChanging("IdArtigoAtributo");
					this._IdArtigoAtributo = value;
					this.RaiseDataMemberChanged("IdArtigoAtributo");
				}
			}
		}
		
		private Int32 _IdArtigoAtributo;
		
		/// <summary>
		/// IdAtributo is Nullable to match IsNull[true]. In its lookup's column map, IdAtributo is
		/// set to false while CodAtributo and DescAtributo are true.
		/// </summary>
		[DataMember(Name=@"IdAtributo", EmitDefaultValue=true)]
		[XmlAttribute]
		
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Id. do Atributo", Description=@"", Order=6, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoPrdArtigoAtributo];LookUpTitle[Seleção de (Id. do Atributo)];LookUpQuery[executeLookUpTcsAtributoPrdArtigoAtributo];LookUpFinalize[finalizeLookUpTcsAtributoPrdArtigoAtributo];LookUpDisplayColumns[{\"CodAtributo\" : \"Código do Atributo\", \"DescAtributo\" : \"Atributo\", \"IdAtributo\" : \"Id. do Atributo\"}];LookUpColumns[{\"CodAtributo\" : true, \"DescAtributo\" : true, \"IdAtributo\" : false}];FilterDataKey[PRD_ARTIGO_ATRIBUTO.TCS_ATRIBUTO.ID_ATRIBUTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"Int32#IdAtributo#true##12:0##Id. do Atributo#2#false##::LookUpTcsAtributoPrdArtigoAtributo##false#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#IdAtributoDefinicao[IdAtributoDefinicao]##true#false", EdmKey=@"PRD_ARTIGO_ATRIBUTO.TCS_ATRIBUTO.ID_ATRIBUTO")]
		public Nullable<Int32> IdAtributo
		{
			get
			{
				return this._IdAtributo;
			}
			set
			{
				// Lifted comparison on Nullable<Int32>: null to null raises nothing, but null to 0
				// or 0 to null counts as a change, because null and 0 are unequal.
				if ((this._IdAtributo != value))
				{
					this.ValidateProperty("IdAtributo", value);
					this.RaiseDataMemberChanging("IdAtributo");
					this._IdAtributo = value;
					this.RaiseDataMemberChanged("IdAtributo");
				}
			}
		}
		
		private Nullable<Int32> _IdAtributo;
		
		/// <summary>
		/// Unlike IdAtributo, this id is a plain Int32 and IsRequired, so it can never be null and
		/// starts at 0. The lookup metadata of the attribute fields also names IdAtributoDefinicao.
		/// </summary>
		[DataMember(IsRequired=true, Name=@"IdAtributoDefinicao", EmitDefaultValue=true)]
		[XmlAttribute]
		
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Id. do Atributo de Definicao", Description=@"", Order=5, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoDefinicao];LookUpTitle[Seleção de (Id. do Atributo de Definicao)];LookUpQuery[executeLookUpTcsAtributoDefinicao];LookUpFinalize[finalizeLookUpTcsAtributoDefinicao];LookUpDisplayColumns[{\"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"DescResumidaAtributo\" : \"Atributo Resumido\"}];LookUpColumns[{\"DescAtributoDefinicao\" : true, \"IdAtributoDefinicao\" : true, \"DescResumidaAtributo\" : true}];FilterDataKey[PRD_ARTIGO_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"Int32#IdAtributoDefinicao#true##12:0##Código da Definição do Atributo#1#true##::LookUpTcsAtributoDefinicao##false#false#TCS_ATRIBUTO_DEFINICAO#TCS_ATRIBUTO_DEFINICAO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoTipo[DescAtributoTipo]##true#false", EdmKey=@"PRD_ARTIGO_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO")]
		public Int32 IdAtributoDefinicao
		{
			get
			{
				return this._IdAtributoDefinicao;
			}
			set
			{
				if ((this._IdAtributoDefinicao != value))
				{
					this.ValidateProperty("IdAtributoDefinicao", value);
					this.RaiseDataMemberChanging("IdAtributoDefinicao");
					this._IdAtributoDefinicao = value;
					this.RaiseDataMemberChanged("IdAtributoDefinicao");
				}
			}
		}
		
		private Int32 _IdAtributoDefinicao;
		
		/// <summary>
		/// IndicaAtributoSistema is a required Boolean shown as a CheckBox. It starts false and
		/// must be present in a DataContract payload.
		/// </summary>
		[DataMember(IsRequired=true, Name=@"IndicaAtributoSistema", EmitDefaultValue=true)]
		[XmlAttribute]
		
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Indica Atributo de Sistema", Description=@"", Order=2, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_ATRIBUTO.INDICA_ATRIBUTO_SISTEMA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRD_ARTIGO_ATRIBUTO.INDICA_ATRIBUTO_SISTEMA")]
		public Boolean IndicaAtributoSistema
		{
			get
			{
				return this._IndicaAtributoSistema;
			}
			set
			{
				// Setting true over true or false over false is skipped entirely, so listeners see
				// events only on a real flip.
				if ((this._IndicaAtributoSistema != value))
				{
					this.ValidateProperty("IndicaAtributoSistema", value);
					this.RaiseDataMemberChanging("IndicaAtributoSistema");
					this._IndicaAtributoSistema = value;
					this.RaiseDataMemberChanged("IndicaAtributoSistema");
				}
			}
		}
		
		private Boolean _IndicaAtributoSistema;
		
		/// <summary>
		/// ValorInformado is free text with no lookup, bound to a TextBox and limited to 70
		/// characters by its length attribute. It is optional, so null is allowed.
		/// </summary>
		[DataMember(Name=@"ValorInformado", EmitDefaultValue=true)]
		[XmlAttribute]
		
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Valor Informado", Description=@"", Order=3, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[BeltaroStringLength(70)]
		[FunctionalPoint("Precision[70:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_ATRIBUTO.VALOR_INFORMADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRD_ARTIGO_ATRIBUTO.VALOR_INFORMADO")]
		public String ValorInformado
		{
			get
			{
				return this._ValorInformado;
			}
			set
			{
				if ((this._ValorInformado != value))
				{
					this.ValidateProperty("ValorInformado", value);
					this.RaiseDataMemberChanging("ValorInformado");
					this._ValorInformado = value;
					this.RaiseDataMemberChanged("ValorInformado");
				}
			}
		}
		
		private String _ValorInformado;
		
		/// <summary>
		/// CodAgrupadorRegra is the only shown property whose metadata sets ExcludedAsFilter[true].
		/// It also has no table-and-column FilterDataKey or EdmKey, unlike every other property
		/// here.
		/// </summary>
		[DataMember(Name=@"CodAgrupadorRegra", EmitDefaultValue=true)]
		[XmlAttribute]
		
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Código do Agrupador de Regra", Description=@"", Order=0, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[BeltaroStringLength(5)]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"""""")]
		public String CodAgrupadorRegra
		{
			get
			{
				return this._CodAgrupadorRegra;
			}
			set
			{
				// Uses the same skip-if-equal text comparison as the other string properties, so a
				// repeat of the current code raises nothing.
				if ((this._CodAgrupadorRegra != value))
				{
					this.ValidateProperty("CodAgrupadorRegra", value);
					this.RaiseDataMemberChanging("CodAgrupadorRegra");
					this._CodAgrupadorRegra = value;
					this.RaiseDataMemberChanged("CodAgrupadorRegra");
				}
			}
		}
		
		/// <summary>
		/// The backing field starts as null. Because EmitDefaultValue is true on the property, that
		/// null is still written out when serialized.
		/// </summary>
		private String _CodAgrupadorRegra;
		#endregion
	}
	#endregion
}
