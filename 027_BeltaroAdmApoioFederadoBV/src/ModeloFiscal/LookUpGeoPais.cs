/*
 * Defines a plain data class for rows of a GEO_PAIS country lookup: description, id and inactive
 * flag. Its setters only store changed values, with no validation or change notifications.
 */
namespace Beltaro.Adm.Apoio.Federado.BV.ModeloFiscal
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Beltaro.Business.Tools;
	using Beltaro.Data;
    using Beltaro.Adm.Apoio.Federado.BV.ModeloFiscal;
	using Beltaro.Tools;

	// Gerado a partir do JoinEdmEntity: GEO_PAIS
	[Serializable()]
	[DataContract(IsReference=false, Name="LookUpGeoPais")]
	[FunctionalPoint("ClassDescription[Look Up Países];DisplayName[Look Up Países];Height[0];Width[0];EdmEntityName[GEO_PAIS]")]
	public class LookUpGeoPais
	{
		
		private string _DescPais;
		
		/// <summary>
		/// Visible column titled "Pais", capped at 60 characters by StringLength.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Pais", AutoGenerateField=true, Description="",  Order= 0)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.DESC_PAIS]")]
		public string DescPais
		{
			get
			{
				return this._DescPais;
			}
			set
			{
				// The inequality check only skips identical assignments; no event or validation
				// follows in either case.
				if ((this._DescPais != value))
				{
					this._DescPais = value;
				}
			}
		}
		
		private short _IdPais;
		
		/// <summary>
		/// IdPais is the key of the lookup row, and AutoGenerateField false keeps it from being
		/// generated as a displayed column.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Pais", AutoGenerateField=false, Description="",  Order= 1)]
		[KeyAttribute()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.ID_PAIS]")]
		public short IdPais
		{
			get
			{
				return this._IdPais;
			}
			set
			{
				if ((this._IdPais != value))
				{
					this._IdPais = value;
				}
			}
		}
		
		private bool _Inativo;
		
		/// <summary>
		/// The inactive flag is exposed as a read-only checkbox, with IsEditable false in its
		/// metadata.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Inativo", AutoGenerateField=true, Description="",  Order= 2)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[GEO_PAIS.INATIVO]")]
		public bool Inativo
		{
			get
			{
				return this._Inativo;
			}
			set
			{
				if ((this._Inativo != value))
				{
					this._Inativo = value;
				}
			}
		}
		
	}
}
