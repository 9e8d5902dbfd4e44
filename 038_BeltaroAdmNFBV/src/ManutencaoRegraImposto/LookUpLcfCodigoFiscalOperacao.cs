using System;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using Beltaro.Administrativo.BM;
using Newtonsoft.Json;
using Beltaro.Business.Tools;
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.Adm.CadastroBase;
using Beltaro.Documento;
using Beltaro.Adm.Configuracao;

namespace Beltaro.Adm.NF.BV.ManutencaoRegraImposto
{
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[CFOP fixo conforme imposto];DisplayName[CFOP fixo conforme imposto];Height[0];Width[0];EdmEntityName[LCF_CODIGO_FISCAL_OPERACAO]")]
    public class LookUpLcfCodigoFiscalOperacao
    	{
    	/// <summary>
    	/// Code backing field, declared at up to 10 characters; nothing here trims or pads it.
    	/// </summary>
    	private string _CodCfop;
    	/// <summary>
    	/// Description backing field; its 250-character limit is the widest among these lookup
    	/// classes.
    	/// </summary>
    	private string _DescCfop;
    	/// <summary>
    	/// Key backing field, a short, holding ids from -32768 to 32767; 0 until assigned.
    	/// </summary>
    	private short _IdCfop; 
    	/// <summary>
    	/// Código
    	/// </summary>
    	[DataMember]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name = "Código", Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null, Order = 0)]
    	[StringLength(10)]
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP]")]
    	public string CodCfop
    		{
    		get 
    			{
    				return _CodCfop;
    			}
    		set
    			{
    			// Assignment is skipped only for an equal string; null is stored like any other
    			// value.
    			if (_CodCfop != value)
    				{
    				_CodCfop = value;
    				}
    			
    			}
    		}
    		
    	/// <summary>
    	/// Descrição
    	/// </summary>
    	[DataMember]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name = "Descrição", Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null, Order = 1)]
    	[StringLength(250)]
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP]")]
    	public string DescCfop
    		{
    		get 
    			{
    				return _DescCfop;
    			}
    		set
    			{
    			if (_DescCfop != value)
    				{
    				_DescCfop = value;
    				}
    			
    			}
    		}
    		
    	/// <summary>
    	/// Id
    	/// </summary>
    	[DataMember]
    	[Key]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name = "Id", Description = "", GroupName = "", AutoGenerateField = false, ResourceType = null, Order = 2)]
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP]")]
    	public short IdCfop
    		{
    		get 
    			{
    				return _IdCfop;
    			}
    		set
    			{
    			// Same-value assignments are skipped; any short is accepted, including 0 and
    			// negatives.
    			if (_IdCfop != value)
    				{
    				_IdCfop = value;
    				}
    			
    			}
    		}
    	}
}
