/*
 * Holds one filter record keyed by the integer IdLoja, with a code, a description and two dates,
 * plus the Atendimentos records that belong to that key; the class attribute marks it as not
 * updatable. FillDetails loads the children from the domain service by adding an IdLoja equality
 * condition to any incoming search, and ResetDetails clears them recursively. GetFlatEntities
 * flattens parent and children into one list. AdjustHierarchyForSaving links unattached
 * Atendimentos entries of a change set to this entity through their positions in that change set.
 * The five data property setters share one sequence: skip equal values, validate, raise changing,
 * store, raise changed.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja
{
using System;

using System.Collections.Generic;

using System.ComponentModel;

using System.ComponentModel.Composition;

using System.ComponentModel.DataAnnotations;

using System.Data;


using System.Linq;

using System.Runtime.Serialization;

using System.ServiceModel.DomainServices.Hosting;

using System.ServiceModel.DomainServices.Server;

using System.Xml.Serialization;

using Beltaro.Data;

using Beltaro.Tools;



/// <summary>

            /// Publication View




/// </summary>

[System.Serializable, global::Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "0", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional"), Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[Filtro,Filtro.Atendimentos];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoja];ReadOnly[false];Entities[:IdLoja];SubQueryInfo[];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[true]"), System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="Filtro"), Export(typeof(object)), ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Filtro")]

public partial class Filtro : Entity
    {

	/// <summary>
	/// Key of the record; FillDetails and AdjustHierarchyForSaving match child Atendimentos against
	/// this value.
	/// </summary>
	private int _IdLoja;

	private string _CodLoja;

	private string _DescLoja;

	private System.DateTime _DataInicial;

	private System.DateTime _DataFinal;

	/// <summary>
	/// Secondary key copy, seeded lazily from _IdLoja by the TemporaryIdLoja getter.
	/// </summary>
	private int _TemporaryIdLoja;

	/// <summary>
	/// Backing list of children; it may be null here, but the AtendimentosList getter replaces null
	/// with an empty list, so callers never see null through the property.
	/// </summary>
	private IEnumerable<Atendimentos> _AtendimentosList;



		
		/// <summary>
		/// The parameterless constructor always asks for defaults, so every instance built this way
		/// goes through the IdLoja setter once.
		/// </summary>
		public Filtro():
			this(true)
		{
		}


		public Filtro(bool setDefaults)
		{
			// Because _IdLoja already starts at 0, assigning 0 here hits the setter's equality
			// check and so does not validate or raise change events; the call only has an effect
			// if the default value differs from the field's initial value.
			if (setDefaults) {
				this.IdLoja = 0;
			}
		}
#region Basic Methods

		#region Basic Methods - Entity

		/// <summary>
		/// Returns this entity followed by the flattened form of each child, in list order, depth
		/// first. For example, with two children A1 and A2 the result is [this, A1 and its
		/// descendants, A2 and its descendants].
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			List<object> listOfEntities = new List<object>() {(object)this};

			// Count() enumerates the sequence, so for a lazily evaluated AtendimentosList this
			// runs the query once before the loop runs it again.
			if ((AtendimentosList != null) && (AtendimentosList.Count() > 0)) {
				foreach(var entity in AtendimentosList) {
					// Each child supplies its own flattened list, so nested levels below
					// Atendimentos are included without this class knowing about them.
					listOfEntities.AddRange((IEnumerable<object>)entity.GetFlatEntities());
				}
			}
			
			return listOfEntities;
		}

		#endregion Basic Methods - Entity



#endregion Basic Methods




#region Grid Helper Methods

		/// <summary>
		/// Clears the loaded children, letting each child clear its own details first, so a later
		/// FillDetails call sees an empty list and fetches again.
		/// </summary>
		public virtual void ResetDetails()
		{
			//====================================================
			// USER CODE SECTION : BEGIN : ResetDetails [Filtro]
			//====================================================

			if (AtendimentosList != null) {
				foreach(Atendimentos entity in AtendimentosList) {
					entity.ResetDetails();
				}
				// After this assignment the getter returns a new empty list, not null, which is
				// what FillDetails checks before loading.
				AtendimentosList = null;
			}

			//==================================================
			// USER CODE SECTION : END   : ResetDetails [Filtro]
			//==================================================	
		}
		
		/// <summary>
		/// Loads AtendimentosList for this IdLoja only when the list is empty and viewNames is null
		/// or names "Atendimentos". serializedEntitySearch carries extra conditions, take limits
		/// the row count when positive, and jEntitySearch is passed through unchanged to the
		/// service.
		/// </summary>
		public virtual void FillDetails(ValidacaoAtendimentoLojaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
			//====================================================
			// USER CODE SECTION : BEGIN : FillDetails [Filtro]
			//====================================================

			if (((viewNames == null) || (viewNames.Contains("Atendimentos")))) {
				// A null or empty serialized search starts from an empty condition list, so the
				// IdLoja condition added below can end up as the only filter.
				var filters = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				// The three expressions below form one condition: property IdLoja, operator "==",
				// value this.IdLoja. With IdLoja 7, only Atendimentos rows whose IdLoja is 7 are
				// returned, in addition to any incoming conditions.
				var parentFilter = new EntitySearch("Atendimentos");
				parentFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdLoja"));
				parentFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OperationName, "=="));
				parentFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OperationValue, IdLoja));
				filters.Add(parentFilter);

				// The combined conditions are serialized again because both service queries take
				// the search as a string.
				var esSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(filters);
			
				// An already filled list is kept as is; callers that need fresh data must call
				// ResetDetails first.
				if ((AtendimentosList == null) || (AtendimentosList.Count() == 0)) {
					// With take 50 the first page is requested, starting at row 0 and holding 50
					// rows; with take 0 or negative, every matching row is fetched without
					// associations.
					if (take > 0)
						this.AtendimentosList = context.GetPagedAtendimentos(esSerialized, 0, take, jEntitySearch).ToArray();
					else
						this.AtendimentosList = context.GetAtendimentosByEntitySearchNoAssociations(esSerialized, jEntitySearch).Select(r => r).ToArray();
			
				}	
			}
			
			//==================================================
			// USER CODE SECTION : END   : FillDetails [Filtro]
			//==================================================	
		}

#endregion Grid Helper Methods



		#region Changeset Helper Methods
		/// <summary>
		/// Called for this entity's entry in a save change set. It finds Atendimentos entries that
		/// have no Filtro, no association maps and the same IdLoja, and, if this entity has no
		/// children yet, adopts them and writes index-based association maps in both directions.
		/// Returns true only when such a link was made.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			//============================================================================
			// USER CODE SECTION : BEGIN : AdjustHierarchyForSaving [Filtro]
			//============================================================================
			bool adjusted = false;

			// Entries that already carry associations or a Filtro reference are skipped, so
			// children linked before are not adopted a second time.
			var AtendimentosChangeSetEntries = changeSet.ChangeSetEntries
			                                      .Where(e => e.Entity is Atendimentos &&
			                                              ((Atendimentos)e.Entity).Filtro == null &&
			                                              e.Associations == null &&
			                                              e.OriginalAssociations == null &&
			                                              ((Atendimentos)e.Entity).IdLoja == IdLoja).ToList();
			// The adjustment runs only when matching entries exist and the current child list is
			// empty; a list that already has children is left untouched and the method returns
			// false.
			if ((AtendimentosChangeSetEntries.Count > 0) && (AtendimentosList.Count() == 0)) {
				this.AtendimentosList = AtendimentosChangeSetEntries.Select(e => ((Atendimentos)e.Entity)).ToList();

				var AtendimentosChangeSetIndexes = new List<int>();
				// Associations refer to entries by position in ChangeSetEntries, so the index of
				// this entity's own entry is looked up once for all children.
				var thisChangeSetIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var _Atendimentoschangeset in AtendimentosChangeSetEntries) {
					// Example: with this entity at position 0 and two matching children at
					// positions 1 and 3, each child gets {"Filtro": [0]} and this entry gets
					// {"AtendimentosList": [1, 3]}.
					AtendimentosChangeSetIndexes.Add(changeSet.ChangeSetEntries.IndexOf(_Atendimentoschangeset));
					((Atendimentos) _Atendimentoschangeset.Entity).Filtro = this;
					// The filter above only admits children with null Associations, so a new map
					// is always created here before the "Filtro" key is added.
					_Atendimentoschangeset.Associations = new Dictionary<string, int[]>();
					_Atendimentoschangeset.Associations.Add("Filtro", new int[] {thisChangeSetIndex});
				}
				adjusted = true;

				// This entry may already have a map from other relations, so one is created only
				// when missing; Dictionary.Add throws if "AtendimentosList" is already a key.
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();

				entity.Associations.Add("AtendimentosList", AtendimentosChangeSetIndexes.ToArray());
			}
			return adjusted;
			//==========================================================================
			// USER CODE SECTION : END   : AdjustHierarchyForSaving [Filtro]
			//==========================================================================
		}
		#endregion Changeset Helper Methods




#region Property IdLoja

/// <summary>
/// Key property; the setter validates and raises change notifications around the assignment, so
/// listeners see the old value on changing and the new value on changed.
/// </summary>
[DataMemberAttribute(IsRequired = true)]
[XmlAttributeAttribute()]
[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[0];IsMeasure[false]")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdLoja#true##12:0##Id Loja#2#false##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja#IQueryable###true#false", EdmKey = "0")]
[global::System.ComponentModel.DataAnnotations.Key()]
         public int IdLoja
         {
             get
             {
                 return this._IdLoja;
             }
             set
             {
                 // Equal values return at once, so setting the same key again raises no events and
                 // skips validation.
                 if ((this._IdLoja != value))
                 {
                    // Validation runs before the field changes, so the stored value is only
                    // replaced after ValidateProperty returns.
                    this.ValidateProperty("IdLoja", value);
                     this.RaiseDataMemberChanging("IdLoja");
                     this._IdLoja = value;
                     this.RaiseDataMemberChanged("IdLoja");

					//==============================================
					// USER CODE SECTION : BEGIN : IdLoja [Filtro]
					//==============================================




					//============================================	
					// USER CODE SECTION : END   : IdLoja [Filtro]
					//============================================		
                 }
             }
         }

#endregion



#region Property CodLoja

/// <summary>
/// Optional code text, length-limited by BeltaroStringLength(20); the setter follows the same
/// validate, changing, store, changed order as IdLoja.
/// </summary>
[DataMemberAttribute()]
[XmlAttributeAttribute()]
[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Código da Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[global::Beltaro.Tools.BeltaroStringLength(20)]
[global::Beltaro.Tools.FunctionalPoint("Precision[200];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[''];IsMeasure[false]")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodLoja#false##200##Código da Loja#0#true##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja#IQueryable###true#false", EdmKey = "\"\"")]
         public string CodLoja
         {
             get
             {
                 return this._CodLoja;
             }
             set
             {
                 // String comparison here is by value, so assigning an equal string from another
                 // instance raises no events.
                 if ((this._CodLoja != value))
                 {
                    this.ValidateProperty("CodLoja", value);
                     this.RaiseDataMemberChanging("CodLoja");
                     this._CodLoja = value;
                     this.RaiseDataMemberChanged("CodLoja");

					//==================================================
					// USER CODE SECTION : BEGIN : CodLoja [Filtro]
					//==================================================




					//==============================================	
					// USER CODE SECTION : END   : CodLoja [Filtro]
					//==============================================		
                 }
             }
         }

#endregion



#region Property DescLoja

/// <summary>
/// Optional description text, length-limited by BeltaroStringLength(60), with the same setter
/// sequence as CodLoja.
/// </summary>
[DataMemberAttribute()]
[XmlAttributeAttribute()]
[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[global::Beltaro.Tools.BeltaroStringLength(60)]
[global::Beltaro.Tools.FunctionalPoint("Precision[600];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodLoja];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[''];IsMeasure[false]")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescLoja#false##600##Loja#1#true##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja#IQueryable###true#false", EdmKey = "\"\"")]
         public string DescLoja
         {
             get
             {
                 return this._DescLoja;
             }
             set
             {
                 if ((this._DescLoja != value))
                 {
                    this.ValidateProperty("DescLoja", value);
                     this.RaiseDataMemberChanging("DescLoja");
                     this._DescLoja = value;
                     this.RaiseDataMemberChanged("DescLoja");

					//=================================================
					// USER CODE SECTION : BEGIN : DescLoja [Filtro]
					//=================================================




					//===============================================	
					// USER CODE SECTION : END   : DescLoja [Filtro]
					//===============================================		
                 }
             }
         }

#endregion



#region Property DataInicial

/// <summary>
/// Start date of the filter; required in the data contract, shown with the dd/MM/yyyy format.
/// </summary>
[DataMemberAttribute(IsRequired = true)]
[XmlAttributeAttribute()]
[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Inicial", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
         public System.DateTime DataInicial
         {
             get
             {
                 return this._DataInicial;
             }
             set
             {
                 // DateTime inequality compares ticks only, so a value that differs only in Kind
                 // counts as equal and is not stored.
                 if ((this._DataInicial != value))
                 {
                    this.ValidateProperty("DataInicial", value);
                     this.RaiseDataMemberChanging("DataInicial");
                     this._DataInicial = value;
                     this.RaiseDataMemberChanged("DataInicial");

					//======================================================
					// USER CODE SECTION : BEGIN : DataInicial [Filtro]
					//======================================================




					//==================================================	
					// USER CODE SECTION : END   : DataInicial [Filtro]
					//==================================================		
                 }
             }
         }

#endregion



#region Property DataFinal

/// <summary>
/// End date of the filter, handled exactly like DataInicial.
/// </summary>
[DataMemberAttribute(IsRequired = true)]
[XmlAttributeAttribute()]
[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Final", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
         public System.DateTime DataFinal
         {
             get
             {
                 return this._DataFinal;
             }
             set
             {
                 if ((this._DataFinal != value))
                 {
                    this.ValidateProperty("DataFinal", value);
                     this.RaiseDataMemberChanging("DataFinal");
                     this._DataFinal = value;
                     this.RaiseDataMemberChanged("DataFinal");

					//==================================================
					// USER CODE SECTION : BEGIN : DataFinal [Filtro]
					//==================================================




					//============================================	
					// USER CODE SECTION : END   : DataFinal [Filtro]
					//============================================		
                 }
             }
         }

#endregion

        #region Property TemporaryIdLoja
        /// <summary>
        /// Temporary key hidden from generated fields; unlike the other properties, its setter
        /// neither validates nor raises change events.
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Loja (Tmp)", Description = "Temporary Key", Order = 0, AutoGenerateField = false, GroupName = "")]
        public int TemporaryIdLoja
        {
            // On read, when the IsNullOrEmpty extension reports the field as empty, it is filled
            // from _IdLoja, so a reader gets the real key until a different temporary value is
            // set.
            get
            {
                //==================================================
                // USER CODE SECTION : BEGIN : TemporaryIdLoja [Filtro]
                //==================================================
                if (_TemporaryIdLoja.IsNullOrEmpty()) _TemporaryIdLoja = _IdLoja;
                return this._TemporaryIdLoja;
                //============================================	
                // USER CODE SECTION : END   : TemporaryIdLoja [Filtro]
                //============================================	
            }
            set
            {
                // Only a different value is stored; nothing else happens on assignment.
                if ((this._TemporaryIdLoja != value))
                {
                    this._TemporaryIdLoja = value;

                //==================================================
                // USER CODE SECTION : BEGIN : TemporaryIdLoja [Filtro]
                //==================================================




                //============================================	
                // USER CODE SECTION : END   : TemporaryIdLoja [Filtro]
                //============================================	
                }
            }
        }
        #endregion

#region Navigation Property - AtendimentosList

/// <summary>
/// Child collection linked by IdLoja on both sides; the Composition and Include attributes make the
/// children travel and save together with this parent.
/// </summary>
[XmlIgnore()]
[XmlAttributeAttribute()]
[IncludeAttribute()]
[global::System.ComponentModel.DataAnnotations.CompositionAttribute()]
[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
[SoapIgnore()]
[global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_Filtro_Atendimentos", "IdLoja", "IdLoja", IsForeignKey=false)]
[DataMemberAttribute()]
public IEnumerable<Atendimentos> AtendimentosList
        {
            get
            {
                // Lazy creation means the getter never returns null, and a value of null set
                // through the setter becomes a new empty list on the next read.
                if ((this._AtendimentosList == null))
                {
                    this._AtendimentosList = new List<Atendimentos>();
                }
                return this._AtendimentosList;
            }
            set
            {
                // Comparison is by reference, so assigning a different collection with the same
                // items still raises the notification.
                if ((this._AtendimentosList != value))
                {
                    this._AtendimentosList = value;
                    // Only the general property-changed event is raised here, not the data-member
                    // changing and changed pair used by the scalar properties.
                    this.RaisePropertyChanged("AtendimentosList");
                }
            }
        }

#endregion


		#region Extensibility Methods

		//=========================================================
		// USER CODE SECTION : BEGIN : Extensibility Methods
		//=========================================================


		//=========================================================	
		// USER CODE SECTION : END   : Extensibility Methods
		//=========================================================

		#endregion

    }

}
