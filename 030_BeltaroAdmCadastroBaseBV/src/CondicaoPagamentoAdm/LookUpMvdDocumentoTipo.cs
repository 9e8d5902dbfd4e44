/*
 * Describes one MVD_DOCUMENTO_TIPO row for a lookup as three serializable values: an abbreviation,
 * a description and a short key. Display orders 0, 1 and 2 place the abbreviation first and the
 * description second. The key has AutoGenerateField false, so generated views leave it out.
 * StringLength limits are metadata that validators read; the setters store any string as given.
 */
using Beltaro.Tools;
using System;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm
{
	#region LookUpMvdDocumentoTipo class.
	/// <summary>
    /// LookUpMvdDocumentoTipo class.
    /// </summary>
    /// <remarks>Beltaro Framework Table.</remarks>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up MVD_DOCUMENTO_TIPO];DisplayName[Tipo de Documento];Height[0];Width[0];EdmEntityName[MVD_DOCUMENTO_TIPO]")]
    public class LookUpMvdDocumentoTipo
    {
        
        #region Attributes.
    	
        /// <summary>
        /// Holds the abbreviation. StringLength(10) applies only when DataAnnotations validation
        /// runs.
        /// </summary>
        private string _SiglaDocumentoTipo;
    	
        /// <summary>
        /// Holds the description, limited to 40 characters by validation metadata.
        /// </summary>
        private string _DescDocumentoTipo;
    	
        /// <summary>
        /// Holds the key as a short, so it ranges from -32768 to 32767 and defaults to 0.
        /// </summary>
        private short _IdDocumentoTipo;
        #endregion
    
    	#region SiglaDocumentoTipo.
    	/// <summary>
		/// Gets or sets the SiglaDocumentoTipo value.
		/// </summary>
    	[DataMember()]
		[XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Sigla do Documento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO]")]
        [StringLength(10)]
		public string SiglaDocumentoTipo
        {
            get
            {
                return this._SiglaDocumentoTipo;
            }
            set
            {
                // A string comparison by value: setting an equal string, or null over null, leaves
                // the field untouched.
                if (this._SiglaDocumentoTipo != value)
                {
                    this._SiglaDocumentoTipo = value;
                }
            }
        }
        #endregion
    	
    	#region DescDocumentoTipo.
    	/// <summary>
		/// Gets or sets the DescDocumentoTipo value.
		/// </summary>
    	[DataMember()]
		[XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Documento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO]")]
        [StringLength(40)]
		public string DescDocumentoTipo
        {
            get
            {
                return this._DescDocumentoTipo;
            }
            set
            {
                // As with the abbreviation, a 41-character text is stored as is; only a validation
                // pass reading StringLength(40) would reject it.
                if (this._DescDocumentoTipo != value)
                {
                    this._DescDocumentoTipo = value;
                }
            }
        }
        #endregion
    	
    	#region IdDocumentoTipo.
    	/// <summary>
		/// Gets or sets the IdDocumentoTipo value.
		/// </summary>
    	[Key()]
    	[DataMember()]
		[XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO]")]
		public short IdDocumentoTipo
        {
            get
            {
                return this._IdDocumentoTipo;
            }
            set
            {
                // The key carries Key, so frameworks reading DataAnnotations treat this value as
                // the row identity.
                if (this._IdDocumentoTipo != value)
                {
                    this._IdDocumentoTipo = value;
                }
            }
        }
        #endregion
    }
	#endregion
}
