/*
 * Carries one GEO_PAIS row as a plain serializable value: a short key and a description, each held
 * in a private field behind a property with no other logic. The attributes are all that tie the
 * properties to the table and columns named in their FunctionalPoint strings. They also decide how
 * DataContract and XmlSerializer write the object; both values are written as XML attributes, not
 * elements.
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
    [FunctionalPoint("ClassDescription[País];DisplayName[País];Height[0];Width[0];EdmEntityName[GEO_PAIS]")]
    public class LookUpGeoPaisUP
    	{
    	/// <summary>
    	/// Key backing field; as a short it can hold only ids from -32768 to 32767, and it reads 0
    	/// until assigned.
    	/// </summary>
    	private short _IdPaisUP;
    	private string _DescPaisUP; 
    	/// <summary>
    	/// Id
    	/// </summary>
    	[DataMember]
    	[Key]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name = "Id", Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null, Order = 0)]
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.ID_PAIS]")]
    	public short IdPaisUP
    		{
    		get 
    			{
    				return _IdPaisUP;
    			}
    		set
    			{
    			// The comparison only skips assigning an equal value; no notification or other
    			// side effect depends on it.
    			if (_IdPaisUP != value)
    				{
    				_IdPaisUP = value;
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
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.DESC_PAIS]")]
    	public string DescPaisUP
    		{
    		get 
    			{
    				return _DescPaisUP;
    			}
    		set
    			{
    			// String != compares by value, so assigning an equal string keeps the stored
    			// instance; null passes the check and is stored as is.
    			if (_DescPaisUP != value)
    				{
    				_DescPaisUP = value;
    				}
    			
    			}
    		}
    	}
}
