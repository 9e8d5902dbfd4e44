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
    [FunctionalPoint("ClassDescription[Fórmula];DisplayName[Fórmula];Height[0];Width[0];Entities[LCF_FORMULA:IdFormula];EdmEntityName[LCF_FORMULA]")]
    public class LookUpLcfFormula
    	{
    	/// <summary>
    	/// Key backing field, an int rather than the short used by most of these lookups, so ids
    	/// beyond 32767 fit.
    	/// </summary>
    	private int _IdFormula;
    	private string _DescFormula; 
    	/// <summary>
    	/// Id 
    	/// </summary>
    	[DataMember]
    	[Key]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name = "Id ", Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null, Order = 0)]
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FORMULA.ID_FORMULA]")]
    	public int IdFormula
    		{
    		get 
    			{
    				return _IdFormula;
    			}
    		set
    			{
    			// Equal values skip the assignment; the key accepts any int, including 0 and
    			// negatives.
    			if (_IdFormula != value)
    				{
    				_IdFormula = value;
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
    	[StringLength(100)]
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FORMULA.DESC_FORMULA]")]
    	public string DescFormula
    		{
    		get 
    			{
    				return _DescFormula;
    			}
    		set
    			{
    			// The declared 100-character limit is not applied here; null and longer strings
    			// are stored unchanged.
    			if (_DescFormula != value)
    				{
    				_DescFormula = value;
    				}
    			
    			}
    		}
    	}
}
