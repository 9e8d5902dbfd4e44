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
    [FunctionalPoint("ClassDescription[Imposto];DisplayName[Imposto];Height[0];Width[0];EdmEntityName[LCF_IMPOSTO]")]
    public class LookUpLcfImposto
    	{
    	/// <summary>
    	/// Code backing field, declared at up to 5 characters; the setter does not enforce that.
    	/// </summary>
    	private string _CodImposto;
    	private string _DescImposto;
    	/// <summary>
    	/// Key backing field, a short, holding ids from -32768 to 32767; 0 until set.
    	/// </summary>
    	private short _IdImposto; 
    	/// <summary>
    	/// Código
    	/// </summary>
    	[DataMember]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name = "Código", Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null, Order = 0)]
    	[StringLength(5)]
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.COD_IMPOSTO]")]
    	public string CodImposto
    		{
    		get 
    			{
    				return _CodImposto;
    			}
    		set
    			{
    			// Same-value assignments are skipped; a six-character code would still be stored.
    			if (_CodImposto != value)
    				{
    				_CodImposto = value;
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
    	[StringLength(25)]
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.DESC_IMPOSTO]")]
    	public string DescImposto
    		{
    		get 
    			{
    				return _DescImposto;
    			}
    		set
    			{
    			// The 25-character description limit is not checked here; longer or null text is
    			// accepted.
    			if (_DescImposto != value)
    				{
    				_DescImposto = value;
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
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.ID_IMPOSTO]")]
    	public short IdImposto
    		{
    		get 
    			{
    				return _IdImposto;
    			}
    		set
    			{
    			// Any short is accepted; re-assigning the current id does nothing.
    			if (_IdImposto != value)
    				{
    				_IdImposto = value;
    				}
    			
    			}
    		}
    	}
}
