/*
 * Models one tax row of an outbound invoice. It holds the row key, an aggregated-tax flag, the tax
 * base, the tax value, the rate, the tax-situation code and the owning invoice's key, each as a
 * change-notifying data member. Display attributes set the grid order to rate, situation code,
 * aggregated flag, base and value, which differs from the declaration order. FunctionalPoint
 * strings carry each column's precision and format. LoadParent fills the LnfNotaFiscalSaida
 * navigation property from IdNotaFiscalSaida through the domain service. GetFlatEntities returns
 * only this row.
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

    // The outbound invoice screen's view of LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO (its composition hierarchy names it under LnfNotaFiscalSaida), in the
    // generated shape of the screen's other child views (LnfNotaFiscalItemSaidaRomaneio): its own columns as the
    // screen's parent composition of the same table declares them, the key and the parent key.
    [Serializable()]
    [BeltaroPublicationViewAttribute(PrimaryKeys="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.ID_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO", IsUpdatable=true, EdmName="Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="LnfNotaFiscalItemSaidaImposto")]
    public partial class LnfNotaFiscalItemSaidaImposto : Entity
    {
        /// <summary>
        /// Apart from the situation code, every value field is a non-nullable bool or decimal, so a
        /// new row starts with false and zeros rather than nulls. This matches IsNull[false] in
        /// those columns' FunctionalPoint strings.
        /// </summary>
        private long _IdNotaFiscalItemSaidaImposto;
        private bool _IndicaImpostoAgregado;
        private decimal _ValorBaseImposto;
        private decimal _ValorImposto;
        private decimal _AliquotaImposto;
        private string _CodSituacaoTributariaNF;
        private long _IdNotaFiscalSaida;
        private LnfNotaFiscalSaida _LnfNotaFiscalSaida;

        /// <summary>
        /// [Key] names this as the entity identity, and it agrees with the PrimaryKeys column
        /// declared on the class. EmitDefaultValue=true keeps an unsaved row's 0 in the serialized
        /// output.
        /// </summary>
        [DataMember(Name="IdNotaFiscalItemSaidaImposto", EmitDefaultValue=true)]
        [Key()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.ID_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO]")]
        public long IdNotaFiscalItemSaidaImposto
        {
            get { return this._IdNotaFiscalItemSaidaImposto; }
            set
            {
                if (this._IdNotaFiscalItemSaidaImposto != value)
                {
                    this.ValidateProperty("IdNotaFiscalItemSaidaImposto", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalItemSaidaImposto");
                    this._IdNotaFiscalItemSaidaImposto = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalItemSaidaImposto");
                }
            }
        }

        /// <summary>
        /// Display Order=3 places this column third in the grid, after the rate and the situation
        /// code, even though it is declared first among the value fields. Its FunctionalPoint
        /// string gives ObjectClass[CheckBox].
        /// </summary>
        [DataMember(Name="IndicaImpostoAgregado", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Imposto Agregado", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.INDICA_IMPOSTO_AGREGADO")]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.INDICA_IMPOSTO_AGREGADO];IsMeasure[false]")]
        public bool IndicaImpostoAgregado
        {
            get { return this._IndicaImpostoAgregado; }
            set
            {
                if (this._IndicaImpostoAgregado != value)
                {
                    this.ValidateProperty("IndicaImpostoAgregado", value);
                    this.RaiseDataMemberChanging("IndicaImpostoAgregado");
                    this._IndicaImpostoAgregado = value;
                    this.RaiseDataMemberChanged("IndicaImpostoAgregado");
                }
            }
        }

        /// <summary>
        /// The 2 after the colon in Precision[15:2] matches DataFormatString[N2]. Read as a .NET
        /// format string, N2 renders 1234.5 as 1,234.50 under the invariant culture.
        /// </summary>
        [DataMember(Name="ValorBaseImposto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Base de Cálculo", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.VALOR_BASE_IMPOSTO")]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.VALOR_BASE_IMPOSTO];IsMeasure[false]")]
        public decimal ValorBaseImposto
        {
            get { return this._ValorBaseImposto; }
            set
            {
                // Decimal != compares numeric value, not scale. With 10.0m stored, assigning
                // 10.00m counts as equal, so no notices fire and the stored value keeps its
                // original scale.
                if (this._ValorBaseImposto != value)
                {
                    this.ValidateProperty("ValorBaseImposto", value);
                    this.RaiseDataMemberChanging("ValorBaseImposto");
                    this._ValorBaseImposto = value;
                    this.RaiseDataMemberChanged("ValorBaseImposto");
                }
            }
        }

        [DataMember(Name="ValorImposto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Valor do Imposto", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.VALOR_IMPOSTO")]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.VALOR_IMPOSTO];IsMeasure[false]")]
        public decimal ValorImposto
        {
            get { return this._ValorImposto; }
            set
            {
                if (this._ValorImposto != value)
                {
                    this.ValidateProperty("ValorImposto", value);
                    this.RaiseDataMemberChanging("ValorImposto");
                    this._ValorImposto = value;
                    this.RaiseDataMemberChanged("ValorImposto");
                }
            }
        }

        /// <summary>
        /// Display Order=1 puts the rate first in the grid. Precision[8:5] pairs with
        /// DataFormatString[N5], so under the invariant culture a rate of 18 displays as 18.00000.
        /// </summary>
        [DataMember(Name="AliquotaImposto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Alíquota", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.ALIQUOTA_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.ALIQUOTA_IMPOSTO")]
        public decimal AliquotaImposto
        {
            get { return this._AliquotaImposto; }
            set
            {
                if (this._AliquotaImposto != value)
                {
                    this.ValidateProperty("AliquotaImposto", value);
                    this.RaiseDataMemberChanging("AliquotaImposto");
                    this._AliquotaImposto = value;
                    this.RaiseDataMemberChanged("AliquotaImposto");
                }
            }
        }

        /// <summary>
        /// The property name ends in NF, but its EdmKey and FilterDataKey both point to
        /// COD_SITUACAO_TRIBUTARIA. Unlike the numeric columns, its FunctionalPoint string says
        /// IsNull[true], and as a string the field starts out null.
        /// </summary>
        [DataMember(Name="CodSituacaoTributariaNF", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cod. Sit. Tributária", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.COD_SITUACAO_TRIBUTARIA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.COD_SITUACAO_TRIBUTARIA")]
        public string CodSituacaoTributariaNF
        {
            get { return this._CodSituacaoTributariaNF; }
            set
            {
                if (this._CodSituacaoTributariaNF != value)
                {
                    this.ValidateProperty("CodSituacaoTributariaNF", value);
                    this.RaiseDataMemberChanging("CodSituacaoTributariaNF");
                    this._CodSituacaoTributariaNF = value;
                    this.RaiseDataMemberChanged("CodSituacaoTributariaNF");
                }
            }
        }

        /// <summary>
        /// The filter path reaches ID_NOTA_FISCAL_SAIDA through LNF_NOTA_FISCAL_ITEM_SAIDA, not
        /// through a column of the tax table itself. LoadParent uses this value as the key for the
        /// invoice lookup.
        /// </summary>
        [DataMember(Name="IdNotaFiscalSaida", EmitDefaultValue=true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_SAIDA]")]
        public long IdNotaFiscalSaida
        {
            get { return this._IdNotaFiscalSaida; }
            set
            {
                if (this._IdNotaFiscalSaida != value)
                {
                    this.ValidateProperty("IdNotaFiscalSaida", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalSaida");
                    this._IdNotaFiscalSaida = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalSaida");
                }
            }
        }

        /// <summary>
        /// The parent invoice reference carries no [DataMember], so the data contract leaves it
        /// out. Its setter raises only a plain property-changed notice, after the write, when the
        /// != check finds a difference.
        /// </summary>
        public LnfNotaFiscalSaida LnfNotaFiscalSaida
        {
            get { return _LnfNotaFiscalSaida; }
            set
            {
                if (_LnfNotaFiscalSaida != value)
                {
                    _LnfNotaFiscalSaida = value;
                    RaisePropertyChanged("LnfNotaFiscalSaida");
                }
            }
        }

        /// <summary>Loads the parent record by this record's parent key through the domain service (null when none has it).</summary>
        public void LoadParent(NotaFiscalSaidaDomainService context)
        {
            // The lookup uses whatever IdNotaFiscalSaida currently holds, so the key must be set
            // first. The assignment goes through the setter, so an unchanged result raises no
            // notice.
            this.LnfNotaFiscalSaida = context.GetLnfNotaFiscalSaidaByKey(this.IdNotaFiscalSaida);
        }

        /// <summary>Returns a List with all entities of hierarchy.</summary>
        public virtual List<Object> GetFlatEntities()
        {
            // Each call returns a new list holding only this row. Callers may change the list
            // freely, and an override can append child entities.
            var entities = new List<Object> { this };
            return entities;
        }

        /// <summary>Utilizado para resetar os detalhes</summary>
        public virtual void ResetDetails()
        {
        }
    }
}
