using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Data.Objects;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Federado.BM;
using Beltaro.Tools;
using Beltaro.Adm.Regra.Federado.BV;
using Beltaro.Adm.Regra.Federado.BV.Domains;
using Beltaro.Adm.Regra.Federado.BV.RegraImposto;
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
    /// <summary>
    /// Representa a tabela trabalho LOOK UP LCF_CLASSIF_FISCAL
    /// </summary>
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_CLASSIF_FISCAL];DisplayName[Look Up CLASSIFICAÇÃO FISCAL];Height[0];Width[0];EdmEntityName[LCF_CLASSIF_FISCAL]")]
    [Serializable]
    public class LookUpLcfClassifFiscal
    {
        ///<summary>
        /// Código
        /// Código da Classificação Fiscal
        ///</summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true)]
        [StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL]")]
        public string CodClassifFiscal
        {
            // The code is limited to 20 characters by StringLength; the setter itself does not
            // enforce that limit.
            get { return _CodClassifFiscal; }
            set
            {
                // Strings compare by value, so assigning equal text, or null over null, leaves the
                // field untouched.
                if (_CodClassifFiscal != value)
                {

                    _CodClassifFiscal = value;

                }
            }
        }
        ///<summary>
        /// Descrição
        /// Descrição da Classificação Fiscal
        ///</summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL]")]
        public string DescClassifFiscal
        {
            // Same value-change guard as the code; the 60-character cap applies only through
            // validation.
            get { return _DescClassifFiscal; }
            set
            {
                if (_DescClassifFiscal != value)
                {

                    _DescClassifFiscal = value;

                }
            }
        }
        ///<summary>
        /// Id 
        /// ID da Classificação Fiscal
        ///</summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id ", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL]")]
        public Int16 IdClassifFiscal
        {
            // The key is the numeric id, not CodClassifFiscal, even though the code is shown first
            // (Order 0).
            get { return _IdClassifFiscal; }
            set
            {
                if (_IdClassifFiscal != value)
                {

                    _IdClassifFiscal = value;

                }
            }
        }
        ///<summary>
        /// Indica Superior
        /// Identificador se Classificação Fiscal é Superior (ex: CST)
        ///</summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indica Superior", Description = "", Order = 3, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_CLASSIF_FISCAL.INDICA_SUPERIOR]")]
        public Boolean IndicaSuperior
        {
            // Bound to INDICA_SUPERIOR as a checkbox and hidden from generated fields because
            // AutoGenerateField is false.
            get { return _IndicaSuperior; }
            set
            {
                if (_IndicaSuperior != value)
                {

                    _IndicaSuperior = value;

                }
            }
        }

        /// <summary>
        /// Backing fields; a new instance starts with null strings, id 0 and a false flag until the
        /// setters run.
        /// </summary>
        private String _CodClassifFiscal;
        private String _DescClassifFiscal;
        private Int16 _IdClassifFiscal;
        private Boolean _IndicaSuperior;
    }
}
