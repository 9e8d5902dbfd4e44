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
    [FunctionalPoint("ClassDescription[Item Fiscal];DisplayName[Item Fiscal];Height[0];Width[0];EdmEntityName[LCF_FINALIDADE]")]
    public class LookUpLcfFinalidadeItemFiscal
    	{
    	/// <summary>
    	/// Key backing field, a short, for ID_FINALIDADE; it reads 0 until assigned.
    	/// </summary>
    	private short _IdFinalidadeItemF;
    	private string _DescFinalidadeItemF;
    	/// <summary>
    	/// Flag backing field; as a bool it defaults to false, so an unset instance reads as not
    	/// flagged.
    	/// </summary>
    	private bool _IndicaItemFiscal; 
    	/// <summary>
    	/// Id
    	/// </summary>
    	[DataMember]
    	[Key]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name = "Id", Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null, Order = 0)]
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FINALIDADE.ID_FINALIDADE]")]
    	public short IdFinalidadeItemF
    		{
    		get 
    			{
    				return _IdFinalidadeItemF;
    			}
    		set
    			{
    			// Only an equal id skips the assignment; no range check against the table is made.
    			if (_IdFinalidadeItemF != value)
    				{
    				_IdFinalidadeItemF = value;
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
    	[StringLength(40)]
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FINALIDADE.DESC_FINALIDADE]")]
    	public string DescFinalidadeItemF
    		{
    		get 
    			{
    				return _DescFinalidadeItemF;
    			}
    		set
    			{
    			// Strings compare by value; null and texts over the declared 40 characters are
    			// stored unchanged.
    			if (_DescFinalidadeItemF != value)
    				{
    				_DescFinalidadeItemF = value;
    				}
    			
    			}
    		}
    		
    	/// <summary>
    	/// Indica Item Fiscal
    	/// </summary>
    	[DataMember]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name = "Indica Item Fiscal", Description = "", GroupName = "", AutoGenerateField = false, ResourceType = null, Order = 2)]
    	[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_FINALIDADE.INDICA_ITEM_FISCAL]")]
    	public bool IndicaItemFiscal
    		{
    		get 
    			{
    				return _IndicaItemFiscal;
    			}
    		set
    			{
    			// Setting the flag affects nothing else in the class.
    			if (_IndicaItemFiscal != value)
    				{
    				_IndicaItemFiscal = value;
    				}
    			
    			}
    		}
    	}
}
