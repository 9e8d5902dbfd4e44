/*
 * Holds one row of the W_LJV_META_COMPARA_LOJA_VENDEDOR view as a serializable entity. The class
 * attributes publish it as a non-updatable view keyed by EntityUniqueKey and export it through MEF
 * as a plain Object, with its full type name as metadata. Each public property wraps a private
 * backing field and uses the same setter sequence: return when the value is unchanged, call
 * ValidateProperty, raise RaiseDataMemberChanging, assign, then raise RaiseDataMemberChanged. The
 * DataContract and XmlAttribute markings let DataContractSerializer and XmlSerializer read and
 * write the properties, so deserialized values also pass through those setters. GetFlatEntities
 * and ResetChangeState act only on this one instance.
 */
namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "WLjvMetaComparaLojaVendedor.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[WLjvMetaComparaLojaVendedor];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[W_LJV_META_COMPARA_LOJA_VENDEDOR:IdVendedor];SubQueryInfo[];EdmEntityName[W_LJV_META_COMPARA_LOJA_VENDEDOR];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name="WLjvMetaComparaLojaVendedor")]
    [Export(typeof(Object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta.WLjvMetaComparaLojaVendedor")]
    public partial class WLjvMetaComparaLojaVendedor : Entity
    {
        # region Atributos

        /// <summary>
        /// Identificador da chave única da entidade.
        /// </summary>
        private Guid _entityUniqueKey;

        /// <summary>
        /// Lengths for the string fields are enforced through the BeltaroStringLength attributes on
        /// their properties. Assigning a backing field directly bypasses those checks and the
        /// change events.
        /// </summary>
        private String _CodigoFilial;

        /// <summary>
        /// Backing value for CodLoja. It starts as null, so a fresh instance reports null here, not
        /// an empty string, until the setter or a deserializer assigns it.
        /// </summary>
        private String _CodLoja;

        /// <summary>
        /// Backing value for CodVendedor. Unlike CodLoja, its property is not marked IsRequired, so
        /// a serialized payload may leave it out and it then stays null.
        /// </summary>
        private String _CodVendedor;

        /// <summary>
        /// Backing value for Cpf. Its property declares a 20-character length attribute and allows
        /// null in both the data contract and the view metadata.
        /// </summary>
        private String _Cpf;

        /// <summary>
        /// DateTime is a value type, so until it is assigned this holds DateTime.MinValue rather
        /// than null. Readers of DataMeta cannot tell "never set" apart from that minimum date.
        /// </summary>
        private DateTime _DataMeta;

        /// <summary>
        /// Backing value for DescCenario. Its property declares a 60-character limit and is filled
        /// through the same scenario lookup as IdMetaCenario.
        /// </summary>
        private String _DescCenario;

        /// <summary>
        /// Backing value for DescLoja. It is filled through the same period lookup that also lists
        /// CodLoja and IdLoja.
        /// </summary>
        private String _DescLoja;

        /// <summary>
        /// Backing value for DescMetaPeriodo. It is nullable in the data contract, unlike the
        /// neighbouring description fields DescCenario and DescLoja.
        /// </summary>
        private String _DescMetaPeriodo;

        /// <summary>
        /// Int32 fields like this default to 0. A row that never received IdFilialPfj therefore
        /// looks the same to callers as one whose id really is 0.
        /// </summary>
        private Int32 _IdFilialPfj;

        /// <summary>
        /// Backing value for IdGpecon. Its property is required in the data contract, so a
        /// serialized payload without it fails to deserialize instead of falling back to 0.
        /// </summary>
        private Int32 _IdGpecon;

        /// <summary>
        /// Backing value for IdLoja. In the store lookup metadata it is a listed column but hidden:
        /// its LookUpColumns entry is false, while CodLoja and DescLoja are true.
        /// </summary>
        private Int32 _IdLoja;

        /// <summary>
        /// Backing value for IdMetaCenario. It shares the scenario lookup with DescCenario, so
        /// choosing a scenario in that lookup can supply both fields together.
        /// </summary>
        private Int32 _IdMetaCenario;

        /// <summary>
        /// Backing value for IdMetaPeriodo. It is a plain numeric field with no lookup of its own,
        /// even though DescMetaPeriodo is shown as a lookup text box.
        /// </summary>
        private Int32 _IdMetaPeriodo;

        /// <summary>
        /// The class-level view metadata names IdVendedor in its Entities entry for
        /// W_LJV_META_COMPARA_LOJA_VENDEDOR. This is a separate value from the EntityUniqueKey
        /// listed as PrimaryKeys.
        /// </summary>
        private Int32 _IdVendedor;

        /// <summary>
        /// Plain string backing value that starts as null.
        /// </summary>
        private String _NomeFilial;

        /// <summary>
        /// Backing value for NomeVendedor. The seller lookup declared on CodVendedor displays
        /// NomeVendedor as a visible column.
        /// </summary>
        private String _NomeVendedor;

        /// <summary>
        /// Nullable decimal: null means no figure is present, which is distinct from 0. Lifted
        /// arithmetic on Decimal? yields null when either side is null, so 100m + null gives null,
        /// not 100m.
        /// </summary>
        private Decimal? _PorcParticipacao;

        /// <summary>
        /// The Meta, Pendente and Realizado suffixes form triples for each measure. All three
        /// fields in a triple are Decimal?, so each one can be missing independently of the other
        /// two.
        /// </summary>
        private Decimal? _PorcReceitaFidelidadeMeta;

        private Decimal? _PorcReceitaFidelidadePendente;

        private Decimal? _PorcReceitaFidelidadeRealizado;

        /// <summary>
        /// Same triple layout as the receita fields above, kept as separate nullable values. A null
        /// Pendente does not imply that Meta or Realizado is null.
        /// </summary>
        private Decimal? _PorcResgateFidelidadeMeta;

        private Decimal? _PorcResgateFidelidadePendente;

        private Decimal? _PorcResgateFidelidadeRealizado;

        /// <summary>
        /// First member of the QtdeItemTicket triple. Its decimal type holds fractional quantities,
        /// and its null state stays separate from a zero count.
        /// </summary>
        private Decimal? _QtdeItemTicketMeta;

        private Decimal? _QtdeItemTicketPendente;

        private Decimal? _QtdeItemTicketRealizado;

        /// <summary>
        /// First member of the QtdeTicket triple. It is nullable, so comparisons such as
        /// QtdeTicketMeta &gt; QtdeTicketRealizado evaluate to false whenever either side is null.
        /// </summary>
        private Decimal? _QtdeTicketMeta;

        private Decimal? _QtdeTicketPendente;

        private Decimal? _QtdeTicketRealizado;

        /// <summary>
        /// First member of the ValorMedioTicket triple. Like the other decimal measures, it starts
        /// as null on a new instance.
        /// </summary>
        private Decimal? _ValorMedioTicketMeta;

        private Decimal? _ValorMedioTicketPendente;

        private Decimal? _ValorMedioTicketRealizado;

        /// <summary>
        /// First member of the ValorTotal triple. Summing Meta and Realizado of this triple across
        /// rows with lifted addition makes the running total null as soon as one row carries a null
        /// value.
        /// </summary>
        private Decimal? _ValorTotalMeta;

        private Decimal? _ValorTotalPendente;

        private Decimal? _ValorTotalRealizado;

        /// <summary>
        /// Volume fields follow the same nullable pattern. Here the first member is named
        /// VolumeMeta, while the other two carry a Total infix.
        /// </summary>
        private Decimal? _VolumeMeta;

        private Decimal? _VolumeTotalPendente;

        private Decimal? _VolumeTotalRealizado;

        /// <summary>
        /// Nullable decimal that stands apart from the Meta, Pendente and Realizado triples. It
        /// defaults to null.
        /// </summary>
        private Decimal? _PorcTendencia;

        /// <summary>
        /// Nullable decimal that defaults to null. No calculation in this class fills it.
        /// </summary>
        private Decimal? _ReceitaPrevistaFinalPeriodo;

        /// <summary>
        /// DateTime value type that defaults to DateTime.MinValue. Nothing in this class relates it
        /// to DataFinal or DataMeta.
        /// </summary>
        private DateTime _DataInicial;

        /// <summary>
        /// DateTime value type that defaults to DateTime.MinValue, like DataInicial.
        /// </summary>
        private DateTime _DataFinal;

        /// <summary>
        /// Boolean flags default to false. A new instance therefore reports false for
        /// PeriodoPlanejado, BaseRealizado and BaseUltimoAno until they are assigned.
        /// </summary>
        private bool _PeriodoPlanejado;

        private bool _BaseRealizado;

        private bool _BaseUltimoAno;

        /// <summary>
        /// Nullable decimal that defaults to null, kept apart from the ValorTotal triple.
        /// </summary>
        private Decimal? _ValorReceitaAtualizado;

        /// <summary>
        /// String backing value that starts as null. This class does not check it against any fixed
        /// set of values.
        /// </summary>
        private String _TipoConsulta;

        # endregion

        # region Métodos Virtuais

        /// <summary>
        /// Retornar essa entidade.
        /// </summary>
        /// <returns>Retorna essa entidade.</returns>
        public virtual List<object> GetFlatEntities()
        {
            // Builds a new list holding only this instance. No child entity is added, so the
            // flattened result for this entity always has exactly one element.
            List<object> temp = new List<object>() {this};

            // The list is created on every call and kept nowhere in the entity. A caller that adds
            // or removes items does not affect later calls.
            return temp;
        }
        /// <summary>
        /// Redefine as entidades filhas dessa entidade mestre para não expandidas.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        /// <summary>
        /// Redefine o status de alterações feitas na entidade.
        /// </summary>
        public virtual void ResetChangeState()
        {
            // Overwrites ChangeState with "N", whatever it held before. This method itself makes
            // no ValidateProperty or RaiseDataMember call, unlike the property setters.
            this.ChangeState = "N";
        }

        # endregion

        # region Attribute: CodigoFilial

        /// <summary>
        /// Gets or sets CODIGO_FILIAL
        /// ClientState: IsEnabled: True - IsVisible: True - Nullable: True
        /// </summary>
        [DataMember(Name="CodigoFilial", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.CODIGO_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.CODIGO_FILIAL")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute( Name="Codigo Filial", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(18)]
        public String CodigoFilial
        {
            // Returns the stored reference as is, with no trimming or conversion. It is null until
            // a setter call or a deserializer assigns a value.
            get
            {
                return this._CodigoFilial;
            }
            set
            {
                // String != compares by value, so assigning the same text again does nothing: no
                // validation and no events. Null and "" count as different, so replacing null with
                // "" runs the full sequence.
                if (this._CodigoFilial != value)
                {
                    // Validation runs before any notification or assignment. If ValidateProperty
                    // throws, no changing event has fired and the field keeps its old value.
                    this.ValidateProperty("CodigoFilial", value);
                    // Raised while the field still holds the old value, so handlers can read the
                    // value that is about to be replaced.
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    // Raised only after the assignment, so handlers reading CodigoFilial here
                    // already see the new value.
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        # endregion

        # region Attribute: CodLoja

        /// <summary>
        /// Gets or sets COD_LOJA
        /// ClientState: IsEnabled: True - IsVisible: True - Nullable: False
        /// </summary>
        [DataMember(IsRequired = true, Name="CodLoja", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvMetaPeriodo];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvMetaPeriodo];LookUpFinalize[finalizeLookUpLjvMetaPeriodo];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodLoja#false##200##Código da Loja#0#true##::LookUpLjvMetaPeriodo##false#false##LJV_META_PERIODO#Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta#IQueryable###true#false", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_LOJA")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute( Name="Código da Loja", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        public String CodLoja
        {
            // CodLoja is required in the data contract, so a DataContractSerializer payload
            // without it fails to deserialize. A payload that includes it sets the value through
            // the setter below.
            get
            {
                return this._CodLoja;
            }
            set
            {
                // Equal strings end the call at once. Example: the stored value is "001" and "001"
                // is assigned again, so neither ValidateProperty nor either event runs.
                if (this._CodLoja != value)
                {
                    // Deserialization also reaches this line, because the data member is the
                    // property rather than the field, so incoming values are validated like values
                    // assigned in code.
                    this.ValidateProperty("CodLoja", value);
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    // The changed notification comes last, after the field update, matching the
                    // order used by every setter in this class.
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }

        # endregion

        # region Attribute: CodVendedor

        /// <summary>
        /// Gets or sets COD_VENDEDOR
        /// ClientState: IsEnabled: True - IsVisible: True - Nullable: True
        /// </summary>
        [DataMember(Name="CodVendedor", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvMetaVendedor];LookUpTitle[Seleção de (Código do Vendedor )];LookUpQuery[executeLookUpLjvMetaVendedor];LookUpFinalize[finalizeLookUpLjvMetaVendedor];LookUpDisplayColumns[{\"CodVendedor\" : \"Código do Vendedor\", \"NomeVendedor\" : \"Vendedor\", \"IdVendedor\" : \"Id Vendedor\"}];LookUpColumns[{\"CodVendedor\" : true, \"NomeVendedor\" : true, \"IdVendedor\" : false}];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodVendedor#false##200##Código do Vendedor#0#true##::LookUpLjvMetaVendedor##false#true##LJV_META_VENDEDOR#Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta#IQueryable#CodVendedor,NomeVendedor,IdVendedor[CodVendedor,NomeVendedor,IdVendedor]##true#false", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_VENDEDOR")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute( Name="Código do Vendedor ", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        public String CodVendedor
        {
            get
            {
                return this._CodVendedor;
            }
            set
            {
                // CodVendedor is not required, so assigning null over a stored code is a real
                // change. It runs validation and both events like any other new value.
                if (this._CodVendedor != value)
                {
                    // The value is passed to ValidateProperty with the property name
                    // "CodVendedor", which must match the property so that validation and the
                    // events refer to the same member.
                    this.ValidateProperty("CodVendedor", value);
                    this.RaiseDataMemberChanging("CodVendedor");
                    this._CodVendedor = value;
                    this.RaiseDataMemberChanged("CodVendedor");
                }
            }
        }

        # endregion

        # region Attribute: Cpf

        /// <summary>
        /// Gets or sets CPF
        /// ClientState: IsEnabled: True - IsVisible: True - Nullable: True
        /// </summary>
        [DataMember(Name="Cpf", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.CPF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.CPF")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute( Name="Cpf", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        public String Cpf
        {
            get
            {
                return this._Cpf;
            }
            set
            {
                // For Cpf the comparison is case-sensitive and ordinal, so "abc" replacing "ABC"
                // counts as a change and raises both events.
                if (this._Cpf != value)
                {
                    // Validation happens here, before the field is written. The 20-character
                    // length attribute on Cpf is the declared limit that this call can check
                    // against.
                    this.ValidateProperty("Cpf", value);
                    this.RaiseDataMemberChanging("Cpf");
                    this._Cpf = value;
                    this.RaiseDataMemberChanged("Cpf");
                }
            }
        }

        # endregion

        # region Attribute: DataMeta

        /// <summary>
        /// Gets or sets DATA_META
        /// ClientState: IsEnabled: True - IsVisible: True - Nullable: False
        /// </summary>
        [DataMember(IsRequired = true, Name="DataMeta", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.DATA_META];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.DATA_META")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute( Name="Data", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public DateTime DataMeta
        {
            get
            {
                return this._DataMeta;
            }
            set
            {
                // DateTime != compares ticks only and ignores Kind. Assigning a Utc value with the
                // same ticks as a stored Local value is treated as no change, so the stored Kind
                // stays.
                if (this._DataMeta != value)
                {
                    // Deserializers reach this line as well, because DataMeta is a required data
                    // member exposed through the property.
                    this.ValidateProperty("DataMeta", value);
                    this.RaiseDataMemberChanging("DataMeta");
                    // The whole DateTime is stored, including its time of day, although the view
                    // metadata formats DataMeta with the short date pattern "d".
                    this._DataMeta = value;
                    this.RaiseDataMemberChanged("DataMeta");
                }
            }
        }

        # endregion

        # region Attribute: DescCenario

        /// <summary>
        /// Gets or sets DESC_CENARIO
        /// ClientState: IsEnabled: True - IsVisible: True - Nullable: False
        /// </summary>
        [DataMember(IsRequired = true, Name="DescCenario", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvMetaCenario];LookUpTitle[Seleção de (Cenário)];LookUpQuery[executeLookUpLjvMetaCenario];LookUpFinalize[finalizeLookUpLjvMetaCenario];LookUpDisplayColumns[{\"IdMetaCenario\" : \"Código do Cenário\", \"DescCenario\" : \"Cenário\"}];LookUpColumns[{\"IdMetaCenario\" : true, \"DescCenario\" : true}];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_CENARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescCenario#false##600##Cenário#1#true##::LookUpLjvMetaCenario##false#false##LJV_META_CENARIO#Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta#IQueryable#IdGpecon[IdGpecon]##true#false", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_CENARIO")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute( Name="Cenário", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        public String DescCenario
        {
            get
            {
                return this._DescCenario;
            }
            set
            {
                // DescCenario uses the same guard as the other string setters, so refreshing it
                // with an identical description from the scenario lookup raises no events.
                if (this._DescCenario != value)
                {
                    this.ValidateProperty("DescCenario", value);
                    this.RaiseDataMemberChanging("DescCenario");
                    this._DescCenario = value;
                    // Handlers subscribed for DescCenario are notified here. They are not told
                    // about IdMetaCenario, which has its own setter and its own events.
                    this.RaiseDataMemberChanged("DescCenario");
                }
            }
        }

        # endregion

        # region Attribute: DescLoja

        /// <summary>
        /// Gets or sets DESC_LOJA
        /// ClientState: IsEnabled: True - IsVisible: True - Nullable: False
        /// </summary>
        [DataMember(IsRequired = true, Name="DescLoja", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvMetaPeriodo];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvMetaPeriodo];LookUpFinalize[finalizeLookUpLjvMetaPeriodo];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescLoja#false##600##Loja#1#true##::LookUpLjvMetaPeriodo##false#false##LJV_META_PERIODO#Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta#IQueryable###true#false", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_LOJA")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute( Name="Loja", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        public String DescLoja
        {
            get
            {
                return this._DescLoja;
            }
            set
            {
                // DescLoja, CodLoja and IdLoja each raise their own events. A lookup that fills
                // all three produces three separate changing and changed pairs, one per property.
                if (this._DescLoja != value)
                {
                    this.ValidateProperty("DescLoja", value);
                    this.RaiseDataMemberChanging("DescLoja");
                    this._DescLoja = value;
                    this.RaiseDataMemberChanged("DescLoja");
                }
            }
        }

        # endregion

        # region Attribute: DescMetaPeriodo

        /// <summary>
        /// Gets or sets DESC_META_PERIODO
        /// ClientState: IsEnabled: True - IsVisible: True - Nullable: True
        /// </summary>
        [DataMember(Name="DescMetaPeriodo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_META_PERIODO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_META_PERIODO")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute( Name="Periodo", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        public String DescMetaPeriodo
        {
            get
            {
                return this._DescMetaPeriodo;
            }
            set
            {
                // DescMetaPeriodo is nullable, so clearing it with null counts as a change
                // whenever it currently holds text.
                if (this._DescMetaPeriodo != value)
                {
                    this.ValidateProperty("DescMetaPeriodo", value);
                    this.RaiseDataMemberChanging("DescMetaPeriodo");
                    this._DescMetaPeriodo = value;
                    this.RaiseDataMemberChanged("DescMetaPeriodo");
                }
            }
        }

        # endregion

        # region Attribute: IdFilialPfj

        /// <summary>
        /// Gets or sets ID_FILIAL_PFJ
        /// ClientState: IsEnabled: True - IsVisible: True - Nullable: False
        /// </summary>
        [DataMember(IsRequired = true, Name="IdFilialPfj", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_FILIAL_PFJ")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute( Name="Id Filial Pfj", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Int32 IdFilialPfj
        {
            get
            {
                return this._IdFilialPfj;
            }
            set
            {
                // Int32 comparison is numeric. Example: the stored value is 0 and 0 is assigned,
                // so nothing happens; assigning 7 then validates, raises changing, stores 7 and
                // raises changed.
                if (this._IdFilialPfj != value)
                {
                    this.ValidateProperty("IdFilialPfj", value);
                    this.RaiseDataMemberChanging("IdFilialPfj");
                    this._IdFilialPfj = value;
                    this.RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }

        # endregion

        # region Attribute: IdGpecon

        /// <summary>
        /// Gets or sets ID_GPECON
        /// ClientState: IsEnabled: True - IsVisible: True - Nullable: False
        /// </summary>
        [DataMember(IsRequired = true, Name="IdGpecon", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_GPECON")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute( Name="Id Gpecon", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Int32 IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                // A required Int32 cannot hold null. Setting IdGpecon to its default of 0 after a
                // non-zero value is still a real change and raises both events.
                if (this._IdGpecon != value)
                {
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        # endregion

        # region Attribute: IdLoja

        /// <summary>
        /// Gets or sets ID_LOJA
        /// ClientState: IsEnabled: True - IsVisible: True - Nullable: False
        /// </summary>
        [DataMember(IsRequired = true, Name="IdLoja", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvMetaPeriodo];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvMetaPeriodo];LookUpFinalize[finalizeLookUpLjvMetaPeriodo];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdLoja#true##12:0##Id Loja#2#false##::LookUpLjvMetaPeriodo##false#false##LJV_META_PERIODO#Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta#IQueryable###true#false", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_LOJA")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute( Name="Id Loja", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Int32 IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                // IdLoja is hidden in the store lookup columns but is still set through this
                // setter, with validation and events like any visible field.
                if (this._IdLoja != value)
                {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }

        # endregion

        # region Attribute: IdMetaCenario

        /// <summary>
        /// Gets or sets ID_META_CENARIO
        /// ClientState: IsEnabled: True - IsVisible: True - Nullable: False
        /// </summary>
        [DataMember(IsRequired = true, Name="IdMetaCenario", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvMetaCenario];LookUpTitle[Seleção de (Código do Cenário)];LookUpQuery[executeLookUpLjvMetaCenario];LookUpFinalize[finalizeLookUpLjvMetaCenario];LookUpDisplayColumns[{\"IdMetaCenario\" : \"Código do Cenário\", \"DescCenario\" : \"Cenário\"}];LookUpColumns[{\"IdMetaCenario\" : true, \"DescCenario\" : true}];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_META_CENARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdMetaCenario#true##12:0##Código do Cenário#0#true##::LookUpLjvMetaCenario##false#false##LJV_META_CENARIO#Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta#IQueryable#IdGpecon[IdGpecon]##true#false", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_META_CENARIO")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute( Name="Código do Cenário", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Int32 IdMetaCenario
        {
            get
            {
                return this._IdMetaCenario;
            }
            set
            {
                // Because only changed values pass this guard, repeated lookup picks of the same
                // scenario do not re-run validation for IdMetaCenario.
                if (this._IdMetaCenario != value)
                {
                    this.ValidateProperty("IdMetaCenario", value);
                    this.RaiseDataMemberChanging("IdMetaCenario");
                    this._IdMetaCenario = value;
                    this.RaiseDataMemberChanged("IdMetaCenario");
                }
            }
        }

        # endregion

        # region Attribute: IdMetaPeriodo

        /// <summary>
        /// Gets or sets ID_META_PERIODO
        /// ClientState: IsEnabled: True - IsVisible: True - Nullable: False
        /// </summary>
        [DataMember(IsRequired = true, Name="IdMetaPeriodo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_META_PERIODO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_META_PERIODO")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute( Name="Id Meta Periodo", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Int32 IdMetaPeriodo
        {
            get
            {
                return this._IdMetaPeriodo;
            }
            set
            {
                // Integer equality ends the call when the period id is unchanged. A different id
                // goes through validation, then the changing event, the assignment and the changed
                // event, in that order.
                if (this._IdMetaPeriodo != value)
                {
                    this.ValidateProperty("IdMetaPeriodo", value);
                    this.RaiseDataMemberChanging("IdMetaPeriodo");
                    this._IdMetaPeriodo = value;
                    // The closing changed event for IdMetaPeriodo fires only after the new id is
                    // stored, so listeners never see a half-updated value.
                    this.RaiseDataMemberChanged("IdMetaPeriodo");
                }
            }
        }

        # endregion

    }
}
