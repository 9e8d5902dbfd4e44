/*
 * Serializable lookup row for a tax regime from LCF_REGIME_TRIBUTARIO, mapping the same three
 * columns as LookUpLcfRegimeTributario but with Filial names for description and id and an
 * unsuffixed code. The key id is Nullable<Int16> and is written as an XML element, while code and
 * description are XML attributes capped at 5 and 60 characters. Each setter writes its field only
 * on a change.
 */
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
    /// Representa a tabela trabalho LOOK UP LCF_REGIME_TRIBUTARIO
    /// </summary>
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_REGIME_TRIBUTARIO];DisplayName[Look Up REGIME TRIBUTARIO];Height[0];Width[0];EdmEntityName[LCF_REGIME_TRIBUTARIO]")]
    [Serializable]
    public class LookUpLcfRegimeTributario1
    {
        ///<summary>
        /// Código
        /// Código de Regime de Tributação
        ///</summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true)]
        [StringLength(5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO]")]
        public string CodRegimeTributacao
        {
            // Bound to COD_REGIME_TRIBUTACAO; StringLength(5) is checked by validation, not by the
            // setter.
            get { return _CodRegimeTributacao; }
            set
            {
                if (_CodRegimeTributacao != value)
                {

                    _CodRegimeTributacao = value;

                }
            }
        }
        ///<summary>
        /// Descrição
        /// Descrição de Regime de Tributação
        ///</summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO]")]
        public string DescRegimeTributacaoFilial
        {
            get { return _DescRegimeTributacaoFilial; }
            set
            {
                // Value comparison of strings means reassigning the same description, or null over
                // null, does nothing.
                if (_DescRegimeTributacaoFilial != value)
                {

                    _DescRegimeTributacaoFilial = value;

                }
            }
        }
        ///<summary>
        /// Id 
        /// ID do Regime de Tributação
        ///</summary>
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Id ", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO]")]
        public Nullable<Int16> IdRegimeTributarioFilial
        {
            // Serialized as an element because XmlSerializer rejects nullable types as XML
            // attributes; null stays a legal key value.
            get { return _IdRegimeTributarioFilial; }
            set
            {
                // With a nullable id, null versus null is equal and skips the write; null versus 7
                // differs and stores 7.
                if (_IdRegimeTributarioFilial != value)
                {

                    _IdRegimeTributarioFilial = value;

                }
            }
        }

        private String _CodRegimeTributacao;
        private String _DescRegimeTributacaoFilial;
        /// <summary>
        /// Null until assigned, so a fresh row has no id.
        /// </summary>
        private Nullable<Int16> _IdRegimeTributarioFilial;
    }
}
