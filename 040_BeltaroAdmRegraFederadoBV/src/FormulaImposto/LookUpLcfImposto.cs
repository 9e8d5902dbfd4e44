using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Adm.Regra.Federado.BV.FormulaImposto
{
    [FunctionalPoint("ClassDescription[Look Up LCF_IMPOSTO];DisplayName[Look Up IMPOSTO];Height[0];Width[0];EdmEntityName[LCF_IMPOSTO]")]
    [DataContract(IsReference = false)]
    [Serializable()]
    public class LookUpLcfImposto
    {
         #region Propriedades
        
        /// <summary>
        /// StringLength caps the code at 5 characters, against 25 for the description.
        /// </summary>
        private String _CodImposto;
        [DataMember]
        [XmlAttribute]        
        [Editable(true)]
        [Display(Name="Código", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [StringLength(5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.COD_IMPOSTO]")]
        public String CodImposto
        {
            get
            {
                return _CodImposto;
            }
            set
            {
                // No change notification is raised here, so the comparison only skips assigning an
                // equal value.
                if (_CodImposto != value)
                {
                    _CodImposto = value;
                }
            }
        }

        private String _DescImposto;
        [DataMember]
        [XmlAttribute]        
        [Editable(true)]
        [Display(Name="Descrição", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        [StringLength(25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.DESC_IMPOSTO]")]
        public String DescImposto
        {
            get
            {
                return _DescImposto;
            }
            set
            {
                if (_DescImposto != value)
                {
                    _DescImposto = value;
                }
            }
        }

        /// <summary>
        /// Marked as Key and nullable, so a new row may carry no id yet.
        /// </summary>
        private Int16? _IdImposto;
        [Key]
        [DataMember]
        [XmlElement]        
        [Editable(true)]
        [Display(Name="Id", Description="", Order=2, AutoGenerateField=false, GroupName="")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.ID_IMPOSTO]")]
        public Int16? IdImposto
        {
            get
            {
                return _IdImposto;
            }
            set
            {
                // Both sides are lifted to int? for the comparison. Two nulls compare equal, and
                // null against any number compares unequal, so setting null over 3 stores null.
                if ((int?) _IdImposto != (int?) value)
                {
                    _IdImposto = value;
                }
            }
        }

          #endregion
    }
}
