/*
 * Holds one supplier-SKU row of PRD_SKU_FORNECEDOR as a serializable data-contract entity whose
 * parent set is TBC_FORNECEDOR, maps its properties onto columns and related entity sets, and
 * syncs media attached to the row. Every property setter runs the same guarded sequence. An
 * unchanged value is skipped; otherwise the setter validates, raises a changing notification,
 * stores the value and raises a changed notification. CreateMetaDataMaps extends the base class's
 * metadata list with seven property-to-column entries, while six further properties and TableMedia
 * get no entry. SaveMedia is called with the domain operation and passes either the Guids parsed
 * from TableMedia or a fixed list to MediaHelper.SyncMedia, keyed by IdSkuFornecedor.
 */
#pragma warning disable 1591
#pragma warning disable 1573

namespace Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor {

	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Beltaro.Business.Tools;
	using Beltaro.Data;
	using Beltaro.Tools;


    // The FunctionalPoint text packs class settings as Name[value] pairs separated by semicolons:
    // the entity is PRD_SKU_FORNECEDOR under parent TBC_FORNECEDOR, SubQueryInfo is a template
    // with #ParentAlias# and #Alias# placeholders over PRD_SKU_FORNECEDOR_LISTA, and
    // EntityRelations lists Relation(EntitySet) pairs joined by '#', where one set can appear
    // under several relation names. The DataContract name makes the serialized type name
    // PrdSkuFornecedor rather than the class name.
    [System.Serializable()]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[SKU];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.PRD_SKU_FORNECEDOR_LISTA as #Alias#];EdmEntityName[PRD_SKU_FORNECEDOR];EntityRelations[PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#PRD_GRADE(PRD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)#PRD_ARTIGO_VARIANTE_VALOR(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#PRD_ARTIGO_VARIANTE_VALOR1(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR2(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR3(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR4(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRD_SKU_NVE_LISTA(PRD_SKU_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#LCF_NVE_ATRIBUTO(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#TBC_FORNECEDOR(TBC_FORNECEDOR)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)];EdmParentEntityName[TBC_FORNECEDOR];IsIQueryable[true]")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="PrdSkuFornecedor")]
    public class PrdSkuFornecedorParentComposition : Entity {
        
        // Backing field for CodSku; the property's length attribute caps it at 25 characters, and
        // it is null until set.
        private string _CodSku;
        
        // Backing field for DescFornecedor, a nullable column of up to 60 characters stored on
        // PRD_SKU_FORNECEDOR itself.
        private string _DescFornecedor;
        
        // Backing field for DescSku, up to 120 characters, whose EdmKey runs through the
        // PRD_SKU_PRODUTO relation instead of a column of this entity.
        private string _DescSku;
        
        // Backing field for IdFornecedor, the foreign key to TBC_FORNECEDOR; as a non-nullable int
        // it reads 0 until assigned.
        private int _IdFornecedor;
        
        // Nullable backing field for IdGpeconFiltro; null is a valid state, and unlike _IdGpecon
        // this one is mapped as a foreign key in CreateMetaDataMaps.
        private System.Nullable<int> _IdGpeconFiltro;
        
        // Backing field for IdSku, the foreign key to PRD_SKU_PRODUTO.
        private int _IdSku;
        
        // Backing field for the entity key; it reads 0 until a value is assigned, and SaveMedia
        // passes it as the row id to MediaHelper.SyncMedia.
        private int _IdSkuFornecedor;
        
        // Held as short, so the unit id is limited to -32768..32767, in line with the
        // Precision[5:0] metadata on its property.
        private short _IdUnidadeMedida;
        
        // Backing field for RefFornecedor, nullable, up to 25 characters.
        private string _RefFornecedor;

        // Backing field for SimboloUnidade, up to 6 characters, whose EdmKey walks
        // PRD_SKU_PRODUTO, PRD_ARTIGO and TBC_UNIDADE_MEDIDA.
        private string _SimboloUnidade;
        // This field and the two after it back properties marked non-editable and excluded as
        // filters, and none of the three gets an entry in CreateMetaDataMaps.
        private string _CodigoFornecedor;
        // Nullable and separate from _IdGpeconFiltro: its EdmKey follows TBC_FORNECEDOR through
        // TBC_PFJ and TBC_FILIAL_LISTA to TBC_GRUPO_ECONOMICO.
        private System.Nullable<int> _IdGpecon;
        private string _NomeFornecedor;

        // Required SKU code, up to 25 characters, picked through the LookUpPrdSkuProduto lookup
        // that it shares with DescSku, IdSku and IdUnidadeMedida; LookUpColumns shows CodSku and
        // DescSku and hides the two ids. Its EdmKey runs through PRD_SKU_PRODUTO, and
        // CreateMetaDataMaps gives it no column entry on PRD_SKU_FORNECEDOR.
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodSku", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name="Código do Produto (SKU)", 
            Description="", 
            Order=2, 
            AutoGenerateField=true, 
            GroupName="", 
            ResourceType=null)]
        [global::Beltaro.Tools.BeltaroStringLength(25)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Código do Produto (SKU))];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Código do Produto (SKU)"", ""DescSku"" : ""Produto (SKU)"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""IdSku"" : ""Id Sku""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""IdUnidadeMedida"" : false, ""IdSku"" : false}];FilterDataKey[PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodSku#false##250##Código do Produto (SKU)#0#true##::LookUpPrdSkuProdu" +
            "to#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_S" +
            "KU_PRODUTO#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor#IQueryable#[IdUnidadeMedid" +
            "a,IdGpecon];IdUnidadeMedida[IdUnidadeMedida]#CodSku[IdUnidadeMedida=IdUnidadeMe" +
            "dida];DescSku[IdUnidadeMedida=IdUnidadeMedida];IdSku[IdUnidadeMedida=IdUnidade" +
            "Medida]#true#true",
            EdmKey = "PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.COD_SKU")]
        public string CodSku {
            get {
                return this._CodSku;
            }
            set {
                // The inequality test makes re-assigning the current value a no-op, with no
                // validation and no notifications. For strings it compares contents, so an equal
                // but distinct string instance is skipped too.
                if ((this._CodSku != value)) {
                    // Validation receives the incoming value while the field still holds the old
                    // one, so the check comes before anything is announced or stored.
                    this.ValidateProperty("CodSku", value);
                    // The changing notification is raised before the store, so a listener reading
                    // the getter at that point still sees the old value.
                    this.RaiseDataMemberChanging("CodSku");
                    this._CodSku = value;
                    // The changed notification follows the store, so listeners reading CodSku get
                    // the new value; every setter in this class keeps this same four-step order.
                    this.RaiseDataMemberChanged("CodSku");
                }
            }
        }
        
        // Free-text column of this entity, nullable and up to 60 characters; AutoGenerateField
        // false keeps it out of automatically generated UI fields, and it is one of the seven
        // properties CreateMetaDataMaps maps to a column.
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescFornecedor", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name="Fornecedor", 
            Description="", 
            Order=0, 
            AutoGenerateField=false, 
            GroupName="", 
            ResourceType=null)]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_FORNECEDOR.DESC_FORNECEDOR];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_FORNECEDOR.DESC_FORNECEDOR")]
        public string DescFornecedor {
            get {
                return this._DescFornecedor;
            }
            set {
                // A null-to-null assignment counts as unchanged here, so clearing an already empty
                // description raises nothing.
                if ((this._DescFornecedor != value)) {
                    this.ValidateProperty("DescFornecedor", value);
                    this.RaiseDataMemberChanging("DescFornecedor");
                    this._DescFornecedor = value;
                    this.RaiseDataMemberChanged("DescFornecedor");
                }
            }
        }
        
        // Required SKU description, up to 120 characters, filled by the same LookUpPrdSkuProduto
        // lookup as CodSku; its EdmKey goes through PRD_SKU_PRODUTO and it has no column entry in
        // CreateMetaDataMaps.
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescSku", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name="Produto (SKU)", 
            Description="", 
            Order=4, 
            AutoGenerateField=true, 
            GroupName="", 
            ResourceType=null)]
        [global::Beltaro.Tools.BeltaroStringLength(120)]
        [FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Produto (SKU))];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Código do Produto (SKU)"", ""DescSku"" : ""Produto (SKU)"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""IdSku"" : ""Id Sku""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""IdUnidadeMedida"" : false, ""IdSku"" : false}];FilterDataKey[PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescSku#false##1200##Produto (SKU)#1#true##::LookUpPrdSkuProduto#Lin" +
            "x.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PROD" +
            "UTO#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor#IQueryable#[IdUnidadeMedida,IdGp" +
            "econ];IdUnidadeMedida[IdUnidadeMedida]#CodSku[IdUnidadeMedida=IdUnidadeMedida];" +
            "DescSku[IdUnidadeMedida=IdUnidadeMedida];IdSku[IdUnidadeMedida=IdUnidadeMedida]" +
            "#true#true",
            EdmKey = "PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.DESC_SKU")]
        public string DescSku {
            get {
                return this._DescSku;
            }
            set {
                if ((this._DescSku != value)) {
                    this.ValidateProperty("DescSku", value);
                    this.RaiseDataMemberChanging("DescSku");
                    this._DescSku = value;
                    this.RaiseDataMemberChanged("DescSku");
                }
            }
        }
        
        // Required supplier id, hidden from generated fields, and mapped in CreateMetaDataMaps as
        // a foreign key into TBC_FORNECEDOR, the parent set named in the class metadata.
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdFornecedor", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name="Id Fornecedor", 
            Description="", 
            Order=2, 
            AutoGenerateField=false, 
            GroupName="", 
            ResourceType=null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_FORNECEDOR.TBC_FORNECEDOR.ID_FORNECEDOR];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_FORNECEDOR.TBC_FORNECEDOR.ID_FORNECEDOR")]
        public int IdFornecedor {
            get {
                return this._IdFornecedor;
            }
            set {
                // Plain int comparison, so assigning 0 to a fresh instance raises no
                // notifications.
                if ((this._IdFornecedor != value)) {
                    this.ValidateProperty("IdFornecedor", value);
                    this.RaiseDataMemberChanging("IdFornecedor");
                    this._IdFornecedor = value;
                    this.RaiseDataMemberChanged("IdFornecedor");
                }
            }
        }
        
        // Nullable id labelled Id Gpecon with Order 3, the same label and order as IdGpecon; this
        // is the one of the pair that is editable, usable as a filter and mapped by
        // CreateMetaDataMaps, as a foreign key to ID_GPECON of TBC_GRUPO_ECONOMICO.
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdGpeconFiltro", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name="Id Gpecon", 
            Description="", 
            Order=3, 
            AutoGenerateField=false, 
            GroupName="", 
            ResourceType=null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_FORNECEDOR.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_FORNECEDOR.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public System.Nullable<int> IdGpeconFiltro {
            get {
                return this._IdGpeconFiltro;
            }
            set {
                // Lifted nullable comparison: null against null is equal and null against any
                // number is different, so clearing a set value still validates and raises both
                // notifications.
                if ((this._IdGpeconFiltro != value)) {
                    this.ValidateProperty("IdGpeconFiltro", value);
                    this.RaiseDataMemberChanging("IdGpeconFiltro");
                    this._IdGpeconFiltro = value;
                    this.RaiseDataMemberChanged("IdGpeconFiltro");
                }
            }
        }
        
        // Required SKU id, filled by the LookUpPrdSkuProduto lookup but hidden in its columns. Of
        // the four lookup-filled properties, only this one and IdUnidadeMedida get column entries,
        // here the foreign key ID_SKU into PRD_SKU_PRODUTO.
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdSku", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name="Id Sku", 
            Description="", 
            Order=9, 
            AutoGenerateField=false, 
            GroupName="", 
            ResourceType=null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Código do Produto (SKU)"", ""DescSku"" : ""Produto (SKU)"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""IdSku"" : ""Id Sku""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""IdUnidadeMedida"" : false, ""IdSku"" : false}];FilterDataKey[PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdSku#true##10:0##Id Sku#3#false##::LookUpPrdSkuProduto#Beltaro.Operac" +
            "ional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro" +
            ".Opl.Artigo.BV.ManutencaoSKUFornecedor#IQueryable#[IdUnidadeMedida,IdGpecon];Id" +
            "UnidadeMedida[IdUnidadeMedida]#CodSku[IdUnidadeMedida=IdUnidadeMedida];DescSku[" +
            "IdUnidadeMedida=IdUnidadeMedida];IdSku[IdUnidadeMedida=IdUnidadeMedida]#true#tr" +
            "ue",
           EdmKey = "PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.ID_SKU")]
        public int IdSku {
            get {
                return this._IdSku;
            }
            set {
                if ((this._IdSku != value)) {
                    this.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    this._IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }
        
        // Entity key, marked both by the Key attribute and by IsKey in CreateMetaDataMaps; its
        // metadata sets IsEditable false and IsAutomaticSequency true.
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdSkuFornecedor", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name="Id Sku Fornecedor", 
            Description="", 
            Order=4, 
            AutoGenerateField=false, 
            GroupName="", 
            ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_FORNECEDOR.ID_SKU_FORNECEDOR];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_FORNECEDOR.ID_SKU_FORNECEDOR")]
        public int IdSkuFornecedor {
            get {
                return this._IdSkuFornecedor;
            }
            set {
                // SaveMedia passes whatever this holds at the time of its call, so a value still
                // at 0 would be passed as 0.
                if ((this._IdSkuFornecedor != value)) {
                    this.ValidateProperty("IdSkuFornecedor", value);
                    this.RaiseDataMemberChanging("IdSkuFornecedor");
                    this._IdSkuFornecedor = value;
                    this.RaiseDataMemberChanged("IdSkuFornecedor");
                }
            }
        }
        
        // Required unit id of type short, filled by the SKU lookup and hidden in its columns, and
        // mapped in CreateMetaDataMaps as foreign key ID_UNIDADE_MEDIDA into TBC_UNIDADE_MEDIDA.
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdUnidadeMedida", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name="Id Unidade Medida", 
            Description="", 
            Order=1, 
            AutoGenerateField=false, 
            GroupName="", 
            ResourceType=null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Unidade Medida)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Código do Produto (SKU)"", ""DescSku"" : ""Produto (SKU)"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""IdSku"" : ""Id Sku""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""IdUnidadeMedida"" : false, ""IdSku"" : false}];FilterDataKey[PRD_SKU_FORNECEDOR.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<short>#IdUnidadeMedida#true##50##Id Unidade Medida#2#false##" +
            "::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_" +
            "SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor#IQueryabl" +
            "e#[IdUnidadeMedida,IdGpecon];IdUnidadeMedida[IdUnidadeMedida]#CodSku[IdUnidadeM" +
            "edida=IdUnidadeMedida];DescSku[IdUnidadeMedida=IdUnidadeMedida];IdSku[IdUnidade" +
            "Medida=IdUnidadeMedida]#true#true",
           EdmKey = "PRD_SKU_FORNECEDOR.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA")]
        public short IdUnidadeMedida {
            get {
                return this._IdUnidadeMedida;
            }
            set {
                // Because the property is short, values coming from an int source need an explicit
                // cast before they reach this comparison.
                if ((this._IdUnidadeMedida != value)) {
                    this.ValidateProperty("IdUnidadeMedida", value);
                    this.RaiseDataMemberChanging("IdUnidadeMedida");
                    this._IdUnidadeMedida = value;
                    this.RaiseDataMemberChanged("IdUnidadeMedida");
                }
            }
        }
        
        // Supplier reference, nullable, up to 25 characters, stored directly in REF_FORNECEDOR and
        // the first entry added in CreateMetaDataMaps.
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="RefFornecedor", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name="Referência do Fornecedor", 
            Description="", 
            Order=0, 
            AutoGenerateField=false, 
            GroupName="", 
            ResourceType=null)]
        [global::Beltaro.Tools.BeltaroStringLength(25)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_FORNECEDOR.REF_FORNECEDOR];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_FORNECEDOR.REF_FORNECEDOR")]
        public string RefFornecedor {
            get {
                return this._RefFornecedor;
            }
            set {
                if ((this._RefFornecedor != value)) {
                    this.ValidateProperty("RefFornecedor", value);
                    this.RaiseDataMemberChanging("RefFornecedor");
                    this._RefFornecedor = value;
                    this.RaiseDataMemberChanged("RefFornecedor");
                }
            }
        }

        // Unit symbol, up to 6 characters, marked non-editable; its EdmKey walks PRD_SKU_PRODUTO,
        // PRD_ARTIGO and TBC_UNIDADE_MEDIDA, and it has no column entry in CreateMetaDataMaps.
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SimboloUnidade", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name="Simbolo Unidade", 
            Description="", 
            Order=6, 
            AutoGenerateField=false, 
            GroupName="", 
            ResourceType=null)]
        [global::Beltaro.Tools.BeltaroStringLength(6)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE")]
        public string SimboloUnidade {
            get {
                return this._SimboloUnidade;
            }
            set {
                if ((this._SimboloUnidade != value)) {
                    this.ValidateProperty("SimboloUnidade", value);
                    this.RaiseDataMemberChanging("SimboloUnidade");
                    this._SimboloUnidade = value;
                    this.RaiseDataMemberChanged("SimboloUnidade");
                }
            }
        }

        // Supplier code, up to 18 characters, non-editable and ExcludedAsFilter true; its EdmKey
        // starts at TBC_FORNECEDOR instead of PRD_SKU_FORNECEDOR, while its FilterDataKey keeps
        // the PRD_SKU_FORNECEDOR prefix.
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CodigoFornecedor", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name="Código do Fornecedor", 
            Description="", 
            Order=1, 
            AutoGenerateField=true, 
            GroupName="", 
            ResourceType=null)]
        [global::Beltaro.Tools.BeltaroStringLength(18)]
        [FunctionalPoint(@"Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_FORNECEDOR.TBC_FORNECEDOR.CODIGO_FORNECEDOR];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_FORNECEDOR.CODIGO_FORNECEDOR")]
        public string CodigoFornecedor {
            get {
                return this._CodigoFornecedor;
            }
            set {
                if ((this._CodigoFornecedor != value)) {
                    this.ValidateProperty("CodigoFornecedor", value);
                    this.RaiseDataMemberChanging("CodigoFornecedor");
                    this._CodigoFornecedor = value;
                    this.RaiseDataMemberChanged("CodigoFornecedor");
                }
            }
        }

        // Nullable id sharing the Id Gpecon label and Order 3 with IdGpeconFiltro, but
        // non-editable and excluded as a filter. Its EdmKey follows the supplier's TBC_PFJ and
        // TBC_FILIAL_LISTA path, and CreateMetaDataMaps gives it no entry of its own.
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdGpecon", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name="Id Gpecon", 
            Description="", 
            Order=3, 
            AutoGenerateField=false, 
            GroupName="", 
            ResourceType=null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_FORNECEDOR.TBC_FORNECEDOR.TBC_PFJ.TBC_FILIAL_LISTA.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_FORNECEDOR.TBC_PFJ.TBC_FILIAL_LISTA.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public System.Nullable<int> IdGpecon {
            get {
                return this._IdGpecon;
            }
            set {
                // The two Gpecon properties have separate fields, so setting this one never
                // changes IdGpeconFiltro or the reverse.
                if ((this._IdGpecon != value)) {
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        // Supplier name, up to 60 characters, non-editable and excluded as a filter, with an
        // EdmKey rooted at TBC_FORNECEDOR like CodigoFornecedor.
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="NomeFornecedor", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name="Nome do Fornecedor", 
            Description="", 
            Order=8, 
            AutoGenerateField=true, 
            GroupName="", 
            ResourceType=null)]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_FORNECEDOR.TBC_FORNECEDOR.NOME_FORNECEDOR];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_FORNECEDOR.NOME_FORNECEDOR")]
        public string NomeFornecedor
        {
            get
            {
                return this._NomeFornecedor;
            }
            set
            {
                if ((this._NomeFornecedor != value))
                {
                    this.ValidateProperty("NomeFornecedor", value);
                    this.RaiseDataMemberChanging("NomeFornecedor");
                    this._NomeFornecedor = value;
                    this.RaiseDataMemberChanged("NomeFornecedor");
                }
            }
        }


        // Builds the metadata list that maps this class onto the PRD_SKU_FORNECEDOR set. It takes
        // the list from the base class, finds or creates the entry for that set, appends seven
        // property maps to that entry and returns the whole list.
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {

			// Starting from the base list keeps any entries the base class supplies; this method
			// only adds to them.
			var maps = base.CreateMetaDataMaps();
			// Matches on the qualified set name by exact string comparison; if several entries
			// carry it, FirstOrDefault takes the first, and null means none is present.
			EdmEntityMetaData map = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_SKU_FORNECEDOR").FirstOrDefault();
			
						// Without this fallback, the PropertiesMap calls below would dereference
						// null whenever the base list has no entry for this set.
						if (map == null)
						{
							// The new entry ties the set name to the PRD_SKU_FORNECEDOR type of
							// the BM namespace, with CheckExistence false.
							map = new EdmEntityMetaData()
							{
	                        	CheckExistence = false,
	                        	EdmEntityType = typeof (Beltaro.Operacional.BM.PRD_SKU_FORNECEDOR),
					            QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_FORNECEDOR"
							};
							// The list holds a reference to this same object, so the property maps
							// added below still show up in the returned list.
							maps.Add(map);
						}
						
			// Plain column of this entity: Source is the property, Target the column, and both
			// QualifiedEntitySetName and RelationPropertyName name PRD_SKU_FORNECEDOR itself, with
			// IsKey and IsFK false.
			map.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
			        EdmKey = "PRD_SKU_FORNECEDOR.REF_FORNECEDOR",
					Source = "RefFornecedor",
					Target = "REF_FORNECEDOR",
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_FORNECEDOR",
					RelationPropertyName = "PRD_SKU_FORNECEDOR"
				}
			);
						
			// Second plain column, DescFornecedor to DESC_FORNECEDOR, with the same shape as the
			// entry above.
			map.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
			        EdmKey = "PRD_SKU_FORNECEDOR.DESC_FORNECEDOR",
					Source = "DescFornecedor",
					Target = "DESC_FORNECEDOR",
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_FORNECEDOR",
					RelationPropertyName = "PRD_SKU_FORNECEDOR"
				}
			);
						
			// The only entry with IsKey true, matching the Key attribute on IdSkuFornecedor;
			// NoUpdatable is false here as in every entry.
			map.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
			        EdmKey = "PRD_SKU_FORNECEDOR.ID_SKU_FORNECEDOR",
					Source = "IdSkuFornecedor",
					Target = "ID_SKU_FORNECEDOR",
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = true,
					IsFK = false,
					QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_FORNECEDOR",
					RelationPropertyName = "PRD_SKU_FORNECEDOR"
				}
			);
						
			// From here on, each entry has IsFK true and names the related set and relation
			// instead of PRD_SKU_FORNECEDOR, while EdmKey keeps the PRD_SKU_FORNECEDOR path; this
			// one maps IdSku to ID_SKU of PRD_SKU_PRODUTO.
			map.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
			        EdmKey = "PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.ID_SKU",
					Source = "IdSku",
					Target = "ID_SKU",
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = false,
					IsFK = true,
					QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO",
					RelationPropertyName = "PRD_SKU_PRODUTO"
				}
			);
						
			// IdFornecedor maps to ID_FORNECEDOR through the TBC_FORNECEDOR relation, the parent
			// set named in the class metadata.
			map.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
			        EdmKey = "PRD_SKU_FORNECEDOR.TBC_FORNECEDOR.ID_FORNECEDOR",
					Source = "IdFornecedor",
					Target = "ID_FORNECEDOR",
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = false,
					IsFK = true,
					QualifiedEntitySetName = "BeltaroOperacional.TBC_FORNECEDOR",
					RelationPropertyName = "TBC_FORNECEDOR"
				}
			);
						
			// Source is IdGpeconFiltro, not IdGpecon, so only the Filtro property is bound to
			// ID_GPECON of TBC_GRUPO_ECONOMICO.
			map.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
			        EdmKey = "PRD_SKU_FORNECEDOR.TBC_GRUPO_ECONOMICO.ID_GPECON",
					Source = "IdGpeconFiltro",
					Target = "ID_GPECON",
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = false,
					IsFK = true,
					QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO",
					RelationPropertyName = "TBC_GRUPO_ECONOMICO"
				}
			);
						
			// Last entry, IdUnidadeMedida to ID_UNIDADE_MEDIDA of TBC_UNIDADE_MEDIDA; CodSku,
			// DescSku, SimboloUnidade, CodigoFornecedor, IdGpecon and NomeFornecedor get no entry.
			map.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
			        EdmKey = "PRD_SKU_FORNECEDOR.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA",
					Source = "IdUnidadeMedida",
					Target = "ID_UNIDADE_MEDIDA",
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = false,
					IsFK = true,
					QualifiedEntitySetName = "BeltaroOperacional.TBC_UNIDADE_MEDIDA",
					RelationPropertyName = "TBC_UNIDADE_MEDIDA"
				}
			);
                        
	        // Returns the base list itself, which now includes this set's entry and its seven
	        // property maps.
	        return maps;
        }

		// Comma-separated media identifiers that SaveMedia parses as Guids; as a data member it
		// travels with the entity, but it has no column mapping.
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string TableMedia { get; set; }

		// Syncs media for this row under the PRD_SKU_FORNECEDOR name and the key IdSkuFornecedor,
		// choosing the list by operation. Insert or Update with non-empty TableMedia sends the
		// parsed ids, Delete sends a fixed one-element list, and any other case does nothing.
		public void SaveMedia(global::System.ServiceModel.DomainServices.Server.DomainOperation operation)
		{
            // The emptiness check comes first, so Insert or Update with no media text skips the
            // call and drops to the Delete test, which is false for them.
            if (   !TableMedia.IsNullOrEmpty()
                && (   operation == global::System.ServiceModel.DomainServices.Server.DomainOperation.Insert
                    || operation == global::System.ServiceModel.DomainServices.Server.DomainOperation.Update)
                )
            {
                // With TableMedia holding two Guid strings separated by ",,", RemoveEmptyEntries
                // drops the empty middle piece and two Guids are passed. Each piece goes through
                // new Guid, which throws FormatException on text that is not a Guid before
                // SyncMedia is reached; the third argument is null.
                MediaHelper.SyncMedia("PRD_SKU_FORNECEDOR",
                                      this.IdSkuFornecedor,
                                      null,
                                      TableMedia.Split(new char[] { ',' },
                                                       StringSplitOptions.RemoveEmptyEntries).Select(e => new Guid(e)).ToList());
            }
            else if (operation == global::System.ServiceModel.DomainServices.Server.DomainOperation.Delete)
            {
                // Delete ignores TableMedia and passes a list holding only Guid.Empty, under the
                // same name, key and null third argument.
                MediaHelper.SyncMedia("PRD_SKU_FORNECEDOR",
                                      this.IdSkuFornecedor,
                                      null,
                                      new List<Guid> { Guid.Empty });
            }
        }
    }
}
#pragma warning restore 1591
#pragma warning restore 1573
