/*
 * Holds three nullable money amounts (expense, freight, insurance) behind change-guarded setters,
 * builds column maps for two entity sets, and turns coded values into display text. Each setter
 * validates the new value, then raises a changing notification, stores the value and raises a
 * changed notification, in that order. CreateMetaDataMaps starts from the base list, finds or
 * creates the STK_ROMANEIO_ITEM and STK_ROMANEIO_DETALHE entries, and appends property-to-column
 * maps to each. The *Name properties rebuild their text on every read by looking up the coded
 * value's string in a dictionary returned by a domain class.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Beltaro.Operacional.BM;
	using Beltaro.Data;
	using Beltaro.Tools;
	using Beltaro.Operacional.Estoque.BV.Domains;

	public partial class StkRomaneioItemParentComposition : Entity
	{
#region _ValorDespesa

		/// <summary>
		/// Gets or sets ValorDespesa.
		/// </summary>
		[DataMember(Name = "ValorDespesa", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Valor Despesa", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA")]
		public System.Nullable<decimal> ValorDespesa
		{
			// Returns the backing field as stored; null means no expense amount has been set.
			get { return _ValorDespesa; }
			set
			{
				// Comparing Nullable<decimal> values is lifted, so null equals null and null
				// differs from any number. Assigning 10.50 over 10.50, or null over null, does
				// nothing: no validation and no notifications. Assigning 0 over null counts as a
				// change.
				if (_ValorDespesa != value)
				{
					// Validation runs before anything is stored, so if ValidateProperty throws,
					// the field keeps its old value and neither notification is raised.
					this.ValidateProperty("ValorDespesa", value);
					// The changing notification fires while the field still holds the old value,
					// and the changed notification fires only after the store. Listeners therefore
					// see the before and after states in order.
					this.RaiseDataMemberChanging("ValorDespesa");
					this._ValorDespesa = value;
					this.RaiseDataMemberChanged("ValorDespesa");
				}
			}
		}
#endregion

#region _ValorFrete

		/// <summary>
		/// Gets or sets ValorFrete.
		/// </summary>
		[DataMember(Name = "ValorFrete", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Valor Frete", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_FRETE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_FRETE")]
		public System.Nullable<decimal> ValorFrete
		{
			// Null means no freight amount has been set.
			get { return _ValorFrete; }
			set
			{
				// The same lifted null-aware comparison applies, so re-assigning the current value
				// raises no notifications.
				if (_ValorFrete != value)
				{
					// The setter does no rounding to the two decimals declared in the
					// FunctionalPoint attribute. A value such as 1.239 is stored as given unless
					// ValidateProperty rejects it.
					this.ValidateProperty("ValorFrete", value);
					this.RaiseDataMemberChanging("ValorFrete");
					// The store sits between the changing and changed notifications, matching the
					// order used by the other amounts.
					this._ValorFrete = value;
					this.RaiseDataMemberChanged("ValorFrete");
				}
			}
		}
#endregion

#region _ValorSeguro

		/// <summary>
		/// Gets or sets ValorSeguro.
		/// </summary>
		[DataMember(Name = "ValorSeguro", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Valor Seguro", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO")]
		public System.Nullable<decimal> ValorSeguro
		{
			// Null means no insurance amount has been set.
			get { return _ValorSeguro; }
			set
			{
				// An unchanged value, including null over null, skips validation and both
				// notifications.
				if (_ValorSeguro != value)
				{
					// Same ordering rule as the other amounts: validate first, so a throwing
					// validation leaves the old value and raises no notification.
					this.ValidateProperty("ValorSeguro", value);
					this.RaiseDataMemberChanging("ValorSeguro");
					this._ValorSeguro = value;
					this.RaiseDataMemberChanged("ValorSeguro");
				}
			}
		}
#endregion

		/// <summary>
		/// Creates the meta data maps.
		/// </summary>
		/// <returns>Returns a list of EdmEntityMetaData.</returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from whatever the base builds and mutates that same list, so the maps added
			// here come after the base's entries and the list is returned as is.
			List<EdmEntityMetaData> mapList = base.CreateMetaDataMaps();
			// Finds the item entity set by its qualified name. FirstOrDefault yields null when the
			// base list has no such entry, and yields the first match if there are several.
			EdmEntityMetaData edmEntityParentMetaData = mapList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_ITEM").FirstOrDefault();                

			// A new entry is created and added only when none exists. Otherwise the property maps
			// below are appended to the existing entry's PropertiesMap.
			if (edmEntityParentMetaData == null)
			{
				edmEntityParentMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(STK_ROMANEIO_ITEM), QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM" };
				mapList.Add(edmEntityParentMetaData);
			}

			// Each map links a Source property on this class to a Target column, and its EdmKey is
			// a dotted path starting at STK_ROMANEIO_ITEM. Plain columns have IsKey and IsFK false
			// and name the item set itself.
			edmEntityParentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM", Source = "QtdeRomaneioItem", Target = "QTDE_ROMANEIO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
			edmEntityParentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"STK_ROMANEIO_ITEM.VALOR_COMPOE_MEDIO", Source = "ValorCompoeMedio", Target = "VALOR_COMPOE_MEDIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
			edmEntityParentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM", Source = "ValorDescontoItem", Target = "VALOR_DESCONTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
			edmEntityParentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM", Source = "ValorRomaneioItem", Target = "VALOR_ROMANEIO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
			// Within the item entry this is the only map marked IsKey. It has no foreign-key flag
			// and uses an empty TargetKeyName.
			edmEntityParentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", Source = "IdStkRomaneioItem", Target = "ID_STK_ROMANEIO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
			edmEntityParentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"STK_ROMANEIO_ITEM.INDICA_CONSUMO_FINAL", Source = "IndicaConsumoFinal", Target = "INDICA_CONSUMO_FINAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
			edmEntityParentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM", Source = "ValorAcrescimoItem", Target = "VALOR_ACRESCIMO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
			edmEntityParentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE", Source = "LxFatorStkMovQtde", Target = "LX_FATOR_STK_MOV_QTDE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
			// Foreign-key maps are added to the item entry, but their QualifiedEntitySetName and
			// RelationPropertyName name the related set. In this case that set is PRD_SKU_PRODUTO.
			edmEntityParentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
			edmEntityParentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"STK_ROMANEIO_ITEM.STK_CUSTO.ID_STK_CUSTO", Source = "IdStkCusto", Target = "ID_STK_CUSTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_CUSTO", RelationPropertyName = "STK_CUSTO" });
			edmEntityParentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR", Source = "LxFatorStkMovValor", Target = "LX_FATOR_STK_MOV_VALOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
			edmEntityParentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO", Source = "IdStkDeposito", Target = "ID_STK_DEPOSITO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO", RelationPropertyName = "STK_DEPOSITO" });
			edmEntityParentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO", Source = "IdStkRomaneio", Target = "ID_STK_ROMANEIO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
			edmEntityParentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO", Source = "QtdeRomaneioItemRetornado", Target = "QTDE_ROMANEIO_ITEM_RETORNADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
			edmEntityParentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"STK_ROMANEIO_ITEM.GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM", Source = "IdGalralioPedidoItem", Target = "ID_GALRALIO_PEDIDO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_ITEM", RelationPropertyName = "GALRALIO_PEDIDO_ITEM" });
			// The item key column ID_STK_ROMANEIO_ITEM is mapped again here, from
			// IdStkRomaneioItemDetalhe, as a foreign key toward the detail set. It is the only map
			// in this method with a non-empty TargetKeyName, which names that same column.
			edmEntityParentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.ID_STK_ROMANEIO_ITEM", Source = "IdStkRomaneioItemDetalhe", Target = "ID_STK_ROMANEIO_ITEM", TargetKeyName = "ID_STK_ROMANEIO_ITEM", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_DETALHE", RelationPropertyName = "STK_ROMANEIO_DETALHE_LISTA" });
			// Reuses the variable for the detail set, so every add below goes to the detail entry.
			// It uses the same find-or-create steps as for the item set.
			edmEntityParentMetaData = mapList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_DETALHE").FirstOrDefault();                

			if (edmEntityParentMetaData == null)
			{
				edmEntityParentMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(STK_ROMANEIO_DETALHE), QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_DETALHE" };
				mapList.Add(edmEntityParentMetaData);
			}

			// The serial number is a plain column of the detail set and is reached through the
			// STK_ROMANEIO_DETALHE_LISTA relation path.
			edmEntityParentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.NUMERO_SERIE", Source = "NumeroSerie", Target = "NUMERO_SERIE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_DETALHE", RelationPropertyName = "STK_ROMANEIO_DETALHE_LISTA" });
			// Lot and location are foreign keys from the detail row. Each names its own target
			// set, STK_LOTE or STK_LOCALIZACAO.
			edmEntityParentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.ID_STK_LOTE", Source = "IdStkLote", Target = "ID_STK_LOTE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_LOTE", RelationPropertyName = "STK_LOTE" });
			// In the detail entry the same column and source property are the key (IsKey true,
			// IsFK false). This is the counterpart of the foreign-key map added to the item entry.
			edmEntityParentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.ID_STK_ROMANEIO_ITEM", Source = "IdStkRomaneioItemDetalhe", Target = "ID_STK_ROMANEIO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_DETALHE", RelationPropertyName = "STK_ROMANEIO_DETALHE_LISTA" });
			edmEntityParentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOCALIZACAO.ID_STK_LOCALIZACAO", Source = "IdStkLocalizacao", Target = "ID_STK_LOCALIZACAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_LOCALIZACAO", RelationPropertyName = "STK_LOCALIZACAO" });
			// Returns the list passed in from the base, now holding both entries with their
			// appended maps.
			return mapList;
		}

		/// <summary>
		/// Returns the code-to-text dictionary for the quantity factor. The lookup keys are the
		/// coded values written as strings.
		/// </summary>
		public Dictionary<string, string> GetLxFatorStkMovQtdeValues()
		{
			// The quantity factor and the value factor both read their lookups from
			// LX_FATOR_STK_MOV.
			return LX_FATOR_STK_MOV.GetValues();
		}

		/// <summary>
		/// Gets the description for the property LxFatorStkMovQtde of EntityParent StkRomaneioItemParentComposition.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxFatorStkMovQtdeName", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Fator de Mov. de Qtde", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxFatorStkMovQtdeName
		{
			// Recomputed on every read. When IsNull reports no value the text is empty; otherwise
			// the value's ToString is looked up in the dictionary. A code that is absent from the
			// dictionary also yields empty text.
			get
			{
				if (this.LxFatorStkMovQtde.IsNull())
				{
					this._lxFatorStkMovQtdeName = string.Empty; 
				}
				else
				{
					// The lookup depends on ToString of the coded value matching the dictionary's
					// keys exactly. A value whose string form differs from every key gives empty
					// text.
					string selectedValue = this.LxFatorStkMovQtde.ToString();
					Dictionary<string, string> selectedDictionary = this.GetLxFatorStkMovQtdeValues();
					// ContainsKey guards the indexer, so a missing code yields an empty string
					// instead of a KeyNotFoundException.
					string returnValue = selectedDictionary.ContainsKey(selectedValue) ? selectedDictionary[selectedValue] : string.Empty; 
					
					// The comparison only skips a redundant assignment; the field ends up equal to
					// returnValue either way.
					if (returnValue != this._lxFatorStkMovQtdeName)
						this._lxFatorStkMovQtdeName = returnValue;
				}

				// Because both branches overwrite the field, the value returned is always the
				// freshly computed text.
				return this._lxFatorStkMovQtdeName;
			}
			// The stored text does not survive the next read, since the getter recomputes and
			// overwrites it. For example, assigning "X" to a row whose code has no match still
			// reads back as an empty string.
			set { this._lxFatorStkMovQtdeName = value; }
		}
		/// <summary>
		/// Returns the same LX_FATOR_STK_MOV dictionary as the quantity factor lookup.
		/// </summary>
		public Dictionary<string, string> GetLxFatorStkMovValorValues()
		{
			return LX_FATOR_STK_MOV.GetValues();
		}

		/// <summary>
		/// Gets the description for the property LxFatorStkMovValor of EntityParent StkRomaneioItemParentComposition.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxFatorStkMovValorName", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Fator de Mov. de Valor", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxFatorStkMovValorName
		{
			// Same recompute-on-read steps as the quantity factor text, driven by
			// LxFatorStkMovValor: empty when IsNull reports no value or when the code is not in
			// the dictionary.
			get
			{
				if (this.LxFatorStkMovValor.IsNull())
				{
					this._lxFatorStkMovValorName = string.Empty; 
				}
				else
				{
					string selectedValue = this.LxFatorStkMovValor.ToString();
					Dictionary<string, string> selectedDictionary = this.GetLxFatorStkMovValorValues();
					// A code that is missing from the dictionary gives an empty string rather than
					// an exception.
					string returnValue = selectedDictionary.ContainsKey(selectedValue) ? selectedDictionary[selectedValue] : string.Empty; 
					
					if (returnValue != this._lxFatorStkMovValorName)
						this._lxFatorStkMovValorName = returnValue;
				}

				return this._lxFatorStkMovValorName;
			}
			// Any assigned text is replaced on the next read by the recomputed value.
			set { this._lxFatorStkMovValorName = value; }
		}

		/// <summary>
		/// Returns the code-to-text dictionary for the presence indicator, keyed by the coded value
		/// as a string.
		/// </summary>
		public Dictionary<string, string> GetLxIndicadorPresencaValues()
		{
			return LX_INDICADOR_PRESENCA.GetValues();
		}

		/// <summary>
		/// Gets the description for the property LxIndicadorPresenca of EntityParent StkRomaneioItemParentComposition.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxIndicadorPresencaName", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Indicador de Presença", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxIndicadorPresencaName
		{
			// Rebuilt on each read from LxIndicadorPresenca: empty when IsNull reports no value or
			// the code has no entry, otherwise the dictionary text.
			get
			{
				if (this.LxIndicadorPresenca.IsNull())
				{
					this._lxIndicadorPresencaName = string.Empty; 
				}
				else
				{
					string selectedValue = this.LxIndicadorPresenca.ToString();
					Dictionary<string, string> selectedDictionary = this.GetLxIndicadorPresencaValues();
					// The lookup is guarded by ContainsKey, so an unknown code reads as empty
					// text.
					string returnValue = selectedDictionary.ContainsKey(selectedValue) ? selectedDictionary[selectedValue] : string.Empty; 
					
					if (returnValue != this._lxIndicadorPresencaName)
						this._lxIndicadorPresencaName = returnValue;
				}

				return this._lxIndicadorPresencaName;
			}
			// An assigned value is overwritten on the next read.
			set { this._lxIndicadorPresencaName = value; }
		}
		/// <summary>
		/// Returns the freight-mode lookup, keyed by the coded value as a string.
		/// </summary>
		public Dictionary<string, string> GetLxModalidadeFreteValues()
		{
			return LX_MODALIDADE_FRETE.GetValues();
		}

		/// <summary>
		/// Gets the description for the property LxModalidadeFrete of EntityParent StkRomaneioItemParentComposition.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxModalidadeFreteName", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Modalidade do Frete", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxModalidadeFreteName
		{
			// Rebuilt on each read from LxModalidadeFrete, with the same empty-string results for
			// a null value or a code missing from the dictionary.
			get
			{
				if (this.LxModalidadeFrete.IsNull())
				{
					this._lxModalidadeFreteName = string.Empty; 
				}
				else
				{
					string selectedValue = this.LxModalidadeFrete.ToString();
					Dictionary<string, string> selectedDictionary = this.GetLxModalidadeFreteValues();
					// An unknown freight mode code reads as empty text, not an exception.
					string returnValue = selectedDictionary.ContainsKey(selectedValue) ? selectedDictionary[selectedValue] : string.Empty; 
					
					if (returnValue != this._lxModalidadeFreteName)
						this._lxModalidadeFreteName = returnValue;
				}

				return this._lxModalidadeFreteName;
			}
			// The next read replaces any text assigned here with the recomputed lookup result.
			set { this._lxModalidadeFreteName = value; }
		}

		/// <summary>
		/// Returns the document-status lookup from LX_STATUS_DOCUMENTO_ROMANEIO, keyed by the coded
		/// value as a string like the other lookups.
		/// </summary>
		public Dictionary<string, string> GetLxStatusDocumentoValues()
		{
			return LX_STATUS_DOCUMENTO_ROMANEIO.GetValues();
		}
	}
}
