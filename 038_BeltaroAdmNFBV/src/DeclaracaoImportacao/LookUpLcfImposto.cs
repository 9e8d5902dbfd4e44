/*
 * Describes one row of a lookup over LCF_IMPOSTO, holding a description, a numeric id and a code.
 * It is serialized by data contract and, for XML, as attributes. Its attributes drive display and
 * validation: the names and order of generated fields, string length limits, and IdImposto as the
 * key.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
namespace Beltaro.Adm.NF.BV.DeclaracaoImportacao
{
    /// <summary>
    /// No MetaData available
    /// </summary>
    [DataContract(IsReference = false)]
    [Serializable]
    [FunctionalPoint("ClassDescription[Look Up LCF_IMPOSTO];DisplayName[Look Up LCF_IMPOSTO];Height[0];Width[0];EdmEntityName[LCF_IMPOSTO]")]
    public class LookUpLcfImposto
    {    
        #region Primitive Properties
        /// <summary>
        /// StringLength(25) caps DescImposto at 25 characters only when data annotations are
        /// validated. The setter itself accepts any length.
        /// </summary>
        [DataMember]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.DESC_IMPOSTO]")]
        [Display(Description = "", GroupName = "", Name = "Desc Imposto", Order = 0, AutoGenerateField = true)]
        [Editable(true)]
        [StringLength(25)]
        [XmlAttribute()]
        public string DescImposto
        {
            get
            {
                return _DescImposto;
            }
            // The comparison only skips writing an equal value; no event or flag is raised when
            // the value changes.
            set
            {
                if (_DescImposto != value)
                {
                    _DescImposto = value;
                }
            }
        }
        private string _DescImposto;
    
        /// <summary>
        /// IdImposto is the row's Key and a non-nullable short, so an unset row reports 0 and
        /// values above 32767 do not fit.
        /// </summary>
        [DataMember]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.ID_IMPOSTO]")]
        [Display(Description = "", GroupName = "", Name = "Id Imposto", Order = 1, AutoGenerateField = true)]
        [Editable(true)]
        [Key()]
        [XmlAttribute()]
        public short IdImposto
        {
            get
            {
                return _IdImposto;
            }
            set
            {
                if (_IdImposto != value)
                {
                    _IdImposto = value;
                }
            }
        }
        private short _IdImposto;
    
        /// <summary>
        /// The same annotation rule applies here with a limit of five characters.
        /// </summary>
        [DataMember]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.COD_IMPOSTO]")]
        [Display(Description = "", GroupName = "", Name = "Cod Imposto", Order = 2, AutoGenerateField = true)]
        [Editable(true)]
        [StringLength(5)]
        [XmlAttribute()]
        public string CodImposto
        {
            get
            {
                return _CodImposto;
            }
            set
            {
                if (_CodImposto != value)
                {
                    _CodImposto = value;
                }
            }
        }
        private string _CodImposto;

        #endregion
    }
}
