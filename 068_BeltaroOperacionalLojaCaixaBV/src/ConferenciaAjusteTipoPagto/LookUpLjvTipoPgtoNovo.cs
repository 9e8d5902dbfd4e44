/*
 * Holds a payment type row from LJV_TIPO_PGTO with description, key and an inactive flag. It
 * matches LookUpLjvTipoPgtoAtual but adds Inativo and makes the key nullable, so a new instance
 * has no type set. Setters store a value only when it differs.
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
	[FunctionalPoint("ClassDescription[Tipo de Pagamento];DisplayName[Tipo de Pagamento];Height[0];Width[0];EdmEntityName[LJV_TIPO_PGTO]")]
	/// <summary>
	/// LookUpLjvTipoPgtoNovo
	/// </summary>
	public class LookUpLjvTipoPgtoNovo
	{
		string _DescTipoPgto;
		byte? _LxIdTipoPgto;
		bool _Inativo;
		
		#region Propriedades de LookUpLjvTipoPgtoNovo
		/// <summary>
		/// StringLength(60) limits the description to 60 characters under DataAnnotations
		/// validation.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Descrição", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TIPO_PGTO.DESC_TIPO_PGTO]")]
	    public string DescTipoPgto 
	    {
	        get 
	        {
	            return _DescTipoPgto;
	        }
	        set 
	        {
                if (_DescTipoPgto != value)
                {
					_DescTipoPgto = value;
                }
	        }
	    }

		/// <summary>
		/// The key is byte?, so it is serialized as an XML element, since XmlSerializer does not
		/// accept a nullable value type as an attribute. Null means no type is set; otherwise the
		/// value lies in 0 to 255.
		/// </summary>
		[DataMember()]
		[Key()]
		[XmlElement()]
		[Editable(true)]
		[Display(Name = "Lx Id Tipo Pgto", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TIPO_PGTO.LX_ID_TIPO_PGTO]")]
	    public byte? LxIdTipoPgto 
	    {
	        get 
	        {
	            return _LxIdTipoPgto;
	        }
	        set 
	        {
                if (_LxIdTipoPgto != value)
                {
					_LxIdTipoPgto = value;
                }
	        }
	    }

		/// <summary>
		/// Inativo is false on a new instance and carries CheckBox metadata.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_TIPO_PGTO.INATIVO]")]
	    public bool Inativo 
	    {
	        get 
	        {
	            return _Inativo;
	        }
	        set 
	        {
                if (_Inativo != value)
                {
					_Inativo = value;
                }
	        }
        }

		#endregion
	}
}
