/*
 * Represents one product-origin record whose own columns come from LCF_ORIGEM_MERCADORIA and whose
 * country name and abbreviation come from the related GEO_PAIS row. Every property setter follows
 * the same sequence: skip an equal value, validate, raise the changing notice, store, and raise
 * the changed notice. CreateMetaDataMaps tells the data layer which property feeds which column.
 * OnSavingChanges is called with the domain service during a save and checks and completes a new
 * record before it is inserted. It relies on that service's query of stored rows both to pick the
 * next id and to reject a duplicate code.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Beltaro.Tools;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using Beltaro.Data;

namespace Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria
{
	[DataContract(Name = "LcfOrigemMercadoria", IsReference = false)]
	[BeltaroPublicationView(PrimaryKeys = "LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA", IsUpdatable = false, EdmName = "Beltaro.Federado.BM.BeltaroFederado")]
	[Serializable]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LcfOrigemMercadoria];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LCF_ORIGEM_MERCADORIA];EntityRelations[GEO_PAIS(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)];EdmParentEntityName[];IsIQueryable[true]")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria.LcfOrigemMercadoria")]
	public class LcfOrigemMercadoria : Beltaro.Data.Entity
	{

		#region Private Fields
		/// <summary>
		/// Backing fields, assigned only inside their property setters, so every change made
		/// through this class passes validation and raises change notices.
		/// </summary>
		private string _CodOrigemMercadoria;
		private string _DescOrigemMercadoria;
		private string _DescPais;
		/// <summary>
		/// A byte, so ids range from 0 to 255; on insert OnSavingChanges derives a new value from
		/// the largest stored id.
		/// </summary>
		private byte _IdOrigemMercadoria;
		private short _IdPais;
		private bool _Inativo;
		private string _ObsOrigemMercadoria;
		private string _SiglaPais;
		#endregion

		#region - Default methods lists -        

		/// <summary>
		/// Returns a new single-element list holding just this instance; the class adds no related
		/// objects to it.
		/// </summary>
		public virtual List<Object> GetFlatEntities()
		{
			List<Object> _flatEntities = new List<Object> { this };
			return _flatEntities;
		}

		/// <summary>
		/// Does nothing here, since the class keeps no detail collections to clear; being virtual,
		/// a subclass can give it work.
		/// </summary>
		public virtual void ResetDetails()
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Código da Origem
		/// </summary>
		[DataMember(IsRequired = true, Name = "CodOrigemMercadoria", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true, AllowInitialValue = true)]
		[Display(Name = "Código da Origem", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(3)]
		[FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA")]
		public string CodOrigemMercadoria
		{
			get
			{
				return _CodOrigemMercadoria;
			}
			set
			{
				// An equal value returns at once, so reassigning the same code neither validates
				// nor raises notices. ValidateProperty runs before the changing notice and the
				// store, so it sees the new value while the field still holds the old one.
				if (_CodOrigemMercadoria != value)
				{
					ValidateProperty("CodOrigemMercadoria", value);
					RaiseDataMemberChanging("CodOrigemMercadoria");
					_CodOrigemMercadoria = value;
					RaiseDataMemberChanged("CodOrigemMercadoria");
				}
			}
		}

		/// <summary>
		/// Origem
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescOrigemMercadoria", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true, AllowInitialValue = true)]
		[Display(Name = "Origem", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA")]
		public string DescOrigemMercadoria
		{
			get
			{
				return _DescOrigemMercadoria;
			}
			set
			{
				if (_DescOrigemMercadoria != value)
				{
					ValidateProperty("DescOrigemMercadoria", value);
					RaiseDataMemberChanging("DescOrigemMercadoria");
					_DescOrigemMercadoria = value;
					RaiseDataMemberChanged("DescOrigemMercadoria");
				}
			}
		}

		/// <summary>
		/// País
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescPais", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true, AllowInitialValue = true)]
		[Display(Name = "País", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPais];LookUpTitle[Seleção de (País)];LookUpQuery[executeLookUpGeoPais];LookUpFinalize[finalizeLookUpGeoPais];LookUpDisplayColumns[{""SiglaPais"" : ""Sigla do País"", ""DescPais"" : ""País"", ""IdPais"" : ""Id ""}];LookUpColumns[{""SiglaPais"" : true, ""DescPais"" : true, ""IdPais"" : false}];FilterDataKey[LCF_ORIGEM_MERCADORIA.GEO_PAIS.DESC_PAIS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescPais#false##60:0##País#1#true##::LookUpGeoPais##false#false#GEO_PAIS#GEO_PAIS#Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria#IQueryable###true#false", EdmKey = "LCF_ORIGEM_MERCADORIA.GEO_PAIS.DESC_PAIS")]
		public string DescPais
		{
			get
			{
				return _DescPais;
			}
			set
			{
				// DescPais and SiglaPais hold country data from GEO_PAIS, but CreateMetaDataMaps
				// gives neither of them a property-to-column entry.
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
		/// Id
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdOrigemMercadoria", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true, AllowInitialValue = true)]
		[Display(Name = "Id", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key()]
		[FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA")]
		public byte IdOrigemMercadoria
		{
			get
			{
				return _IdOrigemMercadoria;
			}
			// On insert OnSavingChanges overwrites this with the next id, so a value a caller sets
			// before saving survives only when that id lookup throws.
			set
			{
				if (_IdOrigemMercadoria != value)
				{
					ValidateProperty("IdOrigemMercadoria", value);
					RaiseDataMemberChanging("IdOrigemMercadoria");
					_IdOrigemMercadoria = value;
					RaiseDataMemberChanged("IdOrigemMercadoria");
				}
			}
		}

		/// <summary>
		/// País
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdPais", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true, AllowInitialValue = true)]
		[Display(Name = "País", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPais];LookUpTitle[Seleção de (País)];LookUpQuery[executeLookUpGeoPais];LookUpFinalize[finalizeLookUpGeoPais];LookUpDisplayColumns[{""SiglaPais"" : ""Sigla do País"", ""DescPais"" : ""País"", ""IdPais"" : ""Id ""}];LookUpColumns[{""SiglaPais"" : true, ""DescPais"" : true, ""IdPais"" : false}];FilterDataKey[LCF_ORIGEM_MERCADORIA.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdPais#true##6:0##Id #2#false##::LookUpGeoPais##false#false#GEO_PAIS#GEO_PAIS#Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria#IQueryable###true#false", EdmKey = "LCF_ORIGEM_MERCADORIA.GEO_PAIS.ID_PAIS")]
		public short IdPais
		{
			get
			{
				return _IdPais;
			}
			// IdPais is the only property that CreateMetaDataMaps marks as a foreign key, pointing
			// at the GEO_PAIS set.
			set
			{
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
		/// Inativo
		/// </summary>
		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true, AllowInitialValue = true)]
		[Display(Name = "Inativo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_ORIGEM_MERCADORIA.INATIVO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_ORIGEM_MERCADORIA.INATIVO")]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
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
		/// Observação
		/// </summary>
		[DataMember(IsRequired = false, Name = "ObsOrigemMercadoria", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true, AllowInitialValue = true)]
		[Display(Name = "Observação", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_ORIGEM_MERCADORIA.OBS_ORIGEM_MERCADORIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_ORIGEM_MERCADORIA.OBS_ORIGEM_MERCADORIA")]
		public string ObsOrigemMercadoria
		{
			get
			{
				return _ObsOrigemMercadoria;
			}
			set
			{
				// ObsOrigemMercadoria and SiglaPais are the only members with IsRequired false in
				// their DataMember attribute; every other member must be present when the data
				// contract is deserialized.
				if (_ObsOrigemMercadoria != value)
				{
					ValidateProperty("ObsOrigemMercadoria", value);
					RaiseDataMemberChanging("ObsOrigemMercadoria");
					_ObsOrigemMercadoria = value;
					RaiseDataMemberChanged("ObsOrigemMercadoria");
				}
			}
		}

		/// <summary>
		/// Sigla Pais
		/// </summary>
		[DataMember(IsRequired = false, Name = "SiglaPais", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true, AllowInitialValue = true)]
		[Display(Name = "Sigla Pais", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(5)]
		[FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_ORIGEM_MERCADORIA.GEO_PAIS.SIGLA_PAIS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_ORIGEM_MERCADORIA.GEO_PAIS.SIGLA_PAIS")]
		public string SiglaPais
		{
			get
			{
				return _SiglaPais;
			}
			set
			{
				if (_SiglaPais != value)
				{
					ValidateProperty("SiglaPais", value);
					RaiseDataMemberChanging("SiglaPais");
					_SiglaPais = value;
					RaiseDataMemberChanged("SiglaPais");
				}
			}
		}
		#endregion

		#region EdmMapValuesHelper
		/// <summary>
		/// Extends the base metadata list with this entity's property-to-column maps. If the base
		/// list already has an entry for BeltaroFederado.LCF_ORIGEM_MERCADORIA, that entry is
		/// reused and the maps are appended to its PropertiesMap. Otherwise a new entry with
		/// CheckExistence off is added first, so all six maps land in one entry for the set.
		/// </summary>
		public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<Beltaro.Data.EdmEntityMetaData> list = base.CreateMetaDataMaps();
			var entityMap = list.Where(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_ORIGEM_MERCADORIA").FirstOrDefault();
			if (entityMap == null)
			{
				entityMap = new Beltaro.Data.EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Federado.BM.LCF_ORIGEM_MERCADORIA), QualifiedEntitySetName = "BeltaroFederado.LCF_ORIGEM_MERCADORIA" };
				list.Add(entityMap);
			}
			// Each map pairs a property (Source) with a column (Target) under an EdmKey equal to
			// the one in that property's BeltaroPublicationField attribute; NoUpdatable is false
			// in all six.
			entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
				EdmKey = "LCF_ORIGEM_MERCADORIA.INATIVO",
				Source = "Inativo",
				Target = "INATIVO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroFederado.LCF_ORIGEM_MERCADORIA",
				RelationPropertyName = "LCF_ORIGEM_MERCADORIA"
			});
			// The foreign-key map differs from the rest: its QualifiedEntitySetName and
			// RelationPropertyName name GEO_PAIS rather than this entity's own set, with ID_PAIS
			// as the target column.
			entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
				EdmKey = "LCF_ORIGEM_MERCADORIA.GEO_PAIS.ID_PAIS",
				Source = "IdPais",
				Target = "ID_PAIS",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroFederado.GEO_PAIS",
				RelationPropertyName = "GEO_PAIS"
			});
			// This is the only map with IsKey true, matching the PrimaryKeys value given in the
			// class's BeltaroPublicationView attribute.
			entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
				EdmKey = "LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA",
				Source = "IdOrigemMercadoria",
				Target = "ID_ORIGEM_MERCADORIA",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroFederado.LCF_ORIGEM_MERCADORIA",
				RelationPropertyName = "LCF_ORIGEM_MERCADORIA"
			});
			entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
				EdmKey = "LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA",
				Source = "CodOrigemMercadoria",
				Target = "COD_ORIGEM_MERCADORIA",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroFederado.LCF_ORIGEM_MERCADORIA",
				RelationPropertyName = "LCF_ORIGEM_MERCADORIA"
			});
			entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
				EdmKey = "LCF_ORIGEM_MERCADORIA.OBS_ORIGEM_MERCADORIA",
				Source = "ObsOrigemMercadoria",
				Target = "OBS_ORIGEM_MERCADORIA",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroFederado.LCF_ORIGEM_MERCADORIA",
				RelationPropertyName = "LCF_ORIGEM_MERCADORIA"
			});
			entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
				EdmKey = "LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA",
				Source = "DescOrigemMercadoria",
				Target = "DESC_ORIGEM_MERCADORIA",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroFederado.LCF_ORIGEM_MERCADORIA",
				RelationPropertyName = "LCF_ORIGEM_MERCADORIA"
			});
			// Returns the same list object the base produced, now holding this entity's entry with
			// its maps.
			return list;
		}
		#endregion

		#region Default Validators

		/// <summary>
		/// Applies rules only to inserts; any other change operation returns without doing
		/// anything. The steps run in a fixed order: range check on the code, then id assignment,
		/// then the duplicate check. As a result, a code over 255 is rejected before any query
		/// runs.
		/// </summary>
		public void OnSavingChanges(global::Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria.OrigemMercadoriaDomainService context, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
		{
			if (changeOperation == System.ServiceModel.DomainServices.Server.ChangeOperation.Insert)
			{
				// Convert.ToInt32 turns a null code into 0 and throws FormatException on
				// non-numeric text. For example, "300" becomes 300 and is rejected, while "255"
				// passes.
				if (Convert.ToInt32(CodOrigemMercadoria) > 255)
					throw new System.ServiceModel.DomainServices.Server.DomainException("O Código de Origem de Mercadoria não pode ser maior que 255.");

				// If the query or Max throws, for instance because no rows exist yet and Max has
				// nothing to aggregate, the empty catch leaves IdOrigemMercadoria at the value it
				// already had.
				try
				{
					// Adding two bytes yields an int, so maxId is the largest stored id plus one:
					// with stored ids 3, 7 and 9 it is 10. A stored 255 gives 256, which the byte
					// cast wraps to 0 in the default unchecked context.
					int maxId = context.GetLcfOrigemMercadoria().Max(f => f.IdOrigemMercadoria + Convert.ToByte(1));
					IdOrigemMercadoria = (byte)maxId;
				}
				catch
				{
				}
				// Compares stored codes with the new one as strings, so "7" and "007" count as
				// different codes even though both pass the numeric check above.
				if (context.GetLcfOrigemMercadoria().Count(e => e.CodOrigemMercadoria == CodOrigemMercadoria) > 0)
					throw new System.ServiceModel.DomainServices.Server.DomainException("Já existe um Código de Origem de Mercadoria com o código " + CodOrigemMercadoria + ".");

			}
		}

		#endregion

		#region Constructors and Factory Methods

		/// <summary>
		/// Create a new instance of LcfOrigemMercadoria
		/// </summary>
		public LcfOrigemMercadoria()
		{
		}

		#endregion
	}
}
