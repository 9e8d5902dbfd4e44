// The screen's own copy of this view/lookup, as each screen of the module holds one: the order-products screen's (PedidoCompraProduto) copy, in this screen's namespace.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Operacional.Compra.BV.Domains;
using Beltaro.Operacional.Compra.BV;

namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
	/// <summary>
	/// Read-only lookup row for an operation purpose. IdOperacaoFinalidade is the key, and the
	/// descriptions come from the joined operation and purpose tables named in the filter keys.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Look Up LCF_OPERACAO_FINALIDADE];DisplayName[Operação Finalidade];Height[0];Width[0];Entities[LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
	public class LookUpLcfOperacaoFinalidade
	{
						
		private string _DescOperacaoFinalidade;
		private int _IdOperacaoFinalidade;
		private bool _Inativo;
		private byte _LxTipoOperacao;
		private string _DescOperacao;
		private string _DescFinalidade;
		private string _lxTipoOperacaoName;

		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Operação Finalidade", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
		public string DescOperacaoFinalidade
		{
			get
			{
				return _DescOperacaoFinalidade;
			}
			set
			{
				if (_DescOperacaoFinalidade != value)
				{
					_DescOperacaoFinalidade = value;
					
				}
			}
		}
		

		
		/// <summary>
		/// This is the only Key member, so rows with the same id are treated as the same entity.
		/// </summary>
		[DataMember]
		[Key]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Operacao Finalidade", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
		public int IdOperacaoFinalidade
		{
			get
			{
				return _IdOperacaoFinalidade;
			}
			set
			{
				if (_IdOperacaoFinalidade != value)
				{
					_IdOperacaoFinalidade = value;
					
				}
			}
		}
		

		
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Inativo", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.INATIVO]")]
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
		

		
		/// <summary>
		/// Stored as a raw byte. Its readable text comes from LxTipoOperacaoName, which looks the
		/// value up in LX_TIPO_OPERACAO.
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Tipo de Operação", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO]")]
		public byte LxTipoOperacao
		{
			get
			{
				return _LxTipoOperacao;
			}
			set
			{
				if (_LxTipoOperacao != value)
				{
					_LxTipoOperacao = value;
					
				}
			}
		}
		
		/// <summary>
		/// Returns the code-to-name map used by LxTipoOperacaoName. The map's keys are strings, not
		/// bytes.
		/// </summary>
		public Dictionary<string, string> GetLxTipoOperacaoValues()
		{
			return LX_TIPO_OPERACAO.GetValues();
		}

		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Operação", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[StringLength(20)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO]")]
		public string DescOperacao
		{
			get
			{
				return _DescOperacao;
			}
			set
			{
				if (_DescOperacao != value)
				{
					_DescOperacao = value;
					
				}
			}
		}
		

		
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Finalidade", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[StringLength(40)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE]")]
		public string DescFinalidade
		{
			get
			{
				return _DescFinalidade;
			}
			set
			{
				if (_DescFinalidade != value)
				{
					_DescFinalidade = value;
					
				}
			}
		}

		
		/// <summary>
		/// The getter recomputes the name on every read, so a value set through the setter is
		/// replaced on the next get.
		/// </summary>
		[DataMember(IsRequired=false, Name="LxTipoOperacaoName", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name="Tipo de Operação", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string LxTipoOperacaoName
		{
			get
			{
				if(LxTipoOperacao.IsNull())
				{
					_lxTipoOperacaoName = string.Empty;
				}
				else
				{
					// The byte is converted to its decimal text to match the map's string keys, so
					// a value of 3 is looked up as "3".
					string lookupKey = LxTipoOperacao.ToString();
					
					var look = GetLxTipoOperacaoValues();
					
					// A code with no entry in the map gives an empty name rather than throwing.
					var lxTipoOperacaoName = look.ContainsKey(lookupKey) ? look[lookupKey] : string.Empty;
					
					if(lxTipoOperacaoName != _lxTipoOperacaoName) // Somente atualiza se for diferente.
									
					  _lxTipoOperacaoName = lxTipoOperacaoName;
				}
				// Returns the cached field, so it always holds the name computed by the most
				// recent read.
				return _lxTipoOperacaoName;
			}
			set
			{
				_lxTipoOperacaoName = value;
			}
		}
	}
}
