/*
 * Holds one row of a sales commission rule for cash operators, keyed by IdComissaoRegraVendedor,
 * and carries it through data-contract, XML and binary serialization and through display metadata.
 * Each private field backs exactly one public property whose getter and setter pass the value
 * through with no checks or side effects. The BeltaroPublicationField EdmKey on each property ties
 * it to a column path under LJV_COMISSAO_REGRA_BASE. Some paths reach into LJV_LOJA or
 * LJV_COMISSAO_REGRA, so store and rule fields mirror rows of those tables rather than columns of
 * the base row.
 */
namespace Beltaro.Operacional.CadastroBase.BV.Vendedor
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using Beltaro.Tools;
    /// <summary>
    /// Comissões das Vendas.
    ///
    /// EntityKey:
    /// IdComissaoRegraVendedor
    /// </summary>
    [DataContract(IsReference = false, Name = "LjvComissaoRegraBaseOperadorCaixa")]
    [global::System.SerializableAttribute]
    public class LjvComissaoRegraBaseOperadorCaixa
    {
        /// <summary>
        /// Because the class is marked Serializable, binary serialization stores these private
        /// fields by name, so renaming one breaks payloads already written that way.
        /// </summary>
        private string _CodLoja;
        /// <summary>
        /// Nullable so that a rule can exist with no start date; the serializers write the null
        /// because EmitDefaultValue is true.
        /// </summary>
        private System.Nullable<System.DateTime> _DataAtivacao;
        /// <summary>
        /// Kept apart from _DataAtivacao with no ordering check between them anywhere in this
        /// class.
        /// </summary>
        private System.Nullable<System.DateTime> _DataDesativacao;
        private string _DescLoja;
        /// <summary>
        /// Non-nullable, so an instance that was never assigned a rule reads as 0 rather than null.
        /// </summary>
        private int _IdComissaoRegra;
        /// <summary>
        /// Backing store for the only member marked [Key]; a new, unsaved instance holds 0 here.
        /// </summary>
        private int _IdComissaoRegraVendedor;
        /// <summary>
        /// Nullable, unlike _IdComissaoRegra, so a rule row can exist without any store attached.
        /// </summary>
        private System.Nullable<int> _IdLoja;
        private System.Nullable<int> _IdVendedor;
        private bool _IndicaGeraPremio;
        /// <summary>
        /// A byte, so any value set here must fall in 0 to 255.
        /// </summary>
        private byte _LxFuncaoVendedor;
        private string _NomeRegra;
        /// <summary>
        /// Nullable decimal with no range check, so nothing in this class limits the percentage to
        /// 0 through 100.
        /// </summary>
        private System.Nullable<decimal> _PorcentagemComissao;
        /// <summary>
        /// Campo CodLoja
        /// </summary>
        [Display(Name = "Código Loja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "CodLoja")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LJV_COMISSAO_REGRA_BASE.LJV_LOJA.COD_LOJA", LookUpInfo="System.String#CodLoja#false##20:0##Código da Loja#0#true##::LookUpLjvLojaOperadorCaixa##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.CadastroBase.BV.Vendedor#IQueryable###true#false")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodLoja
        {
            // The DataMember name is fixed as CodLoja, so renaming this property leaves the
            // data-contract wire name unchanged, while the XmlAttribute with no name follows the
            // property name.
            get
            {
                return _CodLoja;
            }
            set
            {
                // CodLoja, DescLoja and IdLoja each carry a LookUpInfo naming
                // LookUpLjvLojaOperadorCaixa, so a lookup that fills one of them is expected to
                // fill all three together.
                _CodLoja = value;
            }
        }

        /// <summary>
        /// Campo DataAtivacao
        /// </summary>
        [Display(Name = "Vigência Inicial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "DataAtivacao")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LJV_COMISSAO_REGRA_BASE.DATA_ATIVACAO", LookUpInfo="")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Nullable<System.DateTime> DataAtivacao
        {
            // Display Order 1 puts the start date first among the ordered fields, ahead of
            // DataDesativacao at 2.
            get
            {
                return _DataAtivacao;
            }
            set
            {
                // Any value, including null, is stored as given; validating the date range is left
                // to callers.
                _DataAtivacao = value;
            }
        }

        /// <summary>
        /// Campo DataDesativacao
        /// </summary>
        [Display(Name = "Vigência Final", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "DataDesativacao")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LJV_COMISSAO_REGRA_BASE.DATA_DESATIVACAO", LookUpInfo="")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Nullable<System.DateTime> DataDesativacao
        {
            get
            {
                return _DataDesativacao;
            }
            set
            {
                _DataDesativacao = value;
            }
        }

        /// <summary>
        /// Campo DescLoja
        /// </summary>
        [Display(Name = "Loja", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "DescLoja")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LJV_COMISSAO_REGRA_BASE.LJV_LOJA.DESC_LOJA", LookUpInfo="System.String#DescLoja#false##60:0##Loja#1#true##::LookUpLjvLojaOperadorCaixa##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.CadastroBase.BV.Vendedor#IQueryable###true#false")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string DescLoja
        {
            get
            {
                // Mirrors LJV_LOJA.DESC_LOJA through the EdmKey path, so changing it here does not
                // change the store row itself.
                return _DescLoja;
            }
            set
            {
                _DescLoja = value;
            }
        }

        /// <summary>
        /// Campo IdComissaoRegra
        /// </summary>
        [Display(Name = "Id Comissao Regra", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "IdComissaoRegra")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LJV_COMISSAO_REGRA_BASE.LJV_COMISSAO_REGRA.ID_COMISSAO_REGRA", LookUpInfo="Int32#IdComissaoRegra#true##12:0##Código da Regra de Comissão#0#true##::LookUpLjvComissaoRegraOperadorCaixa##false#false#LJV_COMISSAO_REGRA#LJV_COMISSAO_REGRA#Beltaro.Operacional.CadastroBase.BV.Vendedor#IQueryable###true#false")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public int IdComissaoRegra
        {
            get
            {
                return _IdComissaoRegra;
            }
            set
            {
                // EdmKey points at LJV_COMISSAO_REGRA.ID_COMISSAO_REGRA, linking this row to its
                // parent rule; NomeRegra comes from the same table.
                _IdComissaoRegra = value;
            }
        }

        /// <summary>
        /// Campo IdComissaoRegraVendedor
        /// </summary>
        [Display(Name = "Id Comissao Regra Vendedor", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [DataMember(EmitDefaultValue = true, Name = "IdComissaoRegraVendedor")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LJV_COMISSAO_REGRA_BASE.ID_COMISSAO_REGRA_VENDEDOR", LookUpInfo="")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public int IdComissaoRegraVendedor
        {
            // The [Key] attribute makes this the identity of the row for DataAnnotations-aware
            // consumers, even though it remains Editable(true).
            get
            {
                return _IdComissaoRegraVendedor;
            }
            set
            {
                // No uniqueness is enforced here; two instances with the same value are treated as
                // distinct objects by this class.
                _IdComissaoRegraVendedor = value;
            }
        }

        /// <summary>
        /// Campo IdLoja
        /// </summary>
        [Display(Name = "Id Loja", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "IdLoja")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LJV_COMISSAO_REGRA_BASE.LJV_LOJA.ID_LOJA", LookUpInfo="System.Nullable<Int32>#IdLoja#true##12:0##Id Loja#2#false##::LookUpLjvLojaOperadorCaixa##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.CadastroBase.BV.Vendedor#IQueryable###true#false")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Nullable<int> IdLoja
        {
            get
            {
                return _IdLoja;
            }
            set
            {
                // Setting null detaches the store reference without clearing CodLoja or DescLoja,
                // which are separate fields.
                _IdLoja = value;
            }
        }

        /// <summary>
        /// Campo IdVendedor
        /// </summary>
        [Display(Name = "Id Vendedor", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "IdVendedor")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LJV_COMISSAO_REGRA_BASE.LJV_VENDEDOR.ID_VENDEDOR", LookUpInfo="")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Nullable<int> IdVendedor
        {
            get
            {
                return _IdVendedor;
            }
            set
            {
                // EdmKey maps this to LJV_VENDEDOR.ID_VENDEDOR; a null value is serialized
                // explicitly because EmitDefaultValue is true.
                _IdVendedor = value;
            }
        }

        /// <summary>
        /// Campo IndicaGeraPremio
        /// </summary>
        [Display(Name = "Indica Gera Pêmio", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "IndicaGeraPremio")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LJV_COMISSAO_REGRA_BASE.INDICA_GERA_PREMIO", LookUpInfo="")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IndicaGeraPremio
        {
            get
            {
                return _IndicaGeraPremio;
            }
            set
            {
                // A plain bool, so it defaults to false and cannot represent an unknown state.
                _IndicaGeraPremio = value;
            }
        }

        /// <summary>
        /// Campo LxFuncaoVendedor
        /// </summary>
        [Display(Name = "Função", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "LxFuncaoVendedor")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LJV_COMISSAO_REGRA_BASE.LX_FUNCAO_VENDEDOR", LookUpInfo="")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public byte LxFuncaoVendedor
        {
            get
            {
                return _LxFuncaoVendedor;
            }
            set
            {
                // Shares Display Order 5 with CodLoja and IdComissaoRegra, so placement among
                // those three is left to whatever renders the Display metadata.
                _LxFuncaoVendedor = value;
            }
        }

        /// <summary>
        /// Campo NomeRegra
        /// </summary>
        [Display(Name = "Regra", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "NomeRegra")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LJV_COMISSAO_REGRA_BASE.LJV_COMISSAO_REGRA.NOME_REGRA", LookUpInfo="System.String#NomeRegra#false##60:0##Regra de Comissão#1#true##::LookUpLjvComissaoRegraOperadorCaixa##false#false#LJV_COMISSAO_REGRA#LJV_COMISSAO_REGRA#Beltaro.Operacional.CadastroBase.BV.Vendedor#IQueryable###true#false")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string NomeRegra
        {
            get
            {
                return _NomeRegra;
            }
            set
            {
                // Mirrors LJV_COMISSAO_REGRA.NOME_REGRA and is shown under the label Regra at
                // Order 13.
                _NomeRegra = value;
            }
        }

        /// <summary>
        /// Campo PorcentagemComissao
        /// </summary>
        [Display(Name = "% de Comissão", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "PorcentagemComissao")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LJV_COMISSAO_REGRA_BASE.PORCENTAGEM_COMISSAO", LookUpInfo="")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Nullable<decimal> PorcentagemComissao
        {
            get
            {
                return _PorcentagemComissao;
            }
            set
            {
                // Stored without rounding or scaling, so a value such as 2.5 remains 2.5 and its
                // meaning as a percent depends on the caller.
                _PorcentagemComissao = value;
            }
        }
    }
}
