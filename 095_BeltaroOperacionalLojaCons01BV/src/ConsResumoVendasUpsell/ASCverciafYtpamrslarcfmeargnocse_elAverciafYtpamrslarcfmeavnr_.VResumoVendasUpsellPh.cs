#pragma warning disable 01591

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    #region Entidades

		/// <summary>
		/// Classe utilizada como filtro de navegação na view Loja.Cons01.VResumoVendasUpsell.
		/// </summary>
        public partial class VResumoVendasFiltro : global::Beltaro.Data.Entity
        {
            #region Propriedades

            /// <summary>
            /// Obtém ou define o valor do campo CodCanalVenda
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="CodCanalVenda", EmitDefaultValue=true)]
            [global::System.Xml.Serialization.XmlAttribute()]
            [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
            [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cód. Canal de Venda", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
            [global::Beltaro.Tools.BeltaroStringLengthAttribute(6)]
            [global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvCanalVenda];LookUpTitle[Seleção de (Cód. Canal de Venda)];LookUpQuery[executeLookUpLjvCanalVenda];LookUpFinalize[finalizeLookUpLjvCanalVenda];LookUpDisplayColumns[{\"CodCanalVenda\" : \"Cod Canal Venda\", \"DescCanalVenda\" : \"Desc Canal Venda\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"CodCanalVenda\" : true, \"DescCanalVenda\" : true, \"IdLjvCanalVenda\" : true}];FilterDataKey[V_RESUMO_VENDAS.COD_CANAL_VENDA];IsMeasure[false]")]
            [global::Beltaro.Tools.BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.COD_CANAL_VENDA", IsSuggestion = false, LookUpInfo="System.String#CodCanalVenda#false##60##Cod Canal Venda#0#true##::LookUpLjvCanalVenda##false#false##LJV_CANAL_VENDA#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#IQueryable###true#false")]
            public string CodCanalVenda
            {
                // Returns the stored channel code unchanged, with no validation or notification.
                // Before any assignment it is null, the string default; its DataMember attribute
                // has no IsRequired, so a serialized filter may leave it out.
                get
			    {
				    // Reading never raises events, so code that only reads the filter does not
				    // disturb listeners on the Changing or Changed notifications.
				    return _CodCanalVenda;
			    }

			    // Assigning here goes through the guarded sequence below; writing the backing
			    // field directly would skip validation and both notifications.
			    set
			    {
				    // String inequality compares contents ordinally, so assigning "01" when "01"
				    // is stored does nothing at all. Null and "" count as different: on a fresh
				    // instance, setting "" runs validation and raises both events.
				    if (_CodCanalVenda != value)
				    {
					    // Validation runs before anything changes. If it throws, the field keeps
					    // its old value and no Changing event fires. The length rule for this
					    // field comes from BeltaroStringLengthAttribute(6), so a channel code of 7
					    // characters is checked here, not on assignment.
					    ValidateProperty("CodCanalVenda", value);
					    // Raised before the field is written, so a handler that reads
					    // CodCanalVenda at this point still gets the old code.
					    RaiseDataMemberChanging("CodCanalVenda");
					    // The write sits between the two notifications; moving it above the
					    // Changing call would let handlers see the new code too early.
					    _CodCanalVenda = value;
					    // Raised only after the write, so a handler reading the property here gets
					    // the new code.
					    RaiseDataMemberChanged("CodCanalVenda");
				    }
			    }
            }

            /// <summary>
            /// Obtém ou define o valor do campo CodCatalogo
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired= true, Name="CodCatalogo", EmitDefaultValue=true)]
            [global::System.Xml.Serialization.XmlAttribute()]
            [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
            [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Código do Catálogo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
            [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdCatalogo];LookUpTitle[Seleção de (Código do Catálogo)];LookUpQuery[executeLookUpPrdCatalogo];LookUpFinalize[finalizeLookUpPrdCatalogo];LookUpDisplayColumns[{\"CodCatalogo\" : \"Código\", \"DescCatalogo\" : \"Descrição\", \"IdCatalogoAtributo\" : \"Id Catalogo Atributo\"}];LookUpColumns[{\"CodCatalogo\" : true, \"DescCatalogo\" : true, \"IdCatalogoAtributo\" : false}];FilterDataKey[null];IsMeasure[false]")]
            [global::Beltaro.Tools.BeltaroPublicationField(EdmKey = "null", IsSuggestion = false, LookUpInfo="System.String#CodCatalogo#false##100##Código#0#true##::LookUpPrdCatalogo##false#true##PRD_CATALOGO#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#IQueryable#CodCatalogo,DescCatalogo[CodCatalogo,DescCatalogo,DataInicialCatalogo,DataFinalCatalogo,IdBandeiraRede,IdCatalogoAtributo,Inativo,IndicaCatalogoLook]#IdCatalogo[CodCatalogo=CodCatalogo,DescCatalogo=DescCatalogo]#true#false")]
            public string CodCatalogo
            {
                // Returns the catalog code as stored. Unlike the store and channel properties, its
                // publication key and filter key are the text "null" rather than a view column,
                // and its settings mark it as excluded as a filter.
                get
			    {
				    // No conversion or trimming happens on read; the value comes back exactly as
				    // the setter stored it.
				    return _CodCatalogo;
			    }

			    // The catalog code belongs to the same lookup as DescCatalogo and IdCatalogo, yet
			    // this setter writes only its own field and leaves the other two as they are.
			    set
			    {
				    // Same ordinal comparison as the other string properties: re-assigning an
				    // identical code is a no-op with no validation call.
				    if (_CodCatalogo != value)
				    {
					    // The catalog code has no BeltaroStringLengthAttribute, so validation here
					    // does not enforce a length limit from this class.
					    ValidateProperty("CodCatalogo", value);
					    // Listeners hear about the change only after ValidateProperty has returned
					    // without throwing.
					    RaiseDataMemberChanging("CodCatalogo");
					    _CodCatalogo = value;
					    // Exactly one Changed notification per real change; an unchanged value
					    // produces none.
					    RaiseDataMemberChanged("CodCatalogo");
				    }
			    }
            }

            /// <summary>
            /// Obtém ou define o valor do campo CodLoja
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired= true, Name="CodLoja", EmitDefaultValue=true)]
            [global::System.Xml.Serialization.XmlAttribute()]
            [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
            [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cód. Loja", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
            [global::Beltaro.Tools.BeltaroStringLengthAttribute(20)]
            [global::Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Cód. Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Cod Loja\", \"DescLoja\" : \"Desc Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : true}];FilterDataKey[V_RESUMO_VENDAS.COD_LOJA];IsMeasure[false]")]
            [global::Beltaro.Tools.BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.COD_LOJA", IsSuggestion = false, LookUpInfo="System.String#CodLoja#false##200##Cod Loja#0#true##::LookUpLjvLoja#Beltaro.Operacional.Loja.Atendimento.BV.SPA/AtendimentoLookUpLoja#false#false##LJV_LOJA#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#IQueryable###true#false")]
            public string CodLoja
            {
                // Returns the store code. Its DataMember attribute sets IsRequired, so a data
                // contract reader rejects input that lacks CodLoja; with EmitDefaultValue true it
                // is written out even while null.
                get
			    {
				    // A null store code is returned as null; nothing here supplies a default.
				    return _CodLoja;
			    }

			    // The store code's lookup points to a different module's store selection, but this
			    // setter does not call it; it only stores what it is given.
			    set
			    {
				    // A store code of "10" replacing "10" skips everything below, so a UI that
				    // re-sends the same code does not fire notifications.
				    if (_CodLoja != value)
				    {
					    // Validation receives the property name as a string, so renaming the
					    // property without updating this literal would validate under the old
					    // name.
					    ValidateProperty("CodLoja", value);
					    RaiseDataMemberChanging("CodLoja");
					    // Only this field changes; DescLoja, which shares the store lookup, keeps
					    // its previous text.
					    _CodLoja = value;
					    RaiseDataMemberChanged("CodLoja");
				    }
			    }
            }

            /// <summary>
            /// Obtém ou define o valor do campo CodOperador
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="CodOperador", EmitDefaultValue=true)]
            [global::System.Xml.Serialization.XmlAttribute()]
            [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
            [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cód. Operador", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
            [global::Beltaro.Tools.BeltaroStringLengthAttribute(20)]
            [global::Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_OPERADOR];IsMeasure[false]")]
            [global::Beltaro.Tools.BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.COD_OPERADOR", IsSuggestion = false, LookUpInfo="")]
            public string CodOperador
            {
                // Returns the operator code. It has no lookup, only a plain text box setting, and
                // its filter key is V_RESUMO_VENDAS.COD_OPERADOR.
                get
			    {
				    return _CodOperador;
			    }

			    set
			    {
				    // Null to null is equal, so clearing an already empty operator does nothing.
				    if (_CodOperador != value)
				    {
					    // The name passed here, the Changing and Changed names, and the DataMember
					    // name are the same literal; keeping them in step matters when editing.
					    ValidateProperty("CodOperador", value);
					    RaiseDataMemberChanging("CodOperador");
					    _CodOperador = value;
					    RaiseDataMemberChanged("CodOperador");
				    }
			    }
            }

            /// <summary>
            /// Obtém ou define o valor do campo CodSku
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="CodSku", EmitDefaultValue=true)]
            [global::System.Xml.Serialization.XmlAttribute()]
            [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
            [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cód. Produto", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
            [global::Beltaro.Tools.BeltaroStringLengthAttribute(25)]
            [global::Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_SKU];IsMeasure[false]")]
            [global::Beltaro.Tools.BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.COD_SKU", IsSuggestion = false, LookUpInfo="")]
            public string CodSku
            {
                // Returns the product code, limited by its attribute to 25 characters and mapped
                // to V_RESUMO_VENDAS.COD_SKU.
                get
			    {
				    return _CodSku;
			    }

			    set
			    {
				    // The comparison is case-sensitive: "abc" replacing "ABC" counts as a change
				    // and runs validation and both events.
				    if (_CodSku != value)
				    {
					    ValidateProperty("CodSku", value);
					    RaiseDataMemberChanging("CodSku");
					    _CodSku = value;
					    RaiseDataMemberChanged("CodSku");
				    }
			    }
            }

            /// <summary>
            /// Obtém ou define o valor do campo CodVendedor
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="CodVendedor", EmitDefaultValue=true)]
            [global::System.Xml.Serialization.XmlAttribute()]
            [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
            [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cod Vendedor", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
            [global::Beltaro.Tools.BeltaroStringLengthAttribute(20)]
            [global::Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_VENDEDOR];IsMeasure[false]")]
            [global::Beltaro.Tools.BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.COD_VENDEDOR", IsSuggestion = false, LookUpInfo="")]
            public string CodVendedor
            {
                // Returns the seller code, which like the operator and product codes is a free
                // text filter with no lookup.
                get
			    {
				    return _CodVendedor;
			    }

			    set
			    {
				    // An unchanged seller code returns early, so no validation error can surface
				    // from re-assigning the current value.
				    if (_CodVendedor != value)
				    {
					    ValidateProperty("CodVendedor", value);
					    RaiseDataMemberChanging("CodVendedor");
					    _CodVendedor = value;
					    RaiseDataMemberChanged("CodVendedor");
				    }
			    }
            }

            /// <summary>
            /// Obtém ou define o valor do campo DataAtendimento
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired= true, Name="DataAtendimento", EmitDefaultValue=true)]
            [global::System.Xml.Serialization.XmlAttribute()]
            [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
            [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data do Atendimento", Description = "Intervalo máximo 92 dias", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
            [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DATA_ATENDIMENTO];IsMeasure[false]")]
            [global::Beltaro.Tools.BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.DATA_ATENDIMENTO", IsSuggestion = false, LookUpInfo="")]
            public global::System.DateTime DataAtendimento
            {
                // Returns the service date. The type is a non-nullable DateTime, so before any
                // assignment it holds DateTime.MinValue instead of null, and its DataMember
                // attribute marks it as required.
                get
			    {
				    // The returned value keeps whatever Kind was stored with it; nothing here
				    // converts between local and UTC time.
				    return _DataAtendimento;
			    }

			    set
			    {
				    // DateTime inequality compares ticks only and ignores Kind, so a Local value
				    // replacing a Utc value with the same ticks is treated as unchanged: the
				    // setter skips, and the stored Kind stays as before. Assigning
				    // default(DateTime) to a fresh instance also does nothing.
				    if (_DataAtendimento != value)
				    {
					    // The display description names a day limit for the range, but this setter
					    // passes only the single new date to validation, so no range is computed
					    // here.
					    ValidateProperty("DataAtendimento", value);
					    RaiseDataMemberChanging("DataAtendimento");
					    _DataAtendimento = value;
					    // Listeners see the new date only after the write; during Changing they
					    // still read the old one.
					    RaiseDataMemberChanged("DataAtendimento");
				    }
			    }
            }

            /// <summary>
            /// Obtém ou define o valor do campo DescCanalVenda
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescCanalVenda", EmitDefaultValue=true)]
            [global::System.Xml.Serialization.XmlAttribute()]
            [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
            [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Canal de Venda", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
            [global::Beltaro.Tools.BeltaroStringLengthAttribute(60)]
            [global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvCanalVenda];LookUpTitle[Seleção de (Canal de Venda)];LookUpQuery[executeLookUpLjvCanalVenda];LookUpFinalize[finalizeLookUpLjvCanalVenda];LookUpDisplayColumns[{\"CodCanalVenda\" : \"Cod Canal Venda\", \"DescCanalVenda\" : \"Desc Canal Venda\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"CodCanalVenda\" : true, \"DescCanalVenda\" : true, \"IdLjvCanalVenda\" : true}];FilterDataKey[V_RESUMO_VENDAS.DESC_CANAL_VENDA];IsMeasure[false]")]
            [global::Beltaro.Tools.BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.DESC_CANAL_VENDA", IsSuggestion = false, LookUpInfo="System.String#DescCanalVenda#false##600##Desc Canal Venda#1#true##::LookUpLjvCanalVenda##false#false##LJV_CANAL_VENDA#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#IQueryable###true#false")]
            public string DescCanalVenda
            {
                // Returns the channel description. It shares the channel lookup with
                // CodCanalVenda, yet each property keeps its own field.
                get
			    {
				    return _DescCanalVenda;
			    }

			    set
			    {
				    // Setting a description that differs only in letter case counts as a change,
				    // because the comparison is ordinal.
				    if (_DescCanalVenda != value)
				    {
					    ValidateProperty("DescCanalVenda", value);
					    RaiseDataMemberChanging("DescCanalVenda");
					    // Writing the description does not clear or update CodCanalVenda; keeping
					    // the two consistent is left to whoever assigns them.
					    _DescCanalVenda = value;
					    RaiseDataMemberChanged("DescCanalVenda");
				    }
			    }
            }

            /// <summary>
            /// Obtém ou define o valor do campo DescCatalogo
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired= true, Name="DescCatalogo", EmitDefaultValue=true)]
            [global::System.Xml.Serialization.XmlAttribute()]
            [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
            [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Catálogo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
            [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodCatalogo];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdCatalogo];LookUpTitle[Seleção de (Catálogo)];LookUpQuery[executeLookUpPrdCatalogo];LookUpFinalize[finalizeLookUpPrdCatalogo];LookUpDisplayColumns[{\"CodCatalogo\" : \"Código\", \"DescCatalogo\" : \"Descrição\", \"IdCatalogoAtributo\" : \"Id Catalogo Atributo\"}];LookUpColumns[{\"CodCatalogo\" : true, \"DescCatalogo\" : true, \"IdCatalogoAtributo\" : false}];FilterDataKey[null];IsMeasure[false]")]
            [global::Beltaro.Tools.BeltaroPublicationField(EdmKey = "null", IsSuggestion = false, LookUpInfo="System.String#DescCatalogo#false##600##Descrição#1#true##::LookUpPrdCatalogo##false#true##PRD_CATALOGO#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#IQueryable#CodCatalogo,DescCatalogo[CodCatalogo,DescCatalogo,DataInicialCatalogo,DataFinalCatalogo,IdBandeiraRede,IdCatalogoAtributo,Inativo,IndicaCatalogoLook]#IdCatalogo[CodCatalogo=CodCatalogo,DescCatalogo=DescCatalogo]#true#false")]
            public string DescCatalogo
            {
                // Returns the catalog description. Its attributes name CodCatalogo as the
                // connected field, but that link is not applied in this getter or setter.
                get
			    {
				    return _DescCatalogo;
			    }

			    set
			    {
				    // Null and "" are different here as well, so switching an empty description
				    // between the two raises notifications.
				    if (_DescCatalogo != value)
				    {
					    ValidateProperty("DescCatalogo", value);
					    RaiseDataMemberChanging("DescCatalogo");
					    // Only the description field is written; CodCatalogo and IdCatalogo are
					    // untouched by this assignment.
					    _DescCatalogo = value;
					    RaiseDataMemberChanged("DescCatalogo");
				    }
			    }
            }

            /// <summary>
            /// Obtém ou define o valor do campo DescLoja
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired= true, Name="DescLoja", EmitDefaultValue=true)]
            [global::System.Xml.Serialization.XmlAttribute()]
            [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
            [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Loja", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
            [global::Beltaro.Tools.BeltaroStringLengthAttribute(60)]
            [global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Cod Loja\", \"DescLoja\" : \"Desc Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : true}];FilterDataKey[V_RESUMO_VENDAS.DESC_LOJA];IsMeasure[false]")]
            [global::Beltaro.Tools.BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.DESC_LOJA", IsSuggestion = false, LookUpInfo="System.String#DescLoja#false##600##Desc Loja#1#true##::LookUpLjvLoja#Beltaro.Operacional.Loja.Atendimento.BV.SPA/AtendimentoLookUpLoja#false#false##LJV_LOJA#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#IQueryable###true#false")]
            public string DescLoja
            {
                // Returns the store description, required in the data contract and limited by its
                // attribute to 60 characters.
                get
			    {
				    return _DescLoja;
			    }

			    set
			    {
				    // A repeated store name is ignored, which keeps a lookup that fills both code
				    // and name from firing twice for an unchanged name.
				    if (_DescLoja != value)
				    {
					    ValidateProperty("DescLoja", value);
					    RaiseDataMemberChanging("DescLoja");
					    _DescLoja = value;
					    RaiseDataMemberChanged("DescLoja");
				    }
			    }
            }

            /// <summary>
            /// Obtém ou define o valor do campo DescSku
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescSku", EmitDefaultValue=true)]
            [global::System.Xml.Serialization.XmlAttribute()]
            [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
            [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Produto", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
            [global::Beltaro.Tools.BeltaroStringLengthAttribute(120)]
            [global::Beltaro.Tools.FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_SKU];IsMeasure[false]")]
            [global::Beltaro.Tools.BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.DESC_SKU", IsSuggestion = false, LookUpInfo="")]
            public string DescSku
            {
                // Returns the product description, the longest text filter here with a
                // 120-character limit.
                get
			    {
				    return _DescSku;
			    }

			    set
			    {
				    // Early return on equal text keeps validation from running for unchanged
				    // product names.
				    if (_DescSku != value)
				    {
					    ValidateProperty("DescSku", value);
					    RaiseDataMemberChanging("DescSku");
					    _DescSku = value;
					    RaiseDataMemberChanged("DescSku");
				    }
			    }
            }

            /// <summary>
            /// Obtém ou define o valor do campo IdBandeiraRede
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdBandeiraRede", EmitDefaultValue=true)]
            [global::System.Xml.Serialization.XmlAttribute()]
            [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
            [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Bandeira Rede", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
            [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_BANDEIRA_REDE];IsMeasure[false]")]
            [global::Beltaro.Tools.BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.ID_BANDEIRA_REDE", IsSuggestion = false, LookUpInfo="")]
            public global::System.Nullable<int> IdBandeiraRede
            {
                // Returns the network-banner id as a nullable int; null means no value has been
                // stored, which is also its starting state.
                get
			    {
				    return _IdBandeiraRede;
			    }

			    set
			    {
				    // Nullable inequality is lifted: null to 0 counts as a change and raises both
				    // events, 0 to 0 does nothing, and 5 to null counts as a change.
				    if (_IdBandeiraRede != value)
				    {
					    // The nullable value is passed as is, so validation sees null when the id
					    // is cleared.
					    ValidateProperty("IdBandeiraRede", value);
					    RaiseDataMemberChanging("IdBandeiraRede");
					    _IdBandeiraRede = value;
					    RaiseDataMemberChanged("IdBandeiraRede");
				    }
			    }
            }

            /// <summary>
            /// Obtém ou define o valor do campo IdCatalogo
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired= true, Name="IdCatalogo", EmitDefaultValue=true)]
            [global::System.Xml.Serialization.XmlAttribute()]
            [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
            [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "IdCatalogo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
            [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdCatalogo];LookUpTitle[Seleção de (IdCatalogo)];LookUpQuery[executeLookUpPrdCatalogo];LookUpFinalize[finalizeLookUpPrdCatalogo];LookUpDisplayColumns[{\"CodCatalogo\" : \"Código\", \"DescCatalogo\" : \"Descrição\", \"IdCatalogoAtributo\" : \"Id Catalogo Atributo\"}];LookUpColumns[{\"CodCatalogo\" : true, \"DescCatalogo\" : true, \"IdCatalogoAtributo\" : false}];FilterDataKey[null];IsMeasure[false]")]
            [global::Beltaro.Tools.BeltaroPublicationField(EdmKey = "null", IsSuggestion = false, LookUpInfo="Int32#IdCatalogoAtributo#true##12:0##Id Catalogo Atributo#5#false##::LookUpPrdCatalogo##false#true##PRD_CATALOGO#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#IQueryable#CodCatalogo,DescCatalogo[CodCatalogo,DescCatalogo,DataInicialCatalogo,DataFinalCatalogo,IdBandeiraRede,IdCatalogoAtributo,Inativo,IndicaCatalogoLook]#IdCatalogo[CodCatalogo=CodCatalogo,DescCatalogo=DescCatalogo]#true#false")]
            public global::System.Nullable<int> IdCatalogo
            {
                // Returns the catalog id. It is marked required in the data contract while still
                // being nullable, so the member must be present in serialized data but its value
                // may be null.
                get
			    {
				    return _IdCatalogo;
			    }

			    set
			    {
				    // The same lifted comparison as IdBandeiraRede: only a real move between null
				    // and a number, or between two different numbers, gets past this check.
				    if (_IdCatalogo != value)
				    {
					    ValidateProperty("IdCatalogo", value);
					    RaiseDataMemberChanging("IdCatalogo");
					    _IdCatalogo = value;
					    // Changed fires last, after the id is stored, so handlers read the new id
					    // through the getter.
					    RaiseDataMemberChanged("IdCatalogo");
				    }
			    }
            }
            #endregion        
        }
    #endregion
}

#pragma warning restore 01591
