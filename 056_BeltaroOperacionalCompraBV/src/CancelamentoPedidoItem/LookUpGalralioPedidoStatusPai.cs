#region using
using System;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
#if DOMAIN_SERVICE
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
#else
#endif
using System.ComponentModel.DataAnnotations;
using Beltaro.Documento.BM;
using Beltaro.Operacional.Compra.BV.Domains;
using Beltaro.Operacional.Compra.BV;
using Beltaro.Tools;
#endregion using

namespace Beltaro.Operacional.Compra.BV.CancelamentoPedidoItem
{
    [FunctionalPoint("ClassDescription[Look Up GALRALIO_PEDIDO_STATUS];DisplayName[Status do Pedido];Height[0];Width[0];Entities[GALRALIO_PEDIDO_STATUS:IdPedidoStatusPai];EdmEntityName[GALRALIO_PEDIDO_STATUS]")]
    [Serializable()]
    [DataContract(IsReference = false)]
    public partial class LookUpGalralioPedidoStatusPai
    {
		private string _DescStatusPai;
		private int _IdPedidoStatusPai;
		private bool _Inativo;
		private bool _IndicaStatusItem;
		private bool _IndicaStatusPedido;
		private int _LxStatusGalralioPedido;

		/// <summary>
        /// Descrição do status do pedido.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name = "Status", Description = "",Order = 0, AutoGenerateField = true)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.DESC_STATUS]")]
        [StringLength(40)]
        public string DescStatusPai
        {
            get { return _DescStatusPai; }
            set
            {
                if (_DescStatusPai != value)
                {
                    OnDescStatusPaiChanging(value);
                    _DescStatusPai = value;
                    OnDescStatusPaiChanged();
                }
            }
        }

		partial void OnDescStatusPaiChanging(string value);
        partial void OnDescStatusPaiChanged();
        /// <summary>
        /// (PK)
        /// </summary>
        [DataMember()]
        [Key()]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name = "Id Pedido Status", Description = "",Order = 1, AutoGenerateField = false)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS]")]
        public int IdPedidoStatusPai
        {
            get { return _IdPedidoStatusPai; }
            set
            {
                if (_IdPedidoStatusPai != value)
                {
                    OnIdPedidoStatusPaiChanging(value);
                    _IdPedidoStatusPai = value;
                    OnIdPedidoStatusPaiChanged();
                }
            }
        }

		partial void OnIdPedidoStatusPaiChanging(int value);
        partial void OnIdPedidoStatusPaiChanged();
        /// <summary>
        /// A coluna INATIVO indica se os status de pedido de compra que fazem referência ao status de pedido do look-up corrente está inativo ou não. Os
        /// valores são 0 para não inativo e 1 para inativo.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name = "Inativo", Description = "",Order = 2, AutoGenerateField = false)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.INATIVO]")]
        public bool Inativo
        {
            get { return _Inativo; }
            set
            {
                if (_Inativo != value)
                {
                    OnInativoChanging(value);
                    _Inativo = value;
                    OnInativoChanged();
                }
            }
        }

		partial void OnInativoChanging(bool value);
        partial void OnInativoChanged();
        /// <summary>
        /// INDICA_STATUS_ITEM
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name = "Indica Status Item", Description = "",Order = 3, AutoGenerateField = false)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.INDICA_STATUS_ITEM]")]
        public bool IndicaStatusItem
        {
            get { return _IndicaStatusItem; }
            set
            {
                if (_IndicaStatusItem != value)
                {
                    OnIndicaStatusItemChanging(value);
                    _IndicaStatusItem = value;
                    OnIndicaStatusItemChanged();
                }
            }
        }

		partial void OnIndicaStatusItemChanging(bool value);
        partial void OnIndicaStatusItemChanged();
        /// <summary>
        /// INDICA_STATUS_PEDIDO
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name = "Indica Status Pedido", Description = "",Order = 4, AutoGenerateField = false)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.INDICA_STATUS_PEDIDO]")]
        public bool IndicaStatusPedido
        {
            get { return _IndicaStatusPedido; }
            set
            {
                if (_IndicaStatusPedido != value)
                {
                    OnIndicaStatusPedidoChanging(value);
                    _IndicaStatusPedido = value;
                    OnIndicaStatusPedidoChanged();
                }
            }
        }

		partial void OnIndicaStatusPedidoChanging(bool value);
        partial void OnIndicaStatusPedidoChanged();
        /// <summary>
        /// Look-up não exato com Status utilizados pelo módulo de Logística Expandida que tem como base o tipo de Status.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name = "Tipo de Status", Description = "",Order = 5, AutoGenerateField = false)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO]")]
        public int LxStatusGalralioPedido
        {
            get { return _LxStatusGalralioPedido; }
            set
            {
                if (_LxStatusGalralioPedido != value)
                {
                    OnLxStatusGalralioPedidoChanging(value);
                    _LxStatusGalralioPedido = value;
                    OnLxStatusGalralioPedidoChanged();
                }
            }
        }

		partial void OnLxStatusGalralioPedidoChanging(int value);
        partial void OnLxStatusGalralioPedidoChanged();
    }
}
