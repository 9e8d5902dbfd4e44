/*
 * Holds one batch configuration row for the mobile database: the time of the last batch, the
 * current batch number, an update timeout and an integer key. Each persisted property's setter
 * ignores writes of the current value; otherwise it validates, raises a changing notification,
 * writes the field and raises a changed notification through the Entity base class. A separate
 * temporary key is filled from the real key the first time it is read. CreateMetaDataMaps ties the
 * four persisted properties to LJV_LOTE_BANCO_LOJA_CONFIG columns, reusing a map the base class
 * already returned for that entity set or adding a new one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.Linq;

namespace Beltaro.Operacional.Loja.Carga.BV.MobileDatabase
{
    /// <summary>
    /// Entidade de negócio do componente Beltaro.Operacional.BM
    /// </summary>
    #pragma warning disable 108, 114, 1591
    [Serializable]
    [DataContract(IsReference = false, Name = "LjvLoteBancoLojaConfig")]	
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLojaConfig];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLjvLoteBancoLojaConfig];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA_CONFIG:IdLjvLoteBancoLojaConfig];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA_CONFIG];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]		
	[BeltaroPublicationViewAttribute(PrimaryKeys = "LJV_LOTE_BANCO_LOJA_CONFIG.ID_LJV_LOTE_BANCO_LOJA_CONFIG", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]	
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLojaConfig")]	

    // Pragma reabilita os warnings que foram desativados por essa geração de código
    #pragma warning restore 108, 114, 1591
    public class LjvLoteBancoLojaConfig : Beltaro.Data.Entity
    {
        #region Cached Properties
        /// <summary>
        /// The getters return these backing fields directly. Every public setter except the
        /// temporary key's runs the validate-and-notify sequence before writing its field.
        /// </summary>
        private System.DateTime _DataHoraUltimoLote;
		private int _IdLjvLoteBancoLojaConfig;
		private int _NumeroLoteAtual;
		private int _TimeoutAtualizacao;
		/// <summary>
		/// Stays at the int default of 0 until a value is assigned or the
		/// TemporaryIdLjvLoteBancoLojaConfig getter copies the Id into it.
		/// </summary>
		private int _TemporaryIdLjvLoteBancoLojaConfig;
        #endregion
        #region Virtual Methods

        /// <summary>
        /// Retorna uma lista com todas as entiedades contidas nesta entidade
        /// Obs.: A entidade pai não é retornada.
        /// </summary>
        /// <returns>Retorna uma lista com todas as entiedades contidas nesta entidade</returns>
        public virtual List<Object> GetFlatEntities() 
        {
            // The class has no complex properties, so the flattened list holds only this instance.
            List<object> listRetorno = new List<object> { this };
            return listRetorno;            
        }

        /// <summary>
        /// Does nothing, because there are no detail collections or child entities to reset.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        #endregion
        #region Simple Properties
        
        /// <summary>
        /// Data Hora Ultimo Lote
        /// </summary>
        [DataMember(IsRequired = true, Name = "DataHoraUltimoLote", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true), DisplayAttribute(Name = "Data Hora Ultimo Lote", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        		
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_CONFIG.DATA_HORA_ULTIMO_LOTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA_CONFIG.DATA_HORA_ULTIMO_LOTE")]
		public System.DateTime DataHoraUltimoLote
		{
			get 
			{
									
				return this._DataHoraUltimoLote;
				         
			}
			set
			{
                // Assigning the value already stored skips validation and raises neither the
                // changing nor the changed notification.
                if (this._DataHoraUltimoLote != value)
				{
					// Validation sees the new value before the field is touched. If it throws, the
					// old value stays and neither notification is raised.
					this.ValidateProperty("DataHoraUltimoLote", value);
					this.RaiseDataMemberChanging("DataHoraUltimoLote");
                    // The field is written between the two notifications. Changing handlers still
                    // read the old value through the getter, and changed handlers read the new
                    // one.
                    this._DataHoraUltimoLote = value;
					this.RaiseDataMemberChanged("DataHoraUltimoLote");
				}
			}
        } 
        /// <summary>
        /// Uma chave primária que representa a estrutura de dados que armazena as configurações do lote.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdLjvLoteBancoLojaConfig", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true), DisplayAttribute(Name = "Id Ljv Lote Banco Loja Config", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
					[KeyAttribute()]		
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_CONFIG.ID_LJV_LOTE_BANCO_LOJA_CONFIG];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA_CONFIG.ID_LJV_LOTE_BANCO_LOJA_CONFIG")]
		public int IdLjvLoteBancoLojaConfig
		{
			get 
			{
									
				return this._IdLjvLoteBancoLojaConfig;
				         
			}
			set
			{
                // The key follows the same guard, validate, changing, write, changed sequence as
                // the other properties. Changing it does not update a temporary key that has
                // already been seeded.
                if (this._IdLjvLoteBancoLojaConfig != value)
				{
					// The key is validated under its own property name, so any per-property rule
					// in the base class applies to it like any other member.
					this.ValidateProperty("IdLjvLoteBancoLojaConfig", value);
					this.RaiseDataMemberChanging("IdLjvLoteBancoLojaConfig");
                    this._IdLjvLoteBancoLojaConfig = value;
					this.RaiseDataMemberChanged("IdLjvLoteBancoLojaConfig");
				}
			}
        } 
        /// <summary>
        /// Número atual do lote a ser processado na rotina de atualização
        /// </summary>
        [DataMember(IsRequired = true, Name = "NumeroLoteAtual", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true), DisplayAttribute(Name = "Numero Lote Atual", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        		
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_CONFIG.NUMERO_LOTE_ATUAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA_CONFIG.NUMERO_LOTE_ATUAL")]
		public int NumeroLoteAtual
		{
			get 
			{
									
				return this._NumeroLoteAtual;
				         
			}
			set
			{
                // The class puts no range check on the batch number itself. Any int, including
                // zero or a negative, is stored unless ValidateProperty rejects it.
                if (this._NumeroLoteAtual != value)
				{
					this.ValidateProperty("NumeroLoteAtual", value);
					this.RaiseDataMemberChanging("NumeroLoteAtual");
                    this._NumeroLoteAtual = value;
					this.RaiseDataMemberChanged("NumeroLoteAtual");
				}
			}
        } 
        /// <summary>
        /// Timeout para a atualização
        /// </summary>
        [DataMember(IsRequired = true, Name = "TimeoutAtualizacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true), DisplayAttribute(Name = "Timeout Atualizacao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        		
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_CONFIG.TIMEOUT_ATUALIZACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA_CONFIG.TIMEOUT_ATUALIZACAO")]
		public int TimeoutAtualizacao
		{
			get 
			{
									
				return this._TimeoutAtualizacao;
				         
			}
			set
			{
                // The class sets no unit or bounds for the timeout. Zero or a negative value gets
                // past this setter and is stored unless ValidateProperty throws.
                if (this._TimeoutAtualizacao != value)
				{
					this.ValidateProperty("TimeoutAtualizacao", value);
					this.RaiseDataMemberChanging("TimeoutAtualizacao");
                    this._TimeoutAtualizacao = value;
					this.RaiseDataMemberChanged("TimeoutAtualizacao");
				}
			}
        } 
        /// <summary>
        /// Temporary Key
        /// </summary>
        [DataMember(Name = "TemporaryIdLjvLoteBancoLojaConfig", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true), DisplayAttribute(Name = "Id Ljv Lote Banco Loja Config (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdLjvLoteBancoLojaConfig
        {
			get 
			{ 
				// Until a temporary key has been assigned, the first read copies the current
				// IdLjvLoteBancoLojaConfig into the backing field, so later changes to the Id are
				// not reflected here. What counts as empty is decided by IsNullOrEmpty from
				// Beltaro.Tools, not by this class.
				if (this._TemporaryIdLjvLoteBancoLojaConfig.IsNullOrEmpty())
                    this._TemporaryIdLjvLoteBancoLojaConfig = this._IdLjvLoteBancoLojaConfig;

				// Returns either the explicitly assigned value or the copy taken from the Id. A
				// value set before the first read prevents the copy, unless IsNullOrEmpty counts
				// that value as empty.
				return this._TemporaryIdLjvLoteBancoLojaConfig;

			}
			// Unlike the other setters, this one runs no validation and raises no notifications.
			// The property is also absent from CreateMetaDataMaps, so it maps to no column.
			set { if (this._TemporaryIdLjvLoteBancoLojaConfig != value) this._TemporaryIdLjvLoteBancoLojaConfig = value; }
        } 
        #endregion
        #region Complex Properties
        #endregion
        #region OP Build Entity Maps

        /// <summary>
        /// Builds on the base class's maps instead of replacing them, so any maps the base supplies
        /// stay in the returned list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base class's list may already hold a map for this entity set, and the code below
            // reuses it if so.
            List<EdmEntityMetaData> lstMetaMapCollection = base.CreateMetaDataMaps();

            // Maps are matched by qualified entity set name. FirstOrDefault returns null when
            // there is no match and takes the first map when there are several.
            EdmEntityMetaData metaMap = lstMetaMapCollection.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOTE_BANCO_LOJA_CONFIG").FirstOrDefault();
            if (metaMap == null)
            {
                // A new map binds the entity set name to the LJV_LOTE_BANCO_LOJA_CONFIG type with
                // CheckExistence turned off, and it is added to the list before the properties are
                // attached.
                metaMap = new EdmEntityMetaData
                              {
                                  EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA_CONFIG),
                                  QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA_CONFIG",
                                  CheckExistence = false
                                                };
                lstMetaMapCollection.Add(metaMap);
            }

			// Each property map pairs a property of this class (Source) with a column (Target).
			// Its EdmKey matches the FilterDataKey and EdmKey in that property's attributes, so
			// lookups by either name reach the same column. None of them is marked NoUpdatable.
			metaMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA_CONFIG.NUMERO_LOTE_ATUAL", Source = "NumeroLoteAtual", Target = "NUMERO_LOTE_ATUAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA_CONFIG", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_CONFIG" });
			metaMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA_CONFIG.TIMEOUT_ATUALIZACAO", Source = "TimeoutAtualizacao", Target = "TIMEOUT_ATUALIZACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA_CONFIG", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_CONFIG" });
			metaMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA_CONFIG.DATA_HORA_ULTIMO_LOTE", Source = "DataHoraUltimoLote", Target = "DATA_HORA_ULTIMO_LOTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA_CONFIG", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_CONFIG" });
			// Only the Id map sets IsKey to true, which agrees with the PrimaryKeys value in the
			// class-level publication attribute. It is also the only map that sets TargetKeyName,
			// and it leaves that value empty.
			metaMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA_CONFIG.ID_LJV_LOTE_BANCO_LOJA_CONFIG", Source = "IdLjvLoteBancoLojaConfig", Target = "ID_LJV_LOTE_BANCO_LOJA_CONFIG", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA_CONFIG", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_CONFIG" });
   
            // Returns the same list the base class produced, now holding this entity set's map
            // (reused or appended) with the four property maps added to it.
            return lstMetaMapCollection;

        }
        #endregion
    }
}
