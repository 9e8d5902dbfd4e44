/*
 * Declares four change-notifying properties of LjvCaixaLancamento. Each one wraps a backing field,
 * and every setter runs the same guarded sequence: return if the value is unchanged, validate,
 * raise a changing notification, store, then raise a changed notification. The attributes carry
 * the rest of the contract: DataContract and XML names for serialization, DataAnnotations captions
 * and ordering for generated forms, and Beltaro.Tools metadata that names a lookup and the dotted
 * data path used for filtering and publication. Two integer keys are reached through
 * LJV_CAIXA_CTRL, an optional byte through LJV_TIPO_PGTO, and a text column through
 * LJV_ECF_OPERACAO.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja
{
    public partial class LjvCaixaLancamento
    {
        /// <summary>
        /// DataMember with IsRequired makes DataContractSerializer reject any payload that lacks
        /// IdTerminalTer. EmitDefaultValue keeps 0 on the wire, so 0 still counts as present.
        /// Display Order 7 places it among the generated fields. FilterDataKey in FunctionalPoint
        /// and EdmKey in BeltaroPublicationField name the same path,
        /// LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.ID_TERMINAL. If that path is renamed,
        /// change both strings together. Precision 10:0 matches the width of an int.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "IdTerminalTer", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Código da Loja", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvCaixaCtrl];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvCaixaCtrl];LookUpFinalize[finalizeLookUpLjvCaixaCtrl];LookUpDisplayColumns[{\"IdCaixaCtrl\" : \"Controle de Caixa\", \"IdVendedor\" : \"Operador de Caixa\", \"CodVendedor\" : \"Código Vendedor\", \"NomeVendedor\" : \"Nome Vendedor\", \"DataHoraAbertura\" : \"Data Hora Abertura\", \"DataHoraFechamento\" : \"Data Hora Fechamento\", \"CodigoFilialCaixaControle\" : \"Código da Filial\", \"IdFilialPfjCaixaControle\" : \"Id Filial Pfj\", \"NomeFilialCaixaControle\" : \"Filial\", \"CodTerminalTer\" : \"Código do Terminal\", \"DescTerminalTer\" : \"Terminal\", \"IdTerminalTer\" : \"Código da Loja\", \"CodLojaCaixaControleTerminal\" : \"Código da Loja\", \"DescLojaCaixaControleTerminal\" : \"Loja\", \"IdLojaCaixaControleTerminal\" : \"Id Loja\"}];LookUpColumns[{\"IdCaixaCtrl\" : false, \"IdVendedor\" : false, \"CodVendedor\" : true, \"NomeVendedor\" : true, \"DataHoraAbertura\" : true, \"DataHoraFechamento\" : true, \"CodigoFilialCaixaControle\" : true, \"IdFilialPfjCaixaControle\" : true, \"NomeFilialCaixaControle\" : true, \"CodTerminalTer\" : true, \"DescTerminalTer\" : true, \"IdTerminalTer\" : true, \"CodLojaCaixaControleTerminal\" : true, \"DescLojaCaixaControleTerminal\" : true, \"IdLojaCaixaControleTerminal\" : true}];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.ID_TERMINAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdTerminalTer#false##10:0##Código da Loja#11#true##::LookUpLjvCaixaCtrl##false#false#LJV_CAIXA_CTRL#LJV_CAIXA_CTRL#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja#IQueryable#[CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle];CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle[CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle]#IdCaixaCtrl[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];IdVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];CodVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];NomeVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DataHoraAbertura[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DataHoraFechamento[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];CodTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DescTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];IdTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal]#true#false", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.ID_TERMINAL")]
        public int IdTerminalTer
        {
            // Returns the stored field directly, so a read never validates and never raises
            // notifications.
            get { return _IdTerminalTer; }
            // Assignment order matters here: validate before any event, raise Changing before the
            // write and Changed after it, so listeners always see a consistent old or new value.
            set
            {
                // The int comparison is by value, so assigning 42 when 42 is already stored exits
                // here with no validation and no notifications. Only a real change, such as 42 to
                // 43, runs the rest of the sequence.
                if (_IdTerminalTer != value)
                {
                    // Validation runs first on the incoming value. If it throws, neither
                    // notification has fired yet and the field still holds its old value, so a
                    // rejected value leaves the object untouched.
                    ValidateProperty("IdTerminalTer", value);
                    // Raised before the write, so any handler that reads IdTerminalTer at this
                    // point still gets the old value.
                    RaiseDataMemberChanging("IdTerminalTer");
                    // The only place the field changes, and it always sits between the two
                    // notifications.
                    _IdTerminalTer = value;
                    // Raised after the write, so handlers read the new value. The literal
                    // "IdTerminalTer" has to match the property name in all three calls. If the
                    // property is renamed and these strings are not, notifications keep going out
                    // under the old name.
                    RaiseDataMemberChanged("IdTerminalTer");
                }
            }
        }

        /// <summary>
        /// IdVendedor is required on deserialization like IdTerminalTer, and EmitDefaultValue again
        /// keeps 0 on the wire. It uses the same LookUpLjvCaixaCtrl lookup and an identical
        /// LookUpDisplayColumns caption table, so a caption change has to be made in both attribute
        /// strings. Its FilterDataKey and EdmKey share the path
        /// LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_VENDEDOR.ID_VENDEDOR, so rename both together.
        /// Display Order 9 places it after IdTerminalTer (7) in generated layouts.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "IdVendedor", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Operador de Caixa", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvCaixaCtrl];LookUpTitle[Seleção de (Operador de Caixa)];LookUpQuery[executeLookUpLjvCaixaCtrl];LookUpFinalize[finalizeLookUpLjvCaixaCtrl];LookUpDisplayColumns[{\"IdCaixaCtrl\" : \"Controle de Caixa\", \"IdVendedor\" : \"Operador de Caixa\", \"CodVendedor\" : \"Código Vendedor\", \"NomeVendedor\" : \"Nome Vendedor\", \"DataHoraAbertura\" : \"Data Hora Abertura\", \"DataHoraFechamento\" : \"Data Hora Fechamento\", \"CodigoFilialCaixaControle\" : \"Código da Filial\", \"IdFilialPfjCaixaControle\" : \"Id Filial Pfj\", \"NomeFilialCaixaControle\" : \"Filial\", \"CodTerminalTer\" : \"Código do Terminal\", \"DescTerminalTer\" : \"Terminal\", \"IdTerminalTer\" : \"Código da Loja\", \"CodLojaCaixaControleTerminal\" : \"Código da Loja\", \"DescLojaCaixaControleTerminal\" : \"Loja\", \"IdLojaCaixaControleTerminal\" : \"Id Loja\"}];LookUpColumns[{\"IdCaixaCtrl\" : false, \"IdVendedor\" : false, \"CodVendedor\" : true, \"NomeVendedor\" : true, \"DataHoraAbertura\" : true, \"DataHoraFechamento\" : true, \"CodigoFilialCaixaControle\" : true, \"IdFilialPfjCaixaControle\" : true, \"NomeFilialCaixaControle\" : true, \"CodTerminalTer\" : true, \"DescTerminalTer\" : true, \"IdTerminalTer\" : true, \"CodLojaCaixaControleTerminal\" : true, \"DescLojaCaixaControleTerminal\" : true, \"IdLojaCaixaControleTerminal\" : true}];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_VENDEDOR.ID_VENDEDOR];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdVendedor#false##10:0##Operador de Caixa#1#false##::LookUpLjvCaixaCtrl##false#false#LJV_CAIXA_CTRL#LJV_CAIXA_CTRL#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja#IQueryable#[CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle];CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle[CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle]#IdCaixaCtrl[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];IdVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];CodVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];NomeVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DataHoraAbertura[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DataHoraFechamento[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];CodTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DescTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];IdTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal]#true#false", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_VENDEDOR.ID_VENDEDOR")]
        public int IdVendedor
        {
            // Plain read of the backing field, with no validation or events.
            get { return _IdVendedor; }
            // Follows the same validate, Changing, write, Changed order as IdTerminalTer, so a
            // change to one setter's pattern should be mirrored in the other.
            set
            {
                // The value comparison means writing the same operator id again, for example 7
                // over 7, produces no events. Two-way bindings that write back unchanged values
                // therefore stay quiet.
                if (_IdVendedor != value)
                {
                    // A rejected id throws before any notification, so the stored operator stays
                    // as it was.
                    ValidateProperty("IdVendedor", value);
                    // Handlers see the previous operator id during this notification.
                    RaiseDataMemberChanging("IdVendedor");
                    // The field is assigned only after the Changing notification has completed.
                    _IdVendedor = value;
                    // The name string must stay identical to the property name, or listeners keyed
                    // on "IdVendedor" will miss the change.
                    RaiseDataMemberChanged("IdVendedor");
                }
            }
        }

        /// <summary>
        /// LxIdTipoPgto has no IsRequired, so a payload may omit it. Its type is byte?, so null
        /// means no payment type, which matches IsNull[true] in the metadata. Precision[3:0] allows
        /// three digits, which covers byte's full range of 0 to 255. Display Order 3 puts it ahead
        /// of Modelo (6), IdTerminalTer (7) and IdVendedor (9) among these properties. The lookup
        /// LookUpLjvTipoPgto offers only LxIdTipoPgto and DescTipoPgto as columns.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "LxIdTipoPgto", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Tipo de Pagamento", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvTipoPgto];LookUpTitle[Seleção de (Tipo de Pagamento)];LookUpQuery[executeLookUpLjvTipoPgto];LookUpFinalize[finalizeLookUpLjvTipoPgto];LookUpDisplayColumns[{\"LxIdTipoPgto\" : \"Tipo de Pagamento\", \"DescTipoPgto\" : \"Descrição do Tipo de Pagamento\"}];LookUpColumns[{\"LxIdTipoPgto\" : false, \"DescTipoPgto\" : true}];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<byte>#LxIdTipoPgto#true##3:0##Tipo de Pagamento#0#false##::LookUpLjvTipoPgto##false#false#LJV_TIPO_PGTO#LJV_TIPO_PGTO#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja#IQueryable###true#false", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO")]
        public byte? LxIdTipoPgto
        {
            // Returns null when no payment type is set, so callers must handle the empty case
            // before using .Value.
            get { return _LxIdTipoPgto; }
            // Clearing the value to null counts as a real change and goes through validation and
            // both notifications, just like setting a number.
            set
            {
                // The lifted nullable comparison decides the case. Null over null exits, 5 over 5
                // exits, but null to 5 or 5 to null both differ and continue. A cleared payment
                // type is therefore reported to listeners.
                if (_LxIdTipoPgto != value)
                {
                    // On a clear, this call receives null, so whatever validation runs here is
                    // reached for the empty case too.
                    ValidateProperty("LxIdTipoPgto", value);
                    // Listeners read the old payment type, possibly null, during this
                    // notification.
                    RaiseDataMemberChanging("LxIdTipoPgto");
                    // Stores the new nullable byte, which may be null.
                    _LxIdTipoPgto = value;
                    // Raised after the write, so a handler that reads the property sees the new
                    // value, or null after a clear.
                    RaiseDataMemberChanged("LxIdTipoPgto");
                }
            }
        }

        /// <summary>
        /// BeltaroStringLength(100) and Precision[100:0] give the same 100-character limit, so
        /// change them together. The member is optional on deserialization. As an XmlAttribute, a
        /// null value is left out of the XML rather than written as an empty attribute.
        /// FilterDataKey and EdmKey both point at LJV_ECF_OPERACAO.LJV_ECF.MODELO.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Modelo", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Modelo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(100)]
        [Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvEcfOperacao];LookUpTitle[Seleção de (Modelo)];LookUpQuery[executeLookUpLjvEcfOperacao];LookUpFinalize[finalizeLookUpLjvEcfOperacao];LookUpDisplayColumns[{\"IdEcf\" : \"Código do Cadastro da ECF\", \"NumeroSerie\" : \"Número Série\", \"Modelo\" : \"Modelo\", \"CodLojaECF\" : \"Código da Loja\", \"DescLojaECF\" : \"Loja\", \"IdLojaECF\" : \"Id Loja1\"}];LookUpColumns[{\"IdEcf\" : true, \"NumeroSerie\" : true, \"Modelo\" : true, \"CodLojaECF\" : true, \"DescLojaECF\" : true, \"IdLojaECF\" : false}];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_ECF_OPERACAO.LJV_ECF.MODELO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#Modelo#false##100:0##Modelo#2#true##::LookUpLjvEcfOperacao##false#false#LJV_ECF_OPERACAO#LJV_ECF_OPERACAO#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja#IQueryable#IdEcf,NumeroSerie,Modelo[IdEcf,NumeroSerie,Modelo,CodLojaECF,DescLojaECF,IdLojaECF];CodLojaECF,DescLojaECF,IdLojaECF[CodLojaECF,DescLojaECF,IdLojaECF]#IdEcf[CodLojaECF=CodLojaECF,DescLojaECF=DescLojaECF,IdLojaECF=IdLojaECF];NumeroSerie[CodLojaECF=CodLojaECF,DescLojaECF=DescLojaECF,IdLojaECF=IdLojaECF];Modelo[CodLojaECF=CodLojaECF,DescLojaECF=DescLojaECF,IdLojaECF=IdLojaECF]#true#false", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_ECF_OPERACAO.LJV_ECF.MODELO")]
        public string Modelo
        {
            // Hands back the stored reference, which may be null because the member is optional.
            get { return _Modelo; }
            // String values follow the same guarded sequence, but equality here is by content
            // rather than by reference.
            set
            {
                // String inequality compares content, so assigning a different instance holding
                // the same characters exits without events. Null and "" count as different, so
                // switching between them runs validation and both notifications.
                if (_Modelo != value)
                {
                    // Validation sees the new text before any notification is raised. A throw here
                    // leaves the previous model text in place and no events fired.
                    ValidateProperty("Modelo", value);
                    // Handlers still read the old Modelo text at this point.
                    RaiseDataMemberChanging("Modelo");
                    // The reference is stored as given, with no trimming or length cut in this
                    // setter.
                    _Modelo = value;
                    // Keep this literal in step with the property name, since listeners identify
                    // the change by the string "Modelo".
                    RaiseDataMemberChanged("Modelo");
                }
            }
        }
    }
}
