/*
 * Defines the LjvLojaHorario entity, which the class attributes publish as a view keyed on
 * LJV_LOJA_HORARIO.ID_LOJA_HORARIO and marked with IsUpdatable = false. It holds a
 * DiaFuncionamento byte, HoraInicio and HoraFim DateTime values, an IdLoja reference and the
 * IdLojaHorario key. Every persisted property has the same setter sequence: an unchanged value is
 * ignored, and otherwise ValidateProperty, RaiseDataMemberChanging, the assignment and
 * RaiseDataMemberChanged run in that order. TemporaryIdLojaHorario copies IdLojaHorario lazily on
 * read. CreateMetaDataMaps takes the base metadata list, finds or adds the LJV_LOJA_HORARIO entry,
 * and appends the property-to-column maps for the five persisted properties.
 */
#region Directives
using System;
using System.Data;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ServiceModel.DomainServices.Server;

#endregion

namespace Beltaro.Operacional.Loja.Carga.BV.LojaHorario
{
	#region JoinLink

	/// <summary>
	/// JoinLink
	/// </summary>
	[DataContract(IsReference = false, Name = "LjvLojaHorario")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "LJV_LOJA_HORARIO.ID_LOJA_HORARIO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.LojaHorario.LjvLojaHorario")]	
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLojaHorario];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLojaHorario];ReadOnly[false];Entities[LJV_LOJA_HORARIO:IdLojaHorario|LJV_LOJA:IdLoja];SubQueryInfo[];EdmEntityName[LJV_LOJA_HORARIO];EntityRelations[LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LJV_LOJA_AGRUPAMENTO(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA_AGRUPAMENTO1(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)];EdmParentEntityName[];IsIQueryable[true]")]
	public class LjvLojaHorario : Entity
	{
	    #region Methods

		
		

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		/// <returns>A list of entities related to the current object.</returns>
		public virtual List<object> GetFlatEntities()
		{
			// The list holds only this instance, so callers always get exactly one element;
			// nothing from the LJV_LOJA relations named in the class attributes is added.
			List<object> lstFlatEntities = new List<object>()
			{
				this,
			};
			
			return lstFlatEntities;
		}

		/// <summary>
		/// Resets the details of the current entity.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		#endregion

		#region Properties

		// Backing field for DiaFuncionamento; a byte limits values to 0 through 255, matching the
		// Precision[3:0] column description.
		private byte _DiaFuncionamento;

		/// <summary>
		/// Gets and sets the DiaFuncionamento property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DiaFuncionamento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Dia Funcionamento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA_HORARIO.DIA_FUNCIONAMENTO")]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA_HORARIO.DIA_FUNCIONAMENTO];IsMeasure[false]")]
		public byte DiaFuncionamento
		{
			get
			{
				return _DiaFuncionamento;
			}
			set
			{
				// The equality guard means that assigning the current value skips validation and
				// raises no change events.
				if (_DiaFuncionamento != value)
				{
					// Validation runs before any event is raised or the field is written, so if it
					// fails by throwing, the field keeps its old value and no listener is
					// notified.
					ValidateProperty("DiaFuncionamento", value);
					// Changing is raised while the old value is still stored and Changed after the
					// new one is written, so listeners can observe both states in order.
					RaiseDataMemberChanging("DiaFuncionamento");
					_DiaFuncionamento = value;
					RaiseDataMemberChanged("DiaFuncionamento");
				}
			}
		}

		// Backing field for HoraFim; as a non-nullable DateTime it starts at DateTime.MinValue
		// until assigned.
		private DateTime _HoraFim;

		/// <summary>
		/// Gets and sets the HoraFim property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "HoraFim", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Hora Fim", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA_HORARIO.HORA_FIM")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA_HORARIO.HORA_FIM];IsMeasure[false]")]
		public DateTime HoraFim
		{
			get
			{
				return _HoraFim;
			}
			set
			{
				// DateTime inequality compares only Ticks, so assigning a value with the same
				// ticks but a different Kind is treated as no change and the stored Kind stays as
				// it was.
				if (_HoraFim != value)
				{
					ValidateProperty("HoraFim", value);
					RaiseDataMemberChanging("HoraFim");
					_HoraFim = value;
					RaiseDataMemberChanged("HoraFim");
				}
			}
		}

		// Backing field for HoraInicio; nothing in this class checks that it comes before HoraFim.
		private DateTime _HoraInicio;

		/// <summary>
		/// Gets and sets the HoraInicio property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "HoraInicio", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Hora Inicio", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA_HORARIO.HORA_INICIO")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA_HORARIO.HORA_INICIO];IsMeasure[false]")]
		public DateTime HoraInicio
		{
			get
			{
				return _HoraInicio;
			}
			set
			{
				if (_HoraInicio != value)
				{
					ValidateProperty("HoraInicio", value);
					RaiseDataMemberChanging("HoraInicio");
					_HoraInicio = value;
					RaiseDataMemberChanged("HoraInicio");
				}
			}
		}

		// Backing field for IdLoja, which CreateMetaDataMaps maps as the foreign key column
		// ID_LOJA under the LJV_LOJA entity set.
		private int _IdLoja;

		/// <summary>
		/// Gets and sets the IdLoja property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Loja", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA_HORARIO.LJV_LOJA.ID_LOJA")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA_HORARIO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		public int IdLoja
		{
			get
			{
				return _IdLoja;
			}
			set
			{
				if (_IdLoja != value)
				{
					ValidateProperty("IdLoja", value);
					RaiseDataMemberChanging("IdLoja");
					_IdLoja = value;
					RaiseDataMemberChanged("IdLoja");
				}
			}
		}

		// Backing field for the key; it stays 0 until set, and the FunctionalPoint attribute marks
		// the column as automatically sequenced.
		private int _IdLojaHorario;

		/// <summary>
		/// Gets and sets the IdLojaHorario property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdLojaHorario", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Key()]
		[Editable(true)]
		[Display(Name = "Id Loja Horario", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA_HORARIO.ID_LOJA_HORARIO")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA_HORARIO.ID_LOJA_HORARIO];IsMeasure[false]")]
		public int IdLojaHorario
		{
			get
			{
				return _IdLojaHorario;
			}
			set
			{
				if (_IdLojaHorario != value)
				{
					ValidateProperty("IdLojaHorario", value);
					RaiseDataMemberChanging("IdLojaHorario");
					_IdLojaHorario = value;
					RaiseDataMemberChanged("IdLojaHorario");
				}
			}
		}
		
		// Backing field for the temporary key, which has no BeltaroPublicationField attribute and
		// no entry in CreateMetaDataMaps, so it never maps to a column.
		private int _TemporaryIdLojaHorario;

		/// <summary>
		/// Gets and sets the TemporaryIdLojaHorario property.
		/// </summary>
		[DataMember(Name = "TemporaryIdLojaHorario", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Loja Horario (Tmp)", Description = "Temporary Key", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public int TemporaryIdLojaHorario
		{
			get
			{
				// When IsNullOrEmpty reports the field as empty, the getter copies the current
				// key. For example, with IdLojaHorario at 42 the first read stores and returns 42;
				// if IdLojaHorario later becomes 43, reads still return 42.
				if (_TemporaryIdLojaHorario.IsNullOrEmpty())
					_TemporaryIdLojaHorario = _IdLojaHorario;
				return _TemporaryIdLojaHorario;
			}
			set
			{
				// Unlike the persisted properties, this setter neither validates nor raises change
				// events.
				if (_TemporaryIdLojaHorario != value)
					_TemporaryIdLojaHorario = value;
			}
		}

		/// <summary>
		/// Creates the meta data maps.
		/// </summary>
		/// <returns>The metadata maps.</returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The base implementation may already contain an entry for this entity set, so the
			// list is searched before a new entry is added.
			var edmEntityMetaDataMaps = base.CreateMetaDataMaps();

			// Matching is by exact qualified entity set name, and only the first match is used.
			var edmEntityMetaData = edmEntityMetaDataMaps.Where(e => (e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOJA_HORARIO")).FirstOrDefault();
			if (edmEntityMetaData == null)
			{
				// A new entry is created with CheckExistence set to false and the LJV_LOJA_HORARIO
				// model type.
				edmEntityMetaData = new Beltaro.Data.EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOJA_HORARIO),
					QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA_HORARIO",
				};
				// The new entry is added to the same list that is returned, so the property maps
				// below land on it.
				edmEntityMetaDataMaps.Add(edmEntityMetaData);
			}

			// Each map links a Source property on this class to a Target column; EdmKey repeats
			// the key given in that property's BeltaroPublicationField attribute.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOJA_HORARIO.HORA_FIM",
				Source = "HoraFim",
				Target = "HORA_FIM",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA_HORARIO",
				RelationPropertyName = "LJV_LOJA_HORARIO" // Relation name.
			});
			
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOJA_HORARIO.HORA_INICIO",
				Source = "HoraInicio",
				Target = "HORA_INICIO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA_HORARIO",
				RelationPropertyName = "LJV_LOJA_HORARIO" // Relation name.
			});
			
			// This is the only map with IsKey true, making IdLojaHorario the identifying column
			// for the entity set.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOJA_HORARIO.ID_LOJA_HORARIO",
				Source = "IdLojaHorario",
				Target = "ID_LOJA_HORARIO",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA_HORARIO",
				RelationPropertyName = "LJV_LOJA_HORARIO" // Relation name.
			});
			// The foreign key map names LJV_LOJA as both its entity set and relation, yet it is
			// stored in the LJV_LOJA_HORARIO entry with the other maps.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOJA_HORARIO.LJV_LOJA.ID_LOJA",
				Source = "IdLoja",
				Target = "ID_LOJA",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
				RelationPropertyName = "LJV_LOJA" // Relation name.
			});
			
			// DiaFuncionamento is mapped last; the order of the maps differs from the Display
			// Order values on the properties.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOJA_HORARIO.DIA_FUNCIONAMENTO",
				Source = "DiaFuncionamento",
				Target = "DIA_FUNCIONAMENTO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA_HORARIO",
				RelationPropertyName = "LJV_LOJA_HORARIO" // Relation name.
			});

            // The returned list contains the base entries plus the single LJV_LOJA_HORARIO entry,
            // now holding the five maps added above.
            return edmEntityMetaDataMaps;
		}
		#endregion
	}
	#endregion
}
