/*
 * Describes one store option for a lookup over LJV_CAIXA_CTRL. Its filter paths go one step
 * further than the terminal lookup, through LJV_TERMINAL to LJV_LOJA. The code and description are
 * shown in generated fields, while the integer id is the key and stays hidden. Each setter stores
 * the value only when it differs, and no property depends on the order in which the others are
 * set.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Beltaro.Tools;

[FunctionalPoint("ClassDescription[];DisplayName[Loja];Height[0];Width[0];Entities[LJV_CAIXA_CTRL:IdLojaCaixaControleTerminal];EdmEntityName[LJV_CAIXA_CTRL]")]
[DataContract(IsReference = false)]
[Serializable]
public class LookUpLjvCaixaCtrlTerminal
{

        	private string _CodLojaCaixaControleTerminal;
		/// <summary>
		/// XmlAttribute writes the code as an attribute of the element, and XmlSerializer leaves a
		/// null string out of the output instead of writing it empty.
		/// </summary>
		[DataMember]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Código da Loja", Description = "", Order = 0, AutoGenerateField = true)]
		[StringLength(20)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CAIXA_CTRL.LJV_TERMINAL.LJV_LOJA.COD_LOJA]")]
		public string CodLojaCaixaControleTerminal
		{
			get
			{
				return this._CodLojaCaixaControleTerminal;
			}
			set
			{
				if (this._CodLojaCaixaControleTerminal != value)
				{
					this._CodLojaCaixaControleTerminal = value;
				}
			}
		}
		
		

 
        	private string _DescLojaCaixaControleTerminal;
		[DataMember]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Loja", Description = "", Order = 1, AutoGenerateField = true)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CAIXA_CTRL.LJV_TERMINAL.LJV_LOJA.DESC_LOJA]")]
		public string DescLojaCaixaControleTerminal
		{
			get
			{
				return this._DescLojaCaixaControleTerminal;
			}
			set
			{
				if (this._DescLojaCaixaControleTerminal != value)
				{
					this._DescLojaCaixaControleTerminal = value;
				}
			}
		}
		
		

 
        	private int _IdLojaCaixaControleTerminal;
		[DataMember]
		[Key()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Loja", Description = "", Order = 2, AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CAIXA_CTRL.LJV_TERMINAL.LJV_LOJA.ID_LOJA]")]
		public int IdLojaCaixaControleTerminal
		{
			get
			{
				return this._IdLojaCaixaControleTerminal;
			}
			set
			{
				// The write depends only on whether the two ints are equal, so assigning the
				// current id leaves the field untouched.
				if (this._IdLojaCaixaControleTerminal != value)
				{
					this._IdLojaCaixaControleTerminal = value;
				}
			}
		}
		
		

}
}
