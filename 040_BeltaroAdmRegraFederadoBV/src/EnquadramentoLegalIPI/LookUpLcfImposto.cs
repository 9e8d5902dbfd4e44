/*
 * Carries one tax row for a lookup, with three properties over private backing fields. Attributes
 * control how the row travels: DataContract/DataMember for data-contract serialization,
 * XmlAttribute for XML, and StringLength, Display and FunctionalPoint for validation and
 * presentation. IdImposto is marked as the key. The setters assign only when the value differs and
 * raise no events.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI
{
    // **********************************
    // View / Data Transfer Object Class: LookUpLcfImposto
    // **********************************
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_IMPOSTO];DisplayName[Imposto];Height[0];Width[0];EdmEntityName[LCF_IMPOSTO]")]
    public class LookUpLcfImposto
    {
        #region - Primitive P. class Fields -

        /// <summary>Backing field to CodImposto</summary>
        private string _CodImposto;

        /// <summary>Backing field to DescImposto</summary>
        private string _DescImposto;

        /// <summary>Backing field to IdImposto</summary>
        private short _IdImposto;


        #endregion
        #region - Primitive Properties -

        /// <summary>
        /// StringLength(5) caps the code at five characters when validated. Display Order 0 puts it
        /// first, and FilterDataKey ties it to column LCF_IMPOSTO.COD_IMPOSTO.
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cód. Imposto", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.COD_IMPOSTO]")]
        public string CodImposto
        {
            get { return this._CodImposto; }
            set
            {
                // String != compares text, not references, so setting equal text skips the
                // assignment.
                if (this._CodImposto != value)
                {
                    this._CodImposto = value;
                }
            }
        }

        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Imposto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.DESC_IMPOSTO]")]
        public string DescImposto
        {
            get { return this._DescImposto; }
            set
            {
                if (this._DescImposto != value)
                {
                    this._DescImposto = value;
                }
            }
        }

        /// <summary>
        /// The Key attribute makes this the row's identity. AutoGenerateField false keeps it out of
        /// generated fields. As a short it ranges from -32768 to 32767 and is 0 until set.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Imposto", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.ID_IMPOSTO]")]
        public short IdImposto
        {
            get { return this._IdImposto; }
            set
            {
                if (this._IdImposto != value)
                {
                    this._IdImposto = value;
                }
            }
        }


        #endregion
    }
}
