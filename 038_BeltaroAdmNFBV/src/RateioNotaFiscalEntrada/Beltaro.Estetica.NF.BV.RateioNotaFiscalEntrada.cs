/*
 * Holds one CTB_CENTRO_RESULTADO lookup row as four plain properties over private fields: a code,
 * a description, an integer key and an inactive flag. Data-contract and XmlAttribute markings make
 * each value serialize as a member and as an XML attribute. Display and length attributes set
 * field order and validation. The class stores values only and has no other behaviour.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada
{

/// <summary>
/// The FunctionalPoint string binds this class to the CTB_CENTRO_RESULTADO entity, keyed by
/// IdCentroResultado.
/// </summary>
[Serializable()]
[DataContract(IsReference=false)]
[FunctionalPoint("ClassDescription[Centro de Resultado];DisplayName[Centro de Resultado];Height[0];Width[0];Entities[CTB_CENTRO_RESULTADO:IdCentroResultado];EdmEntityName[CTB_CENTRO_RESULTADO]")]
public class LookUpCtbCentroResultado
{
	#region Private members
		
		private System.String _CodCentroResultado;
		private System.String _DescCentroResultado;
		private System.Int32 _IdCentroResultado;
		private System.Boolean _Inativo;
		
	#endregion 


	#region Public members

	/// <summary>
	/// StringLength(25) fails validation for codes longer than 25 characters. Order 0 puts this
	/// field first among the displayed fields.
	/// </summary>
	[DataMember]
	[XmlAttribute]
	[Editable(true)]
	[Display( Name = "Código", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null  )]
	[StringLength( 25 )]
	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO]")]
	public System.String CodCentroResultado 
	{
		get 
		{ 
			return this._CodCentroResultado; 
		}
		set 
		{ 
			// The field is assigned only when the new value differs, so setting an equal value
			// leaves it unchanged. Every setter in this class follows the same pattern.
			if( this._CodCentroResultado != value )
			{
				this._CodCentroResultado = value; 
			}
		}
	}
		
	[DataMember]
	[XmlAttribute]
	[Editable(true)]
	[Display( Name = "Centro de Resultado", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null  )]
	[StringLength( 90 )]
	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO]")]
	public System.String DescCentroResultado 
	{
		get 
		{ 
			return this._DescCentroResultado; 
		}
		set 
		{ 
			if( this._DescCentroResultado != value )
			{
				this._DescCentroResultado = value; 
			}
		}
	}
		
	/// <summary>
	/// Key marks this as the row's identity. With AutoGenerateField false, generated forms leave it
	/// out even though it is serialized.
	/// </summary>
	[DataMember]
	[Key()]
	[XmlAttribute]
	[Editable(true)]
	[Display( Name = "Id Centro Resultado", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null  )]
	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO]")]
	public System.Int32 IdCentroResultado 
	{
		get 
		{ 
			return this._IdCentroResultado; 
		}
		set 
		{ 
			if( this._IdCentroResultado != value )
			{
				this._IdCentroResultado = value; 
			}
		}
	}
		
	/// <summary>
	/// This flag is also kept out of generated fields. It defaults to false, which means active.
	/// </summary>
	[DataMember]
	[XmlAttribute]
	[Editable(true)]
	[Display( Name = "Inativo", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null  )]
	[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[CTB_CENTRO_RESULTADO.INATIVO]")]
	public System.Boolean Inativo 
	{
		get 
		{ 
			return this._Inativo; 
		}
		set 
		{ 
			if( this._Inativo != value )
			{
				this._Inativo = value; 
			}
		}
	}
		
	#endregion

}


}
