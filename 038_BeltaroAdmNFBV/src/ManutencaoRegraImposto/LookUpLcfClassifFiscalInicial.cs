/*
 * Carries one LCF_CLASSIF_FISCAL row as a serializable value: a code, a description and a short
 * key, each a field behind a plain property. The code and description have AutoGenerateField true,
 * with Display order 0 and 1. The key is marked [Key] but has AutoGenerateField false, so it is
 * left out of generated fields while still being serialized as a data member. StringLength limits
 * of 20 and 60 are checked only when a DataAnnotations validator runs; the setters accept longer
 * or null strings.
 */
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
    [FunctionalPoint("ClassDescription[Classificação Fiscal Inicial];DisplayName[Classificação Fiscal Inicial];Height[0];Width[0];EdmEntityName[LCF_CLASSIF_FISCAL]")]
    public class LookUpLcfClassifFiscalInicial
    	{
    	/// <summary>
    	/// The code property ends in Inicio while the description ends in Inicial; serialized
    	/// member names come from the property names, so any rename changes the contract seen by
    	/// callers.
    	/// </summary>
    	private string _CodClassifFiscalInicio;
    	private string _DescClassifFiscalInicial;
    	/// <summary>
    	/// Key backing field, a short, so ids are limited to -32768 to 32767; it reads 0 until set.
    	/// </summary>
    	private short _IdClassifFiscalInicio; 
    	/// <summary>
    	/// Código
    	/// </summary>
    	[DataMember]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name = "Código", Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null, Order = 0)]
    	[StringLength(20)]
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL]")]
    	public string CodClassifFiscalInicio
    		{
    		get 
    			{
    				return _CodClassifFiscalInicio;
    			}
    		set
    			{
    			// Only equal values skip the assignment; a null or over-length code is stored
    			// without complaint.
    			if (_CodClassifFiscalInicio != value)
    				{
    				_CodClassifFiscalInicio = value;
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
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL]")]
    	public string DescClassifFiscalInicial
    		{
    		get 
    			{
    				return _DescClassifFiscalInicial;
    			}
    		set
    			{
    			if (_DescClassifFiscalInicial != value)
    				{
    				_DescClassifFiscalInicial = value;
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
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL]")]
    	public short IdClassifFiscalInicio
    		{
    		get 
    			{
    				return _IdClassifFiscalInicio;
    			}
    		set
    			{
    			// Assigning the same id again does nothing; there is no range or existence check
    			// against LCF_CLASSIF_FISCAL.
    			if (_IdClassifFiscalInicio != value)
    				{
    				_IdClassifFiscalInicio = value;
    				}
    			
    			}
    		}
        	}
    }
