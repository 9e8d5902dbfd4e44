/*
 * Holds a payment record linked to incoming and outgoing fiscal notes. It keeps money totals and a
 * credit-note type code with change notification, tells the data layer which payment-table columns
 * feed which entity properties, and turns stored domain codes into readable descriptions. Each
 * property setter skips unchanged values, then validates, announces the pending change, stores,
 * and announces completion, in that order. CreateMetaDataMaps extends the list built by the base
 * class. Each ...Name getter looks its code up in a dictionary from the matching Get...Values
 * method and rewrites its backing field on every read.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;
	using System.Dynamic;
	using Beltaro.Adm.NF.BV;
	using Beltaro.Data;
	using Beltaro.Tools;
	
	
	/// <summary>
	/// <para>Esta classe foi gerada por uma ferramenta e contém os dados de LNF_NOTA_FISCAL_PAGAMENTO.</para>
	/// </summary>
	public partial class LnfNotaFiscalPagamentoParentComposition : Entity
	{
		#region Propriedades

		/// <summary>
		/// Nullable total. The comparison in the setter uses lifted operators, so moving from null
		/// to 0 counts as a change and raises notifications, while null to null does not.
		/// </summary>
		[DataMember(Name = "ValorTotal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Valor Total", Description = @"", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		[FunctionalPoint(@"Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		public Decimal? ValorTotal 
		{
			get { return this._ValorTotal; }
			set 
			{
				// Skips validation and both notifications when the value is unchanged. Decimal
				// equality compares numeric value, not scale: if the field holds 1.0m and 1.00m is
				// assigned, the values are equal and nothing is stored or raised, so the old scale
				// stays in the field.
				if (this._ValorTotal != value)
				{
					// Validation runs before the changing notification and before the store. Any
					// rejection here happens while the field still holds its previous value.
					this.ValidateProperty("ValorTotal", value);
					// Changing is raised before the field is written and Changed after it.
					// Listeners that read the property in between see the old value and then the
					// new one.
					this.RaiseDataMemberChanging("ValorTotal");
					this._ValorTotal = value;
					this.RaiseDataMemberChanged("ValorTotal");
				}
			}
		}

		/// <summary>
		/// Its publication attribute names a column path on the incoming fiscal note table rather
		/// than a payment column. No entry added in CreateMetaDataMaps targets it.
		/// </summary>
		[DataMember(Name = "ValorTotalNf", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "(=)Total da Nota Fiscal", Description = @"", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF")]
		[FunctionalPoint(@"Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF];IsMeasure[false]")]
		public Decimal? ValorTotalNf 
		{
			get { return this._ValorTotalNf; }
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
		/// This is the only non-nullable member in this group, and its DataMember is marked
		/// IsRequired. With the DataContract serializer, a payload that omits it fails to
		/// deserialize instead of defaulting to zero.
		/// </summary>
		[DataMember(IsRequired = true, Name = "ValorTotalProduto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "(+)Valor Total dos Produtos", Description = @"", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		[FunctionalPoint(@"Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		public Decimal ValorTotalProduto 
		{
			get { return this._ValorTotalProduto; }
			set 
			{
				// Plain decimal comparison: 0m to 0m is no change, and the scale rule above
				// applies here too.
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
		/// Short code whose attribute ties it to a domain and to the incoming fiscal note's column.
		/// Unlike the codes further down, it has no ...Name description property in this class.
		/// </summary>
		[DataMember(Name = "LxTipoNotaCredito", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Tipo de Nota de Crédito", Description = @"", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LX_TIPO_NOTA_CREDITO")]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_NOTA_CREDITO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_ENTRADA.LX_TIPO_NOTA_CREDITO];IsMeasure[false]")]
		public Int16? LxTipoNotaCredito 
		{
			get { return this._LxTipoNotaCredito; }
			set 
			{
				// Lifted Int16? comparison: null to 0 is a change, 5 to 5 is not.
				if (this._LxTipoNotaCredito != value)
				{
					this.ValidateProperty("LxTipoNotaCredito", value);
					this.RaiseDataMemberChanging("LxTipoNotaCredito");
					this._LxTipoNotaCredito = value;
					this.RaiseDataMemberChanged("LxTipoNotaCredito");
				}
			}
		}
		
		#endregion

		#region Mapeamento do Model

		/// <summary>
		/// Returns the base list with the payment entity-set map present and eleven column entries
		/// appended to it. Source is the entity property name and Target is the table column. Each
		/// call appends the entries again to whatever map it finds.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The base maps come first so that a payment map already built by the base class is
			// reused rather than duplicated.
			var metaDataMaps = base.CreateMetaDataMaps();

			// Matching is by exact qualified set name. If several maps share the name,
			// FirstOrDefault takes the first.
			var parentMap = metaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO").FirstOrDefault();
			if (parentMap == null)
			{
				// Reached only when the base list has no payment map. A fresh one is created,
				// typed to the payment table class, and added to the list before entries are
				// appended.
				parentMap = new EdmEntityMetaData();
				// Set false on the created map only; a map found in the base list keeps whatever
				// CheckExistence it already had.
				parentMap.CheckExistence = false;
                parentMap.EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_PAGAMENTO);
				parentMap.QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO";
				metaDataMaps.Add(parentMap);
			}

			// Plain data columns: not keys, not foreign keys, updatable, and qualified by the
			// payment set itself.
			parentMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.VALOR_TROCO",
				Source = "ValorTroco",
				Target = "VALOR_TROCO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO",
				RelationPropertyName = "LNF_NOTA_FISCAL_PAGAMENTO",
			});
			parentMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.VALOR_PAGAMENTO",
				Source = "ValorPagamento",
				Target = "VALOR_PAGAMENTO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO",
				RelationPropertyName = "LNF_NOTA_FISCAL_PAGAMENTO",
			});
			parentMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.DESC_MEIO_PAGAMENTO",
				Source = "DescMeioPagamento",
				Target = "DESC_MEIO_PAGAMENTO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO",
				RelationPropertyName = "LNF_NOTA_FISCAL_PAGAMENTO",
			});
			parentMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.LX_FORMA_PAGAMENTO_NFE",
				Source = "LxFormaPagamentoNfe",
				Target = "LX_FORMA_PAGAMENTO_NFE",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO",
				RelationPropertyName = "LNF_NOTA_FISCAL_PAGAMENTO",
			});
			parentMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.CNPJ_CREDENCIADORA_CARTAO",
				Source = "CnpjCredenciadoraCartao",
				Target = "CNPJ_CREDENCIADORA_CARTAO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO",
				RelationPropertyName = "LNF_NOTA_FISCAL_PAGAMENTO",
			});
			parentMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.NUMERO_AUTORIZACAO_CARTAO",
				Source = "NumeroAutorizacaoCartao",
				Target = "NUMERO_AUTORIZACAO_CARTAO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO",
				RelationPropertyName = "LNF_NOTA_FISCAL_PAGAMENTO",
			});
			// The single key entry (IsKey true). It identifies the payment row, and TargetKeyName
			// is set empty explicitly, as it is on the two foreign-key entries.
			parentMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.ID_LNF_NOTA_FISCAL_PAGAMENTO",
				Source = "IdLnfNotaFiscalPagamento",
				Target = "ID_LNF_NOTA_FISCAL_PAGAMENTO",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO",
				RelationPropertyName = "LNF_NOTA_FISCAL_PAGAMENTO",
			});
			parentMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.LX_BANDEIRA_OPERADORA_CARTAO",
				Source = "LxBandeiraOperadoraCartao",
				Target = "LX_BANDEIRA_OPERADORA_CARTAO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO",
				RelationPropertyName = "LNF_NOTA_FISCAL_PAGAMENTO",
			});
			parentMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO",
				Source = "LxTipoIntegracaoPagamentoCartao",
				Target = "LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO",
				RelationPropertyName = "LNF_NOTA_FISCAL_PAGAMENTO",
			});
			// A foreign-key entry added to the payment map. Its EdmKey is a three-part path
			// through the outgoing note, and its set name and relation point at the outgoing note
			// set rather than the payment set.
			parentMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA",
				Source = "IdNotaFiscalSaida",
				Target = "ID_NOTA_FISCAL_SAIDA",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA",
				RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA",
			});
			// The same foreign-key shape as the entry above, but through the incoming note.
			// IdNotaFiscalEntrada feeds ID_NOTA_FISCAL_ENTRADA on the payment row.
			parentMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA",
				Source = "IdNotaFiscalEntrada",
				Target = "ID_NOTA_FISCAL_ENTRADA",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
				RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
			});

			// The same list returned by the base call, now holding the payment map with the
			// appended entries.
			return metaDataMaps;
		}
		#endregion

		/// <summary>
		/// Supplies the code-to-description dictionary for card brand codes. The Name getter below
		/// calls it on every read.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxBandeiraOperadoraCartaoValues()
		{
            return Beltaro.Adm.NF.BV.Domains.LX_BANDEIRA_OPERADORA_CARTAO.GetValues();
		}

		/// <summary>
		/// Read-only in the UI through Editable(false), yet publicly settable and serialized. The
		/// stored text lasts only until the next get, because the getter recomputes it from the
		/// code each time.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxBandeiraOperadoraCartaoName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Display(Name = "Bandeira da Operadora de Cartão", Description = @"", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Editable(false)]
		public string LxBandeiraOperadoraCartaoName
		{
			 get
			 {
			 	String lxBandeiraOperadoraCartaoKey;
			 	
			 	// With no code, the description becomes empty text rather than null, so consumers
			 	// never get null from this getter.
			 	if (LxBandeiraOperadoraCartao.IsNull())
			 	{
			 		_lxBandeiraOperadoraCartaoName = string.Empty;
			 	}
			 	else
			 	{
			 		// The dictionary key is the code's ToString form. A code whose ToString is "3"
			 		// is found only if the domain dictionary has the exact key "3".
			 		lxBandeiraOperadoraCartaoKey = LxBandeiraOperadoraCartao.ToString();
                    Dictionary<string, string> lxBandeiraOperadoraCartaoDictionary = GetLxBandeiraOperadoraCartaoValues();
			 		// An unknown code yields empty text instead of a KeyNotFoundException. A code
			 		// absent from the domain therefore looks the same as a missing code.
			 		String lxBandeiraOperadoraCartaoValue = (lxBandeiraOperadoraCartaoDictionary.ContainsKey(lxBandeiraOperadoraCartaoKey)  ? lxBandeiraOperadoraCartaoDictionary[lxBandeiraOperadoraCartaoKey] : string.Empty);
			 		
			 		// The comparison only guards the assignment. Either way the field ends up
			 		// equal to the looked-up value.
			 		if (lxBandeiraOperadoraCartaoValue != _lxBandeiraOperadoraCartaoName)
			 			_lxBandeiraOperadoraCartaoName = lxBandeiraOperadoraCartaoValue;
			 	}
			 	
			 	// Always the value just computed in this call, never text left by an earlier set.
			 	return _lxBandeiraOperadoraCartaoName;
			}
			// Writes the backing field only; the code property is not changed, and the next get
			// replaces this text.
			set
			{
				_lxBandeiraOperadoraCartaoName = value;
			}
		}
		/// <summary>
		/// Dictionary of payment-method descriptions keyed by code text, read by
		/// LxFormaPagamentoNfeName on each get.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxFormaPagamentoNfeValues()
		{
            return Beltaro.Adm.NF.BV.Domains.LX_FORMA_PAGAMENTO_NFE.GetValues();
		}

		[DataMember(IsRequired = false, Name = "LxFormaPagamentoNfeName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Display(Name = "Meio de Pagamento", Description = @"", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Editable(false)]
		public string LxFormaPagamentoNfeName
		{
			 get
			 {
			 	String lxFormaPagamentoNfeKey;
			 	
			 	// Same lookup as the card brand description: a null code gives empty text, and so
			 	// does an unknown code.
			 	if (LxFormaPagamentoNfe.IsNull())
			 	{
			 		_lxFormaPagamentoNfeName = string.Empty;
			 	}
			 	else
			 	{
			 		lxFormaPagamentoNfeKey = LxFormaPagamentoNfe.ToString();
                    Dictionary<string, string> lxFormaPagamentoNfeDictionary = GetLxFormaPagamentoNfeValues();
			 		// Unknown payment-method codes fall back to empty text rather than throwing.
			 		String lxFormaPagamentoNfeValue = (lxFormaPagamentoNfeDictionary.ContainsKey(lxFormaPagamentoNfeKey)  ? lxFormaPagamentoNfeDictionary[lxFormaPagamentoNfeKey] : string.Empty);
			 		
			 		if (lxFormaPagamentoNfeValue != _lxFormaPagamentoNfeName)
			 			_lxFormaPagamentoNfeName = lxFormaPagamentoNfeValue;
			 	}
			 	
			 	return _lxFormaPagamentoNfeName;
			}
			set
			{
				_lxFormaPagamentoNfeName = value;
			}
		}
		/// <summary>
		/// Dictionary for card payment integration types, consulted on each read of the description
		/// below.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxTipoIntegracaoPagamentoCartaoValues()
		{
            return Beltaro.Adm.NF.BV.Domains.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO.GetValues();
		}

		[DataMember(IsRequired = false, Name = "LxTipoIntegracaoPagamentoCartaoName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Display(Name = "Tipo de Integração para Pagamento", Description = @"", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Editable(false)]
		public string LxTipoIntegracaoPagamentoCartaoName
		{
			 get
			 {
			 	String lxTipoIntegracaoPagamentoCartaoKey;
			 	
			 	// A null integration code clears the cached description to empty. Otherwise the
			 	// description is rebuilt from the current code.
			 	if (LxTipoIntegracaoPagamentoCartao.IsNull())
			 	{
			 		_lxTipoIntegracaoPagamentoCartaoName = string.Empty;
			 	}
			 	else
			 	{
			 		lxTipoIntegracaoPagamentoCartaoKey = LxTipoIntegracaoPagamentoCartao.ToString();
                    Dictionary<string, string> lxTipoIntegracaoPagamentoCartaoDictionary = GetLxTipoIntegracaoPagamentoCartaoValues();
			 		// A present code that is missing from the dictionary also yields empty text.
			 		String lxTipoIntegracaoPagamentoCartaoValue = (lxTipoIntegracaoPagamentoCartaoDictionary.ContainsKey(lxTipoIntegracaoPagamentoCartaoKey)  ? lxTipoIntegracaoPagamentoCartaoDictionary[lxTipoIntegracaoPagamentoCartaoKey] : string.Empty);
			 		
			 		if (lxTipoIntegracaoPagamentoCartaoValue != _lxTipoIntegracaoPagamentoCartaoName)
			 			_lxTipoIntegracaoPagamentoCartaoName = lxTipoIntegracaoPagamentoCartaoValue;
			 	}
			 	
			 	return _lxTipoIntegracaoPagamentoCartaoName;
			}
			set
			{
				_lxTipoIntegracaoPagamentoCartaoName = value;
			}
		}

		/// <summary>
		/// Dictionary of issue-purpose descriptions keyed by code text, used by
		/// LxFinalidadeEmissaoNfName.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxFinalidadeEmissaoNfValues()
		{
            return Beltaro.Adm.NF.BV.Domains.LX_FINALIDADE_EMISSAO_NF.GetValues();
		}

		[DataMember(IsRequired = false, Name = "LxFinalidadeEmissaoNfName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Display(Name = "Finalidade de Emissão", Description = @"", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Editable(false)]
		public string LxFinalidadeEmissaoNfName
		{
			get
			{
				String lxFinalidadeEmissaoNfKey;

				// Same pattern, for the issue-purpose code: empty text when the code is null or
				// not in the dictionary.
				if (LxFinalidadeEmissaoNf.IsNull())
				{
					_lxFinalidadeEmissaoNfName = string.Empty;
				}
				else
				{
					lxFinalidadeEmissaoNfKey = LxFinalidadeEmissaoNf.ToString();
					Dictionary<string, string> lxFinalidadeEmissaoNfDictionary = GetLxFinalidadeEmissaoNfValues();
					String lxFinalidadeEmissaoNfValue = (lxFinalidadeEmissaoNfDictionary.ContainsKey(lxFinalidadeEmissaoNfKey) ? lxFinalidadeEmissaoNfDictionary[lxFinalidadeEmissaoNfKey] : string.Empty);

					if (lxFinalidadeEmissaoNfValue != _lxFinalidadeEmissaoNfName)
						_lxFinalidadeEmissaoNfName = lxFinalidadeEmissaoNfValue;
				}

				return _lxFinalidadeEmissaoNfName;
			}
			set
			{
				_lxFinalidadeEmissaoNfName = value;
			}
		}
		/// <summary>
		/// Dictionary of payment-form indicator descriptions, read by LxIndicadorFormaPgtoName on
		/// each get.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxIndicadorFormaPgtoValues()
		{
            return Beltaro.Adm.NF.BV.Domains.LX_INDICADOR_FORMA_PGTO.GetValues();
		}

		/// <summary>
		/// Its Display name is empty, unlike the other description properties. The lookup still
		/// follows the same null-or-unknown-gives-empty rule.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxIndicadorFormaPgtoName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Display(Name = "", Description = @"", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Editable(false)]
		public string LxIndicadorFormaPgtoName
		{
			 get
			 {
			 	String lxIndicadorFormaPgtoKey;
			 	
			 	// A null indicator code yields empty text. Otherwise the code's ToString form is
			 	// looked up in the indicator dictionary.
			 	if (LxIndicadorFormaPgto.IsNull())
			 	{
			 		_lxIndicadorFormaPgtoName = string.Empty;
			 	}
			 	else
			 	{
			 		lxIndicadorFormaPgtoKey = LxIndicadorFormaPgto.ToString();
                    Dictionary<string, string> lxIndicadorFormaPgtoDictionary = GetLxIndicadorFormaPgtoValues();
			 		String lxIndicadorFormaPgtoValue = (lxIndicadorFormaPgtoDictionary.ContainsKey(lxIndicadorFormaPgtoKey)  ? lxIndicadorFormaPgtoDictionary[lxIndicadorFormaPgtoKey] : string.Empty);
			 		
			 		if (lxIndicadorFormaPgtoValue != _lxIndicadorFormaPgtoName)
			 			_lxIndicadorFormaPgtoName = lxIndicadorFormaPgtoValue;
			 	}
			 	
			 	return _lxIndicadorFormaPgtoName;
			}
			set
			{
				_lxIndicadorFormaPgtoName = value;
			}
		}
		/// <summary>
		/// Returns the presence-indicator domain dictionary, keyed by code text like the other
		/// Get...Values methods. No description property in this class reads it.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxIndicadorPresencaValues()
		{
            return Beltaro.Adm.NF.BV.Domains.LX_INDICADOR_PRESENCA.GetValues();
		}
	}
}

#pragma warning restore 1591
