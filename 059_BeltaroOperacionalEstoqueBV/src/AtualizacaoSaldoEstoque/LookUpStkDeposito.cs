/*
 * Describes one deposit lookup row as a serializable data contract: deposit code (up to 6
 * characters), description (up to 60) and IdStkDeposito, plus nullable IdLoja, IdBandeiraRede and
 * IdGpecon. It mirrors the store lookup from the deposit side. Its FilterDataKey paths start at
 * STK_DEPOSITO and reach the store values through LJV_LOJA, with the banner and IdGpecon values
 * one table further on. All four ids carry [Key], forming a composite key, and each property's
 * setter writes only when the value changes.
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
    /// Classe que define a entidade do Look Up de Depósitos
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[];DisplayName[Depósito];Height[0];Width[0];EdmEntityName[STK_DEPOSITO]")]
    public class LookUpStkDeposito
    {
        #region
        
        /// <summary>
        /// Only _IdStkDeposito is a plain Int32 and starts at 0; the other three ids start as null.
        /// </summary>
        private String _CodDeposito;
        private String _DescDeposito;
        private Int32 _IdStkDeposito;
        private Nullable<Int32> _IdLoja;
        private Nullable<Int32> _IdBandeiraRede;
        /// <summary>
        /// _IdGpecon is nullable here, whereas the store lookup keeps the same id as a plain Int32,
        /// so only on this side can the value be null.
        /// </summary>
        private Nullable<Int32> _IdGpecon;

        #endregion

        /// <summary>
        /// Define a propriedade que identifica o Código do Depósito
        /// </summary> 
        [DataMember(IsRequired = false)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Description = "", Name = "Código do Depósito", Order = 0, AutoGenerateField = true, GroupName = "")]
        [StringLength(6)]      
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.COD_DEPOSITO]")]
        public String CodDeposito
        { 
            get 
            { 
                return this._CodDeposito; 
            }
            
            set 
            {
                // Skips the write only for an equal string by ordinal compare; null over null
                // writes nothing, and null over a code clears it.
                if (this._CodDeposito != value)
                {
                    this._CodDeposito = value;
                }
            }
        }

        /// <summary>
        /// Define a propriedade que identifica o Descrição do Depósito
        /// </summary> 
        [DataMember(IsRequired = false)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Description = "", Name = "Depósito", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]      
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.DESC_DEPOSITO]")]
        public String DescDeposito
        { 
            get 
            { 
                return this._DescDeposito; 
            }
            
            set 
            {
                if (this._DescDeposito != value)
                {
                    this._DescDeposito = value;
                }
            }
        }

        /// <summary>
        /// Define a propriedade que identifica o Identificador do Depósito
        /// </summary> 
        [Key]
        [DataMember(IsRequired = false)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Description = "", Name = "Id Stk Deposito", Order = 2, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.ID_STK_DEPOSITO]")]
        public Int32 IdStkDeposito
        { 
            // AutoGenerateField = false keeps this and the other ids out of generated UI fields;
            // only the code and description, Orders 0 and 1, are shown.
            get 
            { 
                return this._IdStkDeposito; 
            }
            
            set 
            {
                if (this._IdStkDeposito != value)  
                {
                    this._IdStkDeposito = value;
                }
            }
        }

        /// <summary>
        /// Define a propriedade que identifica o Identificador da Loja
        /// </summary> 
        [Key]
        [DataMember(IsRequired = false)]
        [XmlElementAttribute()]
        [Editable(true)]
        [Display(Description = "", Name = "Id Loja", Order = 3, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.LJV_LOJA.ID_LOJA]")]
        public Nullable<Int32> IdLoja
        { 
            // XmlElement is required for this and the other Nullable<Int32> keys, since
            // XmlSerializer cannot write a nullable value as an attribute.
            get 
            { 
                return this._IdLoja; 
            }
            
            set 
            {
                // Lifted != on Int32?: null against null is equal and null against 7 is unequal,
                // so setting null after 7 stores null.
                if (this._IdLoja != value)  
                {
                    this._IdLoja = value;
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
        [Display(Description = "", Name = "Id Bandeira Rede", Order = 4, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
        public Nullable<Int32> IdBandeiraRede
        { 
            // The FilterDataKey path goes STK_DEPOSITO, LJV_LOJA, TBC_BANDEIRA_REDE, one level
            // deeper than IdLoja.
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
        [XmlElementAttribute()]
        [Editable(true)]
        [Display(Description = "", Name = "Id Gpecon", Order = 5, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public Nullable<Int32> IdGpecon
        { 
            // Same depth as IdBandeiraRede, through TBC_GRUPO_ECONOMICO; Order 5 makes it the last
            // property.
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
