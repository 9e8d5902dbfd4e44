/*
 * Turns a PedidoNF into the carrier, redispatch and romaneio records of an outgoing fiscal note.
 * The two carrier builders copy the PedidoNF's name, address and fiscal fields into a TBC_PFJ.
 * Missing UF, município and país ids are looked up by text in the BeltaroCadastroBase geographic
 * tables, and the result is passed to a resolver as a new active TBC_TRANSPORTADORA.
 * CriaRomaneiosNFSaida maps the note-level romaneios. CriaItensRomaneioSaida fills an item's
 * romaneio list in place, and calls CriaItemRomaneioSaida for each entry, which hands out
 * decreasing negative ids when none is supplied.
 */
using Beltaro.Nfe.DanfeGenerator;
using Beltaro.CadastroBase.BM;
using Beltaro.Adm.Configuracao.BM.Rules.ConsultaProduto;
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.Net.Mail;
using System.Collections;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida
{
    public partial class RegraNotaFiscalSaida : IDisposable
    {
        /// <summary>
        /// Método que cria a transportadora a ser utilizada no Operacional
        /// <param name="nf">PedidoNF</param>
        /// </summary>
        public TBC_TRANSPORTADORA CriaTransportadoraNoOperacional(PedidoNF nf)
        {
            // The Operacional TBC_PFJ is named in full because the method returns the unqualified
            // TBC_TRANSPORTADORA. UF is uppercased before the SIGLA_UF lookup below, and a null or
            // empty sigla becomes null, which skips that lookup.
            var pfjTransp = new Beltaro.Operacional.BM.TBC_PFJ()
            {
                CNPJ_CPF = nf.CNPJ_TRANSPORTADORA,
                CODIGO_PFJ = nf.CNPJ_TRANSPORTADORA,
                RAZAO_SOCIAL_NOME_COMPLETO = nf.TransportadoraRazaoSocialNomeCompleto,
                NOME_FANTASIA_APELIDO = nf.TransportadoraNomeFantasiaApelido,
                EMAIL = nf.TransportadoraEndEmail,
                FONE_FIXO = nf.TransportadoraEndTelefone,
                LOGRADOURO = nf.TransportadoraEndLogradouro,
                NUMERO = nf.TransportadoraEndNumero,
                BAIRRO = nf.TransportadoraEndBairro,
                CEP = nf.TransportadoraEndCep,
                COMPLEMENTO = nf.TransportadoraEndComplemento,
                MUNICIPIO = nf.TransportadoraEndDescMunicipio,
                ID_MUNICIPIO = (int?)nf.TransportadoraEndIdMunicipio,
                ID_UF = nf.TransportadoraEndIdUf,
                ID_PAIS = nf.TransportadoraEndIdPais,
                ID_CEP = nf.TransportadoraEndIdCep,
                UF = !String.IsNullOrEmpty(nf.TransportadoraEndSiglaUF) ? nf.TransportadoraEndSiglaUF.ToUpper() : null,
                PAIS = nf.TransportadoraEndDescPais,
                INSCR_ESTADUAL = nf.TransportadoraInscEstadual,
                INSCR_MUNICIPAL = nf.TransportadoraInscMunicipal,
                ID_REGIME_TRIBUTARIO = nf.TransportadoraIdRegimeTributario,
                ID_INDICADOR_FISCAL_PFJ = nf.TransportadoraIdIndicadorFiscalPfj
            };

            // All geographic id lookups in this method read from this one context.
            var context = new BeltaroCadastroBase();

            // An id counts as missing when it is null or 0. If no row has the sigla,
            // FirstOrDefault returns the id type's default, so the id stays unresolved.
            if (!String.IsNullOrEmpty(pfjTransp.UF) && (pfjTransp.ID_UF == null || pfjTransp.ID_UF == 0))
            {
                pfjTransp.ID_UF = context.GEO_UNIDADE_FEDERACAO.Where(w => w.SIGLA_UF == pfjTransp.UF).Select(s => s.ID_UF).FirstOrDefault();
            }

            // The município is matched only by its exact DESC_MUNICIPIO, without the UF, and the
            // first matching row found is used.
            if (!String.IsNullOrEmpty(pfjTransp.MUNICIPIO) && (pfjTransp.ID_MUNICIPIO == null || pfjTransp.ID_MUNICIPIO == 0))
            {
                pfjTransp.ID_MUNICIPIO = context.GEO_MUNICIPIO.Where(w => w.DESC_MUNICIPIO == pfjTransp.MUNICIPIO).Select(s => s.ID_MUNICIPIO).FirstOrDefault();
            }

            // An empty PAIS defaults to "Brasil" unless UF is "EX" and MUNICIPIO is "Exterior"
            // together. For example, UF "EX" with MUNICIPIO "Lisboa" still gets Brasil. This
            // branch also overwrites any ID_PAIS that came from the PedidoNF.
            if (pfjTransp != null && string.IsNullOrEmpty(pfjTransp.PAIS) && (pfjTransp.UF != "EX" || pfjTransp.MUNICIPIO != "Exterior"))
            {
                var pais = "Brasil";
                pfjTransp.PAIS = pais;
                pfjTransp.ID_PAIS = context.GEO_PAIS.Where(w => w.DESC_PAIS == pais).Select(s => s.ID_PAIS).FirstOrDefault();
            }

            // This covers a país name that came from the PedidoNF without an id. After the Brasil
            // default it only queries again if that lookup found nothing.
            if (!String.IsNullOrEmpty(pfjTransp.PAIS) && (pfjTransp.ID_PAIS == null || pfjTransp.ID_PAIS == 0))
            {
                pfjTransp.ID_PAIS = context.GEO_PAIS.Where(w => w.DESC_PAIS == pfjTransp.PAIS).Select(s => s.ID_PAIS).FirstOrDefault();
            }

            // The carrier name is the nome fantasia, not the razão social, and the candidate
            // always starts active.
            var transp = new Beltaro.Operacional.BM.TBC_TRANSPORTADORA()
            {
                NOME_TRANSPORTADORA = nf.TransportadoraNomeFantasiaApelido,
                INATIVO = false,
                TBC_PFJ = pfjTransp
            };

            // The candidate is handed to Operacional's static ResolveTransportadora. Only the
            // record it returns is used from here on.
            var transpresolvido = Beltaro.Operacional.BM.TBC_TRANSPORTADORA.ResolveTransportadora(transp);

			// Only these seven fields are copied into the Administrativo type. The returned
			// carrier carries no TBC_PFJ, so address data stays on the Operacional side.
			var transpAdm = new TBC_TRANSPORTADORA()
			{
				ID_BELTARO = transpresolvido.ID_BELTARO,
				ID_TRANSPORTADORA = transpresolvido.ID_TRANSPORTADORA,
				CODIGO_TRANSPORTADORA = transpresolvido.CODIGO_TRANSPORTADORA,
				NOME_TRANSPORTADORA = transpresolvido.NOME_TRANSPORTADORA,
				INATIVO = transpresolvido.INATIVO,
				LX_VIA_TRANSPORTE = transpresolvido.LX_VIA_TRANSPORTE,
				RNTC_TRANSPORTADORA = transpresolvido.RNTC_TRANSPORTADORA
			};

			return transpAdm;
        }

        /// <summary>
        /// Método que cria o redespacho a ser utilizado no Operacional
        /// </summary>
        /// <param name="nf">PedidoNF</param>
        private TBC_TRANSPORTADORA CriaRedespacho(PedidoNF nf)
        {
            // This mirrors the carrier builder but reads the Redespacho fields. UF is not
            // uppercased here, so the SIGLA_UF lookup compares the text as given.
            var pfjTransp = new TBC_PFJ()
            {
                CNPJ_CPF = nf.CNPJ_REDESPACHO,
                CODIGO_PFJ = nf.CNPJ_REDESPACHO,
                RAZAO_SOCIAL_NOME_COMPLETO = nf.RedespachoRazaoSocialNomeCompleto,
                NOME_FANTASIA_APELIDO = nf.RedespachoNomeFantasiaApelido,
                EMAIL = nf.RedespachoEndEmail,
                FONE_FIXO = nf.RedespachoEndTelefone,
                LOGRADOURO = nf.RedespachoEndLogradouro,
                NUMERO = nf.RedespachoEndNumero,
                COMPLEMENTO = nf.RedespachoEndComplemento,
                BAIRRO = nf.RedespachoEndBairro,
                MUNICIPIO = nf.RedespachoEndDescMunicipio,
                ID_MUNICIPIO = (int?)nf.RedespachoEndIdMunicipio,
                UF = nf.RedespachoEndSiglaUF,
                ID_UF = nf.RedespachoEndIdUf,
                ID_PAIS = nf.RedespachoEndIdPais,
                PAIS = nf.RedespachoEndDescPais,
                CEP = nf.RedespachoEndCep,
                ID_CEP = nf.RedespachoEndIdCep,
                INSCR_ESTADUAL = nf.RedespachoInscEstadual,
                INSCR_MUNICIPAL = nf.RedespachoInscMunicipal,
                ID_REGIME_TRIBUTARIO = nf.RedespachoIdRegimeTributario,
                ID_INDICADOR_FISCAL_PFJ = nf.RedespachoIdIndicadorFiscalPfj
            };

            // The UF, município and país fill-in steps below follow the same rules as in
            // CriaTransportadoraNoOperacional.
            var context = new BeltaroCadastroBase();

            if (!String.IsNullOrEmpty(pfjTransp.UF) && (pfjTransp.ID_UF == null || pfjTransp.ID_UF == 0))
            {
                pfjTransp.ID_UF = context.GEO_UNIDADE_FEDERACAO.Where(w => w.SIGLA_UF == pfjTransp.UF).Select(s => s.ID_UF).FirstOrDefault();
            }

            if (!String.IsNullOrEmpty(pfjTransp.MUNICIPIO) && (pfjTransp.ID_MUNICIPIO == null || pfjTransp.ID_MUNICIPIO == 0))
            {
                pfjTransp.ID_MUNICIPIO = context.GEO_MUNICIPIO.Where(w => w.DESC_MUNICIPIO == pfjTransp.MUNICIPIO).Select(s => s.ID_MUNICIPIO).FirstOrDefault();
            }

            // The same rule applies here: an empty PAIS becomes Brasil unless UF is "EX" and
            // MUNICIPIO is "Exterior".
            if (pfjTransp != null && string.IsNullOrEmpty(pfjTransp.PAIS) && (pfjTransp.UF != "EX" || pfjTransp.MUNICIPIO != "Exterior"))
            {
                var pais = "Brasil";
                pfjTransp.PAIS = pais;
                pfjTransp.ID_PAIS = context.GEO_PAIS.Where(w => w.DESC_PAIS == pais).Select(s => s.ID_PAIS).FirstOrDefault();
            }

            if (!String.IsNullOrEmpty(pfjTransp.PAIS) && (pfjTransp.ID_PAIS == null || pfjTransp.ID_PAIS == 0))
            {
                pfjTransp.ID_PAIS = context.GEO_PAIS.Where(w => w.DESC_PAIS == pfjTransp.PAIS).Select(s => s.ID_PAIS).FirstOrDefault();
            }

            var transp = new TBC_TRANSPORTADORA()
            {
                NOME_TRANSPORTADORA = nf.RedespachoNomeFantasiaApelido,
                INATIVO = false,
                TBC_PFJ = pfjTransp
            };

            // Unlike the carrier, the redispatch is resolved through the repositorioPFJ field. Its
            // result is returned as is, with no field copy.
            var transpresolvido = repositorioPFJ.ResolveTransportadora(transp, true, true);

            return transpresolvido;
        }

        /// <summary>
        /// Método que mapeia os romaneios de uma nota fiscal de saída
        /// </summary>
        /// <param name="nf">PedidoNF</param>
        private ICollection<LNF_NOTA_FISCAL_SAIDA_ROMANEIO> CriaRomaneiosNFSaida(PedidoNF nf)
        {
            // Each PedidoNFRomaneio yields exactly one output entry, and an empty list gives an
            // empty collection. A null PedidoNFRomaneio_LISTA would throw in the foreach.
            ICollection<LNF_NOTA_FISCAL_SAIDA_ROMANEIO> Romaneios = new List<LNF_NOTA_FISCAL_SAIDA_ROMANEIO>();
            foreach (PedidoNFRomaneio r in nf.PedidoNFRomaneio_LISTA)
            {
                // The ids and codes are copied straight across. A null status defaults to
                // EstoquePendente converted to a byte, and every entry is flagged
                // INDICA_ROMANEIO_NAO_ATUALIZADO = true.
                LNF_NOTA_FISCAL_SAIDA_ROMANEIO romaneio = new LNF_NOTA_FISCAL_SAIDA_ROMANEIO()
                {
                    ID_NOTA_FISCAL_SAIDA_ROMANEIO = r.ID_PedidoNFRomaneio,
                    EX_ID_STK_ROMANEIO = r.EX_ID_STK_ROMANEIO,
                    NUMERO_ROMANEIO = r.NUMERO_ROMANEIO,
                    COD_DEPOSITO = r.COD_DEPOSITO,
                    EX_ID_BELTARO = r.EX_ID_BELTARO,
                    EX_ID_STK_DEPOSITO = r.EX_ID_STK_DEPOSITO,
                    LX_STATUS_NF_ROMANEIO = r.LX_STATUS_NF_ROMANEIO != null ? r.LX_STATUS_NF_ROMANEIO.Value : System.Convert.ToByte(Beltaro.Operacional.BM.Domains.LX_STATUS_ROMANEIO.EstoquePendente.Value),
                    ID_NOTA_FISCAL_SAIDA = r.ID_PedidoNF,
                    INDICA_ROMANEIO_NAO_ATUALIZADO = true
                };
                Romaneios.Add(romaneio);
            }

            return Romaneios;
        }

        /// <summary>
        /// Método que mapeia o romaneioitem de um item de uma nota fiscal de saída
        /// </summary>
        /// <param name="item">PedidoNFItem</param>
        /// <param name="itemNota">LNF_NOTA_FISCAL_ITEM_SAIDA</param>
        /// <param name="itemFiscal">PRD_ITEM_FISCAL_AUX</param>
        private static ICollection<LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO> CriaItensRomaneioSaida(PedidoNFItem item,
            LNF_NOTA_FISCAL_ITEM_SAIDA itemNota, PRD_ITEM_FISCAL_AUX itemFiscal, ICollection<PedidoNFRomaneio> lromaneio = null)
        {
            // The item's own list is created here if needed. It is both filled in place and
            // returned, so repeated calls add to the same collection.
            if (itemNota.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA == null)
                itemNota.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA = new List<LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO>();

            // Only Produtivo fiscal items get romaneio entries. Other types return the list
            // unchanged, possibly empty.
            if (itemFiscal.LX_TIPO_ITEM_FISCAL == System.Convert.ToByte(LX_TIPO_ITEM_FISCAL.Produtivo.Value))
            {
                if (lromaneio != null && lromaneio.Count > 0)
                {
                    foreach (PedidoNFRomaneio pedidoNF in lromaneio)
                    {
                        // A romaneio line belongs to this item only when both ID_PedidoNFItem and
                        // the origin SKU match. The Count check skips any EX_ID_STK_ROMANEIO_ITEM
                        // already in the list, so running this twice does not duplicate entries.
                        foreach (PedidoNFItemRomaneio pedidoitem in pedidoNF.PedidoNFItemRomaneio_LISTA.Where(r => r.ID_PedidoNFItem == item.ID_PedidoNFItem && r.EX_ID_SKU == item.EX_ID_SKU_ORIGEM).ToList())
                        {
                            if (itemNota.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.Count(
                                    f => f.EX_ID_STK_ROMANEIO_ITEM == pedidoitem.EX_ID_STK_ROMANEIO_ITEM) == 0)
                                itemNota.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.Add(CriaItemRomaneioSaida(item, itemNota, pedidoitem.ID_PedidoNFItemRomaneio,
                                    pedidoNF.ID_PedidoNFRomaneio, pedidoitem.EX_ID_STK_ROMANEIO_ITEM,
                                        pedidoitem.QTDE_ITEM_ROMANEIO));
                        }
                    }
                }
                else
                {
                    //Cria um item de romaneio mesmo se não houver romaneio, pois o pacote não entra no romaneio se não trazer os itens.
                    itemNota.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.Add(CriaItemRomaneioSaida(item, itemNota, null, null, null, null));
                }
            }

            // The caller receives the same list object that itemNota now holds.
            return itemNota.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA;
        }

        /// <summary>
        /// Builds one romaneio entry linked back to itemNota. All romaneio ids and the quantity may
        /// be null, as in the path where the item has no romaneio.
        /// </summary>
        private static LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO CriaItemRomaneioSaida(PedidoNFItem item,
            LNF_NOTA_FISCAL_ITEM_SAIDA itemNota, long? idNotaFiscalItemSaidaRomaneio, long? idNotaFiscalSaidaRomaneio,
                long? idStkRomaneioItem, decimal? qtdeItemRomaneio)
        {
            // When the id is null or empty, it gets a temporary negative id one below the smallest
            // id already in the list. For example, existing ids -1 and -3 give -4, and an empty
            // list gives -1, so new entries stay distinct within the item.
            if (idNotaFiscalItemSaidaRomaneio.IsNullOrEmpty()) 
	            idNotaFiscalItemSaidaRomaneio = itemNota.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.Count > 0 
		            ? itemNota.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.Min(f => f.ID_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO) - 1 
		            : -1;
            
            // EX_ID_SKU always comes from the item's origin SKU, matching the SKU filter used when
            // selecting romaneio lines.
            var romaneioItem = new LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO()
            {
                ID_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO = idNotaFiscalItemSaidaRomaneio.Value,
                ID_NOTA_FISCAL_SAIDA_ROMANEIO = idNotaFiscalSaidaRomaneio,
                LNF_NOTA_FISCAL_ITEM_SAIDA = itemNota,
                EX_ID_STK_ROMANEIO_ITEM = idStkRomaneioItem,
                EX_ID_SKU = item.EX_ID_SKU_ORIGEM,
                QTDE_ITEM = qtdeItemRomaneio.IsNullOrEmpty() ? item.QTDE_ITEM : qtdeItemRomaneio.Value
            };

            // Without a romaneio quantity, the entry takes the item's full QTDE_ITEM, so the
            // single placeholder entry covers the whole item.
            return romaneioItem;
        }
    }
}
