/*
 * Defines three serializable data classes. The first is an entity for one step of a file import.
 * It records start and end times, a numeric status, a description, error text and the key of the
 * parent file. The other two are plain carriers for an upload request and its result. The step
 * entity derives from Beltaro.Data.Entity, and each of its seven mapped property setters runs the
 * same sequence: compare, validate, raise changing, store, raise changed. CreateMetaDataMaps ties
 * those seven properties to their table columns for the persistence layer. The upload classes
 * store values directly with no validation or notification, and every class returns a list holding
 * only itself from GetFlatEntities.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Common;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Loja.Carga.BV.MobileDatabase
{
	/// <summary>
	/// Entidade de: Steps de importação do arquivo.
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLojaArquivoStep];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLjvLoteBancoLojaArquivoStep];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP:IdLjvLoteBancoLojaArquivoStep|LJV_LOTE_BANCO_LOJA_ARQUIVO:IdLjvLoteBancoLojaArquivo];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP];EntityRelations[LJV_LOTE_BANCO_LOJA_ARQUIVO(LJV_LOTE_BANCO_LOJA_ARQUIVO)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(Name = @"LjvLoteBancoLojaArquivoStep", IsReference = false)]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLojaArquivoStep")]
	public class LjvLoteBancoLojaArquivoStep : global::Beltaro.Data.Entity
	{
		#region Atributos

		// Nullable, matching IsNull[true] on the property, so null means no end time has been
		// stored for the step.
		private System.Nullable<System.DateTime> _DataHoraFim;
		// Not nullable, so a fresh instance holds DateTime.MinValue here until a value is
		// assigned.
		private System.DateTime _DataHoraInicio;
		// Required and capped at 100 characters by BeltaroStringLength(100), matching
		// Precision[100:0] in the functional point.
		private string _Descricao;
		// Nullable text with Precision[0:0] and no BeltaroStringLength attribute, so no length cap
		// is declared on this property.
		private string _Error;
		// Key of the parent file row, mapped as a foreign key in CreateMetaDataMaps; a new
		// instance holds Guid.Empty until set.
		private System.Guid _IdLjvLoteBancoLojaArquivo;
		// Primary key of the step, the only member marked [Key] and IsKey in the metadata map; its
		// FunctionalPoint declares IsAutomaticSequency[true].
		private System.Guid _IdLjvLoteBancoLojaArquivoStep;
		// Stored as a 16-bit value, with Precision[6:0] declared; no set of allowed status values
		// is defined in this class.
		private short _StatusProcesso;
		// Backing field for the temporary key, which falls back to the real key when read while
		// empty; it is not listed in CreateMetaDataMaps.
		private System.Guid _TemporaryIdLjvLoteBancoLojaArquivoStep;
		#endregion

		#region Métodos de acesso

		/// <summary>
		/// Data Hora Fim.
		/// </summary>
		[DataMember(Name = "DataHoraFim", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data Hora Fim", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.DATA_HORA_FIM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.DATA_HORA_FIM")]
		public System.Nullable<System.DateTime> DataHoraFim
		{
			// Plain read; validation and notifications happen only on assignment.
			get { return _DataHoraFim; }
			set
			{
				// For nullable values, null compared with null is equal and null compared with a
				// date is unequal, so only a real change goes past this check.
				if (_DataHoraFim != value)
				{
					// Validation runs while the field still holds the old value, and before any
					// notification is raised.
					base.ValidateProperty("DataHoraFim", value);
					// Changing fires before the store, so listeners at this point still read the
					// old value.
					base.RaiseDataMemberChanging("DataHoraFim");
					_DataHoraFim = value;
					// Changed fires after the store, so listeners here read the new value.
					base.RaiseDataMemberChanged("DataHoraFim");
				}
			}
		}

		/// <summary>
		/// Data Hora Inicio.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataHoraInicio", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data Hora Inicio", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.DATA_HORA_INICIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.DATA_HORA_INICIO")]
		public System.DateTime DataHoraInicio
		{
			get { return _DataHoraInicio; }
			set
			{
				// Reassigning the same timestamp skips validation and both notifications entirely.
				if (_DataHoraInicio != value)
				{
					// Runs before the store, so any effect validation has occurs with the old
					// start time still in place.
					base.ValidateProperty("DataHoraInicio", value);
					base.RaiseDataMemberChanging("DataHoraInicio");
					_DataHoraInicio = value;
					base.RaiseDataMemberChanged("DataHoraInicio");
				}
			}
		}

		/// <summary>
		/// Descricao.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Descricao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Descricao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(100)]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.DESCRICAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.DESCRICAO")]
		public string Descricao
		{
			get { return _Descricao; }
			set
			{
				// String != compares by value, so assigning an equal copy is a no-op, while
				// changing null to an empty string counts as a change and raises both
				// notifications.
				if (_Descricao != value)
				{
					// Runs before the field changes; this is where the declared 100-character
					// limit can be applied through the base class.
					base.ValidateProperty("Descricao", value);
					base.RaiseDataMemberChanging("Descricao");
					_Descricao = value;
					base.RaiseDataMemberChanged("Descricao");
				}
			}
		}

		/// <summary>
		/// Error.
		/// </summary>
		[DataMember(Name = "Error", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Error", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.ERROR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.ERROR")]
		public string Error
		{
			get { return _Error; }
			set
			{
				// Same value comparison as Descricao; clearing the error to null from a non-null
				// text is a change and is notified.
				if (_Error != value)
				{
					base.ValidateProperty("Error", value);
					base.RaiseDataMemberChanging("Error");
					_Error = value;
					base.RaiseDataMemberChanged("Error");
				}
			}
		}

		/// <summary>
		/// Id Ljv Lote Banco Loja Arquivo.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdLjvLoteBancoLojaArquivo", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Ljv Lote Banco Loja Arquivo", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.LJV_LOTE_BANCO_LOJA_ARQUIVO.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.LJV_LOTE_BANCO_LOJA_ARQUIVO.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO")]
		public System.Guid IdLjvLoteBancoLojaArquivo
		{
			get { return _IdLjvLoteBancoLojaArquivo; }
			set
			{
				// Guid equality compares values, so assigning the same parent key again raises
				// nothing.
				if (_IdLjvLoteBancoLojaArquivo != value)
				{
					// The parent key goes through the same validate-then-notify sequence as
					// ordinary fields before it is stored.
					base.ValidateProperty("IdLjvLoteBancoLojaArquivo", value);
					base.RaiseDataMemberChanging("IdLjvLoteBancoLojaArquivo");
					_IdLjvLoteBancoLojaArquivo = value;
					base.RaiseDataMemberChanged("IdLjvLoteBancoLojaArquivo");
				}
			}
		}

		/// <summary>
		/// Id Ljv Lote Banco Loja Arquivo Step.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdLjvLoteBancoLojaArquivoStep", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Ljv Lote Banco Loja Arquivo Step", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[Key]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP")]
		public System.Guid IdLjvLoteBancoLojaArquivoStep
		{
			get { return _IdLjvLoteBancoLojaArquivoStep; }
			set
			{
				// Changing the primary key follows the same path as other fields; the temporary
				// key does not follow it once that key has been filled.
				if (_IdLjvLoteBancoLojaArquivoStep != value)
				{
					base.ValidateProperty("IdLjvLoteBancoLojaArquivoStep", value);
					base.RaiseDataMemberChanging("IdLjvLoteBancoLojaArquivoStep");
					// Stored between the two notifications, like every other mapped property.
					_IdLjvLoteBancoLojaArquivoStep = value;
					base.RaiseDataMemberChanged("IdLjvLoteBancoLojaArquivoStep");
				}
			}
		}

		/// <summary>
		/// Status Processo.
		/// </summary>
		[DataMember(IsRequired = true, Name = "StatusProcesso", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Status Processo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.STATUS_PROCESSO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.STATUS_PROCESSO")]
		public short StatusProcesso
		{
			get { return _StatusProcesso; }
			set
			{
				if (_StatusProcesso != value)
				{
					// Validation runs on the short value before the store; no range beyond the
					// short type is enforced in this class.
					base.ValidateProperty("StatusProcesso", value);
					base.RaiseDataMemberChanging("StatusProcesso");
					_StatusProcesso = value;
					base.RaiseDataMemberChanged("StatusProcesso");
				}
			}
		}

		/// <summary>
		/// Chave temporária de Id Ljv Lote Banco Loja Arquivo Step.
		/// </summary>
		[DataMember(Name = "TemporaryIdLjvLoteBancoLojaArquivoStep", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Ljv Lote Banco Loja Arquivo Step (Tmp)", Description = "Temporary Key", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public System.Guid TemporaryIdLjvLoteBancoLojaArquivoStep
		{
			get
			{
				// Lazy fallback: while ObjectExtension.IsNullOrEmpty reports the temporary key as
				// empty, reading it copies the real key in. Example: with the real key G1 and an
				// empty temporary key, the first read stores and returns G1. If the real key is
				// later set to G2, the temporary key still returns G1.
				if (ObjectExtension.IsNullOrEmpty(_TemporaryIdLjvLoteBancoLojaArquivoStep))
					_TemporaryIdLjvLoteBancoLojaArquivoStep = _IdLjvLoteBancoLojaArquivoStep;
				// Returns the stored temporary key, which may be the copy taken from the real key
				// just above.
				return _TemporaryIdLjvLoteBancoLojaArquivoStep;
			}
			set
			{
				// Plain store with no ValidateProperty or RaiseDataMember calls, so assigning the
				// temporary key produces no change notifications.
				if (_TemporaryIdLjvLoteBancoLojaArquivoStep != value)
					_TemporaryIdLjvLoteBancoLojaArquivoStep = value;
			}
		}
		#endregion

		#region Geradas para obter funcionalidades e personalizações geradas/desenvolvidas pelo time do Moqui

		/// <summary>
		/// Método GetFlatEntities
		/// </summary>
		/// <returns>Retorna a Lista de Objeto.</returns>
		public virtual List<object> GetFlatEntities()
		{
			// Builds a new one-item list each call containing only this instance; no related
			// parent or child entities are added.
			List<object> flatEntities = new List<object> { this };
			return flatEntities;
		}
		
		/// <summary>
		/// Método ResetDetails
		/// </summary>
		public virtual void ResetDetails()
		{
		}

		/// <summary>
		/// Mapeia as propriedades da entidade para a tabela LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.
		/// </summary>
		/// <returns>Retorna a lista de mapas de metadados.</returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base class maps so that entries it contributes are kept, then looks
			// for an existing entry for this entity set by qualified name.
			List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
			EdmEntityMetaData metaData = metaDataMaps.FirstOrDefault(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP");
			// Only when no entry exists for this set is a new one created and added, so an entry
			// supplied by the base is reused rather than duplicated.
			if (metaData == null)
			{
				// New entries use CheckExistence false and bind to the model type for the step
				// table.
				metaData = new EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(global::Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP),
					QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP"
				};
				// Added to the same list that is returned, so the property maps appended below
				// land in the returned result.
				metaDataMaps.Add(metaData);
			}
			// Each Add appends one property-to-column map to PropertiesMap without checking for an
			// existing map; Source is the property name and Target is the column name.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.ERROR", Source = "Error", Target = "ERROR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.DESCRICAO", Source = "Descricao", Target = "DESCRICAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.DATA_HORA_FIM", Source = "DataHoraFim", Target = "DATA_HORA_FIM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.STATUS_PROCESSO", Source = "StatusProcesso", Target = "STATUS_PROCESSO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.DATA_HORA_INICIO", Source = "DataHoraInicio", Target = "DATA_HORA_INICIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP" });
			// The only map flagged IsKey, tying IdLjvLoteBancoLojaArquivoStep to the step table's
			// key column.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP", Source = "IdLjvLoteBancoLojaArquivoStep", Target = "ID_LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP" });
			// The only map flagged IsFK; unlike the others, it names the parent set
			// LJV_LOTE_BANCO_LOJA_ARQUIVO in both QualifiedEntitySetName and RelationPropertyName.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.LJV_LOTE_BANCO_LOJA_ARQUIVO.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO", Source = "IdLjvLoteBancoLojaArquivo", Target = "ID_LJV_LOTE_BANCO_LOJA_ARQUIVO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA_ARQUIVO", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_ARQUIVO" });
			// Returns seven maps for this entity, one per mapped property;
			// TemporaryIdLjvLoteBancoLojaArquivoStep is not among them.
			return metaDataMaps;
		}
		
		#endregion
	}
	
	#region DataContract (client callback)

	/// <summary>
	/// Entidade de: Retorno do Upload do Arquivo.
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "UploadFileResult.EntityUniqueKey", IsUpdatable = false, EdmName = "")]
	[DataContract(IsReference = false, Name = "UploadFileResult")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.UploadFileResult")]
	public class UploadFileResult
	{
		#region Atributos

		/// <summary>
		/// Outcome flag of an upload, marked [Key] on its property; defaults to false on a new
		/// instance.
		/// </summary>
		private bool _Resultado;
		/// <summary>
		/// Message text paired with Resultado; nothing here ties its presence to the flag's value.
		/// </summary>
		private string _MensagemErro;
		#endregion

		#region Métodos de acesso

		/// <summary>
		/// Retorno da Operação..
		/// </summary>
		[DataMember(Name = "Resultado", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Key]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public bool Resultado
		{
			// Plain read with no change tracking, since this class does not derive from the entity
			// base.
			get { return _Resultado; }
			// Direct store: no equality check, validation or notification.
			set { _Resultado = value; }
		}

		/// <summary>
		/// MensagemErro.
		/// </summary>
		[DataMember(Name = "MensagemErro", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string MensagemErro
		{
			get { return _MensagemErro; }
			// Any string, including null, is stored as given.
			set { _MensagemErro = value; }
		}
		#endregion

		#region Geradas para obter funcionalidades e personalizações geradas/desenvolvidas pelo time do Moqui

		/// <summary>
		/// Método GetFlatEntities
		/// </summary>
		/// <returns>Retorna a Lista de Objeto.</returns>
		public virtual List<object> GetFlatEntities()
		{
			// Returns a new list holding only this result object.
			List<object> flatEntities = new List<object> { this };
			return flatEntities;
		}
		
		/// <summary>
		/// Método ResetDetails
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		
		#endregion
	}

	/// <summary>
	/// Entidade de: Upload do Arquivo.
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "UploadFile.EntityUniqueKey", IsUpdatable = false, EdmName = "")]
	[DataContract(IsReference = false, Name = "UploadFile")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.UploadFile")]
	public class UploadFile
	{
		#region Atributos

		/// <summary>
		/// Raw bytes of the file or of one piece of it; the setter keeps the array reference it is
		/// given, so later changes made by the caller to that array show here.
		/// </summary>
		private byte[] _ConteudoArquivo;
		/// <summary>
		/// Identifies the upload request and is the property marked [Key] in this class.
		/// </summary>
		private System.Guid _RequestId;
		/// <summary>
		/// Declared full size of the file; nothing in this class checks it against ConteudoArquivo
		/// or TamanhoAtualArquivo.
		/// </summary>
		private long _TamanhoTotalArquivo;
		/// <summary>
		/// Current size value sent with the request; no check keeps it at or below
		/// TamanhoTotalArquivo.
		/// </summary>
		private long _TamanhoAtualArquivo;
		#endregion

		#region Métodos de acesso

		/// <summary>
		/// Conteudo do Arquivo.
		/// </summary>
		[DataMember(Name = "ConteudoArquivo", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public byte[] ConteudoArquivo
		{
			get { return _ConteudoArquivo; }
			// Stores the reference without copying or checking for null.
			set { _ConteudoArquivo = value; }
		}

		/// <summary>
		/// RequestID.
		/// </summary>
		[DataMember(Name = "RequestId", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Key]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public System.Guid RequestId
		{
			get { return _RequestId; }
			// Direct store; Guid.Empty is accepted like any other value.
			set { _RequestId = value; }
		}

		/// <summary>
		/// TamanhoTotalArquivo.
		/// </summary>
		[DataMember(Name = "TamanhoTotalArquivo", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public long TamanhoTotalArquivo
		{
			get { return _TamanhoTotalArquivo; }
			// Direct store; zero or negative sizes are accepted.
			set { _TamanhoTotalArquivo = value; }
		}

		/// <summary>
		/// TamanhoAtualArquivo.
		/// </summary>
		[DataMember(Name = "TamanhoAtualArquivo", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public long TamanhoAtualArquivo
		{
			get { return _TamanhoAtualArquivo; }
			// Direct store with no relation enforced to the total size.
			set { _TamanhoAtualArquivo = value; }
		}
		#endregion

		#region Geradas para obter funcionalidades e personalizações geradas/desenvolvidas pelo time do Moqui

		/// <summary>
		/// Método GetFlatEntities
		/// </summary>
		/// <returns>Retorna a Lista de Objeto.</returns>
		public virtual List<object> GetFlatEntities()
		{
			// Returns a new list with only this upload object; the byte content is not split or
			// duplicated.
			List<object> flatEntities = new List<object> { this };
			return flatEntities;
		}
		
		/// <summary>
		/// Método ResetDetails
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		
		#endregion
	}
	#endregion
}
