/*
 * Holds one part of the partial StkSaldoSku entity: a run of string properties for six attribute
 * descriptions and the depot, economic group, store, merchandising group and SKU descriptions.
 * Each property keeps its value in a backing field. On a changed assignment it calls
 * ValidateProperty, RaiseDataMemberChanging, stores the value, then calls RaiseDataMemberChanged,
 * passing the property's own name as a string each time. Attributes on each property drive data
 * contract and XML serialization, the display label and order, and Beltaro metadata: a string
 * length, a FunctionalPoint descriptor of Key[value] pairs, and publication keys naming a dotted
 * table path and, for lookup fields, a lookup definition.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao
{
    public partial class StkSaldoSku : Beltaro.Data.Entity
    {
        #region DescAtributo02

		/// <summary>
		/// EmitDefaultValue=true makes the data contract serializer write this member even when it
		/// is null. XmlAttribute makes XmlSerializer emit it as an attribute rather than a child
		/// element, which suits a simple string. Precision[20:0] in the descriptor and the string
		/// length of 20 state the same limit, so a change to one belongs in the other too.
		/// IsNull[true] agrees with the data member not being marked required. Display order 5 is
		/// shared with the other attribute descriptions and the merchandising group, so these
		/// fields tie at that position.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="DescAtributo02")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLengthAttribute(20)]
		[Beltaro.Tools.BeltaroPublicationField( IsSuggestion=false, EdmKey="\"\"", LookUpInfo="")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Atributo 02", ResourceType=null, Order = 5, Description="", GroupName="")]
        public string DescAtributo02
        {
            // Hands back the backing field directly; nothing here substitutes a default for null.
            get
            {
                return this._DescAtributo02; 	
 			}
            // Every property in this file repeats this setter sequence: compare, validate,
            // announce the change, store, announce completion.
            set
            {
                // String != compares by value with ordinal rules, so assigning equal text, say
                // "A1" over "A1", skips validation and both notifications. Null and "" count as
                // different, so replacing null with "" runs the full sequence.
                if ((this._DescAtributo02 != value))
                {
                    // Validation sees the incoming value before anything changes. If it throws,
                    // neither notification fires and the field keeps its old value.
                    this.ValidateProperty("DescAtributo02", value);
                    // The name is passed as a literal, not nameof, so renaming the property means
                    // editing all three strings in this setter by hand.
                    this.RaiseDataMemberChanging("DescAtributo02");
                    // The assignment sits between the two notifications on purpose: listeners to
                    // the changing call still read the old value, and listeners to the changed
                    // call read the new one.
                    this._DescAtributo02 = value;
                    this.RaiseDataMemberChanged("DescAtributo02");
                }
            }
        }

        #endregion

        #region DescAtributo03

		/// <summary>
		/// Same metadata as DescAtributo02 except the label; "Atributo 03" is the only thing that
		/// tells it apart in generated UI.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="DescAtributo03")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLengthAttribute(20)]
		[Beltaro.Tools.BeltaroPublicationField( IsSuggestion=false, EdmKey="\"\"", LookUpInfo="")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Atributo 03", ResourceType=null, Order = 5, Description="", GroupName="")]
        public string DescAtributo03
        {
            get
            {
                return this._DescAtributo03; 	
 			}
            set
            {
                // A repeated identical value stops here, so no notifications fire for it.
                if ((this._DescAtributo03 != value))
                {
                    // The name string must stay equal to the property name, because nothing ties
                    // the literal to the member.
                    this.ValidateProperty("DescAtributo03", value);
                    this.RaiseDataMemberChanging("DescAtributo03");
                    this._DescAtributo03 = value;
                    this.RaiseDataMemberChanged("DescAtributo03");
                }
            }
        }

        #endregion

        #region DescAtributo04

		/// <summary>
		/// Same serialization and 20-character limit as the other attribute descriptions, labelled
		/// "Atributo 04".
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="DescAtributo04")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLengthAttribute(20)]
		[Beltaro.Tools.BeltaroPublicationField( IsSuggestion=false, EdmKey="\"\"", LookUpInfo="")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Atributo 04", ResourceType=null, Order = 5, Description="", GroupName="")]
        public string DescAtributo04
        {
            get
            {
                return this._DescAtributo04; 	
 			}
            set
            {
                if ((this._DescAtributo04 != value))
                {
                    // Validation runs before the changing notification, so a throw leaves both the
                    // field and any listeners untouched.
                    this.ValidateProperty("DescAtributo04", value);
                    this.RaiseDataMemberChanging("DescAtributo04");
                    this._DescAtributo04 = value;
                    this.RaiseDataMemberChanged("DescAtributo04");
                }
            }
        }

        #endregion

        #region DescAtributo05

		/// <summary>
		/// Same metadata as the other attribute descriptions, labelled "Atributo 05". Its
		/// descriptor has ExcludedAsFilter[true] with an empty FilterDataKey, and EdmKey is a
		/// quoted empty string, so no table path is attached.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="DescAtributo05")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLengthAttribute(20)]
		[Beltaro.Tools.BeltaroPublicationField( IsSuggestion=false, EdmKey="\"\"", LookUpInfo="")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Atributo 05", ResourceType=null, Order = 5, Description="", GroupName="")]
        public string DescAtributo05
        {
            get
            {
                return this._DescAtributo05; 	
 			}
            set
            {
                // Ordinal comparison: "abc" and "ABC" differ, so a case-only change still runs
                // validation and both notifications.
                if ((this._DescAtributo05 != value))
                {
                    this.ValidateProperty("DescAtributo05", value);
                    this.RaiseDataMemberChanging("DescAtributo05");
                    this._DescAtributo05 = value;
                    this.RaiseDataMemberChanged("DescAtributo05");
                }
            }
        }

        #endregion

        #region DescAtributo06

		/// <summary>
		/// Same metadata as the other attribute descriptions, labelled "Atributo 06".
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="DescAtributo06")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLengthAttribute(20)]
		[Beltaro.Tools.BeltaroPublicationField( IsSuggestion=false, EdmKey="\"\"", LookUpInfo="")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Atributo 06", ResourceType=null, Order = 5, Description="", GroupName="")]
        public string DescAtributo06
        {
            get
            {
                return this._DescAtributo06; 	
 			}
            set
            {
                if ((this._DescAtributo06 != value))
                {
                    this.ValidateProperty("DescAtributo06", value);
                    this.RaiseDataMemberChanging("DescAtributo06");
                    // Stores between the two notifications, as in every setter here.
                    this._DescAtributo06 = value;
                    this.RaiseDataMemberChanged("DescAtributo06");
                }
            }
        }

        #endregion

        #region DescAtributo07

		/// <summary>
		/// Last of the six attribute descriptions, labelled "Atributo 07", with the same
		/// 20-character limit and display order 5.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="DescAtributo07")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLengthAttribute(20)]
		[Beltaro.Tools.BeltaroPublicationField( IsSuggestion=false, EdmKey="\"\"", LookUpInfo="")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Atributo 07", ResourceType=null, Order = 5, Description="", GroupName="")]
        public string DescAtributo07
        {
            get
            {
                return this._DescAtributo07; 	
 			}
            set
            {
                if ((this._DescAtributo07 != value))
                {
                    // The literal "DescAtributo07" must match the property name for validation and
                    // notification listeners that key on it.
                    this.ValidateProperty("DescAtributo07", value);
                    this.RaiseDataMemberChanging("DescAtributo07");
                    this._DescAtributo07 = value;
                    this.RaiseDataMemberChanged("DescAtributo07");
                }
            }
        }

        #endregion

        #region DescDeposito

		/// <summary>
		/// IsRequired=true makes DataContractSerializer reject input in which the DescDeposito
		/// member is absent, matching IsNull[false]. FilterDataKey and EdmKey carry the same dotted
		/// path from STK_SALDO_SKU through STK_DEPOSITO, and ExcludedAsFilter[false] lets it act as
		/// a filter. The object class is LookUpTextBox, yet no lookup name or query appears and
		/// LookUpInfo is empty. The 60-character limit appears in both Precision and the string
		/// length attribute.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="DescDeposito")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLengthAttribute(60)]
		[Beltaro.Tools.BeltaroPublicationField( IsSuggestion=false, EdmKey="STK_SALDO_SKU.STK_DEPOSITO.DESC_DEPOSITO", LookUpInfo="")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Depósito", ResourceType=null, Order = 8, Description="", GroupName="")]
        public string DescDeposito
        {
            get
            {
                // Returns the stored depot description unchanged.
                return this._DescDeposito; 	
 			}
            set
            {
                // Equal text is ignored, so a round trip that writes back the same depot name
                // raises nothing.
                if ((this._DescDeposito != value))
                {
                    // Validation receives the raw value, including null, before any state change.
                    this.ValidateProperty("DescDeposito", value);
                    this.RaiseDataMemberChanging("DescDeposito");
                    this._DescDeposito = value;
                    this.RaiseDataMemberChanged("DescDeposito");
                }
            }
        }

        #endregion

        #region DescGrupoEconomico

		/// <summary>
		/// Required, like DescDeposito. Its filter path goes from STK_DEPOSITO through TBC_FILIAL
		/// to TBC_GRUPO_ECONOMICO, so it is reached through the depot's branch. The lookup
		/// LookUpTbcGrupoEconomico names separate execute and finalize queries, and both of its
		/// display columns, IdGpecon and DescGrupoEconomico, are marked visible in LookUpColumns.
		/// Display order 1 puts it ahead of every other property in this file.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="DescGrupoEconomico")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Código do Grupo Econômico\", \"DescGrupoEconomico\" : \"Descrição do Grupo Econômico\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.TBC_FILIAL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLengthAttribute(60)]
		[Beltaro.Tools.BeltaroPublicationField( IsSuggestion=false, EdmKey="STK_SALDO_SKU.STK_DEPOSITO.TBC_FILIAL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO", LookUpInfo="System.String#DescGrupoEconomico#false##600##Descrição do Grupo Econômico#1#true##::LookUpTbcGrupoEconomico##false#false##TBC_GRUPO_ECONOMICO#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao#IQueryable###true#false")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Grupo Econômico", ResourceType=null, Order = 1, Description="", GroupName="")]
        public string DescGrupoEconomico
        {
            get
            {
                return this._DescGrupoEconomico; 	
 			}
            set
            {
                if ((this._DescGrupoEconomico != value))
                {
                    // Runs before RaiseDataMemberChanging, so a rejected value never reaches
                    // listeners.
                    this.ValidateProperty("DescGrupoEconomico", value);
                    this.RaiseDataMemberChanging("DescGrupoEconomico");
                    // Stored only after the changing notification, so listeners there still see
                    // the previous group.
                    this._DescGrupoEconomico = value;
                    this.RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }

        #endregion

        #region DescLoja

		/// <summary>
		/// Optional (IsNull[true], no IsRequired). The lookup LookUpLjvLoja lists four display
		/// columns, but LookUpColumns marks IdBandeiraRede and IdLoja false and only CodLoja and
		/// DescLoja true. LookUpInfo ties each returned column to IdBandeiraRede=IdBandeiraRede, so
		/// the lookup is keyed on that column. Its filter path runs from STK_DEPOSITO to LJV_LOJA,
		/// and display order 14 is the highest in this file.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="DescLoja")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"IdLoja\" : false}];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLengthAttribute(60)]
		[Beltaro.Tools.BeltaroPublicationField( IsSuggestion=false, EdmKey="STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.DESC_LOJA", LookUpInfo="System.String#DescLoja#false##600##Loja#1#true##::LookUpLjvLoja##false#true##LJV_LOJA#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao#IQueryable#IdBandeiraRede[IdBandeiraRede]#CodLoja[IdBandeiraRede=IdBandeiraRede];DescLoja[IdBandeiraRede=IdBandeiraRede];IdLoja[IdBandeiraRede=IdBandeiraRede]#true#false")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Loja", ResourceType=null, Order = 14, Description="", GroupName="")]
        public string DescLoja
        {
            get
            {
                return this._DescLoja; 	
 			}
            set
            {
                // Null to null is equal, so clearing an already empty store field raises nothing.
                if ((this._DescLoja != value))
                {
                    this.ValidateProperty("DescLoja", value);
                    this.RaiseDataMemberChanging("DescLoja");
                    // Assignment follows the changing notification and precedes the changed one.
                    this._DescLoja = value;
                    this.RaiseDataMemberChanged("DescLoja");
                }
            }
        }

        #endregion

        #region DescPrdGrupoMercadologico

		/// <summary>
		/// Carries a full lookup, LookUpPrdMercadologicoGrupo, with two visible columns. Even so,
		/// ExcludedAsFilter[true], FilterDataKey[''] and the quoted empty EdmKey match the
		/// attribute descriptions, so no table path is attached. The limit is 20 characters in both
		/// Precision and the string length attribute, and display order 5 places it in the tie with
		/// the attribute fields.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="DescPrdGrupoMercadologico")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdMercadologicoGrupo];LookUpTitle[Seleção de (Grupo Mercadológico)];LookUpQuery[executeLookUpPrdMercadologicoGrupo];LookUpFinalize[finalizeLookUpPrdMercadologicoGrupo];LookUpDisplayColumns[{\"IdPrdGrupoMercadologico\" : \"Código do Grupo Mercadológico\", \"DescPrdGrupoMercadologico\" : \"Grupo Mercadológico\"}];LookUpColumns[{\"IdPrdGrupoMercadologico\" : true, \"DescPrdGrupoMercadologico\" : true}];FilterDataKey[''];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLengthAttribute(20)]
		[Beltaro.Tools.BeltaroPublicationField( IsSuggestion=false, EdmKey="\"\"", LookUpInfo="System.String#DescPrdGrupoMercadologico#false##600##Grupo Mercadológico#1#true##::LookUpPrdMercadologicoGrupo##false#false##PRD_MERCADOLOGICO_GRUPO#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao#IQueryable###true#false")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Grupo Mercadológico", ResourceType=null, Order = 5, Description="", GroupName="")]
        public string DescPrdGrupoMercadologico
        {
            get
            {
                return this._DescPrdGrupoMercadologico; 	
 			}
            set
            {
                if ((this._DescPrdGrupoMercadologico != value))
                {
                    // Validation sees the merchandising group text before the field changes.
                    this.ValidateProperty("DescPrdGrupoMercadologico", value);
                    this.RaiseDataMemberChanging("DescPrdGrupoMercadologico");
                    this._DescPrdGrupoMercadologico = value;
                    this.RaiseDataMemberChanged("DescPrdGrupoMercadologico");
                }
            }
        }

        #endregion

        #region DescSku

		/// <summary>
		/// Required, with a 120-character limit stated three times: Precision[120:0], the string
		/// length attribute, and "120:0" inside LookUpInfo, so all three should move together. The
		/// lookup LookUpPrdSkuProduto shows six columns but hides IdSku. LookUpInfo maps CodArtigo,
		/// DescArtigo and IdArtigo onto each of CodSku, DescSku and IdSku. Display order 2 places
		/// it right after the economic group.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="DescSku")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (SKU)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Nome do Produto (SKU)\", \"IdSku\" : \"Id Sku\", \"CodArtigo\" : \"Código Artigo\", \"DescArtigo\" : \"Desc Artigo\", \"IdArtigo\" : \"Id Artigo\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"CodArtigo\" : true, \"DescArtigo\" : true, \"IdArtigo\" : true}];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLengthAttribute(120)]
		[Beltaro.Tools.BeltaroPublicationField( IsSuggestion=false, EdmKey="STK_SALDO_SKU.PRD_SKU_PRODUTO.DESC_SKU", LookUpInfo="string#DescSku#false##120:0##Nome do Produto (SKU)#1#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao#IQueryable#CodArtigo,DescArtigo,IdArtigo[CodArtigo,DescArtigo,IdArtigo]#CodSku[CodArtigo=CodArtigo,DescArtigo=DescArtigo,IdArtigo=IdArtigo];DescSku[CodArtigo=CodArtigo,DescArtigo=DescArtigo,IdArtigo=IdArtigo];IdSku[CodArtigo=CodArtigo,DescArtigo=DescArtigo,IdArtigo=IdArtigo]#true#false")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="SKU", ResourceType=null, Order = 2, Description="", GroupName="")]
        public string DescSku
        {
            get
            {
                return this._DescSku; 	
 			}
            set
            {
                // A changed SKU name, even one differing only in case, goes through validation and
                // both notifications.
                if ((this._DescSku != value))
                {
                    this.ValidateProperty("DescSku", value);
                    this.RaiseDataMemberChanging("DescSku");
                    // Stored between the notifications, like every other property in this part of
                    // StkSaldoSku.
                    this._DescSku = value;
                    this.RaiseDataMemberChanged("DescSku");
                }
            }
        }

        #endregion
    }
}
