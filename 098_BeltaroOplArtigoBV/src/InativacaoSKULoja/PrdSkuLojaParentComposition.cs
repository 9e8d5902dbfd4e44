/*
 * Defines an entity that links a PRD_SKU_PRODUTO record to a LJV_LOJA record and carries an
 * Inativo flag, plus SKU and LJV_LOJA codes and descriptions. Every property uses the same
 * pattern. A private field backs it, and the getter returns that field. The setter does nothing
 * when the value is unchanged. Otherwise it validates the value, raises a changing notification,
 * stores the value and raises a changed notification, all through members inherited from Entity.
 * CreateMetaDataMaps extends the base class's metadata list so that nine properties are mapped to
 * columns of the PRD_SKU_LOJA entity set, three of them as foreign keys. The attributes declare
 * serialization names, display order, string lengths and EDM keys for each property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Opl.Artigo.BV.InativacaoSKULoja
{
    // Entity for a PRD_SKU_LOJA row whose FunctionalPoint string names LJV_LOJA as
    // EdmParentEntityName and lists the related sets under EntityRelations. DataContract with
    // IsReference = false makes the serializer write objects by value without reference tracking,
    // so one instance reachable twice is written twice. The contract name PrdSkuLoja, not the
    // class name, is the name serialized data carries.
    [Serializable()]
    [DataContract(IsReference = false, Name = "PrdSkuLoja")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[SKU];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.PRD_SKU_LOJA_LISTA as #Alias#];EdmEntityName[PRD_SKU_LOJA];EntityRelations[LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_GRADE(PRD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)#PRD_ARTIGO_VARIANTE_VALOR(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_ARTIGO_VARIANTE_VALOR1(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR2(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR3(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR4(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRD_SKU_NVE_LISTA(PRD_SKU_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#LCF_NVE_ATRIBUTO(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)];EdmParentEntityName[LJV_LOJA];IsIQueryable[true]")]
    public class PrdSkuLojaParentComposition : Entity
    {
        #region Primitive Properties

        // Required in the data contract and capped at 25 characters. Its EdmKey reaches through
        // PRD_SKU_PRODUTO rather than a column of PRD_SKU_LOJA. Its lookup settings use the
        // LookUpPrdSkuProduto name, query and columns, the same ones DescSku and IdSku declare.
        // CreateMetaDataMaps adds no column map for it.
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = "CodSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Name = @"Código do SKU", Description = @"", Order = 3, AutoGenerateField = true)]
        [BeltaroStringLength(25)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"string#CodSku#false##25:0##Cod Sku#0#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Artigo.BV.InativacaoSKULoja#IQueryable###true#false", EdmKey = "PRD_SKU_LOJA.PRD_SKU_PRODUTO.COD_SKU")]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Código do SKU)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Cod Sku"", ""DescSku"" : ""Desc Sku"", ""IdSku"" : ""Id Sku""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""IdSku"" : true}];FilterDataKey[PRD_SKU_LOJA.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        public string CodSku
        {
            get 
            {
                return this._CodSku;
            }
            set
            {
                // The guard makes assigning an equal value a no-op: no validation and no
                // notifications. For strings the != operator compares contents, so a different
                // string object with the same characters is also skipped.
                if (this._CodSku != value)
                {
                    // Validation sees the incoming value before any event fires or the field
                    // changes. If it throws, the field keeps its old value and no notification is
                    // raised.
                    this.ValidateProperty("CodSku", value);
                    // Changing is raised while the field still holds the old value, and Changed
                    // only after the assignment. Handlers of the first therefore see the state
                    // before the change, and handlers of the second see the state after it.
                    this.RaiseDataMemberChanging("CodSku");
                    this._CodSku = value;
                    
                    this.RaiseDataMemberChanged("CodSku");
                    
                }
            }
        }
        // Backing field read directly by the getter. It is null until assigned, whatever the
        // IsRequired contract flag says.
        private string _CodSku;

        // Nullable date stored on PRD_SKU_LOJA itself as DATA_REGISTRO. It is the only shown
        // property of type DateTime. It is not marked IsRequired, and its FunctionalPoint declares
        // IsNull[true] and the short date format d.
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = "DataRegistro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Name = @"Data Registro", Description = @"", Order = 1, AutoGenerateField = false)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = "PRD_SKU_LOJA.DATA_REGISTRO")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_LOJA.DATA_REGISTRO];IsMeasure[false]")]
        public Nullable<DateTime> DataRegistro
        {
            get 
            {
                return this._DataRegistro;
            }
            set
            {
                // Lifted nullable comparison: null against null counts as unchanged, and null
                // against any date counts as a change. Two dates compare by their full DateTime
                // value, so 10:00 and 11:00 on the same day still differ and raise both
                // notifications.
                if (this._DataRegistro != value)
                {
                    this.ValidateProperty("DataRegistro", value);
                    this.RaiseDataMemberChanging("DataRegistro");
                    this._DataRegistro = value;
                    
                    this.RaiseDataMemberChanged("DataRegistro");
                    
                }
            }
        }
        // Starts as null, so an instance that is never assigned a date serializes with no date
        // value.
        private Nullable<DateTime> _DataRegistro;

        // Required, up to 120 characters, and read through PRD_SKU_PRODUTO.DESC_SKU. Among the
        // properties it is the only one displayed as SKU. It shares the LookUpPrdSkuProduto lookup
        // with CodSku and IdSku, and CreateMetaDataMaps adds no map for it.
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = "DescSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Name = @"SKU", Description = @"", Order = 6, AutoGenerateField = true)]
        [BeltaroStringLength(120)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"string#DescSku#false##120:0##Desc Sku#1#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Artigo.BV.InativacaoSKULoja#IQueryable###true#false", EdmKey = "PRD_SKU_LOJA.PRD_SKU_PRODUTO.DESC_SKU")]
        [FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (SKU)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Cod Sku"", ""DescSku"" : ""Desc Sku"", ""IdSku"" : ""Id Sku""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""IdSku"" : true}];FilterDataKey[PRD_SKU_LOJA.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        public string DescSku
        {
            get 
            {
                return this._DescSku;
            }
            set
            {
                // An unchanged description skips the whole validate-and-notify sequence below.
                if (this._DescSku != value)
                {
                    this.ValidateProperty("DescSku", value);
                    this.RaiseDataMemberChanging("DescSku");
                    this._DescSku = value;
                    
                    this.RaiseDataMemberChanged("DescSku");
                    
                }
            }
        }
        private string _DescSku;

        // Optional text of up to 60 characters held on PRD_SKU_LOJA itself, unlike DescSku, which
        // is reached through PRD_SKU_PRODUTO. CreateMetaDataMaps maps it to the DESC_SKU_LOJA
        // column as a plain, updatable field.
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = "DescSkuLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Name = @"Desc Sku Loja", Description = @"", Order = 2, AutoGenerateField = false)]
        [BeltaroStringLength(60)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = "PRD_SKU_LOJA.DESC_SKU_LOJA")]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_LOJA.DESC_SKU_LOJA];IsMeasure[false]")]
        public string DescSkuLoja
        {
            get 
            {
                return this._DescSkuLoja;
            }
            set
            {
                if (this._DescSkuLoja != value)
                {
                    // Runs on every real change, including a change to or from null, since the
                    // field is declared nullable-text in its FunctionalPoint.
                    this.ValidateProperty("DescSkuLoja", value);
                    this.RaiseDataMemberChanging("DescSkuLoja");
                    this._DescSkuLoja = value;
                    
                    this.RaiseDataMemberChanged("DescSkuLoja");
                    
                }
            }
        }
        private string _DescSkuLoja;

        // Required integer whose EdmKey runs through TBC_BANDEIRA_REDE. CreateMetaDataMaps marks
        // it as a foreign key whose QualifiedEntitySetName is the TBC_BANDEIRA_REDE set. As an int
        // it holds 0 until assigned, and because EmitDefaultValue is true, that 0 is written out
        // when serialized.
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = "IdBandeiraRede", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Name = @"Id Bandeira Rede", Description = @"", Order = 5, AutoGenerateField = false)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = "PRD_SKU_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
        public int IdBandeiraRede
        {
            get 
            {
                return this._IdBandeiraRede;
            }
            set
            {
                // Integer comparison: only a different number reaches ValidateProperty and the
                // notifications. Setting 0 on a fresh instance does nothing, because 0 is already
                // the field's value.
                if (this._IdBandeiraRede != value)
                {
                    this.ValidateProperty("IdBandeiraRede", value);
                    this.RaiseDataMemberChanging("IdBandeiraRede");
                    this._IdBandeiraRede = value;
                    
                    this.RaiseDataMemberChanged("IdBandeiraRede");
                    
                }
            }
        }
        private int _IdBandeiraRede;

        // Required integer stored directly as PRD_SKU_LOJA.ID_GPECON. CreateMetaDataMaps maps it
        // as a plain column with IsFK = false, unlike the three foreign-key ids.
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Name = @"Id Gpecon", Description = @"", Order = 3, AutoGenerateField = false)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = "PRD_SKU_LOJA.ID_GPECON")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_LOJA.ID_GPECON];IsMeasure[false]")]
        public int IdGpecon
        {
            get 
            {
                return this._IdGpecon;
            }
            set
            {
                if (this._IdGpecon != value)
                {
                    // The property name passed here and to both notifications must match the
                    // property exactly, since it is the only link between these calls and this
                    // member.
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    
                    this.RaiseDataMemberChanged("IdGpecon");
                    
                }
            }
        }
        private int _IdGpecon;

        // Foreign key to LJV_LOJA, the set the class attribute names as the parent entity.
        // CreateMetaDataMaps maps it to ID_LOJA with IsFK = true and LJV_LOJA as both set and
        // relation name.
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = "IdLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Name = @"Id Loja", Description = @"", Order = 24, AutoGenerateField = false)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = "PRD_SKU_LOJA.LJV_LOJA.ID_LOJA")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_LOJA.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        public int IdLoja
        {
            get 
            {
                return this._IdLoja;
            }
            set
            {
                if (this._IdLoja != value)
                {
                    // Each setter passes its own property name as a string literal. A rename that
                    // misses one of these three literals leaves validation and notifications
                    // pointing at the old name.
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    
                    this.RaiseDataMemberChanged("IdLoja");
                    
                }
            }
        }
        private int _IdLoja;

        // Foreign key to PRD_SKU_PRODUTO, mapped with IsFK = true to ID_SKU. It is the integer
        // member of the LookUpPrdSkuProduto trio, next to the text fields CodSku and DescSku.
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Name = @"Id Sku", Description = @"", Order = 12, AutoGenerateField = false)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"int#IdSku#true##10:0##Id Sku#2#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Artigo.BV.InativacaoSKULoja#IQueryable###true#false", EdmKey = "PRD_SKU_LOJA.PRD_SKU_PRODUTO.ID_SKU")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Cod Sku"", ""DescSku"" : ""Desc Sku"", ""IdSku"" : ""Id Sku""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""IdSku"" : true}];FilterDataKey[PRD_SKU_LOJA.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        public int IdSku
        {
            get 
            {
                return this._IdSku;
            }
            set
            {
                if (this._IdSku != value)
                {
                    this.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    this._IdSku = value;
                    
                    this.RaiseDataMemberChanged("IdSku");
                    
                }
            }
        }
        private int _IdSku;

        // Primary key. It is the only property with [Key], the only map built with IsKey = true,
        // and the only FunctionalPoint with IsAutomaticSequency[true]. Until assigned it holds 0,
        // so every new instance starts with the same key value, 0.
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = "IdSkuLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [KeyAttribute]
        [DisplayAttribute(Name = @"Id Sku Loja", Description = @"", Order = 4, AutoGenerateField = false)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = "PRD_SKU_LOJA.ID_SKU_LOJA")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_LOJA.ID_SKU_LOJA];IsMeasure[false]")]
        public int IdSkuLoja
        {
            get 
            {
                return this._IdSkuLoja;
            }
            set
            {
                if (this._IdSkuLoja != value)
                {
                    // A change of key still passes through the same validation and notifications
                    // as any ordinary field; nothing here blocks editing it.
                    this.ValidateProperty("IdSkuLoja", value);
                    this.RaiseDataMemberChanging("IdSkuLoja");
                    this._IdSkuLoja = value;
                    
                    this.RaiseDataMemberChanged("IdSkuLoja");
                    
                }
            }
        }
        private int _IdSkuLoja;

        // Required boolean stored as PRD_SKU_LOJA.INATIVO. It is false by default, so an instance
        // that is never assigned is serialized with false.
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Name = @"Inativo", Description = @"", Order = 5, AutoGenerateField = false)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = "PRD_SKU_LOJA.INATIVO")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_LOJA.INATIVO];IsMeasure[false]")]
        public bool Inativo
        {
            get 
            {
                return this._Inativo;
            }
            set
            {
                // Setting true on an instance that is already true raises nothing. Only an actual
                // flip reaches ValidateProperty and the two notifications.
                if (this._Inativo != value)
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    
                    this.RaiseDataMemberChanged("Inativo");
                    
                }
            }
        }
        // Holds false until set; there is no separate state for an Inativo value that was never
        // assigned.
        private bool _Inativo;

        // Optional text of up to 25 characters, the same limit as CodSku. It is kept on
        // PRD_SKU_LOJA and mapped to the REF_SKU_LOJA column.
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = "RefSkuLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Name = @"Ref Sku Loja", Description = @"", Order = 6, AutoGenerateField = false)]
        [BeltaroStringLength(25)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = "PRD_SKU_LOJA.REF_SKU_LOJA")]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_LOJA.REF_SKU_LOJA];IsMeasure[false]")]
        public string RefSkuLoja
        {
            get 
            {
                return this._RefSkuLoja;
            }
            set
            {
                // Null and empty text are different values here, so changing one to the other
                // counts as a change and raises notifications.
                if (this._RefSkuLoja != value)
                {
                    this.ValidateProperty("RefSkuLoja", value);
                    this.RaiseDataMemberChanging("RefSkuLoja");
                    this._RefSkuLoja = value;
                    
                    this.RaiseDataMemberChanged("RefSkuLoja");
                    
                }
            }
        }
        private string _RefSkuLoja;

        // Its EdmKey points at LJV_LOJA.COD_LOJA on the parent set rather than at PRD_SKU_LOJA.
        // Its FunctionalPoint says IsEditable[false] and ExcludedAsFilter[true], and
        // CreateMetaDataMaps adds no map for it.
        [DataMemberAttribute(IsRequired = true, Name = "CodLoja", EmitDefaultValue = true)]
        [DisplayAttribute(Name = @"Código da Loja", Description = @"", Order = 5, AutoGenerateField = true)]
        [XmlAttribute()]
        [BeltaroStringLength(20)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.COD_LOJA")]
        [FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_LOJA.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [EditableAttribute(true)]
        public string CodLoja
        {
            get
            {
                return this._CodLoja;
            }
            set
            {
                // Although the column comes from LJV_LOJA, the setter follows the same compare,
                // validate and notify sequence as the mapped properties.
                if (this._CodLoja != value)
                {
                    this.ValidateProperty("CodLoja", value);
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;

                    this.RaiseDataMemberChanged("CodLoja");

                }
            }
        }
        private string _CodLoja;

        // Same arrangement as CodLoja, here for LJV_LOJA.DESC_LOJA: required, up to 60 characters,
        // and with no entry in CreateMetaDataMaps. Assigning it still fires the same notifications
        // as any mapped property.
        [DataMemberAttribute(IsRequired = true, Name = "DescLoja", EmitDefaultValue = true)]
        [DisplayAttribute(Name = @"Loja", Description = @"", Order = 14, AutoGenerateField = true)]
        [XmlAttribute()]
        [BeltaroStringLength(60)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOJA.DESC_LOJA")]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_LOJA.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        [EditableAttribute(true)]
        public string DescLoja
        {
            get
            {
                return this._DescLoja;
            }
            set
            {
                if (this._DescLoja != value)
                {
                    this.ValidateProperty("DescLoja", value);
                    this.RaiseDataMemberChanging("DescLoja");
                    this._DescLoja = value;

                    this.RaiseDataMemberChanged("DescLoja");

                }
            }
        }
        private string _DescLoja;

        #endregion Primitive Properties

        // Builds the list that ties properties to columns of the BeltaroOperacional entity sets.
        // It reuses whatever the base class returns and adds this class's nine property maps to
        // the PRD_SKU_LOJA entry.
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's list so that any metadata it already defines is kept
            // and extended rather than replaced.
            var list = base.CreateMetaDataMaps();
            // Finds the entry for the PRD_SKU_LOJA set by exact, case-sensitive name.
            // FirstOrDefault yields null when the list has none, and when it holds several, only
            // the first receives the maps below.
            var item = list.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_SKU_LOJA").FirstOrDefault();
            if (item == null)
            {
                // When no entry exists, one is created for the Beltaro.Operacional.BM.PRD_SKU_LOJA
                // type with CheckExistence = false and appended to the list. This means item is
                // never null when the maps are added.
                item = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.PRD_SKU_LOJA), QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_LOJA" };
                list.Add(item);
            }
            #pragma warning disable 1591
            // Six maps tie properties stored on PRD_SKU_LOJA itself to their columns, each with
            // IsKey and IsFK false except the key. Every call appends new maps; nothing here
            // checks whether a map with the same EdmKey is already present.
            item.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "PRD_SKU_LOJA.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_LOJA", RelationPropertyName = "PRD_SKU_LOJA"} );
            item.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "PRD_SKU_LOJA.ID_GPECON", Source = "IdGpecon", Target = "ID_GPECON", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_LOJA", RelationPropertyName = "PRD_SKU_LOJA"} );
            // The only map with IsKey = true, matching the [Key] attribute on IdSkuLoja.
            item.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "PRD_SKU_LOJA.ID_SKU_LOJA", Source = "IdSkuLoja", Target = "ID_SKU_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_LOJA", RelationPropertyName = "PRD_SKU_LOJA"} );
            item.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "PRD_SKU_LOJA.REF_SKU_LOJA", Source = "RefSkuLoja", Target = "REF_SKU_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_LOJA", RelationPropertyName = "PRD_SKU_LOJA"} );
            item.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "PRD_SKU_LOJA.DATA_REGISTRO", Source = "DataRegistro", Target = "DATA_REGISTRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_LOJA", RelationPropertyName = "PRD_SKU_LOJA"} );
            item.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "PRD_SKU_LOJA.DESC_SKU_LOJA", Source = "DescSkuLoja", Target = "DESC_SKU_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_LOJA", RelationPropertyName = "PRD_SKU_LOJA"} );
            // The three foreign-key maps set IsFK = true and name the related set as
            // QualifiedEntitySetName and as RelationPropertyName, while their EdmKey still starts
            // with PRD_SKU_LOJA. For example, IdLoja maps to ID_LOJA under
            // BeltaroOperacional.LJV_LOJA, with relation LJV_LOJA.
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_LOJA.LJV_LOJA.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_LOJA.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE", Source = "IdBandeiraRede", Target = "ID_BANDEIRA_REDE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_BANDEIRA_REDE", RelationPropertyName = "TBC_BANDEIRA_REDE" });
            #pragma warning restore 1591
            // Returns the same list object the base call produced, now holding the extended entry.
            // CodSku, DescSku, CodLoja and DescLoja receive no map from this method.
            return list;
        }
    }
}
