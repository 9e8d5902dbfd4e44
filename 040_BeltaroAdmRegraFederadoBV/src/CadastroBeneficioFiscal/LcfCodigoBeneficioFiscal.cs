// Business View LcfCodigoBeneficioFiscal of the CadastroBeneficioFiscal screen (a tax benefit code, its validity and its
// state), which its service, controllers and report use but the first commit does not hold: written like the module's
// other views.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal
{
    /// <summary>Business View LcfCodigoBeneficioFiscal: the LCF_CODIGO_BENEFICIO_FISCAL rows the screen edits, with their state's fields.</summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LCF_CODIGO_BENEFICIO_FISCAL.ID_CODIGO_BENEFICIO_FISCAL", IsUpdatable = false, EdmName = "Beltaro.Federado.BM.BeltaroFederado")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Código Benefício Fiscal];CompositionHierarchy[LcfCodigoBeneficioFiscal];IsOlap[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LCF_CODIGO_BENEFICIO_FISCAL];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LcfCodigoBeneficioFiscal")]
    public class LcfCodigoBeneficioFiscal : Entity
    {
        /// <summary>
        /// The parameterless constructor passes true, so a default-built view takes the same path
        /// as new LcfCodigoBeneficioFiscal(true).
        /// </summary>
        public LcfCodigoBeneficioFiscal() : this(true) { }

        /// <summary>
        /// With setDefaults false, the constructor leaves every backing field at its CLR default
        /// and runs no setter.
        /// </summary>
        public LcfCodigoBeneficioFiscal(bool setDefaults)
        {
            // This assignment goes through the property setter. The backing field already starts
            // at 0, so the setter's inequality check fails and no validation or change
            // notification fires. For example, new LcfCodigoBeneficioFiscal() ends with
            // IdCodigoBeneficioFiscal 0 and has raised no events.
            if (setDefaults) this.IdCodigoBeneficioFiscal = 0;
        }

        /// <summary>
        /// The flattened form is a new one-element list that holds only this instance, since the
        /// view declares no child entity collections.
        /// </summary>
        public virtual List<object> GetFlatEntities() { return new List<object> { this }; }

        /// <summary>
        /// There are no detail collections to clear, so resetting details does nothing here.
        /// </summary>
        public virtual void ResetDetails() { }


        /// <summary>
        /// This is the only property marked [Key], and it matches the PrimaryKeys of the class
        /// attribute and the single IsKey map in CreateMetaDataMaps. IsRequired means serialization
        /// expects the member to be present.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdCodigoBeneficioFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LCF_CODIGO_BENEFICIO_FISCAL.ID_CODIGO_BENEFICIO_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CODIGO_BENEFICIO_FISCAL.ID_CODIGO_BENEFICIO_FISCAL")]
        public int IdCodigoBeneficioFiscal
        {
            get { return this._IdCodigoBeneficioFiscal; }
            // Every mapped property's setter follows the same order: compare, validate, raise the
            // changing notification, store, then raise the changed notification.
            set
            {
                // Assigning the value already held is a no-op. No validation runs and neither
                // change event is raised.
                if (this._IdCodigoBeneficioFiscal != value)
                {
                    // Validation runs before both notifications and before the store, so if it
                    // throws, the old value stays and no changing notification has been raised.
                    this.ValidateProperty("IdCodigoBeneficioFiscal", value);
                    this.RaiseDataMemberChanging("IdCodigoBeneficioFiscal");
                    this._IdCodigoBeneficioFiscal = value;
                    this.RaiseDataMemberChanged("IdCodigoBeneficioFiscal");
                }
            }
        }
        private int _IdCodigoBeneficioFiscal;

        [DataMember(IsRequired = true, Name = "CodBeneficioFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código Benefício", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LCF_CODIGO_BENEFICIO_FISCAL.COD_BENEFICIO_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CODIGO_BENEFICIO_FISCAL.COD_BENEFICIO_FISCAL")]
        public string CodBeneficioFiscal
        {
            get { return this._CodBeneficioFiscal; }
            set
            {
                // For strings, != compares contents, so assigning equal text (or null over null)
                // raises nothing. Any text change, even just in case, counts as a change.
                if (this._CodBeneficioFiscal != value)
                {
                    // The value passed here is the candidate, not the stored value, so validation
                    // sees the text before it replaces _CodBeneficioFiscal.
                    this.ValidateProperty("CodBeneficioFiscal", value);
                    this.RaiseDataMemberChanging("CodBeneficioFiscal");
                    this._CodBeneficioFiscal = value;
                    this.RaiseDataMemberChanged("CodBeneficioFiscal");
                }
            }
        }
        private string _CodBeneficioFiscal;

        [DataMember(IsRequired = true, Name = "DescBeneficioFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(350)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LCF_CODIGO_BENEFICIO_FISCAL.DESC_BENEFICIO_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CODIGO_BENEFICIO_FISCAL.DESC_BENEFICIO_FISCAL")]
        public string DescBeneficioFiscal
        {
            get { return this._DescBeneficioFiscal; }
            set
            {
                // The description setter uses the same guard. The 350 limit on the property is
                // declared by attribute and is not checked in this setter itself.
                if (this._DescBeneficioFiscal != value)
                {
                    this.ValidateProperty("DescBeneficioFiscal", value);
                    this.RaiseDataMemberChanging("DescBeneficioFiscal");
                    this._DescBeneficioFiscal = value;
                    this.RaiseDataMemberChanged("DescBeneficioFiscal");
                }
            }
        }
        private string _DescBeneficioFiscal;

        /// <summary>
        /// Unlike the three members above, DataInicio has no IsRequired in its DataMember, and its
        /// FunctionalPoint marks the column as nullable.
        /// </summary>
        [DataMember(Name = "DataInicio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Início", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_CODIGO_BENEFICIO_FISCAL.DATA_INICIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CODIGO_BENEFICIO_FISCAL.DATA_INICIO")]
        public DateTime? DataInicio
        {
            get { return this._DataInicio; }
            set
            {
                // Lifted comparison on DateTime? treats null and a date as different, and two
                // nulls as equal. So clearing an already empty date raises no events, while
                // setting the first date does.
                if (this._DataInicio != value)
                {
                    this.ValidateProperty("DataInicio", value);
                    this.RaiseDataMemberChanging("DataInicio");
                    this._DataInicio = value;
                    this.RaiseDataMemberChanged("DataInicio");
                }
            }
        }
        private DateTime? _DataInicio;

        [DataMember(Name = "DataFinal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Final", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_CODIGO_BENEFICIO_FISCAL.DATA_FINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CODIGO_BENEFICIO_FISCAL.DATA_FINAL")]
        public DateTime? DataFinal
        {
            get { return this._DataFinal; }
            set
            {
                // The setters check no ordering between DataInicio and DataFinal. Each date
                // property changes on its own.
                if (this._DataFinal != value)
                {
                    this.ValidateProperty("DataFinal", value);
                    this.RaiseDataMemberChanging("DataFinal");
                    this._DataFinal = value;
                    this.RaiseDataMemberChanged("DataFinal");
                }
            }
        }
        private DateTime? _DataFinal;

        /// <summary>
        /// The FilterDataKey reaches ID_UF through GEO_UNIDADE_FEDERACAO. This is the key that
        /// search criteria on this property are translated to.
        /// </summary>
        [DataMember(Name = "IdUf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id UF", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_CODIGO_BENEFICIO_FISCAL.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CODIGO_BENEFICIO_FISCAL.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public short? IdUf
        {
            get { return this._IdUf; }
            set
            {
                // This uses the same lifted comparison as the dates: null to null does nothing,
                // and null to a value or back counts as a change.
                if (this._IdUf != value)
                {
                    this.ValidateProperty("IdUf", value);
                    this.RaiseDataMemberChanging("IdUf");
                    this._IdUf = value;
                    this.RaiseDataMemberChanged("IdUf");
                }
            }
        }
        private short? _IdUf;

        /// <summary>
        /// SiglaUf and DescUf are plain auto-properties. They raise no change notifications, skip
        /// validation, and have no entry in CreateMetaDataMaps, so the map this class builds never
        /// writes them back.
        /// </summary>
        [DataMember(Name = "SiglaUf", EmitDefaultValue = true), XmlAttribute, Editable(false)]
        [Display(Name = "UF", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_CODIGO_BENEFICIO_FISCAL.GEO_UNIDADE_FEDERACAO.SIGLA_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CODIGO_BENEFICIO_FISCAL.GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
        public string SiglaUf { get; set; }

        [DataMember(Name = "DescUf", EmitDefaultValue = true), XmlAttribute, Editable(false)]
        [Display(Name = "Estado", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_CODIGO_BENEFICIO_FISCAL.GEO_UNIDADE_FEDERACAO.DESC_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CODIGO_BENEFICIO_FISCAL.GEO_UNIDADE_FEDERACAO.DESC_UF")]
        public string DescUf { get; set; }

        /// <summary>
        /// The base class supplies the list. This override finds or adds the entry for the
        /// LCF_CODIGO_BENEFICIO_FISCAL entity set, then appends one property map per writable
        /// column.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var result = base.CreateMetaDataMaps();
            // The lookup is by qualified set name, so an entry the base already produced is reused
            // and extended rather than duplicated.
            var item = result.FirstOrDefault(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_CODIGO_BENEFICIO_FISCAL");
            if (item == null)
            {
                // If the base list has no entry for this set, a new one is created with the BM
                // entity type and added to the list before the property maps are attached.
                item = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Federado.BM.LCF_CODIGO_BENEFICIO_FISCAL), QualifiedEntitySetName = "BeltaroFederado.LCF_CODIGO_BENEFICIO_FISCAL" };
                result.Add(item);
            }
            // Each map pairs a view property (Source) with a column (Target). Only the Id row has
            // IsKey true, which agrees with the [Key] attribute.
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_CODIGO_BENEFICIO_FISCAL.ID_CODIGO_BENEFICIO_FISCAL", Source = "IdCodigoBeneficioFiscal", Target = "ID_CODIGO_BENEFICIO_FISCAL", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_CODIGO_BENEFICIO_FISCAL", RelationPropertyName = "LCF_CODIGO_BENEFICIO_FISCAL" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_CODIGO_BENEFICIO_FISCAL.COD_BENEFICIO_FISCAL", Source = "CodBeneficioFiscal", Target = "COD_BENEFICIO_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_CODIGO_BENEFICIO_FISCAL", RelationPropertyName = "LCF_CODIGO_BENEFICIO_FISCAL" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_CODIGO_BENEFICIO_FISCAL.DESC_BENEFICIO_FISCAL", Source = "DescBeneficioFiscal", Target = "DESC_BENEFICIO_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_CODIGO_BENEFICIO_FISCAL", RelationPropertyName = "LCF_CODIGO_BENEFICIO_FISCAL" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_CODIGO_BENEFICIO_FISCAL.DATA_INICIO", Source = "DataInicio", Target = "DATA_INICIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_CODIGO_BENEFICIO_FISCAL", RelationPropertyName = "LCF_CODIGO_BENEFICIO_FISCAL" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_CODIGO_BENEFICIO_FISCAL.DATA_FINAL", Source = "DataFinal", Target = "DATA_FINAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_CODIGO_BENEFICIO_FISCAL", RelationPropertyName = "LCF_CODIGO_BENEFICIO_FISCAL" });
            // In this map the EdmKey names ID_UF on the table itself with IsFK false, while the
            // property's attributes reach the column through GEO_UNIDADE_FEDERACAO.
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_CODIGO_BENEFICIO_FISCAL.ID_UF", Source = "IdUf", Target = "ID_UF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_CODIGO_BENEFICIO_FISCAL", RelationPropertyName = "LCF_CODIGO_BENEFICIO_FISCAL" });
            // The returned list also keeps every other entry the base created. Only this set's
            // entry gained the six maps.
            return result;
        }
    }
}
