using Beltaro.Data;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.Linq.Expressions;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    /// <summary>
    /// Contains information about a Look Up Lnf Nota Fiscal Entrada (LNF_NOTA_FISCAL_ENTRADA).
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];EdmEntityName[LNF_NOTA_FISCAL_ENTRADA]")]
    public class LookUpLnfNotaFiscalEntradaAlteraRateio
    {
	    /// <summary>
        /// Store the Value of the Property IdNotaFiscalEntrada
        /// </summary>
        private long _IdNotaFiscalEntrada;

		/// <summary>
        /// Get or set the Value of IdNotaFiscalEntrada
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(allowEdit: true)]
        [Display(Name = "Id Nota Fiscal Entrada", Description = "", Order = 0, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA]")]
        public long IdNotaFiscalEntrada
        {
            // Setting zero or a negative id is stored as given, since nothing here checks the
            // range. Because this is the only [Key], RIA Services treats two rows with the same id
            // as one entity.
            get
            {
                return this._IdNotaFiscalEntrada;
            }
            set
            {
                // No change notification is raised, so this guard only skips a redundant write. If
                // notification is ever added, it belongs inside this block.
                if (this._IdNotaFiscalEntrada != value)
                {
                    this._IdNotaFiscalEntrada = value;
                }
            }
        }
        

        /// <summary>
        /// Initializes a new instance of the <see cref="LookUpLnfNotaFiscalEntradaAlteraRateio"/> class.
        /// </summary>
        public LookUpLnfNotaFiscalEntradaAlteraRateio()
        {
        }
    }
}
