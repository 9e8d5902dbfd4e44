/*
 * Holds one row of the LCF_REGIME_TRIBUTARIO lookup: a code, a description and a nullable short id
 * marked as key. Each property exposes a private field, and its setter assigns only when the
 * incoming value differs. The class runs no logic of its own, so the properties can be set in any
 * order. Attributes supply the whole contract: DataContract and XML shape, StringLength
 * validation, display order, the key and the FunctionalPoint filter column for each member.
 */
namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Beltaro.Tools;

    [FunctionalPoint("ClassDescription[ Regime Tributário];DisplayName[ Regime Tributário];Height[0];Width[0];EdmEntityName[LCF_REGIME_TRIBUTARIO]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpLcfRegimeTributario
    {
        /// <summary>
        /// Null until assigned. The five-character limit is enforced only by validation on the
        /// property.
        /// </summary>
        private string _CodRegimeTributacaoPfj;

        private string _DescRegimeTributacaoPfj;

        /// <summary>
        /// Nullable, so an unassigned id is null rather than 0.
        /// </summary>
        private Nullable<short> _IdRegimeTributarioPfj;
        /// <summary>
        /// Filter key COD_REGIME_TRIBUTACAO. A six-character code passes the setter and fails
        /// StringLength(5) on validation.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLengthAttribute(5)]
        public string CodRegimeTributacaoPfj
        {
            get
            {
                return this._CodRegimeTributacaoPfj;
            }
            set
            {
                // Compares string content, so an equal code leaves the field untouched.
                if ((this._CodRegimeTributacaoPfj != value))
                {
                    this._CodRegimeTributacaoPfj = value;
                }
            }
        }
        /// <summary>
        /// Order 1 puts the description between code and id. Its 60-character cap applies only when
        /// validation runs.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Descrição", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLengthAttribute(60)]
        public string DescRegimeTributacaoPfj
        {
            get
            {
                return this._DescRegimeTributacaoPfj;
            }
            set
            {
                if ((this._DescRegimeTributacaoPfj != value))
                {
                    this._DescRegimeTributacaoPfj = value;
                }
            }
        }
        /// <summary>
        /// Marked XmlElement because XmlSerializer cannot write a Nullable&lt;short&gt; as an
        /// attribute. The Key attribute makes this the row identity.
        /// </summary>
        [DataMember()]
        [KeyAttribute()]
        [XmlElement()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id ", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<short> IdRegimeTributarioPfj
        {
            get
            {
                return this._IdRegimeTributarioPfj;
            }
            set
            {
                // Lifted comparison: null vs 2 differ and 2 is stored. 2 vs 2 are equal and no
                // write happens.
                if ((this._IdRegimeTributarioPfj != value))
                {
                    this._IdRegimeTributarioPfj = value;
                }
            }
        }
    }
}
