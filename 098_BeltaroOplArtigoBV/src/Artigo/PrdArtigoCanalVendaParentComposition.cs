/*
 * Defines a serializable data-contract entity that holds one row pairing an article with a sales
 * channel, as the class attribute describes by listing the PRD_ARTIGO_CANAL_VENDA and
 * LJV_CANAL_VENDA tables and their key fields. State lives in private backing fields. Each public
 * property shown wraps one field with a getter that returns it and a setter that acts only when
 * the value really changes. Every setter keeps the same order: validate the incoming value under
 * the property name, raise the changing notification, store the value, then raise the changed
 * notification.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;

using System.Runtime.Serialization;
using System.ServiceModel;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    /// <summary>
    ///Canal de Venda
    ///</summary> 
    [Serializable()]
    [DataContract(IsReference = false, Name = "PrdArtigoCanalVenda")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Canal de Venda];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPrdArtigoCanalVenda];ReadOnly[false];Entities[PRD_ARTIGO_CANAL_VENDA:IdPrdArtigoCanalVenda|LJV_CANAL_VENDA:IdLjvCanalVenda];SubQueryInfo[Select 1 From #ParentAlias#.PRD_ARTIGO_CANAL_VENDA_LISTA as #Alias#];EdmEntityName[PRD_ARTIGO_CANAL_VENDA];EntityRelations[PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#PRD_GRADE(PRD_GRADE)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)];EdmParentEntityName[PRD_ARTIGO];IsIQueryable[true]")]
    public partial class PrdArtigoCanalVendaParentComposition : Entity
    {
        // Backing store for CodCanalVenda; a string field starts as null, so assigning null to a
        // fresh instance is ignored by the setter, while assigning an empty string counts as a
        // change.
        private string _CodCanalVenda;
        // Backing store for DescCanalVenda; the 60-character limit is declared only by the
        // property's length attribute, and the field itself accepts any length.
        private string _DescCanalVenda;
        // Backing store for IdArtigo; as a plain int it starts at 0, so setting the property to 0
        // on a fresh instance raises no validation and no notifications.
        private int _IdArtigo;
        // Holds the identifier that the class attribute names as the key of the LJV_CANAL_VENDA
        // table; it is stored apart from the channel code and description fields above.
        private int _IdLjvCanalVenda;
        // Backing store for the property marked with the Key attribute, also named as
        // TemporaryKeyName in the class attribute.
        private int _IdPrdArtigoCanalVenda;
        private string _CodAgrupadorRegra;
        private string _CodArtigo;
        private string _CodAtributo;
        private string _CodCest;
        private string _CodClassifFiscal;
        private string _CodOrigemMercadoria;
        private string _CodSku;
        private string _CodTabelaPreco;
        // Plain bool flags such as this one start as false and cannot express an unknown state,
        // unlike the nullable bool _IndicaMarcaPropria further down.
        private bool _CtrlEstoque;
        // A non-nullable DateTime, so an instance that never had it set holds DateTime.MinValue;
        // _DataCadastro below is nullable and can be null instead.
        private System.DateTime _DataAtualizacao;
        private System.Nullable<System.DateTime> _DataCadastro;
        private string _DescAgrupadorRegra;
        private string _DescArtigo;
        private string _DescAtributo;
        private string _DescAtributoDefinicaoGrade;
        private string _DescAtributoDefinicaoValor1;
        private string _DescAtributoDefinicaoValor2;
        private string _DescAtributoDefinicaoValor3;
        private string _DescAtributoDefinicaoValor4;
        private string _DescCest;
        private string _DescClasseVariante;
        private string _DescClassifFiscal;
        private string _DescFinalidade;
        private string _DescGrade;
        private string _DescGrupoEconomico;
        private string _DescOrigemMercadoria;
        private string _DescResumidaAtributoGrade;
        private string _DescResumidaAtributoValor1;
        private string _DescResumidaAtributoValor2;
        private string _DescResumidaAtributoValor3;
        private string _DescResumidaAtributoValor4;
        private string _DescSku;
        private string _DescStatus;
        private bool _DesmembraItemEstoque;
        private bool _DesmembraItemFiscal;
        private bool _DesmembraItemVenda;
        // The Nullable<int> ids from here on can hold null, whereas _IdClasse, _IdClasseVariante,
        // _IdPrdGrupoMercadologico1 and _IdStatus are plain value types that always hold a number,
        // 0 when unset.
        private System.Nullable<int> _IdAgrupadorRegra;
        private System.Nullable<int> _IdAtributo;
        private System.Nullable<int> _IdAtributoDefinicaoGrade;
        private System.Nullable<int> _IdAtributoDefinicaoValor1;
        private System.Nullable<int> _IdAtributoDefinicaoValor2;
        private System.Nullable<int> _IdAtributoDefinicaoValor3;
        private System.Nullable<int> _IdAtributoDefinicaoValor4;
        private System.Nullable<int> _IdCest;
        // A short, so values are limited to -32768 through 32767, narrower than the int ids around
        // it.
        private short _IdClasse;
        private int _IdClasseVariante;
        private System.Nullable<short> _IdClassifFiscal;
        private System.Nullable<short> _IdFinalidadeSKU;
        private System.Nullable<int> _IdGpecon;
        private System.Nullable<int> _IdGrade;
        private System.Nullable<int> _IdMarcaFabricanteAtributo;
        // A nullable byte: either null or a value from 0 through 255.
        private System.Nullable<byte> _IdOrigemMercadoria;
        private System.Nullable<int> _IdPrdClasseVarianteNivel1;
        private System.Nullable<int> _IdPrdClasseVarianteNivel2;
        private System.Nullable<int> _IdPrdClasseVarianteNivel3;
        private System.Nullable<int> _IdPrdClasseVarianteNivel4;
        private int _IdPrdGrupoMercadologico1;
        private System.Nullable<int> _IdSku;
        private short _IdStatus;
        private System.Nullable<short> _IdUnidadeMedida;
        private bool _Inativo;
        private bool _InativoSku;
        private System.Nullable<bool> _IndicaMarcaPropria;
        private bool _IndicaNumeroSerie;
        private bool _IndicaSkuCompra;
        private bool _IndicaSkuVenda;
        // These two Lx fields are plain bytes, limited to 0 through 255 and 0 when unset, while
        // _LxIndicadorMercadoria below is a string.
        private byte _LxCodigoItemFiscal;
        private byte _LxEmbalagem;
        private string _LxIndicadorMercadoria;
        private int _Merc1IdPrdGrupoMercadologico;
        private int _Merc1IdPrdMercadologico;
        // Decimal quantities and weights from here on are nullable, so an absent value stays
        // distinct from an explicit zero.
        private System.Nullable<decimal> _MultiploUnidade;
        private System.Nullable<int> _Nivel1Atributo;
        private System.Nullable<int> _Nivel2Atributo;
        private System.Nullable<int> _Nivel3Atributo;
        private System.Nullable<int> _Nivel4Atributo;
        private string _NomeUnidade;
        // _NumeroDecimais may be null, but _NumeroDecimaisMax below is a plain byte that starts at
        // 0.
        private System.Nullable<byte> _NumeroDecimais;
        private byte _NumeroDecimaisMax;
        private System.Nullable<decimal> _Peso;
        private System.Nullable<decimal> _PesoBruto;
        private System.Nullable<decimal> _PesoLiquido;
        private System.Nullable<decimal> _QtdeLoteEconomicoCompra;
        private System.Nullable<decimal> _QtdeMinCompra;
        private System.Nullable<decimal> _QtdeMultiploCompra;
        private string _SimboloUnidade;
        private bool _VariaPrecoSku;
        private string _ObsSku;
        private bool _GeraCBSku;
        private string _CodArtigoCopia;
        private string _DescArtigoCopia;
        private int _IdArtigoCopia;
        private bool _PermiteEditar;
        // Dimension fields are nullable decimals, so any of the four can be absent on its own.
        private System.Nullable<decimal> _Altura;
        private System.Nullable<decimal> _Espessura;
        private System.Nullable<decimal> _Comprimento;
        private System.Nullable<decimal> _Largura;
        // String fields paired by name with the three Lx fields above, so a name can be held next
        // to each raw value.
        private string _lxCodigoItemFiscalName;
        private string _lxEmbalagemName;
        private string _lxIndicadorMercadoriaName;

        /// <summary>
        ///Código
        ///</summary>
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvCanalVenda];LookUpTitle[Seleção de (Código)];LookUpQuery[executeLookUpLjvCanalVenda];LookUpFinalize[finalizeLookUpLjvCanalVenda];LookUpDisplayColumns[{""CodCanalVenda"" : ""Cod Canal Venda"", ""DescCanalVenda"" : ""Desc Canal Venda"", ""IdLjvCanalVenda"" : ""Id Ljv Canal Venda""}];LookUpColumns[{""CodCanalVenda"" : true, ""DescCanalVenda"" : true, ""IdLjvCanalVenda"" : true}];FilterDataKey[PRD_ARTIGO_CANAL_VENDA.LJV_CANAL_VENDA.COD_CANAL_VENDA];IsMeasure[false]")]
		[BeltaroStringLength(6)]
		[BeltaroPublicationFieldAttribute(
										IsSuggestion = false,
										LookUpInfo = @"System.String#CodCanalVenda#false##6:0##Cod Canal Venda#0#true##::LookUpLjvCanalVenda##false#false#LJV_CANAL_VENDA#LJV_CANAL_VENDA#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false",
										EdmKey = "PRD_ARTIGO_CANAL_VENDA.LJV_CANAL_VENDA.COD_CANAL_VENDA" 
										)]
		[Editable(true)]
		[Display(Name = "Código",Description="",Order=1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired=true,Name="CodCanalVenda",EmitDefaultValue=true)]
		public  string CodCanalVenda
		{
			// Reads have no side effects: no validation and no notification happen on get.
			get
			{
				// Returns the stored reference as is, which is null until something assigns a
				// value.
				return _CodCanalVenda;
			}
			// Setter shared in shape by every property shown; only the field and the name literal
			// differ.
			set
			{
                // String inequality compares content, so assigning "01" over "01" skips everything
                // below, and null over null is skipped too, but "" over null counts as a change
                // and runs the full path.
                if (this._CodCanalVenda != value)
				{
                    // Validation runs before anything is stored, so if it throws, the field keeps
                    // its old value and neither notification is raised.
                    this.ValidateProperty("CodCanalVenda", value);
                    // Raised while the field still holds the old value, so a handler that reads
                    // CodCanalVenda at this point sees the previous text.
                    this.RaiseDataMemberChanging("CodCanalVenda");
                    // The only place this field is written in the class body shown, so any write
                    // through the property goes through validation and both notifications.
                    this._CodCanalVenda = value;
                    // Raised after the store, so handlers that read the property now get the new
                    // value.
                    this.RaiseDataMemberChanged("CodCanalVenda");
                }	
			}
		}
		
		
		/// <summary>
        ///Canal de Venda
        ///</summary>
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvCanalVenda];LookUpTitle[Seleção de (Canal de Venda)];LookUpQuery[executeLookUpLjvCanalVenda];LookUpFinalize[finalizeLookUpLjvCanalVenda];LookUpDisplayColumns[{""CodCanalVenda"" : ""Cod Canal Venda"", ""DescCanalVenda"" : ""Desc Canal Venda"", ""IdLjvCanalVenda"" : ""Id Ljv Canal Venda""}];LookUpColumns[{""CodCanalVenda"" : true, ""DescCanalVenda"" : true, ""IdLjvCanalVenda"" : true}];FilterDataKey[PRD_ARTIGO_CANAL_VENDA.LJV_CANAL_VENDA.DESC_CANAL_VENDA];IsMeasure[false]")]
		[BeltaroStringLength(60)]
		[BeltaroPublicationFieldAttribute(
										IsSuggestion = false,
										LookUpInfo = @"System.String#DescCanalVenda#false##60:0##Desc Canal Venda#1#true##::LookUpLjvCanalVenda##false#false#LJV_CANAL_VENDA#LJV_CANAL_VENDA#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false",
										EdmKey = "PRD_ARTIGO_CANAL_VENDA.LJV_CANAL_VENDA.DESC_CANAL_VENDA" 
										)]
		[Editable(true)]
		[Display(Name = "Canal de Venda",Description="",Order=2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired=true,Name="DescCanalVenda",EmitDefaultValue=true)]
		public  string DescCanalVenda
		{
			// Plain read of the description field, with no trimming or formatting applied.
			get
			{
				return _DescCanalVenda;
			}
			// The DataMember on this property sets IsRequired, so DataContractSerializer rejects a
			// payload that lacks DescCanalVenda.
			set
			{
                // Only a differing value goes on; this setter does no length check of its own, so
                // any limit applied here comes from ValidateProperty.
                if (this._DescCanalVenda != value)
				{
                    // The same name literal goes to validation and to both notifications; renaming
                    // the property means updating all three strings, or listeners will see a name
                    // that no longer matches.
                    this.ValidateProperty("DescCanalVenda", value);
                    this.RaiseDataMemberChanging("DescCanalVenda");
                    // Stored between the two notifications, so the changing handler sees the old
                    // description and the changed handler sees the new one.
                    this._DescCanalVenda = value;
                    this.RaiseDataMemberChanged("DescCanalVenda");
                }	
			}
		}
		
		
		/// <summary>
        ///Media (PRD_ARTIGO)
        ///</summary>
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[MultimediaControl];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_CANAL_VENDA.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(
										IsSuggestion = false,
										LookUpInfo = @"",
										EdmKey = "PRD_ARTIGO_CANAL_VENDA.PRD_ARTIGO.ID_ARTIGO" 
										)]
		[Editable(true)]
		[Display(Name = "Media (PRD_ARTIGO)",Description="",Order=6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired=true,Name="IdArtigo",EmitDefaultValue=true)]
		public  int IdArtigo
		{
			// Returns the stored int; it is never null and reads 0 when unset.
			get
			{
				return _IdArtigo;
			}
			// The setter follows the same sequence, but for an int the comparison is numeric.
			set
			{
                // On a fresh instance the field is 0: setting IdArtigo to 0 does nothing, while
                // setting it to 5 validates 5, raises changing, stores 5 and raises changed.
                if (this._IdArtigo != value)
				{
                    // The value is validated before the stored id changes, so a rejected id leaves
                    // the previous one in place.
                    this.ValidateProperty("IdArtigo", value);
                    this.RaiseDataMemberChanging("IdArtigo");
                    this._IdArtigo = value;
                    // Fires only after a real change, so listeners never get this notification for
                    // a repeated assignment of the same id.
                    this.RaiseDataMemberChanged("IdArtigo");
                }	
			}
		}
		
		
		/// <summary>
        ///Id Ljv Canal Venda
        ///</summary>
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvCanalVenda];LookUpTitle[Seleção de (Id Ljv Canal Venda)];LookUpQuery[executeLookUpLjvCanalVenda];LookUpFinalize[finalizeLookUpLjvCanalVenda];LookUpDisplayColumns[{""CodCanalVenda"" : ""Cod Canal Venda"", ""DescCanalVenda"" : ""Desc Canal Venda"", ""IdLjvCanalVenda"" : ""Id Ljv Canal Venda""}];LookUpColumns[{""CodCanalVenda"" : true, ""DescCanalVenda"" : true, ""IdLjvCanalVenda"" : true}];FilterDataKey[PRD_ARTIGO_CANAL_VENDA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(
										IsSuggestion = false,
										LookUpInfo = @"Int32#IdLjvCanalVenda#true##12:0##Id Ljv Canal Venda#2#true##::LookUpLjvCanalVenda##false#false#LJV_CANAL_VENDA#LJV_CANAL_VENDA#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false",
										EdmKey = "PRD_ARTIGO_CANAL_VENDA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA" 
										)]
		[Editable(true)]
		[Display(Name = "Id Ljv Canal Venda",Description="",Order=3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired=true,Name="IdLjvCanalVenda",EmitDefaultValue=true)]
		public  int IdLjvCanalVenda
		{
			// Returns the channel identifier exactly as last stored.
			get
			{
				return _IdLjvCanalVenda;
			}
			// DataMember marks this member as required, so a deserialized payload without
			// IdLjvCanalVenda is rejected by DataContractSerializer.
			set
			{
                // This setter updates only its own field; choosing another channel id does not
                // refresh CodCanalVenda or DescCanalVenda, so callers must set those themselves to
                // keep them consistent.
                if (this._IdLjvCanalVenda != value)
				{
                    // Validation receives the proposed id before the old one is replaced.
                    this.ValidateProperty("IdLjvCanalVenda", value);
                    this.RaiseDataMemberChanging("IdLjvCanalVenda");
                    this._IdLjvCanalVenda = value;
                    // Raised after the new channel id is stored; handlers that also read the code
                    // and description see whatever those fields held before.
                    this.RaiseDataMemberChanged("IdLjvCanalVenda");
                }	
			}
		}
		
		
		/// <summary>
        ///Id Prd Artigo Canal Venda
        ///</summary>
        [XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Key()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_CANAL_VENDA.ID_PRD_ARTIGO_CANAL_VENDA];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(
										IsSuggestion = false,
										LookUpInfo = @"",
										EdmKey = "PRD_ARTIGO_CANAL_VENDA.ID_PRD_ARTIGO_CANAL_VENDA" 
										)]
		[Editable(true)]
		[Display(Name = "Id Prd Artigo Canal Venda",Description="",Order=1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired=true,Name="IdPrdArtigoCanalVenda",EmitDefaultValue=true)]
		public  int IdPrdArtigoCanalVenda
		{
			// Returns the value of the member marked with the Key attribute.
			get
			{
				return _IdPrdArtigoCanalVenda;
			}
			// Because this property carries the Key attribute, assigning it changes the identifier
			// of the instance; it goes through the same validate-and-notify path as an ordinary
			// field.
			set
			{
                // Equal ids are ignored, so writing back the current key raises nothing.
                if (this._IdPrdArtigoCanalVenda != value)
				{
                    // Validation happens before the key changes, so a rejected key leaves the
                    // instance with its old identifier.
                    this.ValidateProperty("IdPrdArtigoCanalVenda", value);
                    this.RaiseDataMemberChanging("IdPrdArtigoCanalVenda");
                    // The key field is written only here, between the two notifications.
                    this._IdPrdArtigoCanalVenda = value;
                    // Signals the new key after it is stored.
                    this.RaiseDataMemberChanged("IdPrdArtigoCanalVenda");
                }	
			}
		}
		
		
		/// <summary>
        ///Código do Agrupador de Regra
        ///</summary>
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroStringLength(5)]
		[BeltaroPublicationFieldAttribute(
										IsSuggestion = false,
										LookUpInfo = @"",
										EdmKey = "\"\""  
										)]
		[Editable(true)]
		[Display(Name = "Código do Agrupador de Regra",Description="",Order=0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="CodAgrupadorRegra",EmitDefaultValue=true)]
		public  string CodAgrupadorRegra
		{
			// Returns the rule-grouping code, null when never set.
			get
			{
				return _CodAgrupadorRegra;
			}
			// This DataMember does not set IsRequired, so DataContractSerializer accepts payloads
			// without it and the field keeps its default of null.
			set
			{
                // Content comparison, as with the other strings: identical text skips validation
                // and both notifications.
                if (this._CodAgrupadorRegra != value)
				{
                    // The declared length of 5 lives in the property's attributes; this call is
                    // where the setter hands the value over for checking.
                    this.ValidateProperty("CodAgrupadorRegra", value);
                    this.RaiseDataMemberChanging("CodAgrupadorRegra");
                    this._CodAgrupadorRegra = value;
                    // Raised after the store, matching the order used by every other property
                    // here.
                    this.RaiseDataMemberChanged("CodAgrupadorRegra");
                }	
			}
		}
		
		
		/// <summary>
        ///Código do Artigo
        ///</summary>
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_CANAL_VENDA.PRD_ARTIGO.COD_ARTIGO];IsMeasure[false]")]
		[BeltaroStringLength(15)]
		[BeltaroPublicationFieldAttribute(
										IsSuggestion = false,
										LookUpInfo = @"",
										EdmKey = "PRD_ARTIGO.COD_ARTIGO" 
										)]
		[Editable(true)]
		[Display(Name = "Código do Artigo",Description="",Order=1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="CodArtigo",EmitDefaultValue=true)]
		public  string CodArtigo
		{
			// Returns the article code, which is kept separately from IdArtigo.
			get
			{
				return _CodArtigo;
			}
			// Setting the code does not change IdArtigo, and setting IdArtigo does not change this
			// code; nothing in this class keeps the two in step.
			set
			{
                // A null-to-null or same-text assignment leaves the code untouched and silent.
                if (this._CodArtigo != value)
				{
                    // Validation sees the new code while the old one is still stored.
                    this.ValidateProperty("CodArtigo", value);
                    this.RaiseDataMemberChanging("CodArtigo");
                    this._CodArtigo = value;
                    // Notifies that the article code changed, after the field holds the new text.
                    this.RaiseDataMemberChanged("CodArtigo");
                }	
			}
		}
		
		
		/// <summary>
        ///Código do Atributo
        ///</summary>
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_CANAL_VENDA.PRD_ARTIGO.PRD_MARCA_FABRICANTE.MARCA_FABRICANTE_ATRIBUTO.COD_ATRIBUTO];IsMeasure[false]")]
		[BeltaroStringLength(10)]
		[BeltaroPublicationFieldAttribute(
										IsSuggestion = false,
										LookUpInfo = @"",
										EdmKey = "PRD_ARTIGO.PRD_MARCA_FABRICANTE.MARCA_FABRICANTE_ATRIBUTO.COD_ATRIBUTO" 
										)]
		[Editable(true)]
		[Display(Name = "Código do Atributo",Description="",Order=1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="CodAtributo",EmitDefaultValue=true)]
		public  string CodAtributo
		{
			// Returns the stored attribute code.
			get
			{
				return _CodAtributo;
			}
			// Optional in the data contract: IsRequired is not set on its DataMember.
			set
			{
                // Only a real change goes on to validation and notification.
                if (this._CodAtributo != value)
				{
                    // If validation throws here, neither notification is raised and the old
                    // attribute code stays.
                    this.ValidateProperty("CodAtributo", value);
                    this.RaiseDataMemberChanging("CodAtributo");
                    this._CodAtributo = value;
                    // Changed notification for the attribute code, sent after the store.
                    this.RaiseDataMemberChanged("CodAtributo");
                }	
			}
		}
		
		
		/// <summary>
        ///Código do CEST
        ///</summary>
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroStringLength(20)]
		[BeltaroPublicationFieldAttribute(
										IsSuggestion = false,
										LookUpInfo = @"",
										EdmKey = "\"\""  
										)]
		[Editable(true)]
		[Display(Name = "Código do CEST",Description="",Order=0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="CodCest",EmitDefaultValue=true)]
		public  string CodCest
		{
			// Returns the code field, null until assigned.
			get
			{
				return _CodCest;
			}
			// Same setter shape as the other string properties, with a declared length of 20 in
			// its attributes.
			set
			{
                // Assigning the same code again is a no-op.
                if (this._CodCest != value)
				{
                    // Validation of the new code runs first.
                    this.ValidateProperty("CodCest", value);
                    this.RaiseDataMemberChanging("CodCest");
                    this._CodCest = value;
                    // Raised only after the new code is in the field.
                    this.RaiseDataMemberChanged("CodCest");
                }	
			}
		}
		
		
		/// <summary>
        ///Código da Classificação Fiscal
        ///</summary>
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroStringLength(20)]
		[BeltaroPublicationFieldAttribute(
										IsSuggestion = false,
										LookUpInfo = @"",
										EdmKey = "\"\""  
										)]
		[Editable(true)]
		[Display(Name = "Código da Classificação Fiscal",Description="",Order=0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="CodClassifFiscal",EmitDefaultValue=true)]
		public  string CodClassifFiscal
		{
			// Returns the stored fiscal classification code.
			get
			{
				return _CodClassifFiscal;
			}
			// This code is independent of the nullable _IdClassifFiscal field; the setter writes
			// only this string.
			set
			{
                // Text comparison decides whether anything happens.
                if (this._CodClassifFiscal != value)
				{
                    // A rejected value leaves the field and listeners untouched.
                    this.ValidateProperty("CodClassifFiscal", value);
                    this.RaiseDataMemberChanging("CodClassifFiscal");
                    this._CodClassifFiscal = value;
                    // Notifies listeners once the new classification code is stored.
                    this.RaiseDataMemberChanged("CodClassifFiscal");
                }	
			}
		}
		
		
		/// <summary>
        ///Código da Origem da Mercadoria
        ///</summary>
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroStringLength(5)]
		[BeltaroPublicationFieldAttribute(
										IsSuggestion = false,
										LookUpInfo = @"",
										EdmKey = "\"\""  
										)]
		[Editable(true)]
		[Display(Name = "Código da Origem da Mercadoria",Description="",Order=0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="CodOrigemMercadoria",EmitDefaultValue=true)]
		public  string CodOrigemMercadoria
		{
			// Returns the stored origin code, separate from the nullable byte _IdOrigemMercadoria.
			get
			{
				return _CodOrigemMercadoria;
			}
			// The declared length of 5 sits in the attributes; the setter itself only compares,
			// validates, notifies and stores.
			set
			{
                // Same-text assignments stop here.
                if (this._CodOrigemMercadoria != value)
				{
                    // Validation runs before the stored origin code changes.
                    this.ValidateProperty("CodOrigemMercadoria", value);
                    this.RaiseDataMemberChanging("CodOrigemMercadoria");
                    this._CodOrigemMercadoria = value;
                    // Raised after the origin code is replaced.
                    this.RaiseDataMemberChanged("CodOrigemMercadoria");
                }	
			}
		}
		
		
		/// <summary>
        ///Código do SKU
        ///</summary>
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroStringLength(25)]
		[BeltaroPublicationFieldAttribute(
										IsSuggestion = false,
										LookUpInfo = @"",
										EdmKey = "\"\""  
										)]
		[Editable(true)]
		[Display(Name = "Código do SKU",Description="",Order=0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name="CodSku",EmitDefaultValue=true)]
		public  string CodSku
		{
			// Returns the stored code, which is kept apart from the nullable _IdSku field.
			get
			{
				return _CodSku;
			}
			// Like the other string setters, this one does not trim or normalize, so "A1" and "A1
			// " count as different values and both trigger a change.
			set
			{
                // Only a different string reaches validation and the notifications.
                if (this._CodSku != value)
				{
                    // If validation fails, the old code remains and no notification goes out.
                    this.ValidateProperty("CodSku", value);
                    this.RaiseDataMemberChanging("CodSku");
                    // Stored between the changing and changed notifications, like every other
                    // property in the class.
                    this._CodSku = value;
                    // Signals the new code after it is stored, so handlers read the updated value
                    // through the getter.
                    this.RaiseDataMemberChanged("CodSku");
                }	
			}
		}
		
    }
}
