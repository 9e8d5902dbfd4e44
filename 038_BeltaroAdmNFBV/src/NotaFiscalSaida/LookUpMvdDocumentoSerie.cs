/*
 * Holds one document-series lookup row as a plain data carrier: six private fields, each behind a
 * property whose attributes drive serialization, validation and display. Four properties carry
 * [Key]: IdDocSerie, IdDocumentoTipo, IdFilial and CodModeloFiscal. Any consumer that reads
 * DataAnnotations keys therefore treats those four together as one composite identity. No logic
 * runs beyond get and set, so calls may come in any order, and unset members keep their defaults:
 * 0 for the numbers, null for the strings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    /// <summary>
    /// [Serializable] formatters copy the private fields below, while the DataContract serializer
    /// reads and writes the [DataMember] properties. Renaming a field therefore affects only the
    /// first, and renaming a property only the second. IsReference = false writes instances by
    /// value, without reference tracking.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up MVD_DOCUMENTO_SERIE];DisplayName[Look Up DOCUMENTO SERIE];Height[0];Width[0];EdmEntityName[MVD_DOCUMENTO_SERIE]")]
	public class LookUpMvdDocumentoSerie
	{
		#region Variáveis
		private int _IdDocSerie;
		private string _CodSerie;
		private string _DescSerie;
		/// <summary>
		/// A short, the same type as LookUpMvdDocumentoTipo.IdDocumentoTipo, so values range from
		/// -32768 to 32767.
		/// </summary>
		private short _IdDocumentoTipo;
		private int _IdFilial;
		private string _CodModeloFiscal;
		#endregion

		#region Propriedades
		
		[DataMember()]
		[Key()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "ID", Description = "", Order = 0, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_SERIE.ID_DOC_SERIE]")]
		public int IdDocSerie
		{
			get
			{
				return this._IdDocSerie;
			}
			set
			{
				// The inequality test only skips writing an equal value. No event or other member
				// is touched either way, so assigning the same value twice has no observable
				// effect.
				if ((this._IdDocSerie != value))
				{
					this._IdDocSerie = value;
				}
			}
		}
		
		[DataMember()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Série", Description = "", Order = 1)]
		[StringLength(5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_SERIE.COD_SERIE]")]
		public string CodSerie
		{
			get
			{
				return this._CodSerie;
			}
			set
			{
				if ((this._CodSerie != value))
				{
					this._CodSerie = value;
				}
			}
		}
		
		[DataMember()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Descrição", Description = "", Order = 2)]
		[StringLength(40)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_SERIE.DESC_SERIE]")]
		public string DescSerie
		{
			get
			{
				return this._DescSerie;
			}
			set
			{
				if ((this._DescSerie != value))
				{
					this._DescSerie = value;
				}
			}
		}
		
		[DataMember()]
		[Key()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Documento Tipo", Description = "", Order = 3, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_SERIE.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO]")]
		public short IdDocumentoTipo
		{
			get
			{
				return this._IdDocumentoTipo;
			}
			set
			{
				if ((this._IdDocumentoTipo != value))
				{
					this._IdDocumentoTipo = value;
				}
			}
		}
		
		[DataMember()]
		[Key()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Documento Tipo", Description = "", Order = 4, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
		public int IdFilial
		{
			get
			{
				return this._IdFilial;
			}
			set
			{
				if ((this._IdFilial != value))
				{
					this._IdFilial = value;
				}
			}
		}
		
		/// <summary>
		/// StringLength(12) is checked only when DataAnnotations validation runs. The setter stores
		/// a longer string as given, and null passes that check.
		/// </summary>
		[DataMember()]
		[Key()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Modelo Fiscal", Description = "", Order = 5)]
		[StringLength(12)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL.COD_MODELO_FISCAL]")]
		public string CodModeloFiscal
		{
			get
			{
				return this._CodModeloFiscal;
			}
			set
			{
				if ((this._CodModeloFiscal != value))
				{
					this._CodModeloFiscal = value;
				}
			}
		}
		#endregion
	}
}
