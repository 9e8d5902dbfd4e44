using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Transactions;
using System.ComponentModel.Composition;
using Beltaro.Tools;
using System.Xml;
using System.Diagnostics.CodeAnalysis;
		

namespace Beltaro.Operacional.Estoque.BV.RomaneioConsulta
{
    /// <summary>
    /// Class: LookUpLjvLoja - <summary>Look Up LJV_LOJA</summary>
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]	    
    [FunctionalPoint(@"ClassDescription[Look Up LJV_LOJA];DisplayName[Loja];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
	public class LookUpLjvLoja
    {
		
        /// <summary>
        ///  
		/// <para>	 
        /// IsKey: False - Nullable: False
        /// </para>	
        /// <para>
        /// Table Column: COD_LOJA Data Type: Varchar		 
        /// </para>	
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Loja", Description = "", Order = 0,  AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(20)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
		public string CodLoja
        {
			get
			{
                return _CodLoja;
			}
			set
            {
                // String inequality compares text, so equal text leaves the field as is. The same
                // pattern holds for every setter in this class.
                if (_CodLoja != value) 
                {
                    _CodLoja = value;
                }
			}
		}
		/// <summary>
		/// Validation caps the store code at 20 characters. The setter stores any length.
		/// </summary>
		private string _CodLoja;
        /// <summary>
        ///  
		/// <para>	 
        /// IsKey: False - Nullable: False
        /// </para>	
        /// <para>
        /// Table Column: DESC_GRUPO_ECONOMICO Data Type: Varchar		 
        /// </para>	
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Grupo Econômico", Description = "", Order = 1,  AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [StringLength(60)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
		public string DescGrupoEconomicoLoja
        {
			get
			{
                return _DescGrupoEconomicoLoja;
			}
			set
            {
                if (_DescGrupoEconomicoLoja != value) 
                {
                    _DescGrupoEconomicoLoja = value;
                }
			}
		}
		/// <summary>
		/// Comes from the related TBC_GRUPO_ECONOMICO row according to its filter key, not from a
		/// column of LJV_LOJA itself.
		/// </summary>
		private string _DescGrupoEconomicoLoja;
        /// <summary>
        ///  
		/// <para>	 
        /// IsKey: False - Nullable: False
        /// </para>	
        /// <para>
        /// Table Column: DESC_LOJA Data Type: Varchar		 
        /// </para>	
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Loja", Description = "", Order = 2,  AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
		public string DescLoja
        {
			get
			{
                return _DescLoja;
			}
			set
            {
                if (_DescLoja != value) 
                {
                    _DescLoja = value;
                }
			}
		}
		private string _DescLoja;
        /// <summary>
        ///  
		/// <para>	 
        /// IsKey: False - Nullable: False
        /// </para>	
        /// <para>
        /// Table Column: CODIGO_FILIAL Data Type: Varchar		 
        /// </para>	
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Filial", Description = "", Order = 3,  AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [StringLength(18)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.CODIGO_FILIAL]")]
		public string CodigoFilial
        {
			get
			{
                return _CodigoFilial;
			}
			set
            {
                if (_CodigoFilial != value) 
                {
                    _CodigoFilial = value;
                }
			}
		}
		/// <summary>
		/// Validation caps the branch code at 18 characters. It is a different value from
		/// IdFilialPfjLoja, which is part of the key.
		/// </summary>
		private string _CodigoFilial;
        /// <summary>
        ///  
		/// <para>	 
        /// IsKey: True - Nullable: True
        /// </para>	
        /// <para>
        /// Table Column: ID_BANDEIRA_REDE Data Type: Int		 
        /// </para>	
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Id Bandeira Rede", Description = "", Order = 4,  AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
		public int? IdBandeiraRede
        {
			get
			{
                return _IdBandeiraRede;    
			}
			set
            {
                // This is a lifted comparison on int?. Null against null counts as equal, so
                // nothing is assigned, while null against 5 assigns.
                if (_IdBandeiraRede != value) 
                {
                    _IdBandeiraRede = value;
                }
			}
		}
		/// <summary>
		/// One of six [Key] members and nullable. A null here is still a valid key part, and two
		/// rows match on it only when both are null.
		/// </summary>
		private int? _IdBandeiraRede;
        /// <summary>
        ///  
		/// <para>	 
        /// IsKey: True - Nullable: False
        /// </para>	
        /// <para>
        /// Table Column: ID_FILIAL_PFJ Data Type: Int		 
        /// </para>	
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Filial Pfj", Description = "", Order = 5,  AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ]")]
		public int IdFilialPfjLoja
        {
			get
			{
                return _IdFilialPfjLoja;    
			}
			set
            {
                if (_IdFilialPfjLoja != value) 
                {
                    _IdFilialPfjLoja = value;
                }
			}
		}
		/// <summary>
		/// Identity needs IdBandeiraRede, IdFilialPfjLoja, IdGpeconLoja, IdLjvCanalVenda, IdLoja
		/// and IdStkDeposito all to match, not IdLoja alone.
		/// </summary>
		private int _IdFilialPfjLoja;
        /// <summary>
        ///  
		/// <para>	 
        /// IsKey: True - Nullable: False
        /// </para>	
        /// <para>
        /// Table Column: ID_GPECON Data Type: Int		 
        /// </para>	
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Gpecon", Description = "", Order = 6,  AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
		public int IdGpeconLoja
        {
			get
			{
                return _IdGpeconLoja;    
			}
			set
            {
                if (_IdGpeconLoja != value) 
                {
                    _IdGpeconLoja = value;
                }
			}
		}
		/// <summary>
		/// Key part taken from TBC_GRUPO_ECONOMICO according to its filter key. It pairs with
		/// DescGrupoEconomicoLoja.
		/// </summary>
		private int _IdGpeconLoja;
        /// <summary>
        ///  
		/// <para>	 
        /// IsKey: True - Nullable: False
        /// </para>	
        /// <para>
        /// Table Column: ID_LJV_CANAL_VENDA Data Type: Int		 
        /// </para>	
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Ljv Canal Venda", Description = "", Order = 7,  AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA]")]
		public int IdLjvCanalVenda
        {
			get
			{
                return _IdLjvCanalVenda;    
			}
			set
            {
                if (_IdLjvCanalVenda != value) 
                {
                    _IdLjvCanalVenda = value;
                }
			}
		}
		/// <summary>
		/// Key part from LJV_CANAL_VENDA. A store under two sales channels would appear as two
		/// distinct records.
		/// </summary>
		private int _IdLjvCanalVenda;
        /// <summary>
        ///  
		/// <para>	 
        /// IsKey: True - Nullable: False
        /// </para>	
        /// <para>
        /// Table Column: ID_LOJA Data Type: Int		 
        /// </para>	
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = 8,  AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
		public int IdLoja
        {
			get
			{
                return _IdLoja;    
			}
			set
            {
                if (_IdLoja != value) 
                {
                    _IdLoja = value;
                }
			}
		}
		/// <summary>
		/// The same IdLoja with a different IdStkDeposito or IdLjvCanalVenda is a different entity,
		/// because the key is composite.
		/// </summary>
		private int _IdLoja;
        /// <summary>
        ///  
		/// <para>	 
        /// IsKey: False - Nullable: False
        /// </para>	
        /// <para>
        /// Table Column: INATIVO Data Type: Bit		 
        /// </para>	
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 9,  AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_LOJA.INATIVO]")]
		public bool Inativo
        {
			get
			{
                return _Inativo;    
			}
			set
            {
                if (_Inativo != value) 
                {
                    _Inativo = value;
                }
			}
		}
		/// <summary>
		/// This is the store flag from LJV_LOJA.INATIVO. InativoFilial reads the same-named column
		/// on TBC_FILIAL, so a store can be active while its branch is not.
		/// </summary>
		private bool _Inativo;
        /// <summary>
        ///  
		/// <para>	 
        /// IsKey: False - Nullable: False
        /// </para>	
        /// <para>
        /// Table Column: INATIVO Data Type: Bit		 
        /// </para>	
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 10,  AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.INATIVO]")]
		public bool InativoFilial
        {
			get
			{
                return _InativoFilial;    
			}
			set
            {
                if (_InativoFilial != value) 
                {
                    _InativoFilial = value;
                }
			}
		}
		/// <summary>
		/// Both flags carry the display name "Inativo". Only the member name and Order 9 versus 10
		/// show which table each came from.
		/// </summary>
		private bool _InativoFilial;
        /// <summary>
        ///  
		/// <para>	 
        /// IsKey: False - Nullable: False
        /// </para>	
        /// <para>
        /// Table Column: NOME_FILIAL Data Type: Varchar		 
        /// </para>	
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nome da Filial", Description = "", Order = 11,  AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [StringLength(60)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.NOME_FILIAL]")]
		public string NomeFilial
        {
			get
			{
                return _NomeFilial;
			}
			set
            {
                if (_NomeFilial != value) 
                {
                    _NomeFilial = value;
                }
			}
		}
		private string _NomeFilial;
        /// <summary>
        ///  
		/// <para>	 
        /// IsKey: False - Nullable: False
        /// </para>	
        /// <para>
        /// Table Column: COD_DEPOSITO Data Type: Varchar		 
        /// </para>	
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Depósito", Description = "", Order = 12,  AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [StringLength(6)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO]")]
		public string CodDeposito
        {
			get
			{
                return _CodDeposito;
			}
			set
            {
                if (_CodDeposito != value) 
                {
                    _CodDeposito = value;
                }
			}
		}
		/// <summary>
		/// Validation caps the deposit code at 6 characters, the tightest limit in this class.
		/// </summary>
		private string _CodDeposito;
        /// <summary>
        ///  
		/// <para>	 
        /// IsKey: False - Nullable: False
        /// </para>	
        /// <para>
        /// Table Column: DESC_DEPOSITO Data Type: Varchar		 
        /// </para>	
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Depósito", Description = "", Order = 13,  AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [StringLength(60)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO]")]
		public string DescDeposito
        {
			get
			{
                return _DescDeposito;
			}
			set
            {
                if (_DescDeposito != value) 
                {
                    _DescDeposito = value;
                }
			}
		}
		/// <summary>
		/// Validation caps the deposit description at 60 characters. The setter does not enforce
		/// it.
		/// </summary>
		private string _DescDeposito;
        /// <summary>
        ///  
		/// <para>	 
        /// IsKey: True - Nullable: True
        /// </para>	
        /// <para>
        /// Table Column: ID_STK_DEPOSITO Data Type: Int		 
        /// </para>	
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Id Stk Deposito", Description = "", Order = 14,  AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO]")]
		public int? IdStkDeposito
        {
			get
			{
                return _IdStkDeposito;    
			}
			set
            {
                if (_IdStkDeposito != value) 
                {
                    _IdStkDeposito = value;
                }
			}
		}
		/// <summary>
		/// Nullable key member from STK_DEPOSITO. Like IdBandeiraRede, a null here is a valid key
		/// part and not a missing record.
		/// </summary>
		private int? _IdStkDeposito;
    
    }
}
