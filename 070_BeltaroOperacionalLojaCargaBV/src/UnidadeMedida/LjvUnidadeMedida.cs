// The view of TBC_UNIDADE_MEDIDA that the UnidadeMedida service projects and names, missing from the screen's folder:
// written like the module's other views (one property per column the service reads, keyed by the unit's id, with the
// functional points that give the screen and its exports their columns).
namespace Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// Representa a tabela <code>TBC_UNIDADE_MEDIDA</code> do banco de dados: a unidade de medida e a unidade da qual deriva.
    /// </summary>
    [Serializable]
    [DataContract(Name = "LjvUnidadeMedida", IsReference = false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvUnidadeMedida];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[TBC_UNIDADE_MEDIDA];EntityRelations[TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida.LjvUnidadeMedida")]
    public class LjvUnidadeMedida : Beltaro.Data.Entity
    {
        /// <summary>A one-element list holding only this instance: the view has no child entities.</summary>
        public virtual List<object> GetFlatEntities() { return new List<object> { this }; }

        /// <summary>Reseta os detalhes do objeto, quando possuir.</summary>
        public virtual void ResetDetails() { }

        /// <summary>
        /// Sole key, matching the view's PrimaryKeys; its functional point marks it
        /// IsAutomaticSequency[true] and IsNull[false]. Like every property of this class it is an
        /// auto-property, so setting it calls no ValidateProperty and raises no changing or changed
        /// notification, unlike the field-backed setters of CatMetaPeriodo.
        /// </summary>
        [Key]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA];IsMeasure[false]")]
        [Display(Name = "Id Unidade Medida", Description = "", Order = 1, AutoGenerateField = true)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA")]
        [DataMember(IsRequired = true, Name = "IdUnidadeMedida", EmitDefaultValue = true)]
        public short IdUnidadeMedida { get; set; }

        /// <summary>
        /// The only nullable property: its EdmKey and FilterDataKey go through TBC_UNIDADE_MEDIDA1,
        /// the self-relation named in the class's EntityRelations, so the value is the
        /// ID_UNIDADE_MEDIDA of the related unit row rather than a column of this row. IsNull[true]
        /// matches the short? type, and its DataMember is not marked IsRequired.
        /// </summary>
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_UNIDADE_MEDIDA.TBC_UNIDADE_MEDIDA1.ID_UNIDADE_MEDIDA];IsMeasure[false]")]
        [Display(Name = "Id Unidade Derivada", Description = "", Order = 2, AutoGenerateField = true)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "TBC_UNIDADE_MEDIDA.TBC_UNIDADE_MEDIDA1.ID_UNIDADE_MEDIDA")]
        [DataMember(Name = "IdUnidadeDerivada", EmitDefaultValue = true)]
        public short? IdUnidadeDerivada { get; set; }

        /// <summary>
        /// A byte with Precision[3:0] in its functional point; because its DataMember sets
        /// IsRequired, DataContractSerializer rejects incoming data that lacks this member.
        /// </summary>
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_UNIDADE_MEDIDA.LX_GRANDEZA_UNIDADE];IsMeasure[false]")]
        [Display(Name = "Lx Grandeza Unidade", Description = "", Order = 3, AutoGenerateField = true)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "TBC_UNIDADE_MEDIDA.LX_GRANDEZA_UNIDADE")]
        [DataMember(IsRequired = true, Name = "LxGrandezaUnidade", EmitDefaultValue = true)]
        public byte LxGrandezaUnidade { get; set; }

        /// <summary>
        /// Text column NOME_UNIDADE, carrying Precision[60:0] in its functional point and no
        /// StringLength attribute on the property; Display Order 4 places it after the three
        /// numeric columns.
        /// </summary>
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_UNIDADE_MEDIDA.NOME_UNIDADE];IsMeasure[false]")]
        [Display(Name = "Unidade", Description = "", Order = 4, AutoGenerateField = true)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "TBC_UNIDADE_MEDIDA.NOME_UNIDADE")]
        [DataMember(Name = "NomeUnidade", EmitDefaultValue = true)]
        public string NomeUnidade { get; set; }

        /// <summary>
        /// Same shape as NomeUnidade, over NOME_UNIDADE_PLURAL, with Precision[60:0] and Display
        /// Order 5.
        /// </summary>
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_UNIDADE_MEDIDA.NOME_UNIDADE_PLURAL];IsMeasure[false]")]
        [Display(Name = "Unidade Plural", Description = "", Order = 5, AutoGenerateField = true)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "TBC_UNIDADE_MEDIDA.NOME_UNIDADE_PLURAL")]
        [DataMember(Name = "NomeUnidadePlural", EmitDefaultValue = true)]
        public string NomeUnidadePlural { get; set; }

        /// <summary>
        /// The data member and property names follow the column SIMBOLO_UNIDADE, while the display
        /// name reads Sigla Unidade; its functional point gives Precision[6:0].
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE];IsMeasure[false]")]
        [Display(Name = "Sigla Unidade", Description = "", Order = 6, AutoGenerateField = true)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE")]
        [DataMember(Name = "SimboloUnidade", EmitDefaultValue = true)]
        public string SimboloUnidade { get; set; }

        /// <summary>
        /// The only bool, shown as a CheckBox with Precision[0:0]; Display Order 7 makes it the
        /// last column, and being a non-nullable required member every instance carries true or
        /// false.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_UNIDADE_MEDIDA.VENDA_A_GRANEL];IsMeasure[false]")]
        [Display(Name = "Venda A Granel", Description = "", Order = 7, AutoGenerateField = true)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "TBC_UNIDADE_MEDIDA.VENDA_A_GRANEL")]
        [DataMember(IsRequired = true, Name = "VendaAGranel", EmitDefaultValue = true)]
        public bool VendaAGranel { get; set; }
    }
}
