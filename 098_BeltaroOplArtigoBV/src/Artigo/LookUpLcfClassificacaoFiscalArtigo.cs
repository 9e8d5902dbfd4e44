/*
 * Holds one fiscal classification row as a plain, serializable lookup object, along with CEST
 * code, description, id and two flags. Each property wraps a private field. Its setter writes the
 * field only when the new value differs, and nothing else happens, so the object's only state is
 * its eight fields. The attributes on each member control DataContract and XML serialization and
 * string length validation. They also set how generated UI labels, orders and hides the columns.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.DynamicData;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
	#region Metadata

    /// <summary>
    /// LookUp para LCF_CLASSIFICACAO_FISCAL
    /// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up LCF_CLASSIFICACAO_FISCAL];DisplayName[Look Up LCF_CLASSIFICACAO_FISCAL];" +
				"Height[0];Width[0];EdmEntityName[LCF_CLASSIFICACAO_FISCAL]")]
	public class LookUpLcfClassificacaoFiscalArtigo
	{
		#region Private Members

		/// <summary>
		/// Stored as a 16-bit short, so this id cannot hold values above 32767. A new instance
		/// starts it at 0 and every string field at null.
		/// </summary>
		private short _IdClassifFiscal;
		private string _CodClassifFiscal;
		private string _DescClassifFiscal;
		private bool _IndicaSuperior;
		private string _CodCest;
		private string _DescCest;
		private bool _IndicaPrincipal;
		/// <summary>
		/// Nullable, so a row without a CEST can keep null instead of 0.
		/// </summary>
		private Int32? _IdCest;

		#endregion Private Members

		#region Ctor


		public  LookUpLcfClassificacaoFiscalArtigo()
		{
		}

		#endregion Ctor

		#region Public Properties
		
		/// <summary>
		/// The only Key on the class, so this id identifies the row. AutoGenerateField=false keeps
		/// it out of generated columns, but it is still serialized as a data member and XML
		/// attribute.
		/// </summary>
		[DataMember, Key, XmlAttribute, Editable(true)]
		[Display(Name = "Id Classif Fiscal", Description = "", Order=0, AutoGenerateField=false)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL]")]
		public short IdClassifFiscal
		{
			get
			{
				return _IdClassifFiscal;
			}
			set
			{
				// Comparing first means assigning the same id again leaves the field untouched.
				// Any other value, including 0, is stored.
				if (_IdClassifFiscal != value)
				{
					_IdClassifFiscal = value;
				}
			}
		}
		
		/// <summary>
		/// StringLength(7) is checked only when a DataAnnotations validator runs. The setter
		/// compares strings by value and stores null or a string of any length unchanged.
		/// </summary>
		[DataMember, XmlAttribute, Editable(true)]
		[Display(Name = "Código da Classificação Fiscal", Description = "", Order=1, AutoGenerateField=true)]
		[StringLength(7)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL]")]
		public string CodClassifFiscal
		{
			get
			{
				return _CodClassifFiscal;
			}
			set
			{
				if (_CodClassifFiscal != value)
				{
					_CodClassifFiscal = value;
				}
			}
		}
		
		[DataMember, XmlAttribute, Editable(true)]
		[Display(Name = "Classificação Fiscal", Description = "", Order=2, AutoGenerateField=true)]
		[StringLength(35)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIFICACAO_FISCAL.DESC_CLASSIF_FISCAL]")]
		public string DescClassifFiscal
		{
			get
			{
				return _DescClassifFiscal;
			}
			set
			{
				if (_DescClassifFiscal != value)
				{
					_DescClassifFiscal = value;
				}
			}
		}
		
		/// <summary>
		/// Both booleans default to false on a new instance. This one is hidden from generated
		/// columns, while IndicaPrincipal is shown.
		/// </summary>
		[DataMember, XmlAttribute, Editable(true)]
		[Display(Name = "Indica Superior", Description = "", Order=3, AutoGenerateField=false)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_CLASSIFICACAO_FISCAL.INDICA_SUPERIOR]")]
		public bool IndicaSuperior
		{
			get
			{
				return _IndicaSuperior;
			}
			set
			{
				if (_IndicaSuperior != value)
				{
					_IndicaSuperior = value;
				}
			}
		}

        /// <summary>
        /// Order runs from 0 to 7 across the eight properties, so a member inserted among them
        /// needs the later Order values shifted to keep the column sequence.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = " Cest", Description = "", Order = 4, AutoGenerateField = true)]
        [StringLength(7)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[null]")]
        public string CodCest
        {
            get
            {
                return _CodCest;
            }
            set
            {
                if (_CodCest != value)
                {
                    _CodCest = value;
                }
            }
        }

        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "Cest", Description = "", Order = 5, AutoGenerateField = true)]
        [StringLength(35)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[null]")]
        public string DescCest
        {
            get
            {
                return _DescCest;
            }
            set
            {
                if (_DescCest != value)
                {
                    _DescCest = value;
                }
            }
        }

        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "Principal", Description = "", Order = 6, AutoGenerateField = true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[false]")]
        public bool IndicaPrincipal
        {
            get
            {
                return _IndicaPrincipal;
            }
            set
            {
                if (_IndicaPrincipal != value)
                {
                    _IndicaPrincipal = value;
                }
            }
        }

        /// <summary>
        /// Unlike the other seven members, this one is marked XmlElement, because XmlSerializer
        /// cannot write a nullable value type as an attribute. With AutoGenerateField=false it
        /// never appears in generated columns.
        /// </summary>
        [DataMember, XmlElement, Editable(true)]
        [Display(Name = "", Description = "", Order=7, AutoGenerateField=false)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
        public Int32? IdCest
        {
            get
            {
                return _IdCest;
            }
            set
            {
                // For a nullable int the != is lifted, so null and 0 count as different values.
                // Replacing null with 0 therefore stores 0.
                if (_IdCest != value)
                {
                    _IdCest = value;
                }
            }
        }

		#endregion Public Properties
	}

	#endregion Metadata
}
