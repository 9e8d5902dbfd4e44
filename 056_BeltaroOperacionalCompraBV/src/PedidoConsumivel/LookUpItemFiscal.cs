/*
 * Holds one lookup record of four properties: the int key IdItemFiscal, the strings CodItemFiscal
 * and ItemFiscal, and the byte LxTipoItemFiscal. The record can be written by DataContract, XML or
 * binary serializers. Data annotations mark the key, cap the two strings at 60 and 120 characters,
 * and set display order 0 to 3. FunctionalPoint attributes from Beltaro.Tools carry settings
 * strings for the class and for each property. Every setter writes its backing field only when the
 * new value differs from the stored one.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.PedidoConsumivel
{
#pragma warning disable 1591

	/// <summary>
	/// With IsReference=false, DataContractSerializer writes each instance by value with no object
	/// ids. [Serializable] lets binary formatters copy the private backing fields directly.
	/// </summary>
	[Serializable]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];EdmEntityName[]")]
	public class LookUpItemFiscal 
	{
        /// <summary>
        /// Backing field for the key. Its Display sets AutoGenerateField false, so generated UIs
        /// leave it out, while the code and name properties (true) are shown.
        /// </summary>
        private int _IdItemFiscal;
        [DataMember]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Item Fiscal", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[]")]
        public int IdItemFiscal
        {
            set
            {
                if (_IdItemFiscal != value)
                {
                	
                    _IdItemFiscal = value;
                }
            }
            get
            {
                return this._IdItemFiscal;
            }
        }		
        /// <summary>
        /// StringLength(60) is validation metadata read by validators, not by the setter, so a
        /// longer string is still stored here.
        /// </summary>
        private string _CodItemFiscal;
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do Item Fiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[]")]
        public string CodItemFiscal
        {
            set
            {
                // String != compares contents, so assigning an equal string held in another
                // instance keeps the current reference unchanged.
                if (_CodItemFiscal != value)
                {
                    _CodItemFiscal = value; 
                }
            }
            get
            {
                return this._CodItemFiscal;
            }
        }		
        private string _ItemFiscal;
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Item Fiscal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(120)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[]")]
        public string ItemFiscal
        {
            set
            {
                if (_ItemFiscal != value)
                {
                    _ItemFiscal = value; 
                }
            }
            get
            {
                return this._ItemFiscal;
            }
        }		
        /// <summary>
        /// As a byte it holds 0 to 255. Like the key, it is hidden from generated UIs
        /// (AutoGenerateField false).
        /// </summary>
        private byte _LxTipoItemFiscal;
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tipo Item Fiscal", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[]")]
        public byte LxTipoItemFiscal
        {
            set
            {
                if (_LxTipoItemFiscal != value)
                {
                	
                    _LxTipoItemFiscal = value;
                }
            }
            get
            {
                return this._LxTipoItemFiscal;
            }
        }		
	}
#pragma warning restore 1591
}
