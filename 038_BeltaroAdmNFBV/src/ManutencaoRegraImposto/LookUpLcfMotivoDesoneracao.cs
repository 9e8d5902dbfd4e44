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
    [FunctionalPoint("ClassDescription[Motivo Desoneração];DisplayName[Motivo Desoneração];Height[0];Width[0];Entities[LCF_MOTIVO_DESONERACAO:IdMotivoDesoneracao];EdmEntityName[LCF_MOTIVO_DESONERACAO]")]
    public class LookUpLcfMotivoDesoneracao
    	{
    	/// <summary>
    	/// Code backing field, declared at up to 5 characters.
    	/// </summary>
    	private string _CodMotivoDesoneracao;
    	private string _DescMotivoDesoneracao;
    	/// <summary>
    	/// Key backing field, an int, so ids beyond the short range used by most sibling lookups
    	/// fit; reads 0 until set.
    	/// </summary>
    	private int _IdMotivoDesoneracao; 
    	/// <summary>
    	/// Código
    	/// </summary>
    	[DataMember]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name = "Código", Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null, Order = 0)]
    	[StringLength(5)]
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_MOTIVO_DESONERACAO.COD_MOTIVO_DESONERACAO]")]
    	public string CodMotivoDesoneracao
    		{
    		get 
    			{
    				return _CodMotivoDesoneracao;
    			}
    		set
    			{
    			// Equal strings skip the assignment; null or over-length codes are stored as
    			// given.
    			if (_CodMotivoDesoneracao != value)
    				{
    				_CodMotivoDesoneracao = value;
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
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_MOTIVO_DESONERACAO.DESC_MOTIVO_DESONERACAO]")]
    	public string DescMotivoDesoneracao
    		{
    		get 
    			{
    				return _DescMotivoDesoneracao;
    			}
    		set
    			{
    			// The declared 60-character limit is not enforced here.
    			if (_DescMotivoDesoneracao != value)
    				{
    				_DescMotivoDesoneracao = value;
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
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_MOTIVO_DESONERACAO.ID_MOTIVO_DESONERACAO]")]
    	public int IdMotivoDesoneracao
    		{
    		get 
    			{
    				return _IdMotivoDesoneracao;
    			}
    		set
    			{
    			// Any int is accepted, including 0 and negatives; re-assigning the same id does
    			// nothing.
    			if (_IdMotivoDesoneracao != value)
    				{
    				_IdMotivoDesoneracao = value;
    				}
    			
    			}
    		}
    	}
}
