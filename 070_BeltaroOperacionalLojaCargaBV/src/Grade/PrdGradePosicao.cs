/*
 * Holds one PRD_GRADE_POSICAO row as an Entity that is exported through MEF under its full type
 * name and can be written by both the data contract and the XML serializers. IdGrade and
 * IdAtributo are stored as plain integers, next to a byte Posicao and the IdGradePosicao key. Each
 * mapped setter skips an equal value and otherwise validates, raises a changing notification,
 * stores the value, then raises a changed notification. TemporaryIdGradePosicao copies the key
 * lazily on read. CreateMetaDataMaps appends four property-to-column pairs to the
 * PRD_GRADE_POSICAO entry of the base class's mapping list, creating that entry when it is
 * missing.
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
	/// The 'PrdGradePosicao' view.
	/// </summary>
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys = "PRD_GRADE_POSICAO.ID_GRADE_POSICAO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrdGradePosicao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdGradePosicao];ReadOnly[false];Entities[PRD_GRADE_POSICAO:IdGradePosicao];SubQueryInfo[];EdmEntityName[PRD_GRADE_POSICAO];EntityRelations[PRD_GRADE(PRD_GRADE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#TCS_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#PRD_COLECAO(PRD_COLECAO)#CATALOGO_ATRIBUTO(TCS_ATRIBUTO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COLECAO_ATRIBUTO(TCS_ATRIBUTO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#COR_ATRIBUTO(TCS_ATRIBUTO)#GRUPO_COR_ATRIBUTO(TCS_ATRIBUTO)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#INSTRUCAO_LAVAGEM_ATRIBUTO(TCS_ATRIBUTO)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "PrdGradePosicao")]
	[Export(typeof(Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Grade.PrdGradePosicao")]
	public class PrdGradePosicao : Entity
	{
		#region Attributs
		private Int32 _IdAtributo;
		private Int32 _IdGrade;
		private Int32 _IdGradePosicao;
		// A Byte, so the position ranges from 0 to 255. A caller holding a wider number must
		// convert it before it reaches the setter, even though the metadata allows three digits.
		private Byte _Posicao;
		// Starts at zero and is written only by the TemporaryIdGradePosicao setter or by its
		// getter copying _IdGradePosicao.
		private Int32 _TemporaryIdGradePosicao;
		#endregion
		#region Methodes
		/// <summary>
		/// Recover all entities from view
		/// </summary>
		/// <returns>An 'List<object>' instance.</returns>
        public virtual List<object> GetFlatEntities()
		{
			// The entity has no child entities, so the result is a new list whose single element
			// is this instance.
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
        /// Gets or sets the 'IdAtributo' DataMember Field.
        /// </summary>
        /// <value>The value associated with the 'IdAtributo'.</value>
		[DataMember(IsRequired = true, Name = "IdAtributo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_GRADE_POSICAO.ID_ATRIBUTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_GRADE_POSICAO.ID_ATRIBUTO")]
		[Display(Name = "Id Atributo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public Int32 IdAtributo
		{
			get
			{
				return _IdAtributo;
			}	
			set
			{
				// With 8 stored, assigning 8 skips validation and both notifications; assigning 9
				// runs all four steps in order.
				if (_IdAtributo != value)
				{
					// Validation sees the new value before the changing notification and before
					// the field is overwritten, so the old value is still in place while it runs.
					ValidateProperty("IdAtributo", value);
					RaiseDataMemberChanging("IdAtributo");
					_IdAtributo = value;
					RaiseDataMemberChanged("IdAtributo");
				}
			}
		}

        /// <summary>
        /// Gets or sets the 'IdGrade' DataMember Field.
        /// </summary>
        /// <value>The value associated with the 'IdGrade'.</value>
		[DataMember(IsRequired = true, Name = "IdGrade", EmitDefaultValue = true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_GRADE_POSICAO.ID_GRADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_GRADE_POSICAO.ID_GRADE")]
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
				if (_IdGrade != value)
				{
					// IdGrade is an ordinary column here. The map below flags it neither IsKey nor
					// IsFK, so changing it follows the same validate-and-notify path without
					// affecting the row's key.
					ValidateProperty("IdGrade", value);
					RaiseDataMemberChanging("IdGrade");
					_IdGrade = value;
					RaiseDataMemberChanged("IdGrade");
				}
			}
		}

        /// <summary>
        /// Gets or sets the 'IdGradePosicao' DataMember Field.
        /// </summary>
        /// <value>The value associated with the 'IdGradePosicao'.</value>
        [Key()]
		[DataMember(IsRequired = true, Name = "IdGradePosicao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_GRADE_POSICAO.ID_GRADE_POSICAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_GRADE_POSICAO.ID_GRADE_POSICAO")]
		[Display(Name = "Id Grade Posicao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public Int32 IdGradePosicao
		{
			get
			{
				return _IdGradePosicao;
			}	
			set
			{
				if (_IdGradePosicao != value)
				{
					// IdGradePosicao is the row key, marked [Key] and flagged IsKey in the map. A
					// change made after the temporary key has been filled is not copied into
					// _TemporaryIdGradePosicao.
					ValidateProperty("IdGradePosicao", value);
					RaiseDataMemberChanging("IdGradePosicao");
					_IdGradePosicao = value;
					RaiseDataMemberChanged("IdGradePosicao");
				}
			}
		}

        /// <summary>
        /// Gets or sets the 'Posicao' DataMember Field.
        /// </summary>
        /// <value>The value associated with the 'Posicao'.</value>
		[DataMember(IsRequired = true, Name = "Posicao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_GRADE_POSICAO.POSICAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_GRADE_POSICAO.POSICAO")]
		[Display(Name = "Posicao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public Byte Posicao
		{
			get
			{
				return _Posicao;
			}	
			set
			{
				// The comparison is between two bytes: with 3 stored, setting 3 does nothing,
				// while setting 4 validates, notifies, stores 4 and notifies again.
				if (_Posicao != value)
				{
					ValidateProperty("Posicao", value);
					RaiseDataMemberChanging("Posicao");
					_Posicao = value;
					RaiseDataMemberChanged("Posicao");
				}
			}
		}

        [DataMember(Name = "TemporaryIdGradePosicao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Id Grade Posicao (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public Int32 TemporaryIdGradePosicao
        {
            get
            {
                // Reading can write. When IsNullOrEmpty reports the stored temporary key as empty,
                // the current _IdGradePosicao is copied in and returned. For example, if the check
                // reports the field as empty and IdGradePosicao is 17, the read stores and returns
                // 17. A later change of the key to 20 is not reflected while 17 is not reported as
                // empty.
                if (_TemporaryIdGradePosicao.IsNullOrEmpty()) _TemporaryIdGradePosicao = _IdGradePosicao;
                return _TemporaryIdGradePosicao;
            }
            set
            {
                // This setter only assigns: no validation runs and no changing or changed
                // notification is raised, unlike the four mapped properties.
                if (_TemporaryIdGradePosicao != value) _TemporaryIdGradePosicao = value;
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
            // The base list is extended in place, so entries produced by the base class remain in
            // the returned list.
            var mappings = base.CreateMetaDataMaps();

            // Reuses an entry already registered for this qualified set name, so all the column
            // maps for the set sit under one entry.
            var prdGradePosicao_PRD_GRADE_POSICAO = mappings.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_GRADE_POSICAO").FirstOrDefault();
            if (prdGradePosicao_PRD_GRADE_POSICAO == null)
            {
                // When no entry exists, one is created for the PRD_GRADE_POSICAO model type with
                // CheckExistence false and added to the list before the maps are attached.
                prdGradePosicao_PRD_GRADE_POSICAO = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(global::Beltaro.Operacional.BM.PRD_GRADE_POSICAO), QualifiedEntitySetName = "BeltaroOperacional.PRD_GRADE_POSICAO" };
                mappings.Add(prdGradePosicao_PRD_GRADE_POSICAO);
            }
            // The four maps are appended in the order POSICAO, ID_GRADE, ID_ATRIBUTO,
            // ID_GRADE_POSICAO. Each pairs a property name (Source) with its column (Target), and
            // all are flagged as updatable.
            prdGradePosicao_PRD_GRADE_POSICAO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_GRADE_POSICAO.POSICAO", Source = "Posicao", Target = "POSICAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_GRADE_POSICAO", RelationPropertyName = "PRD_GRADE_POSICAO" }); ;
            prdGradePosicao_PRD_GRADE_POSICAO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_GRADE_POSICAO.ID_GRADE", Source = "IdGrade", Target = "ID_GRADE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_GRADE_POSICAO", RelationPropertyName = "PRD_GRADE_POSICAO" }); ;
            prdGradePosicao_PRD_GRADE_POSICAO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_GRADE_POSICAO.ID_ATRIBUTO", Source = "IdAtributo", Target = "ID_ATRIBUTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_GRADE_POSICAO", RelationPropertyName = "PRD_GRADE_POSICAO" }); ;
            // Only this map sets IsKey, which matches the [Key] IdGradePosicao property and the
            // view's PrimaryKeys.
            prdGradePosicao_PRD_GRADE_POSICAO.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_GRADE_POSICAO.ID_GRADE_POSICAO", Source = "IdGradePosicao", Target = "ID_GRADE_POSICAO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_GRADE_POSICAO", RelationPropertyName = "PRD_GRADE_POSICAO" }); ;
            return mappings;
        }
        #endregion
    }
}
