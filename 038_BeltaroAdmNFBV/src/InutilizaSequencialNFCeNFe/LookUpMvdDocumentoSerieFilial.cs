/*
 * Holds one row of the MVD_DOCUMENTO_SERIE_FILIAL lookup as a plain serializable object that only
 * stores values. Four integer ids marked [Key] together identify a row. The fiscal model code and
 * the series code are short strings, and they are the only fields that Display lets UI generators
 * show. DataMember and XmlAttribute let the same instance go through DataContract serialization or
 * XmlSerializer, and with XmlSerializer each property becomes an XML attribute.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe
{
	/// <summary>
	/// @GenLookUp(EntityName=MVD_DOCUMENTO_SERIE_FILIAL, DocumentationName=LookUpMvdDocumentoSerieFilial, FP1.ClassDescription=, FP1.DisplayName=, FP1.Height=0, FP1.Width=0) 
	/// <para/>
	/// LOOK UP TABLE MVD_DOCUMENTO_SERIE_FILIAL <para/>
	/// </summary>
	[Serializable]
	[DataContract(IsReference=false)]
[FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];EdmEntityName[MVD_DOCUMENTO_SERIE_FILIAL]")]
	public class LookUpMvdDocumentoSerieFilial
	{

		#region IdFilialPfj

		/// <summary>
		/// Starts at 0 until set. It is one of four [Key] members, so a row is told apart only by
		/// IdFilialPfj, IdModeloFiscal, IdDocumentoTipo and IdDocSerie taken together.
		/// </summary>
		private int _IdFilialPfj;

		/// <summary>
		/// Id Filial Pjf<para/>
		/// EN: Id Filial Pfj
		/// </summary>
		[DataMember]
		[Key]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Filial Pfj", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.TBC_FILIAL.ID_FILIAL_PFJ]")]
		public int IdFilialPfj
		{
			get { return _IdFilialPfj; }
			set
			{
				// The inequality check only skips rewriting an equal value. No notification or
				// other work follows a change, so an assignment has the same effect either way.
				if (_IdFilialPfj != value)
				{
					_IdFilialPfj = value;
				}
			}
		}
		#endregion

		#region CodModeloFiscal

		/// <summary>
		/// Null until set. StringLength(2) is enforced only when DataAnnotations validation runs,
		/// so the setter stores a longer string unchanged.
		/// </summary>
		private string _CodModeloFiscal;

		/// <summary>
		/// Código Modelo Fiscal<para/>
		/// EN: Código Modelo Fiscal
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código Modelo Fiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(2)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL.COD_MODELO_FISCAL]")]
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
		#endregion

		#region IdModeloFiscal

		private int _IdModeloFiscal;

		/// <summary>
		/// Id Modelo Fiscal<para/>
		/// EN: Id Modelo Fiscal
		/// </summary>
		[DataMember]
		[Key]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Modelo Fiscal", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL.ID_MODELO_FISCAL]")]
		public int IdModeloFiscal
		{
			get { return _IdModeloFiscal; }
			set
			{
				if (_IdModeloFiscal != value)
				{
					_IdModeloFiscal = value;
				}
			}
		}
		#endregion

		#region IdDocumentoTipo

		/// <summary>
		/// Declared short, unlike the other ids, so values range from -32768 to 32767 and an int
		/// must be cast explicitly before it is assigned.
		/// </summary>
		private short _IdDocumentoTipo;

		/// <summary>
		/// Id Documento Tipo<para/>
		/// EN: Id Documento Tipo
		/// </summary>
		[DataMember]
		[Key]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Documento Tipo", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.MVD_DOCUMENTO_SERIE.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO]")]
		public short IdDocumentoTipo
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
		#endregion

		#region CodSerie

		/// <summary>
		/// Capped at 5 characters by StringLength. With AutoGenerateField true it is, like
		/// CodModeloFiscal, a displayed field, and Order 4 places it after the model code.
		/// </summary>
		private string _CodSerie;

		/// <summary>
		/// Série<para/>
		/// EN: Série
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Série", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(5)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.MVD_DOCUMENTO_SERIE.COD_SERIE]")]
		public string CodSerie
		{
			get { return _CodSerie; }
			set
			{
				if (_CodSerie != value)
				{
					_CodSerie = value;
				}
			}
		}
		#endregion

		#region IdDocSerie

		/// <summary>
		/// Zero until set. As an XML attribute of a value type, an unset value is written as 0
		/// rather than left out.
		/// </summary>
		private int _IdDocSerie;

		/// <summary>
		/// Id Doc Serie<para/>
		/// EN: Id Doc Serie
		/// </summary>
		[DataMember]
		[Key]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Doc Serie", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_SERIE_FILIAL.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE]")]
		public int IdDocSerie
		{
			get { return _IdDocSerie; }
			set
			{
				if (_IdDocSerie != value)
				{
					_IdDocSerie = value;
				}
			}
		}
		#endregion


	}		// class LookUpMvdDocumentoSerieFilial
}			// namespace Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe
