/*
 * Holds one PRD_GRADE row as an Entity that is exported through MEF under its full type name and
 * can be written by both the data contract and the XML serializers. Each mapped property setter
 * ignores an equal value and otherwise validates, raises a changing notification, stores the
 * value, then raises a changed notification. TemporaryIdGrade keeps a copy of the key that is
 * filled lazily from IdGrade. CreateMetaDataMaps extends the mapping list built by the base class,
 * pairing each property name with its PRD_GRADE column.
 */
#region Usings
using System;
using System.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ComponentModel.Composition;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Federado;
#endregion
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Loja.Carga.BV.Grade
{	
	/// <summary>
	/// The 'PrdGrade' view.
	/// </summary>
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys = "PRD_GRADE.ID_GRADE", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrdGrade];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdGrade];ReadOnly[false];Entities[PRD_GRADE:IdGrade];SubQueryInfo[];EdmEntityName[PRD_GRADE];EntityRelations[TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "PrdGrade")]
	[Export(typeof(Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Grade.PrdGrade")]
	public class PrdGrade : Entity
	{
		#region Attributs
		private String _DescGrade;
		private Int32 _IdAtributoDefinicao;
		private Int32 _IdGrade;
		/// <summary>
		/// Starts at zero like any Int32 field and is written only by the TemporaryIdGrade setter
		/// or by its getter when it copies _IdGrade.
		/// </summary>
		private Int32 _TemporaryIdGrade;
		#endregion
		#region Methodes
		/// <summary>
		/// Recover all entities from view
		/// </summary>
		/// <returns>An 'List<object>' instance.</returns>
        public virtual List<object> GetFlatEntities()
		{
			// There are no child entities, so each call builds a new one-element list holding only
			// this instance.
			var flatEntities = new List<object> { this };
			return flatEntities;
		}

		/// <summary>
		/// Reset all entity.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		#endregion
	    #region Properties
        /// <summary>
        /// Gets or sets the 'DescGrade' DataMember Field.
        /// </summary>
        /// <value>The value associated with the 'DescGrade'.</value>
		[BeltaroStringLength(60)]
		[DataMember(IsRequired = true, Name = "DescGrade", EmitDefaultValue = true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_GRADE.DESC_GRADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_GRADE.DESC_GRADE")]
		[Display(Name = "Desc Grade", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public String DescGrade
		{
			get
			{
				return _DescGrade;
			}	
			set
			{
				// Because of this guard, assigning the stored string again runs no validation and
				// raises no notification; string != compares contents, not references.
				if (_DescGrade != value)
				{
					// Validation receives the incoming value while the field still holds the old
					// one, and it runs before either notification.
					ValidateProperty("DescGrade", value);
					RaiseDataMemberChanging("DescGrade");
					_DescGrade = value;
					RaiseDataMemberChanged("DescGrade");
				}
			}
		}

        /// <summary>
        /// Gets or sets the 'IdAtributoDefinicao' DataMember Field.
        /// </summary>
        /// <value>The value associated with the 'IdAtributoDefinicao'.</value>
		[DataMember(IsRequired = true, Name = "IdAtributoDefinicao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_GRADE.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_GRADE.ID_ATRIBUTO_DEFINICAO")]
		[Display(Name = "Id Atributo Definicao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public Int32 IdAtributoDefinicao
		{
			get
			{
				return _IdAtributoDefinicao;
			}	
			set
			{
				// Same guard for an Int32: with 5 stored, setting 5 does nothing, while setting 6
				// validates, raises changing, stores 6, then raises changed.
				if (_IdAtributoDefinicao != value)
				{
					ValidateProperty("IdAtributoDefinicao", value);
					RaiseDataMemberChanging("IdAtributoDefinicao");
					_IdAtributoDefinicao = value;
					RaiseDataMemberChanged("IdAtributoDefinicao");
				}
			}
		}

        /// <summary>
        /// Gets or sets the 'IdGrade' DataMember Field.
        /// </summary>
        /// <value>The value associated with the 'IdGrade'.</value>
        [Key()]
		[DataMember(IsRequired = true, Name = "IdGrade", EmitDefaultValue = true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_GRADE.ID_GRADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_GRADE.ID_GRADE")]
		[Display(Name = "Id Grade", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public Int32 IdGrade
		{
			get
			{
				return _IdGrade;
			}	
			set
			{
				// IdGrade is the key, marked [Key] here and IsKey in the map. A change made after
				// the temporary key has been filled is not copied into _TemporaryIdGrade.
				if (_IdGrade != value)
				{
					ValidateProperty("IdGrade", value);
					RaiseDataMemberChanging("IdGrade");
					_IdGrade = value;
					RaiseDataMemberChanged("IdGrade");
				}
			}
		}

        [DataMember(Name = "TemporaryIdGrade", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Id Grade (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public Int32 TemporaryIdGrade
        {
            get
            {
                // Reading has a side effect. When IsNullOrEmpty reports the stored temporary key
                // as empty, _IdGrade is copied into it. For example, if the check reports the
                // field as empty and IdGrade is 42, the read stores and returns 42. A later change
                // of IdGrade to 50 is not picked up while the stored 42 is not reported as empty.
                if (_TemporaryIdGrade.IsNullOrEmpty()) _TemporaryIdGrade = _IdGrade;
                return _TemporaryIdGrade;
            }
            set
            {
                // Unlike the mapped properties, this setter calls no validation and raises no
                // changing or changed notification.
                if (_TemporaryIdGrade != value) _TemporaryIdGrade = value;
                return;
            }
        }

        #endregion
	    #region Metodos da entidade
        /// <summary>
        /// Creates the Metadata maps.
        /// </summary>
        /// <returns>An <see cref="T:EdmEntityMetaData"/> instance.</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The list returned by the base class is reused and extended, so any entries it
            // already holds stay in the result.
            var mappings = base.CreateMetaDataMaps();

            // Looks up an existing entry by its qualified set name, so the property maps below
            // attach to that entry instead of creating a second entry for the same set.
            var prdGrade_PRD_GRADE = mappings.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_GRADE").FirstOrDefault();
            if (prdGrade_PRD_GRADE == null)
            {
                // A missing entry is created with CheckExistence false and the PRD_GRADE model
                // type, then added so the returned list contains it.
                prdGrade_PRD_GRADE = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(global::Beltaro.Operacional.BM.PRD_GRADE), QualifiedEntitySetName = "BeltaroOperacional.PRD_GRADE" };
                mappings.Add(prdGrade_PRD_GRADE);
            }
            // Each map pairs a property name (Source) with a column (Target). Only ID_GRADE is
            // flagged IsKey, which matches the [Key] property and the view's PrimaryKeys. The
            // three Add calls append to whatever maps the entry already held.
            prdGrade_PRD_GRADE.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_GRADE.ID_GRADE", Source = "IdGrade", Target = "ID_GRADE", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_GRADE", RelationPropertyName = "PRD_GRADE" }); ;
            prdGrade_PRD_GRADE.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_GRADE.DESC_GRADE", Source = "DescGrade", Target = "DESC_GRADE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_GRADE", RelationPropertyName = "PRD_GRADE" }); ;
            prdGrade_PRD_GRADE.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_GRADE.ID_ATRIBUTO_DEFINICAO", Source = "IdAtributoDefinicao", Target = "ID_ATRIBUTO_DEFINICAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_GRADE", RelationPropertyName = "PRD_GRADE" }); ;
            return mappings;
        }
        #endregion
    }
}
