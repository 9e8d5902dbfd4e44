using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
    // The brand and store of a sales-channel link, which GetCatArtigoVarianteValor compares (a link of the paired brand, for
    // no store: IdLoja 0); the projections of GetPrdArtigoCanalVenda(NoAssociations) fill them from the model's
    // PRD_ARTIGO_CANAL_VENDA.ID_BANDEIRA_REDE_VENDA and ID_LOJA (columns inferred from those names).
    public partial class PrdArtigoCanalVenda
    {
        int _IdBandeiraRedeVenda;

        [Editable(false)]
        [DataMember(IsRequired = false, Name = "IdBandeiraRedeVenda", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_CANAL_VENDA.ID_BANDEIRA_REDE_VENDA")]
        public int IdBandeiraRedeVenda
        {
            get { return _IdBandeiraRedeVenda; }
            set
            {
                if (_IdBandeiraRedeVenda != value)
                {
                    ValidateProperty("IdBandeiraRedeVenda", value);
                    RaiseDataMemberChanging("IdBandeiraRedeVenda");
                    _IdBandeiraRedeVenda = value;
                    RaiseDataMemberChanged("IdBandeiraRedeVenda");
                }
            }
        }

        int _IdLoja;

        [Editable(false)]
        [DataMember(IsRequired = false, Name = "IdLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_CANAL_VENDA.ID_LOJA")]
        public int IdLoja
        {
            get { return _IdLoja; }
            set
            {
                if (_IdLoja != value)
                {
                    ValidateProperty("IdLoja", value);
                    RaiseDataMemberChanging("IdLoja");
                    _IdLoja = value;
                    RaiseDataMemberChanged("IdLoja");
                }
            }
        }
    }
}
