/*
 * Holds one row of a lookup that pairs a finalidade with an operation. Each row carries ids,
 * descriptions, an inactive flag and an operation type code, with attributes for data-contract and
 * XML serialization and for display. IdFinalidade and IdOperacao, both marked as keys, together
 * identify a row. Each read of LxTipoOperacaoName recomputes a readable name for the type code
 * from the domain map that GetLxTipoOperacaoValues returns. Each setter only stores its value, and
 * its inequality check only skips storing an equal one.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Beltaro.Data;
using Beltaro.Tools;
using System.Transactions;

using Beltaro.Adm.Regra.Federado.BV;

namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
	[DataContract(IsReference=false)]
	[Serializable()]
	[FunctionalPoint(@"ClassDescription[];DisplayName[Finalidade];Height[0];Width[0];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
	public class LookUpLcfOperacaoFinalidade
	{
	#region Properties
		private Int16 _IdFinalidade;
		/// <summary>
		/// First half of the composite key with IdOperacao. Its FunctionalPoint entry sets
		/// IsEditable to false, while the data annotation says Editable(true).
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Key]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.ID_FINALIDADE]")]
		[Editable(true)]
		[Display(Name="Id",Description = "", Order = 0,AutoGenerateField = true,GroupName = "")]
		public Int16 IdFinalidade
		{
			set
			{
				if (_IdFinalidade != value)
				{
					_IdFinalidade = value;
				}
			}
			get
			{
				return _IdFinalidade;
			}
		}

		private String _DescFinalidade;
		/// <summary>
		/// StringLength caps the description at 40 characters, but only where data annotations are
		/// validated.
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Descrição",Description = "", Order = 1,AutoGenerateField = true,GroupName = "")]
		[StringLength(40)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE]")]
		public String DescFinalidade
		{
			set
			{
				if (_DescFinalidade != value)
				{
					_DescFinalidade = value;
				}
			}
			get
			{
				return _DescFinalidade;
			}
		}

		private Int16 _IdOperacao;
		[DataMember]
		[XmlAttribute]
		[Key]
		[Editable(true)]
		[Display(Name="Código da Operação",Description = "", Order = 2,AutoGenerateField = false,GroupName = "")]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO]")]
		public Int16 IdOperacao
		{
			set
			{
				if (_IdOperacao != value)
				{
					_IdOperacao = value;
				}
			}
			get
			{
				return _IdOperacao;
			}
		}

		private String _DescOperacao;
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Operação",Description = "", Order = 3,AutoGenerateField = false,GroupName = "")]
		[StringLength(20)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO]")]
		public String DescOperacao
		{
			set
			{
				if (_DescOperacao != value)
				{
					_DescOperacao = value;
				}
			}
			get
			{
				return _DescOperacao;
			}
		}

		private Boolean _Inativo;
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Inativo",Description = "", Order = 4,AutoGenerateField = false,GroupName = "")]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.INATIVO]")]
		public Boolean Inativo
		{
			set
			{
				if (_Inativo != value)
				{
					_Inativo = value;
				}
			}
			get
			{
				return _Inativo;
			}
		}

		/// <summary>
		/// Raw operation type code. LxTipoOperacaoName turns it into readable text.
		/// </summary>
		private Byte _LxTipoOperacao;
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Lx Tipo Operacao",Description = "", Order = 5,AutoGenerateField = false,GroupName = "")]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.LX_TIPO_OPERACAO]")]
		public Byte LxTipoOperacao
		{
			set
			{
				if (_LxTipoOperacao != value)
				{
					_LxTipoOperacao = value;
				}
			}
			get
			{
				return _LxTipoOperacao;
			}
		}
		/// <summary>
		/// Maps each code, keyed by its string form, to a description from
		/// Domains.LX_TIPO_OPERACAO, and is called again on every name read.
		/// </summary>
		public Dictionary<string,string> GetLxTipoOperacaoValues()
        {
            return Domains.LX_TIPO_OPERACAO.GetValues();
        }

		/// <summary>
		/// Holds the last computed name. Whenever the getter runs, it replaces whatever the setter
		/// stored with the lookup result.
		/// </summary>
		private string _lxTipoOperacaoName;
		[DataMember(IsRequired=false, EmitDefaultValue=true, Name="LxTipoOperacaoName")]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name="Lx Tipo Operacao",Description = "", Order = 0,AutoGenerateField = true,GroupName = "")]
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="")]
		public string LxTipoOperacaoName
		{
			set
			{
				_lxTipoOperacaoName = value;
			}
			get
			{
				// When IsNull reports the code as absent, the name is set to the empty string
				// without consulting the domain map.
				if (LxTipoOperacao.IsNull())
                {
                    _lxTipoOperacaoName = String.Empty;
                }
                else
                {
                    string domainValue = LxTipoOperacao.ToString();
                    Dictionary<string, string> domains = GetLxTipoOperacaoValues();
                    // For example, code 3 is looked up as the key "3". If the map has no such key,
                    // the name becomes empty instead of throwing.
                    string domainDescription = domains.ContainsKey(domainValue) ? domains[domainValue] : String.Empty;

                    if (domainDescription != _lxTipoOperacaoName)
                       _lxTipoOperacaoName = domainDescription;
                }
                // Returns the field just recomputed above, so the result always follows the
                // current LxTipoOperacao.
                return _lxTipoOperacaoName;
			}
		}
	#endregion
	}
}
