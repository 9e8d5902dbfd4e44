/*
 * Holds the current payment type as a lookup row from LJV_TIPO_PGTO: its description and its byte
 * key. Both properties carry serialization, DataAnnotations and FunctionalPoint metadata, and
 * their setters store only a changed value.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

using Beltaro.Operacional.BM;

using Beltaro.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Business.Tools;


namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto
{
    [Serializable]
	[DataContract(IsReference=false)]
	[FunctionalPoint("ClassDescription[Tipo de Pagamento Atual];DisplayName[Tipo de Pagamento Atual];Height[0];Width[0];EdmEntityName[LJV_TIPO_PGTO]")]
	/// <summary>
	/// LookUpLjvTipoPgtoAtual
	/// </summary>
	public class LookUpLjvTipoPgtoAtual
	{
		string _DescTipoPgtoAtual;
		byte _LxIdTipoPgtoAtual;
		
		#region Propriedades de LookUpLjvTipoPgtoAtual
		/// <summary>
		/// StringLength(60) lets DataAnnotations validation reject descriptions over 60 characters.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Tipo de Pagamento Atual", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TIPO_PGTO.DESC_TIPO_PGTO]")]
	    public string DescTipoPgtoAtual 
	    {
	        get 
	        {
	            return _DescTipoPgtoAtual;
	        }
	        set 
	        {
                if (_DescTipoPgtoAtual != value)
                {
					_DescTipoPgtoAtual = value;
                }
	        }
	    }

		/// <summary>
		/// The key is a non-nullable byte, so it can be an XML attribute and a new instance holds
		/// 0; LookUpLjvTipoPgtoNovo uses a nullable key written as an element instead.
		/// </summary>
		[DataMember()]
		[Key()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Lx Id Tipo Pgto", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TIPO_PGTO.LX_ID_TIPO_PGTO]")]
	    public byte LxIdTipoPgtoAtual 
	    {
	        get 
	        {
	            return _LxIdTipoPgtoAtual;
	        }
	        set 
	        {
                if (_LxIdTipoPgtoAtual != value)
                {
					_LxIdTipoPgtoAtual = value;
                }
	        }
        }

		#endregion
	}
}
