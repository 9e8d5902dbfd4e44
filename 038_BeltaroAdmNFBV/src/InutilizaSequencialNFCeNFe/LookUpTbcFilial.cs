/*
 * Holds one TBC_FILIAL lookup row as a serializable object whose only [Key] is IdFilialPfj, so
 * that integer alone identifies a row. The three string properties each carry a StringLength cap.
 * Display shows CodigoFilial and NomeFilial but hides the key and CnpjCpf. Setters store the value
 * and do nothing else.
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
	/// @GenLookUp(EntityName=TBC_FILIAL, DocumentationName=LookUpTbcFilial, FP1.ClassDescription=Look Up TBC_FILIAL, FP1.DisplayName=Look Up TBC_FILIAL, FP1.Height=0, FP1.Width=0) 
	/// <para/>
	/// LOOK UP TABLE TBC_FILIAL <para/>
	/// </summary>
	[Serializable]
	[DataContract(IsReference=false)]
[FunctionalPoint("ClassDescription[Look Up TBC_FILIAL];DisplayName[Look Up TBC_FILIAL];Height[0];Width[0];EdmEntityName[TBC_FILIAL]")]
	public class LookUpTbcFilial
	{

		#region CodigoFilial

		/// <summary>
		/// Null until set. Order 0 puts it first among the displayed fields, and its 18-character
		/// cap is checked only by DataAnnotations validation, not by the setter.
		/// </summary>
		private string _CodigoFilial;

		/// <summary>
		/// Código da Filial<para/>
		/// EN: Codigo da Filial
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Codigo da Filial", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(18)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
		public string CodigoFilial
		{
			get { return _CodigoFilial; }
			set
			{
				if (_CodigoFilial != value)
				{
					_CodigoFilial = value;
				}
			}
		}
		#endregion

		#region IdFilialPfj

		/// <summary>
		/// Shares its name and int type with the IdFilialPfj key of LookUpMvdDocumentoSerieFilial,
		/// and is 0 when never assigned.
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
		[Display(Name = "Id Filial Pfj", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
		public int IdFilialPfj
		{
			get { return _IdFilialPfj; }
			set
			{
				if (_IdFilialPfj != value)
				{
					_IdFilialPfj = value;
				}
			}
		}
		#endregion

		#region NomeFilial

		private string _NomeFilial;

		/// <summary>
		/// Filial<para/>
		/// EN: Filial
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
		public string NomeFilial
		{
			get { return _NomeFilial; }
			set
			{
				if (_NomeFilial != value)
				{
					_NomeFilial = value;
				}
			}
		}
		#endregion

		#region CnpjCpf

		/// <summary>
		/// AutoGenerateField false keeps this value out of generated UI, though it is serialized
		/// like the rest. The setter compares strings by value, so reassigning equal text changes
		/// nothing.
		/// </summary>
		private string _CnpjCpf;

		/// <summary>
		/// Cnpj Cpf<para/>
		/// EN: Cnpj Cpf
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Cnpj Cpf", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[StringLength(20)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.TBC_PFJ.CNPJ_CPF]")]
		public string CnpjCpf
		{
			get { return _CnpjCpf; }
			set
			{
				if (_CnpjCpf != value)
				{
					_CnpjCpf = value;
				}
			}
		}
		#endregion


	}		// class LookUpTbcFilial
}			// namespace Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe
