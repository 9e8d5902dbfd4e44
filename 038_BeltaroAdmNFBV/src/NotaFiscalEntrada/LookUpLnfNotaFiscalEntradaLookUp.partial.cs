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
	[FunctionalPoint("ClassDescription[];DisplayName[Nota Fiscal de Entrada];Height[0];Width[0];EdmEntityName[LNF_NOTA_FISCAL_ENTRADA]")]
    public class LookUpNotaFiscalEntrada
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
            // Same id and key setup as the rate-change lookup, but this one carries a display name
            // for the lookup grid. Ids must be unique in one result set, because the id alone
            // decides entity identity.
            get
            {
                return this._IdNotaFiscalEntrada;
            }
            set
            {
                // For a value type this compares by value, so assigning the current id does
                // nothing.
                if (this._IdNotaFiscalEntrada != value)
                {
                    this._IdNotaFiscalEntrada = value;
                }
            }
        }
        

        /// <summary>
        /// Initializes a new instance of the <see cref="LookUpNotaFiscalEntrada"/> class.
        /// </summary>
        public LookUpNotaFiscalEntrada()
        {
        }
    }
}
