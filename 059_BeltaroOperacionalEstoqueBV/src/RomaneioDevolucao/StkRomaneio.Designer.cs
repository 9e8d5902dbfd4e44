using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
    public partial class StkRomaneio : global::Beltaro.Data.Entity
    {
        #region LxStatusNfeName
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false, Name = "LxStatusNfeName", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Situação da Nota Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFo" +
            "rmatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi" +
            "lter[true];FilterDataKey[1]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxStatusNfeName
        {
            get
            {
                if (LxStatusNfe.IsNull())
                {
                    _lxStatusNfeName = string.Empty;
                }
                else
                {
                    string key = LxStatusNfe.ToString();
                    global::System.Collections.Generic.Dictionary<string, string> values = this.GetLxStatusNfeValues();
                    string keyValue = (values.ContainsKey(key)) ? values[key] : string.Empty;
                    if (keyValue != _lxStatusNfeName)
                        _lxStatusNfeName = keyValue;
                }

                return _lxStatusNfeName;
            }

            set { _lxStatusNfeName = value; }
        }
        public global::System.Collections.Generic.Dictionary<string, string> GetLxStatusRomaneioValues()
        {
            return Domains.LX_STATUS_ROMANEIO.GetValues();
        }
        #endregion

        #region LxStatusRomaneioName
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false, Name = "LxStatusRomaneioName", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Situação do Documento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFo" +
            "rmatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi" +
            "lter[true];FilterDataKey[1]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxStatusRomaneioName
        {
            get
            {
                if (LxStatusRomaneio.IsNull())
                {
                    _lxStatusRomaneioName = string.Empty;
                }
                else
                {
                    string key = LxStatusRomaneio.ToString();
                    global::System.Collections.Generic.Dictionary<string, string> values = this.GetLxStatusRomaneioValues();
                    string keyValue = (values.ContainsKey(key)) ? values[key] : string.Empty;
                    if (keyValue != _lxStatusRomaneioName)
                        _lxStatusRomaneioName = keyValue;
                }

                return _lxStatusRomaneioName;
            }

            set { _lxStatusRomaneioName = value; }
        }
        public global::System.Collections.Generic.Dictionary<string, string> GetLxTipoEmissaoValues()
        {
            return Domains.LX_TIPO_EMISSAO.GetValues();
        }
        #endregion

        #region LxTipoEmissaoName
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false, Name = "LxTipoEmissaoName", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Tipo de Emissão", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFo" +
            "rmatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi" +
            "lter[true];FilterDataKey[1]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxTipoEmissaoName
        {
            get
            {
                if (LxTipoEmissao.IsNull())
                {
                    _lxTipoEmissaoName = string.Empty;
                }
                else
                {
                    string key = LxTipoEmissao.ToString();
                    global::System.Collections.Generic.Dictionary<string, string> values = this.GetLxTipoEmissaoValues();
                    string keyValue = (values.ContainsKey(key)) ? values[key] : string.Empty;
                    if (keyValue != _lxTipoEmissaoName)
                        _lxTipoEmissaoName = keyValue;
                }

                return _lxTipoEmissaoName;
            }

            set { _lxTipoEmissaoName = value; }
        }
        #endregion

        public void OnSavingChanges(RomaneioDevolucaoDomainService context, global::System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
            if (changeOperation == global::System.ServiceModel.DomainServices.Server.ChangeOperation.Insert)
                NumeroRomaneio = global::Beltaro.Operacional.Estoque.BV.Rules.NumeroSequencial.Get(this.IdGpecon, this.IdDocumentoTipo, this.IdFilialPfj);

        }

        public void OnSavedChanges(RomaneioDevolucaoDomainService context, global::System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
            int DIVISOR_METROS_PARA_KG = 10;

            try { TratarItemRetornado(context, changeOperation); }
            catch (Exception e) { throw new Exception("Ocorreu uma exceção ao tratar o item retornado. Erro: " + e.Message, e); }

            int? idBeltaroColaborador = Business.Tools.UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");

            var domochange =
                changeOperation == global::System.ServiceModel.DomainServices.Server.ChangeOperation.Insert
                || changeOperation == global::System.ServiceModel.DomainServices.Server.ChangeOperation.Update;

            var createNewRomaneio = this.LxStatusRomaneio == 2;

            if (domochange && createNewRomaneio)
            {
                var docsRetorno = new Beltaro.Administrativo.BM.PedidoNFRetorno();
                var listaRomaneio = new List<Beltaro.Administrativo.BM.PedidoNFRomaneio>();

                var romaneio = new Beltaro.Administrativo.BM.PedidoNFRomaneio()
                {
                    EX_ID_STK_ROMANEIO = this.IdStkRomaneio,
                    EX_ID_STK_DEPOSITO = null,
                    LX_STATUS_NF_ROMANEIO = Convert.ToByte(this.LxStatusRomaneio),
                    NUMERO_ROMANEIO = this.NumeroRomaneio,
                    EX_ID_BELTARO = idBeltaroColaborador.Value
                };

                var nf = new Beltaro.Administrativo.BM.PedidoNF();
                var itens = new List<Beltaro.Administrativo.BM.PedidoNFItem>();

                nf.ID_DOCUMENTO_TIPO = 2011;
                nf.PESO_BRUTO = DIVISOR_METROS_PARA_KG; // É preciso passar um valor genérico, pois a SP que só pega o documento origem nao traz esse valor.
                nf.IndicaClienteLoja = false;
                nf.ID_OPERACAO_FINALIDADE = this.IdOperacaoFinalidade;
                nf.DATA_EMISSAO = DateTime.Now;
                nf.INDICA_NF_COMPLEMENTAR = false;
                nf.NF_DANFE_CHAVE = this.NfDanfeChave;
                nf.OBS_NOTA_FISCAL = this.ObsNotaFiscal;
                nf.QTDE_VOLUMES = this.QtdeVolumes != null ? this.QtdeVolumes : 0;
                nf.PLACA_VEICULO = (this.PlacaVeiculo == null) ? "" : this.PlacaVeiculo;
                nf.UF_PLACA_VEICULO = (this.UfPlacaVeiculo == null) ? "" : this.UfPlacaVeiculo;
                nf.NUMERO_VOLUMES = (this.NumeroVolumes == null) ? "" : this.NumeroVolumes;
                nf.LX_MODALIDADE_FRETE = (this.LxModalidadeFrete == null) ? Convert.ToByte(0) : Convert.ToByte(this.LxModalidadeFrete);
                nf.MARCA_VOLUMES = (this.MarcaVolumes == null) ? "" : this.MarcaVolumes;
                nf.VALOR_DESPESA = this.ValorDespesa != null ? this.ValorDespesa : 0;
                nf.VALOR_SEGURO = this.ValorSeguro != null ? this.ValorSeguro : 0;
                nf.VALOR_FRETE = this.ValorFrete != null ? this.ValorFrete : 0;
                nf.ESPECIE_VOLUMES = (this.EspecieVolumes == null) ? "" : this.EspecieVolumes;
                nf.INDICA_NF_PROPRIA = true;
                nf.INDICA_NF_COMPLEMENTAR = false;
                nf.VALOR_ACRESCIMO_NF = 0;
                nf.VALOR_DESCONTO_NF = 0;
                nf.VALOR_IMPOSTO_AGREGADO = 0;

                nf.CNPJ_EMISSOR = this.Emissor_CNPJ;
                nf.CNPJ_FILIAL_PFJ = this.Emissor_CNPJ;

                nf.CNPJ_DESTINATARIO = (this.Destinatario_CNPJ == null) ? "" : this.Destinatario_CNPJ.Trim();
                nf.DestinatarioEndBairro = (this.Destinatario_Bairro == null) ? "" : this.Destinatario_Bairro.Trim();
                nf.DestinatarioEndCep = (this.Destinatario_Cep == null) ? "" : this.Destinatario_Cep.Trim();
                nf.DestinatarioEndComplemento = (this.Destinatario_Complemento == null) ? "" : this.Destinatario_Complemento.Trim();
                nf.DestinatarioEndDescMunicipio = (this.Destinatario_Municipio == null) ? "" : this.Destinatario_Municipio.Trim();
                nf.DestinatarioEndEmail = (this.Destinatario_Email == null) ? "" : this.Destinatario_Email.Trim();
                nf.DestinatarioEndIdCep = this.Destinatario_IdCep;
                nf.DestinatarioEndIdMunicipio = Convert.ToInt16(this.Destinatario_IdMunicipio);
                nf.DestinatarioEndIdPais = this.Destinatario_IdPais;
                nf.DestinatarioEndIdUf = this.Destinatario_IdUf;
                nf.DestinatarioEndLogradouro = (this.Destinatario_Logradouro == null) ? "" : this.Destinatario_Logradouro.Trim();
                nf.DestinatarioEndNumero = (this.Destinatario_Numero == null) ? "" : this.Destinatario_Numero.Trim();
                nf.DestinatarioEndSiglaUF = (this.Destinatario_UF == null) ? "" : this.Destinatario_UF.Trim();
                nf.DestinatarioEndDDDTelefone = (this.Destinatario_DddFixo ?? "").Trim();
                nf.DestinatarioEndTelefone = (this.Destinatario_FoneFixo ?? "").Trim();
                nf.DestinatarioIdRegimeTributario = this.Destinatario_IdRegimeTributario;
                nf.DestinatarioInscEstadual = (this.Destinatario_InscrEstadual == null) ? "" : this.Destinatario_InscrEstadual.Trim();
                nf.DestinatarioInscMunicipal = (this.Destinatario_InscrMunicipal == null) ? "" : this.Destinatario_InscrMunicipal.Trim();
                nf.DestinatarioNomeFantasiaApelido = (this.Destinatario_NomeFantasiaApelido == null) ? "" : this.Destinatario_NomeFantasiaApelido.Trim();
                nf.DestinatarioRazaoSocialNomeCompleto = (this.Destinatario_RazaoSocialNomeCompleto == null) ? "" : this.Destinatario_RazaoSocialNomeCompleto.Trim();
                nf.DestinatarioIdIndicadorFiscalPfj = this.Destinatario_IdIndicadorFiscalPfj;
                nf.DestinatarioIdRegimeTributario = this.Destinatario_IdRegimeTributario;

                nf.CNPJ_TRANSPORTADORA = (this.Transportadora_CNPJ == null) ? "" : this.Transportadora_CNPJ.Trim();
                nf.RNTC_TRANSPORTADORA = (this.Transportadora_Rntc == null) ? "" : this.Transportadora_Rntc.Trim();

                nf.TransportadoraNomeFantasiaApelido = this.Transportadora_NomeFantasia;
                nf.TransportadoraRazaoSocialNomeCompleto = this.Transportadora_RazaoSocial;
                nf.TransportadoraInscEstadual = this.Transportadora_InscrEstadual;
                nf.TransportadoraInscMunicipal = this.Transportadora_InscrMunicipal;
                nf.TransportadoraEndLogradouro = this.Transportadora_Logradouro;
                nf.TransportadoraEndNumero = this.Transportadora_Numero;
                nf.TransportadoraEndComplemento = this.Transportadora_Complemento;
                nf.TransportadoraEndBairro = this.Transportadora_Bairro;
                nf.TransportadoraEndCep = this.Transportadora_CEP;
                nf.TransportadoraEndIdCep = this.Transportadora_IdCep;
                nf.TransportadoraEndDescMunicipio = this.Transportadora_Municipio;
                nf.TransportadoraEndIdMunicipio = Convert.ToInt16(this.Transportadora_IdMunicipio);
                nf.TransportadoraEndSiglaUF = this.Transportadora_UF;
                nf.TransportadoraEndIdUf = this.Transportadora_IdUf;
                nf.TransportadoraEndIdPais = this.Transportadora_IdPais;
                nf.TransportadoraEndEmail = this.Transportadora_Email;
                nf.TransportadoraEndTelefone = this.Transportadora_DddFixo + " " + this.Transportadora_FoneFixo;
                nf.TransportadoraIdIndicadorFiscalPfj = this.Transportadora_IdIndicadorFiscalPfj;
                nf.TransportadoraIdRegimeTributario = this.Transportadora_IdRegimeTributario;

                romaneio.ID_PedidoNF = nf.ID_PedidoNF;

                var romaneioItemList = new List<Beltaro.Administrativo.BM.PedidoNFItemRomaneio>();

                var enreRomaneioItemList = context.GetEDM().TBC_UNIDADE_MEDIDA.ToList();

                foreach (var item in this.StkRomaneioItemList)
                {
                    var nfItem = new Beltaro.Administrativo.BM.PedidoNFItem();

                    nfItem.QTDE_ITEM = item.QtdeRomaneioItem;
                    nfItem.COD_CLASSIF_FISCAL = item.CodClassifFiscal;
                    nfItem.ID_CLASSIF_FISCAL = item.IdClassifFiscal;
                    nfItem.VALOR_ITEM = item.ValorRomaneioItem ?? 0;
                    nfItem.DESC_ITEM_FISCAL = item.DescSku;
                    nfItem.COD_ITEM_FISCAL = item.CodSku;
                    nfItem.ID_FINALIDADE_ITEM = item.IdFinalidade;
                    nfItem.PESO_BRUTO = item.PesoBruto ?? 0;
                    nfItem.PESO_LIQUIDO = item.PesoLiquido ?? 0;
                    nfItem.EX_ID_BELTARO_ORIGEM = idBeltaroColaborador;
                    nfItem.INDICA_FINANCEIRO = false;
                    nfItem.INDICA_TOTAL_NF = true;
                    nfItem.ID_ORIGEM_MERCADORIA = item.IdOrigemMercadoria;
                    nfItem.ID_OPERACAO_FINALIDADE = this.IdOperacaoFinalidade;
                    nfItem.ID_UNIDADE_MEDIDA = item.IdUnidadeMedida;
                    var entRomaneioItem =
                        (from r in enreRomaneioItemList
                         where r.ID_UNIDADE_MEDIDA == item.IdUnidadeMedida
                         select r).FirstOrDefault();

                    if (entRomaneioItem != null)
                        nfItem.UNIDADE_MEDIDA = entRomaneioItem.SIMBOLO_UNIDADE;

                    var romaneioItem = new Beltaro.Administrativo.BM.PedidoNFItemRomaneio()
                    {
                        EX_ID_STK_ROMANEIO_ITEM = item.IdStkRomaneioItem,
                        EX_ID_SKU = item.IdSku
                    };

                    romaneioItemList.Add(romaneioItem);

                    nfItem.PedidoNFItemRomaneio_LISTA = new List<Beltaro.Administrativo.BM.PedidoNFItemRomaneio>() { romaneioItem };

                    itens.Add(nfItem);
                }

                nf.PedidoNFItem_LISTA = itens;

                romaneio.PedidoNFItemRomaneio_LISTA = romaneioItemList;

                listaRomaneio.Add(romaneio);
                nf.PedidoNFRomaneio_LISTA = listaRomaneio;

                if (changeOperation == global::System.ServiceModel.DomainServices.Server.ChangeOperation.Insert)
                    this.RefreshKeys();

                context.AddCustomChanges(this, null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Update);
                context.SaveCustomChanges();
            }

        }

        private void TratarItemRetornado(RomaneioDevolucaoDomainService context, global::System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
            foreach (StkRomaneioItem itemRomaneio in this.StkRomaneioItemList)
            {
                var stkRomaneioItem =
                    (from p in context.GetStkRomaneioItem()
                     where p.IdStkRomaneioItem == itemRomaneio.IdStkRomaneioItemOrigem
                        && p.IdStkRomaneio == itemRomaneio.IdStkRomaneioOrigem
                     select p).First();

                decimal? qtdeRomaneioItemRetornado = 0;

                if (itemRomaneio.QtdeRomaneioItemRetornado != null)
                {
                    qtdeRomaneioItemRetornado = itemRomaneio.QtdeRomaneioItemRetornado;
                }

                stkRomaneioItem.QtdeRomaneioItemRetornado = qtdeRomaneioItemRetornado + itemRomaneio.QtdeRomaneioItem;

                context.UpdateStkRomaneioItem(stkRomaneioItem);
            }

            context.SaveCustomChanges();
        }
        #region LookUp
        public static void OnLookingUpLookUpPrdTabelaPreco(ref global::System.Linq.IQueryable<LookUpPrdTabelaPreco> searchDefinition, string propertyName, global::Beltaro.Tools.EntitySearch entitySearch)
        {
        }
        #endregion

    }
}
