/*
 * Describes one document series record from MVD_DOCUMENTO_SERIE for lookups: the series id, its
 * short code and description, and the document type it belongs to. All four properties are plain
 * field stores with no derived values. Two properties carry KeyAttribute, so IdDocSerie and
 * IdDocumentoTipo together form the entity key. The document type is filtered through the related
 * MVD_DOCUMENTO_TIPO path.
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
    /// Entidade de Look Up do(a) MVD_DOCUMENTO_SERIE 
	/// </summary>
    [Serializable]
    [DataContractAttribute(IsReference = false)]    
    [FunctionalPoint
    ( 
    ClassDescription = "Look Up MVD_DOCUMENTO_SERIE",
    DisplayName = "Look Up DOCUMENTO SERIE",
    EdmEntityName = "MVD_DOCUMENTO_SERIE"
    )]
    public class LookUpMvdDocumentoSerie
	{    
        #region Atributos

        private int _IdDocSerie;		
        private string _CodSerie;		
        private string _DescSerie;		
        /// <summary>
        /// A short holds -32768 to 32767, so a wider id from elsewhere must be converted before it
        /// is assigned here.
        /// </summary>
        private short _IdDocumentoTipo;		
        #endregion
        	
        #region Propriedades
        
		/// <summary>
		/// IdDocSerie is the first part of the composite key. It is hidden from generated UI
		/// columns but still serialized.
		/// </summary>
		[DataMemberAttribute()]
        [KeyAttribute()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "ID",GroupName = "",Description = "",Order = 0,AutoGenerateField = false)]
		[FunctionalPoint(IsEditable = false,ObjectClass = "TextBox",FilterDataKey = "MVD_DOCUMENTO_SERIE.ID_DOC_SERIE")]
		public int IdDocSerie
        {
            get
            {
                return this._IdDocSerie;
            }
			set
            {          
                if (this._IdDocSerie != value)
                   this._IdDocSerie = value;
            }
        }
		
		/// <summary>
        /// Série
		/// </summary>
		[DataMemberAttribute()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Série",GroupName = "",Description = "",Order = 1,AutoGenerateField = true)]
		[StringLengthAttribute(5)]
		[FunctionalPoint(IsEditable = false,ObjectClass = "TextBox",FilterDataKey = "MVD_DOCUMENTO_SERIE.COD_SERIE")]
		public string CodSerie
        {
            get
            {
                return this._CodSerie;
            }
			set
            {          
                // With StringLength(5), a code such as "ABCDEF" is still stored here. Only
                // DataAnnotations validation rejects it.
                if (this._CodSerie != value)
                   this._CodSerie = value;
            }
        }
		
		/// <summary>
        /// Descrição Série
		/// </summary>
		[DataMemberAttribute()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Descrição Série",GroupName = "",Description = "",Order = 2,AutoGenerateField = false)]
		[StringLengthAttribute(40)]
		[FunctionalPoint(IsEditable = false,ObjectClass = "TextBox",FilterDataKey = "MVD_DOCUMENTO_SERIE.DESC_SERIE")]
		public string DescSerie
        {
            get
            {
                return this._DescSerie;
            }
			set
            {          
                if (this._DescSerie != value)
                   this._DescSerie = value;
            }
        }
		
		/// <summary>
		/// IdDocumentoTipo is the second part of the key. Its FilterDataKey goes from the series
		/// table into MVD_DOCUMENTO_TIPO, so filtering on it passes through that relation.
		/// </summary>
		[DataMemberAttribute()]
        [KeyAttribute()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Documento Tipo",GroupName = "",Description = "",Order = 3,AutoGenerateField = false)]
		[FunctionalPoint(IsEditable = false,ObjectClass = "TextBox",FilterDataKey = "MVD_DOCUMENTO_SERIE.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
		public short IdDocumentoTipo
        {
            get
            {
                return this._IdDocumentoTipo;
            }
			set
            {          
                if (this._IdDocumentoTipo != value)
                   this._IdDocumentoTipo = value;
            }
        }
		
        #endregion  
	}
}
