/*
 * Represents one outgoing invoice item row, tied to a parent invoice event through
 * IdNotaFiscalEvento, as a data-bound entity built on the framework's Entity base class. Each
 * scalar property stores its value in a private field. Its setter runs validation and raises
 * changing and changed notifications, but only when the incoming value differs from the stored
 * one. LoadParent fills the LnfNotaFiscalEvento navigation property by asking the domain service
 * for the event whose id matches this row's IdNotaFiscalEvento, so that id must be set before the
 * call. CreateMetaDataMaps tells the data layer which of these properties correspond to which
 * LNF_NOTA_FISCAL_ITEM_SAIDA columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.CadastroEventoNfe
{
    // The class attributes declare a non-updatable, read-only view keyed on
    // ID_NOTA_FISCAL_ITEM_SAIDA, with LNF_NOTA_FISCAL_EVENTO named as the parent entity. The long
    // relation list is metadata for the framework; no code in this class reads it.
    [DataContract(IsReference=false, Name="LnfNotaFiscalItemSaida")]
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys="LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA", IsUpdatable=false, EdmName="Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[true];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_SAIDA];EntityRelations[LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#TRANSPORTADORA(TBC_TRANSPORTADORA)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_PFJ_ENDERECO(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO1(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO2(TBC_PFJ_ENDERECO)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)#LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_ITEM_FISCAL_INTEGRACAO_FISCAL_LISTA(PRD_ITEM_FISCAL_INTEGRACAO_FISCAL)#PRD_ITEM_FISCAL_NVE_LISTA(PRD_ITEM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#LCF_NVE_ATRIBUTO(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_BENEFICIO_FISCAL(LCF_CODIGO_BENEFICIO_FISCAL)#LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO)];EdmParentEntityName[LNF_NOTA_FISCAL_EVENTO];IsIQueryable[true]")]
    public class LnfNotaFiscalItemSaida : global::Beltaro.Data.Entity
    {
        // XmlSerializer needs a public parameterless constructor like this one. Every field starts
        // at its default until set: null strings, zero for long, int and decimal, and null for the
        // nullable decimals and the parent reference.
        public LnfNotaFiscalItemSaida() : 
                base()
        {
        }
        
        
        // Builds a single equality criterion on IdNotaFiscalEvento, serializes it to a string and
        // hands it to the domain service. The first match, or null when nothing matches, is stored
        // in LnfNotaFiscalEvento. For example, with IdNotaFiscalEvento = 42 the search holds Name
        // "IdNotaFiscalEvento", Operator "==" and Value 42. Any earlier parent reference is
        // replaced, even by null.
        public void LoadParent(CadastroEventoNfeDomainService context)
        {
            // The service takes a list of searches, so even a single criterion goes into a list.
            List<EntitySearch> listaGeralEntitySearch = new List<EntitySearch>();
            EntitySearch LnfNotaFiscalEvento_EntitySearch = new EntitySearch("LnfNotaFiscalEvento");
            LnfNotaFiscalEvento_EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Name, "IdNotaFiscalEvento"));
            LnfNotaFiscalEvento_EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The value is read at call time, so setting IdNotaFiscalEvento after LoadParent does
            // not refresh the loaded parent.
            LnfNotaFiscalEvento_EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdNotaFiscalEvento));
            listaGeralEntitySearch.Add(LnfNotaFiscalEvento_EntitySearch);
            // The service method takes the criteria as a string rather than as objects, so the
            // list is serialized first.
            string stringLnfNotaFiscalEvento_EntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(listaGeralEntitySearch);
            // Select(r => r) passes each row through unchanged. FirstOrDefault keeps only the
            // first result and yields null on an empty result, and the assignment goes through the
            // property setter.
            this.LnfNotaFiscalEvento = context.GetLnfNotaFiscalEventoByEntitySearchNoAssociations(stringLnfNotaFiscalEvento_EntitySearch, "").Select(r => r).FirstOrDefault();
        }
        
        
        // This entity owns no child collections, so the flattened list holds exactly one element,
        // this instance. Subclasses may override it to add children.
        public virtual List<global::System.Object> GetFlatEntities()
        {
            List<global::System.Object> lista = new List<global::System.Object>();
            lista.Add(this);
            return lista;
        }
        
        
        // Has nothing to reset because the class keeps no detail collections. It stays virtual so
        // a subclass with details can clear them.
        public virtual void ResetDetails()
        {
        }
        
        private string _CodItemFiscal;
        
        private string _DescItemFiscal;
        
        // Holds the parent event id; both LoadParent and the Association on LnfNotaFiscalEvento
        // match against it.
        private long _IdNotaFiscalEvento;
        
        private long _IdNotaFiscalItemEntrada;
        
        // Holds the entity key, the only field mapped with IsKey = true in CreateMetaDataMaps.
        private long _IdNotaFiscalItemSaida;
        
        private decimal _QtdeItem;
        
        private int _SeqItem;
        
        private string _UnidadeMedidaTrib;
        
        // Nullable, so null and zero stay distinct; the setter compares both HasValue and the
        // value.
        private System.Nullable<decimal> _ValorCBS;
        
        private System.Nullable<decimal> _ValorIBS;
        
        private System.Nullable<decimal> _ValorItem;
        
        // Backing field for the navigation property. Only the LnfNotaFiscalEvento setter and
        // LoadParent write it.
        private LnfNotaFiscalEvento _LnfNotaFiscalEvento;
        
        // Optional text of up to 60 characters, matching IsNull[true] and Precision[60:0] in its
        // metadata. It maps to COD_ITEM_FISCAL.
        [DataMember(Name="CodItemFiscal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Cod Item Fiscal", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL")]
        public string CodItemFiscal
        {
            get
            {
                return this._CodItemFiscal;
            }
            set
            {
                // The guard uses string value equality, so assigning an equal string does nothing:
                // no validation and no notifications. Every scalar setter below follows the same
                // order: validate the candidate value, raise changing, store it, then raise
                // changed.
                if ((this._CodItemFiscal != value))
                {
                    // Validation runs with the incoming value while the old value is still in the
                    // field, before any change notification goes out.
                    ValidateProperty("CodItemFiscal", value);
                    RaiseDataMemberChanging("CodItemFiscal");
                    this._CodItemFiscal = value;
                    RaiseDataMemberChanged("CodItemFiscal");
                }
            }
        }
        
        // DataMember marks it IsRequired and the metadata says IsNull[false], so the serializer
        // expects it in data contract payloads. Its length limit is 120, and it maps to
        // DESC_ITEM_FISCAL.
        [DataMember(IsRequired=true, Name="DescItemFiscal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Desc Item Fiscal", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(120)]
        [FunctionalPoint(@"Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL")]
        public string DescItemFiscal
        {
            get
            {
                return this._DescItemFiscal;
            }
            set
            {
                if ((this._DescItemFiscal != value))
                {
                    ValidateProperty("DescItemFiscal", value);
                    RaiseDataMemberChanging("DescItemFiscal");
                    this._DescItemFiscal = value;
                    RaiseDataMemberChanged("DescItemFiscal");
                }
            }
        }
        
        // Foreign key to the parent event, hidden from generated UI (AutoGenerateField=false). Its
        // EdmKey is "0", and CreateMetaDataMaps adds no column entry for it.
        [DataMember(IsRequired=true, Name="IdNotaFiscalEvento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public long IdNotaFiscalEvento
        {
            get
            {
                return this._IdNotaFiscalEvento;
            }
            set
            {
                // A long compares by value, so setting the same id twice raises no events.
                if ((this._IdNotaFiscalEvento != value))
                {
                    ValidateProperty("IdNotaFiscalEvento", value);
                    RaiseDataMemberChanging("IdNotaFiscalEvento");
                    this._IdNotaFiscalEvento = value;
                    RaiseDataMemberChanged("IdNotaFiscalEvento");
                }
            }
        }
        
        // Non-nullable long, so an unset value reads as 0 rather than null. Like the other EdmKey
        // "0" properties, CreateMetaDataMaps adds no column entry for it.
        [DataMember(Name="IdNotaFiscalItemEntrada", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public long IdNotaFiscalItemEntrada
        {
            get
            {
                return this._IdNotaFiscalItemEntrada;
            }
            set
            {
                if ((this._IdNotaFiscalItemEntrada != value))
                {
                    ValidateProperty("IdNotaFiscalItemEntrada", value);
                    RaiseDataMemberChanging("IdNotaFiscalItemEntrada");
                    this._IdNotaFiscalItemEntrada = value;
                    RaiseDataMemberChanged("IdNotaFiscalItemEntrada");
                }
            }
        }
        
        // Marked with [Key] and flagged IsAutomaticSequency[true] in its metadata.
        // CreateMetaDataMaps maps it to ID_NOTA_FISCAL_ITEM_SAIDA with IsKey = true.
        [DataMember(IsRequired=true, Name="IdNotaFiscalItemSaida", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Nota Fiscal Item Saida", Description="", Order=8, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Key()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA")]
        public long IdNotaFiscalItemSaida
        {
            get
            {
                return this._IdNotaFiscalItemSaida;
            }
            set
            {
                if ((this._IdNotaFiscalItemSaida != value))
                {
                    ValidateProperty("IdNotaFiscalItemSaida", value);
                    RaiseDataMemberChanging("IdNotaFiscalItemSaida");
                    this._IdNotaFiscalItemSaida = value;
                    RaiseDataMemberChanged("IdNotaFiscalItemSaida");
                }
            }
        }
        
        // Required quantity, declared with Precision[15:5], that maps to QTDE_ITEM.
        [DataMember(IsRequired=true, Name="QtdeItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Qtde Item", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM")]
        public decimal QtdeItem
        {
            get
            {
                return this._QtdeItem;
            }
            set
            {
                if ((this._QtdeItem != value))
                {
                    ValidateProperty("QtdeItem", value);
                    RaiseDataMemberChanging("QtdeItem");
                    this._QtdeItem = value;
                    RaiseDataMemberChanged("QtdeItem");
                }
            }
        }
        
        // Item sequence number; defaults to 0 when never set. CreateMetaDataMaps does not map it.
        [DataMember(Name="SeqItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Seq.", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public int SeqItem
        {
            get
            {
                return this._SeqItem;
            }
            set
            {
                if ((this._SeqItem != value))
                {
                    ValidateProperty("SeqItem", value);
                    RaiseDataMemberChanging("SeqItem");
                    this._SeqItem = value;
                    RaiseDataMemberChanged("SeqItem");
                }
            }
        }
        
        // Optional unit code of at most 6 characters, mapped to UNIDADE_MEDIDA_TRIB.
        [DataMember(Name="UnidadeMedidaTrib", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Unidade Medida", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(6)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.UNIDADE_MEDIDA_TRIB];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.UNIDADE_MEDIDA_TRIB")]
        public string UnidadeMedidaTrib
        {
            get
            {
                return this._UnidadeMedidaTrib;
            }
            set
            {
                if ((this._UnidadeMedidaTrib != value))
                {
                    ValidateProperty("UnidadeMedidaTrib", value);
                    RaiseDataMemberChanging("UnidadeMedidaTrib");
                    this._UnidadeMedidaTrib = value;
                    RaiseDataMemberChanged("UnidadeMedidaTrib");
                }
            }
        }
        
        // Nullable amount shown with N2 formatting. It is marked IsRequired for the data contract,
        // but CreateMetaDataMaps does not map it to a column.
        [DataMember(IsRequired=true, Name="ValorCBS", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Valor CBS", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public System.Nullable<decimal> ValorCBS
        {
            get
            {
                return this._ValorCBS;
            }
            set
            {
                // A change means the values differ or exactly one side is null. From null to 0,
                // GetValueOrDefault gives 0 on both sides but HasValue differs, so the setter
                // runs. From 5 to 5 both tests match, so it is skipped. The non-short-circuit &
                // evaluates both tests.
                if ((this._ValorCBS.GetValueOrDefault() == value.GetValueOrDefault() & this._ValorCBS.HasValue == value.HasValue) == false)
                {
                    ValidateProperty("ValorCBS", value);
                    RaiseDataMemberChanging("ValorCBS");
                    this._ValorCBS = value;
                    RaiseDataMemberChanged("ValorCBS");
                }
            }
        }
        
        // Same shape as ValorCBS: nullable, N2 formatted, required in the data contract and not
        // mapped by CreateMetaDataMaps.
        [DataMember(IsRequired=true, Name="ValorIBS", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Valor IBS", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public System.Nullable<decimal> ValorIBS
        {
            get
            {
                return this._ValorIBS;
            }
            set
            {
                // Same null-aware test as ValorCBS, so null to 0 counts as a change and equal
                // non-null values do not.
                if ((this._ValorIBS.GetValueOrDefault() == value.GetValueOrDefault() & this._ValorIBS.HasValue == value.HasValue) == false)
                {
                    ValidateProperty("ValorIBS", value);
                    RaiseDataMemberChanging("ValorIBS");
                    this._ValorIBS = value;
                    RaiseDataMemberChanged("ValorIBS");
                }
            }
        }
        
        // Optional amount with Precision[15:2], mapped to VALOR_ITEM.
        [DataMember(Name="ValorItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Valor Item", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM")]
        public System.Nullable<decimal> ValorItem
        {
            get
            {
                return this._ValorItem;
            }
            set
            {
                // Null-aware comparison: a change is seen when the values differ or when only one
                // side has a value.
                if ((this._ValorItem.GetValueOrDefault() == value.GetValueOrDefault() & this._ValorItem.HasValue == value.HasValue) == false)
                {
                    ValidateProperty("ValorItem", value);
                    RaiseDataMemberChanging("ValorItem");
                    this._ValorItem = value;
                    RaiseDataMemberChanged("ValorItem");
                }
            }
        }
        
        // Navigation to the parent event. XmlIgnore and SoapIgnore keep it out of XML output,
        // while DataMember and Include keep it in the data contract sent with this entity. The
        // Association links this row's IdNotaFiscalEvento to the event's IdNotaFiscalEvento, with
        // this side holding the foreign key.
        [DataMember(Name="LnfNotaFiscalEvento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField=false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_LnfNotaFiscalEvento_LnfNotaFiscalItemSaida", "IdNotaFiscalEvento", "IdNotaFiscalEvento", IsForeignKey=true)]
        public LnfNotaFiscalEvento LnfNotaFiscalEvento
        {
            get
            {
                return this._LnfNotaFiscalEvento;
            }
            set
            {
                // Compares references, not contents, so assigning a different instance with equal
                // data still counts as a change. This setter skips validation and the data member
                // events and raises only a property changed notification.
                if ((object.ReferenceEquals(this._LnfNotaFiscalEvento, value) != true))
                {
                    this._LnfNotaFiscalEvento = value;
                    RaisePropertyChanged("LnfNotaFiscalEvento");
                }
            }
        }
        
        // Starts from the base class's map list and finds, or creates, the map for the
        // LNF_NOTA_FISCAL_ITEM_SAIDA entity set. It then appends six property-to-column entries to
        // that map and returns the same list.
        public override List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<global::Beltaro.Data.EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            // The lookup matches the qualified entity set name exactly. It must equal the name
            // assigned below, or a second map for the same set would be created.
            global::Beltaro.Data.EdmEntityMetaData map = maps.Where((e) => (e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA")).FirstOrDefault();
            if ((map == null))
            {
                map = new global::Beltaro.Data.EdmEntityMetaData();
                // CheckExistence is set to false, and EdmEntityType points at the EDM type for
                // this table. Both apply only when the map is newly created here.
                map.CheckExistence = false;
                map.EdmEntityType = typeof(global::Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_SAIDA);
                map.QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA";
                maps.Add(map);
            }
            // Each entry pairs a property of this class (Source) with a column (Target). Only
            // QtdeItem, ValorItem, CodItemFiscal, DescItemFiscal, UnidadeMedidaTrib and
            // IdNotaFiscalItemSaida get entries.
            map.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap {EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM", Source = "QtdeItem", Target = "QTDE_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"});
            map.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap {EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM", Source = "ValorItem", Target = "VALOR_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"});
            map.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap {EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL", Source = "CodItemFiscal", Target = "COD_ITEM_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"});
            map.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap {EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL", Source = "DescItemFiscal", Target = "DESC_ITEM_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"});
            map.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap {EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.UNIDADE_MEDIDA_TRIB", Source = "UnidadeMedidaTrib", Target = "UNIDADE_MEDIDA_TRIB", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"});
            // This is the only entry with IsKey = true and the only one that sets TargetKeyName.
            // It matches the [Key] property and the view's declared primary key.
            map.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap {EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA", Source = "IdNotaFiscalItemSaida", Target = "ID_NOTA_FISCAL_ITEM_SAIDA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"});
            // The returned list is the base list, now holding the updated or added map for this
            // entity set.
            return maps;
        }
    }
}
