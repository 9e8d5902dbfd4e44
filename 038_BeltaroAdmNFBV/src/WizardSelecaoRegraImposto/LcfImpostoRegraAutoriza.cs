#pragma warning disable 1591

namespace Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel;
	using System.Linq;
	using System.Xml.Serialization;
	using Beltaro.Tools;

	// Exported through MEF as a plain object under its full implementation name, so consumers pick
	// it by that metadata string, not by type. The publication view is marked non-updatable and
	// keyed on ID_LCF_IMPOSTO_REGRA_AUTORIZA, and the functional-point string names that same
	// property as the temporary key.
	[System.Serializable]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LcfImpostoRegraAutoriza")]
	[BeltaroPublicationView(PrimaryKeys="LCF_IMPOSTO_REGRA_AUTORIZA.ID_LCF_IMPOSTO_REGRA_AUTORIZA", IsUpdatable=false, EdmName="Beltaro.Administrativo.BM.BeltaroAdministrativo")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LcfImpostoRegraAutoriza];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLcfImpostoRegraAutoriza];ReadOnly[false];Entities[LCF_IMPOSTO_REGRA_AUTORIZA:IdLcfImpostoRegraAutoriza];SubQueryInfo[];EdmEntityName[LCF_IMPOSTO_REGRA_AUTORIZA];EntityRelations[LCF_IMPOSTO_REGRA(LCF_IMPOSTO_REGRA)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#GEO_MUNICIPIO1(GEO_MUNICIPIO)#GEO_PAIS1(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)#GEO_PAIS2(GEO_PAIS)#GEO_UNIDADE_FEDERACAO1(GEO_UNIDADE_FEDERACAO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIF_FISCAL1(LCF_CLASSIF_FISCAL)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_FINALIDADE1(LCF_FINALIDADE)#LCF_FINALIDADE2(LCF_FINALIDADE)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_INDICADOR_FISCAL_PFJ1(LCF_INDICADOR_FISCAL_PFJ)#LCF_OPERACAO(LCF_OPERACAO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_REGIME_TRIBUTARIO1(LCF_REGIME_TRIBUTARIO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#LCF_FORMULA(LCF_FORMULA)#LCF_IMPOSTO(LCF_IMPOSTO)#LCF_IMPOSTO1(LCF_IMPOSTO)#LCF_IMPOSTO_CST(LCF_IMPOSTO_CST)#LCF_IMPOSTO_MODALIDADE_BASE(LCF_IMPOSTO_MODALIDADE_BASE)#LCF_MOTIVO_DESONERACAO(LCF_MOTIVO_DESONERACAO)#LCF_IMPOSTO_REGRA_LOCAL_LISTA(LCF_IMPOSTO_REGRA_LOCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)];EdmParentEntityName[];IsIQueryable[true]")]
	[System.ComponentModel.Composition.Export(typeof(object))]
	[System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegraAutoriza")]
	public class LcfImpostoRegraAutoriza : Beltaro.Data.Entity
	{
		// Returns a new list whose only element is this instance, because the entity holds no
		// child collections to flatten; subclasses may override it to add children.
		public virtual List<object> GetFlatEntities()
		{
			List<object> entitiesFlat = new List<object>()
			{
				this
			};
			return entitiesFlat;
		}
			
		// Left empty because no detail collections are declared here; being virtual, a subclass
		// can clear its own details.
		public virtual void ResetDetails()
		{			
		}

		// Foreign key to LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA, mapped with IsFK true in
		// CreateMetaDataMaps.
		private long _IdImpostoRegra;
		[System.Xml.Serialization.XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Imposto Regra", Description="", Order=4, AutoGenerateField=false, GroupName="")]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdImpostoRegra", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA];IsMeasure[false]")]
		public long IdImpostoRegra
		{
			get
			{
				return _IdImpostoRegra;
			}
			set
			{
				// Assigning the same value returns early, so no validation runs and no
				// notifications are raised.
				if ((_IdImpostoRegra != value))
				{
					// Validation runs before anything changes; if it throws, the field keeps its
					// old value and neither notification fires.
					this.ValidateProperty("IdImpostoRegra", value);
					this.RaiseDataMemberChanging("IdImpostoRegra");
					_IdImpostoRegra = value;
					this.RaiseDataMemberChanged("IdImpostoRegra");
				}
			}
		}

		// Primary key, marked Key and flagged as an automatic sequence in its functional-point
		// metadata.
		private int _IdLcfImpostoRegraAutoriza;
		[System.Xml.Serialization.XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Lcf Imposto Regra Autoriza", Description="", Order=1, AutoGenerateField=true, GroupName="")]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdLcfImpostoRegraAutoriza", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA_AUTORIZA.ID_LCF_IMPOSTO_REGRA_AUTORIZA")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.ID_LCF_IMPOSTO_REGRA_AUTORIZA];IsMeasure[false]")]
		[System.ComponentModel.DataAnnotations.Key]
		public int IdLcfImpostoRegraAutoriza
		{
			get
			{
				return _IdLcfImpostoRegraAutoriza;
			}
			set
			{
				// Same order as the other setters: compare, validate, raise changing, assign,
				// raise changed.
				if ((_IdLcfImpostoRegraAutoriza != value))
				{
					this.ValidateProperty("IdLcfImpostoRegraAutoriza", value);
					this.RaiseDataMemberChanging("IdLcfImpostoRegraAutoriza");
					_IdLcfImpostoRegraAutoriza = value;
					this.RaiseDataMemberChanged("IdLcfImpostoRegraAutoriza");
				}
			}
		}

		// Nullable code whose valid values come from the LX_TIPO_ACEITE domain; LxTipoAceiteName
		// resolves it to a label.
		private System.Nullable<short> _LxTipoAceite;
		[System.Xml.Serialization.XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Lx Tipo Aceite", Description="", Order=2, AutoGenerateField=true, GroupName="")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="LxTipoAceite", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA_AUTORIZA.LX_TIPO_ACEITE")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_ACEITE];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LX_TIPO_ACEITE];IsMeasure[false]")]
		public System.Nullable<short> LxTipoAceite
		{
			get
			{
				return _LxTipoAceite;
			}
			set
			{
				// Both sides are lifted to int? for the comparison, so null against null counts as
				// unchanged, while null against 0 counts as a change.
				if (((System.Nullable<int>)_LxTipoAceite != (System.Nullable<int>)value))
				{
					this.ValidateProperty("LxTipoAceite", value);
					this.RaiseDataMemberChanging("LxTipoAceite");
					_LxTipoAceite = value;
					this.RaiseDataMemberChanged("LxTipoAceite");
				}
			}
		}

		private System.Nullable<long> _IdUsuario;
		[System.Xml.Serialization.XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Usuario", Description="", Order=2, AutoGenerateField=true, GroupName="")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdUsuario", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA_AUTORIZA.ID_USUARIO")]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.ID_USUARIO];IsMeasure[false]")]
		public System.Nullable<long> IdUsuario
		{
			get
			{
				return _IdUsuario;
			}
			set
			{
				// Lifted comparison on long?: setting null over null does nothing, and setting 0
				// over null goes through validation and notifications.
				if ((_IdUsuario != value))
				{
					this.ValidateProperty("IdUsuario", value);
					this.RaiseDataMemberChanging("IdUsuario");
					_IdUsuario = value;
					this.RaiseDataMemberChanged("IdUsuario");
				}
			}
		}

		// Temporary key kept apart from the real key, so a record can be identified in memory
		// before its persisted key is final.
		private int _TemporaryIdLcfImpostoRegraAutoriza;
		[System.Xml.Serialization.XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Lcf Imposto Regra Autoriza (Tmp)", Description="Temporary Key", Order=1, AutoGenerateField=false, GroupName="")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="TemporaryIdLcfImpostoRegraAutoriza", EmitDefaultValue=true)]
		public int TemporaryIdLcfImpostoRegraAutoriza
		{
			get
			{
				// When the extension IsNullOrEmpty reports the field as empty, the first read
				// copies the current primary key into it. Example: with the temporary field empty
				// and IdLcfImpostoRegraAutoriza at 42, the read stores and returns 42. Once it
				// holds a value the extension does not treat as empty, later changes to the
				// primary key are no longer copied over.
				if ((_TemporaryIdLcfImpostoRegraAutoriza.IsNullOrEmpty()))
				{
					_TemporaryIdLcfImpostoRegraAutoriza = _IdLcfImpostoRegraAutoriza;
				}
				return _TemporaryIdLcfImpostoRegraAutoriza;
			}
			set
			{
				// Unlike the persisted properties, this setter skips ValidateProperty and raises
				// no change notifications.
				if ((_TemporaryIdLcfImpostoRegraAutoriza != value))
				{
					_TemporaryIdLcfImpostoRegraAutoriza = value;
				}
			}
		}

		#region Metodos Genericos
		
		// Builds on the base metadata list: it finds the entry for this entity set by qualified
		// name, or creates and appends one, and then adds four property maps to it. The caller
		// receives the same list the base call returned, now extended.
		public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<Beltaro.Data.EdmEntityMetaData> metaData = base.CreateMetaDataMaps();
			Beltaro.Data.EdmEntityMetaData metaDataLcfImpostoRegraAutoriza = metaData.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LCF_IMPOSTO_REGRA_AUTORIZA").FirstOrDefault();
			
			// CheckExistence is false for a newly created entry; its entity type is the generated
			// LCF_IMPOSTO_REGRA_AUTORIZA model class.
			if (metaDataLcfImpostoRegraAutoriza == null) 
			{
				metaDataLcfImpostoRegraAutoriza = new Beltaro.Data.EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_AUTORIZA),
					QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA_AUTORIZA"
				};
				metaData.Add(metaDataLcfImpostoRegraAutoriza);
			}
			
			// Each map pairs a property name (Source) with a column (Target) under its EdmKey;
			// ID_USUARIO and LX_TIPO_ACEITE are plain updatable columns of this table.
			metaDataLcfImpostoRegraAutoriza.PropertiesMap.Add(
			new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.ID_USUARIO",
				Source = "IdUsuario",
				Target = "ID_USUARIO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA_AUTORIZA",
				RelationPropertyName = "LCF_IMPOSTO_REGRA_AUTORIZA"
			});
			
			metaDataLcfImpostoRegraAutoriza.PropertiesMap.Add(
			new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LX_TIPO_ACEITE",
				Source = "LxTipoAceite",
				Target = "LX_TIPO_ACEITE",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA_AUTORIZA",
				RelationPropertyName = "LCF_IMPOSTO_REGRA_AUTORIZA"
			});
			
			// Only this map has IsKey true, so ID_LCF_IMPOSTO_REGRA_AUTORIZA identifies the row
			// for the data layer.
			metaDataLcfImpostoRegraAutoriza.PropertiesMap.Add(
			new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.ID_LCF_IMPOSTO_REGRA_AUTORIZA",
				Source = "IdLcfImpostoRegraAutoriza",
				Target = "ID_LCF_IMPOSTO_REGRA_AUTORIZA",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA_AUTORIZA",
				RelationPropertyName = "LCF_IMPOSTO_REGRA_AUTORIZA"
			});				
			
			// This map has IsFK true and points at the LCF_IMPOSTO_REGRA entity set and relation
			// instead of this table, linking the rule id to its parent rule.
			metaDataLcfImpostoRegraAutoriza.PropertiesMap.Add(
			new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA",
				Source = "IdImpostoRegra",
				Target = "ID_IMPOSTO_REGRA",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA",
				RelationPropertyName = "LCF_IMPOSTO_REGRA"
			});						
			return metaData;
		}
				
		// Passes the call to the domain class; keys are the codes in string form, and values are
		// their display names.
		public System.Collections.Generic.Dictionary<string, string> GetLxTipoAceiteValues()
		{
			return Beltaro.Adm.NF.BV.Domains.LX_TIPO_ACEITE.GetValues();
		}

		// Backing field that the getter overwrites from LxTipoAceite on every read.
		private string _lxTipoAceiteName;
		[System.Xml.Serialization.XmlAttribute]
		[EditableAttribute(false)]
		[DisplayAttribute(Name="Lx Tipo Aceite", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="LxTipoAceiteName", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		public string LxTipoAceiteName
		{
			get
			{				
				// A null accept type gives an empty name, with no dictionary lookup.
				if ((this.LxTipoAceite.IsNull()))
				{
					_lxTipoAceiteName = string.Empty;
				}
				else
				{
					// The short is turned into text for the lookup, so a stored 3 is looked up as
					// the key "3"; a code missing from the dictionary gives an empty string and
					// does not throw.
					string valueSelected = this.LxTipoAceite.ToString();
					System.Collections.Generic.Dictionary<string, string> lxTipoAceiteValues = this.GetLxTipoAceiteValues();
					string name = lxTipoAceiteValues.ContainsKey(valueSelected) ? lxTipoAceiteValues[valueSelected] : string.Empty;
					
					if ((name != _lxTipoAceiteName))       
						_lxTipoAceiteName = name;     
				}       
				// Because the name is recomputed on every read, it always follows the current
				// LxTipoAceite.
				return _lxTipoAceiteName;
			}
			set
			{
				// The assigned text is stored, but the next read replaces it with the name derived
				// from LxTipoAceite.
				_lxTipoAceiteName = value;  
			}
		}
		
		#endregion
	}
}
#pragma warning restore 1591
