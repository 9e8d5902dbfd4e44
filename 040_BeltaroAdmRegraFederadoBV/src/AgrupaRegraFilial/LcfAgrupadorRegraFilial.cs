/*
 * Models one row of the LcfAgrupadorRegraFilial view as an Entity. Each row holds the rule-grouper
 * data (code, description, observation, inactive and standard flags) plus the linked country's id,
 * abbreviation and description. Every public data property except the temporary key uses the same
 * setter pattern: skip when unchanged, validate, raise the changing notification, store, then
 * raise the changed notification. The temporary key getter lazily copies IdAgrupadorRegra when its
 * own value is reported empty. CreateMetaDataMaps extends the base metadata with a map for the
 * BeltaroFederado.LCF_AGRUPADOR_REGRA entity set, tying seven properties to their columns, while
 * GetFlatEntities and ResetDetails present the object as a single flat entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Federado.BM;

namespace Beltaro.Adm.Regra.Federado.BV.AgrupaRegraFilial
{
	/// <summary>
	/// Representa a view LcfAgrupadorRegraFilial.
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "LCF_AGRUPADOR_REGRA_FILIAL.ID_AGRUPADOR_REGRA", IsUpdatable = false, EdmName = "Beltaro.Federado.BM.BeltaroFederado")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LcfAgrupadorRegraFilial];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdAgrupadorRegra];ReadOnly[false];Entities[LCF_AGRUPADOR_REGRA_FILIAL:IdAgrupadorRegra];SubQueryInfo[];EdmEntityName[LCF_AGRUPADOR_REGRA_FILIAL];EntityRelations[GEO_PAIS(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "LcfAgrupadorRegraFilial")]
	[System.ComponentModel.Composition.Export(typeof(object))]
	[System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Adm.Regra.Federado.BV.AgrupaRegraFilial.LcfAgrupadorRegraFilial")]
	public class LcfAgrupadorRegraFilial : Entity
	{
		#region Campos
		/// <summary>
		/// Backing fields are meant to change through the property setters, which validate and
		/// notify; writing a field directly bypasses both. The getter of TemporaryIdAgrupadorRegra
		/// also writes its own field.
		/// </summary>
		private string _CodAgrupadorRegra;
		private string _DescAgrupadorRegra;
		private string _DescPais;
		/// <summary>
		/// Primary key of the view, per the class attribute and the Key annotation;
		/// CreateMetaDataMaps maps it with IsKey set to true.
		/// </summary>
		private int _IdAgrupadorRegra;
		/// <summary>
		/// Short-typed, so only country ids from -32768 to 32767 can be held. It is the only
		/// property mapped as a foreign key toward GEO_PAIS.
		/// </summary>
		private short _IdPais;
		private bool _Inativo;
		/// <summary>
		/// Nullable, so it has three states (true, false and null), and the setter treats null as
		/// distinct from false.
		/// </summary>
		private bool? _IndicaPadraoBeltaro;
		private string _ObsAgrupadorRegra;
		private string _SiglaPais;
		/// <summary>
		/// Holds the int default until it is read or set; see the fallback in its getter.
		/// </summary>
		private int _TemporaryIdAgrupadorRegra;
		#endregion
		
		#region Presentation Methods
		/// <summary>
		/// Builds a fresh one-element list holding this instance, so code that flattens a
		/// composition gets just this row. Changes to the returned list do not affect the entity.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			var FlatEntities = new List<object> { this };
			return FlatEntities;
		}
		/// <summary>
		/// Has an empty body: the class declares no detail collections to clear, so a call leaves
		/// the state unchanged.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		#endregion
		#region Miscelanous

		#endregion
		#region Propriedades
		/// <summary>
		/// Código do agrupador.
		/// </summary>
		[DataMember(IsRequired = true, Name = "CodAgrupadorRegra", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Código Agrupador", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(5)]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_AGRUPADOR_REGRA_FILIAL.COD_AGRUPADOR_REGRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LCF_AGRUPADOR_REGRA_FILIAL.COD_AGRUPADOR_REGRA")]
		public string CodAgrupadorRegra
		{
			get
			{
				return _CodAgrupadorRegra;
			}
			set
			{
				// String != compares contents rather than references, so assigning equal text (for
				// example "AB1" over "AB1") skips validation and both notifications. Null over
				// null is also a no-op.
				if (_CodAgrupadorRegra != value)
				{
					// Validation runs before any notification or store, so if it throws, the field
					// keeps its old value and no event fires.
					ValidateProperty("CodAgrupadorRegra", value);
					// Changing is raised while the field still holds the old value, so listeners
					// can read the previous code; Changed follows only after the store.
					RaiseDataMemberChanging("CodAgrupadorRegra");
					_CodAgrupadorRegra = value;
					RaiseDataMemberChanged("CodAgrupadorRegra");
				}
			}
		}

		/// <summary>
		/// Descrição do agrupador.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescAgrupadorRegra", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Agrupador", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_AGRUPADOR_REGRA_FILIAL.DESC_AGRUPADOR_REGRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LCF_AGRUPADOR_REGRA_FILIAL.DESC_AGRUPADOR_REGRA")]
		public string DescAgrupadorRegra
		{
			get
			{
				return _DescAgrupadorRegra;
			}
			set
			{
				// Same guard as CodAgrupadorRegra: equal text, including two nulls, leaves the
				// object untouched and silent.
				if (_DescAgrupadorRegra != value)
				{
					ValidateProperty("DescAgrupadorRegra", value);
					RaiseDataMemberChanging("DescAgrupadorRegra");
					_DescAgrupadorRegra = value;
					RaiseDataMemberChanged("DescAgrupadorRegra");
				}
			}
		}

		/// <summary>
		/// Descrição da praça geográfica - País.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescPais", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "País", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPais];LookUpTitle[Seleção de (País)];LookUpQuery[executeLookUpGeoPais];LookUpFinalize[finalizeLookUpGeoPais];LookUpDisplayColumns[{""SiglaPais"" : ""Sigla"", ""DescPais"" : ""Nome"", ""IdPais"" : ""Id""}];LookUpColumns[{""SiglaPais"" : true, ""DescPais"" : true, ""IdPais"" : false}];FilterDataKey[LCF_AGRUPADOR_REGRA_FILIAL.GEO_PAIS.DESC_PAIS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescPais#false##60:0##Nome#1#true##::LookUpGeoPais##false#false#GEO_PAIS#GEO_PAIS#Beltaro.Adm.Regra.Federado.BV.AgrupaRegraFilial#IQueryable###true#false", EdmKey = "LCF_AGRUPADOR_REGRA_FILIAL.GEO_PAIS.DESC_PAIS")]
		public string DescPais
		{
			get
			{
				return _DescPais;
			}
			set
			{
				// DescPais is filled by the country lookup described in its metadata, but this
				// setter does not touch IdPais or SiglaPais, so each country property changes on
				// its own.
				if (_DescPais != value)
				{
					ValidateProperty("DescPais", value);
					RaiseDataMemberChanging("DescPais");
					_DescPais = value;
					RaiseDataMemberChanged("DescPais");
				}
			}
		}

		/// <summary>
		/// Identificador do agrupador.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdAgrupadorRegra", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Agrupador Regra", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_AGRUPADOR_REGRA_FILIAL.ID_AGRUPADOR_REGRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_AGRUPADOR_REGRA_FILIAL.ID_AGRUPADOR_REGRA")]
		[global::System.ComponentModel.DataAnnotations.Key()]
		public int IdAgrupadorRegra
		{
			get
			{
				return _IdAgrupadorRegra;
			}
			set
			{
				// Changing the key goes through the same guard and events.
				// TemporaryIdAgrupadorRegra is not touched here, so a temporary key already
				// captured keeps its earlier value.
				if (_IdAgrupadorRegra != value)
				{
					ValidateProperty("IdAgrupadorRegra", value);
					RaiseDataMemberChanging("IdAgrupadorRegra");
					_IdAgrupadorRegra = value;
					RaiseDataMemberChanged("IdAgrupadorRegra");
				}
			}
		}

		/// <summary>
		/// Identificador da praça geográfica - País.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdPais", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Pais", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPais];LookUpTitle[Seleção de (Id Pais)];LookUpQuery[executeLookUpGeoPais];LookUpFinalize[finalizeLookUpGeoPais];LookUpDisplayColumns[{""SiglaPais"" : ""Sigla"", ""DescPais"" : ""Nome"", ""IdPais"" : ""Id""}];LookUpColumns[{""SiglaPais"" : true, ""DescPais"" : true, ""IdPais"" : false}];FilterDataKey[LCF_AGRUPADOR_REGRA_FILIAL.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdPais#true##6:0##Id#2#false##::LookUpGeoPais##false#false#GEO_PAIS#GEO_PAIS#Beltaro.Adm.Regra.Federado.BV.AgrupaRegraFilial#IQueryable###true#false", EdmKey = "LCF_AGRUPADOR_REGRA_FILIAL.GEO_PAIS.ID_PAIS")]
		public short IdPais
		{
			get
			{
				return _IdPais;
			}
			set
			{
				// Plain value comparison of shorts; setting the same number again does nothing.
				if (_IdPais != value)
				{
					ValidateProperty("IdPais", value);
					RaiseDataMemberChanging("IdPais");
					_IdPais = value;
					RaiseDataMemberChanged("IdPais");
				}
			}
		}

		/// <summary>
		/// Marca de inativação do agrupador.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_AGRUPADOR_REGRA_FILIAL.INATIVO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LCF_AGRUPADOR_REGRA_FILIAL.INATIVO")]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				// Only an actual flip, false to true or back, validates and notifies.
				if (_Inativo != value)
				{
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}
		}

		/// <summary>
		/// Marca indicação de padrão Beltaro do agrupador.
		/// </summary>
		[DataMember(Name = "IndicaPadraoBeltaro", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Padrão Beltaro", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_AGRUPADOR_REGRA_FILIAL.INDICA_PADRAO_BELTARO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LCF_AGRUPADOR_REGRA_FILIAL.INDICA_PADRAO_BELTARO")]
		public bool? IndicaPadraoBeltaro
		{
			get
			{
				return _IndicaPadraoBeltaro;
			}
			set
			{
				// Lifted nullable comparison treats null and false as different, so moving from
				// null to false raises both notifications, while null to null or true to true does
				// nothing.
				if (_IndicaPadraoBeltaro != value)
				{
					ValidateProperty("IndicaPadraoBeltaro", value);
					RaiseDataMemberChanging("IndicaPadraoBeltaro");
					_IndicaPadraoBeltaro = value;
					RaiseDataMemberChanged("IndicaPadraoBeltaro");
				}
			}
		}

		/// <summary>
		/// Observações sobre o agrupador.
		/// </summary>
		[DataMember(Name = "ObsAgrupadorRegra", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Observação", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_AGRUPADOR_REGRA_FILIAL.OBS_AGRUPADOR_REGRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LCF_AGRUPADOR_REGRA_FILIAL.OBS_AGRUPADOR_REGRA")]
		public string ObsAgrupadorRegra
		{
			get
			{
				return _ObsAgrupadorRegra;
			}
			set
			{
				// Optional field (its DataMember has no IsRequired). Null and the empty string
				// compare as different, so replacing null with "" validates and raises the events.
				if (_ObsAgrupadorRegra != value)
				{
					ValidateProperty("ObsAgrupadorRegra", value);
					RaiseDataMemberChanging("ObsAgrupadorRegra");
					_ObsAgrupadorRegra = value;
					RaiseDataMemberChanged("ObsAgrupadorRegra");
				}
			}
		}

		/// <summary>
		/// Sigla da praça geográfica.
		/// </summary>
		[DataMember(Name = "SiglaPais", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Sigla Pais", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(5)]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPais];LookUpTitle[Seleção de (Sigla Pais)];LookUpQuery[executeLookUpGeoPais];LookUpFinalize[finalizeLookUpGeoPais];LookUpDisplayColumns[{""SiglaPais"" : ""Sigla"", ""DescPais"" : ""Nome"", ""IdPais"" : ""Id""}];LookUpColumns[{""SiglaPais"" : true, ""DescPais"" : true, ""IdPais"" : false}];FilterDataKey[LCF_AGRUPADOR_REGRA_FILIAL.GEO_PAIS.SIGLA_PAIS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#SiglaPais#false##5:0##Sigla#0#true##::LookUpGeoPais##false#false#GEO_PAIS#GEO_PAIS#Beltaro.Adm.Regra.Federado.BV.AgrupaRegraFilial#IQueryable###true#false", EdmKey = "LCF_AGRUPADOR_REGRA_FILIAL.GEO_PAIS.SIGLA_PAIS")]
		public string SiglaPais
		{
			get
			{
				return _SiglaPais;
			}
			set
			{
				// Follows the same pattern as the other setters even though its functional-point
				// metadata marks it as not editable; the setter itself applies no such rule.
				if (_SiglaPais != value)
				{
					ValidateProperty("SiglaPais", value);
					RaiseDataMemberChanging("SiglaPais");
					_SiglaPais = value;
					RaiseDataMemberChanged("SiglaPais");
				}
			}
		}
		/// <summary>
		/// Chave temporária.
		/// </summary>
                [DataMember(Name = "TemporaryIdAgrupadorRegra", EmitDefaultValue = true)]
                [XmlAttribute()]
                [Editable(true)]
                [Display(Name = "Id Agrupador Regra (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
                public int TemporaryIdAgrupadorRegra
                {
                    get
                    {
                            // The getter has a side effect: when the helper reports the stored
                            // temporary value as empty, it copies the current IdAgrupadorRegra
                            // into the field and keeps it. For example, if the helper treats the
                            // int default as empty and IdAgrupadorRegra is 42, the first read
                            // returns 42 and stores it. Setting IdAgrupadorRegra to 50 afterwards
                            // still reads 42 here.
                            if (ObjectExtension.IsNullOrEmpty(_TemporaryIdAgrupadorRegra))
                                    _TemporaryIdAgrupadorRegra = _IdAgrupadorRegra;
                        
                        // Returns either the explicitly set value or the key captured on an
                        // earlier read.
                        return _TemporaryIdAgrupadorRegra;
                    }
                    set
                    {
                            // Unlike the data properties, this setter runs no validation and
                            // raises no change notifications, so listeners are not told of a new
                            // temporary key.
                            if (_TemporaryIdAgrupadorRegra != value)
                                    _TemporaryIdAgrupadorRegra = value;
                    }
                }
		#endregion
		#region Relacoes
		#endregion
		#region Metodos

		/// :::::::: ATENÇÃO :::::::: INÍCIO DO BLOCO PERSONALIZÁVEL ::::::::

		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base class maps, so entries built there are kept and only this
			// entity set is added or extended.
			List<EdmEntityMetaData> mapList = base.CreateMetaDataMaps();

			// Looks the map up by its qualified set name. FirstOrDefault yields null when none
			// exists, and if several match, only the first is extended.
			EdmEntityMetaData entiyMap = mapList.Where(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_AGRUPADOR_REGRA").FirstOrDefault();
			// On the null branch a new map is created and appended, so the property entries below
			// always have a target.
			if (entiyMap == null)
			{
				// Uses CheckExistence false and the CLR type of the federated table. The set name
				// must equal the one searched above; otherwise each call would append a new map
				// instead of reusing the existing one.
				entiyMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(LCF_AGRUPADOR_REGRA_FILIAL), QualifiedEntitySetName = "BeltaroFederado.LCF_AGRUPADOR_REGRA" };
				mapList.Add(entiyMap);
			}

                        // Each entry maps a property (Source) to a column (Target). EdmKey repeats
                        // the key declared in that property's publication attribute, which ties
                        // the two together.
                        entiyMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_AGRUPADOR_REGRA_FILIAL.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_AGRUPADOR_REGRA", RelationPropertyName = "LCF_AGRUPADOR_REGRA_FILIAL" });
                        // The only foreign key entry: it points at the GEO_PAIS set and relation
                        // rather than LCF_AGRUPADOR_REGRA. The country description and
                        // abbreviation get no entries, so only the id is carried toward the
                        // country table.
                        entiyMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_AGRUPADOR_REGRA_FILIAL.GEO_PAIS.ID_PAIS", Source = "IdPais", Target = "ID_PAIS", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroFederado.GEO_PAIS", RelationPropertyName = "GEO_PAIS" });
                        // Marked IsKey, matching the primary key named in the view attribute. The
                        // temporary key has no entry.
                        entiyMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_AGRUPADOR_REGRA_FILIAL.ID_AGRUPADOR_REGRA", Source = "IdAgrupadorRegra", Target = "ID_AGRUPADOR_REGRA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_AGRUPADOR_REGRA", RelationPropertyName = "LCF_AGRUPADOR_REGRA_FILIAL" });
                        entiyMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_AGRUPADOR_REGRA_FILIAL.INDICA_PADRAO_BELTARO", Source = "IndicaPadraoBeltaro", Target = "INDICA_PADRAO_BELTARO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_AGRUPADOR_REGRA", RelationPropertyName = "LCF_AGRUPADOR_REGRA_FILIAL" });
			// None of the seven entries is flagged NoUpdatable, so each mapped property is treated
			// as writable to its column.
			entiyMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_AGRUPADOR_REGRA_FILIAL.COD_AGRUPADOR_REGRA", Source = "CodAgrupadorRegra", Target = "COD_AGRUPADOR_REGRA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_AGRUPADOR_REGRA", RelationPropertyName = "LCF_AGRUPADOR_REGRA_FILIAL" });
			entiyMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_AGRUPADOR_REGRA_FILIAL.OBS_AGRUPADOR_REGRA", Source = "ObsAgrupadorRegra", Target = "OBS_AGRUPADOR_REGRA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_AGRUPADOR_REGRA", RelationPropertyName = "LCF_AGRUPADOR_REGRA_FILIAL" });
			entiyMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_AGRUPADOR_REGRA_FILIAL.DESC_AGRUPADOR_REGRA", Source = "DescAgrupadorRegra", Target = "DESC_AGRUPADOR_REGRA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_AGRUPADOR_REGRA", RelationPropertyName = "LCF_AGRUPADOR_REGRA_FILIAL" });
			// Returns the same list instance received from the base, now holding the extended map.
			return mapList;
		}

		/// :::::::: ATENÇÃO :::::::: FIM DO BLOCO PERSONALIZÁVEL ::::::::
		#endregion
	}
}
