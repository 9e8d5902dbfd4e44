/*
 * Gives a stock romaneio item readable names for its coded fields and builds the metadata that
 * maps its properties to the STK_ROMANEIO_ITEM and STK_ROMANEIO_DETALHE tables. Each Name getter
 * reads a code property, turns it into text and looks that text up in the dictionary returned by a
 * domain class's GetValues. The result is stored in a backing field and returned, and it is worked
 * out again on every read. CreateMetaDataMaps takes the list built by the base class, finds or
 * adds the item and detail entries, and appends one column map per property. Codes and key columns
 * defined here, such as LX_FATOR_STK_MOV_QTDE, are the same values that the Name getters
 * translate.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Security.Permissions;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    
	#pragma warning disable 1591
	public partial class StkRomaneioItemParentComposition : Entity
	#pragma warning restore 1591
	{
        #region Lookup Properties

        
        /// <summary>Fator de Mov. de Qtde
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false, Name = "LxFatorStkMovQtdeName", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		
		[Editable(false)]
		[Display(Name = "Fator de Mov. de Qtde",Description="", Order = 0, AutoGenerateField = true, GroupName="")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "" )]
		public String LxFatorStkMovQtdeName {
			// The name is worked out again on each read from the current code, so it always
			// follows the code, not whatever was last assigned.
			get
			{
				// When IsNull reports the code as null, the cached name is reset to empty. Without
				// this, a name found for an earlier code would still be returned.
				if (LxFatorStkMovQtde.IsNull())
				{
					this._lxFatorStkMovQtdeName = String.Empty;
				}
				else
				{
					// The lookup key is the code's ToString text, so the domain dictionary's keys
					// must match that exact text. For example, a code of 1 is looked up as "1".
					string key = LxFatorStkMovQtde.ToString();
					// The dictionary is fetched again on every read of the property. Nothing here
					// caches it between calls.
					Dictionary<string, string> values = this.GetLxFatorStkMovQtdeValues();
					// A code that is missing from the domain gives an empty name instead of the
					// KeyNotFoundException that indexing alone would throw.
					string newLookUpName = (values.ContainsKey(key)) ? values[key] : String.Empty;
					// The check only skips an assignment whose value would be the same. The field
					// ends up holding the lookup result either way.
					if (newLookUpName != this._lxFatorStkMovQtdeName)
						this._lxFatorStkMovQtdeName = newLookUpName; 
				}
		        // The returned value is whatever one of the branches above has just written:
		        // empty, or the lookup result.
		        return _lxFatorStkMovQtdeName; 
			}
			// A value assigned here is overwritten on the next read, because both getter branches
			// store a freshly computed name in the field.
			set { _lxFatorStkMovQtdeName = value; }
		}		
		/// <summary>
        /// Buscar valores para LxFatorStkMovQtde
        /// </summary>
		public Dictionary<string, string> GetLxFatorStkMovQtdeValues() {
		    // Supplies the code-to-name pairs that the LxFatorStkMovQtdeName getter searches. It
		    // comes from the LX_FATOR_STK_MOV domain.
		    return Beltaro.Operacional.Estoque.BV.Domains.LX_FATOR_STK_MOV.GetValues();
		}
		
		/// <summary>Fator de Mov. de Valor
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false, Name = "LxFatorStkMovValorName", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		
		[Editable(false)]
		[Display(Name = "Fator de Mov. de Valor",Description="", Order = 0, AutoGenerateField = true, GroupName="")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "" )]
		public String LxFatorStkMovValorName {
			// Works the same way as the quantity factor name, but reads the LxFatorStkMovValor
			// code.
			get
			{
				// A null code clears the cached name to empty.
				if (LxFatorStkMovValor.IsNull())
				{
					this._lxFatorStkMovValorName = String.Empty;
				}
				else
				{
					// The code's text form is the dictionary key.
					string key = LxFatorStkMovValor.ToString();
					Dictionary<string, string> values = this.GetLxFatorStkMovValorValues();
					// An unknown code gives an empty name.
					string newLookUpName = (values.ContainsKey(key)) ? values[key] : String.Empty;
					if (newLookUpName != this._lxFatorStkMovValorName)
						this._lxFatorStkMovValorName = newLookUpName; 
				}
		        // Returns the name just computed from the value factor code.
		        return _lxFatorStkMovValorName; 
			}
			// An assigned name lasts only until the next read recomputes it.
			set { _lxFatorStkMovValorName = value; }
		}		
		/// <summary>
        /// Buscar valores para LxFatorStkMovValor
        /// </summary>
		public Dictionary<string, string> GetLxFatorStkMovValorValues() {
		    // Uses the same LX_FATOR_STK_MOV domain as the quantity factor, so both factor codes
		    // are translated by one shared list.
		    return Beltaro.Operacional.Estoque.BV.Domains.LX_FATOR_STK_MOV.GetValues();
		}
		
		/// <summary>Indicador Intermediador
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false, Name = "LxIndicadorIntermediadorName", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		
		[Editable(false)]
		[Display(Name = "Indicador Intermediador",Description="", Order = 0, AutoGenerateField = true, GroupName="")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "" )]
		public String LxIndicadorIntermediadorName {
			get
			{
				// A null intermediary indicator gives an empty name.
				if (LxIndicadorIntermediador.IsNull())
				{
					this._lxIndicadorIntermediadorName = String.Empty;
				}
				else
				{
					string key = LxIndicadorIntermediador.ToString();
					Dictionary<string, string> values = this.GetLxIndicadorIntermediadorValues();
					// An indicator code the domain does not know gives an empty name, not an
					// exception.
					string newLookUpName = (values.ContainsKey(key)) ? values[key] : String.Empty;
					if (newLookUpName != this._lxIndicadorIntermediadorName)
						this._lxIndicadorIntermediadorName = newLookUpName; 
				}
		        return _lxIndicadorIntermediadorName; 
			}
			// Reads replace any name stored here with the looked-up value.
			set { _lxIndicadorIntermediadorName = value; }
		}		
		/// <summary>
        /// Buscar valores para LxIndicadorIntermediador
        /// </summary>
		public Dictionary<string, string> GetLxIndicadorIntermediadorValues() {
		    // Pairs for the intermediary indicator come from the LX_INDICADOR_INTERMEDIADOR
		    // domain.
		    return Beltaro.Operacional.Estoque.BV.Domains.LX_INDICADOR_INTERMEDIADOR.GetValues();
		}
		
		/// <summary>Indicador de Presença
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false, Name = "LxIndicadorPresencaName", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		
		[Editable(false)]
		[Display(Name = "Indicador de Presença",Description="", Order = 0, AutoGenerateField = true, GroupName="")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "" )]
		public String LxIndicadorPresencaName {
			get
			{
				// A null presence indicator clears the name.
				if (LxIndicadorPresenca.IsNull())
				{
					this._lxIndicadorPresencaName = String.Empty;
				}
				else
				{
					string key = LxIndicadorPresenca.ToString();
					Dictionary<string, string> values = this.GetLxIndicadorPresencaValues();
					// An unknown presence code gives an empty name.
					string newLookUpName = (values.ContainsKey(key)) ? values[key] : String.Empty;
					if (newLookUpName != this._lxIndicadorPresencaName)
						this._lxIndicadorPresencaName = newLookUpName; 
				}
		        return _lxIndicadorPresencaName; 
			}
			// Any name assigned here is replaced on the next read.
			set { _lxIndicadorPresencaName = value; }
		}		
		/// <summary>
        /// Buscar valores para LxIndicadorPresenca
        /// </summary>
		public Dictionary<string, string> GetLxIndicadorPresencaValues() {
		    // Pairs for the presence indicator come from the LX_INDICADOR_PRESENCA domain.
		    return Beltaro.Operacional.Estoque.BV.Domains.LX_INDICADOR_PRESENCA.GetValues();
		}
		
		/// <summary>Modalidade do Frete
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false, Name = "LxModalidadeFreteName", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		
		[Editable(false)]
		[Display(Name = "Modalidade do Frete",Description="", Order = 0, AutoGenerateField = true, GroupName="")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "" )]
		public String LxModalidadeFreteName {
			get
			{
				// A null freight modality clears the name.
				if (LxModalidadeFrete.IsNull())
				{
					this._lxModalidadeFreteName = String.Empty;
				}
				else
				{
					string key = LxModalidadeFrete.ToString();
					Dictionary<string, string> values = this.GetLxModalidadeFreteValues();
					// A freight code missing from the domain gives an empty name.
					string newLookUpName = (values.ContainsKey(key)) ? values[key] : String.Empty;
					if (newLookUpName != this._lxModalidadeFreteName)
						this._lxModalidadeFreteName = newLookUpName; 
				}
		        return _lxModalidadeFreteName; 
			}
			// Any name assigned here is replaced on the next read.
			set { _lxModalidadeFreteName = value; }
		}		
		/// <summary>
        /// Buscar valores para LxModalidadeFrete
        /// </summary>
		public Dictionary<string, string> GetLxModalidadeFreteValues() {
		    // Pairs for the freight modality come from the LX_MODALIDADE_FRETE domain.
		    return Beltaro.Operacional.Estoque.BV.Domains.LX_MODALIDADE_FRETE.GetValues();
		}
		
		/// <summary>Situação do Documento
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false, Name = "LxStatusDocumentoName", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		
		[Editable(false)]
		[Display(Name = "Situação do Documento",Description="", Order = 0, AutoGenerateField = true, GroupName="")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "" )]
		public String LxStatusDocumentoName {
			get
			{
				// A null document status clears the name.
				if (LxStatusDocumento.IsNull())
				{
					this._lxStatusDocumentoName = String.Empty;
				}
				else
				{
					string key = LxStatusDocumento.ToString();
					Dictionary<string, string> values = this.GetLxStatusDocumentoValues();
					// A status code missing from the domain gives an empty name.
					string newLookUpName = (values.ContainsKey(key)) ? values[key] : String.Empty;
					if (newLookUpName != this._lxStatusDocumentoName)
						this._lxStatusDocumentoName = newLookUpName; 
				}
		        return _lxStatusDocumentoName; 
			}
			// Any name assigned here is replaced on the next read.
			set { _lxStatusDocumentoName = value; }
		}		
		/// <summary>
        /// Buscar valores para LxStatusDocumento
        /// </summary>
		public Dictionary<string, string> GetLxStatusDocumentoValues() {
		    // Document status is translated with the romaneio-specific
		    // LX_STATUS_DOCUMENTO_ROMANEIO domain.
		    return Beltaro.Operacional.Estoque.BV.Domains.LX_STATUS_DOCUMENTO_ROMANEIO.GetValues();
		}
		
		/// <summary>Situação da Nota Fiscal
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false, Name = "LxStatusNfeName", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		
		[Editable(false)]
		[Display(Name = "Situação da Nota Fiscal",Description="", Order = 0, AutoGenerateField = true, GroupName="")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "" )]
		public String LxStatusNfeName {
			get
			{
				// A null NF-e status clears the name.
				if (LxStatusNfe.IsNull())
				{
					this._lxStatusNfeName = String.Empty;
				}
				else
				{
					string key = LxStatusNfe.ToString();
					Dictionary<string, string> values = this.GetLxStatusNfeValues();
					// An NF-e status code missing from the domain gives an empty name.
					string newLookUpName = (values.ContainsKey(key)) ? values[key] : String.Empty;
					if (newLookUpName != this._lxStatusNfeName)
						this._lxStatusNfeName = newLookUpName; 
				}
		        return _lxStatusNfeName; 
			}
			// Any name assigned here is replaced on the next read.
			set { _lxStatusNfeName = value; }
		}		
		/// <summary>
        /// Buscar valores para LxStatusNfe
        /// </summary>
		public Dictionary<string, string> GetLxStatusNfeValues() {
		    // Pairs for the NF-e status come from the LX_STATUS_NFE domain.
		    return Beltaro.Operacional.Estoque.BV.Domains.LX_STATUS_NFE.GetValues();
		}
		
		/// <summary>
        /// Buscar valores para LxStatusRomaneio
        /// </summary>
		public Dictionary<string, string> GetLxStatusRomaneioValues() {
		    // No getter in this class reads this method. It returns the LX_STATUS_ROMANEIO pairs
		    // directly to whoever calls it.
		    return Beltaro.Operacional.Estoque.BV.Domains.LX_STATUS_ROMANEIO.GetValues();
		}
		
		#endregion Lookup Properties

        #region Metadata

        /// <summary>
        /// Retorna uma lista de EdmEntityMetaData que se referem às entidades contidas nesta composition.
        /// </summary>
        /// <returns>EdmEntityMetaData</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list is extended in place and then returned, so entries the base already
            // built are kept.
            var entities = base.CreateMetaDataMaps();

            EdmEntityMetaData editTargets;
            // The entry is matched by its qualified set name, and FirstOrDefault takes the first
            // match if there are several.
            editTargets = entities.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_ITEM").FirstOrDefault();
            // The item entry is created only when the base did not supply one, so the same set
            // never gets two entries from this step.
            if (editTargets == null)
            {
                // The new entry is tied to the STK_ROMANEIO_ITEM business type and has
                // CheckExistence turned off.
                editTargets = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(global::Beltaro.Operacional.BM.STK_ROMANEIO_ITEM), QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM"};
                entities.Add(editTargets);
            }
			// Maps are appended to the existing PropertiesMap rather than replacing it. Each map
			// links a Source property of this class to a Target column, and EdmKey gives the
			// dotted path from STK_ROMANEIO_ITEM.
			editTargets.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM",
                Source = "QtdeRomaneioItem",
                Target = "QTDE_ROMANEIO_ITEM",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM",
                RelationPropertyName = "STK_ROMANEIO_ITEM"

            });
			// A plain value column on the item itself. It is updatable and is neither a key nor a
			// foreign key.
			editTargets.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM",
                Source = "ValorDescontoItem",
                Target = "VALOR_DESCONTO_ITEM",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM",
                RelationPropertyName = "STK_ROMANEIO_ITEM"

            });
			// The item value maps the same way as the quantity and discount above.
			editTargets.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM",
                Source = "ValorRomaneioItem",
                Target = "VALOR_ROMANEIO_ITEM",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM",
                RelationPropertyName = "STK_ROMANEIO_ITEM"

            });
			// This is the only map in the item entry with IsKey set, which makes
			// ID_STK_ROMANEIO_ITEM the item's identifying column.
			editTargets.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM",
                Source = "IdStkRomaneioItem",
                Target = "ID_STK_ROMANEIO_ITEM",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM",
                RelationPropertyName = "STK_ROMANEIO_ITEM"

            });
			// IndicaConsumoFinal maps to a plain column on the item.
			editTargets.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_ITEM.INDICA_CONSUMO_FINAL",
                Source = "IndicaConsumoFinal",
                Target = "INDICA_CONSUMO_FINAL",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM",
                RelationPropertyName = "STK_ROMANEIO_ITEM"

            });
			// The surcharge value maps like the discount value.
			editTargets.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM",
                Source = "ValorAcrescimoItem",
                Target = "VALOR_ACRESCIMO_ITEM",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM",
                RelationPropertyName = "STK_ROMANEIO_ITEM"

            });
			// Stores the raw quantity factor code. LxFatorStkMovQtdeName translates this same code
			// into a name.
			editTargets.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE",
                Source = "LxFatorStkMovQtde",
                Target = "LX_FATOR_STK_MOV_QTDE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM",
                RelationPropertyName = "STK_ROMANEIO_ITEM"

            });
			// For a foreign key, QualifiedEntitySetName and RelationPropertyName name the related
			// set, PRD_SKU_PRODUTO, while the map stays in the item entry and EdmKey keeps the
			// STK_ROMANEIO_ITEM prefix.
			editTargets.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU",
                Source = "IdSku",
                Target = "ID_SKU",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO",
                RelationPropertyName = "PRD_SKU_PRODUTO"

            });
			// A foreign key from the item to STK_CUSTO, following the same pattern as the SKU
			// link.
			editTargets.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_ITEM.STK_CUSTO.ID_STK_CUSTO",
                Source = "IdStkCusto",
                Target = "ID_STK_CUSTO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.STK_CUSTO",
                RelationPropertyName = "STK_CUSTO"

            });
			// Stores the raw value factor code that LxFatorStkMovValorName translates.
			editTargets.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR",
                Source = "LxFatorStkMovValor",
                Target = "LX_FATOR_STK_MOV_VALOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM",
                RelationPropertyName = "STK_ROMANEIO_ITEM"

            });
			// The origin depot's foreign key goes through the STK_DEPOSITO relation.
			editTargets.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO",
                Source = "IdStkDeposito",
                Target = "ID_STK_DEPOSITO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO",
                RelationPropertyName = "STK_DEPOSITO"

            });
			// A foreign key linking the item to its parent STK_ROMANEIO header.
			editTargets.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO",
                Source = "IdStkRomaneio",
                Target = "ID_STK_ROMANEIO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO",
                RelationPropertyName = "STK_ROMANEIO"

            });
			// The returned quantity is kept as a plain, updatable column on the item.
			editTargets.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO",
                Source = "QtdeRomaneioItemRetornado",
                Target = "QTDE_ROMANEIO_ITEM_RETORNADO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM",
                RelationPropertyName = "STK_ROMANEIO_ITEM"

            });
			// Has the same Target column, ID_STK_DEPOSITO, as the origin depot map. The
			// destination is told apart only by its Source and its STK_DEPOSITO1 relation and
			// EdmKey.
			editTargets.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO1.ID_STK_DEPOSITO",
                Source = "IdStkDepositoDestino",
                Target = "ID_STK_DEPOSITO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO",
                RelationPropertyName = "STK_DEPOSITO1"

            });
			// Links the item to its detail list. This is the only map that sets TargetKeyName,
			// naming ID_STK_ROMANEIO_ITEM as the column on STK_ROMANEIO_DETALHE that points back
			// to the item.
			editTargets.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.ID_STK_ROMANEIO_ITEM",
                Source = "IdStkRomaneioItemDetalhe",
                Target = "ID_STK_ROMANEIO_ITEM",
                TargetKeyName = "ID_STK_ROMANEIO_ITEM",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_DETALHE",
                RelationPropertyName = "STK_ROMANEIO_DETALHE_LISTA"

            });
			// editTargets is reused, so every map added from here on goes to the detail entry
			// instead of the item entry.
			editTargets = entities.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_DETALHE").FirstOrDefault();
            if (editTargets == null)
            {
                // The detail entry is created only if the base list lacks it, with CheckExistence
                // turned off as for the item.
                editTargets = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(global::Beltaro.Operacional.BM.STK_ROMANEIO_DETALHE), QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_DETALHE"};
                entities.Add(editTargets);
            }
			// Detail maps carry the STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA prefix in EdmKey,
			// which places them under the item's detail list.
			editTargets.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.NUMERO_SERIE",
                Source = "NumeroSerie",
                Target = "NUMERO_SERIE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_DETALHE",
                RelationPropertyName = "STK_ROMANEIO_DETALHE_LISTA"

            });
			// A foreign key from the detail row to STK_LOTE.
			editTargets.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.ID_STK_LOTE",
                Source = "IdStkLote",
                Target = "ID_STK_LOTE",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.STK_LOTE",
                RelationPropertyName = "STK_LOTE"

            });
			// Uses the same Source and column as the item-side link at the detail list, but here
			// it is flagged IsKey rather than IsFK, within the detail entry.
			editTargets.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.ID_STK_ROMANEIO_ITEM",
                Source = "IdStkRomaneioItemDetalhe",
                Target = "ID_STK_ROMANEIO_ITEM",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_DETALHE",
                RelationPropertyName = "STK_ROMANEIO_DETALHE_LISTA"

            });
			// A foreign key from the detail row to STK_LOCALIZACAO.
			editTargets.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOCALIZACAO.ID_STK_LOCALIZACAO",
                Source = "IdStkLocalizacao",
                Target = "ID_STK_LOCALIZACAO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.STK_LOCALIZACAO",
                RelationPropertyName = "STK_LOCALIZACAO"

            });

            // Returns the base list with the item and detail entries added or extended.
            return entities;
        }
        #endregion
     }
}
