/*
 * Holds one tax row for a lookup: a short code, a description and a numeric id. Each property
 * stores and returns its own private field, with no validation or events. Unlike the other lookups
 * here, the key IdImposto is a non-nullable short serialized as an XML attribute. A fresh instance
 * therefore reports 0, and an unset id cannot be told apart from id 0.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto
{
    /// <summary>
    /// The data contract has no reference tracking, so each instance is written in full wherever it
    /// appears.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_IMPOSTO];DisplayName[Imposto];Height[0];Width[0];EdmEntityName[LCF_IMPOSTO]")]
    public class LookUpLcfImposto
    {
        #region Properties
        /// <summary>
        /// Código do imposto.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Imposto", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.COD_IMPOSTO]")]
        public string CodImposto
        {
            get
            {
                return this._CodImposto;
            }
            set
            {
                // Strings are compared by content. The 5-character StringLength limit is metadata
                // for validators and is not checked here.
                if (this._CodImposto != value)
                {
                    this._CodImposto = value;
                }
            }
        }
        private string _CodImposto;
        /// <summary>
        /// Descrição do imposto.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Imposto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.DESC_IMPOSTO]")]
        public string DescImposto
        {
            get
            {
                return this._DescImposto;
            }
            set
            {
                // This uses the same guard with a 25-character limit that only a data-annotations
                // validator enforces.
                if (this._DescImposto != value)
                {
                    this._DescImposto = value;
                }
            }
        }
        private string _DescImposto;
        /// <summary>
        /// Código sequencial que determina a identificação única do registro no sistema.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Imposto", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.ID_IMPOSTO]")]
        public short IdImposto
        {
            get
            {
                return this._IdImposto;
            }
            set
            {
                // This is a plain short comparison. There is no null case for this key, and the
                // guard only skips a redundant write.
                if (this._IdImposto != value)
                {
                    this._IdImposto = value;
                }
            }
        }
        /// <summary>
        /// The field starts at 0 until assigned, and it is serialized through the IdImposto
        /// attribute.
        /// </summary>
        private short _IdImposto;
        #endregion
    }
}
