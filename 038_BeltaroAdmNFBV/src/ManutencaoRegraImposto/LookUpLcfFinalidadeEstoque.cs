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
    [FunctionalPoint("ClassDescription[Finalidade Estoque];DisplayName[Finalidade Estoque];Height[0];Width[0];EdmEntityName[LCF_FINALIDADE]")]
    public class LookUpLcfFinalidadeEstoque
    	{
    	/// <summary>
    	/// Key backing field, a short; it maps to the same ID_FINALIDADE column used by
    	/// LookUpLcfFinalidadeItemFiscal.
    	/// </summary>
    	private short _IdFinalidadeEstoque;
    	private string _DescFinalidadeEstoque;
    	/// <summary>
    	/// A bool cannot represent a missing value, so a null column value would have to be mapped
    	/// to false or rejected before reaching this field.
    	/// </summary>
    	private bool _IndicaStkMov; 
    	/// <summary>
    	/// Id
    	/// </summary>
    	[DataMember]
    	[Key]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name = "Id", Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null, Order = 0)]
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FINALIDADE.ID_FINALIDADE]")]
    	public short IdFinalidadeEstoque
    		{
    		get 
    			{
    				return _IdFinalidadeEstoque;
    			}
    		set
    			{
    			// Equal ids skip the assignment; there is no other validation.
    			if (_IdFinalidadeEstoque != value)
    				{
    				_IdFinalidadeEstoque = value;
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
    	public string DescFinalidadeEstoque
    		{
    		get 
    			{
    				return _DescFinalidadeEstoque;
    			}
    		set
    			{
    			// The 40-character limit declared above is not checked here, so longer text is
    			// stored unchanged.
    			if (_DescFinalidadeEstoque != value)
    				{
    				_DescFinalidadeEstoque = value;
    				}
    			
    			}
    		}
    		
    	/// <summary>
    	/// Indica Stk Mov
    	/// </summary>
    	[DataMember]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name = "Indica Stk Mov", Description = "", GroupName = "", AutoGenerateField = false, ResourceType = null, Order = 2)]
    	[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_FINALIDADE.INDICA_STK_MOV]")]
    	public bool IndicaStkMov
    		{
    		get 
    			{
    				return _IndicaStkMov;
    			}
    		set
    			{
    			// Flipping the flag changes only this field; no other property here reacts to it.
    			if (_IndicaStkMov != value)
    				{
    				_IndicaStkMov = value;
    				}
    			
    			}
    		}
    	}
}
