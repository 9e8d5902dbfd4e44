/*
 * Extends the StkSaldoSku stock balance entity with the last entry and exit dates, price-table
 * valuation fields, a barcode, an attribute description, the blocked quantity and four child
 * collections keyed by warehouse and SKU. Each scalar setter runs the same sequence: skip when the
 * value is unchanged, call ValidateProperty, raise the changing notification, write the backing
 * field, then raise the changed notification. The collection properties instead compare by
 * reference and raise a single RaisePropertyChanged. Their getters never return null, because an
 * empty list is created and kept on the first read.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Administrativo.BM;
using Beltaro.Operacional.BM;

namespace Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao
{
    /// <summary>
    /// Estoque_consulta
    /// </summary>
		public partial class StkSaldoSku : Entity
        {
			/// <summary>
			/// Última Entrada
			/// </summary>
			[DataMember(EmitDefaultValue = true, Name = @"UltimaEntrada")]
            [XmlAttribute()]
            [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.ULTIMA_ENTRADA];IsMeasure[false]")]
    		[EditableAttribute(true)]
    		[Display(Description = @"", Name = @"Última Entrada", Order = 8, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.ULTIMA_ENTRADA")]
			public DateTime? UltimaEntrada
            {
                get
                {
					return _UltimaEntrada;
                }
                set
                {
                    // DateTime? uses lifted comparison, so two nulls are equal and assigning null
                    // to an empty date raises nothing. A null and a date are unequal, so clearing
                    // a stored date still goes through the full sequence.
                    if (_UltimaEntrada != value)
                    {
	                    // Validation comes before both notifications and the write, so listeners
	                    // never see a change for a value that was not first passed to
	                    // ValidateProperty. The name string here and in the two calls below must
	                    // be kept in step with the property name by hand, because nothing checks
	                    // it at compile time.
	                    ValidateProperty("UltimaEntrada", value);
                        // Raised while the field still holds the old value, so a handler reading
                        // UltimaEntrada at this point gets the previous date.
                        RaiseDataMemberChanging("UltimaEntrada");
                        _UltimaEntrada = value;
						// Raised only after the assignment, so handlers reading the property now
						// get the new value.
						RaiseDataMemberChanged("UltimaEntrada");
                    }
                }
            }
        
			/// <summary>
			/// Última Saída
			/// </summary>
			[DataMember(EmitDefaultValue = true, Name = @"UltimaSaida")]
            [XmlAttribute()]
            [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.ULTIMA_SAIDA];IsMeasure[false]")]
    		[EditableAttribute(true)]
    		[Display(Description = @"", Name = @"Última Saída", Order = 9, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.ULTIMA_SAIDA")]
			public DateTime? UltimaSaida
            {
                get
                {
					return _UltimaSaida;
                }
                set
                {
                    // DateTime equality compares ticks only. Two values with the same ticks but a
                    // different DateTimeKind count as equal here, so changing only the Kind is
                    // ignored and raises no notification.
                    if (_UltimaSaida != value)
                    {
	                    ValidateProperty("UltimaSaida", value);
                        RaiseDataMemberChanging("UltimaSaida");
                        // The write sits between the two notifications, the same order as in
                        // UltimaEntrada, so the changing and changed handlers see the old and new
                        // values respectively.
                        _UltimaSaida = value;
						RaiseDataMemberChanged("UltimaSaida");
                    }
                }
            }
        
			/// <summary>
			/// Indica que o(s) valor(es) de retorno serão calculados com base na tabela de preço
			/// </summary>
			[DataMember(IsRequired = true, EmitDefaultValue = true, Name = @"ValorizarTabPreco")]
            [XmlAttribute()]
            [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
    		[EditableAttribute(true)]
    		[Display(Description = @"", Name = @"Valorizar Conforme Tab. de Preço", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
			public bool ValorizarTabPreco
            {
                get
                {
					return _ValorizarTabPreco;
                }
                set
                {
                    // Only a real flip from false to true or from true to false gets past this
                    // check. Because DataMember marks the member IsRequired,
                    // DataContractSerializer rejects a payload that omits ValorizarTabPreco
                    // instead of leaving it at false.
                    if (_ValorizarTabPreco != value)
                    {
	                    // The flag goes through the same validation and notification path as the
	                    // value fields, even though it only ever holds true or false.
	                    ValidateProperty("ValorizarTabPreco", value);
                        RaiseDataMemberChanging("ValorizarTabPreco");
                        _ValorizarTabPreco = value;
						RaiseDataMemberChanged("ValorizarTabPreco");
                    }
                }
            }
        
			/// <summary>
			/// Valor Total (Tab. Preço)
			/// </summary>
			[DataMember(EmitDefaultValue = true, Name = @"ValorTotalTabPreco")]
            [XmlAttribute()]
            [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
    		[EditableAttribute(true)]
    		[Display(Description = @"", Name = @"Valor Total (Tab. Preço)", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
			public decimal? ValorTotalTabPreco
            {
                get
                {
					return _ValorTotalTabPreco;
                }
                set
                {
                    // decimal? compares numerically, so 1.0m and 1.00m are equal. Setting 1.00
                    // when 1.0 is stored keeps the old value with its scale and raises nothing,
                    // while null against 0 counts as a change.
                    if (_ValorTotalTabPreco != value)
                    {
	                    ValidateProperty("ValorTotalTabPreco", value);
                        RaiseDataMemberChanging("ValorTotalTabPreco");
                        // Stored as given, with no rounding to two places; the N2 format in the
                        // attributes only affects how the value is shown.
                        _ValorTotalTabPreco = value;
						RaiseDataMemberChanged("ValorTotalTabPreco");
                    }
                }
            }
        
			/// <summary>
			/// Preço Unitário (Tab. Preço)
			/// </summary>
			[DataMember(EmitDefaultValue = true, Name = @"ValorUnitarioTabPreco")]
            [XmlAttribute()]
            [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
    		[EditableAttribute(true)]
    		[Display(Description = @"", Name = @"Preço Unitário (Tab. Preço)", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
			public decimal? ValorUnitarioTabPreco
            {
                get
                {
					return _ValorUnitarioTabPreco;
                }
                set
                {
                    // The same numeric equality as ValorTotalTabPreco applies, so a unit price
                    // that differs only in trailing zeros is not written.
                    if (_ValorUnitarioTabPreco != value)
                    {
	                    ValidateProperty("ValorUnitarioTabPreco", value);
                        RaiseDataMemberChanging("ValorUnitarioTabPreco");
                        _ValorUnitarioTabPreco = value;
						RaiseDataMemberChanged("ValorUnitarioTabPreco");
                    }
                }
            }
        
			/// <summary>
			/// Atributo 08
			/// </summary>
			[DataMember(EmitDefaultValue = true, Name = @"DescAtributo08")]
            [BeltaroStringLength(20)]
            [XmlAttribute()]
            [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
    		[EditableAttribute(true)]
    		[Display(Description = @"", Name = @"Atributo 08", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
			public string DescAtributo08
            {
                get
                {
					return _DescAtributo08;
                }
                set
                {
                    // The string != operator compares content ordinally. An equal string from
                    // another instance is ignored, but "abc" against "ABC", a trailing space, or
                    // null against an empty string each count as a change.
                    if (_DescAtributo08 != value)
                    {
	                    // The length limit of 20 from BeltaroStringLength is enforced through this
	                    // call, before the field is written.
	                    ValidateProperty("DescAtributo08", value);
                        RaiseDataMemberChanging("DescAtributo08");
                        _DescAtributo08 = value;
						RaiseDataMemberChanged("DescAtributo08");
                    }
                }
            }
        
			/// <summary>
			/// Código de Barras
			/// </summary>
			[DataMember(IsRequired = true, EmitDefaultValue = true, Name = @"CodSkuAdd")]
            [BeltaroStringLength(60)]
            [XmlAttribute()]
            [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
    		[EditableAttribute(true)]
    		[Display(Description = @"", Name = @"Código de Barras", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
			public string CodSkuAdd
            {
                get
                {
					return _CodSkuAdd;
                }
                set
                {
                    // CodSkuAdd is IsRequired for DataContractSerializer, so the element must be
                    // present in the payload. Its value can still be null, and it takes the same
                    // content-based comparison as DescAtributo08.
                    if (_CodSkuAdd != value)
                    {
	                    // The 60-character limit from BeltaroStringLength is in effect when this
	                    // call runs, just as the 20-character limit is for DescAtributo08.
	                    ValidateProperty("CodSkuAdd", value);
                        RaiseDataMemberChanging("CodSkuAdd");
                        _CodSkuAdd = value;
						RaiseDataMemberChanged("CodSkuAdd");
                    }
                }
            }
        
			/// <summary>
			/// Qtde. Saldo Bloqueado
			/// </summary>
			[DataMember(IsRequired = true, EmitDefaultValue = true, Name = @"SaldoBloqueado")]
            [XmlAttribute()]
            [FunctionalPoint("Precision[10:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_SALDO_SKU.SALDO_BLOQUEADO];IsMeasure[false]")]
    		[EditableAttribute(true)]
    		[Display(Description = @"", Name = @"Qtde. Saldo Bloqueado", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.SALDO_BLOQUEADO")]
			public decimal? SaldoBloqueado
            {
                get
                {
					return _SaldoBloqueado;
                }
                set
                {
                    // The member is IsRequired but typed decimal?, so the element must be present
                    // while its value may still be nil. Assigning null over a stored quantity
                    // raises both notifications.
                    if (_SaldoBloqueado != value)
                    {
	                    ValidateProperty("SaldoBloqueado", value);
                        RaiseDataMemberChanging("SaldoBloqueado");
                        // The quantity is stored unchanged; no sign or range check is applied here
                        // beyond what ValidateProperty does.
                        _SaldoBloqueado = value;
						RaiseDataMemberChanged("SaldoBloqueado");
                    }
                }
            }
        
            /// <summary>
            /// The Association pairs IdStkDeposito and IdSku on this entity with the members of the
            /// same name on StkRomaneioExtratoConsolidado. IsForeignKey=false makes this entity the
            /// referenced side, so the children carry the key values. Include and Composition make
            /// WCF RIA Services send and track the children together with this parent.
            /// </summary>
            [Include]
			[Composition]
			[DisplayAttribute(AutoGenerateField=false)]
			[Association("FK_StkSaldoSku_StkRomaneioExtratoConsolidado", "IdStkDeposito,IdSku", "IdStkDeposito,IdSku", IsForeignKey = false)]
			[System.Xml.Serialization.XmlIgnore]
			[System.Xml.Serialization.SoapIgnore]
			[DataMember(EmitDefaultValue = true, Name = @"StkRomaneioExtratoConsolidadoList")]
            [XmlAttribute()]
			public IEnumerable<StkRomaneioExtratoConsolidado> StkRomaneioExtratoConsolidadoList
            {
                get
                {
					// Lazy creation guarantees a non-null result. The new list is kept in the
					// field, so later reads return that same instance and items added to it
					// persist.
					if (_StkRomaneioExtratoConsolidadoList == null)
						_StkRomaneioExtratoConsolidadoList = new List<StkRomaneioExtratoConsolidado>();

					// After a set, the field can hold any IEnumerable rather than a List, so
					// callers should not cast the result to List.
					return _StkRomaneioExtratoConsolidadoList;
                }
                set
                {
                    // The check uses reference identity. Assigning the same list again raises
                    // nothing even if its items were changed, while a different list with
                    // identical contents raises the notification.
                    if (!ReferenceEquals(_StkRomaneioExtratoConsolidadoList, value))
                    {
                        // A null assignment is stored as given; the next read then replaces it
                        // with a new empty list without raising any notification.
                        _StkRomaneioExtratoConsolidadoList = value;
						// Collections use RaisePropertyChanged rather than the DataMember
						// changing/changed pair and skip ValidateProperty, so no validation runs
						// when a whole list is replaced.
						this.RaisePropertyChanged("StkRomaneioExtratoConsolidadoList");
                    }
                }
            }
        
            /// <summary>
            /// This uses the same key pair as the other associations, linking this balance to its
            /// StkRomaneioItem rows through IdStkDeposito and IdSku.
            /// </summary>
            [Include]
			[Composition]
			[DisplayAttribute(AutoGenerateField=false)]
			[Association("FK_StkSaldoSku_StkRomaneioItem", "IdStkDeposito,IdSku", "IdStkDeposito,IdSku", IsForeignKey = false)]
			[System.Xml.Serialization.XmlIgnore]
			[System.Xml.Serialization.SoapIgnore]
			[DataMember(EmitDefaultValue = true, Name = @"StkRomaneioItemList")]
            [XmlAttribute()]
			public IEnumerable<StkRomaneioItem> StkRomaneioItemList
            {
                get
                {
					// The empty list is created on the first read, the same as for
					// StkRomaneioExtratoConsolidadoList, so enumerating a fresh entity yields no
					// items instead of failing.
					if (_StkRomaneioItemList == null)
						_StkRomaneioItemList = new List<StkRomaneioItem>();

					return _StkRomaneioItemList;
                }
                set
                {
                    // Reference comparison means that editing the returned list in place is not
                    // reported by this setter.
                    if (!ReferenceEquals(_StkRomaneioItemList, value))
                    {
                        _StkRomaneioItemList = value;
						this.RaisePropertyChanged("StkRomaneioItemList");
                    }
                }
            }
        
            /// <summary>
            /// The separate association name lets StkRomaneioItem2 rows be linked by the same
            /// IdStkDeposito and IdSku pair alongside the StkRomaneioItem rows.
            /// </summary>
            [Include]
			[Composition]
			[DisplayAttribute(AutoGenerateField=false)]
			[Association("FK_StkSaldoSku_StkRomaneioItem2", "IdStkDeposito,IdSku", "IdStkDeposito,IdSku", IsForeignKey = false)]
			[System.Xml.Serialization.XmlIgnore]
			[System.Xml.Serialization.SoapIgnore]
			[DataMember(EmitDefaultValue = true, Name = @"StkRomaneioItem2List")]
            [XmlAttribute()]
			public IEnumerable<StkRomaneioItem2> StkRomaneioItem2List
            {
                get
                {
					// This getter creates a new empty list only while the field is null, so a list
					// that has been set is returned as is.
					if (_StkRomaneioItem2List == null)
						_StkRomaneioItem2List = new List<StkRomaneioItem2>();

					return _StkRomaneioItem2List;
                }
                set
                {
                    if (!ReferenceEquals(_StkRomaneioItem2List, value))
                    {
                        // Only the reference is kept, and no copy is made, so later changes to the
                        // caller's collection show up through this property.
                        _StkRomaneioItem2List = value;
						this.RaisePropertyChanged("StkRomaneioItem2List");
                    }
                }
            }
        
            /// <summary>
            /// Pending romaneio items are linked to this balance through the same IdStkDeposito and
            /// IdSku pair, with this entity as the referenced side.
            /// </summary>
            [Include]
			[Composition]
			[DisplayAttribute(AutoGenerateField=false)]
			[Association("FK_StkSaldoSku_StkRomaneioItemPendente", "IdStkDeposito,IdSku", "IdStkDeposito,IdSku", IsForeignKey = false)]
			[System.Xml.Serialization.XmlIgnore]
			[System.Xml.Serialization.SoapIgnore]
			[DataMember(EmitDefaultValue = true, Name = @"StkRomaneioItemPendenteList")]
            [XmlAttribute()]
			public IEnumerable<StkRomaneioItemPendente> StkRomaneioItemPendenteList
            {
                get
                {
					// Reading the property on a new entity creates and stores an empty list, so
					// the first read also changes the field.
					if (_StkRomaneioItemPendenteList == null)
						_StkRomaneioItemPendenteList = new List<StkRomaneioItemPendente>();

					return _StkRomaneioItemPendenteList;
                }
                set
                {
                    // Replacing the list with a different instance raises
                    // StkRomaneioItemPendenteList changed, while setting null over null raises
                    // nothing.
                    if (!ReferenceEquals(_StkRomaneioItemPendenteList, value))
                    {
                        _StkRomaneioItemPendenteList = value;
						this.RaisePropertyChanged("StkRomaneioItemPendenteList");
                    }
                }
            }
        }
    }
