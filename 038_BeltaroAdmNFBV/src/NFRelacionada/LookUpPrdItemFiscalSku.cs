/*
 * Holds one row of a fiscal-item SKU lookup: the fiscal item id and a SKU code, serialized through
 * DataContract and as XML attributes. Setters store only changed values.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.ServiceModel;

namespace Beltaro.Adm.NF.BV.NFRelacionada
{
    [Serializable()]
    [FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[PRD_ITEM_FISCAL_SKU:IdItemFiscal];EdmEntityName[PRD_ITEM_FISCAL_SKU]")]
    [DataContract(IsReference=false)]
    public class LookUpPrdItemFiscalSku
    {

        private int _IdItemFiscal;

        private string _CodSku;

        #region "Primitives Properties"

        /// <summary>
        /// The FilterDataKey here is a three-part path, reaching ID_ITEM_FISCAL through
        /// PRD_ITEM_FISCAL from the SKU table. The key stays hidden from auto-built columns and
        /// reads 0 until set.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL_SKU.PRD_ITEM_FISCAL.ID_ITEM_FISCAL]")]
        [Editable(true)]
        [DisplayAttribute(Name="Id Item Fiscal", Description="", Order=0, AutoGenerateField=false, GroupName="")]
        [Key()]
        public int IdItemFiscal
        {
            get
            {
                return this._IdItemFiscal;
            }
            set
            {
                if ((this._IdItemFiscal != value))
                {
                    this._IdItemFiscal = value;
                }
            }
        }

        /// <summary>
        /// Limited to 25 characters when validation runs, and the only visible column of this row.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL_SKU.COD_SKU]")]
        [DisplayAttribute(Name="Código do SKU", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        [StringLength(25)]
        [Editable(true)]
        public string CodSku
        {
            get
            {
                return this._CodSku;
            }
            set
            {
                if ((this._CodSku != value))
                {
                    this._CodSku = value;
                }
            }
        }
        #endregion
    }
}
