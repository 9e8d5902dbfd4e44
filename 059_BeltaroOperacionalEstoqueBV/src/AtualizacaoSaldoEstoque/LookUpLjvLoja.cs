/*
 * Describes one row of a store lookup as a serializable data contract: store code, name and id,
 * the store's deposit code, name and id, plus IdBandeiraRede and IdGpecon. Each value sits in a
 * private field behind a property whose setter writes only on change. The attributes carry the
 * rest: DataMember for DataContractSerializer, XmlAttribute or XmlElement for XmlSerializer, and
 * DataAnnotations for display order, length limits and keys. Each member also has a
 * FunctionalPoint string whose FilterDataKey is a dotted path rooted at LJV_LOJA. Four properties
 * carry [Key], so the key is composite: IdLoja, IdStkDepositoLoja, IdBandeiraRede and IdGpecon.
 */
namespace Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque
{
    #region

    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    

    #endregion

    /// <summary>
    /// Classe que define a entidade do Look Up de Lojas
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[];DisplayName[Loja];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLoja
    {
        #region
        
        /// <summary>
        /// The string and nullable fields start as null and the Int32 fields as 0, so a new
        /// instance carries those defaults until a setter runs.
        /// </summary>
        private String _CodLoja;
        private String _DescLoja;
        private Int32 _IdLoja;
        private String _CodDepositoLoja;
        private String _DescDepositoLoja;
        /// <summary>
        /// These two ids are Nullable&lt;Int32&gt;, so unlike _IdLoja and _IdGpecon they can hold
        /// null while still being key parts.
        /// </summary>
        private Nullable<Int32> _IdStkDepositoLoja;
        private Nullable<Int32> _IdBandeiraRede;
        private Int32 _IdGpecon;

        #endregion

        /// <summary>
        /// Define a propriedade que identifica o Código da Loja
        /// </summary> 
        [DataMember(IsRequired = false)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Description = "", Name = "Código da Loja", Order = 0, AutoGenerateField = true, GroupName = "")]
        [StringLength(20)]      
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        public String CodLoja
        { 
            get 
            { 
                return this._CodLoja; 
            }
            
            set 
            {
                // The inequality test only skips writing an equal value, so the end state matches
                // a plain assignment; string != compares contents ordinally, so 'A01' replacing
                // 'a01' is a write.
                if (this._CodLoja != value)
                {
                    this._CodLoja = value;
                }
            }
        }

        /// <summary>
        /// Define a propriedade que identifica o Nome da Loja
        /// </summary> 
        [DataMember(IsRequired = false)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Description = "", Name = "Loja", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]      
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        public String DescLoja
        { 
            get 
            { 
                return this._DescLoja; 
            }
            
            set 
            {
                if (this._DescLoja != value)
                {
                    this._DescLoja = value;
                }
            }
        }

        /// <summary>
        /// Define a propriedade que identifica o Identificador da Loja
        /// </summary> 
        [Key]
        [DataMember(IsRequired = false)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Description = "", Name = "Id Loja", Order = 2, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        public Int32 IdLoja
        { 
            get 
            { 
                return this._IdLoja; 
            }
            
            set 
            {
                // For Int32 the check is a plain value compare: setting 0 on a new instance finds
                // 0 already there and writes nothing.
                if (this._IdLoja != value)  
                {
                    this._IdLoja = value;
                }
            }
        }

        /// <summary>
        /// Define a propriedade que identifica o Código da Depósito da Loja
        /// </summary> 
        [DataMember(IsRequired = false)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Description = "", Name = "Código do Depósito", Order = 3, AutoGenerateField = true, GroupName = "")]
        [StringLength(6)]      
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO]")]
        public String CodDepositoLoja
        { 
            // StringLength(6) caps this code at six characters under DataAnnotations validation,
            // well below the 20 allowed for CodLoja; its FilterDataKey path reaches the deposit
            // through STK_DEPOSITO.
            get 
            { 
                return this._CodDepositoLoja; 
            }
            
            set 
            {
                if (this._CodDepositoLoja != value)
                {
                    this._CodDepositoLoja = value;
                }
            }
        }

        /// <summary>
        /// Define a propriedade que identifica o Nome do Depósito da Loja
        /// </summary> 
        [DataMember(IsRequired = false)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Description = "", Name = "Depósito", Order = 4, AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]      
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO]")]
        public String DescDepositoLoja
        { 
            get 
            { 
                return this._DescDepositoLoja; 
            }
            
            set 
            {
                if (this._DescDepositoLoja != value)
                {
                    this._DescDepositoLoja = value;
                }
            }
        }

        /// <summary>
        /// Define a propriedade que identifica o Identificador do Depósito da Loja
        /// </summary> 
        [Key]
        [DataMember(IsRequired = false)]
        [XmlElementAttribute()]
        [Editable(true)]
        [Display(Description = "", Name = "Id Stk Deposito", Order = 5, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO]")]
        public Nullable<Int32> IdStkDepositoLoja
        { 
            // This property needs XmlElement: XmlSerializer cannot write a Nullable<Int32> as an
            // attribute and would throw when building a serializer for this type.
            get 
            { 
                return this._IdStkDepositoLoja; 
            }
            
            set 
            {
                // The lifted != treats two nulls as equal and null against 5 as different, so
                // assigning null over 5 clears the field while null over null writes nothing.
                if (this._IdStkDepositoLoja != value)  
                {
                    this._IdStkDepositoLoja = value;
                }
            }
        }

        /// <summary>
        /// Define a propriedade que identifica o Identificador da Bandeira de Rede da Loja
        /// </summary> 
        [Key]
        [DataMember(IsRequired = false)]
        [XmlElementAttribute()]
        [Editable(true)]
        [Display(Description = "", Name = "Id Bandeira Rede", Order = 6, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
        public Nullable<Int32> IdBandeiraRede
        { 
            // Also XmlElement for the same nullable reason; its FilterDataKey path goes from
            // LJV_LOJA through TBC_BANDEIRA_REDE.
            get 
            { 
                return this._IdBandeiraRede; 
            }
            
            set 
            {
                if (this._IdBandeiraRede != value)  
                {
                    this._IdBandeiraRede = value;
                }
            }
        }

        /// <summary>
        /// Define a propriedade que identifica o Identificador do Grupo Econômico da Loja
        /// </summary> 
        [Key]
        [DataMember(IsRequired = false)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Description = "", Name = "Id Gpecon", Order = 7, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public Int32 IdGpecon
        { 
            // Unlike the two nullable key parts, this is a plain Int32 with XmlAttribute, so it
            // always serializes a number, 0 when never set.
            get 
            { 
                return this._IdGpecon; 
            }
            
            set 
            {
                if (this._IdGpecon != value)  
                {
                    this._IdGpecon = value;
                }
            }
        }
    }
}
