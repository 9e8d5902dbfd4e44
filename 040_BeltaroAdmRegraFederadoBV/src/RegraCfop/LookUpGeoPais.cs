/*
 * Describes one country row from GEO_PAIS as a plain serializable object. It holds a short key, a
 * name and an abbreviation, each in a private field exposed through a property that carries
 * data-contract, XML, display and validation attributes. It has no logic beyond storing values, so
 * whatever fills the properties decides their content.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using System.Xml.Serialization;
using System.Transactions;
using Beltaro.Data;


namespace Beltaro.Adm.Regra.Federado.BV.RegraCfop
{
    /// <summary>
    /// Marked Serializable and DataContract with IsReference false, so each instance is written out
    /// in full wherever it appears instead of as a shared reference.
    /// </summary>
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up GEO_PAIS];DisplayName[Países];Height[0];Width[0];EdmEntityName[GEO_PAIS]")]
	[Serializable]
    public class LookUpGeoPais
    {
        #region Campos
         
         
          	
         
        private short _IdPais;
            
         
          	
         
        private string _DescPais;
            
         
          	
         
        private string _SiglaPais;
        #endregion 

		

		#region Construtores

		public LookUpGeoPais()
		{
        }

		#endregion

        #region Propriedades da Tabela

        
          

		/// <summary>
		/// IdPais is the only Key member, so a row is identified by the country code alone. Display
		/// Order 0 puts it first among the generated columns.
		/// </summary>
		[DataMember]
		[Key]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Código do País", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.ID_PAIS]")]
		public short IdPais 
        { 
            get
            {
                return this._IdPais;
            }
            set
            { 
                // The assignment runs only when the value differs. Nothing else happens inside the
                // block, so the outcome is the same as a plain assignment.
                if (this._IdPais != value)
                {
					this._IdPais = value;
                    
                }
            }
        }        
          
         
          

		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[StringLength(60)]
		[Display(Name="País", Description="", Order=1, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.DESC_PAIS]")]
		public string DescPais 
        { 
            get
            {
                return this._DescPais;
            }
            set
            { 
                if (this._DescPais != value)
                {
					this._DescPais = value;
                    
                }
            }
        }        
          
         
          

		/// <summary>
		/// StringLength(5) is metadata only. The setter stores text of any length, and longer text
		/// is reported only when a DataAnnotations validation pass inspects the object.
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[StringLength(5)]
		[Display(Name="Sigla do País", Description="", Order=2, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.SIGLA_PAIS]")]
		public string SiglaPais 
        { 
            get
            {
                return this._SiglaPais;
            }
            set
            { 
                if (this._SiglaPais != value)
                {
					this._SiglaPais = value;
                    
                }
            }
        }        
          
       #endregion
    }
}
