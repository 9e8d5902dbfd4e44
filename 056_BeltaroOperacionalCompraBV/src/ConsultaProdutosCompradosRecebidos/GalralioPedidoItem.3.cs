/*
 * Holds five change-notifying properties of GalralioPedidoItem. Each property is backed by a
 * private field and decorated with serialization, display and framework metadata. Every setter
 * runs the same guarded sequence: when the incoming value differs from the stored one, it
 * validates the value, raises the changing notification, writes the field and raises the changed
 * notification, in that order. Assigning an unchanged value is silent. NomeFornecedor,
 * NumeroPedido and NumPedidoFornecedor carry lookup settings and FilterDataKey paths that go
 * through the order header or the supplier table, while NumItemFornecedor and PorcAcrescimoItem
 * point straight at columns of the item.
 */
using System;
using System.Linq;
using Beltaro.Tools;
using Beltaro.Data;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ComponentModel.Composition;
using Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos;

namespace Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos
{
    public partial class GalralioPedidoItem : Entity
    {
        #region Properties

        /// <summary>
        /// The 60 in the length attribute matches Precision[60:0] in the FunctionalPoint string, so
        /// keep both in step if the width changes. The FunctionalPoint string ties this text to the
        /// LookUpTbcFornecedor lookup with CodigoFornecedor as its connected field. Its
        /// FilterDataKey path runs from the item through the order header to the supplier table. In
        /// the lookup grid, IdFornecedor has a caption but is set false in LookUpColumns, while the
        /// code and name are set true. Display Order 7 is also used by NumeroPedido.
        /// </summary>
        [BeltaroStringLength(60)]
        [System.ComponentModel.DataAnnotations.Editable(true), System.ComponentModel.DataAnnotations.Display(Name = @"Fornecedor", Description = @"", Order = 7, AutoGenerateField = true, ResourceType = null, GroupName = @"")]
        [System.Xml.Serialization.XmlAttribute]
        [DataMember(EmitDefaultValue = true, Name = "NomeFornecedor")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoFornecedor];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFornecedor];LookUpTitle[Seleção de (Fornecedor)];LookUpQuery[executeLookUpTbcFornecedor];LookUpFinalize[finalizeLookUpTbcFornecedor];LookUpDisplayColumns[{\"CodigoFornecedor\" : \"Código do Fornecedor\", \"IdFornecedor\" : \"Id Fornecedor\", \"NomeFornecedor\" : \"Fornecedor\"}];LookUpColumns[{\"CodigoFornecedor\" : true, \"IdFornecedor\" : false, \"NomeFornecedor\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.TBC_FORNECEDOR.NOME_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = @"GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.TBC_FORNECEDOR.NOME_FORNECEDOR", LookUpInfo = @"System.String#NomeFornecedor#false##600##Fornecedor#2#true##::LookUpTbcFornecedor##false#false##TBC_FORNECEDOR#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos#IQueryable###true#false")]
        public string NomeFornecedor
        {
            // Returns the stored field as it is, with no fallback, so a null name stays null for
            // every caller.
            get
            {
               return _NomeFornecedor;  
            }
            set
            {
                // String != compares contents, so assigning a different instance holding the same
                // text, say "abc" over "abc", skips validation and both events. Null and "" count
                // as different, so switching between them does run the full sequence.
                if (_NomeFornecedor != value)
                {
                    // Validation receives the candidate value before any event or write. If it
                    // throws, the field keeps its old value and neither notification is raised.
                    ValidateProperty("NomeFornecedor", value);
                     // Raised while the field still holds the old value, so a handler reading
                     // NomeFornecedor at this point sees the previous text.
                     RaiseDataMemberChanging("NomeFornecedor");
                    _NomeFornecedor = value;
                    // Raised only after the write, so handlers see the new value. The literal
                    // "NomeFornecedor" is repeated three times here and once in the DataMember
                    // Name, so renaming the property means updating all four texts together.
                    RaiseDataMemberChanged("NomeFornecedor");
                }
            }
        }

        /// <summary>
        /// IsRequired = true makes DataContractSerializer reject a payload that lacks NumeroPedido,
        /// and EmitDefaultValue = true still writes 0. This agrees with IsNull[false] and the
        /// non-nullable int. The filter key takes the number from the order header. LookUpInfo
        /// pairs each lookup column with a bracketed list of Name=Name entries, such as
        /// IdBandeiraRede=IdBandeiraRede.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "NumeroPedido")]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true), System.ComponentModel.DataAnnotations.Display(Name = @"Nº do Pedido", Description = @"", Order = 7, AutoGenerateField = true, ResourceType = null, GroupName = @"")]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedido];LookUpTitle[Seleção de (Nº do Pedido)];LookUpQuery[executeLookUpGalralioPedido];LookUpFinalize[finalizeLookUpGalralioPedido];LookUpDisplayColumns[{\"DataConfirmacao\" : \"Data de Retorno\", \"DataDigitacao\" : \"Data de Inclusão\", \"DataEmissao\" : \"Data de Envio\", \"IdGalralioPedido\" : \"Id Galralio Pedido\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"NumPedidoFornecedor\" : \"Nº Pedido do Fornecedor\", \"NumeroPedido\" : \"Nº do Pedido\", \"QtdeTotalCancelada\" : \"Qtde Total Cancelada\", \"QtdeTotalEntregar\" : \"Qtde Total Entregar\", \"QtdeTotalPedido\" : \"Qtde Total Pedido\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"DataConfirmacao\" : true, \"DataDigitacao\" : true, \"DataEmissao\" : true, \"IdGalralioPedido\" : true, \"IdBandeiraRede\" : true, \"NumPedidoFornecedor\" : true, \"NumeroPedido\" : true, \"QtdeTotalCancelada\" : true, \"QtdeTotalEntregar\" : true, \"QtdeTotalPedido\" : true, \"IdLjvCanalVenda\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUMERO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = @"GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUMERO_PEDIDO", LookUpInfo = @"Int32#NumeroPedido#false##12:0##Nº do Pedido#11#true##::LookUpGalralioPedido##false#false#GALRALIO_PEDIDO#GALRALIO_PEDIDO#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos#IQueryable#CodLoja,DescLoja,IdLoja[CodLoja,DescLoja,IdLoja,IdBandeiraRede,IdLjvCanalVenda];IdBandeiraRede[IdBandeiraRede]#DataConfirmacao[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];DataDigitacao[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];DataEmissao[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];IdGalralioPedido[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];IdPedidoStatus[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];LxStatusGalralioPedido[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];CodLoja[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];NumPedidoFornecedor[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];NumeroPedido[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];QtdeTotalCancelada[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];QtdeTotalEntregar[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];QtdeTotalPedido[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];CodigoFornecedor[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];IdFornecedor[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];NomeFornecedor[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];DescStatus[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda]#true#false")]
        public int NumeroPedido
        {
            get
            {
               // Returns the stored number directly. Because the type is int there is no empty
               // state, so an item without an order still reads as a number, 0 if nothing was
               // assigned.
               return _NumeroPedido;  
            }
            set
            {
                // Integers compare by value, so if the field already holds 0, assigning 0 to a
                // fresh item raises nothing and runs no validation.
                if (_NumeroPedido != value)
                {
                    ValidateProperty("NumeroPedido", value);
                     // The changing notification comes after validation, so listeners are told
                     // about a change only once the value has passed ValidateProperty without
                     // throwing.
                     RaiseDataMemberChanging("NumeroPedido");
                    _NumeroPedido = value;
                    RaiseDataMemberChanged("NumeroPedido");
                }
            }
        }

        /// <summary>
        /// Unlike the fields above, this one is editable text stored on the item itself:
        /// IsEditable[true], and the FilterDataKey names a GALRALIO_PEDIDO_ITEM column directly. It
        /// has no lookup, which is why LookUpInfo is empty. The length 30 matches Precision[30:0],
        /// and its Display Order is 5.
        /// </summary>
        [BeltaroStringLength(30)]
        [System.ComponentModel.DataAnnotations.Editable(true), System.ComponentModel.DataAnnotations.Display(Name = @"Num Item Fornecedor", Description = @"", Order = 5, AutoGenerateField = true, ResourceType = null, GroupName = @"")]
        [System.Xml.Serialization.XmlAttribute]
        [DataMember(EmitDefaultValue = true, Name = "NumItemFornecedor")]
        [FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = @"GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR", LookUpInfo = @"")]
        public string NumItemFornecedor
        {
            get
            {
               return _NumItemFornecedor;  
            }
            set
            {
                // The same content comparison as the other string setters applies. Different text
                // or a change to or from null goes through the full sequence, while identical text
                // returns at once.
                if (_NumItemFornecedor != value)
                {
                    ValidateProperty("NumItemFornecedor", value);
                     RaiseDataMemberChanging("NumItemFornecedor");
                    // The write sits between the two notifications, so code hooked to either event
                    // can tell the old and new text apart by reading the property.
                    _NumItemFornecedor = value;
                    RaiseDataMemberChanged("NumItemFornecedor");
                }
            }
        }

        /// <summary>
        /// The supplier's order number comes from the order header, as the FilterDataKey path
        /// shows. It shares the LookUpGalralioPedido lookup with NumeroPedido, so picking an order from
        /// either field fills the same set of columns.
        /// </summary>
        [BeltaroStringLength(30)]
        [System.ComponentModel.DataAnnotations.Editable(true), System.ComponentModel.DataAnnotations.Display(Name = @"Nº Pedido do Fornecedor", Description = @"", Order = 6, AutoGenerateField = true, ResourceType = null, GroupName = @"")]
        [System.Xml.Serialization.XmlAttribute]
        [DataMember(EmitDefaultValue = true, Name = "NumPedidoFornecedor")]
        [FunctionalPoint("Precision[30:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedido];LookUpTitle[Seleção de (Nº Pedido do Fornecedor)];LookUpQuery[executeLookUpGalralioPedido];LookUpFinalize[finalizeLookUpGalralioPedido];LookUpDisplayColumns[{\"DataConfirmacao\" : \"Data de Retorno\", \"DataDigitacao\" : \"Data de Inclusão\", \"DataEmissao\" : \"Data de Envio\", \"IdGalralioPedido\" : \"Id Galralio Pedido\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"NumPedidoFornecedor\" : \"Nº Pedido do Fornecedor\", \"NumeroPedido\" : \"Nº do Pedido\", \"QtdeTotalCancelada\" : \"Qtde Total Cancelada\", \"QtdeTotalEntregar\" : \"Qtde Total Entregar\", \"QtdeTotalPedido\" : \"Qtde Total Pedido\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"DataConfirmacao\" : true, \"DataDigitacao\" : true, \"DataEmissao\" : true, \"IdGalralioPedido\" : true, \"IdBandeiraRede\" : true, \"NumPedidoFornecedor\" : true, \"NumeroPedido\" : true, \"QtdeTotalCancelada\" : true, \"QtdeTotalEntregar\" : true, \"QtdeTotalPedido\" : true, \"IdLjvCanalVenda\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = @"GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR", LookUpInfo = @"System.String#NumPedidoFornecedor#false##30:0##Nº Pedido do Fornecedor#10#true##::LookUpGalralioPedido##false#false#GALRALIO_PEDIDO#GALRALIO_PEDIDO#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos#IQueryable#CodLoja,DescLoja,IdLoja[CodLoja,DescLoja,IdLoja,IdBandeiraRede,IdLjvCanalVenda];IdBandeiraRede[IdBandeiraRede]#DataConfirmacao[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];DataDigitacao[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];DataEmissao[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];IdGalralioPedido[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];IdPedidoStatus[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];LxStatusGalralioPedido[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];CodLoja[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];NumPedidoFornecedor[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];NumeroPedido[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];QtdeTotalCancelada[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];QtdeTotalEntregar[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];QtdeTotalPedido[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];CodigoFornecedor[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];IdFornecedor[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];NomeFornecedor[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];DescStatus[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda]#true#false")]
        public string NumPedidoFornecedor
        {
            get
            {
               return _NumPedidoFornecedor;  
            }
            set
            {
                // The setter stores only this field. Assigning a supplier order number does not
                // change NumeroPedido or any other header value, even though both share the
                // LookUpGalralioPedido lookup, so any syncing between them happens outside this
                // setter.
                if (_NumPedidoFornecedor != value)
                {
                    ValidateProperty("NumPedidoFornecedor", value);
                     // As with the other properties, the changing event is raised before the field
                     // changes, so the property still returns the previous supplier order number
                     // to handlers here.
                     RaiseDataMemberChanging("NumPedidoFornecedor");
                    _NumPedidoFornecedor = value;
                    RaiseDataMemberChanged("NumPedidoFornecedor");
                }
            }
        }

        /// <summary>
        /// Precision[5:2] describes five digits with two after the point. DataFormatString N2 shows
        /// two decimals with group separators, so 12.5 displays as "12.50" and 1234.5 as "1,234.50"
        /// in an en-US culture. The property is nullable to match IsNull[true]. EmitDefaultValue =
        /// true writes null explicitly during data-contract serialization. Display Order 6 is also
        /// used by NumPedidoFornecedor.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "PorcAcrescimoItem")]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true), System.ComponentModel.DataAnnotations.Display(Name = @"Porc Acrescimo Item", Description = @"", Order = 6, AutoGenerateField = true, ResourceType = null, GroupName = @"")]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.PORC_ACRESCIMO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = @"GALRALIO_PEDIDO_ITEM.PORC_ACRESCIMO_ITEM", LookUpInfo = @"")]
        public decimal? PorcAcrescimoItem
        {
            // Returns null when no percentage is set, so callers doing arithmetic need HasValue or
            // ?? before using the number.
            get
            {
               return _PorcAcrescimoItem;  
            }
            set
            {
                // The lifted != on decimal? treats null and null as equal, so no events fire. Null
                // and 0 differ, so setting 0 on an empty value, or clearing a 0, runs the full
                // sequence. Because 2.5m and 2.50m compare equal, a change of scale alone is
                // ignored and the earlier scale stays stored.
                if (_PorcAcrescimoItem != value)
                {
                    // Validation sees the nullable value itself, so a null assigned over a number
                    // is validated as null before anything is written.
                    ValidateProperty("PorcAcrescimoItem", value);
                     RaiseDataMemberChanging("PorcAcrescimoItem");
                    _PorcAcrescimoItem = value;
                    // Raised after the write, so a listener reading PorcAcrescimoItem gets the
                    // stored value or null. Because of the equality check above, that listener is
                    // never called when only the decimal scale differs.
                    RaiseDataMemberChanged("PorcAcrescimoItem");
                }
            }
        }

        #endregion Properties
    }
}
