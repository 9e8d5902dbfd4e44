namespace Beltaro.Opl.Artigo.BV.Artigo {
    using System;
    using Beltaro.Tools;
    using Beltaro.Data;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Resources;
using System.Xml.Serialization;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
    
    
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Bandeira / Rede];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPrdArtigoBandeira];ReadOnly[false];Entities[PRD_ARTIGO_BANDEIRA:IdPrdArtigoBandeira|TBC_BANDEIRA_REDE:IdBandeiraRede];SubQueryInfo[Select 1 From #ParentAlias#.PRD_ARTIGO_BANDEIRA_LISTA as #Alias#];EdmEntityName[PRD_ARTIGO_BANDEIRA];EntityRelations[PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#PRD_GRADE(PRD_GRADE)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)];EdmParentEntityName[PRD_ARTIGO];IsIQueryable[true]")]
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="PrdArtigoBandeira")]
    public partial class PrdArtigoBandeiraParentComposition : Beltaro.Data.Entity {
        private string _CodBandeiraRede;
        
        private string _DescBandeiraRede;
        
        private int _IdArtigo;
        
        private int _IdBandeiraRede;
        
        private int _IdPrdArtigoBandeira;
        
        private string _CodAgrupadorRegra;
        
        private string _CodArtigo;
        
        private string _CodAtributo;
        
        private string _CodCest;
        
        private string _CodClassifFiscal;
        
        private string _CodOrigemMercadoria;
        
        private string _CodSku;
        
        private string _CodTabelaPreco;
        
        private bool _CtrlEstoque;
        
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
        
        private System.Nullable<int> _IdAgrupadorRegra;
        
        private System.Nullable<int> _IdAtributo;
        
        private System.Nullable<int> _IdAtributoDefinicaoGrade;
        
        private System.Nullable<int> _IdAtributoDefinicaoValor1;
        
        private System.Nullable<int> _IdAtributoDefinicaoValor2;
        
        private System.Nullable<int> _IdAtributoDefinicaoValor3;
        
        private System.Nullable<int> _IdAtributoDefinicaoValor4;
        
        private System.Nullable<int> _IdCest;
        
        private short _IdClasse;
        
        private int _IdClasseVariante;
        
        private System.Nullable<short> _IdClassifFiscal;
        
        private System.Nullable<short> _IdFinalidadeSKU;
        
        private System.Nullable<int> _IdGpecon;
        
        private System.Nullable<int> _IdGrade;
        
        private System.Nullable<int> _IdMarcaFabricanteAtributo;
        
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
        
        private byte _LxCodigoItemFiscal;
        
        private byte _LxEmbalagem;
        
        private string _LxIndicadorMercadoria;
        
        private int _Merc1IdPrdGrupoMercadologico;
        
        private int _Merc1IdPrdMercadologico;
        
        private System.Nullable<decimal> _MultiploUnidade;
        
        private System.Nullable<int> _Nivel1Atributo;
        
        private System.Nullable<int> _Nivel2Atributo;
        
        private System.Nullable<int> _Nivel3Atributo;
        
        private System.Nullable<int> _Nivel4Atributo;
        
        private string _NomeUnidade;
        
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
        
        private System.Nullable<decimal> _Altura;
        
        private System.Nullable<decimal> _Espessura;
        
        private System.Nullable<decimal> _Comprimento;
        
        private System.Nullable<decimal> _Largura;
        
        private string _lxCodigoItemFiscalName;
        
        private string _lxEmbalagemName;
        
        private string _lxIndicadorMercadoriaName;
        
        #region Propriedades
        
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodBandeiraRede", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(25)]
            [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Código)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{""CodBandeiraRede"" : ""Cod Bandeira Rede"", ""DescBandeiraRede"" : ""Desc Bandeira Rede"", ""IdBandeiraRede"" : ""Id Bandeira Rede""}];LookUpColumns[{""CodBandeiraRede"" : true, ""DescBandeiraRede"" : true, ""IdBandeiraRede"" : true}];FilterDataKey[PRD_ARTIGO_BANDEIRA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodBandeiraRede#false##25:0##Cod Bandeira Rede#0#true##::LookUpTbcBandeir" +
            "aRede##false#false#TBC_BANDEIRA_REDE#TBC_BANDEIRA_REDE#Beltaro.Opl.Artigo.BV.Artigo" +
            "#IQueryable###true#false", EdmKey="PRD_ARTIGO_BANDEIRA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE")]
        public string CodBandeiraRede {
            get {
                return this._CodBandeiraRede;
            }
            set {
                if ((this._CodBandeiraRede != value)) {
                    base.ValidateProperty("CodBandeiraRede", value);
                    this.RaiseDataMemberChanging("CodBandeiraRede");
                    this._CodBandeiraRede = value;
                    this.RaiseDataMemberChanged("CodBandeiraRede");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescBandeiraRede", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Bandeira / Rede", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
            [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Bandeira / Rede)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{""CodBandeiraRede"" : ""Cod Bandeira Rede"", ""DescBandeiraRede"" : ""Desc Bandeira Rede"", ""IdBandeiraRede"" : ""Id Bandeira Rede""}];LookUpColumns[{""CodBandeiraRede"" : true, ""DescBandeiraRede"" : true, ""IdBandeiraRede"" : true}];FilterDataKey[PRD_ARTIGO_BANDEIRA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescBandeiraRede#false##60:0##Desc Bandeira Rede#1#true##::LookUpTbcBa" +
            "ndeiraRede##false#false#TBC_BANDEIRA_REDE#TBC_BANDEIRA_REDE#Beltaro.Opl.Artigo.BV.A" +
            "rtigo#IQueryable###true#false", EdmKey="PRD_ARTIGO_BANDEIRA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE")]
        public string DescBandeiraRede {
            get {
                return this._DescBandeiraRede;
            }
            set {
                if ((this._DescBandeiraRede != value)) {
                    base.ValidateProperty("DescBandeiraRede", value);
                    this.RaiseDataMemberChanging("DescBandeiraRede");
                    this._DescBandeiraRede = value;
                    this.RaiseDataMemberChanged("DescBandeiraRede");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdArtigo", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Media (PRD_ARTIGO)", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[MultimediaControl];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_BANDEIRA.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO_BANDEIRA.PRD_ARTIGO.ID_ARTIGO")]
        public int IdArtigo {
            get {
                return this._IdArtigo;
            }
            set {
                if ((this._IdArtigo != value)) {
                    base.ValidateProperty("IdArtigo", value);
                    this.RaiseDataMemberChanging("IdArtigo");
                    this._IdArtigo = value;
                    this.RaiseDataMemberChanged("IdArtigo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdBandeiraRede", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id. da Bandeira / Rede", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Id. da Bandeira / Rede)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{""CodBandeiraRede"" : ""Cod Bandeira Rede"", ""DescBandeiraRede"" : ""Desc Bandeira Rede"", ""IdBandeiraRede"" : ""Id Bandeira Rede""}];LookUpColumns[{""CodBandeiraRede"" : true, ""DescBandeiraRede"" : true, ""IdBandeiraRede"" : true}];FilterDataKey[PRD_ARTIGO_BANDEIRA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdBandeiraRede#true##12:0##Id Bandeira Rede#2#true##::LookUpTbcBandeiraRede#" +
            "#false#false#TBC_BANDEIRA_REDE#TBC_BANDEIRA_REDE#Beltaro.Opl.Artigo.BV.Artigo#IQuery" +
            "able###true#false", EdmKey="PRD_ARTIGO_BANDEIRA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        public int IdBandeiraRede {
            get {
                return this._IdBandeiraRede;
            }
            set {
                if ((this._IdBandeiraRede != value)) {
                    base.ValidateProperty("IdBandeiraRede", value);
                    this.RaiseDataMemberChanging("IdBandeiraRede");
                    this._IdBandeiraRede = value;
                    this.RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdPrdArtigoBandeira", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Prd Artigo Bandeira", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
            [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_BANDEIRA.ID_PRD_ARTIGO_BANDEIRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO_BANDEIRA.ID_PRD_ARTIGO_BANDEIRA")]
        public int IdPrdArtigoBandeira {
            get {
                return this._IdPrdArtigoBandeira;
            }
            set {
                if ((this._IdPrdArtigoBandeira != value)) {
                    base.ValidateProperty("IdPrdArtigoBandeira", value);
                    this.RaiseDataMemberChanging("IdPrdArtigoBandeira");
                    this._IdPrdArtigoBandeira = value;
                    this.RaiseDataMemberChanged("IdPrdArtigoBandeira");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CodAgrupadorRegra", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código do Agrupador de Regra", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(5)]
            [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        public string CodAgrupadorRegra {
            get {
                return this._CodAgrupadorRegra;
            }
            set {
                if ((this._CodAgrupadorRegra != value)) {
                    base.ValidateProperty("CodAgrupadorRegra", value);
                    this.RaiseDataMemberChanging("CodAgrupadorRegra");
                    this._CodAgrupadorRegra = value;
                    this.RaiseDataMemberChanged("CodAgrupadorRegra");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CodArtigo", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código do Artigo", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(15)]
            [FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_BANDEIRA.PRD_ARTIGO.COD_ARTIGO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.COD_ARTIGO")]
        public string CodArtigo {
            get {
                return this._CodArtigo;
            }
            set {
                if ((this._CodArtigo != value)) {
                    base.ValidateProperty("CodArtigo", value);
                    this.RaiseDataMemberChanging("CodArtigo");
                    this._CodArtigo = value;
                    this.RaiseDataMemberChanged("CodArtigo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CodAtributo", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código do Atributo", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(10)]
            [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_BANDEIRA.PRD_ARTIGO.PRD_MARCA_FABRICANTE.MARCA_FABRICANTE_ATRIBUTO.COD_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_MARCA_FABRICANTE.MARCA_FABRICANTE_ATRIBUTO.COD_ATRIBUTO")]
        public string CodAtributo {
            get {
                return this._CodAtributo;
            }
            set {
                if ((this._CodAtributo != value)) {
                    base.ValidateProperty("CodAtributo", value);
                    this.RaiseDataMemberChanging("CodAtributo");
                    this._CodAtributo = value;
                    this.RaiseDataMemberChanged("CodAtributo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CodCest", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código do CEST", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
            [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        public string CodCest {
            get {
                return this._CodCest;
            }
            set {
                if ((this._CodCest != value)) {
                    base.ValidateProperty("CodCest", value);
                    this.RaiseDataMemberChanging("CodCest");
                    this._CodCest = value;
                    this.RaiseDataMemberChanged("CodCest");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CodClassifFiscal", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código da Classificação Fiscal", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
            [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        public string CodClassifFiscal {
            get {
                return this._CodClassifFiscal;
            }
            set {
                if ((this._CodClassifFiscal != value)) {
                    base.ValidateProperty("CodClassifFiscal", value);
                    this.RaiseDataMemberChanging("CodClassifFiscal");
                    this._CodClassifFiscal = value;
                    this.RaiseDataMemberChanged("CodClassifFiscal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CodOrigemMercadoria", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código da Origem da Mercadoria", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(5)]
            [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        public string CodOrigemMercadoria {
            get {
                return this._CodOrigemMercadoria;
            }
            set {
                if ((this._CodOrigemMercadoria != value)) {
                    base.ValidateProperty("CodOrigemMercadoria", value);
                    this.RaiseDataMemberChanging("CodOrigemMercadoria");
                    this._CodOrigemMercadoria = value;
                    this.RaiseDataMemberChanged("CodOrigemMercadoria");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CodSku", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código do SKU", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(25)]
            [FunctionalPoint(@"Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        public string CodSku {
            get {
                return this._CodSku;
            }
            set {
                if ((this._CodSku != value)) {
                    base.ValidateProperty("CodSku", value);
                    this.RaiseDataMemberChanging("CodSku");
                    this._CodSku = value;
                    this.RaiseDataMemberChanged("CodSku");
                }
            }
        }
        #endregion Propriedades
    }
}
