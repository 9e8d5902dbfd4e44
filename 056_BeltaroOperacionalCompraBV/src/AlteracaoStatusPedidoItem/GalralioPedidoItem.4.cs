/*
 * Holds part of the partial GalralioPedidoItem entity: the serializable properties for an order
 * item's order numbers, supplier item number, gross unit price and three quantities. Each property
 * wraps a backing field, and every setter runs the same sequence through members inherited from
 * Beltaro.Data.Entity: an equality check, ValidateProperty, RaiseDataMemberChanging, the write,
 * then RaiseDataMemberChanged. The attributes hold the metadata that other layers read:
 * data-contract and XML names, display labels and order, FunctionalPoint precision and filter
 * keys, and publication EDM keys. Among the FunctionalPoint entries, only QtdeAlterar is marked
 * IsEditable=true.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.Composition;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem
{

public partial class GalralioPedidoItem: Beltaro.Data.Entity
{

    #region Service Properties


    /// <summary>
    /// Nº Pedido is taken from the parent order, not the item: its filter key goes through
    /// GALRALIO_PEDIDO, and the value is picked with the LookUpGalralioPedido lookup. The lookup lists IdLoja
    /// with false in LookUpColumns, so it is carried in the lookup but not shown. The DescStatusPai
    /// and IdPedidoStatusPai pairs in the publication info tie the choice to the parent status and
    /// store.
    /// </summary>
    [DataMember(IsRequired=true, Name="NumeroPedido")]
    [XmlAttribute()]
    [Editable(true)]
    [Display(Name="Nº Pedido", Description="", GroupName="", AutoGenerateField=true, Order=7, ResourceType=null)]
    [FunctionalPoint(Precision="12:0", IsEditable=false, IsNull=false, DefaultValue="0", AggregationFunction=Beltaro.Tools.AggregationFunctionType.None, CustomMediaTable="", MaskType="", Mask="", OrderBySequence=-1, ExcludedAsFilter=false, ObjectClass="NumericTextBox", DataFormatString="", OrderByOrientation=Beltaro.Tools.OrderByOrientationType.Ascending, FilterDataKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUMERO_PEDIDO", DomainName="", IsAutomaticSequency=false, IsMeasure=false, LookUpName="LookUpGalralioPedido", LookUpTitle="Seleção de (Nº Pedido)", LookUpQuery="executeLookUpGalralioPedido", LookUpFinalize="finalizeLookUpGalralioPedido", LookUpDisplayColumns="{\"DataConfirmacao\" : \"Data de Retorno\", \"DataDigitacao\" : \"Data de Inclusão\", \"DataEmissao\" : \"Data de Envio\", \"IdGalralioPedido\" : \"Id Galralio Pedido\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdLoja\" : \"Id Loja\", \"NumPedidoFornecedor\" : \"Nº Pedido Fornecedor\", \"NumeroPedido\" : \"Nº Pedido\", \"QtdeTotalPedido\" : \"Quantidade\", \"ValorAcrescimoPedido\" : \"Valor Acréscimo Pedido\", \"ValorDescontoPedido\" : \"Valor Desconto Pedido\", \"ValorDespesa\" : \"Valor Despesa\", \"ValorFrete\" : \"Valor Frete\", \"ValorOriginalTotal\" : \"Valor Original Total\", \"ValorSeguro\" : \"Valor Seguro\"}", LookUpColumns="{\"DataConfirmacao\" : true, \"DataDigitacao\" : true, \"DataEmissao\" : true, \"IdGalralioPedido\" : true, \"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"NumPedidoFornecedor\" : true, \"NumeroPedido\" : true, \"QtdeTotalPedido\" : true, \"ValorAcrescimoPedido\" : true, \"ValorDescontoPedido\" : true, \"ValorDespesa\" : true, \"ValorFrete\" : true, \"ValorOriginalTotal\" : true, \"ValorSeguro\" : true}")]
    [BeltaroPublicationField(LookUpInfo="Int32#NumeroPedido#false##12:0##Nº Pedido#10#true##::LookUpGalralioPedido##false#false#GALRALIO_PEDIDO#GALRALIO_PEDIDO#Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem#IQueryable#DescStatusPai,IdPedidoStatusPai[DescStatusPai,IdPedidoStatusPai]#DataConfirmacao[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];DataDigitacao[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];DataEmissao[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];IdGalralioPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];NumPedidoFornecedor[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];NumeroPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];QtdeTotalPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorAcrescimoPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorDescontoPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorDespesa[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorFrete[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorOriginalTotal[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorSeguro[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja]#true#false", IsSuggestion=false, EdmKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUMERO_PEDIDO")]
    public int NumeroPedido
    {
        get
        {
            // The getter returns the stored number as is; the DefaultValue="0" in FunctionalPoint
            // is metadata and is not applied here.
            return this._NumeroPedido;

        }
        
        set
        {
            // Assigning the number already stored does nothing: it skips validation and raises
            // neither event, so writing the same order number back again is silent.
            if ((this._NumeroPedido != value))
            {
                // Validation runs while the field still holds the old number, before any listener
                // hears that a change is coming.
                this.ValidateProperty("NumeroPedido", value);
                this.RaiseDataMemberChanging("NumeroPedido");
                // The write sits between the two notifications, so Changing handlers read the old
                // value and Changed handlers read the new one. Moving this line breaks that
                // contract for every listener.
                this._NumeroPedido = value;
                this.RaiseDataMemberChanged("NumeroPedido");
            }
        }
    }

    /// <summary>
    /// Unlike the two order-number properties, this one maps straight to a column of the item table
    /// (GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR) and has no lookup, so no pick in
    /// LookUpGalralioPedido fills it. DataMember has no IsRequired and FunctionalPoint has
    /// IsNull=true, so the value may be missing from serialized data or be null.
    /// BeltaroStringLength(30) matches the 30:0 precision.
    /// </summary>
    [DataMember(Name="NumItemFornecedor")]
    [XmlAttribute()]
    [Editable(true)]
    [Display(Name="Nº Item Fornecedor", Description="", GroupName="", AutoGenerateField=true, Order=5, ResourceType=null)]
    [BeltaroStringLength(30)]
    [FunctionalPoint(Precision="30:0", IsEditable=false, IsNull=true, DefaultValue="", AggregationFunction=Beltaro.Tools.AggregationFunctionType.None, CustomMediaTable="", MaskType="", Mask="", OrderBySequence=-1, ExcludedAsFilter=false, ObjectClass="TextBox", DataFormatString="", OrderByOrientation=Beltaro.Tools.OrderByOrientationType.Ascending, FilterDataKey="GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR", DomainName="", IsAutomaticSequency=false, IsMeasure=false)]
    [BeltaroPublicationField(LookUpInfo="", IsSuggestion=false, EdmKey="GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR")]
    public string NumItemFornecedor
    {
        get
        {
            // The getter may return null, because the metadata allows a null column here and the
            // setter does not replace null.
            return this._NumItemFornecedor;

        }
        
        set
        {
            // String != compares content ordinally and case-sensitively. For example, null to ""
            // counts as a change and raises both events, "ab12" to "AB12" is a change, and "ab12"
            // to "ab12" is skipped.
            if ((this._NumItemFornecedor != value))
            {
                // The 30-character limit from BeltaroStringLength is a validation attribute, so a
                // place where it can be checked is this call, before the field changes.
                this.ValidateProperty("NumItemFornecedor", value);
                this.RaiseDataMemberChanging("NumItemFornecedor");
                this._NumItemFornecedor = value;
                // Changed is raised only after the new string is stored, so a handler that reads
                // NumItemFornecedor sees the new text.
                this.RaiseDataMemberChanged("NumItemFornecedor");
            }
        }
    }

    /// <summary>
    /// Like Nº Pedido, this comes from the parent order (GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR) through
    /// the same LookUpGalralioPedido lookup. Choosing a row there can fill both order numbers from one
    /// pick. The limit of 30 matches the 30:0 precision.
    /// </summary>
    [DataMember(Name="NumPedidoFornecedor")]
    [XmlAttribute()]
    [Editable(true)]
    [Display(Name="Nº Pedido Fornecedor", Description="", GroupName="", AutoGenerateField=true, Order=6, ResourceType=null)]
    [BeltaroStringLength(30)]
    [FunctionalPoint(Precision="30:0", IsEditable=false, IsNull=true, DefaultValue="", AggregationFunction=Beltaro.Tools.AggregationFunctionType.None, CustomMediaTable="", MaskType="", Mask="", OrderBySequence=-1, ExcludedAsFilter=false, ObjectClass="TextBox", DataFormatString="", OrderByOrientation=Beltaro.Tools.OrderByOrientationType.Ascending, FilterDataKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR", DomainName="", IsAutomaticSequency=false, IsMeasure=false, LookUpName="LookUpGalralioPedido", LookUpTitle="Seleção de (Nº Pedido Fornecedor)", LookUpQuery="executeLookUpGalralioPedido", LookUpFinalize="finalizeLookUpGalralioPedido", LookUpDisplayColumns="{\"DataConfirmacao\" : \"Data de Retorno\", \"DataDigitacao\" : \"Data de Inclusão\", \"DataEmissao\" : \"Data de Envio\", \"IdGalralioPedido\" : \"Id Galralio Pedido\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdLoja\" : \"Id Loja\", \"NumPedidoFornecedor\" : \"Nº Pedido Fornecedor\", \"NumeroPedido\" : \"Nº Pedido\", \"QtdeTotalPedido\" : \"Quantidade\", \"ValorAcrescimoPedido\" : \"Valor Acréscimo Pedido\", \"ValorDescontoPedido\" : \"Valor Desconto Pedido\", \"ValorDespesa\" : \"Valor Despesa\", \"ValorFrete\" : \"Valor Frete\", \"ValorOriginalTotal\" : \"Valor Original Total\", \"ValorSeguro\" : \"Valor Seguro\"}", LookUpColumns="{\"DataConfirmacao\" : true, \"DataDigitacao\" : true, \"DataEmissao\" : true, \"IdGalralioPedido\" : true, \"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"NumPedidoFornecedor\" : true, \"NumeroPedido\" : true, \"QtdeTotalPedido\" : true, \"ValorAcrescimoPedido\" : true, \"ValorDescontoPedido\" : true, \"ValorDespesa\" : true, \"ValorFrete\" : true, \"ValorOriginalTotal\" : true, \"ValorSeguro\" : true}")]
    [BeltaroPublicationField(LookUpInfo="System.String#NumPedidoFornecedor#false##30:0##Nº Pedido Fornecedor#9#true##::LookUpGalralioPedido##false#false#GALRALIO_PEDIDO#GALRALIO_PEDIDO#Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem#IQueryable#DescStatusPai,IdPedidoStatusPai[DescStatusPai,IdPedidoStatusPai]#DataConfirmacao[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];DataDigitacao[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];DataEmissao[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];IdGalralioPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];NumPedidoFornecedor[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];NumeroPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];QtdeTotalPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorAcrescimoPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorDescontoPedido[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorDespesa[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorFrete[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorOriginalTotal[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja];ValorSeguro[DescStatusPai=DescStatusPai,IdPedidoStatusPai=IdPedidoStatusPai,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja]#true#false", IsSuggestion=false, EdmKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR")]
    public string NumPedidoFornecedor
    {
        get
        {
            // The getter returns the stored text, which is whatever the lookup pick or a direct
            // assignment last wrote. It can be null, since IsNull=true.
            return this._NumPedidoFornecedor;

        }
        
        set
        {
            // Because the guard is case-sensitive, a lookup pick that returns the same supplier
            // order number in different casing still goes through validation and raises events.
            if ((this._NumPedidoFornecedor != value))
            {
                // The value is checked against the 30-character limit before any listener learns
                // of the change.
                this.ValidateProperty("NumPedidoFornecedor", value);
                this.RaiseDataMemberChanging("NumPedidoFornecedor");
                this._NumPedidoFornecedor = value;
                this.RaiseDataMemberChanged("NumPedidoFornecedor");
            }
        }
    }

    /// <summary>
    /// Gross unit price is stored on the item itself. Precision 15:2 allows up to 13 integer digits
    /// and 2 decimals, and DataFormatString N2 shows 1234.5 as "1,234.50" under an en-US culture.
    /// Display Order 7 is also used by Nº Pedido. IsRequired=true makes the data-contract
    /// serializer expect the member when reading data.
    /// </summary>
    [DataMember(IsRequired=true, Name="PrecoUnitarioBruto")]
    [XmlAttribute()]
    [Editable(true)]
    [Display(Name="Valor Unitário", Description="", GroupName="", AutoGenerateField=true, Order=7, ResourceType=null)]
    [FunctionalPoint(Precision="15:2", IsEditable=false, IsNull=false, DefaultValue="0", AggregationFunction=Beltaro.Tools.AggregationFunctionType.None, CustomMediaTable="", MaskType="", Mask="", OrderBySequence=-1, ExcludedAsFilter=false, ObjectClass="NumericTextBox", DataFormatString="N2", OrderByOrientation=Beltaro.Tools.OrderByOrientationType.Ascending, FilterDataKey="GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO", DomainName="", IsAutomaticSequency=false, IsMeasure=false)]
    [BeltaroPublicationField(LookUpInfo="", IsSuggestion=false, EdmKey="GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO")]
    public decimal PrecoUnitarioBruto
    {
        get
        {
            // The getter returns the decimal with whatever scale was stored. N2 formatting is
            // applied only at display time.
            return this._PrecoUnitarioBruto;

        }
        
        set
        {
            // Decimal equality ignores trailing zeros. Setting 10.50m over a stored 10.5m counts
            // as equal and is skipped, so the field keeps 10.5 with its original scale.
            if ((this._PrecoUnitarioBruto != value))
            {
                // The price is validated before the Changing event, with the old value still in
                // place.
                this.ValidateProperty("PrecoUnitarioBruto", value);
                this.RaiseDataMemberChanging("PrecoUnitarioBruto");
                this._PrecoUnitarioBruto = value;
                // Changed follows the write, so handlers that recompute anything from the unit
                // price read the new amount.
                this.RaiseDataMemberChanged("PrecoUnitarioBruto");
            }
        }
    }

    /// <summary>
    /// Of the properties here, this quantity alone is marked IsEditable=true in FunctionalPoint;
    /// the others are marked false. Its DefaultValue is "" rather than "0", so the metadata gives
    /// it no default number. Precision 8:0 is narrower than the 15:0 of the other quantities and
    /// allows values up to 99,999,999. N0 shows 12345 as "12,345" under an en-US culture. Display
    /// Order 9 is also used by Qtd. Entregar.
    /// </summary>
    [DataMember(IsRequired=true, Name="QtdeAlterar")]
    [XmlAttribute()]
    [Editable(true)]
    [Display(Name="Qtd. Alterar", Description="", GroupName="", AutoGenerateField=true, Order=9, ResourceType=null)]
    [FunctionalPoint(Precision="8:0", IsEditable=true, IsNull=false, DefaultValue="", AggregationFunction=Beltaro.Tools.AggregationFunctionType.None, CustomMediaTable="", MaskType="", Mask="", OrderBySequence=-1, ExcludedAsFilter=false, ObjectClass="NumericTextBox", DataFormatString="N0", OrderByOrientation=Beltaro.Tools.OrderByOrientationType.Ascending, FilterDataKey="GALRALIO_PEDIDO_ITEM.QTDE_ALTERAR", DomainName="", IsAutomaticSequency=false, IsMeasure=false)]
    [BeltaroPublicationField(LookUpInfo="", IsSuggestion=false, EdmKey="GALRALIO_PEDIDO_ITEM.QTDE_ALTERAR")]
    public decimal QtdeAlterar
    {
        get
        {
            // The getter returns the stored quantity. The 8:0 precision is metadata and is not
            // applied on read.
            return this._QtdeAlterar;

        }
        
        set
        {
            // Decimal comparison is by value, so entering 5 over a stored 5.0 is skipped and
            // raises no events.
            if ((this._QtdeAlterar != value))
            {
                // This is where a value typed into the quantity field first reaches a check,
                // before the field changes.
                this.ValidateProperty("QtdeAlterar", value);
                this.RaiseDataMemberChanging("QtdeAlterar");
                this._QtdeAlterar = value;
                // Changed is raised after the write, so code reacting to the edited quantity reads
                // the new value through QtdeAlterar.
                this.RaiseDataMemberChanged("QtdeAlterar");
            }
        }
    }

    /// <summary>
    /// Cancelled quantity is read from GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA. It is marked not
    /// editable, has a default of "0" and uses precision 15:0 with N0 display. IsRequired=true
    /// means serialized data must include it.
    /// </summary>
    [DataMember(IsRequired=true, Name="QtdeCancelada")]
    [XmlAttribute()]
    [Editable(true)]
    [Display(Name="Qtd. Cancelada", Description="", GroupName="", AutoGenerateField=true, Order=8, ResourceType=null)]
    [FunctionalPoint(Precision="15:0", IsEditable=false, IsNull=false, DefaultValue="0", AggregationFunction=Beltaro.Tools.AggregationFunctionType.None, CustomMediaTable="", MaskType="", Mask="", OrderBySequence=-1, ExcludedAsFilter=false, ObjectClass="NumericTextBox", DataFormatString="N0", OrderByOrientation=Beltaro.Tools.OrderByOrientationType.Ascending, FilterDataKey="GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA", DomainName="", IsAutomaticSequency=false, IsMeasure=false)]
    [BeltaroPublicationField(LookUpInfo="", IsSuggestion=false, EdmKey="GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA")]
    public decimal QtdeCancelada
    {
        get
        {
            // The getter returns the stored decimal as is. Nothing here ties it to the other
            // quantities.
            return this._QtdeCancelada;

        }
        
        set
        {
            // Same guard as the other decimals: 3m and 3.00m are equal, so that assignment does
            // nothing.
            if ((this._QtdeCancelada != value))
            {
                this.ValidateProperty("QtdeCancelada", value);
                this.RaiseDataMemberChanging("QtdeCancelada");
                // The field is written only after ValidateProperty and the Changing event, keeping
                // the same order as every other setter in this class.
                this._QtdeCancelada = value;
                this.RaiseDataMemberChanged("QtdeCancelada");
            }
        }
    }

    /// <summary>
    /// Quantity to deliver is read from GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR. It has the same 15:0
    /// precision, N0 format and "0" default as Qtd. Cancelada and is marked not editable. Its
    /// Display Order 9 is the same as Qtd. Alterar's.
    /// </summary>
    [DataMember(IsRequired=true, Name="QtdeEntregar")]
    [XmlAttribute()]
    [Editable(true)]
    [Display(Name="Qtd. Entregar", Description="", GroupName="", AutoGenerateField=true, Order=9, ResourceType=null)]
    [FunctionalPoint(Precision="15:0", IsEditable=false, IsNull=false, DefaultValue="0", AggregationFunction=Beltaro.Tools.AggregationFunctionType.None, CustomMediaTable="", MaskType="", Mask="", OrderBySequence=-1, ExcludedAsFilter=false, ObjectClass="NumericTextBox", DataFormatString="N0", OrderByOrientation=Beltaro.Tools.OrderByOrientationType.Ascending, FilterDataKey="GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR", DomainName="", IsAutomaticSequency=false, IsMeasure=false)]
    [BeltaroPublicationField(LookUpInfo="", IsSuggestion=false, EdmKey="GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR")]
    public decimal QtdeEntregar
    {
        get
        {
            // The getter returns the stored value and does not compute it from the other
            // quantities.
            return this._QtdeEntregar;

        }
        
        set
        {
            // Writing the current value back, for example after reloading the same row, raises no
            // events.
            if ((this._QtdeEntregar != value))
            {
                // Validation runs before listeners are told of the change and before the field is
                // written.
                this.ValidateProperty("QtdeEntregar", value);
                this.RaiseDataMemberChanging("QtdeEntregar");
                this._QtdeEntregar = value;
                // This is the last step, raised after the write. Handlers see QtdeEntregar already
                // holding the new value.
                this.RaiseDataMemberChanged("QtdeEntregar");
            }
        }
    }



    #endregion
}

}
