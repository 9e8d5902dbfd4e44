/*
 * A data entity with a single integer key, Id, exposed for export, serialization and publication.
 * OnSearchingReplacement turns a list of search entries into exactly one new EmptyFilter whose
 * fields are filled by CopyFromSearch. GetFlatEntities and ResetDetails let callers treat it like
 * entities that have child records, though it holds only its own Id. The Id setter validates a new
 * value and wraps the store in changing and changed notifications.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.LGPD.BV.GestaoLGPD
{
    [Export(typeof(object))]
    [DataContract(IsReference = false, Name = "EmptyFilter")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[EmptyFilter];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[false]")]
    [BeltaroPublicationView(PrimaryKeys = "EmptyFilter.EntityUniqueKey", IsUpdatable = false, EdmName = "")]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.LGPD.BV.GestaoLGPD.EmptyFilter"), Serializable()]
    public class EmptyFilter : Beltaro.Data.Entity
    {
        private int _Id;
    
		/// <summary>
		/// Returns a one-element list whatever the number of search entries, so callers always get
		/// a single entity carrying the copied search values.
		/// </summary>
		public static IEnumerable<EmptyFilter> OnSearchingReplacement(List<Tools.EntitySearch> entitySearchList)
        {

            var newEntityResult = new List<EmptyFilter> {
                new EmptyFilter()
            };
        
            
            newEntityResult[0].CopyFromSearch(entitySearchList);
            return newEntityResult;
        }
        
        /// <summary>
        /// The class has no child entities, so the flattened list holds only this instance.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            var list = new List<object> { this };
            return list;
        }
        
        public virtual void ResetDetails()
        {
        }
        
        [EditableAttribute(true),
        KeyAttribute(),
        DataMemberAttribute(IsRequired = true, Name = "Id", EmitDefaultValue = true),
        DisplayAttribute(Order = 0, Name = "", Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null),
        XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Assigning the current value returns at once, so no validation runs and no change
                // events are raised.
                if ((this._Id != value))
                {
                    // The order matters: validate, raise changing, store, then raise changed, so
                    // changed handlers read the new Id.
                    this.ValidateProperty("Id", value);
                    this.RaiseDataMemberChanging("Id");
                    this._Id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
    }
}
