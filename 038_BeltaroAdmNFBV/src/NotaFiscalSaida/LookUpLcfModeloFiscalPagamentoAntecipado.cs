/*
 * Models a fiscal-model lookup row bound to the LCF_MODELO_FISCAL entity, holding a nullable id as
 * key plus a short code and a description. The three properties are independent field-backed
 * values carrying serialization, validation and display metadata, with no shared state or required
 * call order.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	[Serializable()]
	[DataContract(IsReference=false)]
	[global::Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up LCF_MODELO_FISCAL];DisplayName[Look Up LCF_MODELO_FISCAL];Height[0];Width[0];EdmEntityName[LCF_MODELO_FISCAL]")]
	public class LookUpLcfModeloFiscalPagamentoAntecipado 
	{
		private System.Nullable<int> _IdModeloFiscal;
		private string _CodModeloFiscal;
		private string _DescModeloFiscal;
		
		/// <summary>
		/// The key is nullable, so a new instance has no id until one is set. It is an XML element
		/// because XmlSerializer does not write Nullable&lt;T&gt; as an attribute.
		/// </summary>
		[DataMember()]
		[Key()]
		[XmlElement()]
		[EditableAttribute( true )]
		[DisplayAttribute( Name = "Id Modelo Fiscal", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null )]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_MODELO_FISCAL.ID_MODELO_FISCAL]")]
		public System.Nullable<int> IdModeloFiscal
		{
			get
			{
				return _IdModeloFiscal;
			}
			set
			{
				if( _IdModeloFiscal != value )
				{
					_IdModeloFiscal = value;
				}
			}
		}

		/// <summary>
		/// StringLength(2) limits the code to two characters for validation only; the setter
		/// accepts any length.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute( true )]
		[DisplayAttribute( Name = "Código do Modelo Fiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null )]
		[StringLength(2)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_MODELO_FISCAL.COD_MODELO_FISCAL]")]
		public string CodModeloFiscal
		{
			get
			{
				return _CodModeloFiscal;
			}
			set
			{
				if( _CodModeloFiscal != value )
				{
					_CodModeloFiscal = value;
				}
			}
		}

		/// <summary>
		/// Shown at Order 2 after the code; only these two strings set AutoGenerateField=true,
		/// while the id stays hidden.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute( true )]
		[DisplayAttribute( Name = "Modelo Fiscal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null )]
		[StringLength(40)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_MODELO_FISCAL.DESC_MODELO_FISCAL]")]
		public string DescModeloFiscal
		{
			get
			{
				return _DescModeloFiscal;
			}
			set
			{
				if( _DescModeloFiscal != value )
				{
					_DescModeloFiscal = value;
				}
			}
		}
	}
}
