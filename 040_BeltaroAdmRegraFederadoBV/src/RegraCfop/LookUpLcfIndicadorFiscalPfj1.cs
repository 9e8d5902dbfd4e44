/*
 * Mirrors LookUpLcfIndicadorFiscalPfj member for member, but under Filial-suffixed names. Its
 * FilterDataKey values point at the same LCF_INDICADOR_FISCAL_PFJ columns, so both types read the
 * same table through different member names. The object only stores a nullable short key and a
 * description; no value is derived.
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
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_INDICADOR_FISCAL_PFJ];DisplayName[Look Up INDICADOR FISCAL PFJ];Height[0];Width[0];EdmEntityName[LCF_INDICADOR_FISCAL_PFJ]")]
	[Serializable]
    public class LookUpLcfIndicadorFiscalPfj1
    {
        #region Campos
         
         
          	
         
        /// <summary>
        /// Null by default, so an unfilled instance has no key value.
        /// </summary>
        private short? _IdIndicadorFiscalPfjFilial;
            
         
          	
         
        private string _DescIndicadorFiscalPfjFilial;
        #endregion 

		

		#region Construtores

		public LookUpLcfIndicadorFiscalPfj1()
		{
        }

		#endregion

        #region Propriedades da Tabela

        
          

		/// <summary>
		/// Nullable key written as an XML element, since XmlSerializer does not accept a nullable
		/// value type as an attribute.
		/// </summary>
		[DataMember]
		[Key]
		[XmlElement]
		[Editable(true)]
		[Display(Name="Código Indicador Fiscal Filial", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ]")]
		public short? IdIndicadorFiscalPfjFilial 
        { 
            get
            {
                return this._IdIndicadorFiscalPfjFilial;
            }
            set
            { 
                // Null compared with null counts as equal, so repeating null leaves the field
                // untouched. Null against any number counts as a change.
                if (this._IdIndicadorFiscalPfjFilial != value)
                {
					this._IdIndicadorFiscalPfjFilial = value;
                    
                }
            }
        }        
          
         
          

		/// <summary>
		/// StringLength(60) is checked only when a DataAnnotations validation pass runs; the setter
		/// stores any length, including null.
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[StringLength(60)]
		[Display(Name="Indicador Fiscal Filial ", Description="", Order=1, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ]")]
		public string DescIndicadorFiscalPfjFilial 
        { 
            get
            {
                return this._DescIndicadorFiscalPfjFilial;
            }
            set
            { 
                if (this._DescIndicadorFiscalPfjFilial != value)
                {
					this._DescIndicadorFiscalPfjFilial = value;
                    
                }
            }
        }        
          
       #endregion
    }
}
