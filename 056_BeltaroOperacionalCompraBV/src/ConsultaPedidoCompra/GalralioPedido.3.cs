/*
 * Seven data properties of the partial GalralioPedido entity, each wrapping a backing field. Reads
 * return the field directly. A write first compares the new value with the stored one. Only if
 * they differ does it run ValidateProperty, RaiseDataMemberChanging, the assignment and
 * RaiseDataMemberChanged, in that fixed order, so assigning an equal value makes no call at all.
 * Four properties are nullable (int? and bool?). Three are non-nullable value types whose
 * DataMember attributes set IsRequired, so DataContractSerializer rejects input that omits them
 * when reading.
 */
namespace Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra
{
    #region Namespaces

    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System;
    using System.Linq;
    using System.Xml.Serialization;

    #endregion

    /// <summary>
    /// Classe que representa a view do 'Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra/GalralioPedido'.
    /// </summary>
    public partial class GalralioPedido : Entity
    {
        /// <summary>
        /// Obtém ou define o valor da propriedade 'IdStkDeposito'.
        /// </summary>
        [DataMember(Name = nameof(IdStkDeposito), EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Id Stk Deposito", Description = "", Order = (int)9, AutoGenerateField = (bool)false, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaPedido];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpLjvLojaPedido];LookUpFinalize[finalizeLookUpLjvLojaPedido];LookUpDisplayColumns[{""CodDeposito"" : ""Código do Depósito"", ""CodLoja"" : ""Código da Loja"", ""CodTabelaPrecoLoja"" : ""Código da Tabela de Preço"", ""DescBandeiraRede"" : ""Bandeira Rede"", ""DescDeposito"" : ""Desc Deposito"", ""DescLoja"" : ""Descrição da Loja"", ""DescTabelaPrecoLoja"" : ""Desc Tabela Preco"", ""IdBandeiraRede"" : ""Bandeira Rede"", ""IdLjvCanalVenda"" : ""Id Ljv Canal Venda"", ""IdLoja"" : ""Id Loja"", ""IdStkDeposito"" : ""Id Stk Deposito"", ""IdTabPrecoLoja"" : ""Id Tab Preco"", ""Inativo"" : ""Inativo""}];LookUpColumns[{""CodDeposito"" : false, ""CodLoja"" : true, ""CodTabelaPrecoLoja"" : false, ""DescBandeiraRede"" : false, ""DescDeposito"" : false, ""DescLoja"" : true, ""DescTabelaPrecoLoja"" : false, ""IdBandeiraRede"" : false, ""IdLjvCanalVenda"" : false, ""IdLoja"" : false, ""IdStkDeposito"" : false, ""IdTabPrecoLoja"" : false, ""Inativo"" : false}];FilterDataKey[GALRALIO_PEDIDO.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdStkDeposito#false##12:0##Id Stk Deposito#14#false##::LookUpLjvLojaPedido##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#CodDeposito,DescDeposito,IdStkDeposito[CodDeposito,DescDeposito,IdStkDeposito]#CodLoja[CodDeposito=CodDeposito,CodTabelaPrecoLoja=CodTabelaPrecoLoja,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,DescTabelaPrecoLoja=DescTabelaPrecoLoja,IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito,IdTabPrecoLoja=IdTabPrecoLoja];DescLoja[CodDeposito=CodDeposito,CodTabelaPrecoLoja=CodTabelaPrecoLoja,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,DescTabelaPrecoLoja=DescTabelaPrecoLoja,IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito,IdTabPrecoLoja=IdTabPrecoLoja];IdLoja[CodDeposito=CodDeposito,CodTabelaPrecoLoja=CodTabelaPrecoLoja,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,DescTabelaPrecoLoja=DescTabelaPrecoLoja,IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito,IdTabPrecoLoja=IdTabPrecoLoja];Inativo[CodDeposito=CodDeposito,CodTabelaPrecoLoja=CodTabelaPrecoLoja,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,DescTabelaPrecoLoja=DescTabelaPrecoLoja,IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito,IdTabPrecoLoja=IdTabPrecoLoja]#true#false", EdmKey = "GALRALIO_PEDIDO.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO")]
        public int? IdStkDeposito
        {
            // The getter returns the backing field as stored, with no loading or conversion, so a
            // null comes back to the caller unchanged.
            get
            {
                return this._IdStkDeposito;
            }

            // Display sets AutoGenerateField to false here, so UI generators driven by
            // DataAnnotations leave this property out; it is the only one of the seven with that
            // setting. The setter itself matches the others.
            set
            {
                // The comparison uses lifted nullable equality: null against null counts as equal
                // and skips the block, while null against 12, or 12 against null, counts as
                // different. Example: stored null, assigned 12, so the four steps below run;
                // assigned 12 again, so nothing runs, not even validation.
                if (_IdStkDeposito != value)
                {
                    // Validation receives the candidate value while the field still holds the old
                    // one, because nothing has been stored or announced yet.
                    this.ValidateProperty(nameof(IdStkDeposito), value);
                    // The changing notice fires while the getter still returns the old value, and
                    // the changed notice fires only after the assignment. A handler on each event
                    // can therefore read the before and after states through the property.
                    this.RaiseDataMemberChanging(nameof(IdStkDeposito));
                    this._IdStkDeposito = value;
                    this.RaiseDataMemberChanged(nameof(IdStkDeposito));
                }
            }
        }

        /// <summary>
        /// Obtém ou define o valor da propriedade 'IdTabPreco'.
        /// </summary>
        [DataMember(Name = nameof(IdTabPreco), EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Id Tab Preco", Description = "", Order = (int)10, AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdTabelaPreco];LookUpTitle[Seleção de (Id Tab Preco)];LookUpQuery[executeLookUpPrdTabelaPreco];LookUpFinalize[finalizeLookUpPrdTabelaPreco];LookUpDisplayColumns[{""CodTabelaPreco"" : ""Código da Tabela de Preço"", ""DescTabelaPreco"" : ""Tabela de Preço"", ""IdTabPreco"" : ""Id Tab Preco""}];LookUpColumns[{""CodTabelaPreco"" : true, ""DescTabelaPreco"" : true, ""IdTabPreco"" : false}];FilterDataKey[GALRALIO_PEDIDO.PRD_TABELA_PRECO.ID_TAB_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdTabPreco#true##12:0##Id Tab Preco#3#false##::LookUpPrdTabelaPreco##false#true#PRD_TABELA_PRECO#PRD_TABELA_PRECO#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#IdBandeiraRede[IdBandeiraRede]##true#false", EdmKey = "GALRALIO_PEDIDO.PRD_TABELA_PRECO.ID_TAB_PRECO")]
        public int? IdTabPreco
        {
            // The read has no side effects, so change handlers can call it freely.
            get
            {
                return this._IdTabPreco;
            }

            set
            {
                // Assigning the same id twice, e.g. 5 then 5, raises no notification the second
                // time. Code that needs a refresh notice has to change the value; re-assigning it
                // is not enough.
                if (_IdTabPreco != value)
                {
                    // Validation runs before RaiseDataMemberChanging, so an exception thrown from
                    // ValidateProperty ends the setter with neither notice fired and the field
                    // unchanged.
                    this.ValidateProperty(nameof(IdTabPreco), value);
                    this.RaiseDataMemberChanging(nameof(IdTabPreco));
                    // The write sits between the two notices. Moving it above
                    // RaiseDataMemberChanging would let changing handlers see the new value early.
                    this._IdTabPreco = value;
                    this.RaiseDataMemberChanged(nameof(IdTabPreco));
                }
            }
        }

        /// <summary>
        /// Obtém ou define o valor da propriedade 'IdTabPrecoLoja'.
        /// </summary>
        [DataMember(Name = nameof(IdTabPrecoLoja), EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Id Tab Preco", Description = "", Order = (int)7, AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaPedido];LookUpTitle[Seleção de (Id Tab Preco)];LookUpQuery[executeLookUpLjvLojaPedido];LookUpFinalize[finalizeLookUpLjvLojaPedido];LookUpDisplayColumns[{""CodDeposito"" : ""Código do Depósito"", ""CodLoja"" : ""Código da Loja"", ""CodTabelaPrecoLoja"" : ""Código da Tabela de Preço"", ""DescBandeiraRede"" : ""Bandeira Rede"", ""DescDeposito"" : ""Desc Deposito"", ""DescLoja"" : ""Descrição da Loja"", ""DescTabelaPrecoLoja"" : ""Desc Tabela Preco"", ""IdBandeiraRede"" : ""Bandeira Rede"", ""IdLjvCanalVenda"" : ""Id Ljv Canal Venda"", ""IdLoja"" : ""Id Loja"", ""IdStkDeposito"" : ""Id Stk Deposito"", ""IdTabPrecoLoja"" : ""Id Tab Preco"", ""Inativo"" : ""Inativo""}];LookUpColumns[{""CodDeposito"" : false, ""CodLoja"" : true, ""CodTabelaPrecoLoja"" : false, ""DescBandeiraRede"" : false, ""DescDeposito"" : false, ""DescLoja"" : true, ""DescTabelaPrecoLoja"" : false, ""IdBandeiraRede"" : false, ""IdLjvCanalVenda"" : false, ""IdLoja"" : false, ""IdStkDeposito"" : false, ""IdTabPrecoLoja"" : false, ""Inativo"" : false}];FilterDataKey[GALRALIO_PEDIDO.LJV_LOJA.PRD_TABELA_PRECO.ID_TAB_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdTabPrecoLoja#false##12:0##Id Tab Preco#15#false##::LookUpLjvLojaPedido##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#CodDeposito,DescDeposito,IdStkDeposito[CodDeposito,DescDeposito,IdStkDeposito]#CodLoja[CodDeposito=CodDeposito,CodTabelaPrecoLoja=CodTabelaPrecoLoja,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,DescTabelaPrecoLoja=DescTabelaPrecoLoja,IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito,IdTabPrecoLoja=IdTabPrecoLoja];DescLoja[CodDeposito=CodDeposito,CodTabelaPrecoLoja=CodTabelaPrecoLoja,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,DescTabelaPrecoLoja=DescTabelaPrecoLoja,IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito,IdTabPrecoLoja=IdTabPrecoLoja];IdLoja[CodDeposito=CodDeposito,CodTabelaPrecoLoja=CodTabelaPrecoLoja,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,DescTabelaPrecoLoja=DescTabelaPrecoLoja,IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito,IdTabPrecoLoja=IdTabPrecoLoja];Inativo[CodDeposito=CodDeposito,CodTabelaPrecoLoja=CodTabelaPrecoLoja,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,DescTabelaPrecoLoja=DescTabelaPrecoLoja,IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito,IdTabPrecoLoja=IdTabPrecoLoja]#true#false", EdmKey = "GALRALIO_PEDIDO.LJV_LOJA.PRD_TABELA_PRECO.ID_TAB_PRECO")]
        public int? IdTabPrecoLoja
        {
            // The getter only reads the field, so calling it never triggers validation or
            // notifications.
            get
            {
                return this._IdTabPrecoLoja;
            }

            set
            {
                // This uses the same int? guard as the other ids. Replacing 7 with 8, or 7 with
                // null, runs the sequence; replacing 7 with 7 does not.
                if (_IdTabPrecoLoja != value)
                {
                    // ValidateProperty and both notices take the name from nameof, so renaming the
                    // property keeps all three calls in step with it.
                    this.ValidateProperty(nameof(IdTabPrecoLoja), value);
                    this.RaiseDataMemberChanging(nameof(IdTabPrecoLoja));
                    this._IdTabPrecoLoja = value;
                    // The changed notice is the last step, raised once the field already holds the
                    // new value.
                    this.RaiseDataMemberChanged(nameof(IdTabPrecoLoja));
                }
            }
        }

        /// <summary>
        /// Obtém ou define o valor da propriedade 'Inativo'.
        /// </summary>
        [DataMember(Name = nameof(Inativo), EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Inativo", Description = "", Order = (int)25, AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaPedido];LookUpTitle[Seleção de (Inativo)];LookUpQuery[executeLookUpLjvLojaPedido];LookUpFinalize[finalizeLookUpLjvLojaPedido];LookUpDisplayColumns[{""CodDeposito"" : ""Código do Depósito"", ""CodLoja"" : ""Código da Loja"", ""CodTabelaPrecoLoja"" : ""Código da Tabela de Preço"", ""DescBandeiraRede"" : ""Bandeira Rede"", ""DescDeposito"" : ""Desc Deposito"", ""DescLoja"" : ""Descrição da Loja"", ""DescTabelaPrecoLoja"" : ""Desc Tabela Preco"", ""IdBandeiraRede"" : ""Bandeira Rede"", ""IdLjvCanalVenda"" : ""Id Ljv Canal Venda"", ""IdLoja"" : ""Id Loja"", ""IdStkDeposito"" : ""Id Stk Deposito"", ""IdTabPrecoLoja"" : ""Id Tab Preco"", ""Inativo"" : ""Inativo""}];LookUpColumns[{""CodDeposito"" : false, ""CodLoja"" : true, ""CodTabelaPrecoLoja"" : false, ""DescBandeiraRede"" : false, ""DescDeposito"" : false, ""DescLoja"" : true, ""DescTabelaPrecoLoja"" : false, ""IdBandeiraRede"" : false, ""IdLjvCanalVenda"" : false, ""IdLoja"" : false, ""IdStkDeposito"" : false, ""IdTabPrecoLoja"" : false, ""Inativo"" : false}];FilterDataKey[GALRALIO_PEDIDO.LJV_LOJA.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Boolean>#Inativo#false##0:0##Inativo#16#false##::LookUpLjvLojaPedido##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#CodDeposito,DescDeposito,IdStkDeposito[CodDeposito,DescDeposito,IdStkDeposito]#CodLoja[CodDeposito=CodDeposito,CodTabelaPrecoLoja=CodTabelaPrecoLoja,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,DescTabelaPrecoLoja=DescTabelaPrecoLoja,IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito,IdTabPrecoLoja=IdTabPrecoLoja];DescLoja[CodDeposito=CodDeposito,CodTabelaPrecoLoja=CodTabelaPrecoLoja,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,DescTabelaPrecoLoja=DescTabelaPrecoLoja,IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito,IdTabPrecoLoja=IdTabPrecoLoja];IdLoja[CodDeposito=CodDeposito,CodTabelaPrecoLoja=CodTabelaPrecoLoja,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,DescTabelaPrecoLoja=DescTabelaPrecoLoja,IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito,IdTabPrecoLoja=IdTabPrecoLoja];Inativo[CodDeposito=CodDeposito,CodTabelaPrecoLoja=CodTabelaPrecoLoja,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,DescTabelaPrecoLoja=DescTabelaPrecoLoja,IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito,IdTabPrecoLoja=IdTabPrecoLoja]#true#false", EdmKey = "GALRALIO_PEDIDO.LJV_LOJA.INATIVO")]
        public bool? Inativo
        {
            // The result is a three-state bool?: true, false or null. Because of that, if
            // (Inativo) does not compile, and a caller must choose how null is treated, e.g.
            // Inativo == true.
            get
            {
                return this._Inativo;
            }

            set
            {
                // With bool? the guard covers all three states. Going from null to false counts as
                // a change and runs the sequence; false to false does not.
                if (_Inativo != value)
                {
                    this.ValidateProperty(nameof(Inativo), value);
                    this.RaiseDataMemberChanging(nameof(Inativo));
                    // The assignment comes after validation and the changing notice, so the stored
                    // flag only moves once both have run without throwing.
                    this._Inativo = value;
                    this.RaiseDataMemberChanged(nameof(Inativo));
                }
            }
        }

        /// <summary>
        /// Obtém ou define o valor da propriedade 'LxModalidadeFrete'.
        /// </summary>
        [DataMember(IsRequired = true, Name = nameof(LxModalidadeFrete), EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Tipo de Frete", Description = "", Order = (int)3, AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_MODALIDADE_FRETE];KpiName[];KpiRelatedAttribute[];DefaultValue[[COMPRAS_MODALIDADE_FRETE]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.LX_MODALIDADE_FRETE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.LX_MODALIDADE_FRETE")]
        public byte LxModalidadeFrete
        {
            // The value is a byte, range 0 to 255. Setting it from an int needs an explicit cast,
            // and in an unchecked context that cast wraps silently outside the range, e.g.
            // (byte)256 gives 0.
            get
            {
                return this._LxModalidadeFrete;
            }

            // DataMember sets IsRequired and EmitDefaultValue to true. DataContractSerializer
            // therefore writes this member even when it is 0, and expects it when reading.
            set
            {
                // This is a plain byte comparison with no null case: 2 to 2 skips the block, and 2
                // to 3 runs validation, both notices and the store.
                if (_LxModalidadeFrete != value)
                {
                    // ValidateProperty sees the byte value, so any range or domain check it
                    // applies happens before the change is announced.
                    this.ValidateProperty(nameof(LxModalidadeFrete), value);
                    this.RaiseDataMemberChanging(nameof(LxModalidadeFrete));
                    this._LxModalidadeFrete = value;
                    this.RaiseDataMemberChanged(nameof(LxModalidadeFrete));
                }
            }
        }

        /// <summary>
        /// Obtém ou define o valor da propriedade 'LxStatusGalralioPedido'.
        /// </summary>
        [DataMember(IsRequired = true, Name = nameof(LxStatusGalralioPedido), EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Tipo de Status", Description = "", Order = (int)4, AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_GALRALIO_PEDIDO];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[DescStatus];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatus];LookUpTitle[Seleção de (Tipo de Status)];LookUpQuery[executeLookUpGalralioPedidoStatus];LookUpFinalize[finalizeLookUpGalralioPedidoStatus];LookUpDisplayColumns[{""DescStatus"" : ""Status"", ""IdPedidoStatus"" : ""Id Pedido Status"", ""LxStatusGalralioPedido"" : ""Tipo de Status""}];LookUpColumns[{""DescStatus"" : true, ""IdPedidoStatus"" : false, ""LxStatusGalralioPedido"" : true}];FilterDataKey[GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#LxStatusGalralioPedido#false##12:0#LX_STATUS_GALRALIO_PEDIDO#Tipo de Status#5#true##::LookUpGalralioPedidoStatus##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO")]
        public int LxStatusGalralioPedido
        {
            // The getter returns a non-nullable int. Unlike the id properties, it cannot signal
            // that no value is set except through a chosen number.
            get
            {
                return this._LxStatusGalralioPedido;
            }

            // Display Order 4 places this property right after LxModalidadeFrete (Order 3) in
            // ordered layouts. The setter follows the same sequence: validate, notify, store,
            // notify.
            set
            {
                // Comparing ints means any different number, e.g. 1 to 2, counts as a change, and
                // an equal one is ignored without validation.
                if (_LxStatusGalralioPedido != value)
                {
                    this.ValidateProperty(nameof(LxStatusGalralioPedido), value);
                    this.RaiseDataMemberChanging(nameof(LxStatusGalralioPedido));
                    // The store happens only after the changing notice, so handlers of that notice
                    // still read the previous status through the getter.
                    this._LxStatusGalralioPedido = value;
                    // Listeners to the changed notice read the new status, since the field was
                    // written on the line before.
                    this.RaiseDataMemberChanged(nameof(LxStatusGalralioPedido));
                }
            }
        }

        /// <summary>
        /// Obtém ou define o valor da propriedade 'LxTipoOperacao'.
        /// </summary>
        [DataMember(IsRequired = true, Name = nameof(LxTipoOperacao), EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Lx Tipo Operacao", Description = "", Order = (int)14, AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_OPERACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Lx Tipo Operacao)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{""DescOperacaoFinalidade"" : ""Operação Finalidade"", ""IdOperacaoFinalidade"" : ""Id Operacao Finalidade"", ""LxTipoOperacao"" : ""Tipo de Operação""}];LookUpColumns[{""DescOperacaoFinalidade"" : true, ""IdOperacaoFinalidade"" : false, ""LxTipoOperacao"" : true}];FilterDataKey[GALRALIO_PEDIDO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Byte#LxTipoOperacao#false##3:0#LX_TIPO_OPERACAO#Tipo de Operação#3#true##::LookUpLcfOperacaoFinalidade##false#true#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#DescOperacao[DescOperacao]##true#false", EdmKey = "GALRALIO_PEDIDO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO")]
        public byte LxTipoOperacao
        {
            // The getter returns the stored byte unchanged, like the other six properties in this
            // part.
            get
            {
                return this._LxTipoOperacao;
            }

            // DataMember marks this property IsRequired, as it does LxModalidadeFrete and
            // LxStatusGalralioPedido. A serialized form without this member therefore fails to
            // deserialize with DataContractSerializer.
            set
            {
                // The guard compares bytes. Setting the value it already holds, e.g. 3 over 3,
                // returns at once without touching validation or notifications.
                if (_LxTipoOperacao != value)
                {
                    // Validation is the first step inside the block, so a value that fails it
                    // never reaches the field or either notice.
                    this.ValidateProperty(nameof(LxTipoOperacao), value);
                    this.RaiseDataMemberChanging(nameof(LxTipoOperacao));
                    this._LxTipoOperacao = value;
                    // The changed notice closes the sequence, and it fires once for each accepted
                    // change of value.
                    this.RaiseDataMemberChanged(nameof(LxTipoOperacao));
                }
            }
        }
    }
}
