/*
 * Holds invoice amounts and a credit-note type code for an installment composition, each behind a
 * property whose setter acts only when the value changes, calling validation and then the changing
 * and changed notifications around the assignment. CreateMetaDataMaps extends the base class's
 * metadata list: it finds or adds entries for the installment and invoice entity sets and appends
 * maps linking property names to columns, keys and foreign keys. Two read-only-looking name
 * properties turn the codes LxFinalidadeEmissaoNf and LxIndicadorFormaPgto into display texts by
 * lookup in domain dictionaries. The name properties hold their last computed text in backing
 * fields.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	using System.ComponentModel.DataAnnotations;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.Serialization;

		public partial class LnfNotaFiscalEntradaParcelaParentComposition : Entity
		{
			
			/// <summary>
			/// Invoice discount, nullable with two decimal places and N2 formatting; its
			/// FunctionalPoint marks it IsEditable[true], unlike the other amounts shown here,
			/// which carry IsEditable[false].
			/// </summary>
			[DataMember(Name="ValorDescontoNf", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="(-)Desconto da Nota Fiscal", Description="", Order=26, AutoGenerateField=true), FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.VALOR_DESCONTO_NF];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_DESCONTO_NF")]
			public decimal? ValorDescontoNf
			{
				get
				{
					return this._ValorDescontoNf;
				}
				set
				{
					// The lifted nullable comparison treats null and 0 as different, so changing
					// 0m to null (or back) runs the full set path, while assigning the value
					// already held skips validation and both notifications.
					if (this._ValorDescontoNf != value)
					{
						// Validation runs on the incoming value before any notification and before
						// the backing field changes. Changing listeners therefore still read the
						// old value, and changed listeners read the new one.
						this.ValidateProperty("ValorDescontoNf", value);
						this.RaiseDataMemberChanging("ValorDescontoNf");
						this._ValorDescontoNf = value;
						this.RaiseDataMemberChanged("ValorDescontoNf");
					}
				}
			}
			
			/// <summary>
			/// Expense amount; same nullable setter pattern as ValorDescontoNf, published under the
			/// invoice's VALOR_DESPESA key.
			/// </summary>
			[DataMember(Name="ValorDespesa", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="Despesa", Description="", Order=27, AutoGenerateField=true), FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.VALOR_DESPESA];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_DESPESA")]
			public decimal? ValorDespesa
			{
				get
				{
					return this._ValorDespesa;
				}
				set
				{
					// Equal values, including null to null, return without validating or
					// notifying.
					if (this._ValorDespesa != value)
					{
						this.ValidateProperty("ValorDespesa", value);
						this.RaiseDataMemberChanging("ValorDespesa");
						this._ValorDespesa = value;
						this.RaiseDataMemberChanged("ValorDespesa");
					}
				}
			}
			
			/// <summary>
			/// Freight amount, nullable, published under the invoice's VALOR_FRETE key.
			/// </summary>
			[DataMember(Name="ValorFrete", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="Frete", Description="", Order=28, AutoGenerateField=true), FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.VALOR_FRETE];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_FRETE")]
			public decimal? ValorFrete
			{
				get
				{
					return this._ValorFrete;
				}
				set
				{
					if (this._ValorFrete != value)
					{
						this.ValidateProperty("ValorFrete", value);
						this.RaiseDataMemberChanging("ValorFrete");
						this._ValorFrete = value;
						this.RaiseDataMemberChanged("ValorFrete");
					}
				}
			}
			
			/// <summary>
			/// Aggregated tax amount; its Display order of 25 places it ahead of the discount (26)
			/// among these fields.
			/// </summary>
			[DataMember(Name="ValorImpostoAgregado", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="Imposto Agregado", Description="", Order=25, AutoGenerateField=true), FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.VALOR_IMPOSTO_AGREGADO];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_IMPOSTO_AGREGADO")]
			public decimal? ValorImpostoAgregado
			{
				get
				{
					return this._ValorImpostoAgregado;
				}
				set
				{
					if (this._ValorImpostoAgregado != value)
					{
						this.ValidateProperty("ValorImpostoAgregado", value);
						this.RaiseDataMemberChanging("ValorImpostoAgregado");
						this._ValorImpostoAgregado = value;
						this.RaiseDataMemberChanged("ValorImpostoAgregado");
					}
				}
			}
			
			/// <summary>
			/// Insurance amount, nullable, published under the invoice's VALOR_SEGURO key.
			/// </summary>
			[DataMember(Name="ValorSeguro", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="Seguro", Description="", Order=30, AutoGenerateField=true), FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.VALOR_SEGURO];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_SEGURO")]
			public decimal? ValorSeguro
			{
				get
				{
					return this._ValorSeguro;
				}
				set
				{
					if (this._ValorSeguro != value)
					{
						this.ValidateProperty("ValorSeguro", value);
						this.RaiseDataMemberChanging("ValorSeguro");
						this._ValorSeguro = value;
						this.RaiseDataMemberChanged("ValorSeguro");
					}
				}
			}
			
			/// <summary>
			/// Total value whose publication EdmKey and FilterDataKey are both "0" rather than a
			/// table.column path like the other amounts, with DefaultValue[0] and no
			/// DataFormatString.
			/// </summary>
			[DataMember(Name="ValorTotal", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="Valor Total", Description="", Order=0, AutoGenerateField=true), FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
			public decimal? ValorTotal
			{
				get
				{
					return this._ValorTotal;
				}
				set
				{
					// A null total and a zero total count as different values here, so switching
					// between them raises the notifications.
					if (this._ValorTotal != value)
					{
						this.ValidateProperty("ValorTotal", value);
						this.RaiseDataMemberChanging("ValorTotal");
						this._ValorTotal = value;
						this.RaiseDataMemberChanged("ValorTotal");
					}
				}
			}
			
			/// <summary>
			/// Invoice grand total, nullable, published under the invoice's VALOR_TOTAL_NF key.
			/// </summary>
			[DataMember(Name="ValorTotalNf", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="(=)Total da Nota Fiscal", Description="", Order=31, AutoGenerateField=true), FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.VALOR_TOTAL_NF];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF")]
			public decimal? ValorTotalNf
			{
				get
				{
					return this._ValorTotalNf;
				}
				set
				{
					if (this._ValorTotalNf != value)
					{
						this.ValidateProperty("ValorTotalNf", value);
						this.RaiseDataMemberChanging("ValorTotalNf");
						this._ValorTotalNf = value;
						this.RaiseDataMemberChanged("ValorTotalNf");
					}
				}
			}
			
			/// <summary>
			/// Products total is the only non-nullable amount here: the DataMember is IsRequired
			/// and FunctionalPoint says IsNull[false]. An unset instance therefore reads as 0
			/// rather than null.
			/// </summary>
			[DataMember(IsRequired=true, Name="ValorTotalProduto", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="(+)Valor Total dos Produtos", Description="", Order=0, AutoGenerateField=true), FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
			public decimal ValorTotalProduto
			{
				get
				{
					return this._ValorTotalProduto;
				}
				set
				{
					// Because the backing value starts at 0, assigning 0 to a fresh instance is
					// not a change and raises no validation or notification.
					if (this._ValorTotalProduto != value)
					{
						this.ValidateProperty("ValorTotalProduto", value);
						this.RaiseDataMemberChanging("ValorTotalProduto");
						this._ValorTotalProduto = value;
						this.RaiseDataMemberChanged("ValorTotalProduto");
					}
				}
			}
			
			/// <summary>
			/// Credit-note type code shown as a ComboBox bound to the LX_TIPO_NOTA_CREDITO domain;
			/// stored as a nullable short.
			/// </summary>
			[DataMember(Name="LxTipoNotaCredito", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), Display(Name="Tipo de Nota de Crédito", Description="", Order=30, AutoGenerateField=true), FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_NOTA_CREDITO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.LX_TIPO_NOTA_CREDITO];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LX_TIPO_NOTA_CREDITO")]
			public short? LxTipoNotaCredito
			{
				get
				{
					return this._LxTipoNotaCredito;
				}
				set
				{
					// Comparison is on the numeric code, so null and 0 are distinct.
					if (this._LxTipoNotaCredito != value)
					{
						this.ValidateProperty("LxTipoNotaCredito", value);
						this.RaiseDataMemberChanging("LxTipoNotaCredito");
						this._LxTipoNotaCredito = value;
						this.RaiseDataMemberChanged("LxTipoNotaCredito");
					}
				}
			}

			/// <summary>
			/// Builds the entity-to-column mapping for this composition on top of the base list. It
			/// adds installment columns to the installment set entry and invoice columns to the
			/// invoice set entry, and records the foreign keys that join installment to invoice and
			/// invoice to the entry note.
			/// </summary>
			public override List<EdmEntityMetaData> CreateMetaDataMaps()
			{
				// The base list is kept and mutated in place, so any entries the base created
				// survive and receive the maps added below.
				List<EdmEntityMetaData> allEntityMetaDatas = base.CreateMetaDataMaps();

				// Only the first entry with the installment set name is used; if the base already
				// produced one, the property maps are appended to it instead of creating a second.
				var thisEdmEntityMetaData = allEntityMetaDatas.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA_PARCELA").FirstOrDefault();
				if (thisEdmEntityMetaData == null)
				{
					// The entry is created with CheckExistence false and typed to the installment
					// business-model class, then added so later lookups on the same list find it.
					thisEdmEntityMetaData = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ENTRADA_PARCELA), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA_PARCELA" };
					allEntityMetaDatas.Add(thisEdmEntityMetaData);
				}
		        // IdParcela is the single column flagged IsKey for the installment set.
		        thisEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ENTRADA_PARCELA.ID_PARCELA", Source = "IdParcela", Target = "ID_PARCELA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA_PARCELA", RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA_PARCELA" });
		        thisEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ENTRADA_PARCELA.COD_PARCELA", Source = "CodParcela", Target = "COD_PARCELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA_PARCELA", RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA_PARCELA" });
		        thisEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ENTRADA_PARCELA.VALOR_PARCELA", Source = "ValorParcela", Target = "VALOR_PARCELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA_PARCELA", RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA_PARCELA" });
		        thisEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ENTRADA_PARCELA.DATA_VENCIMENTO", Source = "DataVencimento", Target = "DATA_VENCIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA_PARCELA", RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA_PARCELA" });
		        // The invoice id is recorded in the installment entry as a foreign key, but its
		        // QualifiedEntitySetName and RelationPropertyName point at the invoice set, which
		        // names the relation to follow.
		        thisEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.ID_NOTA_FISCAL_FATURA", Source = "IdNotaFiscalFatura", Target = "ID_NOTA_FISCAL_FATURA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA_FATURA", RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA_FATURA" });
				// From here the variable points at the invoice set entry, so every map added below
				// goes there rather than to the installment entry.
				thisEdmEntityMetaData = allEntityMetaDatas.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA_FATURA").FirstOrDefault();
				if (thisEdmEntityMetaData == null)
				{
					thisEdmEntityMetaData = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ENTRADA_FATURA), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA_FATURA" };
					allEntityMetaDatas.Add(thisEdmEntityMetaData);
				}
		        thisEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.NUMERO_FATURA", Source = "NumeroFatura", Target = "NUMERO_FATURA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA_FATURA", RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA_FATURA" });
		        // The same EdmKey used for the foreign key above appears here as the invoice set's
		        // key. The installment side thus holds IsFK true and the invoice side IsKey true
		        // for one column.
		        thisEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.ID_NOTA_FISCAL_FATURA", Source = "IdNotaFiscalFatura", Target = "ID_NOTA_FISCAL_FATURA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA_FATURA", RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA_FATURA" });
		        // The entry-note id is stored as a foreign key inside the invoice entry, naming
		        // the LNF_NOTA_FISCAL_ENTRADA set; no entry for that set is looked up or created
		        // by this method.
		        thisEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA", Source = "IdNotaFiscalEntrada", Target = "ID_NOTA_FISCAL_ENTRADA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA" });

				// Returns the base list instance, now holding the added entries and maps.
				return allEntityMetaDatas;
			}

			/// <summary>
			/// Fetches the purpose-of-issue code-to-text table from its domain on each call;
			/// LxFinalidadeEmissaoNfName calls it on every non-null read.
			/// </summary>
			public Dictionary<string, string> GetLxFinalidadeEmissaoNfValues()
			{
				return Beltaro.Adm.NF.BV.Domains.LX_FINALIDADE_EMISSAO_NF.GetValues();
			}

			[DataMember(IsRequired=false, Name="LxFinalidadeEmissaoNfName", EmitDefaultValue=true), XmlAttribute, EditableAttribute(false), Display(Name="Finalidade de Emissão", Description="", Order=0, AutoGenerateField=true), FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
			public string LxFinalidadeEmissaoNfName
			{
				// The text is recomputed on every read from LxFinalidadeEmissaoNf, so it always
				// follows the current code and not what was last assigned.
				get
				{
					// A null code yields an empty string and overwrites the cached text.
					if (ReferenceEquals(LxFinalidadeEmissaoNf, null))
					{
						_lxFinalidadeEmissaoNfName = string.Empty;
					}
					else
					{                  
						// The code becomes a string key; for example a code of 1 looks up "1", and
						// a key absent from the table yields an empty string.
						string _key = LxFinalidadeEmissaoNf.ToString();
						Dictionary<string, string> _lxFinalidadeEmissaoNfValues = GetLxFinalidadeEmissaoNfValues();
						string _newValue = _lxFinalidadeEmissaoNfValues.ContainsKey(_key) ? _lxFinalidadeEmissaoNfValues[_key] : string.Empty;
						// The guard only skips a redundant write; either way the field ends up
						// equal to the looked-up text.
						if (_newValue != _lxFinalidadeEmissaoNfName)
							_lxFinalidadeEmissaoNfName = _newValue;
					}
					return _lxFinalidadeEmissaoNfName;
				}
				set
				{
					// A value stored here is replaced on the next read, because the getter always
					// rewrites the field before returning it.
					_lxFinalidadeEmissaoNfName = value;
				}
			}
			/// <summary>
			/// Fetches the payment-form indicator code-to-text table from its domain on each call,
			/// used by LxIndicadorFormaPgtoName.
			/// </summary>
			public Dictionary<string, string> GetLxIndicadorFormaPgtoValues()
			{
				return Beltaro.Adm.NF.BV.Domains.LX_INDICADOR_FORMA_PGTO.GetValues();
			}

			/// <summary>
			/// Display text for the payment-form indicator; its Display name is empty and its
			/// EdmKey is empty, so it maps to no column.
			/// </summary>
			[DataMember(IsRequired=false, Name="LxIndicadorFormaPgtoName", EmitDefaultValue=true), XmlAttribute, EditableAttribute(false), Display(Name="", Description="", Order=0, AutoGenerateField=true), FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
			public string LxIndicadorFormaPgtoName
			{
				// Recomputed from LxIndicadorFormaPgto on every read, in the same way as
				// LxFinalidadeEmissaoNfName.
				get
				{
					if (ReferenceEquals(LxIndicadorFormaPgto, null))
					{
						_lxIndicadorFormaPgtoName = string.Empty;
					}
					else
					{                  
						// The indicator's ToString result is the dictionary key; an unknown key
						// gives an empty string.
						string _key = LxIndicadorFormaPgto.ToString();
						Dictionary<string, string> _lxIndicadorFormaPgtoValues = GetLxIndicadorFormaPgtoValues();
						string _newValue = _lxIndicadorFormaPgtoValues.ContainsKey(_key) ? _lxIndicadorFormaPgtoValues[_key] : string.Empty;
						// The comparison only avoids rewriting an identical value; the returned
						// text is the lookup result either way.
						if (_newValue != _lxIndicadorFormaPgtoName)
							_lxIndicadorFormaPgtoName = _newValue;
					}
					return _lxIndicadorFormaPgtoName;
				}
				set
				{
					// An assigned text lasts only until the next read, which rewrites the field
					// from the current indicator code.
					_lxIndicadorFormaPgtoName = value;
				}
			}
		}
}
