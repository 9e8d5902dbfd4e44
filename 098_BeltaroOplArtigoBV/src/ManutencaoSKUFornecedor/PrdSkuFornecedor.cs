/*
 * Represents one supplier-to-SKU link as an entity that can be serialized and exposed through the
 * domain service. It holds the SKU's id, code and description, the supplier id and its own
 * reference and description, the unit of measure and an economic-group filter. Every data property
 * setter validates the new value and raises changing and changed notifications, but only when the
 * value actually differs. LoadParent fills the TbcFornecedor navigation from IdFornecedor, and
 * CreateMetaDataMaps tells the mapping layer which properties go to which PRD_SKU_FORNECEDOR
 * columns and related sets. Before saving, OnSavingChanges stamps the group, copies the SKU code
 * and description into the supplier fields and blocks updates to other groups' rows; SaveMedia
 * syncs attachments keyed by IdSkuFornecedor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data;
using Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor;
using Beltaro.Operacional.BM;
using Beltaro.Business.Tools;
using System.Transactions;

namespace Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor
{
    #region Entidade PrdSkuFornecedor
    // Entity for the PRD_SKU_FORNECEDOR set with TBC_FORNECEDOR as the parent entity, keyed on
    // ID_SKU_FORNECEDOR. The FunctionalPoint string lists the related EDM entities that queries on
    // this entity may join through. IsReference = false makes the data contract serialize each
    // instance by value rather than as a shared reference.
    [DataContract(IsReference = false, Name = "PrdSkuFornecedor")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[SKU];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.PRD_SKU_FORNECEDOR_LISTA as #Alias#];EdmEntityName[PRD_SKU_FORNECEDOR];EntityRelations[PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#PRD_GRADE(PRD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)#PRD_ARTIGO_VARIANTE_VALOR(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#PRD_ARTIGO_VARIANTE_VALOR1(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR2(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR3(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR4(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRD_SKU_NVE_LISTA(PRD_SKU_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#LCF_NVE_ATRIBUTO(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#TBC_FORNECEDOR(TBC_FORNECEDOR)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)];EdmParentEntityName[TBC_FORNECEDOR];IsIQueryable[true]")]
    [Serializable]
    [BeltaroPublicationViewAttribute(PrimaryKeys="PRD_SKU_FORNECEDOR.ID_SKU_FORNECEDOR", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    public class PrdSkuFornecedor : Entity
    {
        #region Campos
        private string _CodSku;
        private string _DescFornecedor;
        private string _DescSku;
        // Foreign key to the supplier; LoadParent filters on it, and the TbcFornecedor association
        // pairs it with the supplier's own IdFornecedor.
        private Int32 _IdFornecedor;
        // Nullable economic-group id; OnSavingChanges sets it on insert and tests it on update to
        // decide whether the row belongs to the caller's group.
        private Nullable<Int32> _IdGpeconFiltro;
        private Int32 _IdSku;
        private Int32 _IdSkuFornecedor;
        private Int16 _IdUnidadeMedida;
        private string _RefFornecedor;
        private string _SimboloUnidade;
        // Navigation to the supplier row; it stays null until LoadParent runs or the value is
        // assigned from outside.
        private TbcFornecedor _TbcFornecedor;
        
         // Loads the parent supplier whose IdFornecedor equals this entity's IdFornecedor, so
         // IdFornecedor must be set before calling. If no supplier matches, FirstOrDefault leaves
         // TbcFornecedor null rather than throwing.
         public void LoadParent(ManutencaoSKUFornecedorDomainService context)
         {
            #region Construção do filtro para a Entidade: TbcFornecedor
            // The domain service takes its filter as a serialized list of EntitySearch objects, so
            // the filter is built as a single search on the TbcFornecedor type name.
            List<EntitySearch> TbcFornecedorEntitySearch = new List<EntitySearch>();
            EntitySearch TbcFornecedorES = new EntitySearch(typeof(TbcFornecedor).Name);
            // The three expressions form one "attribute operator value" clause, here IdFornecedor
            // == this.IdFornecedor; the value goes in as a STRING_VALUE expression even though the
            // id is an Int32.
            TbcFornecedorES.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ATTRIBUTE, "IdFornecedor"));
            TbcFornecedorES.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "=="));
            TbcFornecedorES.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.STRING_VALUE, this.IdFornecedor));
            TbcFornecedorEntitySearch.Add(TbcFornecedorES);
            // Turns the filter list into the string form the domain service query method accepts.
            string n_s_TbcFornecedor = SerializationManager<List<EntitySearch>>.ObjectToString(TbcFornecedorEntitySearch);
            #endregion
            
            #region Carregamento da Entidade Relacionada: TbcFornecedor
            // Calls the NoAssociations variant with an empty second argument, so only the supplier
            // row itself is loaded. The Select(e => e) is an identity projection, and the result
            // goes through the property setter so listeners see the change.
            this.TbcFornecedor = context.GetTbcFornecedorByEntitySearchNoAssociations(n_s_TbcFornecedor, "")
                    .Select(e => e).FirstOrDefault();
            #endregion
    
        }

    	/// <summary>
    	/// Método auxiliar para recuperar as entidades da fase atual.
    	/// </summary>
	    public virtual List<Object> GetFlatEntities() 
	    {
	        // Returns this entity as the only member of a new list; the entity has no child
	        // collections to flatten, and the method is virtual so derived types can add their
	        // own.
	        List<Object> listaInternalEntities = new List<Object>();
	        listaInternalEntities.Add(this);
	
	        return listaInternalEntities;
	    }       	
	    
        // Nothing to reset here because the entity has no detail collections; derived types can
        // override it.
        public virtual void ResetDetails() 
        {
        }
        #endregion
        #region Propriedades
        
        
                
                // Required SKU code, limited to 25 characters and shown to the user; it is filled
                // through the LookUpPrdSkuProduto lookup, which also returns DescSku,
                // IdUnidadeMedida and IdSku. On insert and update its value is copied into
                // RefFornecedor.
                [DataMember(IsRequired = true, Name = "CodSku")]
        	    [XmlAttribute]
        	    [Editable(true)]
                [Display(Name="Código do Produto (SKU)", Description="", Order=2, AutoGenerateField=true, GroupName="")]
                [BeltaroStringLength(25)]
                [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Código do Produto (SKU))];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdUnidadeMedida\" : false, \"IdSku\" : false}];FilterDataKey[PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
                [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="string#CodSku#false##250##Código do Produto (SKU)#0#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor#IQueryable#[IdUnidadeMedida,IdGpecon];IdUnidadeMedida[IdUnidadeMedida]#CodSku[IdUnidadeMedida=IdUnidadeMedida];DescSku[IdUnidadeMedida=IdUnidadeMedida];IdSku[IdUnidadeMedida=IdUnidadeMedida]#true#true", EdmKey="PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.COD_SKU")]
                public string CodSku
                {
                    get
                    {
                        return this._CodSku;
                    }
                    set
                    {
                        // String != compares by value, so assigning the same text again skips
                        // validation and both notifications; every data property below uses this
                        // guard.
                        if (this._CodSku != value)
                        {
                            // Validation runs on the proposed value before the changing event and
                            // before the field is overwritten, so the stored value is replaced
                            // only after the check has been passed.
                            this.ValidateProperty("CodSku", value);
                            this.RaiseDataMemberChanging("CodSku");
                            this._CodSku = value;
                            this.RaiseDataMemberChanged("CodSku");
                        }
                    }
                }

        
                
                // Optional supplier description, limited to 60 characters and hidden from
                // generated forms. Whatever a client sends is replaced with DescSku on every
                // insert and update.
                [DataMember(Name = "DescFornecedor")]
        	    [XmlAttribute]
        	    [Editable(true)]
                [Display(Name="Fornecedor", Description="", Order=0, AutoGenerateField=false, GroupName="")]
                [BeltaroStringLength(60)]
                [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_FORNECEDOR.DESC_FORNECEDOR];IsMeasure[false]")]
                [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_FORNECEDOR.DESC_FORNECEDOR")]
                public string DescFornecedor
                {
                    get
                    {
                        return this._DescFornecedor;
                    }
                    set
                    {
                        if (this._DescFornecedor != value)
                        {
                            this.ValidateProperty("DescFornecedor", value);
                            this.RaiseDataMemberChanging("DescFornecedor");
                            this._DescFornecedor = value;
                            this.RaiseDataMemberChanged("DescFornecedor");
                        }
                    }
                }

        
                
                // Required SKU description, limited to 120 characters and filled by the same
                // product lookup as CodSku; OnSavingChanges copies it into DescFornecedor.
                [DataMember(IsRequired = true, Name = "DescSku")]
        	    [XmlAttribute]
        	    [Editable(true)]
                [Display(Name="Produto (SKU)", Description="", Order=4, AutoGenerateField=true, GroupName="")]
                [BeltaroStringLength(120)]
                [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Produto (SKU))];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdUnidadeMedida\" : false, \"IdSku\" : false}];FilterDataKey[PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
                [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="string#DescSku#false##1200##Produto (SKU)#1#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor#IQueryable#[IdUnidadeMedida,IdGpecon];IdUnidadeMedida[IdUnidadeMedida]#CodSku[IdUnidadeMedida=IdUnidadeMedida];DescSku[IdUnidadeMedida=IdUnidadeMedida];IdSku[IdUnidadeMedida=IdUnidadeMedida]#true#true", EdmKey="PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.DESC_SKU")]
                public string DescSku
                {
                    get
                    {
                        return this._DescSku;
                    }
                    set
                    {
                        if (this._DescSku != value)
                        {
                            this.ValidateProperty("DescSku", value);
                            this.RaiseDataMemberChanging("DescSku");
                            this._DescSku = value;
                            this.RaiseDataMemberChanged("DescSku");
                        }
                    }
                }

        
                
                // Required supplier id, not shown on generated forms. It is the foreign key that
                // both the TbcFornecedor association and the TBC_FORNECEDOR property map use.
                [DataMember(IsRequired = true, Name = "IdFornecedor")]
        	    [XmlAttribute]
        	    [Editable(true)]
                [Display(Name="Id Fornecedor", Description="", Order=2, AutoGenerateField=false, GroupName="")]
                [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_FORNECEDOR.TBC_FORNECEDOR.ID_FORNECEDOR];IsMeasure[false]")]
                [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_FORNECEDOR.TBC_FORNECEDOR.ID_FORNECEDOR")]
                public Int32 IdFornecedor
                {
                    get
                    {
                        return this._IdFornecedor;
                    }
                    set
                    {
                        if (this._IdFornecedor != value)
                        {
                            this.ValidateProperty("IdFornecedor", value);
                            this.RaiseDataMemberChanging("IdFornecedor");
                            this._IdFornecedor = value;
                            this.RaiseDataMemberChanged("IdFornecedor");
                        }
                    }
                }

        
                
                // Nullable economic-group id that is not shown to the user; it is mapped to the
                // ID_GPECON column of TBC_GRUPO_ECONOMICO and written by OnSavingChanges rather
                // than by the client.
                [DataMember(Name = "IdGpeconFiltro")]
        	    [XmlAttribute]
        	    [Editable(true)]
                [Display(Name="Id Gpecon", Description="", Order=3, AutoGenerateField=false, GroupName="")]
                [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_FORNECEDOR.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
                [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_FORNECEDOR.TBC_GRUPO_ECONOMICO.ID_GPECON")]
                public Nullable<Int32> IdGpeconFiltro
                {
                    get
                    {
                        return this._IdGpeconFiltro;
                    }
                    set
                    {
                        // Lifted != on Nullable<Int32> treats null and any number as different, so
                        // a change from null to 5 or from 5 to null passes the guard and raises
                        // notifications.
                        if (this._IdGpeconFiltro != value)
                        {
                            this.ValidateProperty("IdGpeconFiltro", value);
                            this.RaiseDataMemberChanging("IdGpeconFiltro");
                            this._IdGpeconFiltro = value;
                            this.RaiseDataMemberChanged("IdGpeconFiltro");
                        }
                    }
                }

        
                
                // Required product id returned by the SKU lookup; it is mapped as a foreign key
                // into PRD_SKU_PRODUTO.
                [DataMember(IsRequired = true, Name = "IdSku")]
        	    [XmlAttribute]
        	    [Editable(true)]
                [Display(Name="Id Sku", Description="", Order=9, AutoGenerateField=false, GroupName="")]
                [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdUnidadeMedida\" : false, \"IdSku\" : false}];FilterDataKey[PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
                [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="int#IdSku#true##10:0##Id Sku#3#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor#IQueryable#[IdUnidadeMedida,IdGpecon];IdUnidadeMedida[IdUnidadeMedida]#CodSku[IdUnidadeMedida=IdUnidadeMedida];DescSku[IdUnidadeMedida=IdUnidadeMedida];IdSku[IdUnidadeMedida=IdUnidadeMedida]#true#true", EdmKey="PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.ID_SKU")]
                public Int32 IdSku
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

        
                
                // The entity key, marked [Key] here and IsKey in the metadata map. Its
                // FunctionalPoint metadata marks it as automatically sequenced and not editable,
                // and SaveMedia uses it to find media records.
                [DataMember(IsRequired = true, Name = "IdSkuFornecedor")]
        	    [XmlAttribute]
        	    [Editable(true)]
        	    [Key]
                [Display(Name="Id Sku Fornecedor", Description="", Order=4, AutoGenerateField=false, GroupName="")]
                [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_FORNECEDOR.ID_SKU_FORNECEDOR];IsMeasure[false]")]
                [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_FORNECEDOR.ID_SKU_FORNECEDOR")]
                public Int32 IdSkuFornecedor
                {
                    get
                    {
                        return this._IdSkuFornecedor;
                    }
                    set
                    {
                        if (this._IdSkuFornecedor != value)
                        {
                            this.ValidateProperty("IdSkuFornecedor", value);
                            this.RaiseDataMemberChanging("IdSkuFornecedor");
                            this._IdSkuFornecedor = value;
                            this.RaiseDataMemberChanged("IdSkuFornecedor");
                        }
                    }
                }

        
                
                // Required unit-of-measure id stored as Int16; the product lookup fills it and it
                // is mapped as a foreign key into TBC_UNIDADE_MEDIDA.
                [DataMember(IsRequired = true, Name = "IdUnidadeMedida")]
        	    [XmlAttribute]
        	    [Editable(true)]
                [Display(Name="Id Unidade Medida", Description="", Order=1, AutoGenerateField=false, GroupName="")]
                [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Unidade Medida)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdUnidadeMedida\" : false, \"IdSku\" : false}];FilterDataKey[PRD_SKU_FORNECEDOR.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA];IsMeasure[false]")]
                [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<short>#IdUnidadeMedida#true##50##Id Unidade Medida#2#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor#IQueryable#[IdUnidadeMedida,IdGpecon];IdUnidadeMedida[IdUnidadeMedida]#CodSku[IdUnidadeMedida=IdUnidadeMedida];DescSku[IdUnidadeMedida=IdUnidadeMedida];IdSku[IdUnidadeMedida=IdUnidadeMedida]#true#true", EdmKey="PRD_SKU_FORNECEDOR.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA")]
                public Int16 IdUnidadeMedida
                {
                    get
                    {
                        return this._IdUnidadeMedida;
                    }
                    set
                    {
                        if (this._IdUnidadeMedida != value)
                        {
                            this.ValidateProperty("IdUnidadeMedida", value);
                            this.RaiseDataMemberChanging("IdUnidadeMedida");
                            this._IdUnidadeMedida = value;
                            this.RaiseDataMemberChanged("IdUnidadeMedida");
                        }
                    }
                }

        
                
                // Optional supplier reference, limited to 25 characters, the same limit as CodSku,
                // so the copy made on save fits. Insert and update overwrite it with CodSku.
                [DataMember(Name = "RefFornecedor")]
        	    [XmlAttribute]
        	    [Editable(true)]
                [Display(Name="Referência do Fornecedor", Description="", Order=0, AutoGenerateField=false, GroupName="")]
                [BeltaroStringLength(25)]
                [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_FORNECEDOR.REF_FORNECEDOR];IsMeasure[false]")]
                [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_FORNECEDOR.REF_FORNECEDOR")]
                public string RefFornecedor
                {
                    get
                    {
                        return this._RefFornecedor;
                    }
                    set
                    {
                        if (this._RefFornecedor != value)
                        {
                            this.ValidateProperty("RefFornecedor", value);
                            this.RaiseDataMemberChanging("RefFornecedor");
                            this._RefFornecedor = value;
                            this.RaiseDataMemberChanged("RefFornecedor");
                        }
                    }
                }

        
                
                // Unit symbol, limited to 6 characters, read from
                // PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA. Its metadata marks it as not
                // editable, and CreateMetaDataMaps adds no column map for it.
                [DataMember(Name = "SimboloUnidade")]
        	    [XmlAttribute]
        	    [Editable(true)]
                [Display(Name="Simbolo Unidade", Description="", Order=6, AutoGenerateField=false, GroupName="")]
                [BeltaroStringLength(6)]
                [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE];IsMeasure[false]")]
                [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE")]
                public string SimboloUnidade
                {
                    get
                    {
                        return this._SimboloUnidade;
                    }
                    set
                    {
                        if (this._SimboloUnidade != value)
                        {
                            this.ValidateProperty("SimboloUnidade", value);
                            this.RaiseDataMemberChanging("SimboloUnidade");
                            this._SimboloUnidade = value;
                            this.RaiseDataMemberChanged("SimboloUnidade");
                        }
                    }
                }

		
		        // Chave Estrangeira ManutencaoSKUFornecedor.FK_TbcFornecedor_PrdSkuFornecedor
				[DataMember(Name = "TbcFornecedor")]	
	            [XmlAttribute]
	            [Include]
				[Display(AutoGenerateField = false)]
				[XmlIgnore]
				[SoapIgnore]
				[Association("FK_TbcFornecedor_PrdSkuFornecedor", "IdFornecedor", "IdFornecedor", IsForeignKey = true)]
					 
				public TbcFornecedor TbcFornecedor
				{ 
					get 
					{ 
                        return this._TbcFornecedor; 
					}
					set 
					{
						// Reference comparison: assigning the same supplier object does nothing.
						// Unlike the scalar setters, this one neither validates nor raises a
						// changing event; it raises only RaisePropertyChanged.
						if ((this._TbcFornecedor != value))
						{
							this._TbcFornecedor = value;
							this.RaisePropertyChanged("TbcFornecedor");
						}
                    } 
                }
        
        #endregion
        
        #region Métodos
        
        
        // Extends the base metadata with the property-to-column maps for this entity. It reuses
        // the base entry for BeltaroOperacional.PRD_SKU_FORNECEDOR when there is one, otherwise
        // creates it, then appends seven maps. CodSku, DescSku and SimboloUnidade get no maps
        // here.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var metaDataList = base.CreateMetaDataMaps();
			// Looks up the entry by its qualified entity-set name, so the string must match
			// QualifiedEntitySetName exactly or a second entry will be created.
			var metaData = metaDataList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_SKU_FORNECEDOR").FirstOrDefault();
			
			if (metaData == null) 
			{
				// The new entry binds the generated PRD_SKU_FORNECEDOR EDM type with
				// CheckExistence off; it is added to the list before its maps are filled, so the
				// returned list contains it either way.
				metaData = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.PRD_SKU_FORNECEDOR),
					QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_FORNECEDOR"	
				};

              	 metaDataList.Add(metaData);
            }
            
            
               

               // Source is the property on this class and Target the column; own-table columns use
               // the PRD_SKU_FORNECEDOR set and relation name, and EdmKey matches the EdmKey in
               // each property's BeltaroPublicationField attribute.
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ 
                    EdmKey = "PRD_SKU_FORNECEDOR.REF_FORNECEDOR",
                    Source = "RefFornecedor",
                    Target = "REF_FORNECEDOR",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_FORNECEDOR",
                    RelationPropertyName = "PRD_SKU_FORNECEDOR"
                });

               metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ 
                    EdmKey = "PRD_SKU_FORNECEDOR.DESC_FORNECEDOR",
                    Source = "DescFornecedor",
                    Target = "DESC_FORNECEDOR",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_FORNECEDOR",
                    RelationPropertyName = "PRD_SKU_FORNECEDOR"
                });

               // The only map flagged IsKey, matching the [Key] attribute on IdSkuFornecedor.
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ 
                    EdmKey = "PRD_SKU_FORNECEDOR.ID_SKU_FORNECEDOR",
                    Source = "IdSkuFornecedor",
                    Target = "ID_SKU_FORNECEDOR",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = true,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_FORNECEDOR",
                    RelationPropertyName = "PRD_SKU_FORNECEDOR"
                });

               // Foreign-key maps name the related set in QualifiedEntitySetName and
               // RelationPropertyName; here IdSku goes to ID_SKU in PRD_SKU_PRODUTO.
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ 
                    EdmKey = "PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.ID_SKU",
                    Source = "IdSku",
                    Target = "ID_SKU",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = true,
                    QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO",
                    RelationPropertyName = "PRD_SKU_PRODUTO"
                });

               metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ 
                    EdmKey = "PRD_SKU_FORNECEDOR.TBC_FORNECEDOR.ID_FORNECEDOR",
                    Source = "IdFornecedor",
                    Target = "ID_FORNECEDOR",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = true,
                    QualifiedEntitySetName = "BeltaroOperacional.TBC_FORNECEDOR",
                    RelationPropertyName = "TBC_FORNECEDOR"
                });

               // The property name and the column differ: IdGpeconFiltro is mapped to ID_GPECON of
               // TBC_GRUPO_ECONOMICO.
               metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ 
                    EdmKey = "PRD_SKU_FORNECEDOR.TBC_GRUPO_ECONOMICO.ID_GPECON",
                    Source = "IdGpeconFiltro",
                    Target = "ID_GPECON",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = true,
                    QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO",
                    RelationPropertyName = "TBC_GRUPO_ECONOMICO"
                });

               metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ 
                    EdmKey = "PRD_SKU_FORNECEDOR.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA",
                    Source = "IdUnidadeMedida",
                    Target = "ID_UNIDADE_MEDIDA",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = true,
                    QualifiedEntitySetName = "BeltaroOperacional.TBC_UNIDADE_MEDIDA",
                    RelationPropertyName = "TBC_UNIDADE_MEDIDA"
                });
       
			// Returns the base list with the entry found or created above, now carrying the seven
			// maps for this entity.
			return metaDataList;
		}
        
        #region Media
        // Comma-separated list of media GUIDs sent by the client; SaveMedia parses it on insert
        // and update.
        [DataMember]
		public string TableMedia { get; set; }

        // Syncs media records for this row. On Insert or Update with a non-empty TableMedia it
        // sends the parsed GUIDs; on Delete it always calls the helper, whatever TableMedia holds;
        // Insert or Update with an empty TableMedia does nothing.
        public void SaveMedia(DomainOperation operation) 
        {
		    if (!String.IsNullOrEmpty(this.TableMedia) && (operation == DomainOperation.Insert || operation == DomainOperation.Update))
			{
			    // Empty tokens are dropped, so "g1,,g2," becomes two GUIDs; a token that is not a
			    // GUID makes new Guid throw a FormatException before MediaHelper is called.
			    MediaHelper.SyncMedia("PRD_SKU_FORNECEDOR", this.IdSkuFornecedor, null, TableMedia.Split(',').Where(e => !String.IsNullOrEmpty(e)).Select(e => new Guid(e)).ToList());
			}
			else if (operation == DomainOperation.Delete)
			{
					// On delete the parsed TableMedia is ignored and the helper receives a
					// one-element list holding Guid.Empty for this IdSkuFornecedor.
					MediaHelper.SyncMedia("PRD_SKU_FORNECEDOR", this.IdSkuFornecedor, null, new List<Guid>() { Guid.Empty });
			}
		}
		#endregion
				
		// Runs before this entity is saved. On insert it stamps the caller's economic group; on
		// insert and update it copies the SKU code and description into the supplier fields; on
		// update it rejects rows whose group does not pass the check below.
		public void OnSavingChanges(ManutencaoSKUFornecedorDomainService context, ChangeOperation changeOperation)
		{
		
            #region Faz a edição do empresa padrão
            

		// Recupera o Grupo Econômico atual do usuário logado
		int mIdGpeconAtual = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3, null) ?? 0;
		// Both ids fall back to 0 when the helper returns null, so a user with neither id gets
		// equal values for both, which counts as the same group below.
		int mIdGpecon = UserServiceHelper.GetCurrentIdGpecon() ?? 0;

		// Instancia o BM
		var mBeltaroOperacional = new BeltaroOperacional();

		// Only inserts take the group from the current user; on update the stored IdGpeconFiltro
		// is kept and tested instead.
		if(changeOperation == ChangeOperation.Insert)
		  this.IdGpeconFiltro = mIdGpecon;
		  
		 // The supplier reference and description are always derived from the SKU, so any value a
		 // client sends for them is overwritten through the notifying setters.
		 if(changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
		 {
		   this.RefFornecedor = this.CodSku;
		   this.DescFornecedor = this.DescSku;
		 }

		 #region Não permite alteração do SKU se o sku for de outro Grupo Econômico					
		 // Example with mIdGpecon = 5: when mIdGpeconAtual is also 5, a filter of 7 throws and a
		 // filter of null passes; when mIdGpeconAtual is 9, both 7 and null throw, because null !=
		 // 5 holds. In every case a filter of 5 passes. The ToString test is true only when
		 // IdGpeconFiltro has no value.
		 if (changeOperation == ChangeOperation.Update && 
			(((mIdGpeconAtual != mIdGpecon) && (this.IdGpeconFiltro != mIdGpecon)) || (mIdGpeconAtual == mIdGpecon && this.IdGpeconFiltro != mIdGpecon && !(String.IsNullOrEmpty(this.IdGpeconFiltro.ToString())))))
		 {
			// Throwing from here stops the update with a DomainException whose message tells the
			// user that a SKU from another economic group cannot be changed.
			throw new DomainException("Não é possível alterar SKU de outro Grupo Econômico.");
		 }
		 #endregion
		
		
		#endregion
		}
        #endregion
    }
    #endregion
}
