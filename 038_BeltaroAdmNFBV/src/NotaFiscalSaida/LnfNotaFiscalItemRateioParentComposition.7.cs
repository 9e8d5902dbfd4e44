/*
 * Turns coded invoice fields on an item allocation entity into readable labels, and maps the
 * entity's properties onto the LNF_NOTA_FISCAL_ITEM_RATEIO entity set. Each Name property pairs
 * with a Get...Values method that returns the matching Domains dictionary. On every read, the
 * getter turns its coded property into a string key, looks it up in that dictionary, and stores
 * the label in a backing field before returning it. CreateMetaDataMaps starts from the base
 * class's metadata list and reuses or adds the entry for this entity set. It then appends one
 * property map per column, covering one key and four foreign keys.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.Tools;

		public partial class LnfNotaFiscalItemRateioParentComposition : Entity
	    {
	        /// <summary>
	        /// Returns the whole finality-of-issue domain as code-to-label pairs; the
	        /// LxFinalidadeEmissaoNfName getter calls it again on each read, because this class
	        /// keeps no copy of the dictionary.
	        /// </summary>
	        public Dictionary<string, string> GetLxFinalidadeEmissaoNfValues()
	        {
	          return Domains.LX_FINALIDADE_EMISSAO_NF.GetValues();
	        }

            /// <summary>
            /// The label is exposed as a DataMember and an XML attribute, and Editable(false) keeps
            /// generated forms from editing it; the FunctionalPoint string packs its settings as
            /// Name[value] pairs separated by semicolons.
            /// </summary>
            [DataMember(IsRequired = false, Name = "LxFinalidadeEmissaoNfName", EmitDefaultValue = true)]
	        [XmlAttribute]
	        [Editable(false)]
	        [Display(Name = "Finalidade de Emissão", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	        [FunctionalPoint("Precision[0];" + "IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" + "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];" + "ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
	        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
	        public string LxFinalidadeEmissaoNfName
	        {
	          get
	          {
	            // A null coded value yields an empty label, and that empty string also overwrites
	            // the backing field.
	            if(this.LxFinalidadeEmissaoNf.IsNull())
	              _lxFinalidadeEmissaoNfName = string.Empty;
	            else
	            {
	              // The lookup key is the coded value's ToString form, so domain keys must match
	              // that text exactly; for example, a stored value that prints as "3" only matches
	              // a key "3", not " 3" or "03".
	              string key = this.LxFinalidadeEmissaoNf.ToString();

	              // Fetched on every read, so a change in the domain's values shows up on the next
	              // access without any refresh here.
	              Dictionary<string, string> dicDomainLookUpLxFinalidadeEmissaoNfName = this.GetLxFinalidadeEmissaoNfValues();

	              // The ContainsKey check stops an unknown code from throwing
	              // KeyNotFoundException; a code missing from the domain gives an empty label
	              // instead.
	              string lxFinalidadeEmissaoNfName = dicDomainLookUpLxFinalidadeEmissaoNfName.ContainsKey(key) ? dicDomainLookUpLxFinalidadeEmissaoNfName[key] : string.Empty;

	              // Assigning only on change ends in the same field value as assigning every time,
	              // because either way the field now holds the freshly looked-up label.
	              if(lxFinalidadeEmissaoNfName != this._lxFinalidadeEmissaoNfName) _lxFinalidadeEmissaoNfName = lxFinalidadeEmissaoNfName;
	            }
	            // Both branches above have just written the backing field, so the returned value
	            // always reflects the current coded value.
	            return _lxFinalidadeEmissaoNfName;
	          }
	          // A value stored through this setter lasts only until the next read, since the
	          // getter recomputes and overwrites the field in every case.
	          set
	          {
	            this._lxFinalidadeEmissaoNfName = value;
	          }
	        }
	
	        /// <summary>
	        /// Supplies the payment-form indicator domain used by LxIndicadorFormaPgtoName below.
	        /// </summary>
	        public Dictionary<string, string> GetLxIndicadorFormaPgtoValues()
	        {
	          return Domains.LX_INDICADOR_FORMA_PGTO.GetValues();
	        }

            [DataMember(IsRequired = false, Name = "LxIndicadorFormaPgtoName", EmitDefaultValue = true)]
	        [XmlAttribute]
	        [Editable(false)]
	        [Display(Name = "Lx Indicador Forma Pgto", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	        [FunctionalPoint("Precision[0];" + "IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" + "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];" + "ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
	        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
	        public string LxIndicadorFormaPgtoName
	        {
	          get
	          {
	            // Same rule as the finality label: a null LxIndicadorFormaPgto clears the label to
	            // an empty string.
	            if(this.LxIndicadorFormaPgto.IsNull())
	              _lxIndicadorFormaPgtoName = string.Empty;
	            else
	            {
	              string key = this.LxIndicadorFormaPgto.ToString();

	              Dictionary<string, string> dicDomainLookUpLxIndicadorFormaPgtoName = this.GetLxIndicadorFormaPgtoValues();

	              // An indicator code absent from LX_INDICADOR_FORMA_PGTO gives an empty label
	              // rather than an exception.
	              string lxIndicadorFormaPgtoName = dicDomainLookUpLxIndicadorFormaPgtoName.ContainsKey(key) ? dicDomainLookUpLxIndicadorFormaPgtoName[key] : string.Empty;

	              if(lxIndicadorFormaPgtoName != this._lxIndicadorFormaPgtoName) _lxIndicadorFormaPgtoName = lxIndicadorFormaPgtoName;
	            }
	            return _lxIndicadorFormaPgtoName;
	          }
	          // Any assigned label is replaced on the next read by the looked-up one.
	          set
	          {
	            this._lxIndicadorFormaPgtoName = value;
	          }
	        }
	
	        /// <summary>
	        /// Supplies the intermediary-indicator domain that LxIndicadorIntermediadorName reads
	        /// from.
	        /// </summary>
	        public Dictionary<string, string> GetLxIndicadorIntermediadorValues()
	        {
	          return Domains.LX_INDICADOR_INTERMEDIADOR.GetValues();
	        }

            [DataMember(IsRequired = false, Name = "LxIndicadorIntermediadorName", EmitDefaultValue = true)]
	        [XmlAttribute]
	        [Editable(false)]
	        [Display(Name = "Indicador Intermediador", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	        [FunctionalPoint("Precision[0];" + "IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" + "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];" + "ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
	        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
	        public string LxIndicadorIntermediadorName
	        {
	          get
	          {
	            // A null LxIndicadorIntermediador gives an empty label and clears the cached one.
	            if(this.LxIndicadorIntermediador.IsNull())
	              _lxIndicadorIntermediadorName = string.Empty;
	            else
	            {
	              string key = this.LxIndicadorIntermediador.ToString();

	              Dictionary<string, string> dicDomainLookUpLxIndicadorIntermediadorName = this.GetLxIndicadorIntermediadorValues();

	              // The key is the indicator's ToString text, and a missing key yields an empty
	              // string.
	              string lxIndicadorIntermediadorName = dicDomainLookUpLxIndicadorIntermediadorName.ContainsKey(key) ? dicDomainLookUpLxIndicadorIntermediadorName[key] : string.Empty;

	              if(lxIndicadorIntermediadorName != this._lxIndicadorIntermediadorName) _lxIndicadorIntermediadorName = lxIndicadorIntermediadorName;
	            }
	            return _lxIndicadorIntermediadorName;
	          }
	          set
	          {
	            this._lxIndicadorIntermediadorName = value;
	          }
	        }
	
	        /// <summary>
	        /// Supplies the presence-indicator domain used by LxIndicadorPresencaName.
	        /// </summary>
	        public Dictionary<string, string> GetLxIndicadorPresencaValues()
	        {
	          return Domains.LX_INDICADOR_PRESENCA.GetValues();
	        }

            [DataMember(IsRequired = false, Name = "LxIndicadorPresencaName", EmitDefaultValue = true)]
	        [XmlAttribute]
	        [Editable(false)]
	        [Display(Name = "Indicador de Presença", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	        [FunctionalPoint("Precision[0];" + "IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" + "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];" + "ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
	        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
	        public string LxIndicadorPresencaName
	        {
	          get
	          {
	            // A null presence indicator gives an empty label.
	            if(this.LxIndicadorPresenca.IsNull())
	              _lxIndicadorPresencaName = string.Empty;
	            else
	            {
	              string key = this.LxIndicadorPresenca.ToString();

	              Dictionary<string, string> dicDomainLookUpLxIndicadorPresencaName = this.GetLxIndicadorPresencaValues();

	              // A code the LX_INDICADOR_PRESENCA domain does not know maps to an empty label.
	              string lxIndicadorPresencaName = dicDomainLookUpLxIndicadorPresencaName.ContainsKey(key) ? dicDomainLookUpLxIndicadorPresencaName[key] : string.Empty;

	              if(lxIndicadorPresencaName != this._lxIndicadorPresencaName) _lxIndicadorPresencaName = lxIndicadorPresencaName;
	            }
	            return _lxIndicadorPresencaName;
	          }
	          set
	          {
	            this._lxIndicadorPresencaName = value;
	          }
	        }
	
	        /// <summary>
	        /// Supplies the freight-modality domain used by LxModalidadeFreteName.
	        /// </summary>
	        public Dictionary<string, string> GetLxModalidadeFreteValues()
	        {
	          return Domains.LX_MODALIDADE_FRETE.GetValues();
	        }

            [DataMember(IsRequired = false, Name = "LxModalidadeFreteName", EmitDefaultValue = true)]
	        [XmlAttribute]
	        [Editable(false)]
	        [Display(Name = "Modalidade de Frete", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	        [FunctionalPoint("Precision[0];" + "IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" + "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];" + "ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
	        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
	        public string LxModalidadeFreteName
	        {
	          get
	          {
	            // A null freight modality gives an empty label.
	            if(this.LxModalidadeFrete.IsNull())
	              _lxModalidadeFreteName = string.Empty;
	            else
	            {
	              string key = this.LxModalidadeFrete.ToString();

	              Dictionary<string, string> dicDomainLookUpLxModalidadeFreteName = this.GetLxModalidadeFreteValues();

	              // If LxModalidadeFrete prints as "1" and the domain holds key "1", the label is
	              // that entry's value; otherwise it is empty.
	              string lxModalidadeFreteName = dicDomainLookUpLxModalidadeFreteName.ContainsKey(key) ? dicDomainLookUpLxModalidadeFreteName[key] : string.Empty;

	              if(lxModalidadeFreteName != this._lxModalidadeFreteName) _lxModalidadeFreteName = lxModalidadeFreteName;
	            }
	            return _lxModalidadeFreteName;
	          }
	          set
	          {
	            this._lxModalidadeFreteName = value;
	          }
	        }
	
	        /// <summary>
	        /// Supplies the invoice-origin domain used by LxOrigemNfName.
	        /// </summary>
	        public Dictionary<string, string> GetLxOrigemNfValues()
	        {
	          return Domains.LX_ORIGEM_NF.GetValues();
	        }

            [DataMember(IsRequired = false, Name = "LxOrigemNfName", EmitDefaultValue = true)]
	        [XmlAttribute]
	        [Editable(false)]
	        [Display(Name = "Origem da Nota Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	        [FunctionalPoint("Precision[0];" + "IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" + "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];" + "ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
	        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
	        public string LxOrigemNfName
	        {
	          get
	          {
	            // A null origin code gives an empty label.
	            if(this.LxOrigemNf.IsNull())
	              _lxOrigemNfName = string.Empty;
	            else
	            {
	              string key = this.LxOrigemNf.ToString();

	              Dictionary<string, string> dicDomainLookUpLxOrigemNfName = this.GetLxOrigemNfValues();

	              // An origin code that is not in LX_ORIGEM_NF yields an empty label.
	              string lxOrigemNfName = dicDomainLookUpLxOrigemNfName.ContainsKey(key) ? dicDomainLookUpLxOrigemNfName[key] : string.Empty;

	              if(lxOrigemNfName != this._lxOrigemNfName) _lxOrigemNfName = lxOrigemNfName;
	            }
	            return _lxOrigemNfName;
	          }
	          set
	          {
	            this._lxOrigemNfName = value;
	          }
	        }
	
	        /// <summary>
	        /// Supplies the NF-e status domain used by LxStatusNfeName.
	        /// </summary>
	        public Dictionary<string, string> GetLxStatusNfeValues()
	        {
	          return Domains.LX_STATUS_NFE.GetValues();
	        }

            [DataMember(IsRequired = false, Name = "LxStatusNfeName", EmitDefaultValue = true)]
	        [XmlAttribute]
	        [Editable(false)]
	        [Display(Name = "Situação da Nota Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	        [FunctionalPoint("Precision[0];" + "IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" + "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];" + "ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
	        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
	        public string LxStatusNfeName
	        {
	          get
	          {
	            // A null status gives an empty label, so callers never receive null from this
	            // getter through this branch.
	            if(this.LxStatusNfe.IsNull())
	              _lxStatusNfeName = string.Empty;
	            else
	            {
	              string key = this.LxStatusNfe.ToString();

	              Dictionary<string, string> dicDomainLookUpLxStatusNfeName = this.GetLxStatusNfeValues();

	              // A status code that is missing from LX_STATUS_NFE yields an empty label.
	              string lxStatusNfeName = dicDomainLookUpLxStatusNfeName.ContainsKey(key) ? dicDomainLookUpLxStatusNfeName[key] : string.Empty;

	              if(lxStatusNfeName != this._lxStatusNfeName) _lxStatusNfeName = lxStatusNfeName;
	            }
	            return _lxStatusNfeName;
	          }
	          set
	          {
	            this._lxStatusNfeName = value;
	          }
	        }
	
	        /// <summary>
	        /// Supplies the debit-note-type domain used by LxTipoNotaDebitoName.
	        /// </summary>
	        public Dictionary<string, string> GetLxTipoNotaDebitoValues()
	        {
	          return Domains.LX_TIPO_NOTA_DEBITO.GetValues();
	        }

            [DataMember(IsRequired = false, Name = "LxTipoNotaDebitoName", EmitDefaultValue = true)]
	        [XmlAttribute]
	        [Editable(false)]
	        [Display(Name = "Tipo de Nota de Débito", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	        [FunctionalPoint("Precision[0];" + "IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" + "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];" + "ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
	        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
	        public string LxTipoNotaDebitoName
	        {
	          get
	          {
	            // A null debit-note type gives an empty label.
	            if(this.LxTipoNotaDebito.IsNull())
	              _lxTipoNotaDebitoName = string.Empty;
	            else
	            {
	              string key = this.LxTipoNotaDebito.ToString();

	              Dictionary<string, string> dicDomainLookUpLxTipoNotaDebitoName = this.GetLxTipoNotaDebitoValues();

	              // A debit-note code with no domain entry yields an empty label.
	              string lxTipoNotaDebitoName = dicDomainLookUpLxTipoNotaDebitoName.ContainsKey(key) ? dicDomainLookUpLxTipoNotaDebitoName[key] : string.Empty;

	              if(lxTipoNotaDebitoName != this._lxTipoNotaDebitoName) _lxTipoNotaDebitoName = lxTipoNotaDebitoName;
	            }
	            return _lxTipoNotaDebitoName;
	          }
	          set
	          {
	            this._lxTipoNotaDebitoName = value;
	          }
	        }
	
			/// <summary>
			/// Builds the entity-to-storage mapping by extending whatever the base class returns,
			/// so mappings defined higher up stay in the list and this override only adds to them.
			/// </summary>
			public override List<EdmEntityMetaData> CreateMetaDataMaps()
			{
			    // Calling the base first is needed, because the search below may find an entry the
			    // base already created for this entity set.
			    List<EdmEntityMetaData> _metadatas = base.CreateMetaDataMaps();
                EdmEntityMetaData _metadata;
			 // The entry is matched by its exact qualified set name; FirstOrDefault returns null
			 // when no entry matches.
			 _metadata = _metadatas.Where(e => (e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RATEIO")).FirstOrDefault();
             // Only when no entry exists is a new one created, so the maps below attach to a
             // single entry for this set.
             if (_metadata == null)
                {
                    // The new entry ties the set name to the LNF_NOTA_FISCAL_ITEM_RATEIO type with
                    // CheckExistence set to false, and is added to the list before its maps are
                    // filled in.
                    _metadata = new EdmEntityMetaData {CheckExistence = false, EdmEntityType = typeof(LNF_NOTA_FISCAL_ITEM_RATEIO), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RATEIO"};
                    _metadatas.Add(_metadata);
                }

                // Plain column maps carry no foreign-key target, and their EdmKey is table.column;
                // Source names the entity property and Target names the column it writes to.
                _metadata.PropertiesMap.Add(new EdmEntityPropertydMap {
                    EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.DATA_COMPETENCIA", Source = "DataCompetencia", Target = "DATA_COMPETENCIA", NoUpdatable = false, IsKey = false, IsFK = false
                    , QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RATEIO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_RATEIO"
                });
                // Maps ValorRateioItem to VALOR_RATEIO_ITEM as an updatable, non-key value.
                _metadata.PropertiesMap.Add(new EdmEntityPropertydMap {
                    EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.VALOR_RATEIO_ITEM", Source = "ValorRateioItem", Target = "VALOR_RATEIO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false
                    , QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RATEIO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_RATEIO"
                });
                // Maps PercentualRateioItem to PERCENTUAL_RATEIO_ITEM as an updatable, non-key
                // value.
                _metadata.PropertiesMap.Add(new EdmEntityPropertydMap {
                    EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.PERCENTUAL_RATEIO_ITEM", Source = "PercentualRateioItem", Target = "PERCENTUAL_RATEIO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false
                    , QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RATEIO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_RATEIO"
                });
                // A foreign-key map puts the related table in the middle of its EdmKey
                // (table.relatedTable.column), sets IsFK, and names the related entity set in both
                // QualifiedEntitySetName and RelationPropertyName; here the related set is
                // TBC_FILIAL.
                _metadata.PropertiesMap.Add(new EdmEntityPropertydMap {
                    EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", TargetKeyName ="", NoUpdatable = false, IsKey = false, IsFK = true
                    , QualifiedEntitySetName = "BeltaroAdministrativo.TBC_FILIAL", RelationPropertyName = "TBC_FILIAL"
                });
                // This is the only map with IsKey true, so ID_NOTA_FISCAL_ITEM_RATEIO is this
                // entity's identifying column in the mapping.
                _metadata.PropertiesMap.Add(new EdmEntityPropertydMap {
                    EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO", Source = "IdNotaFiscalItemRateio", Target = "ID_NOTA_FISCAL_ITEM_RATEIO", TargetKeyName ="", NoUpdatable = false, IsKey = true, IsFK = false
                    , QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RATEIO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_RATEIO"
                });
                // Foreign key to the FIN_CONTA set through ID_CONTA_FINANCEIRA.
                _metadata.PropertiesMap.Add(new EdmEntityPropertydMap {
                    EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.ID_CONTA_FINANCEIRA", Source = "IdContaFinanceira", Target = "ID_CONTA_FINANCEIRA", TargetKeyName ="", NoUpdatable = false, IsKey = false, IsFK = true
                    , QualifiedEntitySetName = "BeltaroAdministrativo.FIN_CONTA", RelationPropertyName = "FIN_CONTA"
                });
                // Foreign key to the CTB_CENTRO_RESULTADO set through ID_CENTRO_RESULTADO.
                _metadata.PropertiesMap.Add(new EdmEntityPropertydMap {
                    EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO", Source = "IdCentroResultado", Target = "ID_CENTRO_RESULTADO", TargetKeyName ="", NoUpdatable = false, IsKey = false, IsFK = true
                    , QualifiedEntitySetName = "BeltaroAdministrativo.CTB_CENTRO_RESULTADO", RelationPropertyName = "CTB_CENTRO_RESULTADO"
                });
                // Foreign key to the LNF_NOTA_FISCAL_ITEM_SAIDA set, linking each allocation row
                // to its outgoing invoice item.
                _metadata.PropertiesMap.Add(new EdmEntityPropertydMap {
                    EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA", Source = "IdNotaFiscalItemSaida", Target = "ID_NOTA_FISCAL_ITEM_SAIDA", TargetKeyName ="", NoUpdatable = false, IsKey = false, IsFK = true
                    , QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"
                });

                // Returns the same list object the base produced, with this entity's entry and its
                // property maps added.
                return _metadatas;
			}
        }
    }
