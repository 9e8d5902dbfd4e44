/*
 * Carries one lookup row for PRD_ITEM_FISCAL_SKU: the SKU code, the PRD_ITEM_FISCAL id reached
 * through its FilterDataKey path, an ExIdSkuOrigem value and the row's own id. Setters only store
 * values, and the class-level DisplayName and ClassDescription are empty. Key sits on both
 * IdItemFiscal and IdItemFiscalSku, so the two ids together form the row's key, and the only field
 * shown in generated UI is CodSku.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	/// <summary>
	/// Pkey: IdItemFiscalSku
	/// </summary>
	[Serializable]
	[FunctionalPoint(@"ClassDescription[];DisplayName[];Height[0];Width[0];EdmEntityName[PRD_ITEM_FISCAL_SKU]")]
	[DataContract(IsReference = false)]
	public partial class LookUpPrdItemFiscalSkuProduto
	{
		private string _CodSku;
		
		/// <summary>
		/// StringLength(25) is a validation rule only; the setter accepts longer strings and null.
		/// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL_SKU.COD_SKU]")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="Cod Sku", Order=0, AutoGenerateField=true, Description="", GroupName="", ResourceType=null)]
		[DataMember][StringLength(25)]public  string CodSku
		{
			get {
				return _CodSku;
			}
			
			set {
				if (_CodSku != value)
				{
					_CodSku = value;
				}
			}
		}
		
		private int _IdItemFiscal;
		
		[Key]
		
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL_SKU.PRD_ITEM_FISCAL.ID_ITEM_FISCAL]")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="Id Item Fiscal", Order=1, AutoGenerateField=false, Description="", GroupName="", ResourceType=null)]
		[DataMember]public  int IdItemFiscal
		{
			get {
				return _IdItemFiscal;
			}
			
			set {
				if (_IdItemFiscal != value)
				{
					_IdItemFiscal = value;
				}
			}
		}
		
		/// <summary>
		/// Plain int, not nullable, so an absent value reads as 0 and cannot be told apart from a
		/// stored 0.
		/// </summary>
		private int _ExIdSkuOrigem;
		
		
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL_SKU.EX_ID_SKU_ORIGEM]")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="Ex Id Sku Origem", Order=2, AutoGenerateField=false, Description="", GroupName="", ResourceType=null)]
		[DataMember]public  int ExIdSkuOrigem
		{
			get {
				return _ExIdSkuOrigem;
			}
			
			set {
				if (_ExIdSkuOrigem != value)
				{
					_ExIdSkuOrigem = value;
				}
			}
		}
		
		private int _IdItemFiscalSku;
		
		[Key]
		
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL_SKU.ID_ITEM_FISCAL_SKU]")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="Id Item Fiscal Sku", Order=3, AutoGenerateField=false, Description="", GroupName="", ResourceType=null)]
		[DataMember]public  int IdItemFiscalSku
		{
			get {
				return _IdItemFiscalSku;
			}
			
			set {
				if (_IdItemFiscalSku != value)
				{
					_IdItemFiscalSku = value;
				}
			}
		}
		
		/// <summary>
		/// Leaves CodSku null and all three ints at 0.
		/// </summary>
		public LookUpPrdItemFiscalSkuProduto()
		{
		}
	}
}
