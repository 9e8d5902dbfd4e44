/*
 * Holds one LCF_RT_CREDITO_PRESUMIDO lookup row as three independent fields behind get/set
 * properties, with no logic beyond storing values. IdCreditoPresumido is the [Key] member.
 * CodCreditoPresumido is nullable, so it is the only member that can hold no value. Serialization
 * attributes let the same object travel as a data contract or through XmlSerializer.
 */
using System;
using System.Security.Cryptography;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.ComponentModel;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    /// <summary>
    /// Representa a entidade LCF_RT_CREDITO_PRESUMIDO
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[];DisplayName[];Height[0];Width[0];EdmEntityName[LCF_RT_CREDITO_PRESUMIDO]")]
    public class LookUpLcfRtCreditoPresumido1
    {
        #region [ Codigo gerado pelo NectarTier ]

        /// <summary>
        /// Campo _CodCreditoPresumido. 
        /// </summary>
        private int? _CodCreditoPresumido;
        /// <summary>
        /// Campo _DescCreditoPresumido. 
        /// </summary>
        private string _DescCreditoPresumido;
        /// <summary>
        /// Campo _IdCreditoPresumido. 
        /// </summary>
        private int _IdCreditoPresumido;
        /// <summary>
        /// Obtém ou define o valor de CodCreditoPresumido
        /// </summary>
        [DataMember]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Cod Credito Presumido", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_RT_CREDITO_PRESUMIDO.COD_CREDITO_PRESUMIDO]")]
        public int? CodCreditoPresumido
        {
            // Returns null until set, not 0.
            get { return _CodCreditoPresumido; }
            // Uses the lifted != on int?: null against null counts as equal and is skipped, while
            // null against 5 differs and assigns. The member uses [XmlElement] rather than
            // [XmlAttribute] because XmlSerializer does not accept a nullable value type as an
            // attribute.
            set { if (_CodCreditoPresumido != value) _CodCreditoPresumido = value; }
        }

        /// <summary>
        /// Obtém ou define o valor de DescCreditoPresumido
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Desc Credito Presumido", Description = "", Order = 1, AutoGenerateField = true)]
        [StringLength(500)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_RT_CREDITO_PRESUMIDO.DESC_CREDITO_PRESUMIDO]")]
        public string DescCreditoPresumido
        {
            // StringLength(500) describes a limit for validators; this property returns whatever
            // string was stored, of any length.
            get { return _DescCreditoPresumido; }
            // Equal strings are skipped by content comparison, and a null value assigns unless
            // null is already held.
            set { if (_DescCreditoPresumido != value) _DescCreditoPresumido = value; }
        }

        /// <summary>
        /// Obtém ou define o valor de IdCreditoPresumido
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Credito Presumido", Description = "", Order = 2, AutoGenerateField = true)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_RT_CREDITO_PRESUMIDO.ID_CREDITO_PRESUMIDO]")]
        public int IdCreditoPresumido
        {
            // Its Display sets AutoGenerateField=true, so generated views show this key as a
            // visible column.
            get { return _IdCreditoPresumido; }
            // Defaults to 0 on a new instance, which cannot be told apart from a stored 0.
            set { if (_IdCreditoPresumido != value) _IdCreditoPresumido = value; }
        }

        #endregion
    }
}
