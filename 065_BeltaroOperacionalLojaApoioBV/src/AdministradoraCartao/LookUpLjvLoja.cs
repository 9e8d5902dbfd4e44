/*
 * Holds one lookup row for LJV_LOJA: a code, a description and two integer ids. Each has
 * DataContract and XmlSerializer markings, with XmlSerializer writing each one as an XML
 * attribute, plus display metadata that orders the fields 0 to 3 for generated UI. Both integer
 * properties carry Key, so a row is identified by the pair of them rather than by the store id
 * alone. The group id's filter string reaches ID_GPECON through TBC_GRUPO_ECONOMICO. That is the
 * table whose ID_GPECON is the key of LookUpTbcGrupoEconomico. Instances share no state.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao
{
	/// <summary>
	/// The 'LookUpLjvLoja' entity class.
	/// </summary>
	[Serializable()]
	[DataContractAttribute(IsReference=false)]
	[FunctionalPoint("ClassDescription[Look Up LJV_LOJA];DisplayName[Loja];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
	public class LookUpLjvLoja
	{
		/// <summary>
		/// Until they are assigned, the strings are null and both ids are 0, so a fresh row carries
		/// the composite key (0, 0).
		/// </summary>
		string _CodLoja;
		string _DescLoja;
		int _IdLoja;
		int _IdGpeconLoja;
		/// <summary>
		/// The 20-character limit applies only under validation; the setter accepts any string,
		/// null included.
		/// </summary>
		[DataMemberAttribute()]
		[XmlAttribute()]
		[DisplayAttribute(Name="Código da Loja", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[StringLengthAttribute(20)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
		public string CodLoja
		{
			get
			{
				return this._CodLoja;
			}
			set
			{
				// Assigns only when the value differs; no notification or other side effect
				// follows a change.
				if ((this._CodLoja != value))
                {
                    this._CodLoja = value;
                }
			}
		}
		[DataMemberAttribute()]
		[XmlAttribute()]
		[DisplayAttribute(Name="Loja", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[StringLengthAttribute(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
		public string DescLoja
		{
			get
			{
				return this._DescLoja;
			}
			set
			{
				if ((this._DescLoja != value))
                {
                    this._DescLoja = value;
                }
			}
		}
		/// <summary>
		/// This first Key, together with IdGpeconLoja's, forms a two-part key: two rows with the
		/// same IdLoja but different group ids count as distinct.
		/// </summary>
		[DataMemberAttribute()]
		[KeyAttribute()]
		[XmlAttribute()]
		[DisplayAttribute(Name="ID", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
		public int IdLoja
		{
			get
			{
				return this._IdLoja;
			}
			set
			{
				if ((this._IdLoja != value))
                {
                    this._IdLoja = value;
                }
			}
		}
		/// <summary>
		/// This field is hidden from generated forms by AutoGenerateField=false. Its filter path
		/// runs through the related TBC_GRUPO_ECONOMICO table rather than a column of LJV_LOJA
		/// itself.
		/// </summary>
		[DataMemberAttribute()]
		[KeyAttribute()]
		[XmlAttribute()]
		[DisplayAttribute(Name="Id Gpecon", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
		public int IdGpeconLoja
		{
			get
			{
				return this._IdGpeconLoja;
			}
			set
			{
				if ((this._IdGpeconLoja != value))
                {
                    this._IdGpeconLoja = value;
                }
			}
		}
	}
}
