/*
 * Holds one tax record that belongs to a row of LNF_NOTA_FISCAL_ITEM_ENTRADA and exposes it as a
 * serializable, data-contract entity. Eighteen scalar properties carry the rate, base, amount,
 * codes and descriptions; their EdmKey paths either stay on the record's own table or reach into
 * the related tax, tax rule and item. Every scalar setter runs the same validate, changing,
 * assign, changed sequence. The one navigation property, which points to the parent item, is
 * filled by LoadParent from the IdNotaFiscalItemEntrada foreign key, so that key has to be set
 * before LoadParent is called. CreateMetaDataMaps adds to the base metadata a column map for nine
 * of the scalars, and OnLookingUpLookUpLcfImposto1 narrows the tax lookup shared by DescImposto
 * and IdImposto.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    // The view attribute names ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO as the primary key, which lines
    // up with the [Key] property IdNotaFiscalItemEntradaImposto and with the IsKey=true entry in
    // CreateMetaDataMaps. The view is declared with IsUpdatable=false. The long FunctionalPoint
    // string is metadata read elsewhere at run time. It names the parent entity
    // LNF_NOTA_FISCAL_ITEM_ENTRADA, and it holds a subquery template whose #ParentAlias# and
    // #Alias# placeholders are filled by whatever consumes it. Entity names in that string must
    // match the EdmKey paths used by the properties below.
    [Serializable()]
    [DataContractAttribute(IsReference=false, Name="LnfNotaFiscalItemEntradaImpostoPorItem")]
    [BeltaroPublicationViewAttribute(PrimaryKeys="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO", IsUpdatable=false, EdmName="Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHi" +
        "erarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];F" +
        "orceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyNa" +
        "me[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_I" +
        "TEM_ENTRADA_IMPOSTO_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_ENTRAD" +
        "A_IMPOSTO];EntityRelations[LNF_NOTA_FISCAL_ITEM_ENTRADA(LNF_NOTA_FISCAL_ITEM_EN" +
        "TRADA)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(" +
        "LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERAC" +
        "AO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#" +
        "TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_EC" +
        "ONOMICO(TBC_GRUPO_ECONOMICO)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#LCF_AGRU" +
        "PADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_PFJ1(TBC_PFJ)#GEO_CEP(GEO_CEP" +
        ")#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_" +
        "TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_" +
        "PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#" +
        "TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_" +
        "FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#DE" +
        "STINATARIO(TBC_PFJ)#EMISSOR(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF" +
        "_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TI" +
        "PO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#REDESPACHO(TBC_TRANSPORTADORA)#TRAN" +
        "SPORTADORA(TBC_TRANSPORTADORA)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRA" +
        "NSACAO)#LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_ENTRADA_" +
        "INTEGRACAO_FISCAL)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#LCF_CLASSIFICACAO_SERV" +
        "ICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SER" +
        "VICO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDAD" +
        "E_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_ITEM_FISCAL(PRD_ITEM_FISCA" +
        "L)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_ITEM_FISCAL_INTEGRACAO" +
        "_FISCAL_LISTA(PRD_ITEM_FISCAL_INTEGRACAO_FISCAL)#PRD_ITEM_FISCAL_NVE_LISTA(PRD_IT" +
        "EM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRI" +
        "BUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_AT" +
        "RIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_" +
        "S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LC" +
        "F_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(L" +
        "CF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(" +
        "LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S" +
        "(LCF_NVE_ESPECIFICACAO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LC" +
        "F_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_BENEFICIO_FISCAL" +
        "(LCF_CODIGO_BENEFICIO_FISCAL)#LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA(LNF_NOTA" +
        "_FISCAL_ITEM_ENTRADA_VEICULO)#LCF_IMPOSTO_REGRA(LCF_IMPOSTO_REGRA)#GEO_MUNICIPIO1" +
        "(GEO_MUNICIPIO)#GEO_PAIS1(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)#GEO_P" +
        "AIS2(GEO_PAIS)#GEO_UNIDADE_FEDERACAO1(GEO_UNIDADE_FEDERACAO)#LCF_AGRUPADOR_REGRA_" +
        "PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIF_FISCAL1(LCF_CLASSIF_FISCAL)#LCF_F" +
        "INALIDADE1(LCF_FINALIDADE)#LCF_FINALIDADE2(LCF_FINALIDADE)#LCF_INDICADOR_FISCAL_P" +
        "FJ1(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO1(LCF_REGIME_TRIBUTARIO)#ID_CF" +
        "OP_INTERESTADUAL_S(LCF_CODIGO_FISCAL_OPERACAO)#ID_CFOP_EXTERIOR_S(LCF_CODIGO_FISC" +
        "AL_OPERACAO)#LCF_FORMULA(LCF_FORMULA)#LCF_IMPOSTO(LCF_IMPOSTO)#LCF_IMPOSTO1(LCF_IM" +
        "POSTO)#LCF_IMPOSTO_CST(LCF_IMPOSTO_CST)#LCF_IMPOSTO_MODALIDADE_BASE(LCF_IMPOSTO_M" +
        "ODALIDADE_BASE)#LCF_MOTIVO_DESONERACAO(LCF_MOTIVO_DESONERACAO)#LCF_ENQUADRAMENTO" +
        "_LEGAL(LCF_ENQUADRAMENTO_LEGAL)#LCF_NATUREZA_RECEITA(LCF_NATUREZA_RECEITA)#LCF_CO" +
        "D_ESPECIFICADOR_ST1(LCF_COD_ESPECIFICADOR_ST)#LCF_RT_CLASSIFICACAO_TRIBUTARIA(LCF" +
        "_RT_CLASSIFICACAO_TRIBUTARIA)#LCF_RT_CREDITO_PRESUMIDO(LCF_RT_CREDITO_PRESUMIDO)" +
        "#LCF_IMPOSTO_REGRA_LOCAL_LISTA(" +
        "LCF_IMPOSTO_REGRA_LOCAL)#LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA(LNF_NOTA" +
        "_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG)];EdmParentEntityName[LNF_NOTA_FISCAL_ITEM_ENT" +
        "RADA];IsIQueryable[true]")]
    public class LnfNotaFiscalItemEntradaImpostoPorItem : Entity
    {
        // Backing field for AliquotaImposto. It is a non-nullable decimal, so a new instance
        // starts at 0 until a value is assigned or loaded.
        private decimal _AliquotaImposto;
        private string _CodClassTrib;
        // Nullable backing field. The setter's lifted comparison treats null and a number as
        // different, so switching between them always raises the change events.
        private System.Nullable<int> _CodCreditoPresumido;
        private string _CodItemFiscal;
        private string _CodSituacaoTributaria;
        private string _CodSituacaoTributariaNF;
        private string _DescImposto;
        private string _DescImpostoRegra;
        private string _DescItemFiscal;
        // Stored as short, matching the three-digit precision declared for IdImposto, and mapped
        // as a foreign key into LCF_IMPOSTO.
        private short _IdImposto;
        private System.Nullable<short> _IdImpostoCst;
        // Foreign key to the parent item. LoadParent reads it to build its search, and the
        // Association attribute on LnfNotaFiscalItemEntrada pairs it with the parent's property of
        // the same name.
        private long _IdNotaFiscalItemEntrada;
        // Primary key value. It defaults to 0 on a new instance, and its metadata marks it as an
        // automatic sequence.
        private int _IdNotaFiscalItemEntradaImposto;
        // Nullable foreign key to LCF_IMPOSTO_REGRA. CreateMetaDataMaps maps it to
        // ID_IMPOSTO_REGRA with IsFK=true.
        private Nullable<long> _IdRegra;
        private bool _IndicaImpostoAgregado;
        private Nullable<decimal> _PorcReducaoAliquota;
        private decimal _ValorBaseImposto;
        private decimal _ValorImposto;
        // Reference to the parent item object. It stays null until LoadParent runs or a caller
        // assigns it, and reading it never triggers a load.
        private LnfNotaFiscalItemEntrada _LnfNotaFiscalItemEntrada;

        /// <summary>
        /// Metodo responsável por executar o trecho de código necessário para efetuar o carregamento das Entidades Pai relacionadas
        /// </summary>
        public void LoadParent(NotaFiscalEntradaDomainService context)
        {
            // LoadParent wraps its single search criterion in a list because the serialized search
            // format sent to the domain service is a list of EntitySearch objects.
            List<EntitySearch> entitySearch = new List<EntitySearch>();

            // The criterion targets the entity name "LnfNotaFiscalItemEntrada" and is made of
            // three expressions added in order: the property name, the comparison verb "==", and
            // the value to compare with.
            EntitySearch e = new EntitySearch("LnfNotaFiscalItemEntrada");
            e.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.EntitySearchExpressionPropertyNameAttribute, "IdNotaFiscalItemEntrada"));
            e.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.EntitySearchExpressionVerbAttribute, "=="));
            // The value is read when LoadParent runs. If IdNotaFiscalItemEntrada was never set it
            // is still 0, and the search asks for an item with id 0.
            e.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.EntitySearchExpressionValueAttribute, this.IdNotaFiscalItemEntrada));
            entitySearch.Add(e);

            // The criterion list is turned into a string here because the domain-service query
            // below takes the search as a serialized string rather than as objects.
            string xEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            // FirstOrDefault yields the first matching item, or null when none matches. The result
            // goes through the navigation property's setter, so listeners see a change event
            // whenever the reference actually changes, including when it is replaced by null.
            LnfNotaFiscalItemEntrada = context.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(xEntitySearch, "").Select(x => x).FirstOrDefault();
        }
                
        // Returns a new list whose only element is this instance; the class owns no child
        // collections to add. The method is virtual, so a derived class can append its own related
        // objects.
        public virtual List<Object> GetFlatEntities()
        {
            List<Object> flatEntities = new List<Object>();
            flatEntities.Add(this);
            return flatEntities;
        }
                
        // Left empty because this entity holds no detail collections to clear. It is virtual so
        // that a derived type with details can reset them.
        public virtual void ResetDetails()
        {
        }
                
        /// <summary>
        /// Alíquota
        /// </summary>
        [DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="AliquotaImposto")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Alíquota", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[" +
            "false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue" +
            "[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];Aggre" +
            "gationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskTy" +
            "pe[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO" +
            ".ALIQUOTA_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ALIQUOTA_IMPOSTO")]
        public decimal AliquotaImposto
        {
            // Every scalar property in this class uses this getter and setter shape; only the
            // field, the type and the property name string change.
            get
            {
                return this._AliquotaImposto;
            }
            set
            {
                // The guard skips validation and both events when the value is unchanged. Decimal
                // equality ignores trailing zeros, so assigning 18.00m over 18.0m counts as no
                // change and raises nothing.
                if ((this._AliquotaImposto != value))
                {
                    // Validation runs before the changing event and before the field is written.
                    // If ValidateProperty throws, the old value stays in place and no event has
                    // been raised yet.
                    this.ValidateProperty("AliquotaImposto", value);
                    // The changing event comes before the assignment and the changed event after
                    // it. Handlers of the first still see the old value, and handlers of the
                    // second see the new one.
                    this.RaiseDataMemberChanging("AliquotaImposto");
                    this._AliquotaImposto = value;
                    this.RaiseDataMemberChanged("AliquotaImposto");
                }
            }
        }
        
        // This property has no summary. Its EdmKey path goes from the tax record through
        // LCF_IMPOSTO_REGRA to LCF_RT_CLASSIFICACAO_TRIBUTARIA, and CreateMetaDataMaps in this
        // class adds no property map for it. It is limited to 10 characters and offers the
        // LookUpLcfRtClassificacaoTributaria lookup.
        [DataMemberAttribute(Name="CodClassTrib", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Cod. Class. Tributária", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[" +
            "false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[]" +
            ";DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregati" +
            "onFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];Exclud" +
            "edAsFilter[false];LookUpName[LookUpLcfRtClassificacaoTributaria];LookUpTitle[Se" +
            "leção de (Cod. Class. Tributária)];LookUpQuery[executeLookUpLcfRtClassificacaoT" +
            "ributaria];LookUpFinalize[finalizeLookUpLcfRtClassificacaoTributaria];LookUpDis" +
            "playColumns[{\"CodClassTrib\" : \"Cod Class Trib\"}];LookUpColumns[{\"CodClassTrib\" : " +
            "true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_R" +
            "T_CLASSIFICACAO_TRIBUTARIA.COD_CLASS_TRIB];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="string#CodClassTrib#false##100##Cod Class Trib#0#true##::LookUpLcfRtClassifi" +
            "cacaoTributaria##false#false##LCF_RT_CLASSIFICACAO_TRIBUTARIA#Beltaro.Adm.NF.BV.No" +
            "taFiscalEntrada#IQueryable###true#false", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_RT_CLASSIFICACAO_TRIB" +
            "UTARIA.COD_CLASS_TRIB")]
        public string CodClassTrib
        {
            get
            {
                return this._CodClassTrib;
            }
            set
            {
                // String inequality here compares by value and ordinally. Null and an empty string
                // count as different, so assigning "" over null raises both events, while
                // assigning an equal string held in another instance raises nothing.
                if ((this._CodClassTrib != value))
                {
                    this.ValidateProperty("CodClassTrib", value);
                    this.RaiseDataMemberChanging("CodClassTrib");
                    this._CodClassTrib = value;
                    this.RaiseDataMemberChanged("CodClassTrib");
                }
            }
        }
        
        /// <summary>
        /// Identificador do crédito presumido
        /// </summary>
        [DataMemberAttribute(Name="CodCreditoPresumido", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Cod. Crédito Presumido", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[" +
            "false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[" +
            "];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregat" +
            "ionFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[" +
            "];ExcludedAsFilter[false];LookUpName[LookUpLcfRtCreditoPresumido];LookUpTitle[S" +
            "eleção de (Cod. Crédito Presumido)];LookUpQuery[executeLookUpLcfRtCreditoPresum" +
            "ido];LookUpFinalize[finalizeLookUpLcfRtCreditoPresumido];LookUpDisplayColumns[{" +
            "\"CodCreditoPresumido\" : \"Cod Credito Presumido\"}];LookUpColumns[{\"CodCreditoPresum" +
            "ido\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_RE" +
            "GRA.LCF_RT_CREDITO_PRESUMIDO.COD_CREDITO_PRESUMIDO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.Nullable<int>#CodCreditoPresumido#false##0##Cod Credito Presumido#0#" +
            "true##::LookUpLcfRtCreditoPresumido##false#false##LCF_RT_CREDITO_PRESUMIDO#Beltaro" +
            ".Adm.NF.BV.NotaFiscalEntrada#IQueryable###true#false", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_RT_CREDITO_P" +
            "RESUMIDO.COD_CREDITO_PRESUMIDO")]
        public System.Nullable<int> CodCreditoPresumido
        {
            get
            {
                return this._CodCreditoPresumido;
            }
            set
            {
                // Lifted nullable comparison: null != null is false, so nothing happens; null != 5
                // is true, so the events fire; 5 != 5 is false.
                if ((this._CodCreditoPresumido != value))
                {
                    this.ValidateProperty("CodCreditoPresumido", value);
                    this.RaiseDataMemberChanging("CodCreditoPresumido");
                    this._CodCreditoPresumido = value;
                    this.RaiseDataMemberChanged("CodCreditoPresumido");
                }
            }
        }
        
        /// <summary>
        /// Código do item fiscal
        /// </summary>
        [DataMemberAttribute(Name="CodItemFiscal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código do Item Fiscal", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[" +
            "false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[" +
            "];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregat" +
            "ionFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[]" +
            ";ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF" +
            "_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.C" +
            "OD_ITEM_FISCAL")]
        public string CodItemFiscal
        {
            // CodItemFiscal's EdmKey reaches the parent item's COD_ITEM_FISCAL column, and
            // CreateMetaDataMaps in this class adds no map for it. Its 60-character limit comes
            // from BeltaroStringLength, and DescItemFiscal names it as its ConnectedField.
            get
            {
                return this._CodItemFiscal;
            }
            set
            {
                if ((this._CodItemFiscal != value))
                {
                    this.ValidateProperty("CodItemFiscal", value);
                    this.RaiseDataMemberChanging("CodItemFiscal");
                    this._CodItemFiscal = value;
                    this.RaiseDataMemberChanged("CodItemFiscal");
                }
            }
        }
        
        /// <summary>
        /// Código da situação tributária do imposto.
        /// </summary>
        [DataMemberAttribute(Name="CodSituacaoTributaria", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Cod. Sit. Tributária Regra", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(5)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[f" +
            "alse];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[]" +
            ";DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregati" +
            "onFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];Exclud" +
            "edAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO" +
            "_REGRA.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_" +
            "CST.COD_SITUACAO_TRIBUTARIA")]
        public string CodSituacaoTributaria
        {
            // CodSituacaoTributaria and CodSituacaoTributariaNF share the same summary but read
            // different columns. This one follows the rule path
            // LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA and has no map entry here.
            // CodSituacaoTributariaNF is the one mapped to the record's own
            // COD_SITUACAO_TRIBUTARIA column.
            get
            {
                return this._CodSituacaoTributaria;
            }
            set
            {
                if ((this._CodSituacaoTributaria != value))
                {
                    this.ValidateProperty("CodSituacaoTributaria", value);
                    this.RaiseDataMemberChanging("CodSituacaoTributaria");
                    this._CodSituacaoTributaria = value;
                    this.RaiseDataMemberChanged("CodSituacaoTributaria");
                }
            }
        }
        
        /// <summary>
        /// Código da situação tributária do imposto.
        /// </summary>
        [DataMemberAttribute(Name="CodSituacaoTributariaNF", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Cod. Sit. Tributária", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(5)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[f" +
            "alse];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[]" +
            ";DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregati" +
            "onFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];Exclud" +
            "edAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.COD_SITUACA" +
            "O_TRIBUTARIA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.COD_SITUACAO_TRIBUTARIA")]
        public string CodSituacaoTributariaNF
        {
            // This is the property CreateMetaDataMaps maps to the COD_SITUACAO_TRIBUTARIA column
            // of LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO. A code that must end up stored on this
            // record therefore has to be placed here, not in CodSituacaoTributaria. Both
            // properties are limited to 5 characters.
            get
            {
                return this._CodSituacaoTributariaNF;
            }
            set
            {
                if ((this._CodSituacaoTributariaNF != value))
                {
                    this.ValidateProperty("CodSituacaoTributariaNF", value);
                    this.RaiseDataMemberChanging("CodSituacaoTributariaNF");
                    this._CodSituacaoTributariaNF = value;
                    this.RaiseDataMemberChanged("CodSituacaoTributariaNF");
                }
            }
        }
        
        /// <summary>
        /// Descrição do imposto
        /// </summary>
        [DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="DescImposto")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Imposto", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[" +
            "false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[" +
            "];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregat" +
            "ionFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[]" +
            ";ExcludedAsFilter[false];LookUpName[LookUpLcfImposto1];LookUpTitle[Seleção de " +
            "(Imposto)];LookUpQuery[executeLookUpLcfImposto1];LookUpFinalize[finalizeLookUpL" +
            "cfImposto1];LookUpDisplayColumns[{\"DescImposto\" : \"Desc Imposto\", \"IdImposto\" : \"" +
            "Id Imposto\"}];LookUpColumns[{\"DescImposto\" : true, \"IdImposto\" : true}];FilterDa" +
            "taKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO.DESC_IMPOSTO];IsMeasure[fa" +
            "lse]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="string#DescImposto#false##250##Desc Imposto#0#true##::LookUpLcfImposto1##fals" +
            "e#false##LCF_IMPOSTO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable###true#false", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO.DESC_IMPOSTO")]
        public string DescImposto
        {
            // DescImposto comes from LCF_IMPOSTO.DESC_IMPOSTO and is limited to 25 characters. Its
            // lookup LookUpLcfImposto1 is the same one IdImposto uses, and
            // OnLookingUpLookUpLcfImposto1 below restricts that lookup's rows. CreateMetaDataMaps
            // in this class adds no map for this property.
            get
            {
                return this._DescImposto;
            }
            set
            {
                if ((this._DescImposto != value))
                {
                    this.ValidateProperty("DescImposto", value);
                    this.RaiseDataMemberChanging("DescImposto");
                    this._DescImposto = value;
                    this.RaiseDataMemberChanged("DescImposto");
                }
            }
        }
        
        [DataMemberAttribute(Name="DescImpostoRegra", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Imposto Regra", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(90)]
        [FunctionalPoint("Precision[90:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency" +
            "[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue" +
            "[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggrega" +
            "tionFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];Excl" +
            "udedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOS" +
            "TO_REGRA.DESC_IMPOSTO_REGRA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA" +
            "")]
        public string DescImpostoRegra
        {
            // DescImpostoRegra has no summary. It reads DESC_IMPOSTO_REGRA through
            // LCF_IMPOSTO_REGRA, is marked not editable in its FunctionalPoint metadata, is
            // limited to 90 characters, and gets no map entry from CreateMetaDataMaps.
            get
            {
                return this._DescImpostoRegra;
            }
            set
            {
                if ((this._DescImpostoRegra != value))
                {
                    this.ValidateProperty("DescImpostoRegra", value);
                    this.RaiseDataMemberChanging("DescImpostoRegra");
                    this._DescImpostoRegra = value;
                    this.RaiseDataMemberChanged("DescImpostoRegra");
                }
            }
        }
        
        /// <summary>
        /// Descrição do item fiscal
        /// </summary>
        [DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="DescItemFiscal")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Item Fiscal", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency" +
            "[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue" +
            "[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggrega" +
            "tionFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodItemFiscal];Mas" +
            "k[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRA" +
            "DA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.D" +
            "ESC_ITEM_FISCAL")]
        public string DescItemFiscal
        {
            // DescItemFiscal reads DESC_ITEM_FISCAL from the parent item and allows up to 120
            // characters. Its DataMember is IsRequired=true even though its value lives on the
            // related item rather than on this record's own table.
            get
            {
                return this._DescItemFiscal;
            }
            set
            {
                if ((this._DescItemFiscal != value))
                {
                    this.ValidateProperty("DescItemFiscal", value);
                    this.RaiseDataMemberChanging("DescItemFiscal");
                    this._DescItemFiscal = value;
                    this.RaiseDataMemberChanged("DescItemFiscal");
                }
            }
        }
        
        /// <summary>
        /// ID de identificação do imposto
        /// </summary>
        [DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="IdImposto")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="ID Imposto Regra", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[" +
            "false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[" +
            "];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregat" +
            "ionFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[]" +
            ";ExcludedAsFilter[false];LookUpName[LookUpLcfImposto1];LookUpTitle[Seleção de " +
            "(ID Imposto Regra)];LookUpQuery[executeLookUpLcfImposto1];LookUpFinalize[finali" +
            "zeLookUpLcfImposto1];LookUpDisplayColumns[{\"DescImposto\" : \"Desc Imposto\", \"IdI" +
            "mposto\" : \"Id Imposto\"}];LookUpColumns[{\"DescImposto\" : true, \"IdImposto\" : true" +
            "}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO.ID_IMPOSTO];IsM" +
            "easure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="short#IdImposto#true##30##Id Imposto#1#true##::LookUpLcfImposto1##false#fals" +
            "e##LCF_IMPOSTO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable###true#false", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO.ID_IMP" +
            "OSTO")]
        public short IdImposto
        {
            // Despite its display name, the EdmKey of IdImposto points at LCF_IMPOSTO.ID_IMPOSTO.
            // CreateMetaDataMaps maps it as a foreign key into LCF_IMPOSTO, and its lookup shares
            // LookUpLcfImposto1 with DescImposto.
            get
            {
                return this._IdImposto;
            }
            set
            {
                if ((this._IdImposto != value))
                {
                    this.ValidateProperty("IdImposto", value);
                    this.RaiseDataMemberChanging("IdImposto");
                    this._IdImposto = value;
                    this.RaiseDataMemberChanged("IdImposto");
                }
            }
        }
        
        /// <summary>
        /// Código de situação tributária de impostos
        /// </summary>
        [DataMemberAttribute(Name="IdImpostoCst", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Imposto Cst", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[" +
            "false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[]" +
            ";DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregati" +
            "onFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];" +
            "ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IM" +
            "POSTO_REGRA.LCF_IMPOSTO_CST.ID_IMPOSTO_CST];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_C" +
            "ST.ID_IMPOSTO_CST")]
        public System.Nullable<short> IdImpostoCst
        {
            // IdImpostoCst is nullable and reached through the rule's CST relation,
            // LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.ID_IMPOSTO_CST. It is marked not editable and gets
            // no map entry from CreateMetaDataMaps.
            get
            {
                return this._IdImpostoCst;
            }
            set
            {
                if ((this._IdImpostoCst != value))
                {
                    this.ValidateProperty("IdImpostoCst", value);
                    this.RaiseDataMemberChanging("IdImpostoCst");
                    this._IdImpostoCst = value;
                    this.RaiseDataMemberChanged("IdImpostoCst");
                }
            }
        }
        
        /// <summary>
        /// Código de identificação da Nota Fiscal - Entrada
        /// </summary>
        [DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="IdNotaFiscalItemEntrada")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Nota Fiscal Item Entrada", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[f" +
            "alse];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[]" +
            ";DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregati" +
            "onFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];" +
            "ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_N" +
            "OTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.I" +
            "D_NOTA_FISCAL_ITEM_ENTRADA")]
        public long IdNotaFiscalItemEntrada
        {
            // Changing IdNotaFiscalItemEntrada does not refresh the LnfNotaFiscalItemEntrada
            // reference. LoadParent has to be called again for the navigation property to follow
            // the new key.
            get
            {
                return this._IdNotaFiscalItemEntrada;
            }
            set
            {
                if ((this._IdNotaFiscalItemEntrada != value))
                {
                    this.ValidateProperty("IdNotaFiscalItemEntrada", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalItemEntrada");
                    this._IdNotaFiscalItemEntrada = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalItemEntrada");
                }
            }
        }
        
        /// <summary>
        /// Código de identificação de imposto na Nota Fiscal Entrada
        /// </summary>
        [DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="IdNotaFiscalItemEntradaImposto")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Nota Fiscal Item Entrada Imposto", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [KeyAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[t" +
            "rue];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" +
            "DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregatio" +
            "nFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];E" +
            "xcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ID_NOT" +
            "A_FISCAL_ITEM_ENTRADA_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO")]
        public int IdNotaFiscalItemEntradaImposto
        {
            // IdNotaFiscalItemEntradaImposto is the entity key, marked by [Key] and listed as the
            // publication view's primary key. Its FunctionalPoint sets IsAutomaticSequency[true],
            // and CreateMetaDataMaps flags it with IsKey=true.
            get
            {
                return this._IdNotaFiscalItemEntradaImposto;
            }
            set
            {
                if ((this._IdNotaFiscalItemEntradaImposto != value))
                {
                    this.ValidateProperty("IdNotaFiscalItemEntradaImposto", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalItemEntradaImposto");
                    this._IdNotaFiscalItemEntradaImposto = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalItemEntradaImposto");
                }
            }
        }
        
        [DataMemberAttribute(Name="IdRegra", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="ID Regra", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[" +
            "false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[]" +
            ";DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregati" +
            "onFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[]" +
            ";ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_" +
            "IMPOSTO_REGRA.ID_IMPOSTO_REGRA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.ID_IMPOSTO_RE" +
            "GRA")]
        public Nullable<long> IdRegra
        {
            // IdRegra has no summary. It is nullable, so a record with no rule keeps null here,
            // and the lifted comparison in its setter treats null-to-value and value-to-null
            // assignments as changes.
            get
            {
                return this._IdRegra;
            }
            set
            {
                if ((this._IdRegra != value))
                {
                    this.ValidateProperty("IdRegra", value);
                    this.RaiseDataMemberChanging("IdRegra");
                    this._IdRegra = value;
                    this.RaiseDataMemberChanged("IdRegra");
                }
            }
        }
        
        /// <summary>
        /// Identificação de que o imposto é agregado no valor do produto.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="IndicaImpostoAgregado")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Imposto Agregado", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[" +
            "false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[" +
            "];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregat" +
            "ionFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];Excl" +
            "udedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.INDICA_IM" +
            "POSTO_AGREGADO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.INDICA_IMPOSTO_AGREGADO")]
        public bool IndicaImpostoAgregado
        {
            // IndicaImpostoAgregado is a non-nullable bool, shown through a CheckBox and mapped to
            // INDICA_IMPOSTO_AGREGADO. A new instance starts at false.
            get
            {
                return this._IndicaImpostoAgregado;
            }
            set
            {
                if ((this._IndicaImpostoAgregado != value))
                {
                    this.ValidateProperty("IndicaImpostoAgregado", value);
                    this.RaiseDataMemberChanging("IndicaImpostoAgregado");
                    this._IndicaImpostoAgregado = value;
                    this.RaiseDataMemberChanged("IndicaImpostoAgregado");
                }
            }
        }
        
        /// <summary>
        /// Percentual de redução na base de cálculo do imposto
        /// </summary>
        [DataMemberAttribute(Name="PorcReducaoAliquota", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="% Redução Aliquota", Description="", Order=29, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[13:10];IsEditable[false];CustomMediaTable[];IsAutomaticSequenc" +
            "y[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue" +
            "[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];Aggr" +
            "egationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskT" +
            "ype[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOST" +
            "O.LCF_IMPOSTO_REGRA.PORC_REDUCAO_ALIQUOTA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.PORC_REDUCAO_A" +
            "LIQUOTA")]
        public Nullable<decimal> PorcReducaoAliquota
        {
            // PorcReducaoAliquota is declared with precision 13:10 and the N10 format, so 12.5 is
            // shown with ten decimals, as 12.5000000000 under a culture that uses a dot. It is
            // read through LCF_IMPOSTO_REGRA and has no map entry in this class.
            get
            {
                return this._PorcReducaoAliquota;
            }
            set
            {
                if ((this._PorcReducaoAliquota != value))
                {
                    this.ValidateProperty("PorcReducaoAliquota", value);
                    this.RaiseDataMemberChanging("PorcReducaoAliquota");
                    this._PorcReducaoAliquota = value;
                    this.RaiseDataMemberChanged("PorcReducaoAliquota");
                }
            }
        }
        
        /// <summary>
        /// Valor da base de cálculo do imposto
        /// </summary>
        [DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="ValorBaseImposto")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Base de Cálculo", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[" +
            "false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[" +
            "];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];Aggreg" +
            "ationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskTyp" +
            "e[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO." +
            "VALOR_BASE_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.VALOR_BASE_IMPOSTO")]
        public decimal ValorBaseImposto
        {
            // ValorBaseImposto is declared as 15:2 with the N2 format, so 1234.5 is shown as
            // 1,234.50 under an en-US culture. It is mapped to VALOR_BASE_IMPOSTO.
            get
            {
                return this._ValorBaseImposto;
            }
            set
            {
                if ((this._ValorBaseImposto != value))
                {
                    this.ValidateProperty("ValorBaseImposto", value);
                    this.RaiseDataMemberChanging("ValorBaseImposto");
                    this._ValorBaseImposto = value;
                    this.RaiseDataMemberChanged("ValorBaseImposto");
                }
            }
        }
        
        /// <summary>
        /// Valor integral do imposto
        /// </summary>
        [DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="ValorImposto")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Valor Imposto", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[" +
            "false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[" +
            "];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];Aggreg" +
            "ationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskTyp" +
            "e[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO." +
            "VALOR_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.VALOR_IMPOSTO")]
        public decimal ValorImposto
        {
            // ValorImposto uses the same 15:2 precision and N2 format as the base value. It is
            // mapped to VALOR_IMPOSTO, and its setter stores whatever value it receives without
            // computing it from the base or the rate.
            get
            {
                return this._ValorImposto;
            }
            set
            {
                if ((this._ValorImposto != value))
                {
                    this.ValidateProperty("ValorImposto", value);
                    this.RaiseDataMemberChanging("ValorImposto");
                    this._ValorImposto = value;
                    this.RaiseDataMemberChanged("ValorImposto");
                }
            }
        }

        /// <summary>
        /// Entidade relacionada: LnfNotaFiscalItemEntrada através da propriedade LNF_NOTA_FISCAL_ITEM_ENTRADA.
        /// </summary>
        [DataMemberAttribute(Name="LnfNotaFiscalItemEntrada", EmitDefaultValue=true)]
        [XmlAttribute()]
        [IncludeAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [AssociationAttribute("FK_LnfNotaFiscalItemEntrada_LnfNotaFiscalItemEntradaImpostoPorItem", "IdNotaFiscalItemEntrada", "IdNotaFiscalItemEntrada", IsForeignKey=true)]
        public LnfNotaFiscalItemEntrada LnfNotaFiscalItemEntrada
        {
            // The Association pairs this record's IdNotaFiscalItemEntrada with the parent's
            // IdNotaFiscalItemEntrada and marks this side as holding the foreign key. The Include
            // attribute makes RIA Services send the parent along with this entity when the
            // reference is populated.
            get
            {
                return this._LnfNotaFiscalItemEntrada;
            }
            set
            {
                // Nothing happens when the same instance is assigned again. The change event is
                // raised with the property's own name.
                if ((this._LnfNotaFiscalItemEntrada != value))
                {
                    // Unlike the scalar setters, this one skips ValidateProperty and the
                    // data-member changing and changed pair. It only assigns the reference and
                    // raises a plain property-changed notification.
                    this._LnfNotaFiscalItemEntrada = value;
                    this.RaisePropertyChanged("LnfNotaFiscalItemEntrada");
                }
            }
        }

        /// <summary>
        /// Cada entidade pode sobrescrever este método para habilitar a prospecção no EdmProvider
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData edmEntityMetaData;
            // The base implementation supplies the starting list. This override then finds or
            // creates the entry for its own entity set and appends its property maps to that
            // entry.
            List<EdmEntityMetaData> rs = base.CreateMetaDataMaps();
            // The search is by the qualified set name. FirstOrDefault returns null when the base
            // list holds no entry for LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO, and that null case is
            // handled just below.
            edmEntityMetaData = rs.Where(e=>e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO").FirstOrDefault();
            if (edmEntityMetaData == null)
            {
                // A new entry is built with CheckExistence=false and the BM
                // LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO type, then added to the list. The appends
                // that follow always have an object to work on, whether the entry came from the
                // base list or was created here.
                edmEntityMetaData = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(global::Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO" };
                rs.Add(edmEntityMetaData);
            }

            // The nine appends below are not checked against entries already in PropertiesMap. If
            // the base list already held a map with the same Source, a second one is added beside
            // it. Own-column entries name LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO as both set and
            // relation.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.VALOR_IMPOSTO", Source = "ValorImposto", Target = "VALOR_IMPOSTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ALIQUOTA_IMPOSTO", Source = "AliquotaImposto", Target = "ALIQUOTA_IMPOSTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.VALOR_BASE_IMPOSTO", Source = "ValorBaseImposto", Target = "VALOR_BASE_IMPOSTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO" });
            // The foreign-key entries name the referenced entity set and relation instead of this
            // record's own. Here IdImposto points at the ID_IMPOSTO column with the set
            // BeltaroAdministrativo.LCF_IMPOSTO and the relation LCF_IMPOSTO.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO.ID_IMPOSTO", Source = "IdImposto", Target = "ID_IMPOSTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO", RelationPropertyName = "LCF_IMPOSTO" });
            // The column COD_SITUACAO_TRIBUTARIA takes its value from CodSituacaoTributariaNF, not
            // from CodSituacaoTributaria. Renaming either property means this Source string has to
            // change with it.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.COD_SITUACAO_TRIBUTARIA", Source = "CodSituacaoTributariaNF", Target = "COD_SITUACAO_TRIBUTARIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.INDICA_IMPOSTO_AGREGADO", Source = "IndicaImpostoAgregado", Target = "INDICA_IMPOSTO_AGREGADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO" });
            // IdRegra is mapped as a foreign key to ID_IMPOSTO_REGRA in
            // BeltaroAdministrativo.LCF_IMPOSTO_REGRA, following the same pattern as the IdImposto
            // entry.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA", Source = "IdRegra", Target = "ID_IMPOSTO_REGRA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA", RelationPropertyName = "LCF_IMPOSTO_REGRA" });
            // IdNotaFiscalItemEntradaImposto is the only entry in this list with IsKey=true,
            // matching the [Key] attribute and the view's PrimaryKeys value.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO", Source = "IdNotaFiscalItemEntradaImposto", Target = "ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO" });
            // This foreign key to BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA carries the
            // same IdNotaFiscalItemEntrada value that LoadParent and the Association attribute
            // rely on.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA", Source = "IdNotaFiscalItemEntrada", Target = "ID_NOTA_FISCAL_ITEM_ENTRADA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
            // The returned list holds the base entries plus the entry for this set, which now
            // carries the nine maps added above.
            return rs;

        }
        // The query arrives by ref and is replaced with a filtered version, so the caller's
        // variable sees the narrowed query. Because the new query is built on the old one,
        // conditions already present are kept and this filter is added to them.
        public static void OnLookingUpLookUpLcfImposto1(ref global::System.Linq.IQueryable<LookUpLcfImposto1> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // A row passes only if DescImposto is non-empty and equals "ICMS-ST" after trimming
            // and upper-casing. For example, " icms-st " becomes "ICMS-ST" and passes, "ICMS"
            // fails, and a whitespace-only value trims to "" and fails.
            searchDefinition = searchDefinition.Where(x => !String.IsNullOrEmpty(x.DescImposto) && x.DescImposto.Trim().ToUpper().Equals("ICMS-ST"));
        }
    }
}
