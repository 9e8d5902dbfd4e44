/*
 * Holds one computed instalment row of a payment-term simulation as a view entity that its
 * publication attribute marks as not updatable, keyed by Id and Parcela together. Each scalar
 * property uses the same setter shape: an equal value is ignored; a different value is validated,
 * then the changing notice is raised, the field is assigned and the changed notice is raised, in
 * that order. The link to the parent is a separate reference whose Id matches this row's Id. A
 * plain ChangeState string, reset to "N" by ResetChangeState, travels with the row in the data
 * contract.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    /// <summary>
    /// One instalment of a payment-term simulation of the order (child of SimulacaoCondicaoPagamento through Id), written
    /// like its parent view: the screen's service computes the rows (number, due days and date, value, charge, total);
    /// nothing reads them from a table.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "0,0", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[GALRALIO_PEDIDO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "SimulacaoCondicaoPamentoParcelas")]
    public class SimulacaoCondicaoPamentoParcelas : Beltaro.Data.Entity
    {
        /// <summary>
        /// Back-reference to the owning simulation; it is carried in the data contract with Include
        /// but left out of XML and SOAP serialization.
        /// </summary>
        private SimulacaoCondicaoPagamento _SimulacaoCondicaoPagamento;
        /// <summary>
        /// Starts as "N", the same value that ResetChangeState writes back.
        /// </summary>
        private string _changeState = "N";

        /// <summary>
        /// The row has no child collection, so flattening yields a list holding only this row.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            return new List<object>() { this };
        }

        /// <summary>
        /// There is nothing to clear, because no detail collection exists on this row.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Writes through the ChangeState property, whose setter raises no notice, so a reset is
        /// not itself reported as a change.
        /// </summary>
        public virtual void ResetChangeState()
        {
            this.ChangeState = "N";
        }

        /// <summary>
        /// First half of the composite key (both Id and Parcela carry Key); it is also the member
        /// that the parent association matches against the simulation's Id.
        /// </summary>
        private int _Id;
        [DataMember(IsRequired = true, Name = "Id", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public int Id
        {
            get { return _Id; }
            // Assigning the current value does nothing. A different value goes through
            // ValidateProperty before any notice, so RaiseDataMemberChanging fires only after
            // validation has run, and the field changes between the two notices. The other scalar
            // setters below keep this order.
            set { if (_Id != value) { ValidateProperty("Id", value); RaiseDataMemberChanging("Id"); _Id = value; RaiseDataMemberChanged("Id"); } }
        }

        /// <summary>
        /// Second half of the key: with Id 7, instalments 1, 2 and 3 are three distinct rows of the
        /// same simulation, and two rows with the same Id and Parcela would collide as one key.
        /// </summary>
        private int _Parcela;
        [DataMember(IsRequired = true, Name = "Parcela", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Parcela", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public int Parcela
        {
            get { return _Parcela; }
            set { if (_Parcela != value) { ValidateProperty("Parcela", value); RaiseDataMemberChanging("Parcela"); _Parcela = value; RaiseDataMemberChanged("Parcela"); } }
        }

        /// <summary>
        /// Required in the data contract and non-nullable, unlike Data, Valor, Encargo and Total,
        /// which are optional and nullable; a row with no due days holds 0.
        /// </summary>
        private int _DiasVencimento;
        [DataMember(IsRequired = true, Name = "DiasVencimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Dias", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public int DiasVencimento
        {
            get { return _DiasVencimento; }
            set { if (_DiasVencimento != value) { ValidateProperty("DiasVencimento", value); RaiseDataMemberChanging("DiasVencimento"); _DiasVencimento = value; RaiseDataMemberChanged("DiasVencimento"); } }
        }

        /// <summary>
        /// Nullable: the != test treats two nulls as equal, so setting null on a null date raises
        /// nothing. Changing from null to a date, or from a date to null, goes through the full
        /// setter.
        /// </summary>
        private Nullable<System.DateTime> _Data;
        [DataMember(IsRequired = false, Name = "Data", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Vencimento", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DatePicker];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public Nullable<System.DateTime> Data
        {
            get { return _Data; }
            set { if (_Data != value) { ValidateProperty("Data", value); RaiseDataMemberChanging("Data"); _Data = value; RaiseDataMemberChanged("Data"); } }
        }

        /// <summary>
        /// Nullable amount with precision 18:2 in its FunctionalPoint, as are Encargo and Total;
        /// null and null compare equal in the setter, the same as for Data.
        /// </summary>
        private Nullable<decimal> _Valor;
        [DataMember(IsRequired = false, Name = "Valor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[18:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public Nullable<decimal> Valor
        {
            get { return _Valor; }
            set { if (_Valor != value) { ValidateProperty("Valor", value); RaiseDataMemberChanging("Valor"); _Valor = value; RaiseDataMemberChanged("Valor"); } }
        }

        private Nullable<decimal> _Encargo;
        [DataMember(IsRequired = false, Name = "Encargo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Encargo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[18:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public Nullable<decimal> Encargo
        {
            get { return _Encargo; }
            set { if (_Encargo != value) { ValidateProperty("Encargo", value); RaiseDataMemberChanging("Encargo"); _Encargo = value; RaiseDataMemberChanged("Encargo"); } }
        }

        private Nullable<decimal> _Total;
        [DataMember(IsRequired = false, Name = "Total", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Total", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[18:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public Nullable<decimal> Total
        {
            get { return _Total; }
            set { if (_Total != value) { ValidateProperty("Total", value); RaiseDataMemberChanging("Total"); _Total = value; RaiseDataMemberChanged("Total"); } }
        }

        /// <summary>
        /// The association maps this row's Id to the parent's Id with IsForeignKey set, so the
        /// instalment is the dependent side of the link.
        /// </summary>
        [DataMember(Name = "SimulacaoCondicaoPagamento", EmitDefaultValue = true)]
        [Include]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        [Association("FK_SimulacaoCondicaoPagamento_SimulacaoCondicaoPamentoParcelas", "Id", "Id", IsForeignKey = true)]
        public SimulacaoCondicaoPagamento SimulacaoCondicaoPagamento
        {
            get { return _SimulacaoCondicaoPagamento; }
            set
            {
                // Compared by reference, not by value. Unlike the scalar setters, it skips
                // ValidateProperty and the changing/changed pair and raises only
                // RaisePropertyChanged.
                if (!ReferenceEquals(_SimulacaoCondicaoPagamento, value))
                {
                    _SimulacaoCondicaoPagamento = value;
                    base.RaisePropertyChanged("SimulacaoCondicaoPagamento");
                }
            }
        }

        /// <summary>
        /// Plain property with no validation or change notice on set, and without XmlAttribute,
        /// unlike the scalars; only ResetChangeState and direct assignment change it.
        /// </summary>
        [DataMember]
        public string ChangeState
        {
            get { return _changeState; }
            set { _changeState = value; }
        }
    }
}
