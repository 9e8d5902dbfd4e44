/*
 * Defines PrdSkuFornecedor, a serializable entity for rows of PRD_SKU_FORNECEDOR. Each row ties a
 * SKU (IdSku) to a supplier, an optional IdGpecon, a unit of measure and a conversion factor, and
 * also carries supplier and unit texts filled through lookups. Every data property setter acts
 * only when the value differs, and then validates, raises changing, writes and raises changed.
 * CreateMetaDataMaps tells the data layer which properties map to which columns, LoadParent
 * fetches the parent PrdSkuProduto through ArtigoDomainService, and SaveMedia syncs attached media
 * ids after a save. The search hooks and OnSavingChanges compare the current Beltaro id with the
 * current IdGpecon to narrow queries and to reject duplicate or group-less rows.
 */
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions;
    using Beltaro.Business.Tools;
    
    
    /// <summary>
    /// Classe que representa a entidade (tabela) <b>PRD_SKU_FORNECEDOR</b>
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys="PRD_SKU_FORNECEDOR.ID_SKU_FORNECEDOR", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.PRD_SKU_FORNECEDOR_LISTA as #Alias#];EdmEntityName[PRD_SKU_FORNECEDOR];EntityRelations[PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#PRD_GRADE(PRD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)#PRD_ARTIGO_VARIANTE_VALOR(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_ARTIGO_VARIANTE_VALOR1(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR2(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR3(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR4(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRD_SKU_NVE_LISTA(PRD_SKU_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#LCF_NVE_ATRIBUTO(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#TBC_FORNECEDOR(TBC_FORNECEDOR)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)];EdmParentEntityName[PRD_SKU_PRODUTO];IsIQueryable[true]")]
    [DataContract(Name="PrdSkuFornecedor", IsReference=false)]
    public class PrdSkuFornecedor : Entity
    {
        
        #region Atributos
        
        // Backs CodigoFornecedor, which its attributes cap at 18 characters and allow to be null.
        // It is a display column of the LookUpTbcFornecedor lookup but has no column entry in
        // CreateMetaDataMaps.
        private string _CodigoFornecedor;
        
        // Backs DescFornecedor, capped at 60 characters and marked required in the data contract
        // and non-null in its metadata. CreateMetaDataMaps writes it to DESC_FORNECEDOR.
        private string _DescFornecedor;
        
        // Backs DescGrupoEconomico, capped at 60 characters and marked not editable in its
        // functional-point metadata. It shares the LookUpTbcGrupoEconomicoFornecedor lookup with
        // IdGpecon and has no entry in CreateMetaDataMaps.
        private string _DescGrupoEconomico;
        
        // Backs DiasEntrega. Because it is nullable, null stays distinct from 0 when the setter
        // compares values, and a new instance reads null rather than 0.
        private System.Nullable<int> _DiasEntrega;
        
        // Backs FatorConversaoFornecedor, declared with precision 10:5 and format N5, so 2.5
        // displays as 2.50000. It is required and starts at 0 on a new instance.
        private decimal _FatorConversaoFornecedor;
        
        // Backs IdFornecedor, the required supplier id that CreateMetaDataMaps maps as a foreign
        // key to TBC_FORNECEDOR. It is one of the three values OnSavingChanges groups by to find
        // duplicates.
        private int _IdFornecedor;
        
        // Backs IdGpecon, a nullable foreign key to TBC_GRUPO_ECONOMICO. A null here matters in
        // two places: OnSearching keeps such rows visible, and OnSavingChanges rejects it whenever
        // the current Beltaro id and IdGpecon differ.
        private System.Nullable<int> _IdGpecon;
        
        // Backs IdSku, the foreign key to PRD_SKU_PRODUTO. LoadParent and the PrdSkuProduto
        // association both match on it, and it is the first part of the duplicate key in
        // OnSavingChanges.
        private int _IdSku;
        
        // Backs IdSkuFornecedor, the entity key and ID_SKU_FORNECEDOR column, marked as an
        // automatic sequence. SaveMedia passes it to MediaHelper as the record id.
        private int _IdSkuFornecedor;
        
        // Backs IdUnidadeMedida, a short with precision 5:0 that CreateMetaDataMaps maps as a
        // foreign key to TBC_UNIDADE_MEDIDA.
        private short _IdUnidadeMedida;
        
        // Backs IndicaFabricante, a required check-box flag mapped to INDICA_FABRICANTE. It reads
        // false until set.
        private bool _IndicaFabricante;
        
        // Backs IndicaFornecedorPrincipal, a required check-box flag mapped to
        // INDICA_FORNECEDOR_PRINCIPAL. It reads false until set.
        private bool _IndicaFornecedorPrincipal;
        
        // Backs NomeFornecedor, capped at 60 characters and nullable. It is a LookUpTbcFornecedor
        // display column and has no entry in CreateMetaDataMaps.
        private string _NomeFornecedor;
        
        // Backs NomeUnidade, capped at 60 characters and required in the data contract, yet it has
        // no entry in CreateMetaDataMaps. It belongs to the LookUpTbcUnidadeMedidaFornecedor
        // lookup.
        private string _NomeUnidade;
        
        // Backs ObsFornecedor, a free-text note shown in an edit box. It carries no length
        // attribute and is mapped to OBS_FORNECEDOR.
        private string _ObsFornecedor;
        
        // Backs RefFornecedor, capped at 25 characters, nullable and mapped to REF_FORNECEDOR.
        private string _RefFornecedor;
        
        // Backs SimboloUnidade, capped at 6 characters and shown as a combo box over the
        // unit-of-measure lookup. It has no entry in CreateMetaDataMaps.
        private string _SimboloUnidade;
        
        #endregion
        
        #region Load
        // Fetches the PrdSkuProduto whose IdSku equals this entity's IdSku and stores it in the
        // PrdSkuProduto association, or stores null when no row matches. IdSku must already hold
        // the right value, since the filter reads it at the moment of the call.
        public void LoadParent(ArtigoDomainService context)
        {
            // The domain service takes its filter as a serialized list, so the single condition is
            // built as an EntitySearch list first.
            List<EntitySearch> filterMain = new List<EntitySearch>();
            // The search targets PrdSkuProduto, and its three expressions (parameter name,
            // operator, value) form one condition. For example, it reads IdSku == 1532 when this
            // entity holds 1532.
            EntitySearch search = new EntitySearch("PrdSkuProduto");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PARAMETER_NAME, "IdSku"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.VALUE, this.IdSku));
            filterMain.Add(search);
            // Turns the filter list into the string form that
            // GetPrdSkuProdutoByEntitySearchNoAssociations accepts.
            string serializedfilterMain = SerializationManager<List<EntitySearch>>.ObjectToString(filterMain);
            // Select(x => x) passes items through unchanged. FirstOrDefault keeps only the first
            // match, so any further rows with the same IdSku are dropped, and no match stores
            // null. The empty second argument is passed as it stands.
            this.PrdSkuProduto = context.GetPrdSkuProdutoByEntitySearchNoAssociations(serializedfilterMain, "").Select(x => x).FirstOrDefault();
        }
        #endregion
        
        #region methods
        /// <summary>
        /// Obtém uma lista contendo todas as entidades referenciadas na atual, de forma recursiva
        /// </summary>        
        public virtual List<object> GetFlatEntities()
        {
            // Only this entity is added. Its one association, PrdSkuProduto, is a parent reference
            // and is not included.
            List<object> entities = new List<object>();
            entities.Add(this); // CurrentEntity

            // Callers flattening this entity therefore always get a list of exactly one item.
            return entities;
        }
        
        /// <summary>
        /// Reseta a entidade e suas composições
        /// </summary>
        public virtual void ResetDetails()
        {

        }
        #endregion
        
        #region Propriedades
        
        /// <summary>
        /// Obtém ou define a propriedade <b>CodigoFornecedor</b>
        /// </summary>
        [DataMember(Name="CodigoFornecedor", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Código do Fornecedor", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(18)]
        [FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFornecedor];LookUpTitle[Seleção de (Código do Fornecedor)];LookUpQuery[executeLookUpTbcFornecedor];LookUpFinalize[finalizeLookUpTbcFornecedor];LookUpDisplayColumns[{\"CodigoFornecedor\" : \"Código do Fornecedor\", \"IdFornecedor\" : \"Id. do Fornecedor\", \"NomeFornecedor\" : \"Fornecedor\"}];LookUpColumns[{\"CodigoFornecedor\" : true, \"IdFornecedor\" : false, \"NomeFornecedor\" : true}];FilterDataKey[PRD_SKU_FORNECEDOR.TBC_FORNECEDOR.CODIGO_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="string#CodigoFornecedor#false##18:0##Código do Fornecedor#0#true##::LookUpTbcFornecedor##false#false#TBC_FORNECEDOR#TBC_FORNECEDOR#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#true", EdmKey="PRD_SKU_FORNECEDOR.TBC_FORNECEDOR.CODIGO_FORNECEDOR")]
        public string CodigoFornecedor
        {
            // Returns the stored field directly, with no lazy load or default, so a new instance
            // reads null.
            get
            {
                return _CodigoFornecedor;
            }
            set
            {
                // Strings compare by value, so assigning "F001" over "F001" skips validation and
                // both notifications. Null and the empty string count as different values, so
                // switching between them does run the full sequence.
                if (_CodigoFornecedor != value)
                {
                    // Validation sees the new value while the field still holds the old one. The
                    // order is validate, raise changing, write, raise changed, and every data
                    // property setter in this class keeps that order.
                    this.ValidateProperty("CodigoFornecedor", value);
                    // The write comes between the two events, so a changing handler still reads
                    // the old value and a changed handler reads the new one.
                    this.RaiseDataMemberChanging("CodigoFornecedor");
                    _CodigoFornecedor = value;
                    this.RaiseDataMemberChanged("CodigoFornecedor");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade <b>DescFornecedor</b>
        /// </summary>
        [DataMember(IsRequired=true, Name="DescFornecedor", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Desc. Ref. Fornecedor", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_FORNECEDOR.DESC_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_FORNECEDOR.DESC_FORNECEDOR")]
        public string DescFornecedor
        {
            get
            {
                return _DescFornecedor;
            }
            // The setter itself tests only inequality. The 60-character limit and the required
            // flag live in the attributes above.
            set
            {
                if (_DescFornecedor != value)
                {
                    this.ValidateProperty("DescFornecedor", value);
                    this.RaiseDataMemberChanging("DescFornecedor");
                    _DescFornecedor = value;
                    this.RaiseDataMemberChanged("DescFornecedor");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade <b>DescGrupoEconomico</b>
        /// </summary>
        [DataMember(Name="DescGrupoEconomico", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Descrição Grupo Econômico", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomicoFornecedor];LookUpTitle[Seleção de (Descrição Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomicoFornecedor];LookUpFinalize[finalizeLookUpTbcGrupoEconomicoFornecedor];LookUpDisplayColumns[{\"IdGpecon\" : \"IdGpecon\", \"DescGrupoEconomico\" : \"Grupo Economico\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[PRD_SKU_FORNECEDOR.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="string#DescGrupoEconomico#false##600##Grupo Economico#1#true##::LookUpTbcGrupoEconomicoFornecedor##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey="PRD_SKU_FORNECEDOR.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        public string DescGrupoEconomico
        {
            get
            {
                return _DescGrupoEconomico;
            }
            // Although its functional-point metadata marks it not editable, this setter accepts a
            // new value the same way as every other setter here.
            set
            {
                if (_DescGrupoEconomico != value)
                {
                    this.ValidateProperty("DescGrupoEconomico", value);
                    this.RaiseDataMemberChanging("DescGrupoEconomico");
                    _DescGrupoEconomico = value;
                    this.RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade <b>DiasEntrega</b>
        /// </summary>
        [DataMember(Name="DiasEntrega", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Dias Entrega", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_FORNECEDOR.DIAS_ENTREGA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_FORNECEDOR.DIAS_ENTREGA")]
        public System.Nullable<int> DiasEntrega
        {
            get
            {
                return _DiasEntrega;
            }
            set
            {
                // This is a lifted comparison on int?. Null over null is equal and skipped, 0 over
                // null differs and raises both events, and 5 over 5 is skipped.
                if (_DiasEntrega != value)
                {
                    this.ValidateProperty("DiasEntrega", value);
                    this.RaiseDataMemberChanging("DiasEntrega");
                    _DiasEntrega = value;
                    this.RaiseDataMemberChanged("DiasEntrega");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade <b>FatorConversaoFornecedor</b>
        /// </summary>
        [DataMember(IsRequired=true, Name="FatorConversaoFornecedor", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Fator Conversão Fornecedor", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[10:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_FORNECEDOR.FATOR_CONVERSAO_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_FORNECEDOR.FATOR_CONVERSAO_FORNECEDOR")]
        public decimal FatorConversaoFornecedor
        {
            get
            {
                return _FatorConversaoFornecedor;
            }
            set
            {
                // Decimal comparison is by value, so assigning 1.00 when 1.0 is stored counts as
                // equal. Nothing is raised and the stored scale stays 1.0.
                if (_FatorConversaoFornecedor != value)
                {
                    this.ValidateProperty("FatorConversaoFornecedor", value);
                    this.RaiseDataMemberChanging("FatorConversaoFornecedor");
                    _FatorConversaoFornecedor = value;
                    this.RaiseDataMemberChanged("FatorConversaoFornecedor");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade <b>IdFornecedor</b>
        /// </summary>
        [DataMember(IsRequired=true, Name="IdFornecedor", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Fornecedor", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFornecedor];LookUpTitle[Seleção de (Id Fornecedor)];LookUpQuery[executeLookUpTbcFornecedor];LookUpFinalize[finalizeLookUpTbcFornecedor];LookUpDisplayColumns[{\"CodigoFornecedor\" : \"Código do Fornecedor\", \"IdFornecedor\" : \"Id. do Fornecedor\", \"NomeFornecedor\" : \"Fornecedor\"}];LookUpColumns[{\"CodigoFornecedor\" : true, \"IdFornecedor\" : false, \"NomeFornecedor\" : true}];FilterDataKey[PRD_SKU_FORNECEDOR.TBC_FORNECEDOR.ID_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdFornecedor#true##12:0##Id. do Fornecedor#1#false##::LookUpTbcFornecedor##false#false#TBC_FORNECEDOR#TBC_FORNECEDOR#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#true", EdmKey="PRD_SKU_FORNECEDOR.TBC_FORNECEDOR.ID_FORNECEDOR")]
        public int IdFornecedor
        {
            get
            {
                return _IdFornecedor;
            }
            set
            {
                // Changing the supplier id does not update CodigoFornecedor or NomeFornecedor,
                // because each property is set on its own.
                if (_IdFornecedor != value)
                {
                    this.ValidateProperty("IdFornecedor", value);
                    this.RaiseDataMemberChanging("IdFornecedor");
                    _IdFornecedor = value;
                    this.RaiseDataMemberChanged("IdFornecedor");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade <b>IdGpecon</b>
        /// </summary>
        [DataMember(Name="IdGpecon", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Grupo Econômico", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomicoFornecedor];LookUpTitle[Seleção de (Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomicoFornecedor];LookUpFinalize[finalizeLookUpTbcGrupoEconomicoFornecedor];LookUpDisplayColumns[{\"IdGpecon\" : \"IdGpecon\", \"DescGrupoEconomico\" : \"Grupo Economico\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[PRD_SKU_FORNECEDOR.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<int>#IdGpecon#true##10:0##IdGpecon#0#true##::LookUpTbcGrupoEconomicoFornecedor##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey="PRD_SKU_FORNECEDOR.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public System.Nullable<int> IdGpecon
        {
            get
            {
                return _IdGpecon;
            }
            set
            {
                // Null is a distinct value, so clearing a set group raises both notifications. A
                // null left here can make OnSavingChanges throw for users whose Beltaro id and
                // IdGpecon differ.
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
        /// Obtém ou define a propriedade <b>IdSku</b>
        /// </summary>
        [DataMember(IsRequired=true, Name="IdSku", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Sku", Description="", Order=9, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.ID_SKU")]
        public int IdSku
        {
            get
            {
                return _IdSku;
            }
            set
            {
                // Changing IdSku leaves the PrdSkuProduto reference as it was. Call LoadParent
                // again to fetch the parent that matches the new id.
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
        /// Obtém ou define a propriedade <b>IdSkuFornecedor</b>
        /// </summary>
        [DataMember(IsRequired=true, Name="IdSkuFornecedor", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Sku Fornecedor", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_FORNECEDOR.ID_SKU_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_FORNECEDOR.ID_SKU_FORNECEDOR")]
        public int IdSkuFornecedor
        {
            get
            {
                return _IdSkuFornecedor;
            }
            set
            {
                // The key is settable like any other property. SaveMedia sends whatever value it
                // holds at save time, so media sync targets that id.
                if (_IdSkuFornecedor != value)
                {
                    this.ValidateProperty("IdSkuFornecedor", value);
                    this.RaiseDataMemberChanging("IdSkuFornecedor");
                    _IdSkuFornecedor = value;
                    this.RaiseDataMemberChanged("IdSkuFornecedor");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade <b>IdUnidadeMedida</b>
        /// </summary>
        [DataMember(IsRequired=true, Name="IdUnidadeMedida", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Unidade Medida", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcUnidadeMedidaFornecedor];LookUpTitle[Seleção de (Id Unidade Medida)];LookUpQuery[executeLookUpTbcUnidadeMedidaFornecedor];LookUpFinalize[finalizeLookUpTbcUnidadeMedidaFornecedor];LookUpDisplayColumns[{\"IdUnidadeMedida\" : \"Código da Unidade de Medida\", \"NomeUnidade\" : \"Nome da Unidade de Medida\", \"SimboloUnidade\" : \"Simbolo da Unidade de Medida\"}];LookUpColumns[{\"IdUnidadeMedida\" : false, \"NomeUnidade\" : true, \"SimboloUnidade\" : true}];FilterDataKey[PRD_SKU_FORNECEDOR.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="short#IdUnidadeMedida#true##5:0##Código da Unidade de Medida#0#false##::LookUpTbcUnidadeMedidaFornecedor##false#false#TBC_UNIDADE_MEDIDA#TBC_UNIDADE_MEDIDA#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey="PRD_SKU_FORNECEDOR.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA")]
        public short IdUnidadeMedida
        {
            get
            {
                return _IdUnidadeMedida;
            }
            set
            {
                // Changing the unit id does not touch NomeUnidade or SimboloUnidade.
                if (_IdUnidadeMedida != value)
                {
                    this.ValidateProperty("IdUnidadeMedida", value);
                    this.RaiseDataMemberChanging("IdUnidadeMedida");
                    _IdUnidadeMedida = value;
                    this.RaiseDataMemberChanged("IdUnidadeMedida");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade <b>IndicaFabricante</b>
        /// </summary>
        [DataMember(IsRequired=true, Name="IndicaFabricante", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Indica Fabricante", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_FORNECEDOR.INDICA_FABRICANTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_FORNECEDOR.INDICA_FABRICANTE")]
        public bool IndicaFabricante
        {
            get
            {
                return _IndicaFabricante;
            }
            set
            {
                // Only a flip between true and false raises notifications; setting the same flag
                // again does nothing.
                if (_IndicaFabricante != value)
                {
                    this.ValidateProperty("IndicaFabricante", value);
                    this.RaiseDataMemberChanging("IndicaFabricante");
                    _IndicaFabricante = value;
                    this.RaiseDataMemberChanged("IndicaFabricante");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade <b>IndicaFornecedorPrincipal</b>
        /// </summary>
        [DataMember(IsRequired=true, Name="IndicaFornecedorPrincipal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Indica Fornecedor Principal", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_FORNECEDOR.INDICA_FORNECEDOR_PRINCIPAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_FORNECEDOR.INDICA_FORNECEDOR_PRINCIPAL")]
        public bool IndicaFornecedorPrincipal
        {
            get
            {
                return _IndicaFornecedorPrincipal;
            }
            set
            {
                // Assigning the flag it already holds raises nothing, so repeated bindings of the
                // same value cause no change events.
                if (_IndicaFornecedorPrincipal != value)
                {
                    this.ValidateProperty("IndicaFornecedorPrincipal", value);
                    this.RaiseDataMemberChanging("IndicaFornecedorPrincipal");
                    _IndicaFornecedorPrincipal = value;
                    this.RaiseDataMemberChanged("IndicaFornecedorPrincipal");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade <b>NomeFornecedor</b>
        /// </summary>
        [DataMember(Name="NomeFornecedor", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Fornecedor", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFornecedor];LookUpTitle[Seleção de (Fornecedor)];LookUpQuery[executeLookUpTbcFornecedor];LookUpFinalize[finalizeLookUpTbcFornecedor];LookUpDisplayColumns[{\"CodigoFornecedor\" : \"Código do Fornecedor\", \"IdFornecedor\" : \"Id. do Fornecedor\", \"NomeFornecedor\" : \"Fornecedor\"}];LookUpColumns[{\"CodigoFornecedor\" : true, \"IdFornecedor\" : false, \"NomeFornecedor\" : true}];FilterDataKey[PRD_SKU_FORNECEDOR.TBC_FORNECEDOR.NOME_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="string#NomeFornecedor#false##60:0##Fornecedor#2#true##::LookUpTbcFornecedor##false#false#TBC_FORNECEDOR#TBC_FORNECEDOR#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#true", EdmKey="PRD_SKU_FORNECEDOR.TBC_FORNECEDOR.NOME_FORNECEDOR")]
        public string NomeFornecedor
        {
            get
            {
                return _NomeFornecedor;
            }
            set
            {
                // Nullable in its metadata. Assigning null over a name raises both events, while
                // null over null raises none.
                if (_NomeFornecedor != value)
                {
                    this.ValidateProperty("NomeFornecedor", value);
                    this.RaiseDataMemberChanging("NomeFornecedor");
                    _NomeFornecedor = value;
                    this.RaiseDataMemberChanged("NomeFornecedor");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade <b>NomeUnidade</b>
        /// </summary>
        [DataMember(IsRequired=true, Name="NomeUnidade", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Unidade", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcUnidadeMedidaFornecedor];LookUpTitle[Seleção de (Unidade)];LookUpQuery[executeLookUpTbcUnidadeMedidaFornecedor];LookUpFinalize[finalizeLookUpTbcUnidadeMedidaFornecedor];LookUpDisplayColumns[{\"IdUnidadeMedida\" : \"Código da Unidade de Medida\", \"NomeUnidade\" : \"Nome da Unidade de Medida\", \"SimboloUnidade\" : \"Simbolo da Unidade de Medida\"}];LookUpColumns[{\"IdUnidadeMedida\" : false, \"NomeUnidade\" : true, \"SimboloUnidade\" : true}];FilterDataKey[PRD_SKU_FORNECEDOR.TBC_UNIDADE_MEDIDA.NOME_UNIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="string#NomeUnidade#false##60:0##Nome da Unidade de Medida#1#true##::LookUpTbcUnidadeMedidaFornecedor##false#false#TBC_UNIDADE_MEDIDA#TBC_UNIDADE_MEDIDA#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey="PRD_SKU_FORNECEDOR.TBC_UNIDADE_MEDIDA.NOME_UNIDADE")]
        public string NomeUnidade
        {
            get
            {
                return _NomeUnidade;
            }
            set
            {
                // Required in the data contract, yet CreateMetaDataMaps gives it no column entry.
                // The setter treats it like any mapped property.
                if (_NomeUnidade != value)
                {
                    this.ValidateProperty("NomeUnidade", value);
                    this.RaiseDataMemberChanging("NomeUnidade");
                    _NomeUnidade = value;
                    this.RaiseDataMemberChanged("NomeUnidade");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade <b>ObsFornecedor</b>
        /// </summary>
        [DataMember(Name="ObsFornecedor", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Obs. do Fornecedor", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_FORNECEDOR.OBS_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_FORNECEDOR.OBS_FORNECEDOR")]
        public string ObsFornecedor
        {
            get
            {
                return _ObsFornecedor;
            }
            set
            {
                // With no length attribute on this property, the setter passes text of any length
                // to ValidateProperty.
                if (_ObsFornecedor != value)
                {
                    this.ValidateProperty("ObsFornecedor", value);
                    this.RaiseDataMemberChanging("ObsFornecedor");
                    _ObsFornecedor = value;
                    this.RaiseDataMemberChanged("ObsFornecedor");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade <b>RefFornecedor</b>
        /// </summary>
        [DataMember(Name="RefFornecedor", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Ref. Fornecedor", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_FORNECEDOR.REF_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_FORNECEDOR.REF_FORNECEDOR")]
        public string RefFornecedor
        {
            get
            {
                return _RefFornecedor;
            }
            set
            {
                // Limited to 25 characters by attribute. The setter itself compares only old and
                // new values.
                if (_RefFornecedor != value)
                {
                    this.ValidateProperty("RefFornecedor", value);
                    this.RaiseDataMemberChanging("RefFornecedor");
                    _RefFornecedor = value;
                    this.RaiseDataMemberChanged("RefFornecedor");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade <b>SimboloUnidade</b>
        /// </summary>
        [DataMember(IsRequired=true, Name="SimboloUnidade", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Símbolo da Unidade de Medida", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcUnidadeMedidaFornecedor];LookUpTitle[Seleção de (Símbolo da Unidade de Medida)];LookUpQuery[executeLookUpTbcUnidadeMedidaFornecedor];LookUpFinalize[finalizeLookUpTbcUnidadeMedidaFornecedor];LookUpDisplayColumns[{\"IdUnidadeMedida\" : \"Código da Unidade de Medida\", \"NomeUnidade\" : \"Nome da Unidade de Medida\", \"SimboloUnidade\" : \"Simbolo da Unidade de Medida\"}];LookUpColumns[{\"IdUnidadeMedida\" : false, \"NomeUnidade\" : true, \"SimboloUnidade\" : true}];FilterDataKey[PRD_SKU_FORNECEDOR.TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="string#SimboloUnidade#false##6:0##Simbolo da Unidade de Medida#2#true##::LookUpTbcUnidadeMedidaFornecedor##false#false#TBC_UNIDADE_MEDIDA#TBC_UNIDADE_MEDIDA#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey="PRD_SKU_FORNECEDOR.TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE")]
        public string SimboloUnidade
        {
            get
            {
                return _SimboloUnidade;
            }
            set
            {
                // Capped at 6 characters by attribute. The setter compares by value like the other
                // string properties.
                if (_SimboloUnidade != value)
                {
                    this.ValidateProperty("SimboloUnidade", value);
                    this.RaiseDataMemberChanging("SimboloUnidade");
                    _SimboloUnidade = value;
                    this.RaiseDataMemberChanged("SimboloUnidade");
                }
            }
        }
        
        #endregion
        
        #region Associações
        // Holds the parent PrdSkuProduto, set by LoadParent or by callers. It starts null and is
        // excluded from XML and SOAP serialization.
        private PrdSkuProduto _PrdSkuProduto;
        
        /// <summary>
        /// Obtém ou define o(a) PrdSkuProduto
        /// </summary>
        [DataMember(Name="PrdSkuProduto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField=false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_PrdSkuProduto_PrdSkuFornecedor", "IdSku", "IdSku", IsForeignKey=true)]
        public PrdSkuProduto PrdSkuProduto
        {
            get
            {
                return _PrdSkuProduto;
            }
            set
            {
                // Unlike the data properties, this setter skips ValidateProperty and the changing
                // and changed pair. It also does not check that the parent's IdSku matches this
                // IdSku.
                if ((_PrdSkuProduto != value))
                {
                    _PrdSkuProduto = value;
                    // The field is assigned before the notification so handlers see the new
                    // parent.
                    this.RaisePropertyChanged("PrdSkuProduto");
                }
            }
        }
        #endregion
        
        #region Metadata
        
        // Extends the base metadata with the column map for PRD_SKU_FORNECEDOR. It reuses the base
        // entry for BeltaroOperacional.PRD_SKU_FORNECEDOR when there is one, otherwise adds one,
        // then appends twelve property maps. CodigoFornecedor, DescGrupoEconomico, NomeFornecedor,
        // NomeUnidade and SimboloUnidade get no entry.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Base entries come first, so whatever the base class maps is kept and this class only
            // adds to it.
            List<EdmEntityMetaData> lstEntities = base.CreateMetaDataMaps();
			// Finds the entry by qualified set name. FirstOrDefault yields null when the base
			// supplied none.
			EdmEntityMetaData mapInfo = lstEntities.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_SKU_FORNECEDOR").FirstOrDefault();
			if (mapInfo == null) {
		        // The new entry points at the PRD_SKU_FORNECEDOR model type with CheckExistence
		        // false, and it is added to the list so the caller receives it.
		        mapInfo = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.PRD_SKU_FORNECEDOR), QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_FORNECEDOR" };
		        lstEntities.Add(mapInfo);
			}
			// Plain column entries pair a Source property with a Target column, set IsKey and IsFK
			// false, and belong to BeltaroOperacional.PRD_SKU_FORNECEDOR.
			mapInfo.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_FORNECEDOR.DIAS_ENTREGA", Source = "DiasEntrega", Target = "DIAS_ENTREGA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_FORNECEDOR", RelationPropertyName = "PRD_SKU_FORNECEDOR" });
			mapInfo.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_FORNECEDOR.OBS_FORNECEDOR", Source = "ObsFornecedor", Target = "OBS_FORNECEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_FORNECEDOR", RelationPropertyName = "PRD_SKU_FORNECEDOR" });
			mapInfo.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_FORNECEDOR.REF_FORNECEDOR", Source = "RefFornecedor", Target = "REF_FORNECEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_FORNECEDOR", RelationPropertyName = "PRD_SKU_FORNECEDOR" });
			mapInfo.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_FORNECEDOR.DESC_FORNECEDOR", Source = "DescFornecedor", Target = "DESC_FORNECEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_FORNECEDOR", RelationPropertyName = "PRD_SKU_FORNECEDOR"  });
			// The only key entry: IdSkuFornecedor maps to ID_SKU_FORNECEDOR with IsKey true,
			// matching the [Key] attribute on the property.
			mapInfo.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_FORNECEDOR.ID_SKU_FORNECEDOR", Source = "IdSkuFornecedor", Target = "ID_SKU_FORNECEDOR", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_FORNECEDOR", RelationPropertyName = "PRD_SKU_FORNECEDOR" });
			mapInfo.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_FORNECEDOR.INDICA_FABRICANTE", Source = "IndicaFabricante", Target = "INDICA_FABRICANTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_FORNECEDOR", RelationPropertyName = "PRD_SKU_FORNECEDOR" });
			// Foreign-key entries name the related set and relation instead of this table. Here
			// IdSku points to BeltaroOperacional.PRD_SKU_PRODUTO through relation PRD_SKU_PRODUTO.
			mapInfo.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
			mapInfo.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_FORNECEDOR.FATOR_CONVERSAO_FORNECEDOR", Source = "FatorConversaoFornecedor", Target = "FATOR_CONVERSAO_FORNECEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_FORNECEDOR", RelationPropertyName = "PRD_SKU_FORNECEDOR" });
			mapInfo.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_FORNECEDOR.INDICA_FORNECEDOR_PRINCIPAL", Source = "IndicaFornecedorPrincipal", Target = "INDICA_FORNECEDOR_PRINCIPAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_FORNECEDOR", RelationPropertyName = "PRD_SKU_FORNECEDOR" });
			// Three more foreign keys follow the same pattern: IdFornecedor to TBC_FORNECEDOR,
			// IdGpecon to TBC_GRUPO_ECONOMICO and IdUnidadeMedida to TBC_UNIDADE_MEDIDA.
			mapInfo.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_FORNECEDOR.TBC_FORNECEDOR.ID_FORNECEDOR", Source = "IdFornecedor", Target = "ID_FORNECEDOR", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_FORNECEDOR", RelationPropertyName = "TBC_FORNECEDOR" });
			mapInfo.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_FORNECEDOR.TBC_GRUPO_ECONOMICO.ID_GPECON", Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });
			mapInfo.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_SKU_FORNECEDOR.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA", Source = "IdUnidadeMedida", Target = "ID_UNIDADE_MEDIDA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_UNIDADE_MEDIDA", RelationPropertyName = "TBC_UNIDADE_MEDIDA" });
			return lstEntities;
		}
        #endregion
        
        #region Media
        // Comma-separated Guid strings naming the media attached to this record. Only SaveMedia
        // parses it.
        [DataMember()]
        public string TableMedia { get; set; }
        // Syncs media for PRD_SKU_FORNECEDOR after a domain operation. On insert or update with a
        // non-empty TableMedia it sends the parsed ids, and on delete it sends a list holding only
        // Guid.Empty. In any other case, including insert or update with TableMedia empty, it does
        // nothing.
        public void SaveMedia(DomainOperation operation)
        {
            // RemoveEmptyEntries drops blanks left by doubled or trailing commas, so two ids
            // joined by ",," and ending in "," yield two parts. Each part goes through new Guid,
            // which throws FormatException on text that is not a Guid, aborting the sync.
            if (!TableMedia.IsNullOrEmpty() && (operation == DomainOperation.Insert || operation == DomainOperation.Update))
            	MediaHelper.SyncMedia("PRD_SKU_FORNECEDOR", IdSkuFornecedor, null, TableMedia.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(e => new Guid(e)).ToList());
            else if (operation == DomainOperation.Delete)
                MediaHelper.SyncMedia("PRD_SKU_FORNECEDOR", IdSkuFornecedor, null, new List<Guid> { Guid.Empty });
        }
        #endregion
        
        #region SMOs
			
        // Narrows the LookUpTbcGrupoEconomicoFornecedor lookup query in place through the ref
        // parameter. When the current Beltaro id differs from the current IdGpecon, only lookup
        // rows with that IdGpecon remain; when they are equal the query is left as it was.
        // propertyName and entitySearch are not read.
        public static void OnLookingUpLookUpTbcGrupoEconomicoFornecedor(ref IQueryable<LookUpTbcGrupoEconomicoFornecedor> searchDefinition, string propertyName, EntitySearch entitySearch)
		{
			// Both ids are read from UserServiceHelper on each call, so the filter follows the
			// user of each lookup.
			var beltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");
			var idGpecon = UserServiceHelper.GetCurrentIdGpecon();
			if (beltaro != idGpecon)
			{
				// Reassigns the query rather than running it, so the Where runs when the caller
				// enumerates. Unlike OnSearching, lookup rows with a null IdGpecon are excluded
				// here.
				searchDefinition = searchDefinition.Where(x => x.IdGpecon == idGpecon);
			}
		}
        
        // Applies the same Beltaro-id comparison to searches over PrdSkuFornecedor, again by
        // replacing the query through the ref parameter. noAssociations and searchList are not
        // read.
        public static void OnSearching(ref IQueryable<PrdSkuFornecedor> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{	
			var beltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");
			var idGpecon = UserServiceHelper.GetCurrentIdGpecon();
			if (beltaro != idGpecon)
			{
				// Rows with the user's own IdGpecon and rows with no IdGpecon stay visible. For
				// example, with IdGpecon 3, rows holding 3 or null pass and rows holding 4 drop
				// out.
				searchDefinition = searchDefinition.Where(x => x.IdGpecon == idGpecon || x.IdGpecon == null);
			}
		}
        
        // Throws Exception to stop a save in two cases, both on insert or update only. The first
        // is when two or more PrdSkuFornecedor entries in the change set share IdSku, IdGpecon and
        // IdFornecedor. The second is when this entity has no IdGpecon while the current Beltaro
        // id differs from the current IdGpecon. Any other operation returns without checks.
        public void OnSavingChanges(ArtigoDomainService context, ChangeOperation changeOperation)
        {
            // The ids are read before either check, but only the second check uses them.
            var beltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");
            var idGpecon = UserServiceHelper.GetCurrentIdGpecon();
            var listSkuFornecedor = new List<Artigo.PrdSkuFornecedor>();
            var operacional = new Beltaro.Operacional.BM.BeltaroOperacional();

            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
            {
                // The whole change set is scanned, not only this entity, and entries are picked by
                // type alone, so every PrdSkuFornecedor entry counts whatever its own operation.
                // Stored rows are not queried, so only duplicates within one submission are
                // caught.
                var changeSetEntries = context.GetChangeSet().ChangeSetEntries.Where(e => e.Entity is PrdSkuFornecedor).ToList();
                changeSetEntries.ForEach(s =>
                {
                    var temp = (PrdSkuFornecedor)s.Entity;
                    listSkuFornecedor.Add(temp);
                });

                // A duplicate is two or more entries sharing IdSku, IdGpecon and IdFornecedor.
                // Example: two entries for the same SKU with group 3 and supplier 10 fail.
                // Group 3 with supplier 10 beside group 4 with supplier 10 pass. Two null groups
                // with the same supplier and SKU also count as one key and fail.
                var listDuplicates = listSkuFornecedor.GroupBy(x => new { x.IdSku, x.IdGpecon, x.IdFornecedor }).Where(grp => grp.Count() > 1).Select(grp => new { grp.Key.IdGpecon, grp.Key.IdFornecedor }).ToList();

                // A single duplicate group is enough to throw, and the message does not name the
                // SKU or supplier involved.
                if (listDuplicates.Count() > 0)
                    throw new Exception("Não é permitido o cadastro repetido para o mesmo SKU.");
            }

            // Runs after the duplicate check, so a submission with duplicates fails on that
            // message first even if IdGpecon is also null.
            if(changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
            {
                // Users whose Beltaro id equals their IdGpecon may save rows without a group;
                // everyone else must set one. For example, Beltaro id 1 with IdGpecon 3 and a null
                // IdGpecon on this row throws, while Beltaro id 1 with IdGpecon 1 passes.
                if (beltaro != idGpecon)
                {
                    // Only this entity's own IdGpecon is tested here, not the other entries
                    // gathered for the duplicate check.
                    if (IdGpecon == null)
                        throw new Exception("Não é permitido o cadastro sem Grupo Econômico.");
                }
            }
        #endregion
            
            #region Searches
            
            #endregion
            
            #region Actions
            
            #endregion
        }
    }
}
