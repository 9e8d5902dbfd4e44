/*
 * Carries one store row from the LJV_LOJA lookup: a code, a description and a nullable id marked
 * as the key. Its attributes set up data-contract and XML serialization, display labels and order,
 * and length limits. FunctionalPoint metadata ties each property to its column filter key.
 */
using Beltaro.Operacional.Loja.Apoio.BV;
using Beltaro.Operacional.Loja.Apoio.BV.Domains;
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao
{
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPointAttribute("ClassDescription[Look Up LJV_LOJA];DisplayName[Loja];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
	public class LookUpLjvLoja
	{
		#region Attributes

        /// <summary>
        /// No initial values are set, so a new instance has a null code, description and id until
        /// they are assigned.
        /// </summary>
        private string _CodLoja;
	    private string _DescLoja;
	    /// <summary>
	    /// The id is nullable, so a row can exist with no key value, unlike the int keys used
	    /// elsewhere.
	    /// </summary>
	    private Nullable<int> _IdLoja;
		#endregion

        #region Relations
        #endregion
        #region Properties
        #region Data
		/// <summary>
		/// Description: Column COD_LOJA Check as 'CodLoja'
		/// </summary>
		[DataMember()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Código da Loja", Description = "", Order = 0, AutoGenerateField = true)]
		[StringLengthAttribute(20)]
		[FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
		public string CodLoja
		{
			get{ return _CodLoja; }
			set
			{
                // The inequality test only skips a redundant write; with no change notification
                // the outcome is the same as a plain assignment.
                if (_CodLoja != value)
                   { 
                       _CodLoja = value; 
                  } 
			}
		}
		/// <summary>
		/// Description: Column DESC_LOJA Check as 'DescLoja'
		/// </summary>
		[DataMember()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Loja", Description = "", Order = 1, AutoGenerateField = true)]
		[StringLengthAttribute(60)]
		[FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
		public string DescLoja
		{
			get{ return _DescLoja; }
			set
			{
                if (_DescLoja != value)
                   { 
                       _DescLoja = value; 
                  } 
			}
		}
		/// <summary>
		/// Description: Column ID_LOJA Check as 'IdLoja'
		/// </summary>
		[DataMember()]
		[KeyAttribute()]
		[XmlElementAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Loja", Description = "", Order = 2, AutoGenerateField = false)]
		[FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
		public Nullable<int> IdLoja
		{
			get{ return _IdLoja; }
			set
			{
                // Nullable comparison: assigning null over null, or 5 over 5, leaves the field
                // untouched, while null over 5 writes.
                if (_IdLoja != value)
                   { 
                       _IdLoja = value; 
                  } 
			}
		}
		#endregion
		#region Relations
		#endregion
		#endregion

	}
}
