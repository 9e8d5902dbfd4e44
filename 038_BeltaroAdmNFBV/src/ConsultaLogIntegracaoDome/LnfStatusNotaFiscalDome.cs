/*
 * Carries one row of the DOME integration status log between the query service and its clients.
 * The query fills the four properties by projection. Each setter returns at once on an unchanged
 * value; otherwise it validates, raises the changing event, stores the value and raises the
 * changed event, in that order. The attributes give each property its serialized name, display
 * label and order, its length limit where it has one, and the FilterDataKey that ties it to a
 * column of LNF_STATUS_NOTA_FISCAL_DOME.
 */
namespace Beltaro.Adm.NF.BV.ConsultaLogIntegracaoDome
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// View of the DOME integration status log (LNF_STATUS_NOTA_FISCAL_DOME). Its fields are the four data keys the
    /// service's excluded-filter list names (ID, CHAVE_STATUS, STATUS_RETORNO, STATUS_VERIFICACAO).
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_STATUS_NOTA_FISCAL_DOME.ID", IsUpdatable = true, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfStatusNotaFiscalDome];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LNF_STATUS_NOTA_FISCAL_DOME];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContractAttribute(IsReference = false, Name = "LnfStatusNotaFiscalDome")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.NF.BV.ConsultaLogIntegracaoDome.LnfStatusNotaFiscalDome")]
    public class LnfStatusNotaFiscalDome : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing field for Id. It is an int, so a new instance holds 0 until the query or a
        /// caller sets it.
        /// </summary>
        private int _Id;

        /// <summary>
        /// Id is the entity key, matching the view's PrimaryKeys. AutoGenerateField = false keeps
        /// it out of generated fields, while the other three properties set it to true.
        /// </summary>
        [DataMemberAttribute(Name = "Id", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Key]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_STATUS_NOTA_FISCAL_DOME.ID];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_STATUS_NOTA_FISCAL_DOME.ID")]
        public int Id
        {
            get { return this._Id; }
            set
            {
                // An equal value returns without validation or events, so reassigning the same Id
                // raises nothing.
                if (this._Id != value)
                {
                    // Validation comes before the changing event and before the write, and the
                    // changed event fires only after the new value is stored.
                    this.ValidateProperty("Id", value);
                    this.RaiseDataMemberChanging("Id");
                    this._Id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }

        /// <summary>
        /// Null by default, and the column is marked nullable with IsNull[true].
        /// </summary>
        private string _ChaveStatus;

        /// <summary>
        /// Limited to 40 characters by BeltaroStringLength, matching Precision[40:0].
        /// </summary>
        [DataMemberAttribute(Name = "ChaveStatus", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Chave Status", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_STATUS_NOTA_FISCAL_DOME.CHAVE_STATUS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_STATUS_NOTA_FISCAL_DOME.CHAVE_STATUS")]
        public string ChaveStatus
        {
            get { return this._ChaveStatus; }
            set
            {
                // String != compares by value, so a different string object with the same
                // characters raises no events. Null and an empty string count as different.
                if (this._ChaveStatus != value)
                {
                    this.ValidateProperty("ChaveStatus", value);
                    this.RaiseDataMemberChanging("ChaveStatus");
                    this._ChaveStatus = value;
                    this.RaiseDataMemberChanged("ChaveStatus");
                }
            }
        }

        private string _StatusRetorno;

        /// <summary>
        /// Limited to 200 characters, the widest of the view's text fields.
        /// </summary>
        [DataMemberAttribute(Name = "StatusRetorno", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status Retorno", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(200)]
        [FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_STATUS_NOTA_FISCAL_DOME.STATUS_RETORNO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_STATUS_NOTA_FISCAL_DOME.STATUS_RETORNO")]
        public string StatusRetorno
        {
            get { return this._StatusRetorno; }
            set
            {
                if (this._StatusRetorno != value)
                {
                    this.ValidateProperty("StatusRetorno", value);
                    this.RaiseDataMemberChanging("StatusRetorno");
                    this._StatusRetorno = value;
                    this.RaiseDataMemberChanged("StatusRetorno");
                }
            }
        }

        /// <summary>
        /// Holds three states: null, true and false.
        /// </summary>
        private bool? _StatusVerificacao;

        [DataMemberAttribute(Name = "StatusVerificacao", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status Verificação", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_STATUS_NOTA_FISCAL_DOME.STATUS_VERIFICACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_STATUS_NOTA_FISCAL_DOME.STATUS_VERIFICACAO")]
        public bool? StatusVerificacao
        {
            get { return this._StatusVerificacao; }
            set
            {
                // Lifted != treats null and false as different, so setting false on a null field
                // raises both events. Setting null on a null field raises neither.
                if (this._StatusVerificacao != value)
                {
                    this.ValidateProperty("StatusVerificacao", value);
                    this.RaiseDataMemberChanging("StatusVerificacao");
                    this._StatusVerificacao = value;
                    this.RaiseDataMemberChanged("StatusVerificacao");
                }
            }
        }

        /// <summary>
        /// Returns a one-element list holding only this instance, because the view has no child
        /// entities to flatten.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object>() { this };
        }
    }
}
