/*
 * Declares a store-list entity with four text fields (city, store code, store name and UF) and a
 * Guid key, for an OLAP view over the ATENDIMENTO cube. Each text property's setter skips equal
 * values, then validates, raises a changing notification, stores the value and raises a changed
 * notification, all through members inherited from the base entity. The key property creates a
 * Guid on first read when the stored one is judged empty, so every instance has an identifier even
 * if none was assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.Composition;

namespace Beltaro.Operacional.Loja.Cons01.BV.FitlroOpAtendLojas
{
	/// <summary>
	/// The view is marked not updatable, and its primary key is this class's EntityUniqueKey
	/// property, which also carries the Key attribute below.
	/// </summary>
	[BeltaroPublicationView(EdmName = "", IsUpdatable = false, PrimaryKeys = "ListaLoja.EntityUniqueKey")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Lojas];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[ListaLoja];IsOlap[true];OlapCatalogName[connBeltaroTabular];CubeName[ATENDIMENTO];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[false]")]
	[DataContract(IsReference = false, Name = "ListaLoja")]
	[Serializable]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Cons01.BV.FitlroOpAtendLojas.ListaLoja")]
	public class ListaLoja : Beltaro.Data.Entity
	{

		/// <summary>
		/// Backing fields are written only through the property setters, so every change passes
		/// validation and raises notifications.
		/// </summary>
		private string _Cidade;
		
		private string _CodLoja;
		
		private string _Loja;
		
		private string _Uf;
		
		/// <summary>
		/// Starts as the default Guid until the EntityUniqueKey getter or setter fills it.
		/// </summary>
		private Guid _entityUniqueKey;

        /// <summary>
        /// Builds a new list on each call whose single element is this entity, because the class
        /// holds no child entities to flatten.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> flatEntities = new List<object> { this };

            return flatEntities;
        }
        
        /// <summary>
        /// The class holds no detail collections, so the body is empty; it is virtual so derived
        /// types can override it.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        
        /// <summary>
		/// Cidade
		/// </summary>
		[DataMember(Name = "Cidade", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Display(AutoGenerateField = true, Description = "", Name = "Cidade", Order = -1, GroupName = "",ResourceType = null)]
		[Editable(true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpListaLojaCidade];LookUpTitle[Seleção de (Cidade)];LookUpQuery[executeLookUpListaLojaCidade];LookUpFinalize[finalizeLookUpListaLojaCidade];LookUpDisplayColumns[{\"Cidade\" : \"Cidade\"}];LookUpColumns[{\"Cidade\" : true}];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "", LookUpInfo="String#Cidade#true##0##Cidade#0#true##::LookUpListaLojaCidade##false#false#ListaLoja_Cidade#ListaLoja_Cidade#Beltaro.Operacional.Loja.Cons01.BV.FitlroOpAtendLojas#IQueryable###true#false", IsSuggestion=false)]
		public string Cidade{
			// Plain read of the backing field, with no lazy loading or defaulting, so an unset
			// city reads as null.
			get
			{
				return _Cidade;
			}
			set
			{
				// String != compares by value, so assigning "Recife" when the field already holds
				// "Recife", or null over null, raises no events and skips validation.
				if (_Cidade != value)
				{
					// Validation runs before any notification or write, so the Changing event
					// fires only once the new value has passed this call.
					ValidateProperty("Cidade", value);
					// Raised while the field still holds the old value, so handlers see the value
					// before the change.
					RaiseDataMemberChanging("Cidade");
					_Cidade = value;
					// Raised after assignment, so handlers reading Cidade get the new value.
					RaiseDataMemberChanged("Cidade");
				}
			}
		}
		
		/// <summary>
		/// Código da Loja
		/// </summary>
		[DataMember(Name = "CodLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Display(AutoGenerateField = true, Description = "", Name = "Código da Loja", Order = -1, GroupName = "",ResourceType = null)]
		[Editable(true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpListaLojaCodLoja];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpListaLojaCodLoja];LookUpFinalize[finalizeLookUpListaLojaCodLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código Loja\"}];LookUpColumns[{\"CodLoja\" : true}];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "", LookUpInfo="String#CodLoja#true##0##Código Loja#0#true##::LookUpListaLojaCodLoja##false#false#ListaLoja_CodLoja#ListaLoja_CodLoja#Beltaro.Operacional.Loja.Cons01.BV.FitlroOpAtendLojas#IQueryable###true#false", IsSuggestion=false)]
		public string CodLoja{
			get
			{
				return _CodLoja;
			}
			set
			{
				// Same sequence as Cidade: value comparison, validate, Changing, assign, Changed,
				// under the name "CodLoja".
				if (_CodLoja != value)
				{
					ValidateProperty("CodLoja", value);
					RaiseDataMemberChanging("CodLoja");
					_CodLoja = value;
					RaiseDataMemberChanged("CodLoja");
				}
			}
		}
		
		/// <summary>
		/// Loja
		/// </summary>
		[DataMember(Name = "Loja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Display(AutoGenerateField = true, Description = "", Name = "Loja", Order = -1, GroupName = "",ResourceType = null)]
		[Editable(true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpListaLojaLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpListaLojaLoja];LookUpFinalize[finalizeLookUpListaLojaLoja];LookUpDisplayColumns[{\"Loja\" : \"Loja\"}];LookUpColumns[{\"Loja\" : true}];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "", LookUpInfo="String#Loja#true##0##Loja#0#true##::LookUpListaLojaLoja##false#false#ListaLoja_Loja#ListaLoja_Loja#Beltaro.Operacional.Loja.Cons01.BV.FitlroOpAtendLojas#IQueryable###true#false", IsSuggestion=false)]
		public string Loja{
			get
			{
				return _Loja;
			}
			set
			{
				// Equal values leave the field and listeners untouched; otherwise the order is
				// validate, Changing, write, Changed.
				if (_Loja != value)
				{
					ValidateProperty("Loja", value);
					RaiseDataMemberChanging("Loja");
					_Loja = value;
					RaiseDataMemberChanged("Loja");
				}
			}
		}
		
		/// <summary>
		/// UF
		/// </summary>
		[DataMember(Name = "Uf", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Display(AutoGenerateField = true, Description = "", Name = "UF", Order = -1, GroupName = "",ResourceType = null)]
		[Editable(true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpListaLojaUf];LookUpTitle[Seleção de (UF)];LookUpQuery[executeLookUpListaLojaUf];LookUpFinalize[finalizeLookUpListaLojaUf];LookUpDisplayColumns[{\"Uf\" : \"UF\"}];LookUpColumns[{\"Uf\" : true}];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "", LookUpInfo="String#Uf#true##0##UF#0#true##::LookUpListaLojaUf##false#false#ListaLoja_Uf#ListaLoja_Uf#Beltaro.Operacional.Loja.Cons01.BV.FitlroOpAtendLojas#IQueryable###true#false", IsSuggestion=false)]
		public string Uf{
			get
			{
				return _Uf;
			}
			set
			{
				// Follows the same guarded sequence; the name string passed to each call must
				// match the property name exactly for the notifications to reach the right field.
				if (_Uf != value)
				{
					ValidateProperty("Uf", value);
					RaiseDataMemberChanging("Uf");
					_Uf = value;
					RaiseDataMemberChanged("Uf");
				}
			}
		}
		
		/// <summary>
		/// Serialized as an XML attribute and as a data member, so the generated Guid travels with
		/// the entity and stays the same after a round trip.
		/// </summary>
		[DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Key()]
		public Guid EntityUniqueKey {
		      get
		      {
		        // The first read on an instance whose key is judged empty stores a new Guid in the
		        // field, so later reads return that same value instead of a fresh one each time.
		        if (_entityUniqueKey.IsNullOrEmpty())
					_entityUniqueKey = Guid.NewGuid();
					
		        return _entityUniqueKey;
		      }
		      set
		      {
		        // Assigning the current key is a no-op; a different Guid is validated and wrapped
		        // in Changing and Changed notifications like the text fields.
		        if (_entityUniqueKey != value)
		        {
					ValidateProperty("EntityUniqueKey", value);
		          RaiseDataMemberChanging("EntityUniqueKey");
		           _entityUniqueKey = value;
		          RaiseDataMemberChanged("EntityUniqueKey");
		        }
		      }
		 }
	}
}
