/*
 * Holds one SKU lookup row: a code of up to 25 characters, two Int32 key members and an Int32
 * ExIdSkuOrigem, all written as XML attributes through their own private fields. IdItemFiscalSku
 * and IdItemFiscal both carry Key and are hidden from generated views, so only the code and
 * ExIdSkuOrigem appear by default.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	#region Web Classes
	[Serializable()]

	[FunctionalPoint("ClassDescription[];DisplayName[SKU];Height[0];Width[0];EdmEntityName[PRD_ITEM_FISCAL_SKU]")]
	
	[System.Runtime.Serialization.DataContract(IsReference = false)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Reviewed.")]
	public class LookUpPrdItemFiscalSku
	{

		#region Properties
		
		private String _CodSku;

		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL_SKU.COD_SKU]")]
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true),
		Display(Name = "Código do Sku", Description = "", Order = 0, AutoGenerateField = true,  GroupName = "", ResourceType = null)]
		[StringLength(25)]
		public String CodSku { get { return _CodSku; } set { if (_CodSku != value) { _CodSku = value; } } }
		
		/// <summary>
		/// With Key on both ids, the identity is the pair, so two rows may share IdItemFiscal as
		/// long as their IdItemFiscalSku values differ.
		/// </summary>
		private Int32 _IdItemFiscalSku;

		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL_SKU.ID_ITEM_FISCAL_SKU]")]
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute]
		[Key()]
		[Editable(true),
		Display(Name = "Id Item Fiscal Sku", Description = "", Order = 1, AutoGenerateField = false,  GroupName = "", ResourceType = null)]
		public Int32 IdItemFiscalSku { get { return _IdItemFiscalSku; } set { if (_IdItemFiscalSku != value) { _IdItemFiscalSku = value; } } }
		
		private Int32 _IdItemFiscal;

		/// <summary>
		/// The FilterDataKey for IdItemFiscal runs through PRD_ITEM_FISCAL, a middle segment that
		/// the other paths in this class do not have.
		/// </summary>
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL_SKU.PRD_ITEM_FISCAL.ID_ITEM_FISCAL]")]
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute]
		[Key()]
		[Editable(true),
		Display(Name = "Id Item Fiscal", Description = "", Order = 2, AutoGenerateField = false,  GroupName = "", ResourceType = null)]
		public Int32 IdItemFiscal { get { return _IdItemFiscal; } set { if (_IdItemFiscal != value) { _IdItemFiscal = value; } } }
		
		/// <summary>
		/// Being a non-nullable Int32, this field reads 0 when never set and is written as
		/// ExIdSkuOrigem="0" in XML, which cannot be told apart from a real 0.
		/// </summary>
		private Int32 _ExIdSkuOrigem;

		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL_SKU.EX_ID_SKU_ORIGEM]")]
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true),
		Display(Name = "Ex Id Sku Origem", Description = "", Order = 3, AutoGenerateField = true,  GroupName = "", ResourceType = null)]
		public Int32 ExIdSkuOrigem { get { return _ExIdSkuOrigem; } set { if (_ExIdSkuOrigem != value) { _ExIdSkuOrigem = value; } } }


		#endregion Properties
	}
	#endregion

} //end of root namespace
