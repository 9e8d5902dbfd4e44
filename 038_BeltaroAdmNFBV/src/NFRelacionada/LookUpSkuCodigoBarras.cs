/*
 * Holds one row of a SKU lookup keyed by fiscal item: a SKU code, the fiscal item id and a
 * nullable number shown as Ex Id Artigo. All three are exposed through DataContract, and each is
 * tied to a PRD_ITEM_FISCAL column by its FunctionalPoint string. Setters store only changed
 * values.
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
    [FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[PRD_ITEM_FISCAL:IdItemFiscal];EdmEntityName[PRD_ITEM_FISCAL]")]
    [DataContract(IsReference=false)]
    public class LookUpSkuCodigoBarras
    {

        private string _CodSku;

        private int _IdItemFiscal;

        private Nullable<int> _ExIdSku;

        #region "Primitives Properties"

        /// <summary>
        /// Limited to 25 characters when validation runs.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL.COD_ITEM_FISCAL]")]
        [DisplayAttribute(Name="Cod Sku", Description="", Order=0, AutoGenerateField=true, GroupName="")]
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

        /// <summary>
        /// This key is visible (AutoGenerateField=true), shown second, and reads 0 until set.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL.ID_ITEM_FISCAL]")]
        [DisplayAttribute(Name="Id Item Fiscal", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        [Key()]
        [Editable(true)]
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
        /// XmlElement is used rather than XmlAttribute because XmlSerializer cannot write a
        /// Nullable&lt;int&gt; as an attribute.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL.EX_ID_ARTIGO]")]
        [DisplayAttribute(Name="Ex Id Artigo", Description="", Order=2, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        public Nullable<int> ExIdSku
        {
            get
            {
                return this._ExIdSku;
            }
            set
            {
                // Nullable != treats two nulls as equal and null against a value as different, so
                // assigning null over null skips the write.
                if ((this._ExIdSku != value))
                {
                    this._ExIdSku = value;
                }
            }
        }
        #endregion
    }
}
