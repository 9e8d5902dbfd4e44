/*
 * Holds one stock-balance record as a plain property bag that both the DataContract serializer and
 * XmlSerializer can write, each public property passing straight through to its private field with
 * no validation or change notification. The attributes on each property carry the rest: Display
 * labels and order for generated UI, and BeltaroPublicationField metadata that ties the field to a
 * lookup and to a database column path in EdmKey. The properties do not depend on each other, so
 * they can be set in any order, and EntityUniqueKey, marked [Key], is the record's identity.
 */
using System;
using System.Linq;
using Beltaro.Tools;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;

namespace Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque
{
/// <summary>
/// Data contract for one product's stock balance in one warehouse; every member except the nullable
/// ids is also an XML attribute, so values must stay simple scalars.
/// </summary>
[Serializable]
[DataContract(IsReference=false, Name="StkSaldoSku")]
public class StkSaldoSku  
{
    /// <summary>
    /// CodDeposito, DescDeposito and IdStkDeposito share the LookUpStkDeposito lookup with the same
    /// descriptor tail, and all their EdmKey paths start at STK_SALDO_SKU.STK_DEPOSITO, so edits to
    /// one of these descriptors should be kept in step with the other two.
    /// </summary>
    private string _CodDeposito;
    [DataMember(Name="CodDeposito", EmitDefaultValue=true)]
    [XmlAttribute()]
	[Editable(true)]
	[Display(Name="Código do Deposito", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType = null)]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#CodDeposito#false##60##Código do Depósito#0#true##::LookUpStkDeposito##false#true##STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque#IQueryable#IdLoja[IdLoja,IdBandeiraRede,IdGpecon];IdBandeiraRede[IdBandeiraRede]##true#false", EdmKey="STK_SALDO_SKU.STK_DEPOSITO.COD_DEPOSITO")]
public string CodDeposito
	{
		get { return _CodDeposito; }
		set { _CodDeposito = value; }
    }

    /// <summary>
    /// CodLoja, DescLoja and IdLoja share LookUpLjvLoja, and their EdmKey paths run through
    /// STK_DEPOSITO to LJV_LOJA, so the store is reached through the warehouse rather than directly
    /// from the balance row.
    /// </summary>
    private string _CodLoja;
    [DataMember(Name="CodLoja", EmitDefaultValue=true)]
    [XmlAttribute()]
	[Editable(true)]
	[Display(Name="Código da Loja", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType = null)]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#CodLoja#false##200##Código da Loja#0#true##::LookUpLjvLoja##false#true##LJV_LOJA#Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque#IQueryable#CodDepositoLoja,DescDepositoLoja,IdStkDepositoLoja[CodDepositoLoja,DescDepositoLoja,IdStkDepositoLoja]##true#false", EdmKey="STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.COD_LOJA")]
public string CodLoja
	{
		get { return _CodLoja; }
		set { _CodLoja = value; }
    }

    /// <summary>
    /// CodSku, DescSku and IdSku share the LookUpPrdSkuProduto lookup over PRD_SKU_PRODUTO, and
    /// unlike the warehouse and store lookups their descriptors carry no filter field list.
    /// </summary>
    private string _CodSku;
    [DataMember(Name="CodSku", EmitDefaultValue=true)]
    [XmlAttribute()]
	[Editable(true)]
	[Display(Name="Código do Produto(SKU)", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType = null)]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#CodSku#false##250##Cod Sku#0#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque#IQueryable###true#false", EdmKey="STK_SALDO_SKU.PRD_SKU_PRODUTO.COD_SKU")]
public string CodSku
	{
		get { return _CodSku; }
		set { _CodSku = value; }
    }

    private string _DescDeposito;
    [DataMember(Name="DescDeposito", EmitDefaultValue=true)]
    [XmlAttribute()]
	[Editable(true)]
	[Display(Name="Depósito", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType = null)]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#DescDeposito#false##600##Depósito#1#true##::LookUpStkDeposito##false#true##STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque#IQueryable#IdLoja[IdLoja,IdBandeiraRede,IdGpecon];IdBandeiraRede[IdBandeiraRede]##true#false", EdmKey="STK_SALDO_SKU.STK_DEPOSITO.DESC_DEPOSITO")]
public string DescDeposito
	{
		get { return _DescDeposito; }
		set { _DescDeposito = value; }
    }

    private string _DescLoja;
    [DataMember(Name="DescLoja", EmitDefaultValue=true)]
    [XmlAttribute()]
	[Editable(true)]
	[Display(Name="Loja", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType = null)]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#DescLoja#false##600##Loja#1#true##::LookUpLjvLoja##false#true##LJV_LOJA#Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque#IQueryable#CodDepositoLoja,DescDepositoLoja,IdStkDepositoLoja[CodDepositoLoja,DescDepositoLoja,IdStkDepositoLoja]##true#false", EdmKey="STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.DESC_LOJA")]
public string DescLoja
	{
		get { return _DescLoja; }
		set { _DescLoja = value; }
    }

    private string _DescSku;
    [DataMember(Name="DescSku", EmitDefaultValue=true)]
    [XmlAttribute()]
	[Editable(true)]
	[Display(Name="Produto(SKU)", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType = null)]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#DescSku#false##1200##Desc Sku#1#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque#IQueryable###true#false", EdmKey="STK_SALDO_SKU.PRD_SKU_PRODUTO.DESC_SKU")]
public string DescSku
	{
		get { return _DescSku; }
		set { _DescSku = value; }
    }

    /// <summary>
    /// Nullable ids are XML elements because XmlSerializer cannot write a Nullable&lt;T&gt; as an
    /// attribute, so marking this [XmlAttribute] would make building the serializer for the type
    /// fail. Its LookUpInfo is empty, so no lookup is attached, though the warehouse lookup
    /// descriptors name IdBandeiraRede as a filter field.
    /// </summary>
    private int? _IdBandeiraRede;
    [DataMember(Name="IdBandeiraRede", EmitDefaultValue=true)]
    [XmlElement()]
	[Editable(true)]
	[Display(Name="Id Bandeira Rede", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType = null)]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
public int? IdBandeiraRede
	{
		get { return _IdBandeiraRede; }
		set { _IdBandeiraRede = value; }
    }

    /// <summary>
    /// Null when the store is not set; IdLoja also appears as a filter field name in the warehouse
    /// lookup descriptors.
    /// </summary>
    private int? _IdLoja;
    [DataMember(Name="IdLoja", EmitDefaultValue=true)]
    [XmlElement()]
	[Editable(true)]
	[Display(Name="Id Loja", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType = null)]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="Int32#IdLoja#true##12:0##Id Loja#2#false##::LookUpLjvLoja##false#true##LJV_LOJA#Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque#IQueryable#CodDepositoLoja,DescDepositoLoja,IdStkDepositoLoja[CodDepositoLoja,DescDepositoLoja,IdStkDepositoLoja]##true#false", EdmKey="STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.ID_LOJA")]
public int? IdLoja
	{
		get { return _IdLoja; }
		set { _IdLoja = value; }
    }

    /// <summary>
    /// IdSku is a plain int, so an unset value is 0 rather than null, and EmitDefaultValue=true
    /// still writes that 0, meaning a receiver cannot tell a missing id from id 0.
    /// </summary>
    private int _IdSku;
    [DataMember(Name="IdSku", EmitDefaultValue=true)]
    [XmlAttribute()]
	[Editable(true)]
	[Display(Name="Id Sku", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType = null)]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="Int32#IdSku#true##12:0##Id Sku#2#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque#IQueryable###true#false", EdmKey="STK_SALDO_SKU.PRD_SKU_PRODUTO.ID_SKU")]
public int IdSku
	{
		get { return _IdSku; }
		set { _IdSku = value; }
    }

    /// <summary>
    /// As with IdSku, an unset warehouse id serializes as 0.
    /// </summary>
    private int _IdStkDeposito;
    [DataMember(Name="IdStkDeposito", EmitDefaultValue=true)]
    [XmlAttribute()]
	[Editable(true)]
	[Display(Name="Id Stk Deposito", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType = null)]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="Int32#IdStkDeposito#true##12:0##Id Stk Deposito#2#false##::LookUpStkDeposito##false#true##STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque#IQueryable#IdLoja[IdLoja,IdBandeiraRede,IdGpecon];IdBandeiraRede[IdBandeiraRede]##true#false", EdmKey="STK_SALDO_SKU.STK_DEPOSITO.ID_STK_DEPOSITO")]
public int IdStkDeposito
	{
		get { return _IdStkDeposito; }
		set { _IdStkDeposito = value; }
    }



    /// <summary>
    /// The key starts as Guid.Empty and nothing in the class generates one, so every instance built
    /// by the constructor shares that value until a caller assigns a key.
    /// </summary>
    private System.Guid _entityUniqueKey;
    [DataMember(Name="EntityUniqueKey", EmitDefaultValue=true)]
    [XmlAttribute()]
	[Editable(true)]
    [Key]
    public System.Guid EntityUniqueKey
    {
		get { return _entityUniqueKey; }
		set { if (_entityUniqueKey != value) _entityUniqueKey = value; }
    }

    /// <summary>
    /// Leaves every field at its default: strings null, IdSku and IdStkDeposito 0, IdLoja and
    /// IdBandeiraRede null.
    /// </summary>
    public StkSaldoSku()
    {
    }
}
}
