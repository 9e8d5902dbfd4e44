/*
 * Mirrors LookUpMvdDocumentoTipo over the same MVD_DOCUMENTO_TIPO columns and with the same
 * display metadata, but every member carries the suffix 1. Instances serialize under those
 * suffixed names, so data shaped for one class does not bind to the other by name. The
 * abbreviation and description limits, 10 and 40, come from StringLength metadata and are enforced
 * only by validation, not by the setters.
 */
using Beltaro.Tools;
using System;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm
{
	#region LookUpMvdDocumentoTipo1 class.
	/// <summary>
    /// LookUpMvdDocumentoTipo1 class.
    /// </summary>
    /// <remarks>Beltaro Framework Table.</remarks>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up MVD_DOCUMENTO_TIPO];DisplayName[Tipo de Documento];Height[0];Width[0];EdmEntityName[MVD_DOCUMENTO_TIPO]")]
    public class LookUpMvdDocumentoTipo1
    {
        
        #region Attributes.
    	
        /// <summary>
        /// Abbreviation; its FilterDataKey points at the same SIGLA_DOCUMENTO_TIPO column as the
        /// unsuffixed class.
        /// </summary>
        private string _SiglaDocumentoTipo1;
    	
        /// <summary>
        /// Description, filtered on DESC_DOCUMENTO_TIPO.
        /// </summary>
        private string _DescDocumentoTipo1;
    	
        /// <summary>
        /// Short key filtered on ID_DOCUMENTO_TIPO; it defaults to 0 when no value is assigned.
        /// </summary>
        private short _IdDocumentoTipo1;
        #endregion
    
    	#region SiglaDocumentoTipo1.
    	/// <summary>
		/// Gets or sets the SiglaDocumentoTipo1 value.
		/// </summary>
    	[DataMember()]
		[XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Sigla do Documento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO]")]
        [StringLength(10)]
		public string SiglaDocumentoTipo1
        {
            get
            {
                return this._SiglaDocumentoTipo1;
            }
            set
            {
                // Assigns only when the new string differs by value; no notification or other side
                // effect follows.
                if (this._SiglaDocumentoTipo1 != value)
                {
                    this._SiglaDocumentoTipo1 = value;
                }
            }
        }
        #endregion
    	
    	#region DescDocumentoTipo1.
    	/// <summary>
		/// Gets or sets the DescDocumentoTipo1 value.
		/// </summary>
    	[DataMember()]
		[XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Documento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO]")]
        [StringLength(40)]
		public string DescDocumentoTipo1
        {
            get
            {
                return this._DescDocumentoTipo1;
            }
            set
            {
                // An 80-character value would still be stored here; StringLength(40) is checked
                // only by a validator.
                if (this._DescDocumentoTipo1 != value)
                {
                    this._DescDocumentoTipo1 = value;
                }
            }
        }
        #endregion
    	
    	#region IdDocumentoTipo1.
    	/// <summary>
		/// Gets or sets the IdDocumentoTipo1 value.
		/// </summary>
    	[Key()]
    	[DataMember()]
		[XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO]")]
		public short IdDocumentoTipo1
        {
            get
            {
                return this._IdDocumentoTipo1;
            }
            set
            {
                // Marked Key and hidden from generated fields through AutoGenerateField false, so
                // it identifies the row without being shown.
                if (this._IdDocumentoTipo1 != value)
                {
                    this._IdDocumentoTipo1 = value;
                }
            }
        }
        #endregion
    }
	#endregion
}
