/*
 * Describes an MVD_DOCUMENTO_TIPO row for a lookup that is labelled as the installment document
 * type. It holds the same three columns as the other document-type lookups but orders them
 * differently: the description is at display order 0, the hidden key at 1 and the abbreviation at
 * 2. Each value is serialized as an XML attribute and a data member. Length limits, 40 for the
 * description and 10 for the abbreviation, exist only as validation metadata.
 */
using Beltaro.Tools;
using System;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm
{
	#region LookUpMvdDocumentoTipoParcela class.
	/// <summary>
    /// LookUpMvdDocumentoTipoParcela class.
    /// </summary>
    /// <remarks>Beltaro Framework Table.</remarks>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up MVD_DOCUMENTO_TIPO];DisplayName[Tipo de Documento de Parcela];Height[0];Width[0];EdmEntityName[MVD_DOCUMENTO_TIPO]")]
    public class LookUpMvdDocumentoTipoParcela
    {
        
        #region Attributes.
    	
        /// <summary>
        /// Description, the first visible field in generated views because its Order is 0.
        /// </summary>
        private string _DescDocumentoTipoParcela;
    	
        /// <summary>
        /// Key; being a non-nullable short, it reads 0 before any assignment, and that value still
        /// serializes.
        /// </summary>
        private short _IdDocumentoTipoParcela;
    	
        /// <summary>
        /// Abbreviation, shown after the description since its Order is 2.
        /// </summary>
        private string _SiglaDocumentoTipoParcela;
        #endregion
    
    	#region DescDocumentoTipoParcela.
    	/// <summary>
		/// Gets or sets the DescDocumentoTipoParcela value.
		/// </summary>
    	[DataMember()]
		[XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tipo de Documento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO]")]
        [StringLength(40)]
		public string DescDocumentoTipoParcela
        {
            get
            {
                return this._DescDocumentoTipoParcela;
            }
            set
            {
                // String inequality compares by value, so assigning an identical text is skipped,
                // with no observable difference from a plain assignment.
                if (this._DescDocumentoTipoParcela != value)
                {
                    this._DescDocumentoTipoParcela = value;
                }
            }
        }
        #endregion
    	
    	#region IdDocumentoTipoParcela.
    	/// <summary>
		/// Gets or sets the IdDocumentoTipoParcela value.
		/// </summary>
    	[Key()]
    	[DataMember()]
		[XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO]")]
		public short IdDocumentoTipoParcela
        {
            get
            {
                return this._IdDocumentoTipoParcela;
            }
            set
            {
                // Marked Key, so it is the identity for frameworks that read DataAnnotations;
                // AutoGenerateField false keeps it out of generated columns.
                if (this._IdDocumentoTipoParcela != value)
                {
                    this._IdDocumentoTipoParcela = value;
                }
            }
        }
        #endregion
    	
    	#region SiglaDocumentoTipoParcela.
    	/// <summary>
		/// Gets or sets the SiglaDocumentoTipoParcela value.
		/// </summary>
    	[DataMember()]
		[XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Sigla do Tipo de Documento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO]")]
        [StringLength(10)]
		public string SiglaDocumentoTipoParcela
        {
            get
            {
                return this._SiglaDocumentoTipoParcela;
            }
            set
            {
                // An 11-character abbreviation is stored here unchanged; only validation against
                // StringLength(10) would flag it.
                if (this._SiglaDocumentoTipoParcela != value)
                {
                    this._SiglaDocumentoTipoParcela = value;
                }
            }
        }
        #endregion
    }
	#endregion
}
