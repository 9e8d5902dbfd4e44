/*
 * Holds one row of the LCF_ORIGEM_MERCADORIA lookup: a code, a description and a nullable byte id
 * used as key. Every getter returns its private field, and every setter stores a new value only
 * when it differs from the current one. The class runs no logic of its own, so setting order does
 * not matter. Serialization form, length validation, display order and filter columns come
 * entirely from attributes.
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

    [FunctionalPoint("ClassDescription[Origem Mercadoria];DisplayName[Origem Mercadoria];Height[0];Width[0];EdmEntityName[LCF_ORIGEM_MERCADORIA]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpLcfOrigemMercadoria
    {
        /// <summary>
        /// Null until set. Its five-character limit lives on the property as a validation
        /// attribute.
        /// </summary>
        private string _CodOrigemMercadoria;

        private string _DescOrigemMercadoria;

        /// <summary>
        /// Nullable&lt;byte&gt;: null means unset, and any set value lies between 0 and 255.
        /// </summary>
        private Nullable<byte> _IdOrigemMercadoria;
        /// <summary>
        /// StringLength(5) applies only when validation runs. "ABCDEF" (6 characters) is stored by
        /// the setter but rejected by validation.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLengthAttribute(5)]
        public string CodOrigemMercadoria
        {
            get
            {
                return this._CodOrigemMercadoria;
            }
            set
            {
                // String != compares content, so re-assigning an equal code writes nothing.
                if ((this._CodOrigemMercadoria != value))
                {
                    this._CodOrigemMercadoria = value;
                }
            }
        }
        /// <summary>
        /// Order 1 puts the description between code and id. Validation caps it at 60 characters.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Descrição", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLengthAttribute(60)]
        public string DescOrigemMercadoria
        {
            get
            {
                return this._DescOrigemMercadoria;
            }
            set
            {
                if ((this._DescOrigemMercadoria != value))
                {
                    this._DescOrigemMercadoria = value;
                }
            }
        }
        /// <summary>
        /// Written as an XML element because XmlSerializer cannot emit a Nullable&lt;byte&gt; as an
        /// attribute. Unlike several other lookup keys, it stays visible (AutoGenerateField=true).
        /// </summary>
        [DataMember()]
        [KeyAttribute()]
        [XmlElement()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="IdOrigemMercadoria", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<byte> IdOrigemMercadoria
        {
            get
            {
                return this._IdOrigemMercadoria;
            }
            set
            {
                // Lifted comparison: null vs 0 differ, so 0 is stored. 0 vs 0 are equal, so
                // nothing changes.
                if ((this._IdOrigemMercadoria != value))
                {
                    this._IdOrigemMercadoria = value;
                }
            }
        }
    }
}
