/*
 * Holds one row of the LCF_AGRUPADOR_REGRA_PFJ lookup as plain data: a code, a description and a
 * nullable int id. Each property reads its private field, and its setter writes the field only
 * when the new value differs. The class runs no logic of its own, so its properties can be set in
 * any order. Its behaviour comes from attributes. DataContract and XML metadata set the serialized
 * shape, DataAnnotations give length limits, display order and the key, and each FunctionalPoint
 * string pairs a member with a FilterDataKey column.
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

    [FunctionalPoint("ClassDescription[Agrupador de Regras];DisplayName[Agrupador de Regras];Height[0];Width[0];EdmEntityName[LCF_AGRUPADOR_REGRA_PFJ]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpLcfAgrupadorRegraPfj
    {
        /// <summary>
        /// Starts as null. Nothing in this class trims the code or checks its length.
        /// </summary>
        private string _CodAgrupadorRegra;

        private string _DescAgrupadorRegraPfj;

        /// <summary>
        /// Nullable, so an id that was never set (null) stays distinct from a real id of 0.
        /// </summary>
        private Nullable<int> _IdAgrupadorRegraPfj;
        /// <summary>
        /// StringLength(5) is checked only when validation runs. The setter still accepts a
        /// six-character code such as "ABCDEF", and validation rejects it later.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_PFJ.COD_AGRUPADOR_REGRA]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLengthAttribute(5)]
        public string CodAgrupadorRegra
        {
            get
            {
                return this._CodAgrupadorRegra;
            }
            set
            {
                // String != compares content, so assigning an equal string skips the write. The
                // result is the same either way, because the setter does nothing else.
                if ((this._CodAgrupadorRegra != value))
                {
                    this._CodAgrupadorRegra = value;
                }
            }
        }
        /// <summary>
        /// Order 1 puts the description between the code (Order 0) and the id (Order 2). Validation
        /// caps it at 60 characters.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_PFJ.DESC_AGRUPADOR_REGRA]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Descrição", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLengthAttribute(60)]
        public string DescAgrupadorRegraPfj
        {
            get
            {
                return this._DescAgrupadorRegraPfj;
            }
            set
            {
                if ((this._DescAgrupadorRegraPfj != value))
                {
                    this._DescAgrupadorRegraPfj = value;
                }
            }
        }
        /// <summary>
        /// The id is the Key. It uses XmlElement rather than XmlAttribute because XmlSerializer
        /// cannot write a Nullable&lt;int&gt; as an attribute.
        /// </summary>
        [DataMember()]
        [KeyAttribute()]
        [XmlElement()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_PFJ.ID_AGRUPADOR_REGRA]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<int> IdAgrupadorRegraPfj
        {
            get
            {
                return this._IdAgrupadorRegraPfj;
            }
            set
            {
                // Lifted comparison: null against 5 counts as different, so 5 is stored. Null
                // against null counts as equal, so nothing is written.
                if ((this._IdAgrupadorRegraPfj != value))
                {
                    this._IdAgrupadorRegraPfj = value;
                }
            }
        }
    }
}
