/*
 * Defines a search entity with a single integer key, Id, that carries the framework's
 * serialization, display and publication metadata. The Id setter routes every real change through
 * validation and changing and changed notifications in a fixed order. OnSearchingReplacement
 * returns a one-element list holding a new entity, after handing the search list to CopyFromSearch
 * from Beltaro.Data.Entity. GetFlatEntities returns a list holding only this entity.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;

namespace Beltaro.Adm.LGPD.BV.GestaoFinalidades
{
    /// <summary>
    /// Entidade de busca
    /// </summary>
    [Serializable]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(IsUpdatable = false, PrimaryKeys = "EmptyFilter.EntityUniqueKey", EdmName = "")]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[EmptyFilter];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[false]")]
    [System.Runtime.Serialization.DataContract(IsReference = false, Name = "EmptyFilter")]
    [System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Adm.LGPD.BV.GestaoFinalidades.EmptyFilter")]
    [System.ComponentModel.Composition.Export(typeof(object))]
    public class EmptyFilter : Beltaro.Data.Entity
    {
        #region Atributos

        /// <summary>
        /// Backing field for Id. It starts at 0 until the setter assigns it.
        /// </summary>
        private int _Id;

        #endregion

        #region Propriedades

        #region Id

        /// <summary>
        /// Indentificador gerado por sequência da publicação
        /// Precision [0]
        /// IsEditable [false]
        /// CustomMediaTable []
        /// IsAutomaticSequency [true]
        /// IsNull [false]
        /// DomainName []
        /// KpiName []
        /// KpiRelatedAttribute []
        /// DefaultValue []
        /// DataFormatString []
        /// OrderByOrientation [Ascending]
        /// OrderBySequence [-1]
        /// AggregationFunction [None]
        /// ObjectClass [TextBox]
        /// ConnectedField []
        /// Mask []
        /// MaskType []
        /// ExcludedAsFilter [true]
        /// FilterDataKey []
        /// IsMeasure [false]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "Id", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [System.ComponentModel.DataAnnotations.Key()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Assigning the value Id already holds returns at once, so validation and both
                // notifications are skipped for it.
                if (this._Id != value)
                {
                    // Validation runs before any notification and before the write, so the field
                    // is set only after ValidateProperty returns.
                    this.ValidateProperty("Id", value);
                    // The changing notification is raised while _Id still holds the old value.
                    this.RaiseDataMemberChanging("Id");
                    this._Id = value;
                    // The changed notification comes after the write, so handlers read the new Id.
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }

        #endregion

        #endregion

        #region Métodos

        # region OnSearchingReplacement

        /// <summary>
        /// Replacement OnSearching.
        /// </summary>
        /// <param name="entitySearchList">Entity search list.</param>
        public static global::System.Collections.Generic.IEnumerable<EmptyFilter> OnSearchingReplacement(global::System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // Builds the result directly from the arguments passed in, not from a data source.
            var retorno = new System.Collections.Generic.List<Beltaro.Adm.LGPD.BV.GestaoFinalidades.EmptyFilter>();
            
            // The one entity is new, so its Id is 0 until the search values are copied in.
            retorno.Add(new Beltaro.Adm.LGPD.BV.GestaoFinalidades.EmptyFilter());

            // Index 0 is the entity added above; the search list goes to the inherited
            // CopyFromSearch. For example, a two-item search list still produces a one-element
            // result.
            retorno[0].CopyFromSearch(entitySearchList);

            return retorno;
        }

        # endregion

        /// <summary>
        /// Flattening yields just this instance, because the entity holds no child entities to add.
        /// </summary>
        public virtual System.Collections.Generic.List<Object> GetFlatEntities()
        {
            System.Collections.Generic.List<Object> retorno = new System.Collections.Generic.List<Object>();
            retorno.Add(this);
            return retorno;
        }

        /// <summary>
        /// Method that resets the details of the entity.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        #endregion
    }
}
