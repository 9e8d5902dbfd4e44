/*
 * Holds one terminal row for a lookup over LJV_CAIXA_CTRL, reached through LJV_TERMINAL as the
 * FilterDataKey paths show: a code of up to six characters, a description and the integer id that
 * is the key. The properties only store and return their fields, and serializers and generated
 * screens read them through the attributes.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Beltaro.Tools;

[FunctionalPoint("ClassDescription[];DisplayName[Terminal];Height[0];Width[0];Entities[LJV_CAIXA_CTRL:IdTerminalTer];EdmEntityName[LJV_CAIXA_CTRL]")]
[DataContract(IsReference = false)]
[Serializable]
public class LookUpLjvCaixaCtrlTerminais
{

        	private string _CodTerminalTer;
		/// <summary>
		/// Order values 0, 1 and 2 put the code, description and id in that display sequence.
		/// AutoGenerateField false on the id keeps it out of generated columns all the same.
		/// </summary>
		[DataMember]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Código Terminal", Description = "", Order = 0, AutoGenerateField = true)]
		[StringLength(6)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CAIXA_CTRL.LJV_TERMINAL.COD_TERMINAL]")]
		public string CodTerminalTer
		{
			get
			{
				return this._CodTerminalTer;
			}
			set
			{
				if (this._CodTerminalTer != value)
				{
					this._CodTerminalTer = value;
				}
			}
		}
		
		

 
        	private string _DescTerminalTer;
		[DataMember]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Terminal", Description = "", Order = 1, AutoGenerateField = true)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CAIXA_CTRL.LJV_TERMINAL.DESC_TERMINAL]")]
		public string DescTerminalTer
		{
			get
			{
				return this._DescTerminalTer;
			}
			set
			{
				if (this._DescTerminalTer != value)
				{
					this._DescTerminalTer = value;
				}
			}
		}
		
		

 
        	private int _IdTerminalTer;
		/// <summary>
		/// Key marks this id as the row identity for consumers that read DataAnnotations. Because
		/// it is an int, it is never null and defaults to 0.
		/// </summary>
		[DataMember]
		[Key()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Terminal", Description = "", Order = 2, AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CAIXA_CTRL.LJV_TERMINAL.ID_TERMINAL]")]
		public int IdTerminalTer
		{
			get
			{
				return this._IdTerminalTer;
			}
			set
			{
				if (this._IdTerminalTer != value)
				{
					this._IdTerminalTer = value;
				}
			}
		}
		
		

}
}
