/*
 * Represents one payment type for a lookup over LJV_TIPO_PGTO: a nullable byte id used as the key
 * and a description of up to 60 characters.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Beltaro.Tools;

[FunctionalPoint("ClassDescription[Look Up LJV_TIPO_PGTO];DisplayName[Tipo de Pagamento];Height[0];Width[0];EdmEntityName[LJV_TIPO_PGTO]")]
[DataContract(IsReference = false)]
[Serializable]
public class LookUpLjvTipoPgto
{

        	private Nullable<byte> _LxIdTipoPgto;
		/// <summary>
		/// The id is an XmlElement instead of an attribute because XmlSerializer cannot write a
		/// Nullable value type as an attribute. As an element it can also carry a null value.
		/// </summary>
		[DataMember]
		[Key()]
		[XmlElement()]
		[Editable(true)]
		[Display(Name = "Tipo de Pagamento", Description = "", Order = 0, AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TIPO_PGTO.LX_ID_TIPO_PGTO]")]
		public Nullable<byte> LxIdTipoPgto
		{
			get
			{
				return this._LxIdTipoPgto;
			}
			set
			{
				// This is a lifted comparison: null against null counts as equal, and null against
				// any byte from 0 to 255 does not.
				if (this._LxIdTipoPgto != value)
				{
					this._LxIdTipoPgto = value;
				}
			}
		}
		
		

 
        	private string _DescTipoPgto;
		[DataMember]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Descrição do Tipo de Pagamento", Description = "", Order = 1, AutoGenerateField = true)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TIPO_PGTO.DESC_TIPO_PGTO]")]
		public string DescTipoPgto
		{
			get
			{
				return this._DescTipoPgto;
			}
			set
			{
				if (this._DescTipoPgto != value)
				{
					this._DescTipoPgto = value;
				}
			}
		}
		
		

}
}
