/*
 * Carries one issuer record from TBC_PFJ as a flat lookup entry: an integer key plus four text
 * values. Each property reads and writes only its own private field, nothing is computed, and no
 * property depends on another, so values can be assigned in any order. The attributes tell the
 * data contract, XML and DataAnnotations layers how to serialize, display and filter each value.
 * Every FilterDataKey names the TBC_PFJ column that the property mirrors.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace Beltaro.Adm.NF.BV
{
	/// <summary>
    /// Entidade de Look Up do(a) TBC_PFJ 
	/// </summary>
    [Serializable]
    [DataContractAttribute(IsReference = false)]    
    [FunctionalPoint
    ( 
    ClassDescription = "Look Up TBC_PFJ",
    DisplayName = "Look Up PFJ",
    Entities = "TBC_PFJ:IdPfjEmissor", 
    EdmEntityName = "TBC_PFJ"
    )]
    public class LookUpEmissor
	{    
        #region Atributos

        /// <summary>
        /// These fields keep their defaults until a setter runs: 0 for the key and null for each
        /// string, so readers must be ready for null text.
        /// </summary>
        private int _IdPfjEmissor;		
        private string _CnpjCpfEmissor;		
        private string _CodigoPfjEmissor;		
        private string _NomeFantasiaApelidoEmissor;		
        private string _RazaoSocialNomeCompletoEmissor;		
        #endregion
        	
        #region Propriedades
        
		/// <summary>
		/// IdPfjEmissor is the only key of this lookup. AutoGenerateField = false keeps it out of
		/// generated UI columns, but it is still serialized as an XML attribute and a data member.
		/// </summary>
		[DataMemberAttribute()]
        [KeyAttribute()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "ID",GroupName = "",Description = "",Order = 0,AutoGenerateField = false)]
		[FunctionalPoint(IsEditable = false,ObjectClass = "TextBox",FilterDataKey = "TBC_PFJ.ID_PFJ")]
		public int IdPfjEmissor
        {
            get
            {
                return this._IdPfjEmissor;
            }
			set
            {          
                // The setter stores the value only when it differs and touches nothing else, so
                // assigning the same value does nothing and no change notice is raised.
                if (this._IdPfjEmissor != value)
                   this._IdPfjEmissor = value;
            }
        }
		
		/// <summary>
        /// CPF / CNPJ
		/// </summary>
		[DataMemberAttribute()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "CNPJ / CPF",GroupName = "",Description = "",Order = 1,AutoGenerateField = true)]
		[StringLengthAttribute(20)]
		[FunctionalPoint(IsEditable = false,ObjectClass = "TextBox",FilterDataKey = "TBC_PFJ.CNPJ_CPF")]
		public string CnpjCpfEmissor
        {
            get
            {
                return this._CnpjCpfEmissor;
            }
			set
            {          
                // StringLength(20) is not checked here. A longer string is stored as given and is
                // refused only where DataAnnotations validation runs.
                if (this._CnpjCpfEmissor != value)
                   this._CnpjCpfEmissor = value;
            }
        }
		
		/// <summary>
        /// Código da pessoa no ERP
		/// </summary>
		[DataMemberAttribute()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Código PFJ",GroupName = "",Description = "",Order = 2,AutoGenerateField = true)]
		[StringLengthAttribute(18)]
		[FunctionalPoint(IsEditable = false,ObjectClass = "TextBox",FilterDataKey = "TBC_PFJ.CODIGO_PFJ")]
		public string CodigoPfjEmissor
        {
            get
            {
                return this._CodigoPfjEmissor;
            }
			set
            {          
                if (this._CodigoPfjEmissor != value)
                   this._CodigoPfjEmissor = value;
            }
        }
		
		/// <summary>
        /// Campo para pesquisa rapida de nome
		/// </summary>
		[DataMemberAttribute()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Nome Fantasia Apelido",GroupName = "",Description = "",Order = 3,AutoGenerateField = true)]
		[StringLengthAttribute(60)]
		[FunctionalPoint(IsEditable = false,ObjectClass = "TextBox",FilterDataKey = "TBC_PFJ.NOME_FANTASIA_APELIDO")]
		public string NomeFantasiaApelidoEmissor
        {
            get
            {
                return this._NomeFantasiaApelidoEmissor;
            }
			set
            {          
                if (this._NomeFantasiaApelidoEmissor != value)
                   this._NomeFantasiaApelidoEmissor = value;
            }
        }
		
		/// <summary>
        /// Nome do cliente
		/// </summary>
		[DataMemberAttribute()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Razão Social Nome Completo",GroupName = "",Description = "",Order = 4,AutoGenerateField = true)]
		[StringLengthAttribute(120)]
		[FunctionalPoint(IsEditable = false,ObjectClass = "TextBox",FilterDataKey = "TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
		public string RazaoSocialNomeCompletoEmissor
        {
            get
            {
                return this._RazaoSocialNomeCompletoEmissor;
            }
			set
            {          
                // StringLength(120) is not checked here either, and null is accepted and kept.
                if (this._RazaoSocialNomeCompletoEmissor != value)
                   this._RazaoSocialNomeCompletoEmissor = value;
            }
        }
		
        #endregion  
	}
}
