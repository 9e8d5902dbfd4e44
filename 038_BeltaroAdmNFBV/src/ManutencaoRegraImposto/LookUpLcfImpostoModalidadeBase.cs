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
    [FunctionalPoint("ClassDescription[Modalidade Base];DisplayName[Modalidade Base];Height[0];Width[0];EdmEntityName[LCF_IMPOSTO_MODALIDADE_BASE]")]
    public class LookUpLcfImpostoModalidadeBase
    	{
    	/// <summary>
    	/// Code backing field, declared at up to 5 characters, the same width as the
    	/// LookUpLcfImposto code.
    	/// </summary>
    	private string _CodModalidadeBase;
    	private string _DescModalidadeBase;
    	/// <summary>
    	/// Key backing field, a short; reads 0 until assigned.
    	/// </summary>
    	private short _IdImpostoModalidadeBase; 
    	/// <summary>
    	/// Código
    	/// </summary>
    	[DataMember]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name = "Código", Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null, Order = 0)]
    	[StringLength(5)]
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE]")]
    	public string CodModalidadeBase
    		{
    		get 
    			{
    				return _CodModalidadeBase;
    			}
    		set
    			{
    			// Only an equal string skips the assignment; length and null are not checked.
    			if (_CodModalidadeBase != value)
    				{
    				_CodModalidadeBase = value;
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
    	[StringLength(60)]
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE]")]
    	public string DescModalidadeBase
    		{
    		get 
    			{
    				return _DescModalidadeBase;
    			}
    		set
    			{
    			// The declared 60-character limit is not applied by the setter.
    			if (_DescModalidadeBase != value)
    				{
    				_DescModalidadeBase = value;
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
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO_MODALIDADE_BASE]")]
    	public short IdImpostoModalidadeBase
    		{
    		get 
    			{
    				return _IdImpostoModalidadeBase;
    			}
    		set
    			{
    			// Any short is stored; there is no check that the id exists in the table.
    			if (_IdImpostoModalidadeBase != value)
    				{
    				_IdImpostoModalidadeBase = value;
    				}
    			
    			}
    		}
    	}
}
