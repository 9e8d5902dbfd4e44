/*
 * Holds the scalar key properties of a purchase-order line entity: the owning order, the supplier,
 * the store banner and the line's own identity. Each property wraps a backing field, and every
 * setter follows the same sequence. It skips the write when the value is unchanged, validates the
 * incoming value, announces the change, stores it, then announces completion, so the Entity base
 * sees every real edit in a fixed order. The attributes carry the rest: DataContract and XML
 * names, display labels and order, and Beltaro metadata strings that tie each key to a database
 * path, a lookup dialog and the fields copied back from the chosen row. Only IdGalralioPedidoItem
 * carries KeyAttribute.
 */
namespace Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos
{
    #region Namespaces

    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #endregion

    public partial class GalralioPedidoItem : Entity
    {
        #region Primitive Properties
    
        /// <summary>
        /// IdBandeiraRede is nullable, unlike the other keys here. The metadata marks it
        /// IsNull[true], and DataMember has no IsRequired, so a line may arrive with no banner set.
        /// EmitDefaultValue=true still writes the member when it is null. Its EdmKey reaches the
        /// banner through the order and the store, not through a column of the item itself. Because
        /// the lookup uses LookUpGalralioPedido, picking a banner goes through the order lookup, and the
        /// mappings in LookUpInfo copy order, store, supplier and status fields back from the
        /// chosen order row.
        /// </summary>
        [DataMember(Name="IdBandeiraRede", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Bandeira Rede", Description="", Order=5, AutoGenerateField=true, GroupName="")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdBandeiraRede#false##12:0##Id Bandeira Rede#9#true##::LookUpGalralioPedido##false#false#GALRALIO_PEDIDO#GALRALIO_PEDIDO#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos#IQueryable#CodLoja,DescLoja,IdLoja[CodLoja,DescLoja,IdLoja,IdBandeiraRede,IdLjvCanalVenda];IdBandeiraRede[IdBandeiraRede]" +
            "#DataConfirmacao[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=Desc" +
            "Status,IdLjvCanalVenda=IdLjvCanalVenda];DataDigitacao[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,No" +
            "meFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];DataEmissao[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFor" +
            "necedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];IdGalralioPedido[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=Id" +
            "BandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];IdPedidoStatus[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];LxStatusGalralioPedido[IdBan" +
            "deiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];CodLoja[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVe" +
            "nda];NumPedidoFornecedor[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatu" +
            "s=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];NumeroPedido[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,Nom" +
            "eFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];QtdeTotalCancelada[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=Codigo" +
            "Fornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];QtdeTotalEntregar[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=" +
            "IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];QtdeTotalPedido[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=" +
            "DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];CodigoFornecedor[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalV" +
            "enda];IdFornecedor[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];NomeFornecedor[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];DescStatus[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask" +
            "[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedido];LookUpTitle[Seleção de (Id Bandeira Rede)];LookUpQuery[executeLookUpGalralioPedido];LookUpFinalize[finalizeLookUpGalralioPedido];LookUpDisplayColumns[{\"DataConfirmacao\" : \"Data de Retorno\", \"DataDigitacao\" : \"Data de Inclus" +
            "ão\", \"DataEmissao\" : \"Data de Envio\", \"IdGalralioPedido\" : \"Id Galralio Pedido\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"NumPedidoFornecedor\" : \"Nº Pedido do Fornecedor\", \"NumeroPedido\" : \"Nº do Pedido\", \"QtdeTotalCancelada\" : \"Qtde Total Cancelada\", \"QtdeTotalEntregar\" : \"Qt" +
            "de Total Entregar\", \"QtdeTotalPedido\" : \"Qtde Total Pedido\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"DataConfirmacao\" : true, \"DataDigitacao\" : true, \"DataEmissao\" : true, \"IdGalralioPedido\" : true, \"IdBandeiraRede\" : true, \"NumPedidoFornecedor\" : tru" +
            "e, \"NumeroPedido\" : true, \"QtdeTotalCancelada\" : true, \"QtdeTotalEntregar\" : true, \"QtdeTotalPedido\" : true, \"IdLjvCanalVenda\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
        public System.Nullable<int> IdBandeiraRede
        {
            // Reading the banner has no side effects and raises no notification. A null result
            // means no banner has been set on this line.
            get
            {
                // Returns the backing field as stored, so a null set earlier comes back as null
                // rather than being turned into 0.
                return _IdBandeiraRede;
            }
            // The setter is the only path shown that changes the banner, and it lets the Entity
            // base observe the edit through the calls below.
            set
            {
                // Nullable comparison is lifted here. Null against null counts as equal and skips
                // everything below, while null against 5, or 5 against null, counts as different.
                // So clearing a banner still validates and notifies, and reassigning the same
                // banner does nothing.
                if (_IdBandeiraRede != value)
                {
                    // ValidateProperty gets the proposed value while the field still holds the old
                    // one, so any check it makes happens before the stored state moves. The
                    // property name passed here must match the one used in the two notifications.
                    ValidateProperty("IdBandeiraRede", value);
                    // This is raised before the assignment, so a handler that reads IdBandeiraRede
                    // at this point still sees the previous banner, for example 3 when the line is
                    // moving to banner 7.
                    RaiseDataMemberChanging("IdBandeiraRede");
                    // The assignment sits between the two notifications. Moving it before the
                    // Changing call would let handlers see the new value too early.
                    _IdBandeiraRede = value;
                    // This is raised only after the field is written, so handlers now read the new
                    // banner. The name is a string literal, so renaming the property without
                    // updating it would report changes under the old name.
                    RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        }
    
        /// <summary>
        /// Supplier key of the line, required by the contract. A DataContract payload without
        /// IdFornecedor fails deserialization instead of defaulting, and EmitDefaultValue=true
        /// still writes 0 when nothing was set. Its lookup, LookUpTbcFornecedor, reads
        /// TBC_FORNECEDOR and, unlike the order lookup, lists no fields to copy back from the
        /// chosen row. LookUpColumns hides the IdFornecedor column itself, so the picker shows code
        /// and name while the id is what gets stored.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdFornecedor", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Fornecedor", Description="", Order=2, AutoGenerateField=true, GroupName="")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdFornecedor#true##12:0##Id Fornecedor#1#false##::LookUpTbcFornecedor##false#false##TBC_FORNECEDOR#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos#IQueryable###true#false", EdmKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.TBC_FORNECEDOR.ID_FORNECEDOR")]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];E" +
            "xcludedAsFilter[false];LookUpName[LookUpTbcFornecedor];LookUpTitle[Seleção de (Id Fornecedor)];LookUpQuery[executeLookUpTbcFornecedor];LookUpFinalize[finalizeLookUpTbcFornecedor];LookUpDisplayColumns[{\"CodigoFornecedor\" : \"Código do Fornecedor\", \"IdFornecedor\" : \"Id Forn" +
            "ecedor\", \"NomeFornecedor\" : \"Fornecedor\"}];LookUpColumns[{\"CodigoFornecedor\" : true, \"IdFornecedor\" : false, \"NomeFornecedor\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.TBC_FORNECEDOR.ID_FORNECEDOR];IsMeasure[false]")]
        public int IdFornecedor
        {
            // The getter reads the plain int with no side effects, so repeated reads are cheap and
            // never notify.
            get
            {
                // An instance whose supplier was never assigned reads 0, the default for int,
                // because this property cannot hold null.
                return _IdFornecedor;
            }
            // Supplier changes go through this setter. When the order lookup's mappings copy
            // IdFornecedor from an order row, each copy passes through the same checks.
            set
            {
                // This is a plain int comparison. Assigning the current supplier again, or 0 to a
                // fresh instance, skips validation and both events.
                if (_IdFornecedor != value)
                {
                    // The supplier id is validated before anything changes, so a value that
                    // ValidateProperty objects to is checked while the old supplier is still
                    // stored.
                    ValidateProperty("IdFornecedor", value);
                    // Handlers see the outgoing supplier here, because the field has not been
                    // written yet.
                    RaiseDataMemberChanging("IdFornecedor");
                    // The new supplier is stored only after validation and the Changing call have
                    // both run.
                    _IdFornecedor = value;
                    // The Changed event closes the sequence, and handlers now read the new
                    // supplier id.
                    RaiseDataMemberChanged("IdFornecedor");
                }
            }
        }
    
        /// <summary>
        /// This is the order this line belongs to, and it is required and not nullable. It is the
        /// only foreign key here marked IsEditable[true] in the metadata; the banner and supplier
        /// keys are marked not editable. It shares the LookUpGalralioPedido lookup with IdBandeiraRede,
        /// and the same field mappings from the order row apply when it is chosen.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdGalralioPedido", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Galralio Pedido", Description="", Order=4, AutoGenerateField=true, GroupName="")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdGalralioPedido#true##12:0##Id Galralio Pedido#3#true##::LookUpGalralioPedido##false#false#GALRALIO_PEDIDO#GALRALIO_PEDIDO#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos#IQueryable#CodLoja,DescLoja,IdLoja[CodLoja,DescLoja,IdLoja,IdBandeiraRede,IdLjvCanalVenda];IdBandeiraRede[IdBandeiraRede]#DataConfirmacao[IdPedidoStatus=IdPedidoS" +
            "tatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];DataD" +
            "igitacao[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,Id" +
            "LjvCanalVenda=IdLjvCanalVenda];DataEmissao[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=Nome" +
            "Fornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];IdGalralioPedido[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=" +
            "IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];IdPedidoStatus[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];LxStatusGalralioPedido[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];CodLoj" +
            "a[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];NumPedidoFornecedor[IdPedidoStatus=IdPedidoStatus,LxStatusLg" +
            "ePedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];NumeroPedido[IdP" +
            "edidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVe" +
            "nda=IdLjvCanalVenda];QtdeTotalCancelada[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=Nome" +
            "Fornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];QtdeTotalEntregar[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,CodigoFornecedor=CodigoFornecedor,IdFor" +
            "necedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];QtdeTotalPedido[IdPedidoStatus=IdPedidoStatus,LxStatusGalralioPedido=LxStatusGalralioPedido,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,Cod" +
            "igoFornecedor=CodigoFornecedor,IdFornecedor=IdFornecedor,NomeFornecedor=NomeFornecedor,DescStatus=DescStatus,IdLjvCanalVenda=IdLjvCanalVenda];CodigoFornecedor[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];IdFornecedor[IdBandeiraRede=IdBandeiraRede,IdLj" +
            "vCanalVenda=IdLjvCanalVenda];NomeFornecedor[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda];DescStatus[IdBandeiraRede=IdBandeiraRede,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exc" +
            "ludedAsFilter[false];LookUpName[LookUpGalralioPedido];LookUpTitle[Seleção de (Id Galralio Pedido)];LookUpQuery[executeLookUpGalralioPedido];LookUpFinalize[finalizeLookUpGalralioPedido];LookUpDisplayColumns[{\"DataConfirmacao\" : \"Data de Retorno\", \"DataDigitacao\" : \"Data de Inclusão\", \"Data" +
            "Emissao\" : \"Data de Envio\", \"IdGalralioPedido\" : \"Id Galralio Pedido\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"NumPedidoFornecedor\" : \"Nº Pedido do Fornecedor\", \"NumeroPedido\" : \"Nº do Pedido\", \"QtdeTotalCancelada\" : \"Qtde Total Cancelada\", \"QtdeTotalEntregar\" : \"Qtde Total Entregar\", \"QtdeTotalPedido\" : \"Qtde Total Pedido\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"DataConfirmacao\" : true, \"DataDigitacao\" : true, \"DataEmissao\" : true, \"IdGalralioPedido\" : true, \"IdBandeiraRede\" : true, \"NumPedidoFornecedor\" : true, \"NumeroPedido\" : true, \"QtdeTotalCancelada\" : true, \"QtdeTotalEntregar\" : true, \"QtdeTotalPedido\" : true, \"IdLjvCanalVenda\" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO];IsMeasure[fa" +
            "lse]")]
        public int IdGalralioPedido
        {
            // Reading the order id returns the stored int with no side effects. An unassigned line
            // reads 0.
            get
            {
                // Returns the backing field unchanged. No lookup against the order table happens
                // on read.
                return _IdGalralioPedido;
            }
            // The order id changes through this setter, both on direct edits and when the order
            // lookup writes the chosen row's id back.
            set
            {
                // Reassigning the same order id does nothing. Moving a line from order 10 to order
                // 11 runs the full sequence below exactly once.
                if (_IdGalralioPedido != value)
                {
                    // The proposed order id is validated while the line still belongs to its old
                    // order.
                    ValidateProperty("IdGalralioPedido", value);
                    // Handlers reading IdGalralioPedido here still see the old order, for example
                    // 10 in the move above.
                    RaiseDataMemberChanging("IdGalralioPedido");
                    // The field is written only between the two notifications, which keeps the
                    // before and after views consistent for listeners.
                    _IdGalralioPedido = value;
                    // Raised after the write, so handlers now see order 11. The literal name must
                    // stay in step with the property name.
                    RaiseDataMemberChanged("IdGalralioPedido");
                }
            }
        }
    
        /// <summary>
        /// KeyAttribute makes IdGalralioPedidoItem the identity of this entity.
        /// IsAutomaticSequency[true] in the metadata marks it as a sequence value. Changing it on a
        /// tracked instance changes which record the entity stands for, and two lines with the same
        /// value collide as the same entity.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdGalralioPedidoItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Galralio Pedido Item", Description="", Order=4, AutoGenerateField=true, GroupName="")]
        [KeyAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM];IsMeasure[false]")]
        public int IdGalralioPedidoItem
        {
            // Reading the identity has no side effects. A line not yet given a sequence value
            // reads 0.
            get
            {
                // Returns the stored identity unchanged. Nothing here generates or fetches the
                // sequence value.
                return _IdGalralioPedidoItem;
            }
            // The setter does not block edits to the key. Any change runs through the same
            // validate-and-notify path as the other properties.
            set
            {
                // Assigning the current identity again is skipped, so reloading a row with the
                // same id raises no events.
                if (_IdGalralioPedidoItem != value)
                {
                    // The new identity is validated before it replaces the old one, while the
                    // entity still carries its previous key.
                    ValidateProperty("IdGalralioPedidoItem", value);
                    // Handlers see the old identity at this point, which is the last moment the
                    // entity still answers to its previous key.
                    RaiseDataMemberChanging("IdGalralioPedidoItem");
                    // After this write, the entity stands for the record with the new key value.
                    _IdGalralioPedidoItem = value;
                    // Raised once the new key is stored, so handlers reading IdGalralioPedidoItem
                    // now get the new identity.
                    RaiseDataMemberChanged("IdGalralioPedidoItem");
                }
            }
        }

        #endregion
    
    }
}
