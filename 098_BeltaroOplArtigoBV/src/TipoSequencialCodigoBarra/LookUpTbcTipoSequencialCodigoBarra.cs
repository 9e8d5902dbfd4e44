/*
 * Holds only the integer key of a TBC_TIPO_SEQUENCIAL_CODIGO_BARRA record, exposed for data
 * contract, binary and XML serialization, so a lookup can refer to a type record by its identifier
 * alone. The attached FunctionalPoint and Display metadata describe it; the class itself only
 * stores the key.
 */
#region Using System;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

#endregion

namespace Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra
{
	#region Persistent Class LookUpTbcTipoSequencialCodigoBarra
	
	[DataContract(IsReference = false)]
	[Serializable()]
	[FunctionalPoint("ClassDescription[Look Up TBC_TIPO_SEQUENCIAL_CODIGO_BARRA];DisplayName[Look Up TBC_TIPO_SEQUENCIAL_CODIGO_BARRA];Height[0];Width[0];EdmEntityName[TBC_TIPO_SEQUENCIAL_CODIGO_BARRA]")]
	public class LookUpTbcTipoSequencialCodigoBarra
	{
    #region Constructors

    public LookUpTbcTipoSequencialCodigoBarra()
    {
    }

    #endregion

    #region Primitive Properties
	
	#region property IdTipoSequencialCodigoBarra

		private int _IdTipoSequencialCodigoBarra;
		
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.ID_TIPO_SEQUENCIAL_CODIGO_BARRA]")]
		[DataMember()]
		[Key()]
		[Editable(true)]
		[Display(Name = "Id Tipo Sequencial Codigo Barra", GroupName = "", Description = "", Order = 0, AutoGenerateField = true)]
		[XmlAttribute()]
		public int IdTipoSequencialCodigoBarra
		{
			get
			{
				return this._IdTipoSequencialCodigoBarra;
			}
			set
			{
				// Assigning the value already held is a no-op; any other int, including zero or a
				// negative number, is stored with no range check.
				if ((_IdTipoSequencialCodigoBarra != value))
				{
					this._IdTipoSequencialCodigoBarra = value;
				}
			}
		}
		
		#endregion

		#endregion
	}
	
	#endregion
}
