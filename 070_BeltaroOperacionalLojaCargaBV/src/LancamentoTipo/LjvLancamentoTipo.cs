/*
 * Defines the LjvLancamentoTipo entity: one row of the LJV_LANCAMENTO_TIPO set, with two
 * descriptions of up to 60 characters, a short key and two boolean flags. It also tells the data
 * layer how each property maps to a column. Every setter follows the same sequence: it returns
 * early when the value is unchanged, then calls ValidateProperty, raises the changing
 * notification, stores the field and raises the changed notification. CreateMetaDataMaps takes the
 * maps built by the base class, finds or creates the entry for
 * BeltaroOperacional.LJV_LANCAMENTO_TIPO, and appends one property map per column, marking only
 * ID_LANCAMENTO_TIPO as a key.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.LancamentoTipo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    //LJV_LANCAMENTO_TIPO

    /// <summary>
    /// Descrição Tipo de Lançamentos
    /// </summary>
    [Serializable]
    [Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLancamentoTipo];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_LANCAMENTO_TIPO];EntityRelations[LCF_OPERACAO(LCF_OPERACAO)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LjvLancamentoTipo")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.LancamentoTipo.LjvLancamentoTipo")]
    public class LjvLancamentoTipo : Entity
    {
        /// <summary>
        /// Returns a new one-element list holding only this instance, since the class declares no
        /// child entities to flatten. Callers get a fresh list on each call.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object> { this };
        }

        /// <summary>
        /// The body is empty, so calling it on this class changes nothing. It is virtual, so a
        /// subclass can supply its own behaviour.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Backing field for DescLancamento; it starts as null until a value is assigned. The
        /// StringLength(60) attribute below declares the length limit, and the setter hands each
        /// new value to ValidateProperty.
        /// </summary>
        private string _DescLancamento;
        [Beltaro.Tools.BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LANCAMENTO_TIPO.DESC_LANCAMENTO];IsMeasure[false]")]
        [DataMember(IsRequired = true, Name = "DescLancamento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Desc Lancamento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LANCAMENTO_TIPO.DESC_LANCAMENTO")]
        public string DescLancamento
        {
            get
            {
                return this._DescLancamento;
            }

            set
            {
                // String != compares contents, so assigning an equal string skips validation and
                // both notifications entirely. Assigning null over a non-null value still counts
                // as a change.
                if (this._DescLancamento != value)
                {
                    // Validation runs with the incoming value before anything is raised or stored.
                    // If ValidateProperty throws, the field keeps its old value and neither
                    // notification is sent.
                    this.ValidateProperty("DescLancamento", value);
                    this.RaiseDataMemberChanging("DescLancamento");
                    this._DescLancamento = value;
                    // The changed notification is raised only after the field holds the new value,
                    // so a listener reading DescLancamento at that point sees the update.
                    this.RaiseDataMemberChanged("DescLancamento");
                }
            }
        }

        /// <summary>
        /// Backing field for DescNaoFiscal, following the same unchanged-check, validate, notify
        /// and store sequence as DescLancamento, with the same 60-character declaration.
        /// </summary>
        private string _DescNaoFiscal;
        [Beltaro.Tools.BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LANCAMENTO_TIPO.DESC_NAO_FISCAL];IsMeasure[false]")]
        [DataMember(IsRequired = true, Name = "DescNaoFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Desc Nao Fiscal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LANCAMENTO_TIPO.DESC_NAO_FISCAL")]
        public string DescNaoFiscal
        {
            get
            {
                return this._DescNaoFiscal;
            }

            set
            {
                if (this._DescNaoFiscal != value)
                {
                    this.ValidateProperty("DescNaoFiscal", value);
                    this.RaiseDataMemberChanging("DescNaoFiscal");
                    this._DescNaoFiscal = value;
                    this.RaiseDataMemberChanged("DescNaoFiscal");
                }
            }
        }

        /// <summary>
        /// Backing field for the primary key. Being a short, it can only hold values from -32768 to
        /// 32767. The Key attribute, the class-level PrimaryKeys setting and the IsKey flag in
        /// CreateMetaDataMaps all name this same column.
        /// </summary>
        private short _IdLancamentoTipo;
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO];IsMeasure[false]")]
        [DataMember(IsRequired = true, Name = "IdLancamentoTipo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Lancamento Tipo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [Key]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO")]
        public short IdLancamentoTipo
        {
            get
            {
                return this._IdLancamentoTipo;
            }

            set
            {
                // Value types compare by value here, so assigning the current id again raises
                // nothing. A new instance starts at 0 until the id is set.
                if (this._IdLancamentoTipo != value)
                {
                    this.ValidateProperty("IdLancamentoTipo", value);
                    this.RaiseDataMemberChanging("IdLancamentoTipo");
                    this._IdLancamentoTipo = value;
                    this.RaiseDataMemberChanged("IdLancamentoTipo");
                }
            }
        }

        /// <summary>
        /// Backing field for the Inativo flag, false on a new instance until assigned.
        /// </summary>
        private bool _Inativo;
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LANCAMENTO_TIPO.INATIVO];IsMeasure[false]")]
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LANCAMENTO_TIPO.INATIVO")]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }

            set
            {
                if (this._Inativo != value)
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }

        /// <summary>
        /// Backing field for the IndicaSaida flag, false on a new instance. Like the other
        /// properties, its setter only validates and notifies on a real change, for example going
        /// from false to true.
        /// </summary>
        private bool _IndicaSaida;
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LANCAMENTO_TIPO.INDICA_SAIDA];IsMeasure[false]")]
        [DataMember(IsRequired = true, Name = "IndicaSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indica Saida", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LANCAMENTO_TIPO.INDICA_SAIDA")]
        public bool IndicaSaida
        {
            get
            {
                return this._IndicaSaida;
            }

            set
            {
                if (this._IndicaSaida != value)
                {
                    this.ValidateProperty("IndicaSaida", value);
                    this.RaiseDataMemberChanging("IndicaSaida");
                    this._IndicaSaida = value;
                    this.RaiseDataMemberChanged("IndicaSaida");
                }
            }
        }

        /// <summary>
        /// Builds the property-to-column maps for this entity on top of those the base class
        /// produces. The returned list is the base list, with at most one entry added for this
        /// entity set.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Used both to look up an existing entry and to label every property map, so the
            // lookup and the maps always agree on the set name.
            const string entitySetName = "BeltaroOperacional.LJV_LANCAMENTO_TIPO";

            // Base maps come first, so any entry the base class already made for this set is
            // reused rather than duplicated.
            var maps = base.CreateMetaDataMaps();
            // Takes the first entry whose QualifiedEntitySetName equals the constant exactly. If
            // none matches, the result is null.
            var metaData = maps.Where(item => item.QualifiedEntitySetName == entitySetName).FirstOrDefault();
            // When no entry exists, a new one is created with CheckExistence false and the
            // generated LJV_LANCAMENTO_TIPO type as its EDM type.
            if (metaData == null)
            {
                metaData = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LANCAMENTO_TIPO),
                    QualifiedEntitySetName = entitySetName
                };
                // The new entry is added to the same list that is returned, so the property maps
                // added below land in it.
                maps.Add(metaData);
            }

            // Each map pairs a Source property on this class with a Target column, and uses the
            // TABLE.COLUMN form for its EdmKey. The first four maps are neither key nor foreign
            // key and are left updatable.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LANCAMENTO_TIPO.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = "LJV_LANCAMENTO_TIPO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LANCAMENTO_TIPO.INDICA_SAIDA", Source = "IndicaSaida", Target = "INDICA_SAIDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = "LJV_LANCAMENTO_TIPO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LANCAMENTO_TIPO.DESC_LANCAMENTO", Source = "DescLancamento", Target = "DESC_LANCAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = "LJV_LANCAMENTO_TIPO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LANCAMENTO_TIPO.DESC_NAO_FISCAL", Source = "DescNaoFiscal", Target = "DESC_NAO_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = "LJV_LANCAMENTO_TIPO" });
            // The only map with IsKey true, tying IdLancamentoTipo to ID_LANCAMENTO_TIPO. It is
            // also the only one that sets TargetKeyName, here to an empty string.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO", Source = "IdLancamentoTipo", Target = "ID_LANCAMENTO_TIPO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = "LJV_LANCAMENTO_TIPO" });

            // Returns the base list with this entity's maps appended. An entry that was already
            // present receives these five maps in addition to whatever it held before.
            return maps;
        }
    }
}
