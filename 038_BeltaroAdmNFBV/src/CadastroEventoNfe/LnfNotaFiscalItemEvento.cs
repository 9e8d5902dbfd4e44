/*
 * Holds one item row of a fiscal-note event as a serializable entity. The row carries its own
 * identifiers, links to entry and exit note items, a quantity, a unit and two decimal amounts,
 * plus a reference to its parent event. Each scalar property setter follows the same sequence:
 * return if the value is unchanged, validate, raise the changing notification, store, then raise
 * the changed notification. LoadParent fills the parent reference by serializing a single search
 * on IdNotaFiscalEvento and passing it to the domain service, so that identifier must be set
 * first. CreateMetaDataMaps extends the base metadata with this table's map and one column map per
 * persisted property, marking the row identifier as key and the parent identifier as foreign key.
 */
namespace Beltaro.Adm.NF.BV.CadastroEventoNfe
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;
	using Newtonsoft.Json.Converters;
	using Newtonsoft.Json;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    /// DTO Class for the 'LnfNotaFiscalItemEvento' Entity.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name = "LnfNotaFiscalItemEvento")]
    [BeltaroPublicationView(PrimaryKeys="LNF_NOTA_FISCAL_ITEM_EVENTO.ID_NOTA_FISCAL_ITEM_EVENTO", IsUpdatable=false, EdmName="Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[LnfNotaFiscalItemEvento];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_ITEM_EVENTO_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_EVENTO];EntityRelations[LNF_NOTA_FISCAL_EVENTO(LNF_NOTA_FISCAL_EVENTO)#LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#TRANSPORTADORA(TBC_TRANSPORTADORA)#TBC_PFJ(TBC_PFJ)#REDESPACHO(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_PFJ_ENDERECO(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO1(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO2(TBC_PFJ_ENDERECO)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)#LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL)#LNF_NOTA_FISCAL_TIPO_EVENTO(LNF_NOTA_FISCAL_TIPO_EVENTO)];EdmParentEntityName[LNF_NOTA_FISCAL_EVENTO];IsIQueryable[true]")]
    public class LnfNotaFiscalItemEvento : Entity
    {
		
		/// <summary>
        /// Loads the Entity's parent entity LnfNotaFiscalEvento
        /// </summary>
        public void LoadParent(CadastroEventoNfeDomainService context)
        {
			// A list is built even though only one search goes into it, because the serializer
			// below is typed on List<EntitySearch> and the service receives the whole collection
			// as one string.
			var searches = new List<EntitySearch>();
            // The search names the parent entity type. Three expressions are added in the order
            // Load, Operator, Value, giving the property, the comparison and the value to compare.
            var searchSearchParentEntity = new EntitySearch("LnfNotaFiscalEvento");
			searchSearchParentEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Load, "IdNotaFiscalEvento"));
            searchSearchParentEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The value is read when LoadParent runs. If IdNotaFiscalEvento still holds its
            // default 0, the search looks for a parent whose identifier is 0.
            searchSearchParentEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdNotaFiscalEvento));
            searches.Add(searchSearchParentEntity);
            // The search list becomes a string because the service method takes its criteria as
            // text rather than as objects.
            var searchString = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
	        // FirstOrDefault keeps the first match and yields null when none is found, so the
	        // parent reference can become null here. Select(r => r) is an identity projection that
	        // leaves the rows unchanged. The assignment goes through the property setter, which
	        // raises its notification only when the new value differs.
	        this.LnfNotaFiscalEvento = context.GetLnfNotaFiscalEventoByEntitySearchNoAssociations(searchString, "").Select(r => r).FirstOrDefault();
        }
		
		/// <summary>
        /// Default constructor.
        /// </summary>
        public LnfNotaFiscalItemEvento()
        {
        }
		
		/// <summary>
        /// Returns the Entity and its child entities in a flat list.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
			// Only the entity itself is returned, because it holds no child collections. The
			// parent in LnfNotaFiscalEvento is not included. Overrides can extend the list after
			// this first element.
			var nodes = new List<object>() { this };
            return nodes;
        }

        /// <summary>
        ///     Resets all detail entities for this parent entity.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
		
		// Backing field for CodItemEvento. It is not among the columns mapped in
		// CreateMetaDataMaps.
		private string _CodItemEvento;
        
		// Nullable: null means no fiscal item identifier is set. The setter treats two nulls as
		// equal and raises nothing for them.
		private Nullable<int> _IdItemFiscal;
        
		// Parent event identifier. As a non-nullable long it starts at 0 until assigned, and
		// LoadParent searches with whatever value it holds at that moment.
		private long _IdNotaFiscalEvento;
        
		// Nullable link to an entry-note item. Null and a value compare as different, so clearing
		// the link fires the change notifications.
		private Nullable<long> _IdNotaFiscalItemEntrada;
        
		// Row identifier, marked [Key] on its property and IsKey in the column map. Its metadata
		// sets IsAutomaticSequency to true.
		private long _IdNotaFiscalItemEvento;
        
		// Nullable link to an exit-note item, written to ID_NOTA_FISCAL_ITEM_SAIDA by the column
		// map.
		private Nullable<long> _IdNotaFiscalItemSaida;
        
		// Like _CodItemEvento, this text has no column map in CreateMetaDataMaps.
		private string _ItemFiscalEvento;
        
		// Whole-number quantity. As int? it cannot hold fractional amounts, and null is allowed.
		private Nullable<int> _Quantidade;
        
		// Item sequence number, null until set, persisted through SEQ_ITEM.
		private Nullable<int> _SeqItem;
        
		// Unit text, limited to 6 characters by the attribute on its property.
		private string _UnidadeMedida;
        
		// Amount with Precision[10:2] in its metadata. Decimal equality in the setter ignores
		// trailing zeros, so 1.5 and 1.50 count as the same value.
		private Nullable<decimal> _ValorCbs;
        
		// Second amount with the same precision and the same equality rule as _ValorCbs.
		private Nullable<decimal> _ValorIbs;
        
		// Parent event reference. It stays null until LoadParent runs or a caller assigns it, and
		// this class does not keep it in step with _IdNotaFiscalEvento.
		private LnfNotaFiscalEvento _LnfNotaFiscalEvento;

        // IsEditable[false] and ExcludedAsFilter[true], with no FilterDataKey column and an EdmKey
        // that names no table column, set this property apart from the column-backed ones.
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "\"\"", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name="CodItemEvento", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [Display(Name="Cód. Item Evento", Description="", AutoGenerateField=true, Order=0, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public string CodItemEvento
        {
            get
            {
                return _CodItemEvento;
            }
            set
            {
                // String != compares contents, so assigning an equal string that is a different
                // instance skips validation and both notifications. Null and any string count as
                // different.
                if ((_CodItemEvento != value))
                {
                    // ValidateProperty runs before RaiseDataMemberChanging and before the field is
                    // written. The stored value therefore changes only after both calls return.
                    ValidateProperty("CodItemEvento", value);
                    RaiseDataMemberChanging("CodItemEvento");
                    _CodItemEvento = value;
                    // Changed is raised after the assignment, so listeners that read the getter
                    // see the new value.
                    RaiseDataMemberChanged("CodItemEvento");
                }
            }
        }

        // FilterDataKey names LNF_NOTA_FISCAL_ITEM_EVENTO.ID_ITEM_FISCAL, the same key as the
        // EdmKey on the next attribute and on the column map built in CreateMetaDataMaps.
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_EVENTO.ID_ITEM_FISCAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_EVENTO.ID_ITEM_FISCAL", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name="IdItemFiscal", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [Display(Name="Id Item Fiscal", Description="", AutoGenerateField=false, Order=1, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public Nullable<int> IdItemFiscal
        {
            get
            {
                return _IdItemFiscal;
            }
            set
            {
                // With int?, the lifted != returns false when both sides are null and true when
                // only one side is. Assigning null to a null value does nothing.
                if ((_IdItemFiscal != value))
                {
                    ValidateProperty("IdItemFiscal", value);
                    RaiseDataMemberChanging("IdItemFiscal");
                    _IdItemFiscal = value;
                    RaiseDataMemberChanged("IdItemFiscal");
                }
            }
        }

        // These keys follow the parent path LNF_NOTA_FISCAL_ITEM_EVENTO.LNF_NOTA_FISCAL_EVENTO,
        // the same EdmKey used by the foreign-key column map. IsNull[false] here and
        // IsRequired=true below mark the value as mandatory.
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_EVENTO.LNF_NOTA_FISCAL_EVENTO.ID_NOTA_FISCAL_EVENTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_EVENTO.LNF_NOTA_FISCAL_EVENTO.ID_NOTA_FISCAL_EVENTO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(IsRequired=true, Name="IdNotaFiscalEvento", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [Display(Name="Id Nota Fiscal Evento", Description="", AutoGenerateField=false, Order=5, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public long IdNotaFiscalEvento
        {
            get
            {
                return _IdNotaFiscalEvento;
            }
            set
            {
                // Changing this identifier neither clears nor reloads LnfNotaFiscalEvento. Call
                // LoadParent again to bring the parent reference in line with the new value.
                if ((_IdNotaFiscalEvento != value))
                {
                    ValidateProperty("IdNotaFiscalEvento", value);
                    RaiseDataMemberChanging("IdNotaFiscalEvento");
                    _IdNotaFiscalEvento = value;
                    RaiseDataMemberChanged("IdNotaFiscalEvento");
                }
            }
        }

        // Shown as a TextBox, and its column map has IsFK false, so the entry link is written as a
        // plain column with no declared relation.
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_EVENTO.ID_NOTA_FISCAL_ITEM_ENTRADA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_EVENTO.ID_NOTA_FISCAL_ITEM_ENTRADA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name="IdNotaFiscalItemEntrada", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [Display(Name="Id Nota Fiscal Item Entrada", Description="", AutoGenerateField=false, Order=2, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public Nullable<long> IdNotaFiscalItemEntrada
        {
            get
            {
                return _IdNotaFiscalItemEntrada;
            }
            set
            {
                if ((_IdNotaFiscalItemEntrada != value))
                {
                    ValidateProperty("IdNotaFiscalItemEntrada", value);
                    RaiseDataMemberChanging("IdNotaFiscalItemEntrada");
                    _IdNotaFiscalItemEntrada = value;
                    RaiseDataMemberChanged("IdNotaFiscalItemEntrada");
                }
            }
        }

        // This is the only property whose metadata sets IsAutomaticSequency[true]. IsNull[false]
        // and IsRequired=true below make it mandatory.
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_EVENTO.ID_NOTA_FISCAL_ITEM_EVENTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_EVENTO.ID_NOTA_FISCAL_ITEM_EVENTO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(IsRequired=true, Name="IdNotaFiscalItemEvento", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [Display(Name="Id Nota Fiscal Item Evento", Description="", AutoGenerateField=false, Order=3, GroupName="", ResourceType=null)]
        [Key]
        [XmlAttribute()]
        public long IdNotaFiscalItemEvento
        {
            get
            {
                return _IdNotaFiscalItemEvento;
            }
            set
            {
                // A plain long comparison: setting the same key again raises no events. 0 is the
                // value before any key is assigned.
                if ((_IdNotaFiscalItemEvento != value))
                {
                    ValidateProperty("IdNotaFiscalItemEvento", value);
                    RaiseDataMemberChanging("IdNotaFiscalItemEvento");
                    _IdNotaFiscalItemEvento = value;
                    RaiseDataMemberChanged("IdNotaFiscalItemEvento");
                }
            }
        }

        // Mapped to ID_NOTA_FISCAL_ITEM_SAIDA with IsNull[true]. Like the entry link, it has no
        // relation flag in its column map.
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_EVENTO.ID_NOTA_FISCAL_ITEM_SAIDA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_EVENTO.ID_NOTA_FISCAL_ITEM_SAIDA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name="IdNotaFiscalItemSaida", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [Display(Name="Id Nota Fiscal Item Saida", Description="", AutoGenerateField=false, Order=4, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public Nullable<long> IdNotaFiscalItemSaida
        {
            get
            {
                return _IdNotaFiscalItemSaida;
            }
            set
            {
                if ((_IdNotaFiscalItemSaida != value))
                {
                    ValidateProperty("IdNotaFiscalItemSaida", value);
                    RaiseDataMemberChanging("IdNotaFiscalItemSaida");
                    _IdNotaFiscalItemSaida = value;
                    RaiseDataMemberChanged("IdNotaFiscalItemSaida");
                }
            }
        }

        // Carries the same flags as CodItemEvento: not editable in the form metadata, excluded
        // from filtering, and with no column key.
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "\"\"", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name="ItemFiscalEvento", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [Display(Name="Item Fiscal Evento", Description="", AutoGenerateField=true, Order=0, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public string ItemFiscalEvento
        {
            get
            {
                return _ItemFiscalEvento;
            }
            set
            {
                if ((_ItemFiscalEvento != value))
                {
                    ValidateProperty("ItemFiscalEvento", value);
                    RaiseDataMemberChanging("ItemFiscalEvento");
                    _ItemFiscalEvento = value;
                    RaiseDataMemberChanged("ItemFiscalEvento");
                }
            }
        }

        // NumericTextBox with Precision[0:0], matching the int? type, which stores no decimals.
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_EVENTO.QUANTIDADE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_EVENTO.QUANTIDADE", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name="Quantidade", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [Display(Name="Quantidade", Description="", AutoGenerateField=true, Order=5, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public Nullable<int> Quantidade
        {
            get
            {
                return _Quantidade;
            }
            set
            {
                // Lifted comparison: going from 3 to null, or from null to 3, counts as a change.
                // Going from 3 to 3 does not.
                if ((_Quantidade != value))
                {
                    ValidateProperty("Quantidade", value);
                    RaiseDataMemberChanging("Quantidade");
                    _Quantidade = value;
                    RaiseDataMemberChanged("Quantidade");
                }
            }
        }

        // IsEditable[false] in this metadata, while the value is still written to SEQ_ITEM by the
        // column map in CreateMetaDataMaps.
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_EVENTO.SEQ_ITEM];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_EVENTO.SEQ_ITEM", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name="SeqItem", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [Display(Name="Seq.", Description="", AutoGenerateField=true, Order=6, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public Nullable<int> SeqItem
        {
            get
            {
                return _SeqItem;
            }
            set
            {
                if ((_SeqItem != value))
                {
                    ValidateProperty("SeqItem", value);
                    RaiseDataMemberChanging("SeqItem");
                    _SeqItem = value;
                    RaiseDataMemberChanged("SeqItem");
                }
            }
        }

        // BeltaroStringLength limits the value to 6 characters.
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_EVENTO.UNIDADE_MEDIDA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_EVENTO.UNIDADE_MEDIDA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name="UnidadeMedida", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [Display(Name="Unidade Medida", Description="", AutoGenerateField=false, Order=7, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroStringLength(6)]
        public string UnidadeMedida
        {
            get
            {
                return _UnidadeMedida;
            }
            set
            {
                // Content comparison: reassigning the same unit code raises no validation and no
                // notifications.
                if ((_UnidadeMedida != value))
                {
                    ValidateProperty("UnidadeMedida", value);
                    RaiseDataMemberChanging("UnidadeMedida");
                    _UnidadeMedida = value;
                    RaiseDataMemberChanged("UnidadeMedida");
                }
            }
        }

        // DataFormatString[N2] formats with two decimal places, so 1234.5 renders as 1,234.50
        // under a culture that uses comma grouping and a point as decimal separator.
        [Beltaro.Tools.FunctionalPoint("Precision[10:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_EVENTO.VALOR_CBS];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_EVENTO.VALOR_CBS", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name="ValorCbs", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [Display(Name="Valor Cbs", Description="", AutoGenerateField=true, Order=8, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public Nullable<decimal> ValorCbs
        {
            get
            {
                return _ValorCbs;
            }
            set
            {
                // Decimal != ignores scale. If 10.5 is stored and 10.50 arrives, they compare
                // equal, so no validation or events occur and the stored value keeps its original
                // scale.
                if ((_ValorCbs != value))
                {
                    ValidateProperty("ValorCbs", value);
                    RaiseDataMemberChanging("ValorCbs");
                    _ValorCbs = value;
                    RaiseDataMemberChanged("ValorCbs");
                }
            }
        }

        [Beltaro.Tools.FunctionalPoint("Precision[10:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_EVENTO.VALOR_IBS];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ITEM_EVENTO.VALOR_IBS", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name="ValorIbs", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [Display(Name="Valor Ibs", Description="", AutoGenerateField=true, Order=9, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public Nullable<decimal> ValorIbs
        {
            get
            {
                return _ValorIbs;
            }
            set
            {
                // Same decimal rule as ValorCbs: null to 0 is a change, but 0 to 0.00 is not.
                if ((_ValorIbs != value))
                {
                    ValidateProperty("ValorIbs", value);
                    RaiseDataMemberChanging("ValorIbs");
                    _ValorIbs = value;
                    RaiseDataMemberChanged("ValorIbs");
                }
            }
        }
		
		/// <summary>
		/// The LnfNotaFiscalEvento associated with this LnfNotaFiscalItemEvento.
		/// </summary>
        [DataMember(Name="LnfNotaFiscalEvento", EmitDefaultValue=true)]
        [DisplayAttribute(AutoGenerateField=false)]
        [IncludeAttribute()]
        [AssociationAttribute("FK_LnfNotaFiscalEvento_LnfNotaFiscalItemEvento", "IdNotaFiscalEvento", "IdNotaFiscalEvento", IsForeignKey=true)]
        [SoapIgnore()]
        [XmlAttribute()]
        [XmlIgnore()]
        public LnfNotaFiscalEvento LnfNotaFiscalEvento
        {
            get
            {
                return this._LnfNotaFiscalEvento;
            }
            // Unlike the scalar setters, this one skips ValidateProperty and the data-member
            // changing/changed pair and raises only RaisePropertyChanged. It leaves
            // IdNotaFiscalEvento untouched, even though the AssociationAttribute above pairs
            // IdNotaFiscalEvento on both sides as the foreign key.
            set
            {
                // When the new value compares equal under !=, nothing is stored and no
                // notification is raised.
                if ((this._LnfNotaFiscalEvento != value))
                {
                    this._LnfNotaFiscalEvento = value;
                    this.RaisePropertyChanged("LnfNotaFiscalEvento");
                }
            }
        }

        // Builds on the list from the base class instead of replacing it, so whatever the base
        // registered is returned along with this entity's entries.
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData entityMap;
            var dataMap = base.CreateMetaDataMaps();
            // Looks up this table by its qualified set name. FirstOrDefault yields null when the
            // base has no such entry, which leads into the creation branch.
            entityMap = dataMap.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_EVENTO").FirstOrDefault();
            if (entityMap == null)
            {
                // The new table map has CheckExistence false and uses the generated table type as
                // its EDM type.
                entityMap = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_EVENTO),
                    QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_EVENTO"
                };
                // Adding the new map to the list means the column maps below, and the returned
                // list, always include an entry for this table.
                dataMap.Add(entityMap);
            }
            // Column maps are appended unconditionally, one for each of ten persisted properties.
            // CodItemEvento and ItemFiscalEvento get none, which matches their EdmKey naming no
            // column.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ITEM_EVENTO.SEQ_ITEM",
                Source = "SeqItem",
                Target = "SEQ_ITEM",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_EVENTO",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_EVENTO"
            });

            // ValorCbs maps to VALOR_CBS as an updatable, non-key, non-foreign column. Its
            // precision and format come only from the property attributes, not from this map.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ITEM_EVENTO.VALOR_CBS",
                Source = "ValorCbs",
                Target = "VALOR_CBS",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_EVENTO",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_EVENTO"
            });

            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ITEM_EVENTO.VALOR_IBS",
                Source = "ValorIbs",
                Target = "VALOR_IBS",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_EVENTO",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_EVENTO"
            });

            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ITEM_EVENTO.QUANTIDADE",
                Source = "Quantidade",
                Target = "QUANTIDADE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_EVENTO",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_EVENTO"
            });

            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ITEM_EVENTO.ID_ITEM_FISCAL",
                Source = "IdItemFiscal",
                Target = "ID_ITEM_FISCAL",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_EVENTO",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_EVENTO"
            });

            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ITEM_EVENTO.UNIDADE_MEDIDA",
                Source = "UnidadeMedida",
                Target = "UNIDADE_MEDIDA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_EVENTO",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_EVENTO"
            });

            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ITEM_EVENTO.ID_NOTA_FISCAL_ITEM_SAIDA",
                Source = "IdNotaFiscalItemSaida",
                Target = "ID_NOTA_FISCAL_ITEM_SAIDA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_EVENTO",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_EVENTO"
            });

            // The only map with IsKey true. TargetKeyName is set here and on the foreign-key map,
            // and on no other map.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ITEM_EVENTO.ID_NOTA_FISCAL_ITEM_EVENTO",
                Source = "IdNotaFiscalItemEvento",
                Target = "ID_NOTA_FISCAL_ITEM_EVENTO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_EVENTO",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_EVENTO"
            });

            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ITEM_EVENTO.ID_NOTA_FISCAL_ITEM_ENTRADA",
                Source = "IdNotaFiscalItemEntrada",
                Target = "ID_NOTA_FISCAL_ITEM_ENTRADA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_EVENTO",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_EVENTO"
            });

            // The foreign-key map: IsFK is true, and its QualifiedEntitySetName and
            // RelationPropertyName point at the parent set LNF_NOTA_FISCAL_EVENTO. Source stays
            // IdNotaFiscalEvento on this entity, and Target is the column ID_NOTA_FISCAL_EVENTO.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ITEM_EVENTO.LNF_NOTA_FISCAL_EVENTO.ID_NOTA_FISCAL_EVENTO",
                Source = "IdNotaFiscalEvento",
                Target = "ID_NOTA_FISCAL_EVENTO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_EVENTO",
                RelationPropertyName = "LNF_NOTA_FISCAL_EVENTO"
            });
            // Returns the same list received from the base, now holding this table's map with all
            // ten column maps appended.
            return dataMap;
        }
    }
}
