/*
 * Holds one row of the LJV_ECF_CONFIG view and links it to its parent LjvEcf record through the
 * IdEcf foreign key. Each scalar property setter does nothing when the new value equals the stored
 * one. Otherwise it calls ValidateProperty, raises the changing notification, stores the value and
 * raises the changed notification. LoadParent fills the LjvEcf reference by sending a serialized
 * search on the current IdEcf to EcfDomainService, so IdEcf must be set before it is called.
 * CreateMetaDataMaps adds, to the list the base class builds, the map from every property here to
 * its database column.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Loja.Apoio.BV.Ecf
{
	/// <summary>
	/// Describes the entity LjvEcfConfig
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "LJV_ECF_CONFIG.ID_ECF_CONFIG", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Configurações];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ECF_CONFIG_LISTA as #Alias#];EdmEntityName[LJV_ECF_CONFIG];EntityRelations[LJV_ECF(LJV_ECF)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#LJV_LOJA_AGRUPAMENTO(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA_AGRUPAMENTO1(LJV_LOJA_AGRUPAMENTO)];EdmParentEntityName[LJV_ECF];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "LjvEcfConfig")]
	public class LjvEcfConfig : Entity
	{
		/// <summary>
		/// Required on the wire and not nullable, so a missing value reads as 0 rather than null.
		/// This value sits in a short, which holds -32768 to 32767.
		/// </summary>
		[DataMember(IsRequired = true, Name = "CroUsuario", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"CRO do Usuário", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_CONFIG.CRO_USUARIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_ECF_CONFIG.CRO_USUARIO")]
		public short CroUsuario
		{
			get
			{
				return _CroUsuario;
			}
			set
			{
				// Each setter in this class follows the same order. If ValidateProperty throws,
				// the exception leaves before the assignment, so the field keeps its old value and
				// neither notification is raised. Assigning the value already stored skips
				// validation and all events.
				if (_CroUsuario != value)
				{
					ValidateProperty("CroUsuario", value);
					RaiseDataMemberChanging("CroUsuario");
					_CroUsuario = value;
					RaiseDataMemberChanged("CroUsuario");
				}
			}
		}
		private short _CroUsuario;
		
		/// <summary>
		/// Nullable and not marked IsRequired, unlike CroUsuario, so null is a valid stored state.
		/// The metadata shows it formatted as a short date ("d").
		/// </summary>
		[DataMember(Name = "DataHoraSb", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Data Atualização Software Básico", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_CONFIG.DATA_HORA_SB];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_ECF_CONFIG.DATA_HORA_SB")]
		public System.DateTime? DataHoraSb
		{
			get
			{
				return _DataHoraSb;
			}
			set
			{
				// Lifted nullable comparison: null against null counts as equal and raises
				// nothing, while clearing a stored date to null counts as a change and runs the
				// full validate-and-notify sequence.
				if (_DataHoraSb != value)
				{
					ValidateProperty("DataHoraSb", value);
					RaiseDataMemberChanging("DataHoraSb");
					_DataHoraSb = value;
					RaiseDataMemberChanged("DataHoraSb");
				}
			}
		}
		private System.DateTime? _DataHoraSb;
		
		/// <summary>
		/// Same shape as DataHoraSb: optional, nullable and shown with the "d" short-date format.
		/// </summary>
		[DataMember(Name = "DataHoraUsuario", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Data do Usuário", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_CONFIG.DATA_HORA_USUARIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_ECF_CONFIG.DATA_HORA_USUARIO")]
		public System.DateTime? DataHoraUsuario
		{
			get
			{
				return _DataHoraUsuario;
			}
			set
			{
				if (_DataHoraUsuario != value)
				{
					ValidateProperty("DataHoraUsuario", value);
					RaiseDataMemberChanging("DataHoraUsuario");
					_DataHoraUsuario = value;
					RaiseDataMemberChanged("DataHoraUsuario");
				}
			}
		}
		private System.DateTime? _DataHoraUsuario;
		
		/// <summary>
		/// Nullable byte, so the stored range is 0 to 255 plus null, within the three-digit
		/// precision the metadata declares.
		/// </summary>
		[DataMember(Name = "EstadoOperacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Estado da Operação", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_CONFIG.ESTADO_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_ECF_CONFIG.ESTADO_OPERACAO")]
		public byte? EstadoOperacao
		{
			get
			{
				return _EstadoOperacao;
			}
			set
			{
				// Moving from 3 to null, or from null to 0, compares as different and raises the
				// notifications. Null to null does not.
				if (_EstadoOperacao != value)
				{
					ValidateProperty("EstadoOperacao", value);
					RaiseDataMemberChanging("EstadoOperacao");
					_EstadoOperacao = value;
					RaiseDataMemberChanged("EstadoOperacao");
				}
			}
		}
		private byte? _EstadoOperacao;
		
		/// <summary>
		/// Nullable decimal with two decimal places declared in the metadata and shown with the
		/// "N2" format.
		/// </summary>
		[DataMember(Name = "GtUsuario", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Total do Usuário", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint("Precision[17:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_CONFIG.GT_USUARIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_ECF_CONFIG.GT_USUARIO")]
		public decimal? GtUsuario
		{
			get
			{
				return _GtUsuario;
			}
			set
			{
				// Decimal equality ignores scale, so assigning 1.00m over a stored 1.0m counts as
				// no change, and the stored value keeps its original scale.
				if (_GtUsuario != value)
				{
					ValidateProperty("GtUsuario", value);
					RaiseDataMemberChanging("GtUsuario");
					_GtUsuario = value;
					RaiseDataMemberChanged("GtUsuario");
				}
			}
		}
		private decimal? _GtUsuario;
		
		/// <summary>
		/// Foreign key to the parent LjvEcf row, and the value LoadParent searches on.
		/// AutoGenerateField is false, so generated UI hides it even though its Order of 1 matches
		/// CroUsuario.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdEcf", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Código do Cadastro ECF", Description = @"", Order = 1, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_CONFIG.LJV_ECF.ID_ECF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_ECF_CONFIG.LJV_ECF.ID_ECF")]
		public long IdEcf
		{
			get
			{
				return _IdEcf;
			}
			set
			{
				if (_IdEcf != value)
				{
					ValidateProperty("IdEcf", value);
					RaiseDataMemberChanging("IdEcf");
					_IdEcf = value;
					RaiseDataMemberChanged("IdEcf");
				}
			}
		}
		private long _IdEcf;
		
		/// <summary>
		/// Primary key of the view, named in the class-level PrimaryKeys and marked with [Key]. The
		/// metadata flags it as an automatic sequence, while the setter itself applies no
		/// numbering.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdEcfConfig", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Id Ecf Config", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_CONFIG.ID_ECF_CONFIG];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_ECF_CONFIG.ID_ECF_CONFIG")]
		[Key]
		public short IdEcfConfig
		{
			get
			{
				return _IdEcfConfig;
			}
			set
			{
				if (_IdEcfConfig != value)
				{
					ValidateProperty("IdEcfConfig", value);
					RaiseDataMemberChanging("IdEcfConfig");
					_IdEcfConfig = value;
					RaiseDataMemberChanged("IdEcfConfig");
				}
			}
		}
		private short _IdEcfConfig;
		
		/// <summary>
		/// Required, non-nullable short, so an unset value serializes as 0.
		/// </summary>
		[DataMember(IsRequired = true, Name = "NumeroUsuario", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Número do Usuário", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_CONFIG.NUMERO_USUARIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_ECF_CONFIG.NUMERO_USUARIO")]
		public short NumeroUsuario
		{
			get
			{
				return _NumeroUsuario;
			}
			set
			{
				if (_NumeroUsuario != value)
				{
					ValidateProperty("NumeroUsuario", value);
					RaiseDataMemberChanging("NumeroUsuario");
					_NumeroUsuario = value;
					RaiseDataMemberChanged("NumeroUsuario");
				}
			}
		}
		private short _NumeroUsuario;
		
		/// <summary>
		/// Limited to 10 characters by BeltaroStringLength and required in serialization; the
		/// setter checks this length through ValidateProperty before storing.
		/// </summary>
		[DataMember(IsRequired = true, Name = "VersaoBiblioteca", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Versão da Biblioteca", Description = @"", Order = 8, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_CONFIG.VERSAO_BIBLIOTECA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_ECF_CONFIG.VERSAO_BIBLIOTECA")]
		public string VersaoBiblioteca
		{
			get
			{
				return _VersaoBiblioteca;
			}
			set
			{
				// String != compares contents, not references. Reassigning an equal string does
				// nothing, while a case-only change such as "abc" to "ABC" raises the full
				// notification sequence.
				if(_VersaoBiblioteca != value)
				{
					ValidateProperty("VersaoBiblioteca", value);
					RaiseDataMemberChanging("VersaoBiblioteca");
					_VersaoBiblioteca = value;
					RaiseDataMemberChanged("VersaoBiblioteca");
				}
			}
		}
		private string _VersaoBiblioteca;
		
		/// <summary>
		/// Has the same 10-character limit and required flag as VersaoBiblioteca, checked through
		/// ValidateProperty in the setter below.
		/// </summary>
		[DataMember(IsRequired = true, Name = "VersaoSb", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Versão Software Básico", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_CONFIG.VERSAO_SB];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_ECF_CONFIG.VERSAO_SB")]
		public string VersaoSb
		{
			get
			{
				return _VersaoSb;
			}
			set
			{
				// Uses the same content comparison as VersaoBiblioteca, so only a real change in
				// characters runs validation and notifications.
				if(_VersaoSb != value)
				{
					ValidateProperty("VersaoSb", value);
					RaiseDataMemberChanging("VersaoSb");
					_VersaoSb = value;
					RaiseDataMemberChanged("VersaoSb");
				}
			}
		}
		private string _VersaoSb;
		



		/// <summary>
		/// Navigation to the parent through the FK_LjvEcf_LjvEcfConfig association, which joins
		/// IdEcf here to IdEcf on LjvEcf. [Include] lets the domain service send the parent along
		/// with this entity, while XmlIgnore and SoapIgnore keep it out of XML and SOAP
		/// serialization. It stays null until assigned, for example by LoadParent.
		/// </summary>
		[DataMember(Name = "LjvEcf", EmitDefaultValue = true)]
		[XmlAttribute]
		[Include]
		[Display(AutoGenerateField = false)]
		[XmlIgnore]
		[SoapIgnore]
		[Association("FK_LjvEcf_LjvEcfConfig", "IdEcf", "IdEcf", IsForeignKey = true)]
		public Beltaro.Operacional.Loja.Apoio.BV.Ecf.LjvEcf LjvEcf
		{
			get
			{
				return _LjvEcf;
			}
			set
			{
				if (_LjvEcf != value)
				{
					_LjvEcf = value;
					// The event names "LjvEcf". Unlike the scalar setters, this one skips
					// ValidateProperty and the changing/changed pair, so setting the parent never
					// marks this record as modified.
					RaisePropertyChanged("LjvEcf");
				}
			}
		}
		private Beltaro.Operacional.Loja.Apoio.BV.Ecf.LjvEcf _LjvEcf;

		/// <summary>
		/// Reads IdEcf at call time. Calling this before IdEcf is set searches for the default 0,
		/// and a later change to IdEcf does not reload the parent.
		/// </summary>
		public void LoadParent(Beltaro.Operacional.Loja.Apoio.BV.Ecf.EcfDomainService context)
		{
			List<EntitySearch> searchs = new List<EntitySearch>();
			// One search entry holds three expressions, read together as the field name, the
			// operator and the value. For IdEcf = 42 it stands for "IdEcf == 42".
			EntitySearch search = new EntitySearch("LjvEcf");
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EntityName, "IdEcf"));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparison, "=="));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdEcf));
			searchs.Add(search);
			// The list is turned into a string because the domain service query method takes its
			// filter as text. The same serializer must be able to read it back on the service
			// side.
			string query = SerializationManager<List<EntitySearch>>.ObjectToString(searchs);
			// The empty second argument goes straight to the service method. FirstOrDefault yields
			// null when no row matches, so an unknown IdEcf clears LjvEcf instead of throwing, and
			// if several rows match, only the first is kept.
			this.LjvEcf = context.GetLjvEcfByEntitySearchNoAssociations(query, "").Select(r => r).FirstOrDefault<Beltaro.Operacional.Loja.Apoio.BV.Ecf.LjvEcf>();
		}
		

		/// <summary>
		/// Returns a new one-item list holding only this instance, since this entity keeps no child
		/// collections. The method is virtual, so a derived type can append its own dependents.
		/// </summary>
		public virtual System.Collections.Generic.List<Object> GetFlatEntities()
		{
			List<Object> entities = new List<Object>{this};
			return entities;
		}
		
		/// <summary>
		/// Empty here because there are no detail collections to clear. It is virtual so a derived
		/// type can override it.
		/// </summary>
		public virtual void ResetDetails(){}
		

		/// <summary>
		/// Builds on the base list instead of replacing it. It looks for an existing entry for the
		/// BeltaroOperacional.LJV_ECF_CONFIG set and creates one only when none exists, so the
		/// property maps below go into whichever entry was found.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var entity = base.CreateMetaDataMaps();
			var edm1 = entity.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_ECF_CONFIG").FirstOrDefault();
			
			if(edm1 == null)
			{
				// A new entry gets CheckExistence = false and is tied to the LJV_ECF_CONFIG model
				// type. It is added to the list before any maps are attached, so it is returned
				// even if a later step throws.
				edm1 = new EdmEntityMetaData();
				edm1.CheckExistence = false;
				edm1.EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_ECF_CONFIG);
				edm1.QualifiedEntitySetName = "BeltaroOperacional.LJV_ECF_CONFIG";
				entity.Add(edm1);
			}
			
			// Each map pairs a property name (Source) with a column name (Target) under the same
			// EdmKey as the property's BeltaroPublicationField. If a property is renamed, Source
			// must change with it.
			edm1.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				EdmKey = "LJV_ECF_CONFIG.VERSAO_SB",
				Source = "VersaoSb",
				Target = "VERSAO_SB",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_ECF_CONFIG",
				RelationPropertyName = "LJV_ECF_CONFIG"
			});
			
			edm1.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				EdmKey = "LJV_ECF_CONFIG.GT_USUARIO",
				Source = "GtUsuario",
				Target = "GT_USUARIO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_ECF_CONFIG",
				RelationPropertyName = "LJV_ECF_CONFIG"
			});
			
			edm1.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				EdmKey = "LJV_ECF_CONFIG.CRO_USUARIO",
				Source = "CroUsuario",
				Target = "CRO_USUARIO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_ECF_CONFIG",
				RelationPropertyName = "LJV_ECF_CONFIG"
			});
			
			edm1.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				EdmKey = "LJV_ECF_CONFIG.DATA_HORA_SB",
				Source = "DataHoraSb",
				Target = "DATA_HORA_SB",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_ECF_CONFIG",
				RelationPropertyName = "LJV_ECF_CONFIG"
			});
			
			// The only map with IsKey set, matching the [Key] property and the class-level
			// PrimaryKeys. TargetKeyName is set to the empty string, as it is on the IdEcf map
			// below.
			edm1.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				EdmKey = "LJV_ECF_CONFIG.ID_ECF_CONFIG",
				Source = "IdEcfConfig",
				Target = "ID_ECF_CONFIG",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_ECF_CONFIG",
				RelationPropertyName = "LJV_ECF_CONFIG"
			});
			
			// The only map flagged as a foreign key. Its set name and relation point to LJV_ECF
			// rather than LJV_ECF_CONFIG, although it is stored in the LJV_ECF_CONFIG entry.
			edm1.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				EdmKey = "LJV_ECF_CONFIG.LJV_ECF.ID_ECF",
				Source = "IdEcf",
				Target = "ID_ECF",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_ECF",
				RelationPropertyName = "LJV_ECF"
			});
			
			edm1.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				EdmKey = "LJV_ECF_CONFIG.NUMERO_USUARIO",
				Source = "NumeroUsuario",
				Target = "NUMERO_USUARIO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_ECF_CONFIG",
				RelationPropertyName = "LJV_ECF_CONFIG"
			});
			
			edm1.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				EdmKey = "LJV_ECF_CONFIG.ESTADO_OPERACAO",
				Source = "EstadoOperacao",
				Target = "ESTADO_OPERACAO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_ECF_CONFIG",
				RelationPropertyName = "LJV_ECF_CONFIG"
			});
			
			edm1.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				EdmKey = "LJV_ECF_CONFIG.DATA_HORA_USUARIO",
				Source = "DataHoraUsuario",
				Target = "DATA_HORA_USUARIO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_ECF_CONFIG",
				RelationPropertyName = "LJV_ECF_CONFIG"
			});
			
			// The last of the ten maps, one for each scalar property. The LjvEcf navigation
			// property gets no column map because it is reached through the IdEcf foreign key.
			edm1.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				EdmKey = "LJV_ECF_CONFIG.VERSAO_BIBLIOTECA",
				Source = "VersaoBiblioteca",
				Target = "VERSAO_BIBLIOTECA",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_ECF_CONFIG",
				RelationPropertyName = "LJV_ECF_CONFIG"
			});
			// Returns the base entries together with the LJV_ECF_CONFIG entry and its added maps.
			return entity;
		}
	}
}
