/*
 * Represents one allocation row of an incoming invoice item as a bindable entity derived from
 * Beltaro.Data.Entity. It holds required integer references to a result center, a financial
 * account and a branch, a long key, an optional link to the entry item, the branch name, the
 * allocation percentage and amount, and two fiscal codes. Every property works the same way: the
 * getter returns its backing field, and the setter returns early when the new value equals the
 * stored one. Otherwise the setter calls ValidateProperty, then RaiseDataMemberChanging, stores
 * the value, and finally calls RaiseDataMemberChanged. The attributes carry metadata for
 * DataContract and XML serialization, for DataAnnotations-driven UI, and for the Beltaro
 * framework's FunctionalPoint and publication descriptors.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;


    public partial class LnfNotaFiscalItemRateioParentComposition: Beltaro.Data.Entity
    {
        
        /// <summary>
        /// The FunctionalPoint string declares this reference as non-null with precision 12:0,
        /// edited through the LookUpCtbCentroResultadoItem lookup. That lookup shows
        /// CodCentroResultado and DescCentroResultado and keeps IdCentroResultado as a hidden
        /// column. DataMember IsRequired=true means DataContractSerializer rejects a payload that
        /// omits this member.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultadoItem];LookUpTitle[Seleção de (Id Centro Resultado)];LookUpQuery[executeLookUpCtbCentroResultadoItem];LookUpFinalize[finalizeLookUpCtbCentroResultadoItem];LookUpDisplayColumns[{""CodCentroResultado"" : ""Cód. Centro Resultado"", ""DescCentroResultado"" : ""Centro de Resultado"", ""IdCentroResultado"" : ""Centro de Resultado""}];LookUpColumns[{""CodCentroResultado"" : true, ""DescCentroResultado"" : true, ""IdCentroResultado"" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"Int32#IdCentroResultado#true##12:0##Centro de Resultado#2#false##::LookUpCtbCentroResultadoItem##false#false#CTB_CENTRO_RESULTADO#CTB_CENTRO_RESULTADO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable###true#false", EdmKey=@"LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO")]
        [DataMember(EmitDefaultValue=true, IsRequired=true, Name="IdCentroResultado")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Centro Resultado", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public int IdCentroResultado
        {
            get
            {
                return this._IdCentroResultado;
            }
            set
            {
                // The guard makes reassigning the current value a no-op. With 7 stored, setting 7
                // runs no validation and raises neither notification, so only a different integer
                // reaches the steps below.
                if ((this._IdCentroResultado != value))
                {
                    // Validation comes first. If ValidateProperty throws, the assignment and both
                    // notifications are skipped and the old value stays in the field.
                    this.ValidateProperty("IdCentroResultado", value);
                    // Changing is raised while the field still holds the old value, and Changed
                    // only after the store. Listeners therefore see the old value on the first
                    // call and the new one on the second, and reordering these three lines would
                    // break that pairing.
                    this.RaiseDataMemberChanging("IdCentroResultado");
                    this._IdCentroResultado = value;
                    this.RaiseDataMemberChanged("IdCentroResultado");
                }
            }
        }
        
        /// <summary>
        /// Declared like the result-center reference: non-null, precision 12:0, and required for
        /// DataContract deserialization. Its lookup is LookUpFinContaItem, which shows
        /// ContaFinanceira and DescContaFinanceira and hides IdContaFinanceira.
        /// AutoGenerateField=false keeps DataAnnotations-based UI generators from creating a field
        /// for it automatically.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaItem];LookUpTitle[Seleção de (Id Conta Financeira)];LookUpQuery[executeLookUpFinContaItem];LookUpFinalize[finalizeLookUpFinContaItem];LookUpDisplayColumns[{""ContaFinanceira"" : ""Cód. Conta Despesa"", ""DescContaFinanceira"" : ""Conta Despesa"", ""IdContaFinanceira"" : ""Conta Despesa""}];LookUpColumns[{""ContaFinanceira"" : true, ""DescContaFinanceira"" : true, ""IdContaFinanceira"" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.ID_CONTA_FINANCEIRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"Int32#IdContaFinanceira#true##12:0##Conta Despesa#2#false##::LookUpFinContaItem##false#false#FIN_CONTA#FIN_CONTA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#LxContaTipo[LxContaTipo]##true#false", EdmKey=@"LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.ID_CONTA_FINANCEIRA")]
        [DataMember(EmitDefaultValue=true, IsRequired=true, Name="IdContaFinanceira")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Conta Financeira", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public int IdContaFinanceira
        {
            get
            {
                return this._IdContaFinanceira;
            }
            set
            {
                // Same equality guard as the other setters. Plain int comparison means any
                // numerically different account id goes through validation and both notifications.
                if ((this._IdContaFinanceira != value))
                {
                    this.ValidateProperty("IdContaFinanceira", value);
                    this.RaiseDataMemberChanging("IdContaFinanceira");
                    this._IdContaFinanceira = value;
                    this.RaiseDataMemberChanged("IdContaFinanceira");
                }
            }
        }
        
        /// <summary>
        /// Declares the same LookUpTbcFilialRateioItem lookup that NomeFilial uses. Both fields
        /// therefore describe one branch selection, with columns CodigoFilial, NomeFilial and
        /// IdFilialPfj, of which only the id is hidden. FilterDataKey points at
        /// TBC_FILIAL.ID_FILIAL_PFJ under the allocation table.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilialRateioItem];LookUpTitle[Seleção de (Id Filial Pfj)];LookUpQuery[executeLookUpTbcFilialRateioItem];LookUpFinalize[finalizeLookUpTbcFilialRateioItem];LookUpDisplayColumns[{""CodigoFilial"" : ""Código Filial"", ""NomeFilial"" : ""Filial"", ""IdFilialPfj"" : ""Filial""}];LookUpColumns[{""CodigoFilial"" : true, ""NomeFilial"" : true, ""IdFilialPfj"" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"Int32#IdFilialPfj#true##12:0##Filial#3#false##::LookUpTbcFilialRateioItem##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdFilialPfjMatrizContabil[IdFilialPfjMatrizContabil]##true#false", EdmKey=@"LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.ID_FILIAL_PFJ")]
        [DataMember(EmitDefaultValue=true, IsRequired=true, Name="IdFilialPfj")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Filial Pfj", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public int IdFilialPfj
        {
            get
            {
                return this._IdFilialPfj;
            }
            set
            {
                // The id and the name are stored independently. Setting IdFilialPfj here does not
                // touch NomeFilial, so keeping the two consistent depends on whoever assigns them.
                if ((this._IdFilialPfj != value))
                {
                    this.ValidateProperty("IdFilialPfj", value);
                    this.RaiseDataMemberChanging("IdFilialPfj");
                    this._IdFilialPfj = value;
                    this.RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }
        
        /// <summary>
        /// This is the only nullable numeric reference here: FunctionalPoint says IsNull[true], and
        /// DataMember omits IsRequired. Unlike the three int references, a payload without this
        /// member still deserializes and leaves the property null.
        /// </summary>
        [FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA")]
        [DataMember(EmitDefaultValue=true, Name="IdNotaFiscalItemEntrada")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Nota Fiscal Item Entrada", Description="", Order=9, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public System.Nullable<long> IdNotaFiscalItemEntrada
        {
            get
            {
                return this._IdNotaFiscalItemEntrada;
            }
            set
            {
                // The comparison is lifted over long?. Null against null counts as equal and
                // changes nothing, while null against 5, or 5 against null, counts as different
                // and goes through validation and both notifications.
                if ((this._IdNotaFiscalItemEntrada != value))
                {
                    this.ValidateProperty("IdNotaFiscalItemEntrada", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalItemEntrada");
                    this._IdNotaFiscalItemEntrada = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalItemEntrada");
                }
            }
        }
        
        /// <summary>
        /// KeyAttribute marks this as the entity's identity. FunctionalPoint flags it
        /// IsAutomaticSequency[true], the only property in this class with that flag, and its
        /// FilterDataKey is the allocation table's own ID_NOTA_FISCAL_ITEM_RATEIO column rather
        /// than a joined one.
        /// </summary>
        [FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO")]
        [DataMember(EmitDefaultValue=true, IsRequired=true, Name="IdNotaFiscalItemRateio")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Nota Fiscal Item Rateio", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [KeyAttribute()]
        public long IdNotaFiscalItemRateio
        {
            get
            {
                return this._IdNotaFiscalItemRateio;
            }
            set
            {
                // A key assignment takes the same validate-then-notify path as any ordinary field.
                // Writing the same number again, for example 42 over 42, raises nothing.
                if ((this._IdNotaFiscalItemRateio != value))
                {
                    this.ValidateProperty("IdNotaFiscalItemRateio", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalItemRateio");
                    this._IdNotaFiscalItemRateio = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalItemRateio");
                }
            }
        }
        
        /// <summary>
        /// The branch name as a string of up to 60 characters: Precision[60:0] and
        /// BeltaroStringLength(60) give the same limit. IsNull[true] and the absent IsRequired
        /// allow null. Unlike the id fields, AutoGenerateField=true lets generated UI show it under
        /// the label "Filial".
        /// </summary>
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilialRateioItem];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpTbcFilialRateioItem];LookUpFinalize[finalizeLookUpTbcFilialRateioItem];LookUpDisplayColumns[{""CodigoFilial"" : ""Código Filial"", ""NomeFilial"" : ""Filial"", ""IdFilialPfj"" : ""Filial""}];LookUpColumns[{""CodigoFilial"" : true, ""NomeFilial"" : true, ""IdFilialPfj"" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"System.String#NomeFilial#false##60:0##Filial#2#true##::LookUpTbcFilialRateioItem##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdFilialPfjMatrizContabil[IdFilialPfjMatrizContabil]##true#false", EdmKey=@"LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.NOME_FILIAL")]
        [DataMember(EmitDefaultValue=true, Name="NomeFilial")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Filial", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        public string NomeFilial
        {
            get
            {
                return this._NomeFilial;
            }
            set
            {
                // String inequality compares content ordinally. "Matriz" to "matriz" counts as a
                // change, an equal string from a different instance does not, and null to "" also
                // counts as a change.
                if ((this._NomeFilial != value))
                {
                    this.ValidateProperty("NomeFilial", value);
                    this.RaiseDataMemberChanging("NomeFilial");
                    this._NomeFilial = value;
                    this.RaiseDataMemberChanged("NomeFilial");
                }
            }
        }
        
        /// <summary>
        /// A non-null decimal with precision 15:2 and format N2. It shares the
        /// LookUpLnfNotaFiscalItemRateio lookup with ValorRateioItem, whose display columns are
        /// DataCompetencia, PercRateio and ValorRateio.
        /// </summary>
        [FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemRateio];LookUpTitle[Seleção de (% de Rateio)];LookUpQuery[executeLookUpLnfNotaFiscalItemRateio];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemRateio];LookUpDisplayColumns[{""DataCompetencia"" : ""Data de Competência"", ""PercRateio"" : ""Percentual"", ""ValorRateio"" : ""Valor""}];LookUpColumns[{""DataCompetencia"" : true, ""PercRateio"" : true, ""ValorRateio"" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.PERCENTUAL_RATEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"System.Decimal#PercRateio#false##15:2##Percentual#11#true##::LookUpLnfNotaFiscalItemRateio#Beltaro.Adm.Fin.Apoio.BV.SPA/GeraRateio#true#false##LNF_NOTA_FISCAL_ITEM_RATEIO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodigoFilial,IdFilialPfj,NomeFilial[CodigoFilial,IdFilialPfj,NomeFilial]##true#false", EdmKey=@"LNF_NOTA_FISCAL_ITEM_RATEIO.PERCENTUAL_RATEIO_ITEM")]
        [DataMember(EmitDefaultValue=true, IsRequired=true, Name="PercentualRateioItem")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="% de Rateio", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public decimal PercentualRateioItem
        {
            get
            {
                return this._PercentualRateioItem;
            }
            set
            {
                // Decimal inequality compares numeric value and ignores scale. With 10.5 stored,
                // assigning 10.50 fails the test, so the field keeps 10.5 with its original scale
                // and no notification is raised.
                if ((this._PercentualRateioItem != value))
                {
                    this.ValidateProperty("PercentualRateioItem", value);
                    this.RaiseDataMemberChanging("PercentualRateioItem");
                    this._PercentualRateioItem = value;
                    this.RaiseDataMemberChanged("PercentualRateioItem");
                }
            }
        }
        
        /// <summary>
        /// Declared like the percentage: non-null, precision 15:2, format N2, the same lookup, and
        /// required for DataContract deserialization. Nothing in this class derives the amount from
        /// the percentage or the reverse; each is set on its own.
        /// </summary>
        [FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemRateio];LookUpTitle[Seleção de (Valor do Rateio)];LookUpQuery[executeLookUpLnfNotaFiscalItemRateio];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemRateio];LookUpDisplayColumns[{""DataCompetencia"" : ""Data de Competência"", ""PercRateio"" : ""Percentual"", ""ValorRateio"" : ""Valor""}];LookUpColumns[{""DataCompetencia"" : true, ""PercRateio"" : true, ""ValorRateio"" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.VALOR_RATEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"System.Decimal#ValorRateio#false##15:2##Valor#12#true##::LookUpLnfNotaFiscalItemRateio#Beltaro.Adm.Fin.Apoio.BV.SPA/GeraRateio#true#false##LNF_NOTA_FISCAL_ITEM_RATEIO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodigoFilial,IdFilialPfj,NomeFilial[CodigoFilial,IdFilialPfj,NomeFilial]##true#false", EdmKey=@"LNF_NOTA_FISCAL_ITEM_RATEIO.VALOR_RATEIO_ITEM")]
        [DataMember(EmitDefaultValue=true, IsRequired=true, Name="ValorRateioItem")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Valor do Rateio", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public decimal ValorRateioItem
        {
            get
            {
                return this._ValorRateioItem;
            }
            set
            {
                // The setter does not round to the two decimal places named in Precision[15:2].
                // Assigning 12.345 stores 12.345 exactly, after validation.
                if ((this._ValorRateioItem != value))
                {
                    this.ValidateProperty("ValorRateioItem", value);
                    this.RaiseDataMemberChanging("ValorRateioItem");
                    this._ValorRateioItem = value;
                    this.RaiseDataMemberChanged("ValorRateioItem");
                }
            }
        }
        
        [FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL")]
        [DataMember(EmitDefaultValue=true, Name="CodClassifFiscal")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código NCM", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        public string CodClassifFiscal
        {
            get
            {
                return this._CodClassifFiscal;
            }
            set
            {
                // The same ordinal string guard applies here. A null code replaced by null raises
                // nothing, while null replaced by a value runs validation and both notifications.
                if ((this._CodClassifFiscal != value))
                {
                    this.ValidateProperty("CodClassifFiscal", value);
                    this.RaiseDataMemberChanging("CodClassifFiscal");
                    this._CodClassifFiscal = value;
                    this.RaiseDataMemberChanged("CodClassifFiscal");
                }
            }
        }
        
        /// <summary>
        /// The item's fiscal code, up to 60 characters. Its EdmKey is
        /// LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL, a column of the entry item reached through
        /// the allocation row, and like the NCM code it is marked ExcludedAsFilter[true].
        /// </summary>
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL")]
        [DataMember(EmitDefaultValue=true, Name="CodItemFiscal")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código do Item Fiscal", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        public string CodItemFiscal
        {
            get
            {
                return this._CodItemFiscal;
            }
            set
            {
                // The equality guard is the last step in this class that can skip validation. Any
                // differing string, including one that differs only in trailing spaces, goes
                // through ValidateProperty and both notifications.
                if ((this._CodItemFiscal != value))
                {
                    this.ValidateProperty("CodItemFiscal", value);
                    this.RaiseDataMemberChanging("CodItemFiscal");
                    this._CodItemFiscal = value;
                    this.RaiseDataMemberChanged("CodItemFiscal");
                }
            }
        }
    }
}
