/*
 * Holds one lookup row for CTB_CENTRO_RESULTADO as a plain serializable object with four private
 * fields. Each field is exposed through a property whose getter returns the field and whose setter
 * stores the new value. No property depends on another, and callers can set them in any order; the
 * class has no logic beyond storage. The attributes drive data-contract and XML serialization,
 * mark IdCentroResultado as the identity member, and give labels, order and length limits to any
 * component that reads DataAnnotations.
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
    /// Representa a entidade CTB_CENTRO_RESULTADO
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Look Up CTB_CENTRO_RESULTADO];DisplayName[Look Up CTB_CENTRO_RESULTADO];Height[0];Width[0];Entities[CTB_CENTRO_RESULTADO:IdCentroResultado];EdmEntityName[CTB_CENTRO_RESULTADO]")]
    public class LookUpCtbCentroResultadoNota
    {
        #region [ Codigo gerado pelo NectarTier ]

        /// <summary>
        /// Campo _CodCentroResultado. 
        /// </summary>
        private string _CodCentroResultado;
        /// <summary>
        /// Campo _DescCentroResultado. 
        /// </summary>
        private string _DescCentroResultado;
        /// <summary>
        /// Campo _IdCentroResultado. 
        /// </summary>
        private int _IdCentroResultado;
        /// <summary>
        /// Campo _Inativo. 
        /// </summary>
        private bool _Inativo;
        /// <summary>
        /// Obtém ou define o valor de CodCentroResultado
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cód. Centro de Resultado", Description = "", Order = 0, AutoGenerateField = true)]
        [StringLength(25)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO]")]
        public string CodCentroResultado
        {
            get { return _CodCentroResultado; }
            // String != compares contents, so assigning an equal string is skipped and the field
            // keeps its current reference. Assigning null when null is held is also skipped, while
            // null against any string assigns. StringLength(25) is metadata only and is not
            // checked here, so longer text is stored as given.
            set { if (_CodCentroResultado != value) _CodCentroResultado = value; }
        }

        /// <summary>
        /// Obtém ou define o valor de DescCentroResultado
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Centro de Resultado", Description = "", Order = 1, AutoGenerateField = true)]
        [StringLength(90)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO]")]
        public string DescCentroResultado
        {
            get { return _DescCentroResultado; }
            // The same content-equality guard applies here, and StringLength(90) is likewise not
            // enforced by the setter.
            set { if (_DescCentroResultado != value) _DescCentroResultado = value; }
        }

        /// <summary>
        /// Obtém ou define o valor de IdCentroResultado
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Centro de Resultado", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO]")]
        public int IdCentroResultado
        {
            // A new instance returns 0 here, because no constructor or initializer assigns the
            // field.
            get { return _IdCentroResultado; }
            // This is the only [Key] member, so consumers that read KeyAttribute identify a row by
            // this value alone. AutoGenerateField=false keeps it out of generated columns, but it
            // is still serialized.
            set { if (_IdCentroResultado != value) _IdCentroResultado = value; }
        }

        /// <summary>
        /// Obtém ou define o valor de Inativo
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 3, AutoGenerateField = false)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[CheckBox];FilterDataKey[CTB_CENTRO_RESULTADO.INATIVO]")]
        public bool Inativo
        {
            // Reads false until it is set.
            get { return _Inativo; }
            // The guard only skips rewriting an identical bool; no event or flag reacts to a
            // change.
            set { if (_Inativo != value) _Inativo = value; }
        }

        #endregion
    }
}
