/*
 * Registers how this entity's tax-per-item fields map onto the
 * LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO table and its related tables, and turns coded domain values
 * into display text. CreateMetaDataMaps takes the maps built by the base class, finds or creates
 * the entry for this entity set, and appends one property map per column, including the key and
 * three foreign keys. Each Lx...Name property works the same way. Its getter calls the matching
 * Get...Values method and looks up the raw value's string form in the returned dictionary. It
 * caches the result in a backing field, so whatever was last assigned through the setter is
 * replaced on the next read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using Beltaro.Tools;
using Beltaro.Data;
using System.Runtime.CompilerServices;
using Beltaro.Adm.NF.BV.Domains;
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    /// <summary>
    /// Entity: LnfNotaFiscalItemEntradaImpostoPorItem
    /// </summary>
	public partial class LnfNotaFiscalItemEntradaImpostoPorItemParentComposition : Entity
	{
		#region Life Cycle

		/// <summary>
		/// Calls the base implementation first so its maps are kept, then adds this entity's column
		/// mappings to the same list and returns it.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> result = base.CreateMetaDataMaps();
 			
 			// FirstOrDefault yields null when no entry has this qualified set name; if several
 			// match, only the first one receives the property maps below.
 			var edmMap = result.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO").FirstOrDefault();
                     	        // When no entry exists yet, a new one is built for the same set
                     	        // name that the search used, so the next lookup on this list finds
                     	        // it instead of creating a duplicate.
                     	        if (edmMap == null)
                     	        {
                     	            edmMap = new EdmEntityMetaData() { 	
                     	                CheckExistence = false,
                     			EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO),
								QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO"
                     				};

                     			// The entry is added before its PropertiesMap is filled; because
                     			// the list holds the same object, the additions below still appear
                     			// in the returned list.
                     			result.Add(edmMap);                     	      
                     	        }
// Plain column maps pair a Source property of this entity with a Target column; EdmKey is
// "table.column", and IsKey and IsFK are both false. This method appends without checking, so an
// entry that already holds these maps gets them again.
edmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.VALOR_IMPOSTO", Source = "ValorImposto", Target = "VALOR_IMPOSTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO", RelationPropertyName="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO" });
edmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ALIQUOTA_IMPOSTO", Source = "AliquotaImposto", Target = "ALIQUOTA_IMPOSTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO", RelationPropertyName="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO" });
edmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.VALOR_BASE_IMPOSTO", Source = "ValorBaseImposto", Target = "VALOR_BASE_IMPOSTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO", RelationPropertyName="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO" });
// Foreign key maps differ from plain ones: EdmKey has three segments (this table, related table,
// related column), IsFK is true, and QualifiedEntitySetName and RelationPropertyName name the
// related LCF_IMPOSTO set rather than this table.
edmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO.ID_IMPOSTO", Source = "IdImposto", Target = "ID_IMPOSTO",  TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO", RelationPropertyName="LCF_IMPOSTO" });
// The Source name does not follow the column name exactly, so this map is the only link between
// CodSituacaoTributariaNF and COD_SITUACAO_TRIBUTARIA.
edmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.COD_SITUACAO_TRIBUTARIA", Source = "CodSituacaoTributariaNF", Target = "COD_SITUACAO_TRIBUTARIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO", RelationPropertyName="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO" });
edmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.INDICA_IMPOSTO_AGREGADO", Source = "IndicaImpostoAgregado", Target = "INDICA_IMPOSTO_AGREGADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO", RelationPropertyName="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO" });
// Second foreign key, here to the LCF_IMPOSTO_REGRA set, with the same three-segment EdmKey
// pattern and an empty TargetKeyName.
edmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA", Source = "IdRegra", Target = "ID_IMPOSTO_REGRA",  TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA", RelationPropertyName="LCF_IMPOSTO_REGRA" });
// This is the only map in the method with IsKey set to true, which makes
// IdNotaFiscalItemEntradaImposto the identifying column of the table.
edmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO", Source = "IdNotaFiscalItemEntradaImposto", Target = "ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO",  TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO", RelationPropertyName="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO" });
// Foreign key to LNF_NOTA_FISCAL_ITEM_ENTRADA, which ties each tax row to the invoice item it
// belongs to through IdNotaFiscalItemEntrada.
edmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA", Source = "IdNotaFiscalItemEntrada", Target = "ID_NOTA_FISCAL_ITEM_ENTRADA",  TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName="LNF_NOTA_FISCAL_ITEM_ENTRADA" });
            // The returned list holds the base maps plus the entry filled above, so callers see
            // both.
            return result;
		}
		#endregion
		/// <summary>
		/// Returns the code-to-text dictionary from the domain class. The getter below calls it on
		/// every read, and nothing here caches the dictionary.
		/// </summary>
		public Dictionary<string, string> GetLxFinalidadeEmissaoNfValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_FINALIDADE_EMISSAO_NF.GetValues();
        }
		/// <summary>LxFinalidadeEmissaoNfName
		/// Type: String
		/// PartOfList: LCF_FINALIDADE_LISTA (LCF_FINALIDADE)
		/// </summary>
        [DataMember(IsRequired = false, Name = "LxFinalidadeEmissaoNfName", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(false)]
        [Display(Name = @"Finalidade de Emissão", Description = @"", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
		public string LxFinalidadeEmissaoNfName
		{
			// The name is recomputed on each read. A null raw value gives an empty string.
			// Otherwise ToString() of the raw value is the key: if it renders as "1" and the
			// dictionary has key "1", that entry's text is returned. A key that is absent also
			// gives an empty string, not an exception.
			get
			{
				// The null test comes first so that ToString() below is only called on a value
				// that reports IsNull() as false.
				if (LxFinalidadeEmissaoNf.IsNull())
				{
					_lxFinalidadeEmissaoNfName = string.Empty;
				}
				else
				{
					// The key must match a dictionary key exactly, under the dictionary's own
					// comparer, for a name to be found.
					string key = LxFinalidadeEmissaoNf.ToString();
					Dictionary<string, string> dictionary = GetLxFinalidadeEmissaoNfValues();
					// ContainsKey guards the indexer, which would throw KeyNotFoundException for
					// an unknown code.
					string value = dictionary.ContainsKey(key) ? dictionary[key] : string.Empty;
					// The field is only written when the text changes; either way it ends equal to
					// the looked-up value.
					if (value != _lxFinalidadeEmissaoNfName) _lxFinalidadeEmissaoNfName = value;
				}
				// Returns the backing field, which by now holds the freshly derived text or an
				// empty string.
				return _lxFinalidadeEmissaoNfName;
			}
			set
			{
				// A value set here is kept only until the next read, because the getter overwrites
				// the field from the raw value in both branches.
				_lxFinalidadeEmissaoNfName = value;
			}
		}
		/// <summary>
		/// Supplies the dictionary that LxIndicadorFormaPgtoName uses to turn the payment-form code
		/// into text, fetched anew on each call.
		/// </summary>
		public Dictionary<string, string> GetLxIndicadorFormaPgtoValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_INDICADOR_FORMA_PGTO.GetValues();
        }
		/// <summary>LxIndicadorFormaPgtoName
		/// Type: String
		/// PartOfList: CADASTRO_FISCAL_NF_ESPELHO (LNF_NOTA_FISCAL_ENTRADA)
		/// </summary>
        [DataMember(IsRequired = false, Name = "LxIndicadorFormaPgtoName", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(false)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
		public string LxIndicadorFormaPgtoName
		{
			// Same derivation as the other name properties: a null raw value or a code missing
			// from the dictionary both give an empty string.
			get
			{
				if (LxIndicadorFormaPgto.IsNull())
				{
					_lxIndicadorFormaPgtoName = string.Empty;
				}
				else
				{
					// The raw indicator's ToString() form is the lookup key.
					string key = LxIndicadorFormaPgto.ToString();
					Dictionary<string, string> dictionary = GetLxIndicadorFormaPgtoValues();
					// An unknown code falls back to an empty string instead of throwing.
					string value = dictionary.ContainsKey(key) ? dictionary[key] : string.Empty;
					if (value != _lxIndicadorFormaPgtoName) _lxIndicadorFormaPgtoName = value;
				}
				return _lxIndicadorFormaPgtoName;
			}
			set
			{
				// Overwritten by the getter on the next read, so assigning here does not change
				// what is later returned.
				_lxIndicadorFormaPgtoName = value;
			}
		}
		/// <summary>
		/// Supplies the code-to-text dictionary for LxIndicadorPresencaName.
		/// </summary>
		public Dictionary<string, string> GetLxIndicadorPresencaValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_INDICADOR_PRESENCA.GetValues();
        }
		/// <summary>LxIndicadorPresencaName
		/// Type: String
		/// PartOfList: CADASTRO_FISCAL_NF_ESPELHO (LNF_NOTA_FISCAL_ENTRADA)
		/// </summary>
        [DataMember(IsRequired = false, Name = "LxIndicadorPresencaName", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(false)]
        [Display(Name = @"Indicador de Presença", Description = @"", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
		public string LxIndicadorPresencaName
		{
			// Derives the presence-indicator text from LxIndicadorPresenca on every read, using
			// the same null and missing-key fallbacks to an empty string.
			get
			{
				if (LxIndicadorPresenca.IsNull())
				{
					_lxIndicadorPresencaName = string.Empty;
				}
				else
				{
					string key = LxIndicadorPresenca.ToString();
					Dictionary<string, string> dictionary = GetLxIndicadorPresencaValues();
					// An absent key yields an empty string rather than a KeyNotFoundException.
					string value = dictionary.ContainsKey(key) ? dictionary[key] : string.Empty;
					if (value != _lxIndicadorPresencaName) _lxIndicadorPresencaName = value;
				}
				return _lxIndicadorPresencaName;
			}
			set
			{
				// Only lasts until the next get, which recomputes the field from
				// LxIndicadorPresenca.
				_lxIndicadorPresencaName = value;
			}
		}
		/// <summary>
		/// Supplies the code-to-text dictionary for LxModalidadeFreteName.
		/// </summary>
		public Dictionary<string, string> GetLxModalidadeFreteValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_MODALIDADE_FRETE.GetValues();
        }
		/// <summary>LxModalidadeFreteName
		/// Type: String
		/// PartOfList: CADASTRO_FISCAL_NF_ESPELHO (LNF_NOTA_FISCAL_ENTRADA)
		/// </summary>
        [DataMember(IsRequired = false, Name = "LxModalidadeFreteName", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(false)]
        [Display(Name = @"Modalidade de Frete", Description = @"", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
		public string LxModalidadeFreteName
		{
			get
			{
				// A null freight-mode code short-circuits to an empty name without consulting the
				// dictionary.
				if (LxModalidadeFrete.IsNull())
				{
					_lxModalidadeFreteName = string.Empty;
				}
				else
				{
					string key = LxModalidadeFrete.ToString();
					Dictionary<string, string> dictionary = GetLxModalidadeFreteValues();
					// Codes that are not in the dictionary produce an empty string.
					string value = dictionary.ContainsKey(key) ? dictionary[key] : string.Empty;
					if (value != _lxModalidadeFreteName) _lxModalidadeFreteName = value;
				}
				return _lxModalidadeFreteName;
			}
			set
			{
				// Replaced on the next read, because the getter always rewrites the field.
				_lxModalidadeFreteName = value;
			}
		}
		/// <summary>
		/// Supplies the code-to-text dictionary for LxOrigemNfName.
		/// </summary>
		public Dictionary<string, string> GetLxOrigemNfValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_ORIGEM_NF.GetValues();
        }
		/// <summary>LxOrigemNfName
		/// Type: String
		/// PartOfList: CADASTRO_FISCAL_NF_ESPELHO (LNF_NOTA_FISCAL_ENTRADA)
		/// </summary>
        [DataMember(IsRequired = false, Name = "LxOrigemNfName", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(false)]
        [Display(Name = @"Origem Nota Fiscal", Description = @"", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
		public string LxOrigemNfName
		{
			// Translates LxOrigemNf into its text on each read. Null or unknown codes give an
			// empty string.
			get
			{
				if (LxOrigemNf.IsNull())
				{
					_lxOrigemNfName = string.Empty;
				}
				else
				{
					string key = LxOrigemNf.ToString();
					Dictionary<string, string> dictionary = GetLxOrigemNfValues();
					// Guarded lookup: a missing key gives an empty string instead of an exception.
					string value = dictionary.ContainsKey(key) ? dictionary[key] : string.Empty;
					if (value != _lxOrigemNfName) _lxOrigemNfName = value;
				}
				return _lxOrigemNfName;
			}
			set
			{
				// The getter derives the value again, so this assignment does not survive a read.
				_lxOrigemNfName = value;
			}
		}
		/// <summary>
		/// Supplies the code-to-text dictionary for LxStatusNfeName.
		/// </summary>
		public Dictionary<string, string> GetLxStatusNfeValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.GetValues();
        }
		/// <summary>LxStatusNfeName
		/// Type: String
		/// PartOfList: LNF_NOTA_FISCAL_ENTRADA_LISTA (LNF_NOTA_FISCAL_ENTRADA)
		/// </summary>
        [DataMember(IsRequired = false, Name = "LxStatusNfeName", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(false)]
        [Display(Name = @"Situação da Nota Fiscal", Description = @"", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
		public string LxStatusNfeName
		{
			// Recomputes the status text from LxStatusNfe on every access, with an empty string
			// for null or unmatched codes.
			get
			{
				if (LxStatusNfe.IsNull())
				{
					_lxStatusNfeName = string.Empty;
				}
				else
				{
					string key = LxStatusNfe.ToString();
					Dictionary<string, string> dictionary = GetLxStatusNfeValues();
					// Guarded lookup: an unmatched status code yields an empty string.
					string value = dictionary.ContainsKey(key) ? dictionary[key] : string.Empty;
					if (value != _lxStatusNfeName) _lxStatusNfeName = value;
				}
				return _lxStatusNfeName;
			}
			set
			{
				// Kept only until the next get, which derives the field from LxStatusNfe again.
				_lxStatusNfeName = value;
			}
		}
		/// <summary>
		/// Supplies the code-to-text dictionary for LxStatusRecebimentoName.
		/// </summary>
		public Dictionary<string, string> GetLxStatusRecebimentoValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_STATUS_RECEBIMENTO.GetValues();
        }
		/// <summary>LxStatusRecebimentoName
		/// Type: String
		/// PartOfList: LNF_NOTA_FISCAL_ENTRADA_LISTA (LNF_NOTA_FISCAL_ENTRADA)
		/// </summary>
        [DataMember(IsRequired = false, Name = "LxStatusRecebimentoName", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(false)]
        [Display(Name = @"Status de Recebimento", Description = @"", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
		public string LxStatusRecebimentoName
		{
			// Derives the receiving-status text from LxStatusRecebimento, with an empty string for
			// null or unknown codes.
			get
			{
				if (LxStatusRecebimento.IsNull())
				{
					_lxStatusRecebimentoName = string.Empty;
				}
				else
				{
					// The key is the ToString() form of the raw status, so it must match the
					// dictionary's key spelling.
					string key = LxStatusRecebimento.ToString();
					Dictionary<string, string> dictionary = GetLxStatusRecebimentoValues();
					string value = dictionary.ContainsKey(key) ? dictionary[key] : string.Empty;
					if (value != _lxStatusRecebimentoName) _lxStatusRecebimentoName = value;
				}
				return _lxStatusRecebimentoName;
			}
			set
			{
				// Overwritten on the next read by the derived value.
				_lxStatusRecebimentoName = value;
			}
		}
		/// <summary>
		/// Supplies the code-to-text dictionary for LxTipoNotaCreditoName.
		/// </summary>
		public Dictionary<string, string> GetLxTipoNotaCreditoValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_TIPO_NOTA_CREDITO.GetValues();
        }
		/// <summary>LxTipoNotaCreditoName
		/// Type: String
		/// PartOfList: LNF_NOTA_FISCAL_ENTRADA_LISTA (LNF_NOTA_FISCAL_ENTRADA)
		/// </summary>
        [DataMember(IsRequired = false, Name = "LxTipoNotaCreditoName", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(false)]
        [Display(Name = @"Tipo de Nota de Crédito", Description = @"", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
		public string LxTipoNotaCreditoName
		{
			// Translates LxTipoNotaCredito to text on each read, with an empty string when the
			// code is null or not found.
			get
			{
				if (LxTipoNotaCredito.IsNull())
				{
					_lxTipoNotaCreditoName = string.Empty;
				}
				else
				{
					string key = LxTipoNotaCredito.ToString();
					Dictionary<string, string> dictionary = GetLxTipoNotaCreditoValues();
					// Guarded lookup: a credit-note type that is missing from the dictionary gives
					// an empty string.
					string value = dictionary.ContainsKey(key) ? dictionary[key] : string.Empty;
					if (value != _lxTipoNotaCreditoName) _lxTipoNotaCreditoName = value;
				}
				// Returns the text just derived from the raw code, never a stale value that was
				// set earlier.
				return _lxTipoNotaCreditoName;
			}
			set
			{
				// Kept only until the next get, which recomputes the field from LxTipoNotaCredito.
				_lxTipoNotaCreditoName = value;
			}
		}
    }
}
