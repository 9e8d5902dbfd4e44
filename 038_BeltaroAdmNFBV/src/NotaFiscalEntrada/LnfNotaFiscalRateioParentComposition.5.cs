/*
 * Holds part of an entity class for invoice apportionment rows: nullable totals and a credit-note
 * type code as change-notifying properties, a database column map for the apportionment table, and
 * read-only display names for coded domain values. Each setter does nothing when the value is
 * unchanged; otherwise it validates, raises a changing notice, stores the value and raises a
 * changed notice. CreateMetaDataMaps extends the list built by the base class by finding or adding
 * the apportionment entry and appending its property maps. Each name getter turns a code into text
 * through its domain dictionary and stores the text in a backing field.
 */
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Collections.Generic;

using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	public partial class LnfNotaFiscalRateioParentComposition : Entity { 
		#region EntityProperties
 
		/// <summary>
		/// Nullable money value with precision 15:2 and N2 display format, serialized under the
		/// name ValorSeguro. Its filter and publication keys point at VALOR_SEGURO of
		/// LNF_NOTA_FISCAL_ENTRADA, reached through LNF_NOTA_FISCAL_RATEIO.
		/// </summary>
		[DataMember(Name="ValorSeguro", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true), 
		Display(Name="Seguro", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null), 
		FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.VALOR_SEGURO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.VALOR_SEGURO")]
		public decimal? ValorSeguro
		{
			get
			{ 
				return _ValorSeguro; 
			}
			set
			{
				// Lifted comparison on decimal?: null against null counts as equal, so no events
				// fire. Null against 0m counts as unequal, so changing null to 0 validates and
				// raises both notices.
				if (_ValorSeguro != value)
				{
					// Validation comes before any notice or store. Changing listeners still see
					// the old value in _ValorSeguro, and changed listeners see the new one.
					ValidateProperty("ValorSeguro", value);
					RaiseDataMemberChanging("ValorSeguro");
					_ValorSeguro = value;
					RaiseDataMemberChanged("ValorSeguro");
				}
			}
		}

		

		/// <summary>
		/// Unlike the sibling totals, its filter and publication keys are the literal "0" rather
		/// than a table-qualified column path, and its declared default is 0. It has no N2 display
		/// format.
		/// </summary>
		[DataMember(Name="ValorTotal", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true), 
		Display(Name="Valor Total", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null), 
		FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo="", EdmKey="0")]
		public decimal? ValorTotal
		{
			get
			{ 
				return _ValorTotal; 
			}
			set
			{
				// Same guard as ValorSeguro: setting the current value again, including null over
				// null, skips validation and both notices.
				if (_ValorTotal != value)
				{
					ValidateProperty("ValorTotal", value);
					RaiseDataMemberChanging("ValorTotal");
					_ValorTotal = value;
					RaiseDataMemberChanged("ValorTotal");
				}
			}
		}

		

		/// <summary>
		/// Nullable invoice grand total with precision 15:2, display order 31 and N2 format. It is
		/// keyed to VALOR_TOTAL_NF of LNF_NOTA_FISCAL_ENTRADA.
		/// </summary>
		[DataMember(Name="ValorTotalNf", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true), 
		Display(Name="(=)Total da Nota Fiscal", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null), 
		FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF")]
		public decimal? ValorTotalNf
		{
			get
			{ 
				return _ValorTotalNf; 
			}
			set
			{
				if (_ValorTotalNf != value)
				{
					// Same validate, changing, store, changed order as the other setters, so
					// change tracking sees the notices in the same sequence for every property.
					ValidateProperty("ValorTotalNf", value);
					RaiseDataMemberChanging("ValorTotalNf");
					_ValorTotalNf = value;
					RaiseDataMemberChanged("ValorTotalNf");
				}
			}
		}

		

		/// <summary>
		/// The only non-nullable total in this part: IsRequired on the data member and
		/// IsNull[false] in the metadata. A new instance reads 0m, so assigning 0 first raises no
		/// events.
		/// </summary>
		[DataMember(IsRequired=true, Name="ValorTotalProduto", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true), 
		Display(Name="(+)Valor Total dos Produtos", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null), 
		FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo="", EdmKey="0")]
		public decimal ValorTotalProduto
		{
			get
			{ 
				return _ValorTotalProduto; 
			}
			set
			{
				// Plain decimal equality ignores scale, so assigning 1.00m when 1.0m is stored
				// counts as no change. The stored value keeps its old scale and no notices fire.
				if (_ValorTotalProduto != value)
				{
					ValidateProperty("ValorTotalProduto", value);
					RaiseDataMemberChanging("ValorTotalProduto");
					_ValorTotalProduto = value;
					RaiseDataMemberChanged("ValorTotalProduto");
				}
			}
		}

		

		/// <summary>
		/// Nullable short code shown as a combo box bound to the LX_TIPO_NOTA_CREDITO domain.
		/// Unlike the totals, its metadata marks it editable.
		/// </summary>
		[DataMember(Name="LxTipoNotaCredito", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true), 
		Display(Name="Tipo de Nota de Crédito", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null), 
		FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_NOTA_CREDITO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.LX_TIPO_NOTA_CREDITO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.LX_TIPO_NOTA_CREDITO")]
		public short? LxTipoNotaCredito
		{
			get
			{ 
				return _LxTipoNotaCredito; 
			}
			set
			{
				// Lifted short? comparison: null to 0 counts as a change, and 0 to 0 does not.
				if (_LxTipoNotaCredito != value)
				{
					ValidateProperty("LxTipoNotaCredito", value);
					RaiseDataMemberChanging("LxTipoNotaCredito");
					_LxTipoNotaCredito = value;
					RaiseDataMemberChanged("LxTipoNotaCredito");
				}
			}
		}
		
		/// <summary>
		/// Mapeamento dos dados da entidade
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base list so entries added by base classes are kept; this override
			// only adds to it.
			var entitiesMetaDataMap = base.CreateMetaDataMaps();
			// Looks up the entry by qualified set name. If the base already registered it, the
			// property maps below are appended to that existing entry instead of a new one.
			var metaData = entitiesMetaDataMap.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO").FirstOrDefault();
			// Only the Add is conditional. The assignment inside it makes metaData point at the
			// new entry, and the PropertiesMap additions below run in both cases. CheckExistence
			// is false on a newly created entry.
			if (metaData == null)
				entitiesMetaDataMap.Add(metaData = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Administrativo.BM.LNF_NOTA_FISCAL_RATEIO), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO" });

				// Each map links an entity property (Source) to a column (Target) under a dotted
				// EdmKey. The first three maps are plain columns of the apportionment set itself:
				// neither key nor foreign key, all updatable.
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_RATEIO.VALOR_RATEIO", Source = "ValorRateio", Target = "VALOR_RATEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO", RelationPropertyName = "LNF_NOTA_FISCAL_RATEIO" }); 
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_RATEIO.DATA_COMPETENCIA", Source = "DataCompetencia", Target = "DATA_COMPETENCIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO", RelationPropertyName = "LNF_NOTA_FISCAL_RATEIO" }); 
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_RATEIO.PERCENTUAL_RATEIO", Source = "PercentualRateio", Target = "PERCENTUAL_RATEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO", RelationPropertyName = "LNF_NOTA_FISCAL_RATEIO" }); 
				// The single primary-key map. IsKey is true and TargetKeyName is empty, and it
				// stays in the apportionment set.
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO", Source = "IdNotaFiscalRateio", Target = "ID_NOTA_FISCAL_RATEIO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO", RelationPropertyName = "LNF_NOTA_FISCAL_RATEIO" }); 
				// This and the three maps after it are foreign keys. Their EdmKey has three
				// segments (owner set, referenced table, column), and QualifiedEntitySetName and
				// RelationPropertyName name the referenced set rather than LNF_NOTA_FISCAL_RATEIO.
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_FILIAL", RelationPropertyName = "TBC_FILIAL" }); 
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.ID_CONTA_FINANCEIRA", Source = "IdContaFinanceira", Target = "ID_CONTA_FINANCEIRA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.FIN_CONTA", RelationPropertyName = "FIN_CONTA" }); 
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO", Source = "IdCentroResultado", Target = "ID_CENTRO_RESULTADO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.CTB_CENTRO_RESULTADO", RelationPropertyName = "CTB_CENTRO_RESULTADO" }); 
				// Links the row to its parent entry note through ID_NOTA_FISCAL_ENTRADA, the
				// relation that gives the parent-composition properties above their source.
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA", Source = "IdNotaFiscalEntrada", Target = "ID_NOTA_FISCAL_ENTRADA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA" }); 
			// Returns the same list instance the base produced, now holding the apportionment
			// entry with its appended maps.
			return entitiesMetaDataMap;
		}
		
		
		/// <summary>
		/// Retorna os valores para a propriedade LxFinalidadeEmissaoNf 
		/// </summary>
		public Dictionary<string, string> GetLxFinalidadeEmissaoNfValues()
		{
			// Gives the code-to-text dictionary of the LX_FINALIDADE_EMISSAO_NF domain, keyed by
			// the code's string form. The getter below calls it on every read.
			return Domains.LX_FINALIDADE_EMISSAO_NF.GetValues();
		}

		

		/// <summary>
		/// Marked non-editable for display, but still serialized, so the computed text travels with
		/// the entity alongside its code.
		/// </summary>
		[DataMember(IsRequired=false, Name="LxFinalidadeEmissaoNfName", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(false),
		Display(Name="Finalidade de Emissão", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null), 
		FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo="", EdmKey="")]
		public string LxFinalidadeEmissaoNfName 
		{
			get
			{
				// IsNull() here comes from Beltaro.Tools. When it reports no code, the backing
				// field is reset to empty, so a text left from an earlier code or set through the
				// setter is not returned.
				if (LxFinalidadeEmissaoNf.IsNull())
				{
					_lxFinalidadeEmissaoNfName = string.Empty;
				}
				else
				{
					// The code's ToString is the dictionary key, so a code of 1 is looked up as
					// "1". An unknown key gives an empty string instead of a KeyNotFoundException.
					var value = LxFinalidadeEmissaoNf.ToString();
					var resultValues = GetLxFinalidadeEmissaoNfValues();
					var result = resultValues.ContainsKey(value) ? resultValues[value] : string.Empty;				
					
					// Compare-then-assign leaves the field equal to result either way; the net
					// effect is the same as a plain assignment.
					if(result != _lxFinalidadeEmissaoNfName)
						_lxFinalidadeEmissaoNfName = result;
				}
				// Returns the value just computed, so every read reflects the current code rather
				// than an older cached text.
				return _lxFinalidadeEmissaoNfName;
			}
			set
			{
				// Writes the field with no validation or notices. The next getter read overwrites
				// it from the code, so an assigned text never survives a read.
				_lxFinalidadeEmissaoNfName = value;
			}
		}

		/// <summary>
		/// Retorna os valores para a propriedade LxIndicadorFormaPgto 
		/// </summary>
		public Dictionary<string, string> GetLxIndicadorFormaPgtoValues()
		{
			// Dictionary for the LX_INDICADOR_FORMA_PGTO domain, fetched anew on each call.
			return Domains.LX_INDICADOR_FORMA_PGTO.GetValues();
		}

		

		/// <summary>
		/// Same lookup pattern as LxFinalidadeEmissaoNfName, but its Display name is empty, unlike
		/// the other name properties.
		/// </summary>
		[DataMember(IsRequired=false, Name="LxIndicadorFormaPgtoName", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(false),
		Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null), 
		FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo="", EdmKey="")]
		public string LxIndicadorFormaPgtoName 
		{
			get
			{
				// An absent code clears the field. A code missing from the dictionary also gives
				// an empty string, so callers cannot tell the two cases apart from the text alone.
				if (LxIndicadorFormaPgto.IsNull())
				{
					_lxIndicadorFormaPgtoName = string.Empty;
				}
				else
				{
					var value = LxIndicadorFormaPgto.ToString();
					var resultValues = GetLxIndicadorFormaPgtoValues();
					var result = resultValues.ContainsKey(value) ? resultValues[value] : string.Empty;				
					
					if(result != _lxIndicadorFormaPgtoName)
						_lxIndicadorFormaPgtoName = result;
				}
				return _lxIndicadorFormaPgtoName;
			}
			set
			{
				_lxIndicadorFormaPgtoName = value;
			}
		}

		/// <summary>
		/// Retorna os valores para a propriedade LxIndicadorPresenca 
		/// </summary>
		public Dictionary<string, string> GetLxIndicadorPresencaValues()
		{
			return Domains.LX_INDICADOR_PRESENCA.GetValues();
		}

		

		/// <summary>
		/// Display text for the LxIndicadorPresenca code through the LX_INDICADOR_PRESENCA domain,
		/// computed the same way on each read.
		/// </summary>
		[DataMember(IsRequired=false, Name="LxIndicadorPresencaName", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(false),
		Display(Name="Indicador de Presença", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null), 
		FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo="", EdmKey="")]
		public string LxIndicadorPresencaName 
		{
			get
			{
				if (LxIndicadorPresenca.IsNull())
				{
					_lxIndicadorPresencaName = string.Empty;
				}
				else
				{
					var value = LxIndicadorPresenca.ToString();
					var resultValues = GetLxIndicadorPresencaValues();
					var result = resultValues.ContainsKey(value) ? resultValues[value] : string.Empty;				
					
					// The field always ends equal to result; the setter's value is discarded here.
					if(result != _lxIndicadorPresencaName)
						_lxIndicadorPresencaName = result;
				}
				return _lxIndicadorPresencaName;
			}
			set
			{
				_lxIndicadorPresencaName = value;
			}
		}

		/// <summary>
		/// Retorna os valores para a propriedade LxModalidadeFrete 
		/// </summary>
		public Dictionary<string, string> GetLxModalidadeFreteValues()
		{
			return Domains.LX_MODALIDADE_FRETE.GetValues();
		}

		

		/// <summary>
		/// Display text for LxModalidadeFrete through LX_MODALIDADE_FRETE. Reads never raise change
		/// notices even when the cached text changes.
		/// </summary>
		[DataMember(IsRequired=false, Name="LxModalidadeFreteName", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(false),
		Display(Name="Modalidade de Frete", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null), 
		FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo="", EdmKey="")]
		public string LxModalidadeFreteName 
		{
			get
			{
				if (LxModalidadeFrete.IsNull())
				{
					_lxModalidadeFreteName = string.Empty;
				}
				else
				{
					var value = LxModalidadeFrete.ToString();
					var resultValues = GetLxModalidadeFreteValues();
					// ContainsKey followed by the indexer performs two lookups. The empty-string
					// fallback applies when the domain has no entry for the code.
					var result = resultValues.ContainsKey(value) ? resultValues[value] : string.Empty;				
					
					if(result != _lxModalidadeFreteName)
						_lxModalidadeFreteName = result;
				}
				return _lxModalidadeFreteName;
			}
			set
			{
				_lxModalidadeFreteName = value;
			}
		}

		/// <summary>
		/// Retorna os valores para a propriedade LxOrigemNf 
		/// </summary>
		public Dictionary<string, string> GetLxOrigemNfValues()
		{
			return Domains.LX_ORIGEM_NF.GetValues();
		}

		

		/// <summary>
		/// Display text for LxOrigemNf through LX_ORIGEM_NF, with the same null, unknown-code and
		/// setter behavior as the other name properties.
		/// </summary>
		[DataMember(IsRequired=false, Name="LxOrigemNfName", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(false),
		Display(Name="Origem Nota Fiscal", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null), 
		FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo="", EdmKey="")]
		public string LxOrigemNfName 
		{
			get
			{
				if (LxOrigemNf.IsNull())
				{
					_lxOrigemNfName = string.Empty;
				}
				else
				{
					var value = LxOrigemNf.ToString();
					var resultValues = GetLxOrigemNfValues();
					var result = resultValues.ContainsKey(value) ? resultValues[value] : string.Empty;				
					
					if(result != _lxOrigemNfName)
						_lxOrigemNfName = result;
				}
				return _lxOrigemNfName;
			}
			set
			{
				_lxOrigemNfName = value;
			}
		}

		/// <summary>
		/// Retorna os valores para a propriedade LxStatusNfe 
		/// </summary>
		public Dictionary<string, string> GetLxStatusNfeValues()
		{
			return Domains.LX_STATUS_NFE.GetValues();
		}

		

		/// <summary>
		/// Display text for LxStatusNfe through LX_STATUS_NFE. It follows the same rule: clear on
		/// an absent code, empty text on an unknown code, recompute on every read.
		/// </summary>
		[DataMember(IsRequired=false, Name="LxStatusNfeName", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(false),
		Display(Name="Situação da Nota Fiscal", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null), 
		FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo="", EdmKey="")]
		public string LxStatusNfeName 
		{
			get
			{
				if (LxStatusNfe.IsNull())
				{
					_lxStatusNfeName = string.Empty;
				}
				else
				{
					var value = LxStatusNfe.ToString();
					var resultValues = GetLxStatusNfeValues();
					var result = resultValues.ContainsKey(value) ? resultValues[value] : string.Empty;				
					
					if(result != _lxStatusNfeName)
						_lxStatusNfeName = result;
				}
				return _lxStatusNfeName;
			}
			set
			{
				_lxStatusNfeName = value;
			}
		}
		
		/// <summary>
		/// Retorna os valores para a propriedade LxStatusRecebimento 
		/// </summary>
		public Dictionary<string, string> GetLxStatusRecebimentoValues()
		{
			// Returns the code-to-text dictionary of the LX_STATUS_RECEBIMENTO domain. Each call
			// goes to Domains again, with no caching in this class.
			return Domains.LX_STATUS_RECEBIMENTO.GetValues();
		}
		#endregion
	}
}
