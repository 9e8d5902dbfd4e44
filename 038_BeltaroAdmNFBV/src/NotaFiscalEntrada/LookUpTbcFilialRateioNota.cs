/*
 * Holds one TBC_FILIAL lookup row: the branch code and name, the branch id, and a nullable id
 * reached through MATRIZ_CONTABIL. Each property stores and returns its private field with no
 * further logic. Both ids carry [Key], so consumers reading KeyAttribute use the pair as identity.
 * Both ids are also hidden from generated columns.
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
    /// Representa a entidade TBC_FILIAL
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Look Up TBC_FILIAL];DisplayName[Look Up TBC_FILIAL];Height[0];Width[0];EdmEntityName[TBC_FILIAL]")]
    public class LookUpTbcFilialRateioNota
    {
        #region [ Codigo gerado pelo NectarTier ]

        /// <summary>
        /// Campo _CodigoFilial. 
        /// </summary>
        private string _CodigoFilial;
        /// <summary>
        /// Campo _IdFilialPfjMatrizContabil. 
        /// </summary>
        private int? _IdFilialPfjMatrizContabil;
        /// <summary>
        /// Campo _NomeFilial. 
        /// </summary>
        private string _NomeFilial;
        /// <summary>
        /// Campo _IdFilialPfj. 
        /// </summary>
        private int _IdFilialPfj;
        /// <summary>
        /// Obtém ou define o valor de CodigoFilial
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Filial", Description = "", Order = 0, AutoGenerateField = true)]
        [StringLength(18)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilial
        {
            // Shown first, with StringLength(18), the same limit CodigoFilial has in
            // LookUpLnfNotaFiscalRateio; the setter does not enforce it.
            get { return _CodigoFilial; }
            // An equal string is skipped by content comparison.
            set { if (_CodigoFilial != value) _CodigoFilial = value; }
        }

        /// <summary>
        /// Obtém ou define o valor de IdFilialPfjMatrizContabil
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Id Filial Pfj", Description = "", Order = 1, AutoGenerateField = false)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.MATRIZ_CONTABIL.ID_FILIAL_PFJ]")]
        public int? IdFilialPfjMatrizContabil
        {
            // Reads null until set. Its path goes from TBC_FILIAL through MATRIZ_CONTABIL to
            // ID_FILIAL_PFJ.
            get { return _IdFilialPfjMatrizContabil; }
            // Uses the lifted comparison: null against null skips, and null against a number
            // assigns. [XmlElement] is used because XmlSerializer does not accept int? as an
            // attribute.
            set { if (_IdFilialPfjMatrizContabil != value) _IdFilialPfjMatrizContabil = value; }
        }

        /// <summary>
        /// Obtém ou define o valor de NomeFilial
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", Order = 2, AutoGenerateField = true)]
        [StringLength(60)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
        public string NomeFilial
        {
            // The branch name is labelled Filial, the same label as the hidden IdFilialPfj.
            get { return _NomeFilial; }
            set { if (_NomeFilial != value) _NomeFilial = value; }
        }

        /// <summary>
        /// Obtém ou define o valor de IdFilialPfj
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", Order = 3, AutoGenerateField = false)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int IdFilialPfj
        {
            // This is the non-nullable key partner of IdFilialPfjMatrizContabil and defaults to 0.
            get { return _IdFilialPfj; }
            // An equal int is not rewritten; no other state depends on this assignment.
            set { if (_IdFilialPfj != value) _IdFilialPfj = value; }
        }

        #endregion
    }
}
