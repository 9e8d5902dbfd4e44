/*
 * Holds part of the allocation-row entity: twelve properties that carry fields of the outgoing
 * invoice header onto the row. These are the branch and transporter trade names, the intermediary
 * name, volume data, the invoice notes, gross weight and vehicle plate. Every property follows one
 * setter sequence: compare with the stored value, validate the incoming value, raise the changing
 * notification, store, then raise the changed notification. The attributes on each property set
 * its serialized name, display label and order, and a FunctionalPoint descriptor plus an EdmKey
 * that map it to a column path reached through the item and invoice tables. No property reads or
 * computes from another; they share only the Entity base calls.
 */
using Beltaro.Data;
using System;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
        public partial class LnfNotaFiscalItemRateioParentComposition : Entity
        {
            #region Propriedades de Atributos
            /// <summary>
            /// These properties carry header fields of the outgoing invoice (LNF_NOTA_FISCAL_SAIDA)
            /// on the allocation row. Each EdmKey equals its FilterDataKey with the
            /// LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA prefix removed, so a path
            /// change must be made in both strings. The 60 in BeltaroStringLength matches
            /// Precision[60:0] and the two should stay equal. FunctionalPoint marks this branch
            /// name as not editable and ties it to IdFilialPfj.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="NomeFantasiaApelidoFilial", EmitDefaultValue=true)]
            [System.Xml.Serialization.XmlAttribute()]
            [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
            [System.ComponentModel.DataAnnotations.Display(Name="Nome Fantasia Apelido", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [Beltaro.Tools.BeltaroStringLength(60)]
            [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdFilialPfj];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
            [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO")]
            public string NomeFantasiaApelidoFilial { 
                // Returns the backing field as it is, with no conversion or trimming, so callers
                // see exactly what the last accepted set stored.
                get
                {
                    // No length cap or default is applied on read; a value over 60 characters
                    // stored earlier comes back unchanged.
                    return this._NomeFantasiaApelidoFilial;
                }
                // This setter is the only code shown that validates this value and raises its
                // notifications; a direct write to the backing field skips validation and both
                // events.
                set
                {
                    // String != compares values ordinally, so assigning the same text, or null
                    // over null, skips validation and both notifications; only a real change does
                    // any work.
                    if ((this._NomeFantasiaApelidoFilial != value))
                    {
                        // Validation sees the incoming value while the field still holds the old
                        // one; if it throws, the lines below never run, so the field stays as it
                        // was and no notification is raised.
                        this.ValidateProperty("NomeFantasiaApelidoFilial", value);
					   // The changing notification comes before the store, so a handler that reads
					   // the property at that moment still gets the old value.
					   this.RaiseDataMemberChanging("NomeFantasiaApelidoFilial");
                        // The literal passed to the three calls is the property name; a rename
                        // that misses one of them, or the DataMember Name, leaves the calls or the
                        // wire name pointing at the old name.
                        this._NomeFantasiaApelidoFilial = value;
                        // The changed notification follows the store, so a listener that reads the
                        // property here sees the new value.
                        this.RaiseDataMemberChanged("NomeFantasiaApelidoFilial");
                    }
                }
            }
            
            /// <summary>
            /// Uses the same trade-name path as the branch field but goes through REDESPACHO
            /// instead of TBC_FILIAL, so the two keys differ only in that segment. Unlike the
            /// branch field, the descriptor marks it editable, as a LookUpTextBox connected to
            /// CodigoPfjRedespacho. It shares Display Order 31 with the other two trade-name
            /// fields.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="NomeFantasiaApelidoRedesp", EmitDefaultValue=true)]
            [System.Xml.Serialization.XmlAttribute()]
            [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
            [System.ComponentModel.DataAnnotations.Display(Name="Nome Fantasia daTransportadora Redespacho", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [Beltaro.Tools.BeltaroStringLength(60)]
            [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjRedespacho];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
            [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.NOME_FANTASIA_APELIDO")]
            public string NomeFantasiaApelidoRedesp { 
                // Returns the stored redispatch trade name as is; this property's setter never
                // reads or updates CodigoPfjRedespacho.
                get
                {
                    return this._NomeFantasiaApelidoRedesp;
                }
                set
                {
                    // As with the other string properties, changing only the letter case counts as
                    // a change, because the comparison is ordinal.
                    if ((this._NomeFantasiaApelidoRedesp != value))
                    {
                        this.ValidateProperty("NomeFantasiaApelidoRedesp", value);
					   this.RaiseDataMemberChanging("NomeFantasiaApelidoRedesp");
                        this._NomeFantasiaApelidoRedesp = value;
                        this.RaiseDataMemberChanged("NomeFantasiaApelidoRedesp");
                    }
                }
            }
            
            /// <summary>
            /// Goes through TRANSPORTADORA rather than REDESPACHO, and the descriptor connects it
            /// to CodigoPfjTransportadora. DataMember Name is fixed to NomeFantasiaApelidoTransp,
            /// so renaming the C# property alone keeps the serialized name. EmitDefaultValue=true
            /// means DataContractSerializer still writes the member when it is null.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="NomeFantasiaApelidoTransp", EmitDefaultValue=true)]
            [System.Xml.Serialization.XmlAttribute()]
            [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
            [System.ComponentModel.DataAnnotations.Display(Name="Nome Fantasia daTransportadora", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [Beltaro.Tools.BeltaroStringLength(60)]
            [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjTransportadora];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
            [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.NOME_FANTASIA_APELIDO")]
            public string NomeFantasiaApelidoTransp { 
                get
                {
                    return this._NomeFantasiaApelidoTransp;
                }
                set
                {
                    // Assigning the same transporter name again does nothing, so no notification
                    // fires when a form writes back an unchanged value.
                    if ((this._NomeFantasiaApelidoTransp != value))
                    {
                        this.ValidateProperty("NomeFantasiaApelidoTransp", value);
					   this.RaiseDataMemberChanging("NomeFantasiaApelidoTransp");
                        // This setter writes only its own field; the transporter name, the
                        // redispatch name and their connected code fields are stored separately,
                        // and keeping them consistent is up to the caller.
                        this._NomeFantasiaApelidoTransp = value;
                        this.RaiseDataMemberChanged("NomeFantasiaApelidoTransp");
                    }
                }
            }
            
            /// <summary>
            /// The lookup path ends on TBC_INTERMEDIADOR_TRANSACAO directly, with no TBC_PFJ step,
            /// and ConnectedField is empty, so unlike the transporter lookups the descriptor ties
            /// it to no code field. At Display Order 7 it has the lowest order value in this part
            /// of the class.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="NomeIntermediador", EmitDefaultValue=true)]
            [System.Xml.Serialization.XmlAttribute()]
            [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
            [System.ComponentModel.DataAnnotations.Display(Name="Intermediador/Marketplace", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [Beltaro.Tools.BeltaroStringLength(60)]
            [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.NOME_INTERMEDIADOR];IsMeasure[false]")]
            [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.NOME_INTERMEDIADOR")]
            public string NomeIntermediador { 
                get
                {
                    return this._NomeIntermediador;
                }
                set
                {
                    // Null over null is equal here, so clearing an already empty intermediary
                    // raises nothing.
                    if ((this._NomeIntermediador != value))
                    {
                        this.ValidateProperty("NomeIntermediador", value);
					   this.RaiseDataMemberChanging("NomeIntermediador");
                        this._NomeIntermediador = value;
                        this.RaiseDataMemberChanged("NomeIntermediador");
                    }
                }
            }
            
            /// <summary>
            /// Holds the volume numbering as text capped at 60, while the count of volumes is the
            /// separate integer QtdeVolumes. Neither setter updates the other. It shares Display
            /// Order 16 with ObsNotaFiscal.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="NumeroVolumes", EmitDefaultValue=true)]
            [System.Xml.Serialization.XmlAttribute()]
            [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
            [System.ComponentModel.DataAnnotations.Display(Name="Numeração de Volumes", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [Beltaro.Tools.BeltaroStringLength(60)]
            [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.NUMERO_VOLUMES];IsMeasure[false]")]
            [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.NUMERO_VOLUMES")]
            public string NumeroVolumes { 
                get
                {
                    return this._NumeroVolumes;
                }
                set
                {
                    // Text such as "1 a 10" and "1 A 10" compare unequal, so a case-only edit goes
                    // through validation and both notifications.
                    if ((this._NumeroVolumes != value))
                    {
                        this.ValidateProperty("NumeroVolumes", value);
					   this.RaiseDataMemberChanging("NumeroVolumes");
                        this._NumeroVolumes = value;
                        this.RaiseDataMemberChanged("NumeroVolumes");
                    }
                }
            }
            
            /// <summary>
            /// No BeltaroStringLength is applied and Precision is 0:0, so no length cap is declared
            /// for this note. The tax-authority notes, by contrast, are capped at 2000.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="ObsNotaFiscal", EmitDefaultValue=true)]
            [System.Xml.Serialization.XmlAttribute()]
            [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
            [System.ComponentModel.DataAnnotations.Display(Name="Informações Complementares", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL];IsMeasure[false]")]
            [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL")]
            public string ObsNotaFiscal { 
                get
                {
                    return this._ObsNotaFiscal;
                }
                set
                {
                    // A long note that is identical to the stored one is skipped at this
                    // comparison, so no validation or notification runs for it.
                    if ((this._ObsNotaFiscal != value))
                    {
                        this.ValidateProperty("ObsNotaFiscal", value);
					   this.RaiseDataMemberChanging("ObsNotaFiscal");
                        this._ObsNotaFiscal = value;
                        this.RaiseDataMemberChanged("ObsNotaFiscal");
                    }
                }
            }
            
            /// <summary>
            /// The 2000-character cap appears in both BeltaroStringLength and Precision[2000:0].
            /// Changing one without the other leaves the two declarations disagreeing.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="ObsNotaFiscalFisco", EmitDefaultValue=true)]
            [System.Xml.Serialization.XmlAttribute()]
            [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
            [System.ComponentModel.DataAnnotations.Display(Name="Obs Nota Fiscal Fisco", Description="", Order=32, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [Beltaro.Tools.BeltaroStringLength(2000)]
            [Beltaro.Tools.FunctionalPoint("Precision[2000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO];IsMeasure[false]")]
            [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO")]
            public string ObsNotaFiscalFisco { 
                // Returns the stored text as is; the 2000 cap is not applied on read.
                get
                {
                    return this._ObsNotaFiscalFisco;
                }
                set
                {
                    if ((this._ObsNotaFiscalFisco != value))
                    {
                        // Validation receives the full incoming text; this setter itself never
                        // shortens input, so any cap enforcement happens in ValidateProperty or
                        // later.
                        this.ValidateProperty("ObsNotaFiscalFisco", value);
					   this.RaiseDataMemberChanging("ObsNotaFiscalFisco");
                        this._ObsNotaFiscalFisco = value;
                        this.RaiseDataMemberChanged("ObsNotaFiscalFisco");
                    }
                }
            }
            
            /// <summary>
            /// The system-side counterpart of ObsNotaFiscalFisco has the same 2000 cap in both
            /// declarations. The descriptor marks it IsEditable[false] while EditableAttribute
            /// stays true, as it does on every property here, so only the descriptor string carries
            /// the read-only flag. Display Order 33 follows the manual note's 32.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="ObsNotaFiscalFiscoSistema", EmitDefaultValue=true)]
            [System.Xml.Serialization.XmlAttribute()]
            [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
            [System.ComponentModel.DataAnnotations.Display(Name="Obs Nota Fiscal Fisco Sistema", Description="", Order=33, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [Beltaro.Tools.BeltaroStringLength(2000)]
            [Beltaro.Tools.FunctionalPoint("Precision[2000:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO_SISTEMA];IsMeasure[false]")]
            [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO_SISTEMA")]
            public string ObsNotaFiscalFiscoSistema { 
                get
                {
                    return this._ObsNotaFiscalFiscoSistema;
                }
                set
                {
                    if ((this._ObsNotaFiscalFiscoSistema != value))
                    {
                        this.ValidateProperty("ObsNotaFiscalFiscoSistema", value);
					   this.RaiseDataMemberChanging("ObsNotaFiscalFiscoSistema");
                        this._ObsNotaFiscalFiscoSistema = value;
                        this.RaiseDataMemberChanged("ObsNotaFiscalFiscoSistema");
                    }
                }
            }
            
            /// <summary>
            /// Like ObsNotaFiscal, it has Precision[0:0] and no BeltaroStringLength, so no cap is
            /// declared. It is the read-only system note beside the editable ObsNotaFiscal, and its
            /// Display Order 22 is also used by QtdeVolumes.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="ObsSistema", EmitDefaultValue=true)]
            [System.Xml.Serialization.XmlAttribute()]
            [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
            [System.ComponentModel.DataAnnotations.Display(Name="Informações Complementares Sistema / Notas Referenciadas", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.OBS_SISTEMA];IsMeasure[false]")]
            [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.OBS_SISTEMA")]
            public string ObsSistema { 
                get
                {
                    return this._ObsSistema;
                }
                set
                {
                    // The setter is public and has no guard, so code can still assign this value
                    // even though the descriptor marks it IsEditable[false]; that flag exists only
                    // as attribute metadata.
                    if ((this._ObsSistema != value))
                    {
                        this.ValidateProperty("ObsSistema", value);
					   this.RaiseDataMemberChanging("ObsSistema");
                        this._ObsSistema = value;
                        this.RaiseDataMemberChanged("ObsSistema");
                    }
                }
            }
            
            /// <summary>
            /// The property name ends in Nota, but both keys end in PESO_BRUTO, so a search for the
            /// column by the property name misses it. Precision[0] carries a single number here,
            /// unlike the a:b form elsewhere. DataFormatString N3 is the standard .NET numeric
            /// format with three decimals, so 12.5 is shown as 12.500, with group separators set by
            /// the culture.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="PesoBrutoNota", EmitDefaultValue=true)]
            [System.Xml.Serialization.XmlAttribute()]
            [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
            [System.ComponentModel.DataAnnotations.Display(Name="Peso Bruto Adicional", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.PESO_BRUTO];IsMeasure[false]")]
            [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.PESO_BRUTO")]
            public Nullable<decimal> PesoBrutoNota { 
                get
                {
                    return this._PesoBrutoNota;
                }
                set
                {
                    // Nullable decimal != is lifted, so null against 0 counts as a change and
                    // setting 0 on a null weight raises both notifications. Decimal equality
                    // ignores scale: with 1.0 stored, assigning 1.00 is skipped and the stored
                    // value keeps scale 1.
                    if ((this._PesoBrutoNota != value))
                    {
                        this.ValidateProperty("PesoBrutoNota", value);
					   this.RaiseDataMemberChanging("PesoBrutoNota");
                        this._PesoBrutoNota = value;
                        // Listeners get the new weight only after the store; a value that was
                        // skipped as equal above produces no changed notification at all.
                        this.RaiseDataMemberChanged("PesoBrutoNota");
                    }
                }
            }
            
            /// <summary>
            /// Plates are capped at 10 characters by both BeltaroStringLength and Precision[10:0].
            /// FunctionalPoint connects this field to UfPlacaVeiculo.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="PlacaVeiculo", EmitDefaultValue=true)]
            [System.Xml.Serialization.XmlAttribute()]
            [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
            [System.ComponentModel.DataAnnotations.Display(Name="Placa do Veiculo", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [Beltaro.Tools.BeltaroStringLength(10)]
            [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[UfPlacaVeiculo];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.PLACA_VEICULO];IsMeasure[false]")]
            [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.PLACA_VEICULO")]
            public string PlacaVeiculo { 
                get
                {
                    return this._PlacaVeiculo;
                }
                set
                {
                    // The comparison is ordinal and case-sensitive, so changing only letter case,
                    // for example abc1d23 to ABC1D23, counts as a change and raises both
                    // notifications.
                    if ((this._PlacaVeiculo != value))
                    {
                        this.ValidateProperty("PlacaVeiculo", value);
					   this.RaiseDataMemberChanging("PlacaVeiculo");
                        // The setter stores the plate without touching UfPlacaVeiculo; the
                        // descriptor link to that field is metadata only in this code.
                        this._PlacaVeiculo = value;
                        this.RaiseDataMemberChanged("PlacaVeiculo");
                    }
                }
            }
            
            /// <summary>
            /// This is an integer, so it carries no BeltaroStringLength. The 12 in Precision[12:0]
            /// is descriptor metadata only, and the setter stores whatever int it receives.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="QtdeVolumes", EmitDefaultValue=true)]
            [System.Xml.Serialization.XmlAttribute()]
            [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
            [System.ComponentModel.DataAnnotations.Display(Name="Quantidade de Volumes", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.QTDE_VOLUMES];IsMeasure[false]")]
            [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.QTDE_VOLUMES")]
            public Nullable<int> QtdeVolumes { 
                // Returns the stored nullable count; callers must handle null, because the
                // descriptor declares IsNull[true].
                get
                {
                    return this._QtdeVolumes;
                }
                set
                {
                    // The lifted int comparison treats null to 0 as a change that raises both
                    // notifications, while setting 5 over 5 does nothing.
                    if ((this._QtdeVolumes != value))
                    {
                        // Negative counts are not rejected in this setter; any check on the range
                        // rests with ValidateProperty.
                        this.ValidateProperty("QtdeVolumes", value);
					   this.RaiseDataMemberChanging("QtdeVolumes");
                        this._QtdeVolumes = value;
                        this.RaiseDataMemberChanged("QtdeVolumes");
                    }
                }
            }

            #endregion
        }
}
