#region using
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using System.ServiceModel;
#if DOMAIN_SERVICE
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
#else
#endif
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Documento.BM;
using Beltaro.Operacional.Compra.BV.Domains;
using Beltaro.Operacional.Compra.BV;
#endregion using

namespace Beltaro.Operacional.Compra.BV.CancelamentoPedidoItem
{
    public partial class LookUpGalralioPedidoStatusPai
    {
		private string _lxStatusGalralioPedidoName;

		public System.Collections.Generic.Dictionary<string, string> GetLxStatusGalralioPedidoValues()
		{
			return LX_STATUS_GALRALIO_PEDIDO.GetValues();
		}

        /// <summary>
        /// Look-up não exato com Status utilizados pelo módulo de Logística Expandida que tem como base o tipo de Status.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxStatusGalralioPedidoName", EmitDefaultValue = true)]
        [Display(Name = "Tipo de Status", Description = "", Order = 0, AutoGenerateField = true)]
        [Editable(false)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxStatusGalralioPedidoName
		{
			get
			{
				if (LxStatusGalralioPedido.IsNull())
				{
					_lxStatusGalralioPedidoName = string.Empty;
				}
				else
				{
					string key = LxStatusGalralioPedido.ToString();
					System.Collections.Generic.Dictionary<string, string> values = GetLxStatusGalralioPedidoValues();
					string name = values.ContainsKey(key) ? values[key] : string.Empty;
					if (name != _lxStatusGalralioPedidoName)
					{
						_lxStatusGalralioPedidoName = name;
					}
				}

				return _lxStatusGalralioPedidoName;
			}

			set
			{
				_lxStatusGalralioPedidoName = value;
			}
		}
    }
}
