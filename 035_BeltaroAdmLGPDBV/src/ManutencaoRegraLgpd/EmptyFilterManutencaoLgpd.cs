/*
 * Defines a serializable entity whose only data is an integer key, ID, with change notification
 * around each real assignment. Searching yields one instance, filled from the given search
 * criteria through CopyFromSearch rather than from stored rows. The entity flattens to itself
 * alone and has no details to reset.
 */
namespace Beltaro.Adm.LGPD.BV.ManutencaoRegraLgpd
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.Composition;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Beltaro.Tools;
	using Beltaro.Data;
	
	
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[EmptyFilterManutencaoLgpd];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[false]")]
	[BeltaroPublicationViewAttribute(PrimaryKeys="EmptyFilterManutencaoLgpd.EntityUniqueKey",IsUpdatable=false,EdmName="")]
	[ExportMetadata("ImplementationName", "Beltaro.Adm.LGPD.BV.ManutencaoRegraLgpd.EmptyFilterManutencaoLgpd")]
	[Export(typeof(object))]
	[DataContract(Name = "EmptyFilterManutencaoLgpd", IsReference = false)]
	[Serializable]
	public class EmptyFilterManutencaoLgpd : Entity
	{
		private int _ID = 0;
		
		[XmlAttribute()]
		[DataMember(IsRequired = true, EmitDefaultValue = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="")]
		[Editable(true)]
		[Display(Name="",Description="", AutoGenerateField=true, ResourceType=null, GroupName="", Order=0)]
		[Key()]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Assigning the current value does nothing: it skips validation and change events.
				// Otherwise validation runs first, and the field is written between the changing
				// and changed events.
				if ((this._ID != value))
				{
					this.ValidateProperty("ID", value);
					this.RaiseDataMemberChanging("ID");
					this._ID = value;
					this.RaiseDataMemberChanged("ID");
				}
			}
		}
		
		public static IEnumerable<EmptyFilterManutencaoLgpd> OnSearchingReplacement(List<EntitySearch> entitySearchList)
		{
			// The result has one element whatever the count of entries in entitySearchList,
			// including an empty list.
			List<EmptyFilterManutencaoLgpd> list = new List<EmptyFilterManutencaoLgpd>() {new EmptyFilterManutencaoLgpd()};
			list[0].CopyFromSearch(entitySearchList);
			return list;
		}
		
		public virtual List<object> GetFlatEntities()
		{
			// The list holds only this instance because the class has no child entities to
			// flatten.
			List<object> list = new List<object>() {this};
			return list;
		}
		
		/// <summary>
		/// Left empty because the class holds no detail collections to clear.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
	}
}
