/*
 * Represents one vehicle-detail row tied to an outbound invoice item as a serializable, updatable
 * entity. It carries a long key, nine vehicle columns and the parent item key, each behind a
 * setter that validates, raises changing, stores and raises changed only when the value differs.
 * The parent item object itself is a separate property that is not a data member. LoadParent fills
 * it by asking the domain service for the item whose key equals IdNotaFiscalItemSaida, so that key
 * must be set before loading. GetFlatEntities and ResetDetails are virtual hooks for the
 * hierarchy: here the flat list holds only this record and resetting does nothing.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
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

    // The outbound invoice screen's view of LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO (its composition hierarchy names it under LnfNotaFiscalItemSaida), in the
    // generated shape of the screen's other child views (LnfNotaFiscalItemSaidaRomaneio): its own columns as the
    // screen's parent composition of the same table declares them, the key and the parent key.
    [Serializable()]
    [BeltaroPublicationViewAttribute(PrimaryKeys="LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.ID_NOTA_FISCAL_ITEM_SAIDA_VEICULO", IsUpdatable=true, EdmName="Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="LnfNotaFiscalItemSaidaVeiculo")]
    public partial class LnfNotaFiscalItemSaidaVeiculo : Entity
    {
        /// <summary>
        /// Primary key, marked [Key]. As a long it starts at 0 until an assigned or loaded value
        /// replaces it.
        /// </summary>
        private long _IdNotaFiscalItemSaidaVeiculo;
        /// <summary>
        /// AnoFabricacao, AnoModelo, Cilindradas and CapacidadeTracao are held as strings even
        /// though they look numeric. Their setters compare them as text, so "2020" and "2020 "
        /// differ and leading zeros matter.
        /// </summary>
        private String _AnoFabricacao;
        private String _AnoModelo;
        /// <summary>
        /// The only numeric vehicle column. Being nullable, an absent value stays null instead of
        /// becoming 0.
        /// </summary>
        private Nullable<int> _CapacidadeLotacao;
        private String _CapacidadeTracao;
        private String _Chassi;
        private String _Cilindradas;
        private String _CodCorDenatran;
        private String _CodMarcaModelo;
        private String _CondicaoChassi;
        /// <summary>
        /// Parent key, and the value LoadParent hands to the domain service, so it must be set
        /// before that call. It defaults to 0.
        /// </summary>
        private long _IdNotaFiscalItemSaida;
        /// <summary>
        /// Cached parent object with no DataMember, so the data contract serializer leaves it out.
        /// After a round trip it is null until LoadParent runs again.
        /// </summary>
        private LnfNotaFiscalItemSaida _LnfNotaFiscalItemSaida;

        /// <summary>
        /// EmitDefaultValue is true, so a key of 0 is still written to the payload rather than
        /// omitted.
        /// </summary>
        [DataMember(Name="IdNotaFiscalItemSaidaVeiculo", EmitDefaultValue=true)]
        [Key()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.ID_NOTA_FISCAL_ITEM_SAIDA_VEICULO]")]
        public long IdNotaFiscalItemSaidaVeiculo
        {
            get { return this._IdNotaFiscalItemSaidaVeiculo; }
            set
            {
                // Only a different key triggers validation and notifications. Assigning the same
                // key is a no-op.
                if (this._IdNotaFiscalItemSaidaVeiculo != value)
                {
                    // Validation precedes the notifications and the store, so a throwing validator
                    // leaves the old key in place and raises no event.
                    this.ValidateProperty("IdNotaFiscalItemSaidaVeiculo", value);
                    // The changing event fires while the old value is still readable. The changed
                    // event fires only after the store.
                    this.RaiseDataMemberChanging("IdNotaFiscalItemSaidaVeiculo");
                    this._IdNotaFiscalItemSaidaVeiculo = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalItemSaidaVeiculo");
                }
            }
        }

        [DataMember(Name="AnoFabricacao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint( "Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.ANO_FABRICACAO];IsMeasure[false]" )]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.ANO_FABRICACAO")]
        public String AnoFabricacao
        {
            get { return this._AnoFabricacao; }
            set
            {
                // String inequality here is ordinal and case-sensitive. Null and the empty string
                // count as different, so switching between them raises both events.
                if (this._AnoFabricacao != value)
                {
                    this.ValidateProperty("AnoFabricacao", value);
                    this.RaiseDataMemberChanging("AnoFabricacao");
                    this._AnoFabricacao = value;
                    this.RaiseDataMemberChanged("AnoFabricacao");
                }
            }
        }

        [DataMember(Name="AnoModelo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint( "Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.ANO_MODELO];IsMeasure[false]" )]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.ANO_MODELO")]
        public String AnoModelo
        {
            get { return this._AnoModelo; }
            set
            {
                if (this._AnoModelo != value)
                {
                    this.ValidateProperty("AnoModelo", value);
                    this.RaiseDataMemberChanging("AnoModelo");
                    this._AnoModelo = value;
                    this.RaiseDataMemberChanged("AnoModelo");
                }
            }
        }

        [DataMember(Name="CapacidadeLotacao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint( "Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CAPACIDADE_LOTACAO];IsMeasure[false]" )]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CAPACIDADE_LOTACAO")]
        public Nullable<int> CapacidadeLotacao
        {
            get { return this._CapacidadeLotacao; }
            set
            {
                // Lifted int? comparison: null to null is no change, while null to 0 or 0 to null
                // is a change.
                if (this._CapacidadeLotacao != value)
                {
                    this.ValidateProperty("CapacidadeLotacao", value);
                    this.RaiseDataMemberChanging("CapacidadeLotacao");
                    this._CapacidadeLotacao = value;
                    this.RaiseDataMemberChanged("CapacidadeLotacao");
                }
            }
        }

        [DataMember(Name="CapacidadeTracao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint( "Precision[9:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CAPACIDADE_TRACAO];IsMeasure[false]" )]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CAPACIDADE_TRACAO")]
        public String CapacidadeTracao
        {
            get { return this._CapacidadeTracao; }
            set
            {
                if (this._CapacidadeTracao != value)
                {
                    this.ValidateProperty("CapacidadeTracao", value);
                    this.RaiseDataMemberChanging("CapacidadeTracao");
                    this._CapacidadeTracao = value;
                    this.RaiseDataMemberChanged("CapacidadeTracao");
                }
            }
        }

        /// <summary>
        /// The FunctionalPoint metadata gives this column precision 17, but the setter itself
        /// checks no length and stores whatever passes ValidateProperty.
        /// </summary>
        [DataMember(Name="Chassi", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint( "Precision[17:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CHASSI];IsMeasure[false]" )]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CHASSI")]
        public String Chassi
        {
            get { return this._Chassi; }
            set
            {
                if (this._Chassi != value)
                {
                    this.ValidateProperty("Chassi", value);
                    this.RaiseDataMemberChanging("Chassi");
                    this._Chassi = value;
                    this.RaiseDataMemberChanged("Chassi");
                }
            }
        }

        [DataMember(Name="Cilindradas", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint( "Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CILINDRADAS];IsMeasure[false]" )]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CILINDRADAS")]
        public String Cilindradas
        {
            get { return this._Cilindradas; }
            set
            {
                if (this._Cilindradas != value)
                {
                    this.ValidateProperty("Cilindradas", value);
                    this.RaiseDataMemberChanging("Cilindradas");
                    this._Cilindradas = value;
                    this.RaiseDataMemberChanged("Cilindradas");
                }
            }
        }

        [DataMember(Name="CodCorDenatran", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint( "Precision[2:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.COD_COR_DENATRAN];IsMeasure[false]" )]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.COD_COR_DENATRAN")]
        public String CodCorDenatran
        {
            get { return this._CodCorDenatran; }
            set
            {
                // Compared as text, so a code of "1" and "01" are different values and replacing
                // one with the other raises both events.
                if (this._CodCorDenatran != value)
                {
                    this.ValidateProperty("CodCorDenatran", value);
                    this.RaiseDataMemberChanging("CodCorDenatran");
                    this._CodCorDenatran = value;
                    this.RaiseDataMemberChanged("CodCorDenatran");
                }
            }
        }

        [DataMember(Name="CodMarcaModelo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint( "Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.COD_MARCA_MODELO];IsMeasure[false]" )]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.COD_MARCA_MODELO")]
        public String CodMarcaModelo
        {
            get { return this._CodMarcaModelo; }
            set
            {
                if (this._CodMarcaModelo != value)
                {
                    this.ValidateProperty("CodMarcaModelo", value);
                    this.RaiseDataMemberChanging("CodMarcaModelo");
                    this._CodMarcaModelo = value;
                    this.RaiseDataMemberChanged("CodMarcaModelo");
                }
            }
        }

        [DataMember(Name="CondicaoChassi", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint( "Precision[1:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CONDICAO_CHASSI];IsMeasure[false]" )]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CONDICAO_CHASSI")]
        public String CondicaoChassi
        {
            get { return this._CondicaoChassi; }
            set
            {
                if (this._CondicaoChassi != value)
                {
                    this.ValidateProperty("CondicaoChassi", value);
                    this.RaiseDataMemberChanging("CondicaoChassi");
                    this._CondicaoChassi = value;
                    this.RaiseDataMemberChanged("CondicaoChassi");
                }
            }
        }

        /// <summary>
        /// Not marked [Key] or editable like the vehicle columns. It only links the row to its item
        /// and is the value LoadParent looks up.
        /// </summary>
        [DataMember(Name="IdNotaFiscalItemSaida", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.ID_NOTA_FISCAL_ITEM_SAIDA]")]
        public long IdNotaFiscalItemSaida
        {
            get { return this._IdNotaFiscalItemSaida; }
            set
            {
                // Changing this key does not clear or reload the cached parent object.
                // LnfNotaFiscalItemSaida keeps the old item until LoadParent is called again.
                if (this._IdNotaFiscalItemSaida != value)
                {
                    this.ValidateProperty("IdNotaFiscalItemSaida", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalItemSaida");
                    this._IdNotaFiscalItemSaida = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalItemSaida");
                }
            }
        }

        /// <summary>
        /// Navigation to the parent item. It has no DataMember and no validation, and its setter
        /// raises RaisePropertyChanged rather than the data-member changing/changed pair.
        /// </summary>
        public LnfNotaFiscalItemSaida LnfNotaFiscalItemSaida
        {
            get { return _LnfNotaFiscalItemSaida; }
            set
            {
                // Assigning the same instance again raises nothing. Any other value, including
                // null, is stored and announced.
                if (_LnfNotaFiscalItemSaida != value)
                {
                    _LnfNotaFiscalItemSaida = value;
                    RaisePropertyChanged("LnfNotaFiscalItemSaida");
                }
            }
        }

        /// <summary>Loads the parent record by this record's parent key through the domain service (null when none has it).</summary>
        public void LoadParent(NotaFiscalSaidaDomainService context)
        {
            // Overwrites the cached parent with whatever the service returns for the current key,
            // including null, and goes through the property so a change raises PropertyChanged. A
            // null context throws NullReferenceException before any lookup.
            this.LnfNotaFiscalItemSaida = context.GetLnfNotaFiscalItemSaidaByKey(this.IdNotaFiscalItemSaida);
        }

        /// <summary>Returns a List with all entities of hierarchy.</summary>
        public virtual List<Object> GetFlatEntities()
        {
            // Builds a new list on each call holding only this record, since this view declares no
            // child collections. Overrides can append detail records after it.
            var entities = new List<Object> { this };
            return entities;
        }

        /// <summary>Utilizado para resetar os detalhes</summary>
        public virtual void ResetDetails()
        {
        }
    }
}
