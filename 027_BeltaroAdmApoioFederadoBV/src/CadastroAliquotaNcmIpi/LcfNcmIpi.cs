/*
 * An entity for rows of the LCF_NCM_IPI entity set. Each row holds an IPI rate (AliquotaIpi), a
 * link to a fiscal classification (IdClassifFiscal and CodClassifFiscal), an optional validity
 * window (VigenciaDe to VigenciaAte), an optional local id and an inactive flag. Each property
 * keeps its value in a private field. Its setter acts only on a real change, running
 * ValidateProperty, then RaiseDataMemberChanging, then the write, then RaiseDataMemberChanged.
 * CreateMetaDataMaps tells the data layer which property feeds which column, extending the map
 * list built by the base Entity class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.Composition;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Adm.Apoio.Federado.BV.CadastroAliquotaNcmIpi 
{
    // *********************************************************************
    // LcfNcmIpi
    // Implementation of the 'LcfNcmIpi' entity
    // *********************************************************************
    [Serializable]
    [Beltaro.Tools.BeltaroPublicationView(PrimaryKeys="LCF_NCM_IPI.ID_NCM_IPI", IsUpdatable=false, EdmName="Beltaro.Federado.BM.BeltaroFederado")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarc" +
        "hy[LcfNcmIpi];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false]" +
        ";ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyNa" +
        "me[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LCF_NCM_IPI];EntityRelations[LC" +
        "F_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLAS" +
        "SIFICACAO_FISCAL)#GEO_PAIS(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)];EdmPa" +
        "rentEntityName[];IsIQueryable[true]")]
    [DataContract(Name="LcfNcmIpi", IsReference=false)]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.Apoio.Federado.BV.CadastroAliquotaNcmIpi.LcfNcmIpi")]
	public class LcfNcmIpi : Entity
	{
        #region Constructors
		/// <summary>
		/// Backing fields for the properties below; setters write them only between the changing
		/// and changed notifications.
		/// </summary>
		private string _CodClassifFiscal;
		private int _IdNcmIpi;
		private decimal _AliquotaIpi;
		private System.Nullable<System.DateTime> _VigenciaDe;
		private System.Nullable<System.DateTime> _VigenciaAte;
		private short _IdClassifFiscal;
		private System.Nullable<int> _IdBeltaroLocal;
		private bool _Inativo;

	    /// <summary>
	    /// The parameterless constructor always applies defaults, so a new instance starts with
	    /// Inativo false.
	    /// </summary>
	    public LcfNcmIpi() : this(true)
		{
		}
		
		/// <summary>
		/// Passing false skips the defaults and leaves every field at its CLR default; Inativo is
		/// then still false, because that is the bool default.
		/// </summary>
		public LcfNcmIpi(bool setDefaults)
		{
		    // Inativo is assigned through its property, but its field already holds false, so the
		    // setter's change guard skips validation and both notifications here.
		    if (setDefaults)
            {
                Inativo = false;
            }
		}

        /// <summary>
        /// Returns a one-element list holding this instance; this entity owns no child objects to
        /// flatten alongside it.
        /// </summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            List<object> objects = new List<object>{ this };
            return objects;
        }

        /// <summary>
        /// Has nothing to reset, since this entity holds no detail collections; the method stays
        /// virtual so derived types can add their own.
        /// </summary>
        public virtual void ResetDetails()
		{
        }
        #endregion

        #region members of LcfNcmIpi

		[DataMember(IsRequired=true, Name="AliquotaIpi", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "% Alíquota IPI", Description = "", AutoGenerateField = true, GroupName = "", Order = 1, ResourceType=null)]
		[FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
			"ull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
			"atString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
			"ion[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclud" +
			"edAsFilter[false];FilterDataKey[LCF_NCM_IPI.ALIQUOTA_IPI];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_NCM_IPI.ALIQUOTA_IPI")]
		public decimal AliquotaIpi
		{
			get { return _AliquotaIpi; }
			set 
			{
				// Decimal equality ignores scale, so moving from 1.0 to 1.00 counts as no change
				// and raises nothing; a move from 1.00 to 1.50 runs validation and both events.
				if (_AliquotaIpi != value)
				{
					// Validation runs while the field still holds the old value, so validators and
					// changing listeners see the previous rate.
					ValidateProperty("AliquotaIpi", value); 
					RaiseDataMemberChanging("AliquotaIpi");
					_AliquotaIpi = value;
					// The changed notification fires only after the field is written, so handlers
					// that read AliquotaIpi get the new value.
					RaiseDataMemberChanged("AliquotaIpi");
				}
			}
		}

		[DataMember(IsRequired=true, Name="CodClassifFiscal", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Classificação Fiscal", Description = "", AutoGenerateField = true, GroupName = "", Order = 1, ResourceType=null)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
			"ull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
			"atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunctio" +
			"n[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedA" +
			"sFilter[false];LookUpName[LookUpLcfClassificacaoFiscal];LookUpTitle[Seleção de " +
			"(Classificação Fiscal)];LookUpQuery[executeLookUpLcfClassificacaoFiscal];LookUpF" +
			"inalize[finalizeLookUpLcfClassificacaoFiscal];LookUpDisplayColumns[{\"CodClassif" +
			"Fiscal\" : \"Cód. Classificação Fiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\"" +
			"}];LookUpColumns[{\"CodClassifFiscal\" : true, \"IdClassifFiscal\" : false}];Filter" +
			"DataKey[LCF_NCM_IPI.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"string#CodClassifFiscal#false##20:0##Cód. Classificação Fiscal#0#true##::LookUpLcfClassificacaoFiscal##false#false#LCF_CLASSIFICACAO_FISCAL#LCF_CLASSIFICACAO_FISCAL#Beltaro.Adm.Apoio.Federado.BV.CadastroAliquotaNcmIpi#IQueryable###true#false", EdmKey="LCF_NCM_IPI.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL")]
		[BeltaroStringLength(20)]
		public string CodClassifFiscal
		{
			get { return _CodClassifFiscal; }
			set 
			{
				// String comparison here is ordinal and value-based, so null and the empty string
				// differ: setting "" on a new instance whose field is null raises both events.
				if (_CodClassifFiscal != value)
				{
					// The lookup field is validated as a plain string; the 20-character limit
					// comes from the BeltaroStringLength attribute and is enforced wherever that
					// attribute is read.
					ValidateProperty("CodClassifFiscal", value); 
					RaiseDataMemberChanging("CodClassifFiscal");
					_CodClassifFiscal = value;
					RaiseDataMemberChanged("CodClassifFiscal");
				}
			}
		}

		[DataMember(IsRequired=true, Name="IdClassifFiscal", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Classif Fiscal", Description = "", AutoGenerateField = true, GroupName = "", Order = 4, ResourceType=null)]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
			"ull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
			"atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunctio" +
			"n[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedA" +
			"sFilter[false];LookUpName[LookUpLcfClassificacaoFiscal];LookUpTitle[Seleção de " +
			"(Id Classif Fiscal)];LookUpQuery[executeLookUpLcfClassificacaoFiscal];LookUpFina" +
			"lize[finalizeLookUpLcfClassificacaoFiscal];LookUpDisplayColumns[{\"CodClassifFisc" +
			"al\" : \"Cód. Classificação Fiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\"}];Lo" +
			"okUpColumns[{\"CodClassifFiscal\" : true, \"IdClassifFiscal\" : false}];FilterDataKe" +
			"y[LCF_NCM_IPI.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"short#IdClassifFiscal#true##5:0##Id Classif Fiscal#1#false##::LookUpLcfClassificacaoFiscal##false#false#LCF_CLASSIFICACAO_FISCAL#LCF_CLASSIFICACAO_FISCAL#Beltaro.Adm.Apoio.Federado.BV.CadastroAliquotaNcmIpi#IQueryable###true#false", EdmKey="LCF_NCM_IPI.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL")]
		public short IdClassifFiscal
		{
			get { return _IdClassifFiscal; }
			set 
			{
				// Id values are compared as shorts, so assigning the same id from a lookup result
				// raises no events.
				if (_IdClassifFiscal != value)
				{
					ValidateProperty("IdClassifFiscal", value); 
					// IdClassifFiscal and CodClassifFiscal share one lookup but have separate
					// setters; setting one does not update the other.
					RaiseDataMemberChanging("IdClassifFiscal");
					_IdClassifFiscal = value;
					RaiseDataMemberChanged("IdClassifFiscal");
				}
			}
		}

		[DataMember(Name="IdBeltaroLocal", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Beltaro Local", Description = "", AutoGenerateField = true, GroupName = "", Order = 2, ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
			"ull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
			"tring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
			"ne];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
			"er[false];FilterDataKey[LCF_NCM_IPI.ID_BELTARO_LOCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_NCM_IPI.ID_BELTARO_LOCAL")]
		public System.Nullable<int> IdBeltaroLocal
		{
			get { return _IdBeltaroLocal; }
			set 
			{
				// Lifted comparison on int?: null to null counts as equal and skips the events,
				// while null to 0 counts as a change and raises them.
				if (_IdBeltaroLocal != value)
				{
					ValidateProperty("IdBeltaroLocal", value); 
					RaiseDataMemberChanging("IdBeltaroLocal");
					_IdBeltaroLocal = value;
					RaiseDataMemberChanged("IdBeltaroLocal");
				}
			}
		}

		[DataMember(IsRequired=true, Name="IdNcmIpi", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Ncm Ipi", Description = "", AutoGenerateField = true, GroupName = "", Order = 3, ResourceType=null)]
		[Key()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsN" +
			"ull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
			"tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
			"None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
			"ter[false];FilterDataKey[LCF_NCM_IPI.ID_NCM_IPI];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_NCM_IPI.ID_NCM_IPI")]
		public int IdNcmIpi
		{
			get { return _IdNcmIpi; }
			set 
			{
				// IdNcmIpi is the entity key; a change here raises the same events as any other
				// property, and no extra key handling happens in this setter.
				if (_IdNcmIpi != value)
				{
					ValidateProperty("IdNcmIpi", value); 
					RaiseDataMemberChanging("IdNcmIpi");
					_IdNcmIpi = value;
					RaiseDataMemberChanged("IdNcmIpi");
				}
			}
		}

		[DataMember(IsRequired=true, Name="Inativo", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", AutoGenerateField = true, GroupName = "", Order = 4, ResourceType=null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
			"ull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];Data" +
			"FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunc" +
			"tion[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
			"ter[false];FilterDataKey[LCF_NCM_IPI.INATIVO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_NCM_IPI.INATIVO")]
		public bool Inativo
		{
			get { return _Inativo; }
			set 
			{
				// Only a real flip between true and false reaches validation and notification.
				if (_Inativo != value)
				{
					ValidateProperty("Inativo", value); 
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}
		}

		[DataMember(Name="VigenciaAte", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Vigência Final", Description = "", AutoGenerateField = true, GroupName = "", Order = 5, ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
			"ull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
			"tString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
			"[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];Excluded" +
			"AsFilter[false];FilterDataKey[LCF_NCM_IPI.VIGENCIA_ATE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_NCM_IPI.VIGENCIA_ATE")]
		public System.Nullable<System.DateTime> VigenciaAte
		{
			get { return _VigenciaAte; }
			set 
			{
				// DateTime? equality compares ticks only and ignores Kind, so replacing a local
				// time with a UTC time of the same ticks raises no events.
				if (_VigenciaAte != value)
				{
					// VigenciaAte may be null for an open-ended window, and this setter does not
					// compare it with VigenciaDe.
					ValidateProperty("VigenciaAte", value); 
					RaiseDataMemberChanging("VigenciaAte");
					_VigenciaAte = value;
					RaiseDataMemberChanged("VigenciaAte");
				}
			}
		}

		[DataMember(IsRequired=true, Name="VigenciaDe", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Vigência Inicial", Description = "", AutoGenerateField = true, GroupName = "", Order = 6, ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
			"ull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
			"tString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
			"[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];Excluded" +
			"AsFilter[false];FilterDataKey[LCF_NCM_IPI.VIGENCIA_DE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_NCM_IPI.VIGENCIA_DE")]
		public System.Nullable<System.DateTime> VigenciaDe
		{
			get { return _VigenciaDe; }
			set 
			{
				// VigenciaDe is stored as nullable even though its DataMember is marked
				// IsRequired; null passes through this setter to ValidateProperty unchanged.
				if (_VigenciaDe != value)
				{
					ValidateProperty("VigenciaDe", value); 
					RaiseDataMemberChanging("VigenciaDe");
					_VigenciaDe = value;
					RaiseDataMemberChanged("VigenciaDe");
				}
			}
		}
        #endregion

        #region IMap Members
		
		#region Create MetaData Map
		/// <summary>
		/// Builds on the base class list, so maps contributed by Entity are kept and this entity's
		/// map is found or created and then extended.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
            EdmEntityMetaData map;
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();

            // FirstOrDefault yields the first map already registered for the LCF_NCM_IPI set, or
            // null when the base returned none.
            map = maps.Where(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_NCM_IPI").FirstOrDefault();
            if (map == null)
            {
                // A new map points at the LCF_NCM_IPI data-model type, with CheckExistence off; it
                // is added to the list so later lookups by set name find it.
                map = new EdmEntityMetaData
                    {
                        CheckExistence = false,
                        EdmEntityType = typeof(Beltaro.Federado.BM.LCF_NCM_IPI),
                        QualifiedEntitySetName = "BeltaroFederado.LCF_NCM_IPI"
                    };
                maps.Add(map);
            }

            // Each entry pairs a property name (Source) with a column (Target) under the same
            // EdmKey used in that property's BeltaroPublicationField, and that shared key is how
            // the two are matched.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_NCM_IPI.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_NCM_IPI", RelationPropertyName = "LCF_NCM_IPI" });
            // This is the one entry with IsKey true, matching the [Key] attribute on IdNcmIpi.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_NCM_IPI.ID_NCM_IPI", Source = "IdNcmIpi", Target = "ID_NCM_IPI", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_NCM_IPI", RelationPropertyName = "LCF_NCM_IPI" });
            // Every entry up to here is marked updatable and not a foreign key, with its set and
            // relation name both pointing at LCF_NCM_IPI itself.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_NCM_IPI.VIGENCIA_DE", Source = "VigenciaDe", Target = "VIGENCIA_DE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_NCM_IPI", RelationPropertyName = "LCF_NCM_IPI" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_NCM_IPI.ALIQUOTA_IPI", Source = "AliquotaIpi", Target = "ALIQUOTA_IPI", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_NCM_IPI", RelationPropertyName = "LCF_NCM_IPI" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_NCM_IPI.VIGENCIA_ATE", Source = "VigenciaAte", Target = "VIGENCIA_ATE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_NCM_IPI", RelationPropertyName = "LCF_NCM_IPI" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_NCM_IPI.ID_BELTARO_LOCAL", Source = "IdBeltaroLocal", Target = "ID_BELTARO_LOCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_NCM_IPI", RelationPropertyName = "LCF_NCM_IPI" });
            // The foreign-key entry names the LCF_CLASSIFICACAO_FISCAL set and relation, and its
            // EdmKey path runs through that relation, so the id is resolved against the related
            // classification rather than a column of this set.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_NCM_IPI.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL", Source = "IdClassifFiscal", Target = "ID_CLASSIF_FISCAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroFederado.LCF_CLASSIFICACAO_FISCAL", RelationPropertyName = "LCF_CLASSIFICACAO_FISCAL" });

			// Returns the list received from the base, which now includes this entity's map with
			// the property entries appended.
			return maps;
		}
		#endregion
		
        #endregion
	}
}
