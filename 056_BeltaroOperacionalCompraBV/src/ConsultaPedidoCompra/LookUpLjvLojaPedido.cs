/*
 * Defines one store row for the purchase order store lookup: seventeen values, each held in its
 * own backing field. Their FilterDataKey paths start at LJV_LOJA and reach the store and its
 * deposit, branch, economic group, banner, sales channel and price table data. Every property is a
 * plain get/set with no validation, derivation or notification. No property reads another, so a
 * row can be filled in any order. Three properties are marked Key together, and only CodLoja and
 * DescLoja are left for generated columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Documento.BM;
using Beltaro.Operacional.Compra.BV.Domains;
using Beltaro;
using Beltaro.Tools;
using Beltaro.Data;
using Newtonsoft.Json;
using Beltaro.LinqExtensions;

namespace Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra
{
    /// <summary>
    /// Read-only lookup row for choosing a store on the purchase order search. The screen metadata
    /// marks every field IsEditable false. Values are serialized both as data contract members and
    /// as XML attributes (nullable ones as XML elements), so a renamed property changes both wire
    /// forms.
    /// </summary>
    [Serializable]
	[DataContract(IsReference=false)]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up LJV_LOJA];DisplayName[Loja];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLojaPedido 
	{
        /// <summary>
        /// String fields start as null. The setters never trim, pad or cut them, so the
        /// StringLength limits are checked only where DataAnnotations validation is run.
        /// </summary>
        string _CodDeposito;
        string _CodigoFilial;
        string _CodLoja;
        string _CodTabelaPrecoLoja;
        string _DescBandeiraRede;
        string _DescCanalVenda;
        string _DescDeposito;
        string _DescLoja;
        string _DescTabelaPrecoLoja;
        /// <summary>
        /// Nullable ids use int?, so null and 0 stay distinct. The non-nullable IdFilialPfj and
        /// IdGpecon read 0 until they are set.
        /// </summary>
        int? _IdBandeiraRede;
        int _IdFilialPfj;
        int _IdGpecon;
        int? _IdLjvCanalVenda;
        int? _IdLoja;
        int? _IdStkDeposito;
        int? _IdTabPrecoLoja;
        /// <summary>
        /// The inactive flag is bool?, so a row can be active, inactive or without a value (null).
        /// </summary>
        bool? _Inativo;

    /// <summary>
    /// Campo CodDeposito
    /// </summary>
    [DataMember]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Código do Depósito", Description = "", Order = 0, AutoGenerateField = false)]
    [StringLength(6)]
    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO]")]
        public string CodDeposito
        {
            // At most 6 characters. Like every property here except CodLoja and DescLoja, it is
            // hidden from generated columns (AutoGenerateField false).
            get
            {
                return _CodDeposito;
            }
            set
            {
                // String != compares by value, so assigning an equal string skips the write;
                // otherwise the value is stored exactly as given.
                if(_CodDeposito != value)
                {
                    _CodDeposito = value;
                }
            }
        }
		
    /// <summary>
    /// Campo CodigoFilial
    /// </summary>
    [DataMember]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Código da Filial", Description = "", Order = 1, AutoGenerateField = false)]
    [StringLength(18)]
    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilial
        {
            // The path ends in TBC_FILIAL.CODIGO_FILIAL, the same column the branch lookup's
            // CodigoFilial uses, but here it is reached under the LJV_LOJA prefix. The limit is 18
            // characters.
            get
            {
                return _CodigoFilial;
            }
            set
            {
                if(_CodigoFilial != value)
                {
                    _CodigoFilial = value;
                }
            }
        }
		
    /// <summary>
    /// Campo CodLoja
    /// </summary>
    [DataMember]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Código da Loja", Description = "", Order = 2, AutoGenerateField = true)]
    [StringLength(20)]
    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        public string CodLoja
        {
            // One of the two properties shown in generated columns. With Display Order 2 it comes
            // before DescLoja, which has Order 7.
            get
            {
                return _CodLoja;
            }
            set
            {
                if(_CodLoja != value)
                {
                    _CodLoja = value;
                }
            }
        }
		
    /// <summary>
    /// Campo CodTabelaPrecoLoja
    /// </summary>
    [DataMember]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Código da Tabela de Preço", Description = "", Order = 3, AutoGenerateField = false)]
    [StringLength(15)]
    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.PRD_TABELA_PRECO.COD_TABELA_PRECO]")]
        public string CodTabelaPrecoLoja
        {
            // The price table's code, id and description arrive as three independent properties,
            // and nothing here checks that they describe the same table.
            get
            {
                return _CodTabelaPrecoLoja;
            }
            set
            {
                if(_CodTabelaPrecoLoja != value)
                {
                    _CodTabelaPrecoLoja = value;
                }
            }
        }
		
    /// <summary>
    /// Campo DescBandeiraRede
    /// </summary>
    [DataMember]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Bandeira Rede", Description = "", Order = 4, AutoGenerateField = false)]
    [StringLength(60)]
    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE]")]
        public string DescBandeiraRede
        {
            // Pairs with IdBandeiraRede, which has the same display name "Bandeira Rede". Each one
            // is set separately, and the two are never compared.
            get
            {
                return _DescBandeiraRede;
            }
            set
            {
                if(_DescBandeiraRede != value)
                {
                    _DescBandeiraRede = value;
                }
            }
        }
		
    /// <summary>
    /// Campo DescCanalVenda
    /// </summary>
    [DataMember]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Canal de Venda", Description = "", Order = 5, AutoGenerateField = false)]
    [StringLength(60)]
    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA]")]
        public string DescCanalVenda
        {
            // The limit is 60 characters, the same as the other descriptions except
            // DescTabelaPrecoLoja, which allows 25.
            get
            {
                return _DescCanalVenda;
            }
            set
            {
                if(_DescCanalVenda != value)
                {
                    _DescCanalVenda = value;
                }
            }
        }
		
    /// <summary>
    /// Campo DescDeposito
    /// </summary>
    [DataMember]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Desc Deposito", Description = "", Order = 6, AutoGenerateField = false)]
    [StringLength(60)]
    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO]")]
        public string DescDeposito
        {
            // Together with CodDeposito and IdStkDeposito, this forms the deposit part of the row;
            // all three sit under the LJV_LOJA.STK_DEPOSITO path.
            get
            {
                return _DescDeposito;
            }
            set
            {
                if(_DescDeposito != value)
                {
                    _DescDeposito = value;
                }
            }
        }
		
    /// <summary>
    /// Campo DescLoja
    /// </summary>
    [DataMember]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Descrição da Loja", Description = "", Order = 7, AutoGenerateField = true)]
    [StringLength(60)]
    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        public string DescLoja
        {
            get
            {
                return _DescLoja;
            }
            set
            {
                if(_DescLoja != value)
                {
                    _DescLoja = value;
                }
            }
        }
		
    /// <summary>
    /// Campo DescTabelaPrecoLoja
    /// </summary>
    [DataMember]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Desc Tabela Preco", Description = "", Order = 8, AutoGenerateField = false)]
    [StringLength(25)]
    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.PRD_TABELA_PRECO.DESC_TABELA_PRECO]")]
        public string DescTabelaPrecoLoja
        {
            // The limit is 25 characters, shorter than the other descriptions. A longer text is
            // still stored as given and fails only when validation runs.
            get
            {
                return _DescTabelaPrecoLoja;
            }
            set
            {
                if(_DescTabelaPrecoLoja != value)
                {
                    _DescTabelaPrecoLoja = value;
                }
            }
        }
		
    /// <summary>
    /// Campo IdBandeiraRede
    /// </summary>
    [DataMember]
    [XmlElement]
    [Editable(true)]
    [Display(Name = "Bandeira Rede", Description = "", Order = 9, AutoGenerateField = false)]
    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
        public int? IdBandeiraRede
        {
            get
            {
                return _IdBandeiraRede;
            }
            set
            {
                // This is the lifted int? comparison: null against 5 counts as a change and is
                // stored, while null against null counts as equal and is skipped.
                if(_IdBandeiraRede != value)
                {
                    _IdBandeiraRede = value;
                }
            }
        }
		
    /// <summary>
    /// Campo IdFilialPfj
    /// </summary>
    [DataMember]
    [Key]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Id Filial Pfj", Description = "", Order = 10, AutoGenerateField = false)]
    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int IdFilialPfj
        {
            // First of three Key properties. Together with IdGpecon and IdLoja it forms a
            // composite key, so a row is identified by all three values at once.
            get
            {
                return _IdFilialPfj;
            }
            set
            {
                if(_IdFilialPfj != value)
                {
                    _IdFilialPfj = value;
                }
            }
        }
		
    /// <summary>
    /// Campo IdGpecon
    /// </summary>
    [DataMember]
    [Key]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Id Gpecon", Description = "", Order = 11, AutoGenerateField = false)]
    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpecon
        {
            // Key part holding the id reached through TBC_GRUPO_ECONOMICO. As a plain int it reads
            // 0 when unset, which the key cannot tell apart from an id of 0.
            get
            {
                return _IdGpecon;
            }
            set
            {
                if(_IdGpecon != value)
                {
                    _IdGpecon = value;
                }
            }
        }
		
    /// <summary>
    /// Campo IdLjvCanalVenda
    /// </summary>
    [DataMember]
    [XmlElement]
    [Editable(true)]
    [Display(Name = "Id Ljv Canal Venda", Description = "", Order = 12, AutoGenerateField = false)]
    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA]")]
        public int? IdLjvCanalVenda
        {
            // Stored independently of DescCanalVenda, so setting or clearing one leaves the other
            // as it was.
            get
            {
                return _IdLjvCanalVenda;
            }
            set
            {
                if(_IdLjvCanalVenda != value)
                {
                    _IdLjvCanalVenda = value;
                }
            }
        }
		
    /// <summary>
    /// Campo IdLoja
    /// </summary>
    [DataMember]
    [Key]
    [XmlElement]
    [Editable(true)]
    [Display(Name = "Id Loja", Description = "", Order = 13, AutoGenerateField = false)]
    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        public int? IdLoja
        {
            // The only nullable Key part. A row can hold null here while IdFilialPfj and IdGpecon
            // hold values, and the key then includes that null.
            get
            {
                return _IdLoja;
            }
            set
            {
                if(_IdLoja != value)
                {
                    _IdLoja = value;
                }
            }
        }
		
    /// <summary>
    /// Campo IdStkDeposito
    /// </summary>
    [DataMember]
    [XmlElement]
    [Editable(true)]
    [Display(Name = "Id Stk Deposito", Description = "", Order = 14, AutoGenerateField = false)]
    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO]")]
        public int? IdStkDeposito
        {
            // Null stays distinct from 0 here, so a row can carry CodDeposito text while it has no
            // deposit id.
            get
            {
                return _IdStkDeposito;
            }
            set
            {
                if(_IdStkDeposito != value)
                {
                    _IdStkDeposito = value;
                }
            }
        }
		
    /// <summary>
    /// Campo IdTabPrecoLoja
    /// </summary>
    [DataMember]
    [XmlElement]
    [Editable(true)]
    [Display(Name = "Id Tab Preco", Description = "", Order = 15, AutoGenerateField = false)]
    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.PRD_TABELA_PRECO.ID_TAB_PRECO]")]
        public int? IdTabPrecoLoja
        {
            // Comes from PRD_TABELA_PRECO.ID_TAB_PRECO and is nullable, like the other related ids
            // that are not keys.
            get
            {
                return _IdTabPrecoLoja;
            }
            set
            {
                if(_IdTabPrecoLoja != value)
                {
                    _IdTabPrecoLoja = value;
                }
            }
        }
		
    /// <summary>
    /// Campo Inativo
    /// </summary>
    [DataMember]
    [XmlElement]
    [Editable(true)]
    [Display(Name = "Inativo", Description = "", Order = 16, AutoGenerateField = false)]
    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_LOJA.INATIVO]")]
        public bool? Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                // This is the lifted bool? comparison, so changing null to false counts as a real
                // change and is stored.
                if(_Inativo != value)
                {
                    _Inativo = value;
                }
            }
        }		
	}

	#region BusinessConditionsClasses
	#endregion
}
