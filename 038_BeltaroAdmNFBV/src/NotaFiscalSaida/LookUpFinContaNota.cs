/*
 * Describes one financial-account row offered as a lookup choice. The class-level descriptor ties
 * it to the FIN_CONTA entity, keyed by IdContaFinanceira. Each property is a plain field-backed
 * value with serialization, validation and display metadata, plus a FunctionalPoint string naming
 * its source column. The properties share no state and need no call order.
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
	/// <summary>
	/// IsReference=false makes DataContractSerializer write each instance by value, so an object
	/// reached twice in a graph is emitted twice instead of as a shared reference.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false)]
	[global::Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up FIN_CONTA];DisplayName[Conta Receita];Height[0];Width[0];Entities[FIN_CONTA:IdContaFinanceira];EdmEntityName[FIN_CONTA]")]
	public class LookUpFinContaNota 
	{
		private string _ContaFinanceira;
		private string _DescContaFinanceira;
		private int _IdContaFinanceira;
		private System.Nullable<short> _LxContaTipo;
		private bool _Inativo;
		
		/// <summary>
		/// StringLength(25) is validation metadata only; the setter below stores a longer string
		/// unchanged.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute( true )]
		[DisplayAttribute( Name = "Cód. Conta Receita", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null )]
		[StringLength(25)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA.CONTA_FINANCEIRA]")]
		public string ContaFinanceira
		{
			get
			{
				return _ContaFinanceira;
			}
			set
			{
				// Assigns only when the value differs; since the setter does nothing else, setting
				// the same value leaves the object exactly as it was.
				if( _ContaFinanceira != value )
				{
					_ContaFinanceira = value;
				}
			}
		}

		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute( true )]
		[DisplayAttribute( Name = "Conta Receita", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null )]
		[StringLength(90)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA.DESC_CONTA_FINANCEIRA]")]
		public string DescContaFinanceira
		{
			get
			{
				return _DescContaFinanceira;
			}
			set
			{
				if( _DescContaFinanceira != value )
				{
					_DescContaFinanceira = value;
				}
			}
		}

		/// <summary>
		/// Key marks this id as the row's identity, matching the Entities entry in the class
		/// descriptor. AutoGenerateField=false keeps it out of generated columns while the code and
		/// description stay visible.
		/// </summary>
		[DataMember()]
		[Key()]
		[XmlAttribute()]
		[EditableAttribute( true )]
		[DisplayAttribute( Name = "Conta Receita", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null )]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA.ID_CONTA_FINANCEIRA]")]
		public int IdContaFinanceira
		{
			get
			{
				return _IdContaFinanceira;
			}
			set
			{
				if( _IdContaFinanceira != value )
				{
					_IdContaFinanceira = value;
				}
			}
		}

		/// <summary>
		/// Mapped as an element rather than an attribute because XmlSerializer cannot write
		/// Nullable&lt;T&gt; members as XML attributes.
		/// </summary>
		[DataMember()]
		[XmlElement()]
		[EditableAttribute( true )]
		[DisplayAttribute( Name = "Lx Conta Tipo", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null )]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA.FIN_CONTA_TIPO.LX_CONTA_TIPO]")]
		public System.Nullable<short> LxContaTipo
		{
			get
			{
				return _LxContaTipo;
			}
			set
			{
				if( _LxContaTipo != value )
				{
					_LxContaTipo = value;
				}
			}
		}


		/// <summary>
		/// The descriptor asks for a CheckBox here instead of the TextBox used elsewhere, matching
		/// the bool type; an unset instance reads false.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute( true )]
		[DisplayAttribute( Name = "Inativo", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null )]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[FIN_CONTA.INATIVO]")]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				if( _Inativo != value )
				{
					_Inativo = value;
				}
			}
		}
	}
}
