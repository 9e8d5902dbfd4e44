/*
 * Exposes six properties of a LjvCaixaLancamento entity. Each one stores its value in a private
 * field and carries attributes with serialization, display and lookup metadata. Every setter
 * follows the same path: it returns at once when the new value equals the stored one; otherwise it
 * calls ValidateProperty, then RaiseDataMemberChanging, then stores the value, then calls
 * RaiseDataMemberChanged, all inherited from Beltaro.Data.Entity. The string passed to those three
 * calls is the property's own name, so it has to be updated whenever a property is renamed.
 * IdCaixaLancamento is the only property marked Key, and IdEcf is the only nullable value type
 * here.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja
{
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.Xml.Serialization;

    public partial class LjvCaixaLancamento : global::Beltaro.Data.Entity
    {
        /// <summary>
        /// Campo: DESC_TERMINAL
        /// </summary>
        [DataMember(IsRequired = true, Name= "DescTerminalTer", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Terminal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[CodTerminalTer];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvCaixaCtrl];LookUpTitle[Seleção de (Terminal)];LookUpQuery[executeLookUpLjvCaixaCtrl];LookUpFinalize[finalizeLookUpLjvCaixaCtrl];LookUpDisplayColumns[{""IdCaixaCtrl"" : ""Controle de Caixa"", ""IdVendedor"" : ""Operador de Caixa"", ""CodVendedor"" : ""Código Vendedor"", ""NomeVendedor"" : ""Nome Vendedor"", ""DataHoraAbertura"" : ""Data Hora Abertura"", ""DataHoraFechamento"" : ""Data Hora Fechamento"", ""CodigoFilialCaixaControle"" : ""Código da Filial"", ""IdFilialPfjCaixaControle"" : ""Id Filial Pfj"", ""NomeFilialCaixaControle"" : ""Filial"", ""CodTerminalTer"" : ""Código do Terminal"", ""DescTerminalTer"" : ""Terminal"", ""IdTerminalTer"" : ""Código da Loja"", ""CodLojaCaixaControleTerminal"" : ""Código da Loja"", ""DescLojaCaixaControleTerminal"" : ""Loja"", ""IdLojaCaixaControleTerminal"" : ""Id Loja""}];LookUpColumns[{""IdCaixaCtrl"" : false, ""IdVendedor"" : false, ""CodVendedor"" : true, ""NomeVendedor"" : true, ""DataHoraAbertura"" : true, ""DataHoraFechamento"" : true, ""CodigoFilialCaixaControle"" : true, ""IdFilialPfjCaixaControle"" : true, ""NomeFilialCaixaControle"" : true, ""CodTerminalTer"" : true, ""DescTerminalTer"" : true, ""IdTerminalTer"" : true, ""CodLojaCaixaControleTerminal"" : true, ""DescLojaCaixaControleTerminal"" : true, ""IdLojaCaixaControleTerminal"" : true}];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.DESC_TERMINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="string#DescTerminalTer#false##60:0##Terminal#10#true##::LookUpLjvCaixaCtrl##false#false#LJV_CAIXA_CTRL#LJV_CAIXA_CTRL#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja#IQueryable#[CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle];CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle[CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle]#IdCaixaCtrl[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];IdVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];CodVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];NomeVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DataHoraAbertura[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DataHoraFechamento[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];CodTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DescTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];IdTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal]#true#false", EdmKey="LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.DESC_TERMINAL")]
        public string DescTerminalTer
        {
            // Returns the stored description as is, with no lookup or fallback. It stays whatever
            // was last assigned, null included, until the setter runs again.
            get
            {
                return this._DescTerminalTer;
            }
            // The setter checks neither null, length nor editability itself, although the metadata
            // lists IsNull[false], a length of 60 and IsEditable[false] with
            // ConnectedField[CodTerminalTer]. Whatever rule applies at assignment time is left to
            // ValidateProperty.
            set
            {
                // String inequality compares by value, ordinally. Assigning equal text held in a
                // different string instance is therefore a no-op with no validation and no events.
                // Null over null is also a no-op, while an empty string over null counts as a
                // change.
                if ((this._DescTerminalTer != value))
                {
                    // Validation receives the proposed value before anything changes. If it
                    // throws, the exception leaves the field at its old value and neither change
                    // event is raised.
                    this.ValidateProperty("DescTerminalTer", value);
                    // This is raised before the store, so a handler that reads DescTerminalTer at
                    // this point still sees the old description.
                    this.RaiseDataMemberChanging("DescTerminalTer");
                    this._DescTerminalTer = value;
                    // This is raised after the store, so handlers now read the new value. A
                    // handler that assigns the same value back re-enters the setter and is stopped
                    // by the equality check, which prevents an endless loop.
                    this.RaiseDataMemberChanged("DescTerminalTer");
                }
            }
        }
        
        /// <summary>
        /// Campo: DESC_TIPO_PGTO
        /// </summary>
        [DataMember(Name= "DescTipoPgto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tipo de Pagamento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvTipoPgto];LookUpTitle[Seleção de (Tipo de Pagamento)];LookUpQuery[executeLookUpLjvTipoPgto];LookUpFinalize[finalizeLookUpLjvTipoPgto];LookUpDisplayColumns[{""LxIdTipoPgto"" : ""Tipo de Pagamento"", ""DescTipoPgto"" : ""Descrição do Tipo de Pagamento""}];LookUpColumns[{""LxIdTipoPgto"" : false, ""DescTipoPgto"" : true}];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_TIPO_PGTO.DESC_TIPO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="string#DescTipoPgto#false##60:0##Descrição do Tipo de Pagamento#1#true##::LookUpLjvTipoPgto##false#false#LJV_TIPO_PGTO#LJV_TIPO_PGTO#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja#IQueryable###true#false", EdmKey="LJV_CAIXA_LANCAMENTO.LJV_TIPO_PGTO.DESC_TIPO_PGTO")]
        public string DescTipoPgto
        {
            // This can return null, because the metadata allows null (IsNull[true]) and the setter
            // passes null through.
            get
            {
                return this._DescTipoPgto;
            }
            // The metadata ties this text to the LookUpLjvTipoPgto lookup, whose display columns
            // are LxIdTipoPgto and DescTipoPgto. This setter stores only the description and sets
            // no id alongside it.
            set
            {
                // This uses the same ordinal value comparison as the other string setters.
                // Reassigning the current payment type description leaves the entity untouched and
                // raises nothing.
                if ((this._DescTipoPgto != value))
                {
                    // The check runs on the proposed value. The 60 given in BeltaroStringLength is
                    // not enforced here by truncation.
                    this.ValidateProperty("DescTipoPgto", value);
                    // Changing and Changed bracket a single assignment, so observers see exactly
                    // one transition from the old description to the new one.
                    this.RaiseDataMemberChanging("DescTipoPgto");
                    this._DescTipoPgto = value;
                    this.RaiseDataMemberChanged("DescTipoPgto");
                }
            }
        }
        
        /// <summary>
        /// Campo: HISTORICO
        /// </summary>
        [DataMember(Name= "Historico", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Histórico", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(200)]
        [FunctionalPoint(@"Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.HISTORICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CAIXA_LANCAMENTO.HISTORICO")]
        public string Historico
        {
            // Returns the stored free text unchanged. If it was never assigned, this is the
            // field's default, null.
            get
            {
                return this._Historico;
            }
            set
            {
                // The setter neither trims nor truncates the text. A value longer than the 200
                // given in BeltaroStringLength reaches ValidateProperty unchanged, and null is
                // passed on as null.
                if ((this._Historico != value))
                {
                    this.ValidateProperty("Historico", value);
                    // The name string has to be identical in all three calls. A mismatch would
                    // validate one member while announcing a change to another.
                    this.RaiseDataMemberChanging("Historico");
                    this._Historico = value;
                    // Raised only after the stored text has been replaced, so any handler that
                    // reformats or copies Historico works on the final value.
                    this.RaiseDataMemberChanged("Historico");
                }
            }
        }
        
        /// <summary>
        /// Campo: ID_CAIXA_CTRL
        /// </summary>
        [DataMember(IsRequired = true, Name= "IdCaixaCtrl", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Controle de Caixa", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvCaixaCtrl];LookUpTitle[Seleção de (Controle de Caixa)];LookUpQuery[executeLookUpLjvCaixaCtrl];LookUpFinalize[finalizeLookUpLjvCaixaCtrl];LookUpDisplayColumns[{""IdCaixaCtrl"" : ""Controle de Caixa"", ""IdVendedor"" : ""Operador de Caixa"", ""CodVendedor"" : ""Código Vendedor"", ""NomeVendedor"" : ""Nome Vendedor"", ""DataHoraAbertura"" : ""Data Hora Abertura"", ""DataHoraFechamento"" : ""Data Hora Fechamento"", ""CodigoFilialCaixaControle"" : ""Código da Filial"", ""IdFilialPfjCaixaControle"" : ""Id Filial Pfj"", ""NomeFilialCaixaControle"" : ""Filial"", ""CodTerminalTer"" : ""Código do Terminal"", ""DescTerminalTer"" : ""Terminal"", ""IdTerminalTer"" : ""Código da Loja"", ""CodLojaCaixaControleTerminal"" : ""Código da Loja"", ""DescLojaCaixaControleTerminal"" : ""Loja"", ""IdLojaCaixaControleTerminal"" : ""Id Loja""}];LookUpColumns[{""IdCaixaCtrl"" : false, ""IdVendedor"" : false, ""CodVendedor"" : true, ""NomeVendedor"" : true, ""DataHoraAbertura"" : true, ""DataHoraFechamento"" : true, ""CodigoFilialCaixaControle"" : true, ""IdFilialPfjCaixaControle"" : true, ""NomeFilialCaixaControle"" : true, ""CodTerminalTer"" : true, ""DescTerminalTer"" : true, ""IdTerminalTer"" : true, ""CodLojaCaixaControleTerminal"" : true, ""DescLojaCaixaControleTerminal"" : true, ""IdLojaCaixaControleTerminal"" : true}];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="long#IdCaixaCtrl#true##0:0##Controle de Caixa#0#false##::LookUpLjvCaixaCtrl##false#false#LJV_CAIXA_CTRL#LJV_CAIXA_CTRL#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja#IQueryable#[CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle];CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle[CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle]#IdCaixaCtrl[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];IdVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];CodVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];NomeVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DataHoraAbertura[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DataHoraFechamento[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];CodTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DescTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];IdTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal]#true#false", EdmKey="LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL")]
        public long IdCaixaCtrl
        {
            // No range is enforced in this property, so zero or negative ids come back exactly as
            // they were set.
            get
            {
                return this._IdCaixaCtrl;
            }
            // The metadata binds this id to LookUpLjvCaixaCtrl. Its LookUpInfo pairs IdCaixaCtrl
            // with same-named lookup columns such as CodVendedor, DescTerminalTer and
            // IdTerminalTer. This setter writes only the id field; those other properties are not
            // touched here.
            set
            {
                // Two longs are compared by value. Assigning the current id, for example 42 over
                // 42, skips validation and both events.
                if ((this._IdCaixaCtrl != value))
                {
                    // Validation comes first, so an id that makes ValidateProperty throw never
                    // reaches the field and never triggers the Changing event.
                    this.ValidateProperty("IdCaixaCtrl", value);
                    this.RaiseDataMemberChanging("IdCaixaCtrl");
                    this._IdCaixaCtrl = value;
                    // After this event, handlers can rely on IdCaixaCtrl already holding the new
                    // id. Any related fields they set are their own separate assignments, each
                    // with its own validation and events.
                    this.RaiseDataMemberChanged("IdCaixaCtrl");
                }
            }
        }
        
        /// <summary>
        /// Campo: ID_CAIXA_LANCAMENTO
        /// </summary>
        [DataMember(IsRequired = true, Name= "IdCaixaLancamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Lançamento de Caixa", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [Key()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO")]
        public long IdCaixaLancamento
        {
            // This is the only property in this class marked Key(), so it identifies the entry.
            // The metadata also flags it as IsAutomaticSequency[true] and IsNull[false].
            get
            {
                return this._IdCaixaLancamento;
            }
            // The setter treats the key like any other field: equal values are skipped, and
            // different ones are validated, announced and stored. Key() and the sequencing flag in
            // the metadata add no extra logic here.
            set
            {
                // For example, assigning 1001 over 0 proceeds through all four steps, while
                // assigning 1001 over 1001 returns at once.
                if ((this._IdCaixaLancamento != value))
                {
                    this.ValidateProperty("IdCaixaLancamento", value);
                    this.RaiseDataMemberChanging("IdCaixaLancamento");
                    // The store sits between the two events, so Changing handlers still see the
                    // previous key and Changed handlers see the new one.
                    this._IdCaixaLancamento = value;
                    this.RaiseDataMemberChanged("IdCaixaLancamento");
                }
            }
        }
        
        /// <summary>
        /// Campo: ID_ECF
        /// </summary>
        [DataMember(Name= "IdEcf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ECF da Operação", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvEcfOperacao];LookUpTitle[Seleção de (ECF da Operação)];LookUpQuery[executeLookUpLjvEcfOperacao];LookUpFinalize[finalizeLookUpLjvEcfOperacao];LookUpDisplayColumns[{""IdEcf"" : ""Código do Cadastro da ECF"", ""NumeroSerie"" : ""Número Série"", ""Modelo"" : ""Modelo"", ""CodLojaECF"" : ""Código da Loja"", ""DescLojaECF"" : ""Loja"", ""IdLojaECF"" : ""Id Loja1""}];LookUpColumns[{""IdEcf"" : true, ""NumeroSerie"" : true, ""Modelo"" : true, ""CodLojaECF"" : true, ""DescLojaECF"" : true, ""IdLojaECF"" : false}];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_ECF_OPERACAO.LJV_ECF.ID_ECF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<long>#IdEcf#true##0:0##Código do Cadastro da ECF#0#true##::LookUpLjvEcfOperacao##false#false#LJV_ECF_OPERACAO#LJV_ECF_OPERACAO#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja#IQueryable#IdEcf,NumeroSerie,Modelo[IdEcf,NumeroSerie,Modelo,CodLojaECF,DescLojaECF,IdLojaECF];CodLojaECF,DescLojaECF,IdLojaECF[CodLojaECF,DescLojaECF,IdLojaECF]#IdEcf[CodLojaECF=CodLojaECF,DescLojaECF=DescLojaECF,IdLojaECF=IdLojaECF];NumeroSerie[CodLojaECF=CodLojaECF,DescLojaECF=DescLojaECF,IdLojaECF=IdLojaECF];Modelo[CodLojaECF=CodLojaECF,DescLojaECF=DescLojaECF,IdLojaECF=IdLojaECF]#true#false", EdmKey="LJV_CAIXA_LANCAMENTO.LJV_ECF_OPERACAO.LJV_ECF.ID_ECF")]
        public System.Nullable<long> IdEcf
        {
            // Returns null when nothing has been assigned or null was set. Callers should test
            // HasValue before reading Value, because Value throws when empty.
            get
            {
                return this._IdEcf;
            }
            // This is the only optional numeric property here: DataMember omits IsRequired, and
            // the metadata sets IsNull[true] and links it to the LookUpLjvEcfOperacao lookup.
            set
            {
                // This is the lifted comparison on Nullable<long>. Null over null is equal and
                // skipped, 7 over 7 is skipped, and null over 7 or 7 over null counts as a change.
                if ((this._IdEcf != value))
                {
                    // Null is passed to validation as a proper proposed value, so clearing the id
                    // still runs ValidateProperty and raises both events.
                    this.ValidateProperty("IdEcf", value);
                    this.RaiseDataMemberChanging("IdEcf");
                    this._IdEcf = value;
                    // Handlers receive only the property name, not the old or new value. To tell a
                    // cleared id from a set one, they read IdEcf and check HasValue.
                    this.RaiseDataMemberChanged("IdEcf");
                }
            }
        }
    }
}
