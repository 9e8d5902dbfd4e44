/*
 * Carries only the integer id of a TBC_PFJ row as a lookup record, serialized as a data-contract
 * member and an XML attribute and marked as the key.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    #region LookUpTbcPfj
	/// <summary>
	/// FP - LookUpTbcPfj
    ///<Nome>TBC_PFJ</Nome>
	/// <Descricao>Cadastro de LookUpTbcPfj</Descricao>
	/// <DataCriacao>09/02/2017 14:39:33</DataCriacao>
	/// </summary>
	[DataContract(IsReference = false)]
	[Serializable]
	[FunctionalPoint(
	ClassDescription="Look Up TBC_PFJ",
	DisplayName="Look Up TBC_PFJ",
	Height="0",
	Width="0",
	EdmEntityName="TBC_PFJ"
	)]
    
    public class LookUpTbcPfj
    {
		#region variáveis
		/// <summary>
		/// Starts at 0, so an unfilled record serializes with IdPfj="0" rather than omitting the
		/// attribute.
		/// </summary>
		private int _IdPfj;
		#endregion
        #region Propriedades
        #region IdPfj
        [DataMember]
        [Key]
        [XmlAttribute]
        [EditableAttribute(true)]
		[
		Display(Name = "Id Pfj", AutoGenerateField = true, Description="", Order=0, GroupName = "", ResourceType = null)]
		[FunctionalPoint
    	(
	    	IsEditable="false",
	    	ObjectClass="TextBox",
			FilterDataKey = "TBC_PFJ.ID_PFJ"
    	)]
		public int IdPfj
		{ 
			get  { return _IdPfj; }
			set
			{
				// The comparison only avoids rewriting an equal value; no event is raised.
				if (_IdPfj != value)
				{
					_IdPfj = value;
				}
			}
		}
		#endregion IdPfj

        #endregion Propriedades
    }
    #endregion LookUpTbcPfj
}//END NAMESPACE
