/*
 * Carries one row of the event-type lookup: a short numeric identifier, a code and a description.
 * These are exposed as properties for data-contract and XML serialization. Attributes on each
 * property describe it for display and validation, such as the key, the maximum string lengths and
 * the field order, and FunctionalPoint strings attach further metadata.
 */
namespace Beltaro.Adm.NF.BV.CadastroEventoNfe
{
    #region (ENTITY OBJECT : "LookUp LNF_NOTA_FISCAL_TIPO_EVENTO")

    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    
    /// <summary>
    /// Serializable covers the private fields. DataContract with IsReference=false writes each
    /// instance by value, without preserving object references.
    /// </summary>
    [System.Serializable]
    [DataContract(IsReference=false)]
    [FunctionalPoint(
    	"ClassDescription[Look Up LNF_NOTA_FISCAL_TIPO_EVENTO];" 
    	+ "DisplayName[Look Up LNF_NOTA_FISCAL_TIPO_EVENTO];" 
    	
    	+ "Height[0];" + "Width[0];" 
    	
    	+ "EdmEntityName[LNF_NOTA_FISCAL_TIPO_EVENTO]"
    	
    	)]
    public class LookUpLnfNotaFiscalTipoEvento 
    {
    
    	#region ================= Fields
    	/// <summary>
    	/// These back the three properties. No validation runs on assignment, so the StringLength
    	/// limits apply only where the attributes are checked.
    	/// </summary>
    	private System.String _DescricaoEvento ;         private System.Int16 _IdTipoEvento ;         private System.String _Codigo ;
    
    	#endregion
    
    	#region 	========== Properties
    
    	[DataMember()]
    	[XmlAttribute()]
    	[Editable(true)]
    
    	[Display(	Name = "Descricao Evento", 
    				Description = "",
    				Order = 0, AutoGenerateField = true, 
    				GroupName = "")]
    
    	[StringLength(250)]
    	
    	[FunctionalPoint("IsEditable[false];"  + "ObjectClass[TextBox];" + "FilterDataKey[LNF_NOTA_FISCAL_TIPO_EVENTO.DESCRICAO_EVENTO]")]
    	public System.String DescricaoEvento { 
    	get { return _DescricaoEvento; } 
    	set { 
    		// The comparison only skips an identical assignment; no change notification or other
    		// side effect follows either way.
    		if (_DescricaoEvento!= value){ _DescricaoEvento = value; } 
    	} }
    
    	[DataMember()]
    	[Key()]
    	[XmlAttribute()]
    	[Editable(true)]
    
    	[Display(	Name = "Id Tipo Evento", 
    				Description = "",
    				Order = 1, AutoGenerateField = false, 
    				GroupName = "")]
    	
    	[FunctionalPoint("IsEditable[false];"  + "ObjectClass[TextBox];" + "FilterDataKey[LNF_NOTA_FISCAL_TIPO_EVENTO.ID_TIPO_EVENTO]")]
    	public System.Int16 IdTipoEvento { 
    	get { return _IdTipoEvento; } 
    	set { 
    		if (_IdTipoEvento!= value){ _IdTipoEvento = value; } 
    	} }
    
    	[DataMember()]
    	[XmlAttribute()]
    	[Editable(true)]
    
    	[Display(	Name = "Codigo", 
    				Description = "",
    				Order = 2, AutoGenerateField = true, 
    				GroupName = "")]
    
    	[StringLength(10)]
    	
    	[FunctionalPoint("IsEditable[false];"  + "ObjectClass[TextBox];" + "FilterDataKey[LNF_NOTA_FISCAL_TIPO_EVENTO.CODIGO]")]
    	public System.String Codigo { 
    	get { return _Codigo; } 
    	set { 
    		if (_Codigo!= value){ _Codigo = value; } 
    	} }
    
    	#endregion
    }
    #endregion
}
