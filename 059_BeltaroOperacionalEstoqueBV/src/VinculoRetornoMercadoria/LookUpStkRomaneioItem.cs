namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;



/// <summary>
/// IdStkRomaneio and CodSku together carry [Key], so records with the same packing list id but
/// different SKUs count as separate entities. IsReference=false serializes each instance by value, without
/// shared references.
/// </summary>
[Serializable()]
        [DataContract(IsReference=false)]
        [FunctionalPoint(@"ClassDescription[Look Up STK_ROMANEIO_ITEM];DisplayName[Look Up STK_ROMANEIO_ITEM];Height[0];Width[0];EdmEntityName[STK_ROMANEIO_ITEM]")]
        public class LookUpStkRomaneioItem
            {
        /// <summary>
        /// This member supports the Beltaro.Tools infrastructure and is not intended to be used directly from your code.
        /// </summary>
        private string _CodSku;
			
				[DataMember()]
				[Key()]
				[XmlAttributeAttribute()]
				[EditableAttribute(true)]
				[DisplayAttribute(Name = "Código do Produto (SKU)", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
				[StringLengthAttribute(25)]
				[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU]")]
		public string CodSku
				{
					get
					{
						return this._CodSku;
					}
					set
					{
						// No change notification follows, so this comparison only skips writing an
						// equal value.
						if (this._CodSku != value) 
						{
							this._CodSku = value;
						}
					}
				}

				/// <summary>
				/// This member supports the Beltaro.Tools infrastructure and is not intended to be used directly from your code.
				/// </summary>
				private string _DescSku;
			
				[DataMember()]
				[XmlAttributeAttribute()]
				[EditableAttribute(true)]
				[DisplayAttribute(Name = "Produto (SKU)", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
				[StringLengthAttribute(120)]
				[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU]")]
		public string DescSku
				{
					get
					{
						return this._DescSku;
					}
					set
					{
						if (this._DescSku != value) 
						{
							this._DescSku = value;
						}
					}
				}

				/// <summary>
				/// This member supports the Beltaro.Tools infrastructure and is not intended to be used directly from your code.
				/// </summary>
				private long _IdStkRomaneio;
			
				[DataMember()]
				[Key()]
				[XmlAttributeAttribute()]
				[EditableAttribute(true)]
				[DisplayAttribute(Name = "Id Stk Romaneio", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
				[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO]")]
		public long IdStkRomaneio
				{
					get
					{
						return this._IdStkRomaneio;
					}
					set
					{
						if (this._IdStkRomaneio != value) 
						{
							this._IdStkRomaneio = value;
						}
					}
				}
            }
}
