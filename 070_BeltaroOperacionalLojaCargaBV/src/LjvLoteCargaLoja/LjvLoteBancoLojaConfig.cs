/*
 * Defines a serializable data entity for one row of the LJV_LOTE_BANCO_LOJA_CONFIG table, holding
 * a last-batch timestamp, an identifier, a current batch number, an update timeout and a flag.
 * Every property setter follows the same sequence: it ignores an unchanged value, validates,
 * raises a changing notification, stores the value and raises a changed notification.
 * GetFlatEntities returns the entity by itself, since the class has no detail collections.
 * CreateMetaDataMaps extends the base class's metadata list with one entry that pairs each
 * property with its column.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using Beltaro.Tools;


	/// <summary>
	/// These attributes enable data contract and XML serialization, and they describe the class as
	/// a publication view with IsUpdatable=false whose key is the ID column. The class is also
	/// exported through MEF under the object contract, with the full class name as
	/// ImplementationName metadata.
	/// </summary>
	[Serializable, DataContract(IsReference=false, Name="LjvLoteBancoLojaConfig")]
	[BeltaroPublicationView(IsUpdatable=false, PrimaryKeys="LJV_LOTE_BANCO_LOJA_CONFIG.ID_LJV_LOTE_BANCO_LOJA_CONFIG", 
		EdmName="Beltaro.Operacional.Loja.Carga.BM.BeltaroOperacionalLojaCarga")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLojaConfig];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA_CONFIG];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaConfig")]
	public class LjvLoteBancoLojaConfig : Beltaro.Data.Entity
	{
		/// <summary>
		/// These backing fields are read and written only through the public properties. A new
		/// instance keeps their language defaults (DateTime.MinValue, 0, false) until each one is
		/// assigned.
		/// </summary>
		private System.DateTime _DataHoraUltimoLote;

		private int _IdLjvLoteBancoLojaConfig;

		private int _NumeroLoteAtual;

		private int _TimeoutAtualizacao;

		private bool _UsarRemarcacaoFull;


		/// <summary>
		/// The FunctionalPoint string marks this timestamp as not editable, shown in a
		/// DateTimeTextBox and formatted with the "g" pattern. EditableAttribute(true) and the
		/// required DataMember still apply to serialization.
		/// </summary>
		[DataMember(IsRequired=true, Name="DataHoraUltimoLote", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="Data/Hora Último Lote", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[g];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_CONFIG.DATA_HORA_ULTIMO_LOTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJV_LOTE_BANCO_LOJA_CONFIG.DATA_HORA_ULTIMO_LOTE")]
		public System.DateTime DataHoraUltimoLote
		{
			get
			{
				return this._DataHoraUltimoLote;
			}
			set
			{
				// Because of the inequality check, assigning the value already stored does
				// nothing. For example, setting the same DateTime twice runs validation and raises
				// notifications only the first time.
				if ((this._DataHoraUltimoLote != value))
				{
					// Validation runs before any notification or store. If ValidateProperty
					// throws, the field keeps its old value and no changing or changed
					// notification has been raised.
					this.ValidateProperty("DataHoraUltimoLote", value);
					// The changing notification is raised while the old value is still in the
					// field, and the changed notification is raised only after the assignment.
					// Listeners therefore see the value from before and after the change.
					this.RaiseDataMemberChanging("DataHoraUltimoLote");
					this._DataHoraUltimoLote = value;
					this.RaiseDataMemberChanged("DataHoraUltimoLote");
				}
			}
		}
		
		/// <summary>
		/// This is the entity's key, marked both by the Key attribute and by IsKey in the metadata
		/// map. FunctionalPoint flags it with IsAutomaticSequency[true].
		/// </summary>
		[DataMember(IsRequired=true, Name="IdLjvLoteBancoLojaConfig", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="Id Ljv Lote Banco Loja Config", Description="", Order=2, AutoGenerateField=true, GroupName=""), Key]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_CONFIG.ID_LJV_LOTE_BANCO_LOJA_CONFIG];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJV_LOTE_BANCO_LOJA_CONFIG.ID_LJV_LOTE_BANCO_LOJA_CONFIG")]
		public int IdLjvLoteBancoLojaConfig
		{
			get
			{
				return this._IdLjvLoteBancoLojaConfig;
			}
			set
			{
				// The setter uses the same skip-if-equal, validate, notify, store, notify order as
				// the other properties.
				if ((this._IdLjvLoteBancoLojaConfig != value))
				{
					this.ValidateProperty("IdLjvLoteBancoLojaConfig", value);
					this.RaiseDataMemberChanging("IdLjvLoteBancoLojaConfig");
					this._IdLjvLoteBancoLojaConfig = value;
					this.RaiseDataMemberChanged("IdLjvLoteBancoLojaConfig");
				}
			}
		}
		
		/// <summary>
		/// FunctionalPoint declares Precision[12:0] and IsEditable[false] for this column. The
		/// property itself is a 32-bit int.
		/// </summary>
		[DataMember(IsRequired=true, Name="NumeroLoteAtual", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="Número Lote Atual", Description="", Order=3, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_CONFIG.NUMERO_LOTE_ATUAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJV_LOTE_BANCO_LOJA_CONFIG.NUMERO_LOTE_ATUAL")]
		public int NumeroLoteAtual
		{
			get
			{
				return this._NumeroLoteAtual;
			}
			set
			{
				if ((this._NumeroLoteAtual != value))
				{
					this.ValidateProperty("NumeroLoteAtual", value);
					this.RaiseDataMemberChanging("NumeroLoteAtual");
					this._NumeroLoteAtual = value;
					this.RaiseDataMemberChanged("NumeroLoteAtual");
				}
			}
		}
		
		/// <summary>
		/// Range(1, 24) declares the permitted span of the value, and the display name gives the
		/// unit as hours.
		/// </summary>
		[DataMember(IsRequired=true, Name="TimeoutAtualizacao", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="Tempo Atualização (Horas)", Description="", Order=4, AutoGenerateField=true, GroupName=""), Range(1, 24)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_CONFIG.TIMEOUT_ATUALIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJV_LOTE_BANCO_LOJA_CONFIG.TIMEOUT_ATUALIZACAO")]
		public int TimeoutAtualizacao
		{
			get
			{
				return this._TimeoutAtualizacao;
			}
			set
			{
				if ((this._TimeoutAtualizacao != value))
				{
					// The value is passed to ValidateProperty before it is stored. The Range
					// annotation is the only constraint on this property that the attributes
					// declare.
					this.ValidateProperty("TimeoutAtualizacao", value);
					this.RaiseDataMemberChanging("TimeoutAtualizacao");
					this._TimeoutAtualizacao = value;
					this.RaiseDataMemberChanged("TimeoutAtualizacao");
				}
			}
		}
		
		/// <summary>
		/// This boolean is presented as a CheckBox (ObjectClass[CheckBox]) with Precision[0:0].
		/// </summary>
		[DataMember(IsRequired=true, Name="UsarRemarcacaoFull", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="Usar Remarcação Full (Descida de Preço)", Description="", Order=5, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_CONFIG.USAR_REMARCACAO_FULL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJV_LOTE_BANCO_LOJA_CONFIG.USAR_REMARCACAO_FULL")]
		public bool UsarRemarcacaoFull
		{
			get
			{
				return this._UsarRemarcacaoFull;
			}
			set
			{
				if ((this._UsarRemarcacaoFull != value))
				{
					this.ValidateProperty("UsarRemarcacaoFull", value);
					this.RaiseDataMemberChanging("UsarRemarcacaoFull");
					this._UsarRemarcacaoFull = value;
					this.RaiseDataMemberChanged("UsarRemarcacaoFull");
				}
			}
		}

		/// <summary>
		/// The parameterless constructor sets nothing, so every field starts at its default value.
		/// </summary>
		public LjvLoteBancoLojaConfig()
		{
		}
		
		/// <summary>
		/// Returns a new list whose single element is this instance, since the entity has no
		/// children to flatten. The method is virtual, so subclasses can append their own entities.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			List<object> all = new List<object>();
			all.Add(this);
			
			return all;
		}

		/// <summary>
		/// The body is empty because this class holds no detail collections.
		/// </summary>
		public virtual void ResetDetails()
		{
		}


		/// <summary>
		/// Gera os metadados de mapeamento do objeto corrente.
		/// </summary>
		public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The base implementation may already include an entry for this entity set, so the
			// code reuses that entry instead of creating a second one.
			var result = base.CreateMetaDataMaps();
			// The lookup matches on the qualified entity set name. FirstOrDefault yields null when
			// the base list has no matching entry.
			var temp = result.Where(e => e.QualifiedEntitySetName == "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA_CONFIG").FirstOrDefault();
			if (temp == null)
			{
				// A new entry binds the set name to the
				// Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA_CONFIG type with CheckExistence =
				// false, and it is appended to the list that will be returned.
				temp = new Beltaro.Data.EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA_CONFIG), QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA_CONFIG" };
				result.Add(temp);
			}
			// Each map pairs a Source property of this class with a Target column and an EdmKey
			// that matches the property's BeltaroPublicationField attribute. Nothing checks for
			// existing maps, so each call appends five more maps to the entry.
			temp.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA_CONFIG.NUMERO_LOTE_ATUAL", Source = "NumeroLoteAtual", Target = "NUMERO_LOTE_ATUAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA_CONFIG", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_CONFIG" });
			temp.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA_CONFIG.TIMEOUT_ATUALIZACAO", Source = "TimeoutAtualizacao", Target = "TIMEOUT_ATUALIZACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA_CONFIG", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_CONFIG" });
			temp.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA_CONFIG.USAR_REMARCACAO_FULL", Source = "UsarRemarcacaoFull", Target = "USAR_REMARCACAO_FULL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA_CONFIG", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_CONFIG" });
			temp.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA_CONFIG.DATA_HORA_ULTIMO_LOTE", Source = "DataHoraUltimoLote", Target = "DATA_HORA_ULTIMO_LOTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA_CONFIG", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_CONFIG" });
			// Only the identifier map sets IsKey = true and supplies a TargetKeyName, which is
			// empty. The other four maps are plain non-key, non-foreign-key columns.
			temp.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA_CONFIG.ID_LJV_LOTE_BANCO_LOJA_CONFIG", Source = "IdLjvLoteBancoLojaConfig", Target = "ID_LJV_LOTE_BANCO_LOJA_CONFIG", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA_CONFIG", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_CONFIG" });

			// The method returns the same list the base produced, now holding this entity's entry
			// with its five property maps.
			return result;
		}
	}
}
