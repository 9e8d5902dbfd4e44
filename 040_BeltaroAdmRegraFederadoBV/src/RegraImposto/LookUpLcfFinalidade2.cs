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
    /// Representa a tabela trabalho LOOK UP LCF_FINALIDADE
    /// </summary>
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_FINALIDADE];DisplayName[Look Up FINALIDADE];Height[0];Width[0];EdmEntityName[LCF_FINALIDADE]")]
    [Serializable]
    public class LookUpLcfFinalidade2
    {
        ///<summary>
        /// ID da Finalidade
        /// Identificador para Finalidade do Item Fiscal
        ///</summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id ", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FINALIDADE.ID_FINALIDADE]")]
        public Int16 IdFinalidadeStkMov
        {
            // Bound to LCF_FINALIDADE.ID_FINALIDADE, the same column as IdFinalidadeItemFiscal, so
            // both lookup types key on the same ids.
            get { return _IdFinalidadeStkMov; }
            set
            {
                if (_IdFinalidadeStkMov != value)
                {

                    _IdFinalidadeStkMov = value;

                }
            }
        }
        ///<summary>
        /// Descrição
        /// Descrição da Finalidade.
        ///</summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true)]
        [StringLength(40)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FINALIDADE.DESC_FINALIDADE]")]
        public string DescFinalidadeStkMov
        {
            get { return _DescFinalidadeStkMov; }
            set
            {
                // Equal text, including null over null, skips the write; a length above 40 is left
                // for validation to catch.
                if (_DescFinalidadeStkMov != value)
                {

                    _DescFinalidadeStkMov = value;

                }
            }
        }
        ///<summary>
        /// Indica Stk Mov
        /// Identifica se a Finalidade pode ser selecionada para Stk Mov
        ///</summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indica Stk Mov", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_FINALIDADE.INDICA_STK_MOV]")]
        public Boolean IndicaStkMov
        {
            get { return _IndicaStkMov; }
            set
            {
                if (_IndicaStkMov != value)
                {

                    _IndicaStkMov = value;

                }
            }
        }

        /// <summary>
        /// Defaults before any set: id 0, null description, false flag.
        /// </summary>
        private Int16 _IdFinalidadeStkMov;
        private String _DescFinalidadeStkMov;
        private Boolean _IndicaStkMov;
    }
}
