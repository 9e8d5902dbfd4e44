/*
 * Holds a row of the same LCF_REGIME_TRIBUTARIO entity as LookUpLcfRegimeTributario, with
 * identical filter keys and labels. Its description and id members carry Filial names instead of
 * Pfj names. Each property wraps a private field, and its setter writes only when the new value
 * differs from the stored one. The class runs no logic of its own. Serialization shape,
 * validation, display order and key all come from attributes, so members can be set in any order.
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
    public class LookUpLcfRegimeTributario1
    {
        /// <summary>
        /// Null until assigned. The StringLength(5) on the property does not limit this field.
        /// </summary>
        private string _CodRegimeTributacao;

        private string _DescRegimeTributacaoFilial;

        /// <summary>
        /// Nullable short: null marks an unassigned id, distinct from a real 0.
        /// </summary>
        private Nullable<short> _IdRegimeTributarioFilial;
        /// <summary>
        /// Same COD_REGIME_TRIBUTACAO filter key as the other regime lookup. "ABCDEF" is stored by
        /// the setter but fails StringLength(5) validation.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLengthAttribute(5)]
        public string CodRegimeTributacao
        {
            get
            {
                return this._CodRegimeTributacao;
            }
            set
            {
                // Content comparison: assigning an equal string is a no-op.
                if ((this._CodRegimeTributacao != value))
                {
                    this._CodRegimeTributacao = value;
                }
            }
        }
        /// <summary>
        /// Order 1 puts the description between code and id. A 61-character text fails validation,
        /// though the setter accepts it.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Descrição", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLengthAttribute(60)]
        public string DescRegimeTributacaoFilial
        {
            get
            {
                return this._DescRegimeTributacaoFilial;
            }
            set
            {
                if ((this._DescRegimeTributacaoFilial != value))
                {
                    this._DescRegimeTributacaoFilial = value;
                }
            }
        }
        /// <summary>
        /// Key member, written as an XML element because XmlSerializer cannot write a
        /// Nullable&lt;short&gt; as an attribute.
        /// </summary>
        [DataMember()]
        [KeyAttribute()]
        [XmlElement()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id ", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<short> IdRegimeTributarioFilial
        {
            get
            {
                return this._IdRegimeTributarioFilial;
            }
            set
            {
                // Lifted comparison: null vs null are equal, so the write is skipped. Null vs 4
                // differ, so 4 is stored.
                if ((this._IdRegimeTributarioFilial != value))
                {
                    this._IdRegimeTributarioFilial = value;
                }
            }
        }
    }
}
