/*
 * Carries one row of the LNF_CONDICAO_PAGAMENTO lookup as a serializable object: a
 * payment-condition code, its description and a nullable integer id marked as key. Each setter
 * stores its value with no side effects, so attributes on the properties carry the display,
 * filtering and serialization settings.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra
{
	///<summary>
	///Represents an entity(runtime, design and test time) in the BusinessObjects.
	///</summary>
	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up LNF_CONDICAO_PAGAMENTO];DisplayName[Condição de Pagamento];Height[0];Width[0];EdmEntityName[LNF_CONDICAO_PAGAMENTO]")]
	public class LookUpLnfCondicaoPagamentoItem
	{
		
		#region Attributes
		/// <summary>
		/// Payment-condition code; StringLength(10) is validation metadata only, and the setter
		/// does not truncate or reject longer text.
		/// </summary>
		private string _CodigoCondPagto;
		private string _DescCondicaoPgto;
		/// <summary>
		/// Nullable key, so null means no id has been assigned, while a stored 0 is a real value.
		/// </summary>
		private Nullable<int> _IdCondicaoPagamento;
		#endregion
		#region EntityAttributes
		[System.Runtime.Serialization.DataMemberAttribute]
		[System.Xml.Serialization.XmlAttribute]
		[Display(Order=0, Name="Código da Condição de Pagamento")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[StringLength(10)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO]")]		
		public string CodigoCondPagto
		{
			get
			{
				return _CodigoCondPagto;
			}
			set 
			{ 
				if(_CodigoCondPagto != value)
				{
					_CodigoCondPagto = value;
				}
			}
		}
		#endregion
	
		#region EntityAttributes
		[System.Runtime.Serialization.DataMemberAttribute]
		[System.Xml.Serialization.XmlAttribute]
		[Display(Order=1, Name="Condição de Pagamento")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[StringLength(60)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO]")]		
		public string DescCondicaoPgto
		{
			get
			{
				return _DescCondicaoPgto;
			}
			set 
			{ 
				if(_DescCondicaoPgto != value)
				{
					_DescCondicaoPgto = value;
				}
			}
		}
		#endregion
	
		#region EntityAttributes
		/// <summary>
		/// Serialized as an XML element rather than an attribute, because XmlSerializer cannot
		/// write a Nullable&lt;int&gt; as an attribute.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		[Key()]
		[System.Xml.Serialization.XmlElement]
		[Display(Order=2, AutoGenerateField = false, Name="Id Condicao Pagamento")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO]")]		
		public Nullable<int> IdCondicaoPagamento
		{
			get
			{
				return _IdCondicaoPagamento;
			}
			set 
			{ 
				// Lifted comparison: null against null counts as equal and skips the assignment,
				// while null against 5 counts as different.
				if(_IdCondicaoPagamento != value)
				{
					_IdCondicaoPagamento = value;
				}
			}
		}
		#endregion
		
	}
}
