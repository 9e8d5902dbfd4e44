/*
 * Two serializable lookup row types, one for operations and one for document types, each keep a
 * short key and text columns in private fields exposed through properties. They only carry data.
 * The attributes tell data-annotation consumers which property is the key, how columns are
 * labelled and ordered, which members go into data-contract and XML output, and the maximum text
 * lengths.
 */
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;
using System.Xml;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ComponentModel;
using Beltaro.Federado.BM;
using Beltaro.Tools;

namespace Beltaro.Adm.Regra.Federado.BV.TipoDocumentoXOperacao
{
    #region LookUpLcfOperacao
    
	[Beltaro.Tools.FunctionalPoint(ClassDescription = "Look Up LCF_OPERACAO",
        DisplayName = "Operação", Height = "0", Width = "0", EdmEntityName = "LCF_OPERACAO")]
    [System.Runtime.Serialization.DataContract(IsReference = false)]
    [System.Serializable()]
    public class LookUpLcfOperacao
    {
        #region Declarations - Propriedades do objeto LookUpLcfOperacao
        
		/// <summary>
		/// As a short, the key defaults to 0 until it is set, so a fresh instance already has key
		/// 0.
		/// </summary>
		private short _IdOperacao;
        private String _DescOperacao;

		#endregion
        #region Properties - Propriedades do objeto LookUpLcfOperacao

        /// <summary>
        /// Order values 0 and 1 place the code before the description in generated fields, and
        /// AutoGenerateField true keeps the code visible, unlike the document-type id below.
        /// </summary>
        [Display(Name = "Código da operação", 
            Description = "",
            Order = 0, 
            GroupName = "", 
            ResourceType = null, 
            AutoGenerateField = true)]
        [Key()]
        [DataMember()]
        [Editable(true)]
		[Beltaro.Tools.FunctionalPoint(FilterDataKey="LCF_OPERACAO.ID_OPERACAO" , ObjectClass="TextBox" , IsEditable="false" )]
		[XmlAttribute()]
        public short IdOperacao
        {
            get
            {
                return _IdOperacao;
            }
            set
            {
                // The value is stored only when it differs; nothing else happens on change, so the
                // result is the same as a plain assignment.
                if (_IdOperacao != value)
                {
                    _IdOperacao = value;
                }
            }
        }
        
        /// <summary>
        /// StringLength(20) is metadata for validators only; the setter accepts longer text and
        /// stores null like any other value.
        /// </summary>
        [Display(Name = "Operação", 
            Description = "",
            Order = 1, 
            GroupName = "", 
            ResourceType = null, 
            AutoGenerateField = true)]
        [Beltaro.Tools.FunctionalPoint(FilterDataKey="LCF_OPERACAO.DESC_OPERACAO" , ObjectClass="TextBox" , IsEditable="false" )]
        [DataMember()]
        [Editable(true)]
		[XmlAttribute()]
        [StringLength(20)]
        public String DescOperacao
        {
            get
            {
                return _DescOperacao;
            }
            set
            {
                // String inequality compares contents, and two nulls count as equal, so assigning
                // equal text never reaches the assignment.
                if (_DescOperacao != value)
                {
                    _DescOperacao = value;
                }
            }
        }

		#endregion
    }
    
    #endregion
    
    #region LookUpMvdDocumentoTipo
    
	[Beltaro.Tools.FunctionalPoint(ClassDescription = "Look Up MVD_DOCUMENTO_TIPO",
        DisplayName = "Tipo de Documento", Height = "0", Width = "0", EdmEntityName = "MVD_DOCUMENTO_TIPO")]
    [System.Runtime.Serialization.DataContract(IsReference = false)]
    [System.Serializable()]
    public class LookUpMvdDocumentoTipo
    {
        #region Declarations - Propriedades do objeto LookUpMvdDocumentoTipo
        
		private short _IdDocumentoTipo;
        private String _SiglaDocumentoTipo;
        private String _DescDocumentoTipo;

		#endregion
        #region Properties - Propriedades do objeto LookUpMvdDocumentoTipo

        /// <summary>
        /// AutoGenerateField false hides this id from generated fields, so a UI built from these
        /// attributes shows only the abbreviation (Order 1) and the description (Order 2).
        /// </summary>
        [Display(Name = "Id", 
            Description = "",
            Order = 0, 
            GroupName = "", 
            ResourceType = null, 
            AutoGenerateField = false)]
        [Key()]
        [DataMember()]
        [Editable(true)]
		[Beltaro.Tools.FunctionalPoint(FilterDataKey="MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO" , ObjectClass="TextBox" , IsEditable="false" )]
		[XmlAttribute()]
        public short IdDocumentoTipo
        {
            get
            {
                return _IdDocumentoTipo;
            }
            set
            {
                if (_IdDocumentoTipo != value)
                {
                    _IdDocumentoTipo = value;
                }
            }
        }
        
        [Display(Name = "Sigla do Tipo de Documento", 
            Description = "",
            Order = 1, 
            GroupName = "", 
            ResourceType = null, 
            AutoGenerateField = true)]
        [Beltaro.Tools.FunctionalPoint(FilterDataKey="MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO" , ObjectClass="TextBox" , IsEditable="false" )]
        [DataMember()]
        [Editable(true)]
		[XmlAttribute()]
        [StringLength(10)]
        public String SiglaDocumentoTipo
        {
            get
            {
                return _SiglaDocumentoTipo;
            }
            set
            {
                if (_SiglaDocumentoTipo != value)
                {
                    _SiglaDocumentoTipo = value;
                }
            }
        }
        
        /// <summary>
        /// The 40-character limit, like the 10 on the abbreviation, is declared for validation and
        /// is not checked by the setter.
        /// </summary>
        [Display(Name = "Tipo de Documento", 
            Description = "",
            Order = 2, 
            GroupName = "", 
            ResourceType = null, 
            AutoGenerateField = true)]
        [Beltaro.Tools.FunctionalPoint(FilterDataKey="MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO" , ObjectClass="TextBox" , IsEditable="false" )]
        [DataMember()]
        [Editable(true)]
		[XmlAttribute()]
        [StringLength(40)]
        public String DescDocumentoTipo
        {
            get
            {
                return _DescDocumentoTipo;
            }
            set
            {
                if (_DescDocumentoTipo != value)
                {
                    _DescDocumentoTipo = value;
                }
            }
        }

		#endregion
    }
    
    #endregion
}
