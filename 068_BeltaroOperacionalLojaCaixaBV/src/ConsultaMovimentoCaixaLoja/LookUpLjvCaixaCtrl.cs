/*
 * Carries one flattened row for a lookup over the LJV_CAIXA_CTRL cash-control entity. It also
 * pulls in columns from the related seller, branch, terminal and store entities, so a caller gets
 * them in a single object without following relations. Every property is a plain backing-field
 * wrapper with no change notification, so reads and writes have no side effects and calls may come
 * in any order. The attributes do the rest. DataContract and the Xml attributes shape the wire and
 * XML forms, Display sets labels and column order, and StringLength declares limits for
 * validators. Each FunctionalPoint FilterDataKey gives the dotted path from LJV_CAIXA_CTRL to the
 * source column.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja
{
    /// <summary>
    /// IsReference = false makes DataContractSerializer write every reference to an instance in
    /// full instead of preserving shared references, so one object placed twice in a graph is sent
    /// as two copies. The class-level FunctionalPoint names LJV_CAIXA_CTRL as the entity, which is
    /// also the first segment of every FilterDataKey below.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(ClassDescription = "Look Up LJV_CAIXA_CTRL", DisplayName = "Operador / Vendedor", Height = "0", Width = "0", EdmEntityName = "LJV_CAIXA_CTRL")]
    public class LookUpLjvCaixaCtrl
    {
        #region IdCaixaCtrl
        /// <summary>
        /// Backing store for the single [Key] of this lookup; as an Int64 it holds 0 on a fresh
        /// instance until the setter assigns it.
        /// </summary>
        private Int64 _IdCaixaCtrl;
        
        /// <summary>
        /// Identificador Único do Controle de Caixa
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Controle de Caixa", Description = "", Order = 0, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "LJV_CAIXA_CTRL.ID_CAIXA_CTRL")]
        public Int64 IdCaixaCtrl
        {
            get
            {
                return _IdCaixaCtrl;
            }
            set
            {
                // The inequality guard only skips an assignment that would leave the value
                // unchanged. No event or dirty flag is attached, so the outcome is the same as
                // assigning unconditionally, and the same holds for every setter in this class.
                if (_IdCaixaCtrl != value)
                {
                    _IdCaixaCtrl = value;
                }
            }
        }
        #endregion IdCaixaCtrl
        
        #region IdVendedor
        private Int32 _IdVendedor;
        
        
        /// <summary>
        /// AutoGenerateField = false, as on IdCaixaCtrl, tells a UI that builds columns from
        /// DataAnnotations to leave this id out, while the seller code and name at Order 2 and 3
        /// are shown. The FilterDataKey path LJV_CAIXA_CTRL.LJV_VENDEDOR.ID_VENDEDOR goes one
        /// relation deep.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Operador de Caixa", Description = "", Order = 1, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "LJV_CAIXA_CTRL.LJV_VENDEDOR.ID_VENDEDOR")]
        public Int32 IdVendedor
        {
            get
            {
                return _IdVendedor;
            }
            set
            {
                if (_IdVendedor != value)
                {
                    _IdVendedor = value;
                }
            }
        }
        #endregion IdVendedor
        
        #region CodVendedor
        /// <summary>
        /// Reference-type backing field that stays null until assigned; XmlSerializer leaves a null
        /// string out of the attributes it writes.
        /// </summary>
        private String _CodVendedor;
        
        /// <summary>
        /// Código do Vendedor
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código Vendedor", Description = "", Order = 2, AutoGenerateField = true)]
        [StringLength(20)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "LJV_CAIXA_CTRL.LJV_VENDEDOR.COD_VENDEDOR")]
        public String CodVendedor
        {
            get
            {
                return _CodVendedor;
            }
            // StringLength(20) is metadata only: this setter stores a 21-character value
            // unchanged, and the limit is reported only when a DataAnnotations validator checks
            // the object.
            set
            {
                if (_CodVendedor != value)
                {
                    _CodVendedor = value;
                }
            }
        }
        #endregion CodVendedor
        
        #region NomeVendedor
        private String _NomeVendedor;
        
        /// <summary>
        /// Nome do vendedor para exibição
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nome Vendedor", Description = "", Order = 3, AutoGenerateField = true)]
        [StringLength(120)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "LJV_CAIXA_CTRL.LJV_VENDEDOR.NOME_VENDEDOR")]
        public String NomeVendedor
        {
            get
            {
                return _NomeVendedor;
            }
            set
            {
                if (_NomeVendedor != value)
                {
                    _NomeVendedor = value;
                }
            }
        }
        #endregion NomeVendedor
        
        #region DataHoraAbertura
        /// <summary>
        /// Non-nullable, so an instance never given an opening time holds DateTime.MinValue and
        /// still serializes it as an attribute, unlike the nullable closing time below.
        /// </summary>
        private DateTime _DataHoraAbertura;
        
        /// <summary>
        /// Data da abertura
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Hora Abertura", Description = "", Order = 4, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "LJV_CAIXA_CTRL.DATA_HORA_ABERTURA")]
        public DateTime DataHoraAbertura
        {
            get
            {
                return _DataHoraAbertura;
            }
            set
            {
                if (_DataHoraAbertura != value)
                {
                    _DataHoraAbertura = value;
                }
            }
        }
        #endregion DataHoraAbertura
        
        #region DataHoraFechamento
        /// <summary>
        /// Nullable closing time. Its property is marked XmlElement rather than XmlAttribute
        /// because XmlSerializer cannot map a Nullable&lt;T&gt; to an attribute, so this member is
        /// written as a child element.
        /// </summary>
        private DateTime? _DataHoraFechamento;
        
        /// <summary>
        /// Data e hora do fechamento
        /// </summary>
        [DataMember]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Data Hora Fechamento", Description = "", Order = 5, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO")]
        public DateTime? DataHoraFechamento
        {
            get
            {
                return _DataHoraFechamento;
            }
            set
            {
                // This != is the lifted nullable comparison: two nulls compare equal and skip the
                // write, while null against a value, or two different values, store the new one.
                if (_DataHoraFechamento != value)
                {
                    _DataHoraFechamento = value;
                }
            }
        }
        #endregion DataHoraFechamento
        
        #region CodigoFilialCaixaControle
        /// <summary>
        /// Branch columns reach TBC_FILIAL through LJV_CTRL, two relations away from
        /// LJV_CAIXA_CTRL, while the seller and terminal paths go one level; this code allows at
        /// most 18 characters.
        /// </summary>
        private String _CodigoFilialCaixaControle;
        
        /// <summary>
        /// Código da Filial
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Filial", Description = "", Order = 6, AutoGenerateField = true)]
        [StringLength(18)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "LJV_CAIXA_CTRL.LJV_CTRL.TBC_FILIAL.CODIGO_FILIAL")]
        public String CodigoFilialCaixaControle
        {
            get
            {
                return _CodigoFilialCaixaControle;
            }
            set
            {
                if (_CodigoFilialCaixaControle != value)
                {
                    _CodigoFilialCaixaControle = value;
                }
            }
        }
        #endregion CodigoFilialCaixaControle
        
        #region IdFilialPfjCaixaControle
        /// <summary>
        /// Unlike the cash-control and seller ids, this id keeps AutoGenerateField = true, so
        /// generated layouts show it as a column at Order 7.
        /// </summary>
        private Int32 _IdFilialPfjCaixaControle;
        
        
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Filial Pfj", Description = "", Order = 7, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "LJV_CAIXA_CTRL.LJV_CTRL.TBC_FILIAL.ID_FILIAL_PFJ")]
        public Int32 IdFilialPfjCaixaControle
        {
            get
            {
                return _IdFilialPfjCaixaControle;
            }
            set
            {
                if (_IdFilialPfjCaixaControle != value)
                {
                    _IdFilialPfjCaixaControle = value;
                }
            }
        }
        #endregion IdFilialPfjCaixaControle
        
        #region NomeFilialCaixaControle
        private String _NomeFilialCaixaControle;
        
        /// <summary>
        /// Nome da filial
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", Order = 8, AutoGenerateField = true)]
        [StringLength(60)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "LJV_CAIXA_CTRL.LJV_CTRL.TBC_FILIAL.NOME_FILIAL")]
        public String NomeFilialCaixaControle
        {
            get
            {
                return _NomeFilialCaixaControle;
            }
            set
            {
                if (_NomeFilialCaixaControle != value)
                {
                    _NomeFilialCaixaControle = value;
                }
            }
        }
        #endregion NomeFilialCaixaControle
        
        #region CodTerminalTer
        /// <summary>
        /// This terminal code has the shortest declared limit in the class, 6 characters. A
        /// 7-character code such as "ABCDEFG" fails StringLength validation but is still stored by
        /// the setter.
        /// </summary>
        private String _CodTerminalTer;
        
        /// <summary>
        /// Codigo do TerminalCaixa
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Terminal", Description = "", Order = 9, AutoGenerateField = true)]
        [StringLength(6)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "LJV_CAIXA_CTRL.LJV_TERMINAL.COD_TERMINAL")]
        public String CodTerminalTer
        {
            get
            {
                return _CodTerminalTer;
            }
            set
            {
                if (_CodTerminalTer != value)
                {
                    _CodTerminalTer = value;
                }
            }
        }
        #endregion CodTerminalTer
        
        #region DescTerminalTer
        private String _DescTerminalTer;
        
        /// <summary>
        /// Descrição do TerminalCaixa
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Terminal", Description = "", Order = 10, AutoGenerateField = true)]
        [StringLength(60)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "LJV_CAIXA_CTRL.LJV_TERMINAL.DESC_TERMINAL")]
        public String DescTerminalTer
        {
            get
            {
                return _DescTerminalTer;
            }
            set
            {
                if (_DescTerminalTer != value)
                {
                    _DescTerminalTer = value;
                }
            }
        }
        #endregion DescTerminalTer
        
        #region IdTerminalTer
        /// <summary>
        /// Int32 holds 0 when no terminal id has been set, so within this object 0 cannot be told
        /// apart from an unassigned value.
        /// </summary>
        private Int32 _IdTerminalTer;
        
        /// <summary>
        /// Identificador único do Terminal Caixa
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Loja", Description = "", Order = 11, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "LJV_CAIXA_CTRL.LJV_TERMINAL.ID_TERMINAL")]
        public Int32 IdTerminalTer
        {
            get
            {
                return _IdTerminalTer;
            }
            set
            {
                if (_IdTerminalTer != value)
                {
                    _IdTerminalTer = value;
                }
            }
        }
        #endregion IdTerminalTer
        
        #region CodLojaCaixaControleTerminal
        /// <summary>
        /// Store columns come through the terminal. The path LJV_CAIXA_CTRL.LJV_TERMINAL.LJV_LOJA
        /// reads the store of the terminal tied to this cash control, two relations deep.
        /// </summary>
        private String _CodLojaCaixaControleTerminal;
        
        /// <summary>
        /// Codigo da Loja
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Loja", Description = "", Order = 12, AutoGenerateField = true)]
        [StringLength(20)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "LJV_CAIXA_CTRL.LJV_TERMINAL.LJV_LOJA.COD_LOJA")]
        public String CodLojaCaixaControleTerminal
        {
            get
            {
                return _CodLojaCaixaControleTerminal;
            }
            set
            {
                if (_CodLojaCaixaControleTerminal != value)
                {
                    _CodLojaCaixaControleTerminal = value;
                }
            }
        }
        #endregion CodLojaCaixaControleTerminal
        
        #region DescLojaCaixaControleTerminal
        private String _DescLojaCaixaControleTerminal;
        
        
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Loja", Description = "", Order = 13, AutoGenerateField = true)]
        [StringLength(60)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "LJV_CAIXA_CTRL.LJV_TERMINAL.LJV_LOJA.DESC_LOJA")]
        public String DescLojaCaixaControleTerminal
        {
            get
            {
                return _DescLojaCaixaControleTerminal;
            }
            set
            {
                if (_DescLojaCaixaControleTerminal != value)
                {
                    _DescLojaCaixaControleTerminal = value;
                }
            }
        }
        #endregion DescLojaCaixaControleTerminal
        
        #region IdLojaCaixaControleTerminal
        /// <summary>
        /// This is the last display slot, Order 14. Orders run from 0 to 14 without gaps across the
        /// fifteen properties, so a new property needs its own Order to keep column placement
        /// predictable.
        /// </summary>
        private Int32 _IdLojaCaixaControleTerminal;
        
        /// <summary>
        /// Loja
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = 14, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "LJV_CAIXA_CTRL.LJV_TERMINAL.LJV_LOJA.ID_LOJA")]
        public Int32 IdLojaCaixaControleTerminal
        {
            get
            {
                return _IdLojaCaixaControleTerminal;
            }
            set
            {
                if (_IdLojaCaixaControleTerminal != value)
                {
                    _IdLojaCaixaControleTerminal = value;
                }
            }
        }
        #endregion IdLojaCaixaControleTerminal
    }
}
