/*
 * Describes one row of LCF_INDICADOR_FISCAL_PFJ as a lookup object holding a nullable short key
 * and a description of up to 60 characters. It only stores what it is given; no value is derived.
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
    public class LookUpLcfIndicadorFiscalPfj
    {
        #region Campos
         
         
          	
         
        /// <summary>
        /// Nullable, so an instance can carry no key at all; after construction it is null.
        /// </summary>
        private short? _IdIndicadorFiscalPfj;
            
         
          	
         
        private string _DescIndicadorFiscalPfj;
        #endregion 

		

		#region Construtores

		public LookUpLcfIndicadorFiscalPfj()
		{
        }

		#endregion

        #region Propriedades da Tabela

        
          

		/// <summary>
		/// Uses XmlElement rather than XmlAttribute because XmlSerializer cannot write a nullable
		/// value type as an attribute.
		/// </summary>
		[DataMember]
		[Key]
		[XmlElement]
		[Editable(true)]
		[Display(Name="Código Indicador Fiscal Terceiro", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ]")]
		public short? IdIndicadorFiscalPfj 
        { 
            get
            {
                return this._IdIndicadorFiscalPfj;
            }
            set
            { 
                // Compares two short? values. Null equals null, and null differs from any number,
                // so setting null over 0 does change the field.
                if (this._IdIndicadorFiscalPfj != value)
                {
					this._IdIndicadorFiscalPfj = value;
                    
                }
            }
        }        
          
         
          

		/// <summary>
		/// StringLength(60) is only checked by a DataAnnotations validation pass; this setter
		/// stores any length, including null.
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[StringLength(60)]
		[Display(Name="Indicador Fiscal Terceiro", Description="", Order=1, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ]")]
		public string DescIndicadorFiscalPfj 
        { 
            get
            {
                return this._DescIndicadorFiscalPfj;
            }
            set
            { 
                if (this._DescIndicadorFiscalPfj != value)
                {
					this._DescIndicadorFiscalPfj = value;
                    
                }
            }
        }        
          
       #endregion
    }
}
