/*
 * Carries one branch row for a lookup list over LJV_CAIXA_CTRL: a code, a name and an integer id
 * that serves as the key. Each property is a plain wrapper around its field, and the attributes
 * let data contract, XML and binary serialization and DataAnnotations-driven screens read the same
 * object. The id is hidden from generated fields and is the property the class-level Entities
 * entry points to.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Beltaro.Tools;

[FunctionalPoint("ClassDescription[];DisplayName[Filial];Height[0];Width[0];Entities[LJV_CAIXA_CTRL:IdFilialPfjCaixaControle];EdmEntityName[LJV_CAIXA_CTRL]")]
[DataContract(IsReference = false)]
[Serializable]
public class LookUpLjvCaixaCtrlCaixaControle
{

        	private string _CodigoFilialCaixaControle;
		/// <summary>
		/// StringLength(18) is checked only when DataAnnotations validation runs, so the setter
		/// itself accepts longer text.
		/// </summary>
		[DataMember]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Código da Filial", Description = "", Order = 0, AutoGenerateField = true)]
		[StringLength(18)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CAIXA_CTRL.LJV_CTRL.TBC_FILIAL.CODIGO_FILIAL]")]
		public string CodigoFilialCaixaControle
		{
			get
			{
				return this._CodigoFilialCaixaControle;
			}
			set
			{
				// The comparison guards only the assignment and no notification or other work
				// follows a change, so setting the same value again does nothing.
				if (this._CodigoFilialCaixaControle != value)
				{
					this._CodigoFilialCaixaControle = value;
				}
			}
		}
		
		

 
        	private string _NomeFilialCaixaControle;
		[DataMember]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Filial", Description = "", Order = 1, AutoGenerateField = true)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CAIXA_CTRL.LJV_CTRL.TBC_FILIAL.NOME_FILIAL]")]
		public string NomeFilialCaixaControle
		{
			get
			{
				return this._NomeFilialCaixaControle;
			}
			set
			{
				if (this._NomeFilialCaixaControle != value)
				{
					this._NomeFilialCaixaControle = value;
				}
			}
		}
		
		

 
        	private int _IdFilialPfjCaixaControle;
		/// <summary>
		/// An id that was never set reads 0, the default for int.
		/// </summary>
		[DataMember]
		[Key()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Filial Pfj", Description = "", Order = 2, AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CAIXA_CTRL.LJV_CTRL.TBC_FILIAL.ID_FILIAL_PFJ]")]
		public int IdFilialPfjCaixaControle
		{
			get
			{
				return this._IdFilialPfjCaixaControle;
			}
			set
			{
				if (this._IdFilialPfjCaixaControle != value)
				{
					this._IdFilialPfjCaixaControle = value;
				}
			}
		}
		
		

}
}
