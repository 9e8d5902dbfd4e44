/*
 * Holds one lookup row of MVD_DOCUMENTO_TIPO, shaped for WCF data contracts, XML serialization and
 * a UI described by DataAnnotations and FunctionalPoint attributes. It carries the row's id, code
 * and description, plus the code, description and id of the LCF_MODELO_FISCAL record reached from
 * it. All members are plain field-backed properties with no derived values or domain lookups.
 */
using System;
using System.Data.EntityClient;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Adm.NF.BV.Domains;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	#region Entity - LookUpMvdDocumentoTipo
	/// <summary>
	/// IsReference = false means each instance is serialized in full; EdmEntityName binds the class
	/// to MVD_DOCUMENTO_TIPO.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint(ClassDescription = "", DisplayName = "Tipo de Documento", Height = 0, Width = 0, EdmEntityName = "MVD_DOCUMENTO_TIPO")]
    public class LookUpMvdDocumentoTipo 
	{		
		/// <summary>
		/// Int16 id hidden from generated UI; unlike IdModeloFiscal it carries no [Key] attribute.
		/// </summary>
		[DataMember]
        [Key]
	    [XmlAttribute]
        [Editable(true)]
		[Display(Name = "ID", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = ObjectClass.TextBox, FilterDataKey = "MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
        public Int16 IdDocumentoTipo
		{
			get { return _IdDocumentoTipo; }
			set 
			{
				if (_IdDocumentoTipo != value)
				{
					_IdDocumentoTipo = value;
				}
			}
		}
		private Int16 _IdDocumentoTipo;
				
		/// <summary>
		/// Shown as Código in the UI; StringLength(10) is a validation limit only, and the setter
		/// accepts any string.
		/// </summary>
		[DataMember]
	    [XmlAttribute]
        [Editable(true)]
		[Display(Name = "Código", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(10)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = ObjectClass.TextBox, FilterDataKey = "MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
        public string SiglaDocumentoTipo
		{
			get { return _SiglaDocumentoTipo; }
			set 
			{
				if (_SiglaDocumentoTipo != value)
				{
					_SiglaDocumentoTipo = value;
				}
			}
		}
		private String _SiglaDocumentoTipo;
				
		[DataMember]
	    [XmlAttribute]
        [Editable(true)]
		[Display(Name = "Descrição", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(40)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = ObjectClass.TextBox, FilterDataKey = "MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO")]
        public string DescDocumentoTipo
		{
			get { return _DescDocumentoTipo; }
			set 
			{
				if (_DescDocumentoTipo != value)
				{
					_DescDocumentoTipo = value;
				}
			}
		}
		private String _DescDocumentoTipo;
				
		/// <summary>
		/// Limited to two characters by StringLength(2); the FilterDataKey path runs through
		/// LCF_MODELO_FISCAL, as it does for DescModeloFiscal and IdModeloFiscal.
		/// </summary>
		[DataMember]
	    [XmlAttribute]
        [Editable(true)]
		[Display(Name = "Cod Modelo Fiscal", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[StringLength(2)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = ObjectClass.TextBox, FilterDataKey = "MVD_DOCUMENTO_TIPO.LCF_MODELO_FISCAL.COD_MODELO_FISCAL")]
        public string CodModeloFiscal
		{
			get { return _CodModeloFiscal; }
			set 
			{
				if (_CodModeloFiscal != value)
				{
					_CodModeloFiscal = value;
				}
			}
		}
		private String _CodModeloFiscal;
				
		[DataMember]
	    [XmlAttribute]
        [Editable(true)]
		[Display(Name = "Desc Modelo Fiscal", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[StringLength(40)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = ObjectClass.TextBox, FilterDataKey = "MVD_DOCUMENTO_TIPO.LCF_MODELO_FISCAL.DESC_MODELO_FISCAL")]
        public string DescModeloFiscal
		{
			get { return _DescModeloFiscal; }
			set 
			{
				if (_DescModeloFiscal != value)
				{
					_DescModeloFiscal = value;
				}
			}
		}
		private String _DescModeloFiscal;
				
		/// <summary>
		/// The only [Key] member of the class, and nullable, so a row may carry no model id; it is
		/// an XmlElement because XmlSerializer cannot write a nullable int as an attribute.
		/// </summary>
		[DataMember]
        [Key]
	    [XmlElement]
        [Editable(true)]
		[Display(Name = "Id Modelo Fiscal", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = ObjectClass.TextBox, FilterDataKey = "MVD_DOCUMENTO_TIPO.LCF_MODELO_FISCAL.ID_MODELO_FISCAL")]
        public Int32? IdModeloFiscal
		{
			get { return _IdModeloFiscal; }
			set 
			{
				// This is a lifted comparison: null against a number counts as a change, while
				// null against null skips the write.
				if (_IdModeloFiscal != value)
				{
					_IdModeloFiscal = value;
				}
			}
		}
		private Int32? _IdModeloFiscal;
				
		#region Custom Code
        #region GeneratedDynamicProperty
        #endregion GeneratedDynamicProperty

        #endregion Custom Code

    }
	#endregion	
}		
