/*
 * Adds to the entity five nullable decimal note amounts, a metadata map for the
 * STK_ROMANEIO_ITEM_RELACAO set, and read-only display names for several coded fields. Each amount
 * setter acts only when the value really changes, and then always in the same order: validate,
 * raise the changing notice, store, raise the changed notice. CreateMetaDataMaps extends the list
 * built by the base class, reusing or adding the item-relation entry and appending two column maps
 * to it. Each Name property converts its code with ToString and looks that key up in the
 * dictionary from the matching Get...Values method, falling back to an empty string.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.BV.Domains;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{

#region EntityFramework

using System.ComponentModel.DataAnnotations;
using Beltaro.Operacional.Estoque.BV.Romaneio;
using System.Linq.Expressions;


	public partial class StkRomaneioNotasRetornoDevolucaoParentComposition : Beltaro.Data.Entity
	{
			#region Declaração de Campos Estáticos

			#endregion

		#region Construtores

		#endregion

		
		#region Propriedades

		/// <summary>
		///     Valor do acréscimo na nota, desnormalizado de STK_ROMANEIO.
		/// </summary>
		[DataMember(Name = "ValorAcrescimoNf"), XmlAttribute, Editable(true, AllowInitialValue = true)]
		[Display(Name = @"Valor de Acréscimo", Description = @"", Order = 19)]
		[FunctionalPoint("Precision[15:2]" + 
			"//IsEditable[true]" + 
			"//CustomMediaTable[]" + 
			"//IsAutomaticSequency[false]" + 
			"//IsNull[true]" + 
			"//DomainName[]" + 
			"//KpiName[]" + 
			"//KpiRelatedAttribute[]" + 
			"//DefaultValue[]" + 
			"//DataFormatString[N2]" + 
			"//OrderByOrientation[Ascending]" + 
			"//OrderBySequence[-1]" + 
			"//AggregationFunction[None]" + 
			"//ObjectClass[NumericTextBox]" + 
			"//ConnectedField[]" + 
			"//Mask[]" + 
			"//MaskType[]" + 
			"//ExcludedAsFilter[true]" + 
			"//FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.VALOR_ACRESCIMO_NF]" + 
			"//IsMeasure[false]", 
			"[Entity:STK_ROMANEIO]" +
			"[EntityProperty:STK_ROMANEIO_NF_LISTA.VALOR_ACRESCIMO_NF]" +
			"//[NotSearchable:False]" +
			"//[Entity:STK_ROMANEIO]" +
			"//[EntityProperty:STK_ROMANEIO_NF_LISTA.VALOR_ACRESCIMO_NF]" +
			"//[SearchIndexValueType:Text]" +
			"//[SearchHtmlDataType:String]" +
			"//[SearchIndexDefinition:1:0:True:True:STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_ACRESCIMO_NF]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = string.Empty, EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_ACRESCIMO_NF")]
		public Nullable<decimal> ValorAcrescimoNf { 
			// Returns the stored amount unchanged; null means no amount is held, which the
			// IsNull[true] metadata above permits.
			get
			{
				return _ValorAcrescimoNf;
			}
			set
			{
				// Lifted nullable comparison: null equals null, but null differs from 0, so
				// clearing an amount of 0.00 to null still runs the full sequence. Assigning the
				// value already held does nothing, so no validation and no notifications happen.
				if(_ValorAcrescimoNf != value)
				{
					// Validation comes before the changing notice and the store, so if it throws,
					// the old amount stays and no event has been raised.
					this.ValidateProperty("ValorAcrescimoNf", value);
					// Changing is raised while the field still holds the old amount and Changed
					// only after the new one is stored; code comparing before and after depends on
					// this order.
					RaiseDataMemberChanging("ValorAcrescimoNf") ;
					_ValorAcrescimoNf = value;
					RaiseDataMemberChanged("ValorAcrescimoNf") ;
				}
			}
			
		}
		
		/// <summary>
		///     Valor do desconto na nota, desnormalizado de STK_ROMANEIO.
		/// </summary>
		[DataMember(Name = "ValorDescontoNf"), XmlAttribute, Editable(true, AllowInitialValue = true)]
		[Display(Name = @"Valor de Desconto", Description = @"", Order = 20)]
		[FunctionalPoint("Precision[15:2]" + 
			"//IsEditable[true]" + 
			"//CustomMediaTable[]" + 
			"//IsAutomaticSequency[false]" + 
			"//IsNull[true]" + 
			"//DomainName[]" + 
			"//KpiName[]" + 
			"//KpiRelatedAttribute[]" + 
			"//DefaultValue[]" + 
			"//DataFormatString[N2]" + 
			"//OrderByOrientation[Ascending]" + 
			"//OrderBySequence[-1]" + 
			"//AggregationFunction[None]" + 
			"//ObjectClass[NumericTextBox]" + 
			"//ConnectedField[]" + 
			"//Mask[]" + 
			"//MaskType[]" + 
			"//ExcludedAsFilter[true]" + 
			"//FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.VALOR_DESCONTO_NF]" + 
			"//IsMeasure[false]", 
			"[Entity:STK_ROMANEIO]" +
			"[EntityProperty:STK_ROMANEIO_NF_LISTA.VALOR_DESCONTO_NF]" +
			"//[NotSearchable:False]" +
			"//[Entity:STK_ROMANEIO]" +
			"//[EntityProperty:STK_ROMANEIO_NF_LISTA.VALOR_DESCONTO_NF]" +
			"//[SearchIndexValueType:Text]" +
			"//[SearchHtmlDataType:String]" +
			"//[SearchIndexDefinition:1:0:True:True:STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESCONTO_NF]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = string.Empty, EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESCONTO_NF")]
		public Nullable<decimal> ValorDescontoNf { 
			get
			{
				return _ValorDescontoNf;
			}
			set
			{
				// The same literal name goes to ValidateProperty and to both notifications, so
				// renaming this property means updating all three strings together.
				if(_ValorDescontoNf != value)
				{
					this.ValidateProperty("ValorDescontoNf", value);
					RaiseDataMemberChanging("ValorDescontoNf") ;
					_ValorDescontoNf = value;
					RaiseDataMemberChanged("ValorDescontoNf") ;
				}
			}
			
		}
		
		/// <summary>
		///     Valor da despesa, desnormalizado de STK_ROMANEIO.
		/// </summary>
		[DataMember(Name = "ValorDespesa"), XmlAttribute, Editable(true, AllowInitialValue = true)]
		[Display(Name = @"Valor Despesa", Description = @"", Order = 18)]
		[FunctionalPoint("Precision[15:2]" + 
			"//IsEditable[true]" + 
			"//CustomMediaTable[]" + 
			"//IsAutomaticSequency[false]" + 
			"//IsNull[true]" + 
			"//DomainName[]" + 
			"//KpiName[]" + 
			"//KpiRelatedAttribute[]" + 
			"//DefaultValue[]" + 
			"//DataFormatString[N2]" + 
			"//OrderByOrientation[Ascending]" + 
			"//OrderBySequence[-1]" + 
			"//AggregationFunction[None]" + 
			"//ObjectClass[NumericTextBox]" + 
			"//ConnectedField[]" + 
			"//Mask[]" + 
			"//MaskType[]" + 
			"//ExcludedAsFilter[true]" + 
			"//FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA]" + 
			"//IsMeasure[false]", 
			"[Entity:STK_ROMANEIO]" +
			"[EntityProperty:STK_ROMANEIO_NF_LISTA.VALOR_DESPESA]" +
			"//[NotSearchable:False]" +
			"//[Entity:STK_ROMANEIO]" +
			"//[EntityProperty:STK_ROMANEIO_NF_LISTA.VALOR_DESPESA]" +
			"//[SearchIndexValueType:Text]" +
			"//[SearchHtmlDataType:String]" +
			"//[SearchIndexDefinition:1:0:True:True:STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = string.Empty, EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA")]
		public Nullable<decimal> ValorDespesa { 
			get
			{
				return _ValorDespesa;
			}
			set
			{
				// A change from 10.00 to 10.00 is skipped here; a change from 10.00 to 10.50 runs
				// validation, Changing, the store and Changed in that order.
				if(_ValorDespesa != value)
				{
					this.ValidateProperty("ValorDespesa", value);
					RaiseDataMemberChanging("ValorDespesa") ;
					_ValorDespesa = value;
					RaiseDataMemberChanged("ValorDespesa") ;
				}
			}
			
		}
		
		/// <summary>
		///     Valor do frete, desnormalizado de STK_ROMANEIO.
		/// </summary>
		[DataMember(Name = "ValorFrete"), XmlAttribute, Editable(true, AllowInitialValue = true)]
		[Display(Name = @"Valor Frete", Description = @"", Order = 19)]
		[FunctionalPoint("Precision[15:2]" + 
			"//IsEditable[true]" + 
			"//CustomMediaTable[]" + 
			"//IsAutomaticSequency[false]" + 
			"//IsNull[true]" + 
			"//DomainName[]" + 
			"//KpiName[]" + 
			"//KpiRelatedAttribute[]" + 
			"//DefaultValue[]" + 
			"//DataFormatString[N2]" + 
			"//OrderByOrientation[Ascending]" + 
			"//OrderBySequence[-1]" + 
			"//AggregationFunction[None]" + 
			"//ObjectClass[NumericTextBox]" + 
			"//ConnectedField[]" + 
			"//Mask[]" + 
			"//MaskType[]" + 
			"//ExcludedAsFilter[true]" + 
			"//FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.VALOR_FRETE]" + 
			"//IsMeasure[false]", 
			"[Entity:STK_ROMANEIO]" +
			"[EntityProperty:STK_ROMANEIO_NF_LISTA.VALOR_FRETE]" +
			"//[NotSearchable:False]" +
			"//[Entity:STK_ROMANEIO]" +
			"//[EntityProperty:STK_ROMANEIO_NF_LISTA.VALOR_FRETE]" +
			"//[SearchIndexValueType:Text]" +
			"//[SearchHtmlDataType:String]" +
			"//[SearchIndexDefinition:1:0:True:True:STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_FRETE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = string.Empty, EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_FRETE")]
		public Nullable<decimal> ValorFrete { 
			get
			{
				return _ValorFrete;
			}
			set
			{
				// Decimal equality ignores trailing zeros, so 5.0m and 5.00m compare equal and the
				// setter keeps the stored value with its original scale.
				if(_ValorFrete != value)
				{
					this.ValidateProperty("ValorFrete", value);
					RaiseDataMemberChanging("ValorFrete") ;
					_ValorFrete = value;
					RaiseDataMemberChanged("ValorFrete") ;
				}
			}
			
		}
		
		/// <summary>
		///     Valor do seguro na nota, desnormalizado de STK_ROMANEIO.
		/// </summary>
		[DataMember(Name = "ValorSeguro"), XmlAttribute, Editable(true, AllowInitialValue = true)]
		[Display(Name = @"Valor Seguro", Description = @"", Order = 20)]
		[FunctionalPoint("Precision[15:2]" + 
			"//IsEditable[true]" + 
			"//CustomMediaTable[]" + 
			"//IsAutomaticSequency[false]" + 
			"//IsNull[true]" + 
			"//DomainName[]" + 
			"//KpiName[]" + 
			"//KpiRelatedAttribute[]" + 
			"//DefaultValue[]" + 
			"//DataFormatString[N2]" + 
			"//OrderByOrientation[Ascending]" + 
			"//OrderBySequence[-1]" + 
			"//AggregationFunction[None]" + 
			"//ObjectClass[NumericTextBox]" + 
			"//ConnectedField[]" + 
			"//Mask[]" + 
			"//MaskType[]" + 
			"//ExcludedAsFilter[true]" + 
			"//FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO]" + 
			"//IsMeasure[false]", 
			"[Entity:STK_ROMANEIO]" +
			"[EntityProperty:STK_ROMANEIO_NF_LISTA.VALOR_SEGURO]" +
			"//[NotSearchable:False]" +
			"//[Entity:STK_ROMANEIO]" +
			"//[EntityProperty:STK_ROMANEIO_NF_LISTA.VALOR_SEGURO]" +
			"//[SearchIndexValueType:Text]" +
			"//[SearchHtmlDataType:String]" +
			"//[SearchIndexDefinition:1:0:True:True:STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = string.Empty, EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO")]
		public Nullable<decimal> ValorSeguro { 
			get
			{
				return _ValorSeguro;
			}
			set
			{
				// When a stored amount is set to null the comparison differs, so ValidateProperty
				// is called with null for this field.
				if(_ValorSeguro != value)
				{
					this.ValidateProperty("ValorSeguro", value);
					RaiseDataMemberChanging("ValorSeguro") ;
					_ValorSeguro = value;
					RaiseDataMemberChanged("ValorSeguro") ;
				}
			}
			
		}

		#endregion

		#region Propriedades de Navegação

		#endregion
		
		#region Metodos Herdados Entity
		/// <summary>
		/// Builds on the base metadata list. The item-relation set's entry is found by its
		/// qualified name or created, and it receives two column maps that tie QtdeRomaneioItem and
		/// IdRomaneioItemRelacao to columns of STK_ROMANEIO_ITEM_RELACAO.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var mapList = base.CreateMetaDataMaps();
	      
			// FirstOrDefault takes the first match, so if the base list held more than one entry
			// for this set, only the first would receive the maps below.
			var entityType = mapList
							.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_ITEM_RELACAO")
							.FirstOrDefault();

			// Null means the base call registered nothing for this set; a new entry is then built
			// with CheckExistence false and STK_ROMANEIO_ITEM_RELACAO as its entity type.
			if(entityType == null)
			{
				entityType = new EdmEntityMetaData 
				{
					CheckExistence = false,
					EdmEntityType = typeof(STK_ROMANEIO_ITEM_RELACAO),
					QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM_RELACAO"
				};
				// The new entry goes into the returned list before the maps are added, so the maps
				// below travel with the list rather than with a detached object.
				mapList.Add(entityType);
			}

			// Quantity map: updatable and neither key nor foreign key, so it is a plain value
			// column fed from QtdeRomaneioItem.
			entityType.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "STK_ROMANEIO_ITEM_RELACAO.QTDE_ROMANEIO_ITEM", Source = "QtdeRomaneioItem", Target = "QTDE_ROMANEIO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM_RELACAO", RelationPropertyName = "STK_ROMANEIO_ITEM_RELACAO"});
			// Id map is flagged IsKey with an empty TargetKeyName; of the two maps added here it
			// is the one that identifies the row.
			entityType.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO", Source = "IdRomaneioItemRelacao", Target = "ID_ROMANEIO_ITEM_RELACAO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM_RELACAO", RelationPropertyName = "STK_ROMANEIO_ITEM_RELACAO"});
		// Returns the very list obtained from the base call, now holding the extended
		// item-relation entry.
		return mapList;
		}
		#endregion
		#region Funções Auxiliares

		#region LX_FATOR_STK_MOV
		/// <summary>
		/// The quantity factor and the value factor both read LX_FATOR_STK_MOV, so they share one
		/// set of code-to-name pairs.
		/// </summary>
		public Dictionary<string, string> GetLxFatorStkMovQtdeValues()
		{
            return LX_FATOR_STK_MOV.GetValues();
		}
		
		/// <summary>
		///     Indicador de operação de saída ou entrada no estoque.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxFatorStkMovQtdeName"),XmlAttribute, Editable(false)]
		[Display(Name = @"Fator de Mov. de Qtde", Description = @"", Order = 0)]
		[FunctionalPoint("Precision[0]" + 
			"//IsEditable[true]" + 
			"//CustomMediaTable[]" + 
			"//IsAutomaticSequency[false]" + 
			"//IsNull[false]" + 
			"//DomainName[]" + 
			"//KpiName[]" + 
			"//KpiRelatedAttribute[]" + 
			"//DefaultValue[]" + 
			"//DataFormatString[]" + 
			"//OrderByOrientation[Ascending]" + 
			"//OrderBySequence[-1]" + 
			"//AggregationFunction[None]" + 
			"//ObjectClass[ComboBox]" + 
			"//ConnectedField[]" + 
			"//Mask[]" + 
			"//MaskType[]" + 
			"//ExcludedAsFilter[true]" + 
			"//FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = string.Empty, EdmKey = "")]
		public string LxFatorStkMovQtdeName 
		{
			get
			{
				// A null code gives an empty name and also overwrites whatever the setter had
				// stored.
				if(LxFatorStkMovQtde.IsNull())
				{
					_lxFatorStkMovQtdeName = string.Empty;
				}
				else
				{
					// Dictionary keys are strings, so the code is matched by its ToString form;
					// for example a code 1 is looked up under the key "1".
					var valueKey = LxFatorStkMovQtde.ToString();
					var values = GetLxFatorStkMovQtdeValues();
					// A code that is not a key yields an empty string instead of the
					// KeyNotFoundException a direct indexer read would throw.
					var name = values.ContainsKey(valueKey) ? values[valueKey] : string.Empty;
					// The field is written only when the looked-up name differs; either way the
					// getter returns the current lookup result, so a value assigned through the
					// setter is replaced on the next read.
					if(name != this._lxFatorStkMovQtdeName)
						_lxFatorStkMovQtdeName = name;
				}
				return _lxFatorStkMovQtdeName;
			}
			set
			{
				// Stores the text without changing the code; because the getter recomputes from
				// the code on every read, this text is never what a later read returns.
				this._lxFatorStkMovQtdeName = value;
			}
		}
		
		/// <summary>
		/// Returns the same LX_FATOR_STK_MOV table as GetLxFatorStkMovQtdeValues;
		/// LxFatorStkMovValorName is the property that calls this one.
		/// </summary>
		public Dictionary<string, string> GetLxFatorStkMovValorValues()
		{
            return LX_FATOR_STK_MOV.GetValues();
		}
		
		/// <summary>
		///     Indicador de operação de saída ou entrada no estoque.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxFatorStkMovValorName"),XmlAttribute, Editable(false)]
		[Display(Name = @"Fator de Mov. de Valor", Description = @"", Order = 0)]
		[FunctionalPoint("Precision[0]" + 
			"//IsEditable[true]" + 
			"//CustomMediaTable[]" + 
			"//IsAutomaticSequency[false]" + 
			"//IsNull[false]" + 
			"//DomainName[]" + 
			"//KpiName[]" + 
			"//KpiRelatedAttribute[]" + 
			"//DefaultValue[]" + 
			"//DataFormatString[]" + 
			"//OrderByOrientation[Ascending]" + 
			"//OrderBySequence[-1]" + 
			"//AggregationFunction[None]" + 
			"//ObjectClass[ComboBox]" + 
			"//ConnectedField[]" + 
			"//Mask[]" + 
			"//MaskType[]" + 
			"//ExcludedAsFilter[true]" + 
			"//FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = string.Empty, EdmKey = "")]
		public string LxFatorStkMovValorName 
		{
			get
			{
				// Same rule as for the quantity factor: a null value factor gives an empty name.
				if(LxFatorStkMovValor.IsNull())
				{
					_lxFatorStkMovValorName = string.Empty;
				}
				else
				{
					var valueKey = LxFatorStkMovValor.ToString();
					var values = GetLxFatorStkMovValorValues();
					// Value factor codes missing from the shared table fall back to an empty
					// string, exactly as quantity factor codes do.
					var name = values.ContainsKey(valueKey) ? values[valueKey] : string.Empty;
					if(name != this._lxFatorStkMovValorName)
						_lxFatorStkMovValorName = name;
				}
				// Holds the freshly looked-up name, so two reads with an unchanged code return
				// equal strings.
				return _lxFatorStkMovValorName;
			}
			set
			{
				this._lxFatorStkMovValorName = value;
			}
		}
		#endregion
		#region LX_INDICADOR_INTERMEDIADOR
		/// <summary>
		/// Supplies the LX_INDICADOR_INTERMEDIADOR table that LxIndicadorIntermediadorName consults
		/// on each read.
		/// </summary>
		public Dictionary<string, string> GetLxIndicadorIntermediadorValues()
		{
            return LX_INDICADOR_INTERMEDIADOR.GetValues();
		}
		
		/// <summary>
		///     Indicador de intermediador do marketplace
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxIndicadorIntermediadorName"),XmlAttribute, Editable(false)]
		[Display(Name = @"Indicador Intermediador", Description = @"", Order = 0)]
		[FunctionalPoint("Precision[0]" + 
			"//IsEditable[true]" + 
			"//CustomMediaTable[]" + 
			"//IsAutomaticSequency[false]" + 
			"//IsNull[false]" + 
			"//DomainName[]" + 
			"//KpiName[]" + 
			"//KpiRelatedAttribute[]" + 
			"//DefaultValue[]" + 
			"//DataFormatString[]" + 
			"//OrderByOrientation[Ascending]" + 
			"//OrderBySequence[-1]" + 
			"//AggregationFunction[None]" + 
			"//ObjectClass[ComboBox]" + 
			"//ConnectedField[]" + 
			"//Mask[]" + 
			"//MaskType[]" + 
			"//ExcludedAsFilter[true]" + 
			"//FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = string.Empty, EdmKey = "")]
		public string LxIndicadorIntermediadorName 
		{
			get
			{
				// When the intermediary code is null the name is empty and no dictionary is
				// fetched.
				if(LxIndicadorIntermediador.IsNull())
				{
					_lxIndicadorIntermediadorName = string.Empty;
				}
				else
				{
					var valueKey = LxIndicadorIntermediador.ToString();
					// The dictionary is fetched again on every read of the name; nothing in this
					// getter keeps it between reads.
					var values = GetLxIndicadorIntermediadorValues();
					var name = values.ContainsKey(valueKey) ? values[valueKey] : string.Empty;
					if(name != this._lxIndicadorIntermediadorName)
						_lxIndicadorIntermediadorName = name;
				}
				return _lxIndicadorIntermediadorName;
			}
			set
			{
				this._lxIndicadorIntermediadorName = value;
			}
		}
		#endregion
		#region LX_INDICADOR_PRESENCA
		/// <summary>
		/// Supplies the LX_INDICADOR_PRESENCA pairs that LxIndicadorPresencaName translates.
		/// </summary>
		public Dictionary<string, string> GetLxIndicadorPresencaValues()
		{
            return LX_INDICADOR_PRESENCA.GetValues();
		}
		
		/// <summary>
		///     Indicador de presença do comprador no estabelecimento comercial no momento da operação com o DFe.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxIndicadorPresencaName"),XmlAttribute, Editable(false)]
		[Display(Name = @"Indicador de Presença", Description = @"", Order = 0)]
		[FunctionalPoint("Precision[0]" + 
			"//IsEditable[true]" + 
			"//CustomMediaTable[]" + 
			"//IsAutomaticSequency[false]" + 
			"//IsNull[false]" + 
			"//DomainName[]" + 
			"//KpiName[]" + 
			"//KpiRelatedAttribute[]" + 
			"//DefaultValue[]" + 
			"//DataFormatString[]" + 
			"//OrderByOrientation[Ascending]" + 
			"//OrderBySequence[-1]" + 
			"//AggregationFunction[None]" + 
			"//ObjectClass[ComboBox]" + 
			"//ConnectedField[]" + 
			"//Mask[]" + 
			"//MaskType[]" + 
			"//ExcludedAsFilter[true]" + 
			"//FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = string.Empty, EdmKey = "")]
		public string LxIndicadorPresencaName 
		{
			get
			{
				// A null presence code short-circuits to an empty name.
				if(LxIndicadorPresenca.IsNull())
				{
					_lxIndicadorPresencaName = string.Empty;
				}
				else
				{
					var valueKey = LxIndicadorPresenca.ToString();
					var values = GetLxIndicadorPresencaValues();
					// If the presence code's text form is not among the table's keys, the name
					// becomes an empty string.
					var name = values.ContainsKey(valueKey) ? values[valueKey] : string.Empty;
					if(name != this._lxIndicadorPresencaName)
						_lxIndicadorPresencaName = name;
				}
				return _lxIndicadorPresencaName;
			}
			set
			{
				this._lxIndicadorPresencaName = value;
			}
		}
		#endregion
		#region LX_MODALIDADE_FRETE
		/// <summary>
		/// Supplies the LX_MODALIDADE_FRETE pairs that LxModalidadeFreteName translates.
		/// </summary>
		public Dictionary<string, string> GetLxModalidadeFreteValues()
		{
            return LX_MODALIDADE_FRETE.GetValues();
		}
		
		/// <summary>
		///     Modalidade do frete: 9 - Sem transporte
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxModalidadeFreteName"),XmlAttribute, Editable(false)]
		[Display(Name = @"Modalidade do Frete", Description = @"", Order = 0)]
		[FunctionalPoint("Precision[0]" + 
			"//IsEditable[true]" + 
			"//CustomMediaTable[]" + 
			"//IsAutomaticSequency[false]" + 
			"//IsNull[false]" + 
			"//DomainName[]" + 
			"//KpiName[]" + 
			"//KpiRelatedAttribute[]" + 
			"//DefaultValue[]" + 
			"//DataFormatString[]" + 
			"//OrderByOrientation[Ascending]" + 
			"//OrderBySequence[-1]" + 
			"//AggregationFunction[None]" + 
			"//ObjectClass[ComboBox]" + 
			"//ConnectedField[]" + 
			"//Mask[]" + 
			"//MaskType[]" + 
			"//ExcludedAsFilter[true]" + 
			"//FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = string.Empty, EdmKey = "")]
		public string LxModalidadeFreteName 
		{
			get
			{
				// A null freight modality gives an empty name rather than a lookup.
				if(LxModalidadeFrete.IsNull())
				{
					_lxModalidadeFreteName = string.Empty;
				}
				else
				{
					// The freight modality is matched only by its exact ToString text, so the key
					// must appear in the table in that same form.
					var valueKey = LxModalidadeFrete.ToString();
					var values = GetLxModalidadeFreteValues();
					var name = values.ContainsKey(valueKey) ? values[valueKey] : string.Empty;
					if(name != this._lxModalidadeFreteName)
						_lxModalidadeFreteName = name;
				}
				return _lxModalidadeFreteName;
			}
			set
			{
				this._lxModalidadeFreteName = value;
			}
		}
		#endregion
		#region LX_STATUS_DOCUMENTO_ROMANEIO
		/// <summary>
		/// Backs LxStatusDocumentoName with the LX_STATUS_DOCUMENTO_ROMANEIO table, even though the
		/// method name omits the Romaneio part.
		/// </summary>
		public Dictionary<string, string> GetLxStatusDocumentoValues()
		{
            return LX_STATUS_DOCUMENTO_ROMANEIO.GetValues();
		}
		
		/// <summary>
		///     Indicador de situação do documento na visão de negócio.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxStatusDocumentoName"),XmlAttribute, Editable(false)]
		[Display(Name = @"Situação do Documento", Description = @"", Order = 0)]
		[FunctionalPoint("Precision[0]" + 
			"//IsEditable[true]" + 
			"//CustomMediaTable[]" + 
			"//IsAutomaticSequency[false]" + 
			"//IsNull[false]" + 
			"//DomainName[]" + 
			"//KpiName[]" + 
			"//KpiRelatedAttribute[]" + 
			"//DefaultValue[]" + 
			"//DataFormatString[]" + 
			"//OrderByOrientation[Ascending]" + 
			"//OrderBySequence[-1]" + 
			"//AggregationFunction[None]" + 
			"//ObjectClass[ComboBox]" + 
			"//ConnectedField[]" + 
			"//Mask[]" + 
			"//MaskType[]" + 
			"//ExcludedAsFilter[true]" + 
			"//FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = string.Empty, EdmKey = "")]
		public string LxStatusDocumentoName 
		{
			get
			{
				// A null document status gives an empty name.
				if(LxStatusDocumento.IsNull())
				{
					_lxStatusDocumentoName = string.Empty;
				}
				else
				{
					var valueKey = LxStatusDocumento.ToString();
					var values = GetLxStatusDocumentoValues();
					var name = values.ContainsKey(valueKey) ? values[valueKey] : string.Empty;
					if(name != this._lxStatusDocumentoName)
						_lxStatusDocumentoName = name;
				}
				// The result is empty for a null or unknown status and otherwise is the table's
				// text for that key.
				return _lxStatusDocumentoName;
			}
			set
			{
				this._lxStatusDocumentoName = value;
			}
		}
		#endregion
		#region LX_STATUS_NFE
		/// <summary>
		/// Supplies the LX_STATUS_NFE pairs that LxStatusNfeName translates.
		/// </summary>
		public Dictionary<string, string> GetLxStatusNfeValues()
		{
            return LX_STATUS_NFE.GetValues();
		}
		
		/// <summary>
		///     Indicador de situação da NFe.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxStatusNfeName"),XmlAttribute, Editable(false)]
		[Display(Name = @"Situação da Nota Fiscal", Description = @"", Order = 0)]
		[FunctionalPoint("Precision[0]" + 
			"//IsEditable[true]" + 
			"//CustomMediaTable[]" + 
			"//IsAutomaticSequency[false]" + 
			"//IsNull[false]" + 
			"//DomainName[]" + 
			"//KpiName[]" + 
			"//KpiRelatedAttribute[]" + 
			"//DefaultValue[]" + 
			"//DataFormatString[]" + 
			"//OrderByOrientation[Ascending]" + 
			"//OrderBySequence[-1]" + 
			"//AggregationFunction[None]" + 
			"//ObjectClass[ComboBox]" + 
			"//ConnectedField[]" + 
			"//Mask[]" + 
			"//MaskType[]" + 
			"//ExcludedAsFilter[true]" + 
			"//FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = string.Empty, EdmKey = "")]
		public string LxStatusNfeName 
		{
			get
			{
				// A null NFe status gives an empty name.
				if(LxStatusNfe.IsNull())
				{
					_lxStatusNfeName = string.Empty;
				}
				else
				{
					var valueKey = LxStatusNfe.ToString();
					var values = GetLxStatusNfeValues();
					// An NFe status code not present in the table yields an empty string, not an
					// exception.
					var name = values.ContainsKey(valueKey) ? values[valueKey] : string.Empty;
					if(name != this._lxStatusNfeName)
						_lxStatusNfeName = name;
				}
				return _lxStatusNfeName;
			}
			set
			{
				this._lxStatusNfeName = value;
			}
		}
		#endregion
		#region LX_STATUS_ROMANEIO
		/// <summary>
		/// Exposes the LX_STATUS_ROMANEIO code-to-name dictionary, whose keys are strings like
		/// those of the other lookups.
		/// </summary>
		public Dictionary<string, string> GetLxStatusRomaneioValues()
		{
            return LX_STATUS_ROMANEIO.GetValues();
		}
		#endregion

		#endregion

	}
	
#endregion

}
