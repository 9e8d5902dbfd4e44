/*
 * Holds one operation-purpose row: its own description, the descriptions of the linked operation
 * and purpose, a byte operation type, the id and an inactive flag. Plain properties copy values
 * into and out of backing fields. Attributes control DataContract and XML serialization, display
 * order and the column each value filters on. LxTipoOperacaoName derives display text from
 * LxTipoOperacao by looking up its decimal string in LX_TIPO_OPERACAO.GetValues(), and returns
 * empty text when no entry matches.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Operacional.Compra.BV.Domains;

namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
	/// <summary>Classe de transferência para a LCF_OPERACAO_FINALIDADE.</summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Look Up LCF_OPERACAO_FINALIDADE];DisplayName[Operação Finalidade];Height[0];Width[0];Entities[LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
	public class LookUpLcfOperacaoFinalidadeItem
	{
		#region Constructors

		#endregion Constructors


		#region Fields
		
		/// <summary>
		/// No constructor is declared, so strings start null, the byte code and the id at 0, and
		/// the flag false.
		/// </summary>
		private string _DescOperacaoFinalidade;
		private byte _LxTipoOperacao;
		/// <summary>
		/// _DescOperacao and _DescFinalidade come from joined tables; their FilterDataKey paths
		/// pass through LCF_OPERACAO and LCF_FINALIDADE instead of naming a column of this table.
		/// </summary>
		private string _DescOperacao;
		private string _DescFinalidade;
		private int _IdOperacaoFinalidade;
		private bool _InativoOperacaoFinalidade;

		#endregion Fields
		
		#region Properties
		#region DescOperacaoFinalidade
		
		/// <summary>Descrição</summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(
			Name = "Operação Finalidade", 
			Description = "", 
			Order = 0, 
			AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
		[StringLength(60)]
		public string DescOperacaoFinalidade
		{
			// StringLength(60) is only metadata; the setter accepts and stores a longer string as
			// it is.
			get
			{
				return _DescOperacaoFinalidade;
			}
			// Assigns only when the value differs, and no other effect follows, so an equal value
			// leaves the object untouched; the other setters behave the same way.
			set
			{
				if (_DescOperacaoFinalidade != value)
				{
					_DescOperacaoFinalidade = value;
				}
			}
		}
		#endregion DescOperacaoFinalidade
		#region LxTipoOperacao
		
		/// <summary>Tipo de Operação</summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(
			Name = "Tipo de Operação", 
			Description = "", 
			Order = 1, 
			AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO]")]
		public byte LxTipoOperacao
		{
			// A byte holds 0 to 255, so only domain keys "0" through "255" can ever be matched
			// when LxTipoOperacaoName looks this code up.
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
		#endregion LxTipoOperacao
		#region DescOperacao
		
		/// <summary>Operação</summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(
			Name = "Operação", 
			Description = "", 
			Order = 2, 
			AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO]")]
		[StringLength(20)]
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
		#endregion DescOperacao
		#region DescFinalidade
		
		/// <summary>Finalidade</summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(
			Name = "Finalidade", 
			Description = "", 
			Order = 3, 
			AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE]")]
		[StringLength(40)]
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
		#endregion DescFinalidade
		#region IdOperacaoFinalidade
		
		/// <summary>Id da LCF_OPERACAO_FINALIDADE</summary>
		[DataMember]
		[Key]
		[XmlAttribute]
		[Editable(true)]
		[Display(
			Name = "Id Operacao Finalidade", 
			Description = "", 
			Order = 4, 
			AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
		public int IdOperacaoFinalidade
		{
			// IdOperacaoFinalidade is the single [Key] member and is the one named in the class
			// attribute's Entities entry.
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
		#endregion IdOperacaoFinalidade
		#region InativoOperacaoFinalidade
		
		/// <summary>Inativo da Operação Finalidade</summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(
			Name = "Inativo", 
			Description = "", 
			Order = 5, 
			AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.INATIVO]")]
		public bool InativoOperacaoFinalidade
		{
			get
			{
				return _InativoOperacaoFinalidade;
			}
			set
			{
				if (_InativoOperacaoFinalidade != value)
				{
					_InativoOperacaoFinalidade = value;
				}
			}
		}
		#endregion InativoOperacaoFinalidade
		#region LxTipoOperacaoValues
		/// <summary>
		/// Método para obter os valores do dominio Tipo de Operação.
		/// </summary>
		/// <returns></returns>
		public Dictionary<string, string> GetLxTipoOperacaoValues()
		{
			// Called by the LxTipoOperacaoName getter on each read, so domain text is fetched
			// fresh every time the name is read.
			return LX_TIPO_OPERACAO.GetValues();
		}

		/// <summary>
		/// Cache for the derived name; the getter rewrites it on every read.
		/// </summary>
		private string _lxTipoOperacaoName;
		/// <summary>Tipo de Operação</summary>
		[DataMember(IsRequired= false, Name = "LxTipoOperacaoName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(
			Name = "Tipo de Operação", 
			Description = "", 
			Order = 0, 
			AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxTipoOperacaoName
		{
			get
			{
				// If IsNull reports the byte code as null, the name becomes empty and the domain
				// is not queried.
				if (LxTipoOperacao.IsNull())
				{
					_lxTipoOperacaoName = String.Empty;
					return _lxTipoOperacaoName;
				}

				// The code is turned into its decimal text before the lookup: byte 7 becomes key
				// "7", and a missing key gives string.Empty rather than throwing.
				string selectedKey = LxTipoOperacao.ToString();
				var values = GetLxTipoOperacaoValues();

				string lxTipoOperacaoName = (values.ContainsKey(selectedKey)) ? values[selectedKey] : string.Empty;
				// Skips the assignment only when the text is already equal; the field always
				// matches the computed name afterwards.
				if (lxTipoOperacaoName != _lxTipoOperacaoName)
					_lxTipoOperacaoName = lxTipoOperacaoName;
				
				return _lxTipoOperacaoName;
			}
			// Whatever is assigned here is overwritten by the next get, so the name cannot be set
			// apart from LxTipoOperacao.
			set
			{
				_lxTipoOperacaoName = value;
			}
		}
		#endregion LxTipoOperacaoValues
		#endregion Properties
	}
}
