/*
 * Holds one lookup row over STK_CUSTO: three nullable cost amounts and a nullable key, each kept
 * in a field behind a property with serialization, display and FunctionalPoint metadata. No
 * property computes anything, and values pass through the setters unchanged.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Operacional.Estoque.BV.Domains;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
	/// <summary>
	/// Classe <see cref="LookUpStkCusto" /> que implementa as Propriedades .
	/// </summary>
	[Serializable]
	[DataContract(IsReference=false)]
	[FunctionalPoint("ClassDescription[Look Up STK_CUSTO];DisplayName[Custo];Height[0];Width[0];EdmEntityName[STK_CUSTO]")]
	public class LookUpStkCusto
	{
		#region Propriedades

        /// <summary>
        /// Nullable decimals, so a missing cost stays null instead of becoming 0. The setter's
        /// comparison treats null and 0m as different, so assigning 0 to a null field stores 0.
        /// </summary>
        private decimal? _CustoGerencial;
        /// <summary>
        /// Nullable members use XmlElement rather than XmlAttribute, because XmlSerializer cannot
        /// write a Nullable&lt;T&gt; as an attribute.
        /// </summary>
        [DataMember]
        [XmlElement]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_CUSTO.CUSTO_GERENCIAL]")]
        [Editable(true)]
        [Display(Name = "Custo Gerencial", Description = "", Order = 0, AutoGenerateField = true)]
        public decimal? CustoGerencial
        {
            get { return _CustoGerencial;}
            set
            {
                if (_CustoGerencial != value)
                {
                    _CustoGerencial = value;
                }
            }
        }

        private decimal? _CustoMedio;
        [DataMember]
        [XmlElement]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_CUSTO.CUSTO_MEDIO]")]
        [Editable(true)]
        [Display(Name = "Custo Medio", Description = "", Order = 1, AutoGenerateField = true)]
        public decimal? CustoMedio
        {
            get { return _CustoMedio;}
            set
            {
                if (_CustoMedio != value)
                {
                    _CustoMedio = value;
                }
            }
        }

        private decimal? _CustoUltimaEntrada;
        [DataMember]
        [XmlElement]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_CUSTO.CUSTO_ULTIMA_ENTRADA]")]
        [Editable(true)]
        [Display(Name = "Custo Última Entrada", Description = "", Order = 2, AutoGenerateField = true)]
        public decimal? CustoUltimaEntrada
        {
            get { return _CustoUltimaEntrada;}
            set
            {
                if (_CustoUltimaEntrada != value)
                {
                    _CustoUltimaEntrada = value;
                }
            }
        }

        /// <summary>
        /// The only [Key] property. As a long? it can be null, which leaves the row with no key
        /// value, and AutoGenerateField=false hides it from generated UI.
        /// </summary>
        private long? _IdStkCusto;
        [Key()]
        [DataMember]
        [XmlElement]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_CUSTO.ID_STK_CUSTO]")]
        [Editable(true)]
        [Display(Name = "Id Stk Custo", Description = "", Order = 3, AutoGenerateField = false)]
        public long? IdStkCusto
        {
            get { return _IdStkCusto;}
            set
            {
                if (_IdStkCusto != value)
                {
                    _IdStkCusto = value;
                }
            }
        }
		#endregion
	}

}
