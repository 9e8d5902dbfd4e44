/*
 * Represents one row of PRD_SKU_LOJA, which links a SKU to a store (LjvLoja) and carries an
 * inactive flag. Each data property validates a new value and raises changing and changed
 * notifications before and after writing its backing field, and skips all of this when the value
 * is unchanged. LoadParent fills the LjvLoja reference by asking the
 * InativacaoSKULojaDomainService for the store whose IdLoja matches this row. CreateMetaDataMaps
 * tells the data layer how properties map to PRD_SKU_LOJA columns and foreign keys. On insert or
 * update, OnSavingChanges stamps the store reference, description, date and flag from the chosen
 * SKU, and on update it rejects rows whose IdGpecon does not fit the current user.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using System.Transactions;
using System.Data;

namespace Beltaro.Opl.Artigo.BV.InativacaoSKULoja
{
    // The publication view names PRD_SKU_LOJA.ID_SKU_LOJA as the primary key and marks the view as
    // not updatable. The FunctionalPoint string lists related entities by alias and entity name,
    // and gives LJV_LOJA as the parent entity.
    [Serializable()]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "PRD_SKU_LOJA.ID_SKU_LOJA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[SKU];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.PRD_SKU_LOJA_LISTA as #Alias#];EdmEntityName[PRD_SKU_LOJA];EntityRelations[LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_GRADE(PRD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)#PRD_ARTIGO_VARIANTE_VALOR(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_ARTIGO_VARIANTE_VALOR1(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR2(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR3(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR4(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRD_SKU_NVE_LISTA(PRD_SKU_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#LCF_NVE_ATRIBUTO(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)];EdmParentEntityName[LJV_LOJA];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "PrdSkuLoja")]
    public class PrdSkuLoja : global::Beltaro.Data.Entity
    {
        #region Atributos

        // Each backing field is written only through its property setter, apart from field
        // initialisation. Until something is assigned, strings stay null, ints stay 0, the bool
        // stays false and the date stays null.
        private string _CodSku;
        private DateTime? _DataRegistro;
        private string _DescSku;
        private string _DescSkuLoja;
        // Mapped in CreateMetaDataMaps as a foreign key to TBC_BANDEIRA_REDE. No method here sets
        // it.
        private int _IdBandeiraRede;
        // On insert, OnSavingChanges overwrites this field with the current user's IdGpecon. On
        // update, the same method checks the field against that user.
        private int _IdGpecon;
        // This value is the join key for the LjvLoja association and the only filter value
        // LoadParent sends.
        private int _IdLoja;
        private int _IdSku;
        // Primary key of the row. It carries the Key attribute and is the one entry in
        // CreateMetaDataMaps with IsKey = true.
        private int _IdSkuLoja;
        // Defaults to false. OnSavingChanges sets it to true on every insert and update.
        private bool _Inativo;
        private string _RefSkuLoja;
        // Navigation reference to the store. It has no entry in CreateMetaDataMaps and is filled
        // only when the reference is assigned, for example by LoadParent.
        private LjvLoja _LjvLoja;
        #endregion Atributos
        #region Operações de Navegação
        /// <summary>
        /// Efetua operação de carregamento de FK
        /// </summary>
        public void LoadParent(InativacaoSKULojaDomainService context)
        {
            // The list holds a single search, which asks for LjvLoja rows whose IdLoja equals this
            // row's IdLoja.
            List<EntitySearch> listSearch = new List<EntitySearch>();
            EntitySearch search;
            // The string passed to EntitySearch names the entity that is searched.
            search = new EntitySearch("LjvLoja");
            // The three expressions make one condition: property name, then operator, then value.
            // Example: with IdLoja = 7 the search reads IdLoja == 7. If IdLoja was never set, it
            // searches for 0.
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdLoja"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OperatorType, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdLoja));
            listSearch.Add(search);
            // The service method takes the search as a string, so the list is serialized with
            // SerializationManager before the call.
            string contextSearch = global::Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(listSearch);
            // Select(r => r) passes each result through unchanged. FirstOrDefault keeps only the
            // first match, so LjvLoja becomes null when no store has this IdLoja. Because it goes
            // through the property setter, a property changed notification is raised when the
            // reference changes.
            this.LjvLoja = context.GetLjvLojaByEntitySearchNoAssociations(contextSearch, "").Select(r => r).FirstOrDefault();
        }
        #endregion
        #region Virtuais para customização

        /// <summary>
        /// Retorna uma lista contendo todas as entidades
        /// </summary>
        virtual public List<object> GetFlatEntities()
        {
              // The base version returns a list holding only this entity. Types that derive from
              // this one can override it to add detail entities.
              List<object> entities = new List<object>() { this };
              return entities;
        }
         
        /// <summary>
        /// Reseta os dados detalhe de acordo com os seus tipos
        /// </summary>
        virtual public void ResetDetails()
        {
        }
        #endregion Virtuais para customização
        #region Propriedades
        /// <summary>
        /// <para type="publication">Label[Código do SKU];Property[PRD_SKU_LOJA.PRD_SKU_PRODUTO.COD_SKU];CanBeNullable[false];Precision[25:0];Editable[true];ExcludedAsFilter[false];IsPrimaryKey[False];DefaultValue[];IsMeasure[false];OrderByOrientation[Ascending];OrderBySequence[-1];CustomMediaTable[];AggregationFunction[None];DataFormatString[]</para>
        /// <para type="database">Número</para>
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "CodSku", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Código do SKU", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Código do SKU)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Cod Sku\", \"DescSku\" : \"Desc Sku\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : true}];FilterDataKey[PRD_SKU_LOJA.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodSku#false##25:0##Cod Sku#0#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Artigo.BV.InativacaoSKULoja#IQueryable###true#false", EdmKey = "PRD_SKU_LOJA.PRD_SKU_PRODUTO.COD_SKU")]
        [global::Beltaro.Tools.BeltaroStringLength(25)]
        public string CodSku
        {
            // Unlike the setter, the getter has no side effects and returns the stored value as
            // is, including null.
            get
            {
                return _CodSku;
            }
            set
            {
                // String != compares text, not references, so assigning equal text raises nothing.
                // Otherwise ValidateProperty runs first. If it throws, neither the changing
                // notification nor the assignment is reached and the old value remains.
                if (_CodSku != value)
                {
                    this.ValidateProperty("CodSku", value);
                    this.RaiseDataMemberChanging("CodSku");
                     
                    _CodSku = value;
                    // The changed notification comes after the field write, so handlers read the
                    // new CodSku.
                    this.RaiseDataMemberChanged("CodSku");
                }
            }
        }
        /// <summary>
        /// <para type="publication">Label[Data Registro];Property[PRD_SKU_LOJA.DATA_REGISTRO];CanBeNullable[true];Precision[10:0];Editable[true];ExcludedAsFilter[false];IsPrimaryKey[False];DefaultValue[];IsMeasure[false];OrderByOrientation[Ascending];OrderBySequence[-1];CustomMediaTable[];AggregationFunction[None];DataFormatString[d]</para>
        /// <para type="database">Data</para>
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name = "DataRegistro", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Data Registro", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_LOJA.DATA_REGISTRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_LOJA.DATA_REGISTRO")]
        public DateTime? DataRegistro
        {
            get
            {
                return _DataRegistro;
            }
            set
            {
                // Lifted comparison on DateTime?: null against a date counts as a change, and two
                // nulls count as equal. OnSavingChanges assigns DateTime.Now on each insert or
                // update, so in practice this fires on every save.
                if (_DataRegistro != value)
                {
                    this.ValidateProperty("DataRegistro", value);
                    this.RaiseDataMemberChanging("DataRegistro");
                         
                    _DataRegistro = value;
                    this.RaiseDataMemberChanged("DataRegistro");
                }
            }
        }
        /// <summary>
        /// <para type="publication">Label[SKU];Property[PRD_SKU_LOJA.PRD_SKU_PRODUTO.DESC_SKU];CanBeNullable[false];Precision[120:0];Editable[true];ExcludedAsFilter[false];IsPrimaryKey[False];DefaultValue[];IsMeasure[false];OrderByOrientation[Ascending];OrderBySequence[-1];CustomMediaTable[];AggregationFunction[None];DataFormatString[]</para>
        /// <para type="database">Texto (varchar)</para>
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "DescSku", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "SKU", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (SKU)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Cod Sku\", \"DescSku\" : \"Desc Sku\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : true}];FilterDataKey[PRD_SKU_LOJA.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescSku#false##120:0##Desc Sku#1#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Artigo.BV.InativacaoSKULoja#IQueryable###true#false", EdmKey = "PRD_SKU_LOJA.PRD_SKU_PRODUTO.DESC_SKU")]
        [global::Beltaro.Tools.BeltaroStringLength(120)]
        public string DescSku
        {
            get
            {
                return _DescSku;
            }
            set
            {
                // Validation runs against the BeltaroStringLength(120) limit before the value is
                // stored.
                if (_DescSku != value)
                {
                    this.ValidateProperty("DescSku", value);
                    // The order is validate, changing notification, assignment, changed
                    // notification. The same order holds for every data property in this class.
                    this.RaiseDataMemberChanging("DescSku");
                     
                    _DescSku = value;
                    this.RaiseDataMemberChanged("DescSku");
                }
            }
        }
        /// <summary>
        /// <para type="publication">Label[Desc Sku Loja];Property[PRD_SKU_LOJA.DESC_SKU_LOJA];CanBeNullable[true];Precision[60:0];Editable[true];ExcludedAsFilter[false];IsPrimaryKey[False];DefaultValue[];IsMeasure[false];OrderByOrientation[Ascending];OrderBySequence[-1];CustomMediaTable[];AggregationFunction[None];DataFormatString[]</para>
        /// <para type="database">Texto (varchar)</para>
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name = "DescSkuLoja", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Desc Sku Loja", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_LOJA.DESC_SKU_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_LOJA.DESC_SKU_LOJA")]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        public string DescSkuLoja
        {
            get
            {
                return _DescSkuLoja;
            }
            set
            {
                // The 60-character limit is the reason OnSavingChanges cuts DescSku to 60
                // characters before copying it here. Without that cut, a longer SKU description
                // would reach this validation.
                if (_DescSkuLoja != value)
                {
                    this.ValidateProperty("DescSkuLoja", value);
                    this.RaiseDataMemberChanging("DescSkuLoja");
                     
                    _DescSkuLoja = value;
                    this.RaiseDataMemberChanged("DescSkuLoja");
                }
            }
        }
        /// <summary>
        /// <para type="publication">Label[Id Bandeira Rede];Property[PRD_SKU_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];CanBeNullable[false];Precision[10:0];Editable[true];ExcludedAsFilter[false];IsPrimaryKey[False];DefaultValue[];IsMeasure[false];OrderByOrientation[Ascending];OrderBySequence[-1];CustomMediaTable[];AggregationFunction[None];DataFormatString[]</para>
        /// <para type="database">Número Inteiro</para>
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "IdBandeiraRede", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        public int IdBandeiraRede
        {
            get
            {
                return _IdBandeiraRede;
            }
            set
            {
                // Same guarded setter as the other data properties. Because the type is a plain
                // int, 0 is a real value here, not a missing one.
                if (_IdBandeiraRede != value)
                {
                    this.ValidateProperty("IdBandeiraRede", value);
                    this.RaiseDataMemberChanging("IdBandeiraRede");
                     
                    _IdBandeiraRede = value;
                    this.RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        }
        /// <summary>
        /// <para type="publication">Label[Id Gpecon];Property[PRD_SKU_LOJA.ID_GPECON];CanBeNullable[false];Precision[0:0];Editable[true];ExcludedAsFilter[false];IsPrimaryKey[False];DefaultValue[];IsMeasure[false];OrderByOrientation[Ascending];OrderBySequence[-1];CustomMediaTable[];AggregationFunction[None];DataFormatString[]</para>
        /// <para type="database">Número</para>
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Id Gpecon", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_LOJA.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_LOJA.ID_GPECON")]
        public int IdGpecon
        {
            get
            {
                return _IdGpecon;
            }
            set
            {
                // Any value set here before an insert is replaced by the user's IdGpecon in
                // OnSavingChanges. Before an update, the value set here is what the group check
                // compares.
                if (_IdGpecon != value)
                {
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                     
                    _IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        /// <summary>
        /// <para type="publication">Label[Id Loja];Property[PRD_SKU_LOJA.LJV_LOJA.ID_LOJA];CanBeNullable[false];Precision[0:0];Editable[true];ExcludedAsFilter[false];IsPrimaryKey[False];DefaultValue[];IsMeasure[false];OrderByOrientation[Ascending];OrderBySequence[-1];CustomMediaTable[];AggregationFunction[None];DataFormatString[]</para>
        /// <para type="database">Número</para>
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "IdLoja", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = 24, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_LOJA.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_LOJA.LJV_LOJA.ID_LOJA")]
        public int IdLoja
        {
            get
            {
                return _IdLoja;
            }
            set
            {
                // Changing IdLoja does not clear or reload LjvLoja. LoadParent must be called
                // again, or the two can point at different stores.
                if (_IdLoja != value)
                {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                     
                    _IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        /// <summary>
        /// <para type="publication">Label[Id Sku];Property[PRD_SKU_LOJA.PRD_SKU_PRODUTO.ID_SKU];CanBeNullable[false];Precision[10:0];Editable[true];ExcludedAsFilter[false];IsPrimaryKey[False];DefaultValue[];IsMeasure[false];OrderByOrientation[Ascending];OrderBySequence[-1];CustomMediaTable[];AggregationFunction[None];DataFormatString[]</para>
        /// <para type="database">Número Inteiro</para>
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Id Sku", Description = "", Order = 12, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Cod Sku\", \"DescSku\" : \"Desc Sku\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : true}];FilterDataKey[PRD_SKU_LOJA.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdSku#true##10:0##Id Sku#2#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Artigo.BV.InativacaoSKULoja#IQueryable###true#false", EdmKey = "PRD_SKU_LOJA.PRD_SKU_PRODUTO.ID_SKU")]
        public int IdSku
        {
            get
            {
                return _IdSku;
            }
            set
            {
                // IdSku is a foreign key to PRD_SKU_PRODUTO. Setting it does not refresh CodSku or
                // DescSku, which OnSavingChanges later copies into the store fields.
                if (_IdSku != value)
                {
                    this.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                     
                    _IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }
        /// <summary>
        /// <para type="publication">Label[Id Sku Loja];Property[PRD_SKU_LOJA.ID_SKU_LOJA];CanBeNullable[false];Precision[0:0];Editable[true];ExcludedAsFilter[false];IsPrimaryKey[True];DefaultValue[];IsMeasure[false];OrderByOrientation[Ascending];OrderBySequence[-1];CustomMediaTable[];AggregationFunction[None];DataFormatString[]</para>
        /// <para type="database">Automático</para>
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "IdSkuLoja", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Id Sku Loja", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_LOJA.ID_SKU_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_LOJA.ID_SKU_LOJA")]
        [Key()]
        public int IdSkuLoja
        {
            get
            {
                return _IdSkuLoja;
            }
            set
            {
                // Changes to the primary key go through the same validation and notifications as
                // any other property. Nothing in this class assigns it.
                if (_IdSkuLoja != value)
                {
                    this.ValidateProperty("IdSkuLoja", value);
                    this.RaiseDataMemberChanging("IdSkuLoja");
                     
                    _IdSkuLoja = value;
                    this.RaiseDataMemberChanged("IdSkuLoja");
                }
            }
        }
        /// <summary>
        /// <para type="publication">Label[Inativo];Property[PRD_SKU_LOJA.INATIVO];CanBeNullable[false];Precision[0:0];Editable[true];ExcludedAsFilter[false];IsPrimaryKey[False];DefaultValue[];IsMeasure[false];OrderByOrientation[Ascending];OrderBySequence[-1];CustomMediaTable[];AggregationFunction[None];DataFormatString[]</para>
        /// <para type="database">Sim/Não</para>
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_LOJA.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_LOJA.INATIVO")]
        public bool Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                // OnSavingChanges always assigns true. A row that is already inactive keeps its
                // value silently, and notifications fire only on a change from false.
                if (_Inativo != value)
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                     
                    _Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        /// <summary>
        /// <para type="publication">Label[Ref Sku Loja];Property[PRD_SKU_LOJA.REF_SKU_LOJA];CanBeNullable[true];Precision[25:0];Editable[true];ExcludedAsFilter[false];IsPrimaryKey[False];DefaultValue[];IsMeasure[false];OrderByOrientation[Ascending];OrderBySequence[-1];CustomMediaTable[];AggregationFunction[None];DataFormatString[]</para>
        /// <para type="database">Texto (alfanumérico)</para>
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name = "RefSkuLoja", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Ref Sku Loja", Description = "", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_LOJA.REF_SKU_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_LOJA.REF_SKU_LOJA")]
        [global::Beltaro.Tools.BeltaroStringLength(25)]
        public string RefSkuLoja
        {
            get
            {
                return _RefSkuLoja;
            }
            set
            {
                // The 25-character limit matches CodSku, so copying CodSku here in OnSavingChanges
                // stays within the limit.
                if (_RefSkuLoja != value)
                {
                    this.ValidateProperty("RefSkuLoja", value);
                    this.RaiseDataMemberChanging("RefSkuLoja");
                     
                    _RefSkuLoja = value;
                    this.RaiseDataMemberChanged("RefSkuLoja");
                }
            }
        }

        /// <summary>
        /// <para type="publication">PropertyType[Reference];Composition[true]</para>
        /// <para type="database">Association</para>
        /// </summary>
        [DataMember(Name = "LjvLoja", EmitDefaultValue = true)]
        [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [XmlAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [Display(AutoGenerateField = false)]
        [Association("FK_LjvLoja_PrdSkuLoja", "IdLoja", "IdLoja", IsForeignKey = true)]
        public LjvLoja LjvLoja
        {
            get
            {
                return _LjvLoja;
            }
            set
            {
                // ReferenceEquals compares object identity. A different instance of the same store
                // still counts as a change. This setter skips ValidateProperty and the changing
                // notification, and raises only RaisePropertyChanged.
                if (!ReferenceEquals(_LjvLoja, value))
                {
                    _LjvLoja = value;
                    this.RaisePropertyChanged("LjvLoja");
                }
            }
        }

        #endregion Propriedades
#region Mapeamento com Tabelas EF 

        /// <summary>
        /// Método utilizado para recuperar a lista de mapeamentos do objeto com as entidades do EF
        /// </summary>
        /// <returns></returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Recupera o mapeamento base
            var edmEntityMetaDataList = base.CreateMetaDataMaps();
         	
         	// Mapeamento da entidade principal                        
            var qualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_LOJA";
            // The base list may already contain a map for BeltaroOperacional.PRD_SKU_LOJA. The
            // first such entry is reused instead of creating a second one.
            var maps = (from e in edmEntityMetaDataList
                        where e.QualifiedEntitySetName == qualifiedEntitySetName
                        select e).FirstOrDefault();
            
            // A new map is created and added only when none was found, with CheckExistence = false
            // and the PRD_SKU_LOJA entity type.
            if (maps == null)
            {
                // Mapeamento da entidade
                maps = new EdmEntityMetaData
                            {
                                CheckExistence = false,
                                EdmEntityType = typeof(global::Beltaro.Operacional.BM.PRD_SKU_LOJA),
                                QualifiedEntitySetName = qualifiedEntitySetName,
                            };
                
                // The field and foreign key entries below are appended to maps whether it was just
                // created or found in the base list.
                edmEntityMetaDataList.Add(maps);
            }

            // Mapeamento das propriedades de campo                        
		maps.PropertiesMap.Add(new EdmEntityPropertydMap
				       {
				           EdmKey = "PRD_SKU_LOJA.INATIVO",
				           Source = "Inativo",				           Target = "INATIVO",				           
					       NoUpdatable = false,					       IsKey = false,					       IsFK = false,				           QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_LOJA", 
					       RelationPropertyName = "PRD_SKU_LOJA",				       });
		// Every plain column entry uses Source for the property name and Target for the
		// PRD_SKU_LOJA column, with IsKey and IsFK false. CodSku and DescSku get no entry, because
		// their EdmKeys lead through PRD_SKU_PRODUTO.
		maps.PropertiesMap.Add(new EdmEntityPropertydMap
				       {
				           EdmKey = "PRD_SKU_LOJA.ID_GPECON",
				           Source = "IdGpecon",				           Target = "ID_GPECON",				           
					       NoUpdatable = false,					       IsKey = false,					       IsFK = false,				           QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_LOJA", 
					       RelationPropertyName = "PRD_SKU_LOJA",				       });
		// The key column is the only field entry with IsKey = true, and TargetKeyName is left
		// empty.
		maps.PropertiesMap.Add(new EdmEntityPropertydMap
				       {
				           EdmKey = "PRD_SKU_LOJA.ID_SKU_LOJA",
				           Source = "IdSkuLoja", Target = "ID_SKU_LOJA", TargetKeyName = "",				           
					       NoUpdatable = false,					       IsKey = true,					       IsFK = false,				           QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_LOJA", 
					       RelationPropertyName = "PRD_SKU_LOJA",				       });
		// RefSkuLoja maps to REF_SKU_LOJA, the column OnSavingChanges fills from CodSku.
		maps.PropertiesMap.Add(new EdmEntityPropertydMap
				       {
				           EdmKey = "PRD_SKU_LOJA.REF_SKU_LOJA",
				           Source = "RefSkuLoja",				           Target = "REF_SKU_LOJA",				           
					       NoUpdatable = false,					       IsKey = false,					       IsFK = false,				           QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_LOJA", 
					       RelationPropertyName = "PRD_SKU_LOJA",				       });
		// DATA_REGISTRO receives the DateTime.Now stamped in OnSavingChanges.
		maps.PropertiesMap.Add(new EdmEntityPropertydMap
				       {
				           EdmKey = "PRD_SKU_LOJA.DATA_REGISTRO",
				           Source = "DataRegistro",				           Target = "DATA_REGISTRO",				           
					       NoUpdatable = false,					       IsKey = false,					       IsFK = false,				           QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_LOJA", 
					       RelationPropertyName = "PRD_SKU_LOJA",				       });
		// DESC_SKU_LOJA receives the description that OnSavingChanges has already cut to 60
		// characters.
		maps.PropertiesMap.Add(new EdmEntityPropertydMap
				       {
				           EdmKey = "PRD_SKU_LOJA.DESC_SKU_LOJA",
				           Source = "DescSkuLoja",				           Target = "DESC_SKU_LOJA",				           
					       NoUpdatable = false,					       IsKey = false,					       IsFK = false,				           QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_LOJA", 
					       RelationPropertyName = "PRD_SKU_LOJA",				       });

            // Mapeamento das propriedades de navegação FK               
		maps.PropertiesMap.Add(new EdmEntityPropertydMap
				       {
				           EdmKey = "PRD_SKU_LOJA.LJV_LOJA.ID_LOJA",
				           Source = "IdLoja", Target = "ID_LOJA", TargetKeyName = "",				           
					       NoUpdatable = false,					       IsKey = false,					       IsFK = true,				           QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", 
					       RelationPropertyName = "LJV_LOJA",				       });
		// In foreign key entries, QualifiedEntitySetName and RelationPropertyName name the related
		// set, here PRD_SKU_PRODUTO, not PRD_SKU_LOJA. IsFK is true for each of them.
		maps.PropertiesMap.Add(new EdmEntityPropertydMap
				       {
				           EdmKey = "PRD_SKU_LOJA.PRD_SKU_PRODUTO.ID_SKU",
				           Source = "IdSku", Target = "ID_SKU", TargetKeyName = "",				           
					       NoUpdatable = false,					       IsKey = false,					       IsFK = true,				           QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", 
					       RelationPropertyName = "PRD_SKU_PRODUTO",				       });
		// IdBandeiraRede is mapped only as a foreign key to TBC_BANDEIRA_REDE. No plain column
		// entry exists for it.
		maps.PropertiesMap.Add(new EdmEntityPropertydMap
				       {
				           EdmKey = "PRD_SKU_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE",
				           Source = "IdBandeiraRede", Target = "ID_BANDEIRA_REDE", TargetKeyName = "",				           
					       NoUpdatable = false,					       IsKey = false,					       IsFK = true,				           QualifiedEntitySetName = "BeltaroOperacional.TBC_BANDEIRA_REDE", 
					       RelationPropertyName = "TBC_BANDEIRA_REDE",				       });

            // The returned list holds the base mappings together with the PRD_SKU_LOJA map built
            // or extended above.
            return edmEntityMetaDataList;
        }
#endregion

        /// <summary>
        /// Efetua operação customizada de pesquisa nas propriedades do tipo reference
        /// Permite alterar a pesquisa utilizada nas propriedades do tipo reference que estão decoradas com 'OnLookingUp'
        /// </summary>
        /// <param name="searchDefinition">query da lookin</param>
        /// <param name="propertyName">nome da proriedade reference</param>
        /// <param name="entitySearch">definição da pesquisa na lookin</param>
        public static void OnLookingUpLookUpPrdSkuProduto(ref IQueryable<LookUpPrdSkuProduto> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // Parâmetros da pesquisa
                        
            int? idGpecon = UserServiceHelper.GetCurrentIdGpecon() ?? 0;
        }
        /// <summary>
        /// Ajustes realizados no borda para comandos de insert, update e delete
        /// </summary>
        /// <param name="context">esquema do banco de dados</param>
        /// <param name="changeOperation">tipo da operação (insert, update ou delete)</param>
        public void OnSavingChanges(InativacaoSKULojaDomainService context, ChangeOperation changeOperation)
        {
            // Parâmetros 
			
			var idEmpresa = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3, null) ?? 0;
			// When no IdGpecon is available for the user, `?? 0` turns it into 0. Both the insert
			// stamp and the update check then use 0.
			var idGpeconUsuario = UserServiceHelper.GetCurrentIdGpecon() ?? 0;			
			
			// Definição das entidades
			
			var entities = new global::Beltaro.Operacional.BM.BeltaroOperacional(); 
			
			// On insert, the row's IdGpecon always becomes the user's. A value sent by the client
			// is discarded.
			if (changeOperation == ChangeOperation.Insert)
            {
				IdGpecon = idGpeconUsuario;
            }
            
			// This block runs for insert and update but not for delete. A delete therefore stamps
			// nothing and also skips the group check below.
			if (changeOperation == ChangeOperation.Insert ||
				changeOperation == ChangeOperation.Update) 
				{
					// The store reference and description are copied from the SKU picked through
					// the lookup; the description keeps at most the first 60 characters of DescSku.
					// The lengths differ: RefSkuLoja allows 25 characters, the same as CodSku, but
					// DescSkuLoja allows 60 against DescSku's 120.
					RefSkuLoja = CodSku;
					// Example: a 75-character DescSku keeps its first 60 characters, and a
					// 40-character one is copied whole. A null DescSku gives a null DescSkuLoja.
					// The null test must come first, or reading Length would throw.
					DescSkuLoja = (DescSku != null && DescSku.Length > 60) ? DescSku.Substring(0, 60) : DescSku;
					// DateTime.Now is the local time of the process running the save, and it is
					// taken again on every insert or update.
					DataRegistro = DateTime.Now;
					// Both insert and update mark the row inactive. No branch here sets Inativo
					// back to false.
					Inativo = true;					
				}
            
            // On update, the check runs after the stamping above. When it throws, this instance
            // has already been given new RefSkuLoja, DescSkuLoja, DataRegistro and Inativo values.
            if (changeOperation == ChangeOperation.Update)
			{
				// When idEmpresa differs from the user's IdGpecon, any row whose IdGpecon is not
				// the user's is rejected. Example: idEmpresa 5, user 3, row 8 is rejected, and row
				// 3 passes. When idEmpresa equals the user's IdGpecon, a row with a different
				// IdGpecon is rejected only if IsNullOrEmpty returns false for it. Example:
				// idEmpresa 5, user 5, row 8 is rejected unless IsNullOrEmpty is true for 8.
				if ((idEmpresa != idGpeconUsuario && IdGpecon != idGpeconUsuario) ||                 		
				 (idEmpresa == idGpeconUsuario && (IdGpecon != idGpeconUsuario && !IdGpecon.IsNullOrEmpty())))
				{
					// Throwing ends OnSavingChanges here, so the update goes no further through
					// this method.
					throw new DomainException("Não é possível alterar SKU de outro Grupo Econômico.");
				}
			} 
			
        }
        

       // The constructor assigns nothing, so a new instance starts with the default field values
       // until properties are set or OnSavingChanges stamps them.
       public PrdSkuLoja()
        {
        }
    }
}
