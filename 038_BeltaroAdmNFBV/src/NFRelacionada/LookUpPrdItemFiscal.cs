/*
 * Holds one row of a fiscal-item lookup (PRD_ITEM_FISCAL): an integer identity, a code and a
 * description. DataContract, XmlAttribute and the per-property FunctionalPoint strings carry each
 * value to WCF, XML and its PRD_ITEM_FISCAL column. Setters store only changed values and notify
 * nothing.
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
    [FunctionalPoint("ClassDescription[];DisplayName[Item Fiscal];Height[0];Width[0];Entities[PRD_ITEM_FISCAL:IdItemFiscal];EdmEntityName[PRD_ITEM_FISCAL]")]
    [DataContract(IsReference=false)]
    public class LookUpPrdItemFiscal
    {

        private int _IdItemFiscal;

        private string _CodItemFiscal;

        private string _DescItemFiscal;

        #region "Primitives Properties"

        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL.ID_ITEM_FISCAL]")]
        [Editable(true)]
        [DisplayAttribute(Name="ID", Description="", Order=0, AutoGenerateField=false, GroupName="")]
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
        /// Limited to 60 characters when validation runs and shown first among the visible fields.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL.COD_ITEM_FISCAL]")]
        [DisplayAttribute(Name="Código", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        [StringLength(60)]
        [Editable(true)]
        public string CodItemFiscal
        {
            get
            {
                return this._CodItemFiscal;
            }
            set
            {
                if ((this._CodItemFiscal != value))
                {
                    this._CodItemFiscal = value;
                }
            }
        }

        /// <summary>
        /// Limited to 120 characters under validation; the setter stores any length.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL.DESC_ITEM_FISCAL]")]
        [DisplayAttribute(Name="Descrição", Description="", Order=2, AutoGenerateField=true, GroupName="")]
        [StringLength(120)]
        [Editable(true)]
        public string DescItemFiscal
        {
            get
            {
                return this._DescItemFiscal;
            }
            set
            {
                if ((this._DescItemFiscal != value))
                {
                    this._DescItemFiscal = value;
                }
            }
        }
        #endregion
    }
}
