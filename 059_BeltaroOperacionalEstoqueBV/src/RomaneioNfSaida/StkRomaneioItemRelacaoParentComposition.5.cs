/*
 * Declares bindable entity properties for a romaneio item relation. Each property carries carrier
 * details (trade name, number, legal name, RNTC, state) or note-level values (surcharge, discount,
 * expense, freight, insurance), tagged with key paths that run through STK_ROMANEIO_NF_LISTA.
 * Every setter follows the same sequence: compare, validate, raise changing, assign, raise
 * changed, so handlers see the old value first and the new one after. CreateMetaDataMaps extends
 * the base metadata list with column mappings for STK_ROMANEIO_ITEM_RELACAO.
 * GetTipoRelacaoNfValues passes a domain's value dictionary through to callers.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    public partial class StkRomaneioItemRelacaoParentComposition : Entity
    {
        #region Propriedades

        /// <summary>
        /// Carrier trade name, capped at 60 characters by both BeltaroStringLength and
        /// Precision[60:0]. The EdmKey path starts at STK_ROMANEIO, while the FilterDataKey path
        /// starts two hops earlier at STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM; both end at the
        /// same TBC_PFJ column. With EmitDefaultValue = true, a null value is still written out by
        /// the data contract serializer instead of being omitted.
        /// </summary>
        [DataMember(Name = "Transportadora_NomeFantasia", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nome Fantasia Transportadora", Description = "", Order = 27, AutoGenerateField = false)]
        [BeltaroStringLength(60)][FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.NOME_FANTASIA_APELIDO")]
        public string Transportadora_NomeFantasia
        {
            // Returns the backing field as stored; nothing is loaded or computed on read.
            get { return _Transportadora_NomeFantasia; }
            set
            {
                // String != compares text by ordinal value. Assigning "ABC" over a stored "ABC",
                // or null over null, skips validation and both events. Assigning any string over
                // null counts as a change.
                if (_Transportadora_NomeFantasia != value)
                {
                    // Validation sees the incoming value before the field is touched. If this call
                    // throws, the field keeps its old value and neither notification is raised,
                    // because the assignment and both Raise calls come after it.
                    ValidateProperty("Transportadora_NomeFantasia", value);

                    // Raised while the field still holds the previous value, so a handler reading
                    // the property here gets the pre-change value.
                    RaiseDataMemberChanging("Transportadora_NomeFantasia");

                    _Transportadora_NomeFantasia = value;

                    // Raised only after the assignment, so handlers reading the property now get
                    // the new value.
                    RaiseDataMemberChanged("Transportadora_NomeFantasia");
                }
            }
        }

        /// <summary>
        /// Carrier number, also capped at 60 characters. Its key paths end at TBC_PFJ.NUMERO,
        /// reached through the same carrier join as the trade name. AutoGenerateField = false means
        /// DataAnnotations-driven UI generators do not create a field for it on their own.
        /// </summary>
        [DataMember(Name = "Transportadora_Numero", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Número Transportadora", Description = "", Order = 28, AutoGenerateField = false)]
        [BeltaroStringLength(60)][FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.NUMERO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.NUMERO")]
        public string Transportadora_Numero
        {
            get { return _Transportadora_Numero; }
            set
            {
                if (_Transportadora_Numero != value)
                {
                    // The property name passed here and to both Raise calls must match the
                    // property exactly, since these calls identify the property only by that
                    // string.
                    ValidateProperty("Transportadora_Numero", value);

                    RaiseDataMemberChanging("Transportadora_Numero");

                    _Transportadora_Numero = value;

                    RaiseDataMemberChanged("Transportadora_Numero");
                }
            }
        }

        /// <summary>
        /// Carrier legal or full name, with a 120-character cap. It is the only carrier property
        /// here whose FunctionalPoint string sets IsEditable[true] and ObjectClass[LookUpTextBox],
        /// tying it to CodigoPfj through ConnectedField.
        /// </summary>
        [DataMember(Name = "Transportadora_RazaoSocial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Razao Social Nome Completo Transportadora", Description = "", Order = 32, AutoGenerateField = false)]
        [BeltaroStringLength(120)][FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfj];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string Transportadora_RazaoSocial
        {
            get { return _Transportadora_RazaoSocial; }
            set
            {
                if (_Transportadora_RazaoSocial != value)
                {
                    ValidateProperty("Transportadora_RazaoSocial", value);

                    RaiseDataMemberChanging("Transportadora_RazaoSocial");

                    _Transportadora_RazaoSocial = value;

                    RaiseDataMemberChanged("Transportadora_RazaoSocial");
                }
            }
        }

        /// <summary>
        /// Carrier RNTC, capped at 20 characters. Unlike the other carrier fields, its paths end on
        /// TBC_TRANSPORTADORA.RNTC_TRANSPORTADORA directly and do not go through TBC_PFJ. Display
        /// Order is 6, far ahead of the 27–33 range used by the other carrier properties.
        /// </summary>
        [DataMember(Name = "Transportadora_Rntc", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Rntc Transportadora", Description = "", Order = 6, AutoGenerateField = false)]
        [BeltaroStringLength(20)][FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.RNTC_TRANSPORTADORA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.RNTC_TRANSPORTADORA")]
        public string Transportadora_Rntc
        {
            get { return _Transportadora_Rntc; }
            set
            {
                if (_Transportadora_Rntc != value)
                {
                    ValidateProperty("Transportadora_Rntc", value);

                    RaiseDataMemberChanging("Transportadora_Rntc");

                    _Transportadora_Rntc = value;

                    RaiseDataMemberChanged("Transportadora_Rntc");
                }
            }
        }

        /// <summary>
        /// Carrier state, with a length cap of 4 from both BeltaroStringLength and Precision[4:0].
        /// The path goes through TBC_PFJ to its UF column.
        /// </summary>
        [DataMember(Name = "Transportadora_UF", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Uf Transportadora", Description = "", Order = 33, AutoGenerateField = false)]
        [BeltaroStringLength(4)][FunctionalPoint("Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.UF];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.UF")]
        public string Transportadora_UF
        {
            get { return _Transportadora_UF; }
            set
            {
                if (_Transportadora_UF != value)
                {
                    ValidateProperty("Transportadora_UF", value);

                    RaiseDataMemberChanging("Transportadora_UF");

                    _Transportadora_UF = value;

                    RaiseDataMemberChanged("Transportadora_UF");
                }
            }
        }

        /// <summary>
        /// State of the vehicle plate, capped at 2 characters. Its paths stop at
        /// STK_ROMANEIO_NF_LISTA with no carrier join. It is the first property in this file with
        /// AutoGenerateField = true, as are all the monetary properties below.
        /// </summary>
        [DataMember(Name = "UfPlacaVeiculo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "UF Placa do Veículo", Description = "", Order = 17, AutoGenerateField = true)]
        [BeltaroStringLength(2)][FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.UF_PLACA_VEICULO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.UF_PLACA_VEICULO")]
        public string UfPlacaVeiculo
        {
            get { return _UfPlacaVeiculo; }
            set
            {
                if (_UfPlacaVeiculo != value)
                {
                    ValidateProperty("UfPlacaVeiculo", value);

                    RaiseDataMemberChanging("UfPlacaVeiculo");

                    _UfPlacaVeiculo = value;

                    RaiseDataMemberChanged("UfPlacaVeiculo");
                }
            }
        }

        /// <summary>
        /// Note surcharge as a nullable decimal. Precision[15:2] describes fifteen digits with two
        /// decimals, and DataFormatString[N2] is the .NET numeric format with group separators and
        /// two decimals; for example, 1234.5 displays as 1,234.50 in an en-US culture. A null value
        /// means no amount is stored.
        /// </summary>
        [DataMember(Name = "ValorAcrescimoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor de Acréscimo", Description = "", Order = 19, AutoGenerateField = true)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_ACRESCIMO_NF];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_ACRESCIMO_NF")]
        public decimal? ValorAcrescimoNf
        {
            get { return _ValorAcrescimoNf; }
            set
            {
                // The lifted decimal? comparison treats null and null as equal, so the setter
                // exits. Null against 0 differs, so the setter proceeds. Decimals compare by
                // value, so assigning 10.00m over a stored 10.0m is not a change, and the stored
                // scale stays at one decimal place.
                if (_ValorAcrescimoNf != value)
                {
                    ValidateProperty("ValorAcrescimoNf", value);

                    RaiseDataMemberChanging("ValorAcrescimoNf");

                    _ValorAcrescimoNf = value;

                    RaiseDataMemberChanged("ValorAcrescimoNf");
                }
            }
        }

        /// <summary>
        /// Note discount, using the same 15:2 precision and N2 format as the surcharge. It has
        /// Display Order 20, the same as ValorSeguro, so Order alone does not set the relative
        /// position of those two fields.
        /// </summary>
        [DataMember(Name = "ValorDescontoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor de Desconto", Description = "", Order = 20, AutoGenerateField = true)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESCONTO_NF];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESCONTO_NF")]
        public decimal? ValorDescontoNf
        {
            get { return _ValorDescontoNf; }
            set
            {
                if (_ValorDescontoNf != value)
                {
                    ValidateProperty("ValorDescontoNf", value);

                    RaiseDataMemberChanging("ValorDescontoNf");

                    _ValorDescontoNf = value;

                    RaiseDataMemberChanged("ValorDescontoNf");
                }
            }
        }

        /// <summary>
        /// Note expense amount, nullable like the other monetary values. It uses Display Order 18,
        /// which places it before the surcharge and freight values that share Order 19.
        /// </summary>
        [DataMember(Name = "ValorDespesa", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Despesa", Description = "", Order = 18, AutoGenerateField = true)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA")]
        public decimal? ValorDespesa
        {
            get { return _ValorDespesa; }
            set
            {
                if (_ValorDespesa != value)
                {
                    ValidateProperty("ValorDespesa", value);

                    RaiseDataMemberChanging("ValorDespesa");

                    _ValorDespesa = value;

                    RaiseDataMemberChanged("ValorDespesa");
                }
            }
        }

        /// <summary>
        /// Freight value from STK_ROMANEIO_NF_LISTA.VALOR_FRETE. It shares Display Order 19 with
        /// ValorAcrescimoNf.
        /// </summary>
        [DataMember(Name = "ValorFrete", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Frete", Description = "", Order = 19, AutoGenerateField = true)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_FRETE];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_FRETE")]
        public decimal? ValorFrete
        {
            get { return _ValorFrete; }
            set
            {
                // Same lifted nullable comparison as the other decimal setters. An unchanged
                // amount triggers no validation and no events.
                if (_ValorFrete != value)
                {
                    ValidateProperty("ValorFrete", value);

                    RaiseDataMemberChanging("ValorFrete");

                    _ValorFrete = value;

                    RaiseDataMemberChanged("ValorFrete");
                }
            }
        }

        /// <summary>
        /// Insurance value, the last monetary field, mapped to STK_ROMANEIO_NF_LISTA.VALOR_SEGURO
        /// with the same 15:2 precision and N2 display.
        /// </summary>
        [DataMember(Name = "ValorSeguro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Seguro", Description = "", Order = 20, AutoGenerateField = true)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO")]
        public decimal? ValorSeguro
        {
            get { return _ValorSeguro; }
            set
            {
                if (_ValorSeguro != value)
                {
                    ValidateProperty("ValorSeguro", value);

                    RaiseDataMemberChanging("ValorSeguro");

                    _ValorSeguro = value;

                    RaiseDataMemberChanged("ValorSeguro");
                }
            }
        }

        #endregion Propriedades
		/// <summary>
		/// Builds the metadata list by starting from the base result and making sure it holds an
		/// entry for BeltaroOperacional.STK_ROMANEIO_ITEM_RELACAO. It then appends five property
		/// mappings to that entry. None of the properties declared above appear as a Source in
		/// these mappings.
		/// </summary>
		public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list is the starting point, so whatever entries the base produces are kept
            // and returned together with the additions below.
            System.Collections.Generic.List<EdmEntityMetaData> result = base.CreateMetaDataMaps();
            // Lookup by exact string equality on QualifiedEntitySetName. If several entries match,
            // the first one in list order is used; if none match, the result is null.
            EdmEntityMetaData STK_ROMANEIO_ITEM_RELACAOMetadataMap = result.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_ITEM_RELACAO").FirstOrDefault();
            if (STK_ROMANEIO_ITEM_RELACAOMetadataMap == null)
            {
                // Built only when the base list has no matching entry. It binds the set name to
                // the STK_ROMANEIO_ITEM_RELACAO type in the Beltaro.Operacional.BM namespace, with
                // CheckExistence = false.
                STK_ROMANEIO_ITEM_RELACAOMetadataMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO_ITEM_RELACAO), QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM_RELACAO" };
                // Adding the new entry to the list makes it part of the returned result, so the
                // mappings attached below are not lost.
                result.Add(STK_ROMANEIO_ITEM_RELACAOMetadataMap);
            }
            // Quantity column: neither key nor foreign key, and updatable because NoUpdatable =
            // false.
            STK_ROMANEIO_ITEM_RELACAOMetadataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM_RELACAO.QTDE_ROMANEIO_ITEM", Source = "QtdeRomaneioItem", Target = "QTDE_ROMANEIO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM_RELACAO", RelationPropertyName = "STK_ROMANEIO_ITEM_RELACAO" });
            // ID_ROMANEIO_ITEM_RELACAO is the only mapping here with IsKey = true. It identifies
            // the relation row itself.
            STK_ROMANEIO_ITEM_RELACAOMetadataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO", Source = "IdRomaneioItemRelacao", Target = "ID_ROMANEIO_ITEM_RELACAO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM_RELACAO", RelationPropertyName = "STK_ROMANEIO_ITEM_RELACAO" });
            // First foreign key to STK_ROMANEIO_ITEM, reached through the STK_ROMANEIO_ITEM
            // relation and fed from IdStkRomaneioItem.
            STK_ROMANEIO_ITEM_RELACAOMetadataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", Source = "IdStkRomaneioItem", Target = "ID_STK_ROMANEIO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
            // Second foreign key with the same target column ID_STK_ROMANEIO_ITEM and the same
            // entity set. It is told apart from the previous mapping only by its Source, EdmKey
            // and RelationPropertyName (NTS_ROMANEIO_ITEM_RELACIONADO), so those values must stay
            // distinct.
            STK_ROMANEIO_ITEM_RELACAOMetadataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.ID_STK_ROMANEIO_ITEM", Source = "IdStkRomaneioItem_RomaneioRelacionado", Target = "ID_STK_ROMANEIO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "NTS_ROMANEIO_ITEM_RELACIONADO" });
            // Foreign key to STK_ROMANEIO_NF_RELACIONADA, fed from IdRomaneioNfRelacionada.
            STK_ROMANEIO_ITEM_RELACAOMetadataMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.ID_ROMANEIO_NF_RELACIONADA", Source = "IdRomaneioNfRelacionada", Target = "ID_ROMANEIO_NF_RELACIONADA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF_RELACIONADA", RelationPropertyName = "STK_ROMANEIO_NF_RELACIONADA" });
            // Returns the same list object obtained from the base call, now holding the ensured
            // entry and its five appended mappings.
            return result;
        }
        /// <summary>Retorna o domínio para a propriedade TipoRelacaoNf.</summary>
        /// <returns>O dicionário com os campos do domínio.</returns>
        public System.Collections.Generic.Dictionary<string, string> GetTipoRelacaoNfValues()
        {
            // Delegates entirely to the dmvTipoRelacaoNF domain. Whatever dictionary GetValues
            // produces is handed back to the caller unchanged.
            return Domains.dmvTipoRelacaoNF.GetValues();
        }

    }
}
