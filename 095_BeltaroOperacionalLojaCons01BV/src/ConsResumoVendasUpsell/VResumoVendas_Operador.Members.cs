/*
 * Declares the catalog id and store code of VResumoVendas_Operador as validated, change-notifying
 * properties over the two fields at the top of the class, plus a flattening method and an empty
 * reset method. Both setters follow one order: an equal value stops at once; otherwise the setter
 * validates, announces the change, assigns and announces that the change is done.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    /// <summary>
    /// Members of VResumoVendas_Operador that the upsell screen's pieces read or set and no piece of this screen declares: the same members
    /// of the sales summary's view (Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas), which this screen repeats.
    /// </summary>
    public partial class VResumoVendas_Operador
    {
        /// <summary>
        /// Backing fields that are read and written through IdCatalogo and CodLoja.
        /// </summary>
        private System.Nullable<int> _IdCatalogo;
        private string _CodLoja;

        /// <summary>
        /// Returns a new list holding just this row.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            List<Object> entities = new List<Object>() { this };
            return entities;
        }

		/// <summary>
		/// Its body is empty, so a call leaves the row as it was.
		/// </summary>
		public virtual void ResetDetails()
		{
		}

        /// <summary>
        /// IsRequired makes a data-contract deserializer reject input that lacks IdCatalogo, even
        /// though the property is nullable. The functional-point data marks it as not editable and
        /// excluded as a filter, with the text null as its EDM key.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="IdCatalogo", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
  		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
  		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"IdCatalogo", Description = @"", Order = 0, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "null")]
        public System.Nullable<int> IdCatalogo
        {
            get { return _IdCatalogo; }
            set
            {
                // An unchanged value returns at once, with no validation and no notices.
                if (_IdCatalogo != value)
                {
                    // Validation comes first, so if it throws, neither the field nor any listener
                    // sees a change.
                    this.ValidateProperty("IdCatalogo", value);
                    this.RaiseDataMemberChanging("IdCatalogo");
                    _IdCatalogo = value;
                    this.RaiseDataMemberChanged("IdCatalogo");
                }
            }
        }

        // The store code that the export sorts on; the operator's rows, summed over its stores, leave it empty, as the sales summary's do.
        [DataMemberAttribute(IsRequired=true, Name="CodLoja", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
  		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
  		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Cód. Loja", Description = @"", Order = 1, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
  		[Beltaro.Tools.BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.COD_LOJA")]
        public string CodLoja
        {
            get { return _CodLoja; }
            set
            {
                // Follows the same steps as the IdCatalogo setter: an equal value stops here;
                // otherwise come validation, the changing notice, the assignment and the changed
                // notice.
                if (_CodLoja != value)
                {
                    this.ValidateProperty("CodLoja", value);
                    this.RaiseDataMemberChanging("CodLoja");
                    _CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }
    }
}
